/*
 * Tracks edits to one menu entry through two MenuNameEntityData snapshots, current and original:
 * setters that receive a new value raise changing and changed notifications, write the current
 * snapshot and move the state from Unchanged to Changed. AcceptChanges, CancelChanges,
 * HasDataChanged and ChangedProperties copy or compare the snapshots. Two links sit beside the
 * plain fields: a permissions list, whose items receive the new MenuSysName whenever it changes,
 * and a cached Module object kept in step with ModuleId. Changing ModuleId drops the cached
 * Module, and assigning a Module copies its id into ModuleId.
 */
using System;
using System.Text;
using System.Linq;
using System.Data;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Dawliasoft.Sculpture.DAAB.Entities;

namespace Quamelor.Entities
{
	public class MenuName : EntityBase, ICloneable
	{

		#region Members
		
		private MenuNameEntityData _entityData;
		private MenuNameEntityData _originalData;

		/// <summary>
		/// Field container without notifications; Module and the permissions list are references
		/// that every copy of a snapshot shares.
		/// </summary>
		public class MenuNameEntityData : ICloneable
		{
			public System.String MenuSysName;
			public System.String ArabicName;
			public System.String EnglishName;
			public int ModuleId;
			private List<UserPermissions> _userPermissionsList;

			public List<UserPermissions> UserPermissionsList
			{
				get
				{
					// The list is created on first read, and again after null is assigned, so the
					// getter never returns null.
					if (_userPermissionsList == null)
					{
						_userPermissionsList = new List<UserPermissions>();
					}
					return _userPermissionsList;
				}
				set { _userPermissionsList = value; }
			}
			
			private Module _module;

			public Module Module
			{
				get { return _module; }
				set { _module = value; }
			}

			public MenuNameEntityData Copy()
			{
				MenuNameEntityData data = new MenuNameEntityData();
				
				data.MenuSysName = this.MenuSysName;
				data.ArabicName = this.ArabicName;
				data.EnglishName = this.EnglishName;
				data.ModuleId = this.ModuleId;
				// Copies the list reference, not its items, so the copy and the source share one
				// permissions list; Module is shared the same way.
				data.UserPermissionsList = this.UserPermissionsList; 
				data.Module = this.Module;
				
				return data;
			}

			#region ICloneable Members

			public object Clone()
			{
				return this.Copy();
			}

			#endregion

			/// <summary>
			/// ModuleId is always written, as 0 when it was never set; null names are skipped, and
			/// Module and the permissions list are not written.
			/// </summary>
			public override string ToString()
			{
				StringBuilder sb = new StringBuilder();

				if (this.MenuSysName != null) 
					sb.AppendFormat("<MenuSysName>{0}</MenuSysName>{1}", this.MenuSysName.ToString(), System.Environment.NewLine);
				if (this.ArabicName != null) 
					sb.AppendFormat("<ArabicName>{0}</ArabicName>{1}", this.ArabicName.ToString(), System.Environment.NewLine);
				if (this.EnglishName != null) 
					sb.AppendFormat("<EnglishName>{0}</EnglishName>{1}", this.EnglishName.ToString(), System.Environment.NewLine);
				sb.AppendFormat("<ModuleId>{0}</ModuleId>{1}", this.ModuleId.ToString(), System.Environment.NewLine);

				return sb.ToString();
			}

		}

		#endregion
		//*************************************************************
		#region Constructors, Destructors, Finalizers
		public MenuName()
		{
			// create standard entity metadata container and add entity properties 
			this._entityData = new MenuNameEntityData();
			
			// create standard entity metadata container for original values and add entity properties 
			this._originalData = new MenuNameEntityData();

		}

		/// <summary>
		/// Fills only the current snapshot, without events. The original keeps null names and
		/// ModuleId 0, so HasDataChanged is true until AcceptChanges is called.
		/// </summary>
		public MenuName(System.String menuSysName, System.String arabicName, System.String englishName, int moduleId)
		{
			this._entityData = new MenuNameEntityData();
			this._originalData = new MenuNameEntityData();

			this._entityData.MenuSysName = menuSysName;
			this._entityData.ArabicName = arabicName;
			this._entityData.EnglishName = englishName;
			this._entityData.ModuleId = moduleId;

		}

		/// <summary>
		/// Gives the same result as the four-argument constructor but starts from the default one;
		/// the original snapshot stays empty.
		/// </summary>
		public static MenuName CreateMenuName(System.String menuSysName, System.String arabicName, System.String englishName, int moduleId)
		{
			MenuName entity = new MenuName();
			entity._entityData.MenuSysName = menuSysName;
			entity._entityData.ArabicName = arabicName;
			entity._entityData.EnglishName = englishName;
			entity._entityData.ModuleId = moduleId;

			return entity;
		}
		#endregion
		//*************************************************************
		#region Properties
		
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 200, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 200.")]
		public System.String MenuSysName
		{
			get { return this._entityData.MenuSysName; }
			set
			{	
				// String != compares contents, so an equal string raises no events and keeps the
				// state.
				if(this._entityData.MenuSysName != value)
				{
					this.SendPropertyChanging();
					this._entityData.MenuSysName = value;
					// Pushes the new name into each loaded permission before the changed
					// notification, keeping their link to this menu in step; with an empty list
					// nothing is updated.
					foreach (UserPermissions userPermissionsListItem in this._entityData.UserPermissionsList)
					{
						userPermissionsListItem.MenuSysName = this._entityData.MenuSysName;
					}
					
					this.SendPropertyChanged("MenuSysName");
						
					// Only Unchanged moves to Changed; any other state is left as it is.
					if(this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}
		
		/// <summary>
		/// Replacing the list raises no notification, leaves the state alone and is ignored by
		/// HasDataChanged.
		/// </summary>
		public List<UserPermissions> UserPermissionsList
		{
			get { return this._entityData.UserPermissionsList; }
			set {this._entityData.UserPermissionsList = value;}
		}

		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 200, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 200.")]
		public System.String ArabicName
		{
			get { return this._entityData.ArabicName; }
			set
			{	
				if(this._entityData.ArabicName != value)
				{
					this.SendPropertyChanging();
					this._entityData.ArabicName = value;
					
					this.SendPropertyChanged("ArabicName");
						
					if(this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}
		
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 200, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 200.")]
		public System.String EnglishName
		{
			get { return this._entityData.EnglishName; }
			set
			{	
				if(this._entityData.EnglishName != value)
				{
					this.SendPropertyChanging();
					this._entityData.EnglishName = value;
					
					this.SendPropertyChanged("EnglishName");
						
					if(this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}
		
		public int ModuleId
		{
			get { return this._entityData.ModuleId; }
			set
			{	
				// Because int values are compared, setting the same id does nothing, and the
				// cached Module is kept.
				if(this._entityData.ModuleId != value)
				{
					this.SendPropertyChanging();
					this._entityData.ModuleId = value;
					// A different id makes the cached Module stale, so it is cleared; e.g.
					// ModuleId going from 3 to 5 leaves Module null until a Module is assigned
					// again.
					if(this._entityData.Module != null)
					{
						this._entityData.Module = null;
					}
					
					this.SendPropertyChanged("ModuleId");
						
					if(this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}
		
		public Module Module
		{
			get { return this._entityData.Module; }
			set
			{	
				// If the value equals the stored one, nothing is raised or changed.
				if(this._entityData.Module != value)
				{
					this.SendPropertyChanging();
					this._entityData.Module = value;
					
					this.SendPropertyChanged("Module");
					// Assigning null clears only the cache; ModuleId keeps its old value and the
					// state is not changed.
					if(value != null)
					{
						// Setting Module pushes its id through the ModuleId setter, which raises
						// its own events and marks the entity Changed; the Module setter itself
						// never changes the state. If the ids differ, that setter clears the
						// cache, so Module is stored again after it.
						this.ModuleId = value.ModuleId;
						this._entityData.Module = value;
					}
				}
			}
		}

		#region Original Data Properties
		
		/// <summary>
		/// Returns the live snapshot, not a copy, so writes to its fields change the baseline used
		/// by HasDataChanged and CancelChanges.
		/// </summary>
		public MenuNameEntityData OriginalData
		{
			get { return this._originalData; }
		}

		#endregion

		#endregion
		//*************************************************************
		#region Methods
		
		// Copy() implementation...
		public MenuName Copy()
		{
			// Built with the default constructor, then both snapshots are replaced by copies that
			// still share Module and the permissions list with this entity.
			MenuName newEntity = new MenuName();
		
			newEntity._entityData = this._entityData.Copy();
			newEntity._originalData = this._originalData.Copy();

			newEntity._entityState = this._entityState;
			// The suspension flag, state and tag come from the base class fields, so the copy
			// reports the same pending changes.
			newEntity._suspendEntityEvents = this._suspendEntityEvents;
			
			newEntity._tag = this._tag;

			return newEntity;
		}

		#region ICloneable Members

		public object Clone()
		{
			return this.Copy();
		}

		#endregion

		/// <summary>
		/// After this call HasDataChanged returns false until a setter changes a value again.
		/// </summary>
		public override void AcceptChanges()
		{
			// synchronize original data with current data 
			this._originalData = this._entityData.Copy();
			this._entityState = EntityState.Unchanged;
		}
		/// <summary>
		/// Restores values without notifications, including the Module and permissions list
		/// references that the original snapshot holds.
		/// </summary>
		public override void CancelChanges()
		{
			// restore current data from original data 
			this._entityData = this._originalData.Copy();
			this._entityState = EntityState.Unchanged;
		}
		
        /// <summary>
        /// Module and the list are not compared, so assigning a different Module object with the
        /// same id reports no change.
        /// </summary>
        public override bool HasDataChanged()
        {
			bool hasDataChanged = false;

			// shallow compare entity data 
			hasDataChanged = hasDataChanged || (this._entityData.MenuSysName != this._originalData.MenuSysName);
			hasDataChanged = hasDataChanged || (this._entityData.ArabicName != this._originalData.ArabicName);
			hasDataChanged = hasDataChanged || (this._entityData.EnglishName != this._originalData.EnglishName);
			hasDataChanged = hasDataChanged || (this._entityData.ModuleId != this._originalData.ModuleId);
			
			return hasDataChanged;
        }    

		/// <summary>
		/// Names come out in field order, e.g. ModuleId going from 3 to 5 with nothing else touched
		/// yields only ModuleId; with no changes the collection is empty.
		/// </summary>
		public override Collection<string> ChangedProperties()
		{
			Collection<string> changedProperties = new Collection<string>();
			
			if(this._entityData.MenuSysName != this._originalData.MenuSysName)
			{
				changedProperties.Add("MenuSysName");
			}
			if(this._entityData.ArabicName != this._originalData.ArabicName)
			{
				changedProperties.Add("ArabicName");
			}
			if(this._entityData.EnglishName != this._originalData.EnglishName)
			{
				changedProperties.Add("EnglishName");
			}
			if(this._entityData.ModuleId != this._originalData.ModuleId)
			{
				changedProperties.Add("ModuleId");
			}

			return changedProperties;
		}
		
		/// <summary>
		/// Equals() compares another MenuName entity to this entity's current data.
		/// If all properties are equal, Equals() returns True. 
		/// If a comparison is unequal, Equals() returns false.
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public bool Equals(MenuName obj)
		{
			// This is an overload, not an override of Equals(object). obj must not be null, and
			// Module and the permissions list are not compared.
			if(obj.MenuSysName != this.MenuSysName)
			{
				return false;
			}
			if(obj.ArabicName != this.ArabicName)
			{
				return false;
			}
			if(obj.EnglishName != this.EnglishName)
			{
				return false;
			}
			if(obj.ModuleId != this.ModuleId)
			{
				return false;
			}
			
			return true;
		}

		/// <summary>
		/// EqualOriginal() compares another MenuName entity to this entity's original data.
		/// If all properties are equal, EqualOriginal() returns True. 
		/// If a comparison is unequal, EqualOriginal() returns false.		
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public bool EqualOriginal(MenuName obj)
		{
			// Compares obj's current values against this entity's original snapshot; obj must not
			// be null.
			if(obj.MenuSysName != this._originalData.MenuSysName)
			{
				return false;
			}
			if(obj.ArabicName != this._originalData.ArabicName)
			{
				return false;
			}
			if(obj.EnglishName != this._originalData.EnglishName)
			{
				return false;
			}
			if(obj.ModuleId != this._originalData.ModuleId)
			{
				return false;
			}
			
			return true;
		}

		public override string ToString()
		{
			// Shows current values only; the original snapshot is not included.
			return this._entityData.ToString();
		}

		#endregion

	}
}
