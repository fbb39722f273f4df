/*
 * Holds a module record, an id plus two names and a list of menu names, as an entity that tracks
 * its own changes. It keeps two snapshots of the nested data type: a working copy and an original.
 * Property setters write to the working copy, raise change notifications and move the state to
 * Changed. AcceptChanges copies the working copy over the original, and CancelChanges copies it
 * back. HasDataChanged, ChangedProperties and EqualOriginal compare the two snapshots field by
 * field. Every copy passes the menu name list by reference, and changing ModuleId rewrites the id
 * on each list item.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Collections.ObjectModel;
using System.Text;
using Dawliasoft.Sculpture.DAAB.Entities;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;


namespace Quamelor.Entities
{
	public class Module : EntityBase, ICloneable	
	{
		#region Constructors

		/// <summary>
		/// Both snapshots start alike, with id 0 and null names, so HasDataChanged returns false
		/// until a setter or a direct field write changes the working copy.
		/// </summary>
		public Module ()
		{
			_entityData = new ModuleEntityData();
			_originalData = new ModuleEntityData();
		}

		/// <summary>
		/// Only the working copy gets the values and the original stays empty. For example, new
		/// Module(5, a, b) reports HasDataChanged true at once, because 5 differs from 0.
		/// </summary>
		public Module (int moduleId, string arabicName, string englishName)
		{
			_entityData = new ModuleEntityData();
			_originalData = new ModuleEntityData();
 
			_entityData.ModuleId = moduleId;
			_entityData.ArabicName = arabicName;
			_entityData.EnglishName = englishName;
		}

		/// <summary>
		/// Has the same result as the three-argument constructor. The fields are written directly,
		/// so no change events fire and the entity state is not touched.
		/// </summary>
		public static Module CreateModule(int moduleId, string arabicName, string englishName)
		{
			Module _newModule = new Module();
			_newModule._entityData.ModuleId = moduleId;
			_newModule._entityData.ArabicName = arabicName;
			_newModule._entityData.EnglishName = englishName;
			return _newModule;
		}

		#endregion Constructors
		
		#region Public Properties

		public int ModuleId
		{ 
			get
			{
				return _entityData.ModuleId;
			}
			set
			{
				// Assigning the current id returns early, so no events fire and the state stays as
				// it was.
				if(_entityData.ModuleId != value)
				{								
					SendPropertyChanging();
					_entityData.ModuleId = value;
					// Keeps each menu name's ModuleId in step with the module. Reading
					// MenuNameList creates an empty list when there is none, so the loop simply
					// does nothing when there are no items.
					foreach (MenuName element in _entityData.MenuNameList)
					{
						element.ModuleId = _entityData.ModuleId;
					}
					
					SendPropertyChanged("ModuleId");
					// Only Unchanged moves to Changed. Any other state is left as it is.
					if(_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
			}
		}

		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 200, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 200.")]
		public string ArabicName
		{ 
			get
			{
				return _entityData.ArabicName;
			}
			set
			{
				if(_entityData.ArabicName != value)
				{								
					SendPropertyChanging();
					_entityData.ArabicName = value;
					
					SendPropertyChanged("ArabicName");
					if(_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
			}
		}

		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 200, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 200.")]
		public string EnglishName
		{ 
			get
			{
				return _entityData.EnglishName;
			}
			set
			{
				if(_entityData.EnglishName != value)
				{								
					SendPropertyChanging();
					_entityData.EnglishName = value;
					
					SendPropertyChanged("EnglishName");
					if(_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// The setter swaps the list with no events and no state change. The list is also not part
		/// of HasDataChanged, ChangedProperties or Equals.
		/// </summary>
		public System.Collections.Generic.List<MenuName> MenuNameList		
		{
			get
			{
				return _entityData.MenuNameList;
			}
			set
			{
				_entityData.MenuNameList = value;
			}
		}

		public ModuleEntityData OriginalData
		{
			get
			{
				return _originalData;
			}
		}

		#endregion Public Properties

		/// <summary>
		/// The new entity gets its own data snapshots but shares the same menu name list, because
		/// ModuleEntityData.Copy passes the list reference. Items added through either entity show
		/// up in both.
		/// </summary>
		public Module Copy()
		{
			Module _newModule = new Module();
			_newModule._entityData = _entityData.Copy();
			_newModule._originalData = _originalData.Copy();

			_newModule._entityState = this._entityState;
			_newModule._suspendEntityEvents = this._suspendEntityEvents;
			_newModule._tag = this._tag;
			return _newModule;
		}
		
		public object Clone()
		{
			return Copy();
		}

		#region Public Methods

		/// <summary>
		/// After this call the two snapshots match, so HasDataChanged is false until the next edit.
		/// Both snapshots now point at the same menu name list.
		/// </summary>
		public override void AcceptChanges()
		{
			this._originalData = this._entityData.Copy();
			_entityState = EntityState.Unchanged;
		}

		/// <summary>
		/// Restores the field values without raising any property change events, so bound listeners
		/// are not told about the rollback.
		/// </summary>
		public override void CancelChanges()
		{
			this._entityData = this._originalData.Copy();
			this._entityState = EntityState.Unchanged;
		}

		/// <summary>
		/// Checks end at the first difference, because || skips the remaining comparisons once the
		/// result is true.
		/// </summary>
		public override bool HasDataChanged()
		{
			bool _hasDataChanged = false;
			_hasDataChanged = _hasDataChanged || (this._entityData.ModuleId != this._originalData.ModuleId);
			_hasDataChanged = _hasDataChanged || (this._entityData.ArabicName != this._originalData.ArabicName);
			_hasDataChanged = _hasDataChanged || (this._entityData.EnglishName != this._originalData.EnglishName);
			return _hasDataChanged;
		}

		public override Collection<string> ChangedProperties()
		{
			Collection<string> _changedProperties = new Collection<string>();
			if(this._entityData.ModuleId != this._originalData.ModuleId)
				_changedProperties.Add("ModuleId");
			if(this._entityData.ArabicName != this._originalData.ArabicName)
				_changedProperties.Add("ArabicName");
			if(this._entityData.EnglishName != this._originalData.EnglishName)
				_changedProperties.Add("EnglishName");
			return _changedProperties;
		}

		/// <summary>
		/// obj must not be null, since its ModuleId is read first. Only the three current values
		/// are compared, not the menu list or the entity state.
		/// </summary>
		public bool Equals(Module obj)
		{
			if (obj.ModuleId != this.ModuleId)
				return false;
			if (obj.ArabicName != this.ArabicName)
				return false;
			if (obj.EnglishName != this.EnglishName)
				return false;
			return true;
		}

		/// <summary>
		/// Compares obj's current values with this entity's original snapshot, not its working
		/// copy.
		/// </summary>
		public bool EqualOriginal(Module obj)
		{
			if (obj.ModuleId != this._originalData.ModuleId)
				return false;
			if (obj.ArabicName != this._originalData.ArabicName)
				return false;
			if (obj.EnglishName != this._originalData.EnglishName)
				return false;
			return true;
		}
				
		public override string ToString()
		{
			return ( _entityData.ToString() );
		}

		#endregion Public Methods

		#region Private Members

		/// <summary>
		/// _entityData is the working copy that every property reads and writes. _originalData is
		/// the snapshot that AcceptChanges replaces.
		/// </summary>
		private ModuleEntityData _entityData;
		private ModuleEntityData _originalData;

		/// <summary>
		/// Public fields raise no events, so writing them directly skips change tracking.
		/// </summary>
		public class ModuleEntityData : ICloneable
		{
			public int ModuleId;
			public string ArabicName;
			public string EnglishName;
			private System.Collections.Generic.List<MenuName> _menuNameList;
			public System.Collections.Generic.List<MenuName> MenuNameList
			{
				get
				{
					// Created lazily so the getter never returns null. Copy reads through this
					// getter, so a copy always holds a list.
					if (_menuNameList == null)
						_menuNameList = new System.Collections.Generic.List<MenuName>();
					return _menuNameList;
				}
				set
				{
					_menuNameList = value;
				}
			}

			public ModuleEntityData Copy()
			{
				ModuleEntityData _newModuleEntityData = new ModuleEntityData();
				_newModuleEntityData.ModuleId = this.ModuleId;
				_newModuleEntityData.ArabicName = this.ArabicName;
				_newModuleEntityData.EnglishName = this.EnglishName;
				// Shares the existing list instance rather than building a new one.
				_newModuleEntityData.MenuNameList = this.MenuNameList; 
				return _newModuleEntityData;
			}

			public object Clone()
			{
				return Copy();
			}
			
			public override string ToString()
			{
				StringBuilder _toStringBuilder = new StringBuilder();
				// The id is always written and null names are left out. For example, id 3 with
				// English name "Sales" and a null Arabic name gives two tagged lines, ModuleId 3
				// and EnglishName Sales.
				_toStringBuilder.AppendFormat("<ModuleId>{0}</ModuleId>{1}", ModuleId.ToString(), Environment.NewLine);
				if (ArabicName != null)
					_toStringBuilder.AppendFormat("<ArabicName>{0}</ArabicName>{1}", ArabicName.ToString(), Environment.NewLine);
				if (EnglishName != null)
					_toStringBuilder.AppendFormat("<EnglishName>{0}</EnglishName>{1}", EnglishName.ToString(), Environment.NewLine);
				return (_toStringBuilder.ToString());
			}
		}
		#endregion
		
	}  
}
