/*
 * Holds one diagram row (id, binary definition, name, owning principal id, optional version) as a
 * change-tracked entity built on the Sculpture EntityBase, following the same pattern as
 * CurrencyCost. Current values sit in a nested data record, and a second record keeps the snapshot
 * from the last AcceptChanges. Setters notify through the base class and move the state from
 * Unchanged to Changed. The definition bytes are handled as an array reference throughout, so
 * copying, comparing and change detection all work on the reference rather than on the bytes.
 */
using System;
using System.Collections.ObjectModel;
using Dawliasoft.Sculpture.DAAB.Entities;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Quamelor.Entities
{
	
	public class sysdiagrams : Dawliasoft.Sculpture.DAAB.Entities.EntityBase, ICloneable
	{
		private sysdiagramsEntityData _entityData;
		/// <summary>
		/// Snapshot from the last AcceptChanges; it starts at defaults, with definition, name and
		/// version all null.
		/// </summary>
		private sysdiagramsEntityData _originalData;
		
		#region Constructors
		public sysdiagrams() : base()
		{
			this._entityData = new sysdiagramsEntityData();
			this._originalData = new sysdiagramsEntityData();
		}
		/// <summary>
		/// Fields are written directly with no notifications, and the snapshot stays at defaults; a
		/// name of "x", for example, keeps name in ChangedProperties until AcceptChanges.
		/// </summary>
		public sysdiagrams(int diagram_id, byte[] definition, string name, int principal_id, int? version) : base()
		{
			this._entityData = new sysdiagramsEntityData();
			this._originalData = new sysdiagramsEntityData();
			this._entityData.diagram_id = diagram_id;
			this._entityData.definition = definition;
			this._entityData.name = name;
			this._entityData.principal_id = principal_id;
			this._entityData.version = version;

		}		
		/// <summary>
		/// Gives the same result as the five-argument constructor, built through the parameterless
		/// one.
		/// </summary>
		public static sysdiagrams Createsysdiagrams(int diagram_id, byte[] definition, string name, int principal_id, int? version)
		{
			sysdiagrams entity = new sysdiagrams();
			entity._entityData.diagram_id = diagram_id;
			entity._entityData.definition = definition;
			entity._entityData.name = name;
			entity._entityData.principal_id = principal_id;
			entity._entityData.version = version;
			return entity;
		}
		#endregion
		#region Public Properties
		
		public int diagram_id
		{
			get { return this._entityData.diagram_id; }
			set
			{				
				if (this._entityData.diagram_id != value)
				{
					base.SendPropertyChanging();
					this._entityData.diagram_id = value;
					base.SendPropertyChanged("diagram_id");
					if (this._entityState == EntityState.Unchanged) this._entityState = EntityState.Changed;
				}
			}
		}
		public byte[] definition
		{
			get { return this._entityData.definition; }
			set
			{				
				// Array != compares references: a new array holding the same bytes counts as a
				// change, while editing bytes inside the current array raises nothing and leaves
				// the state as it is.
				if (this._entityData.definition != value)
				{
					base.SendPropertyChanging();
					this._entityData.definition = value;
					base.SendPropertyChanged("definition");
					if (this._entityState == EntityState.Unchanged) this._entityState = EntityState.Changed;
				}
			}
		}
		
		/// <summary>
		/// The Enterprise Library validator allows 0 to 128 characters inclusive; it applies only
		/// when that library's validation runs over the entity, and the setter itself accepts any
		/// length.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 128, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 128.")]
		public string name
		{
			get { return this._entityData.name; }
			set
			{				
				// String != compares contents, so assigning an equal string from another instance
				// raises nothing.
				if (this._entityData.name != value)
				{
					base.SendPropertyChanging();
					this._entityData.name = value;
					base.SendPropertyChanged("name");
					if (this._entityState == EntityState.Unchanged) this._entityState = EntityState.Changed;
				}
			}
		}
		public int principal_id
		{
			get { return this._entityData.principal_id; }
			set
			{				
				if (this._entityData.principal_id != value)
				{
					base.SendPropertyChanging();
					this._entityData.principal_id = value;
					base.SendPropertyChanged("principal_id");
					if (this._entityState == EntityState.Unchanged) this._entityState = EntityState.Changed;
				}
			}
		}
		public int? version
		{
			get { return this._entityData.version; }
			set
			{				
				// Nullable comparison: null to 5 or 5 to null counts as a change, while null to
				// null does not.
				if (this._entityData.version != value)
				{
					base.SendPropertyChanging();
					this._entityData.version = value;
					base.SendPropertyChanged("version");
					if (this._entityState == EntityState.Unchanged) this._entityState = EntityState.Changed;
				}
			}
		}
		
		/// <summary>
		/// Live snapshot record, not a copy; writes through it shift the baseline for change
		/// detection.
		/// </summary>
		public sysdiagramsEntityData OriginalData
		{
			get {return this._originalData; }
		}
		
		// Cloning
	
		public sysdiagrams Copy()
		{
			// The definition array is shared between the copy and the source, so an in-place byte
			// edit in one shows in the other.
			sysdiagrams copy = new sysdiagrams();
			copy._entityData = this._entityData.Copy();
			copy._originalData = this._originalData.Copy();
			copy._entityState = this._entityState;
			copy._suspendEntityEvents = this._suspendEntityEvents;
			copy._tag = this._tag;
			return copy;
		}
		
		public object Clone()
		{
			return this.Copy();
		}
		#endregion
		#region Public Methods

		public override void AcceptChanges()
		{
			// The new snapshot shares the definition array with the current record, so bytes
			// edited in place later are not seen as a change.
			this._originalData = this._entityData.Copy();
			this._entityState = EntityState.Unchanged;
		}

		public override void CancelChanges()
		{
			// Fields are replaced directly, so no property notifications are raised for the
			// reverted values.
			this._entityData = this._originalData.Copy();
			this._entityState = EntityState.Unchanged;
		}

		public override bool HasDataChanged()
		{
			bool isEntityDataChanged = false;
			isEntityDataChanged = isEntityDataChanged || (this._entityData.diagram_id != this._originalData.diagram_id);
			// Reference check on the array; version below uses null-aware value comparison.
			isEntityDataChanged = isEntityDataChanged || (this._entityData.definition != this._originalData.definition);
			isEntityDataChanged = isEntityDataChanged || (this._entityData.name != this._originalData.name);
			isEntityDataChanged = isEntityDataChanged || (this._entityData.principal_id != this._originalData.principal_id);
			isEntityDataChanged = isEntityDataChanged || (this._entityData.version != this._originalData.version);
			return isEntityDataChanged;
		}
		
		public override Collection<string> ChangedProperties()
		{
			Collection<string> propertyChanges = new Collection<string>();
			if (this._entityData.diagram_id != this._originalData.diagram_id) propertyChanges.Add("diagram_id");
			if (this._entityData.definition != this._originalData.definition) propertyChanges.Add("definition");
			if (this._entityData.name != this._originalData.name) propertyChanges.Add("name");
			if (this._entityData.principal_id != this._originalData.principal_id) propertyChanges.Add("principal_id");
			if (this._entityData.version != this._originalData.version) propertyChanges.Add("version");
			return propertyChanges;
		}

		/// <summary>
		/// obj must not be null; definition matches only for the same array instance, so two
		/// entities holding equal bytes in different arrays are not Equal.
		/// </summary>
		public bool Equals(sysdiagrams obj)
		{
			if (obj.diagram_id != this.diagram_id) return false;
			if (obj.definition != this.definition) return false;
			if (obj.name != this.name) return false;
			if (obj.principal_id != this.principal_id) return false;
			if (obj.version != this.version) return false;
			return true;
		}

		/// <summary>
		/// Compares obj's current values against this instance's snapshot, with the same reference
		/// rule for definition.
		/// </summary>
		public bool EqualOriginal(sysdiagrams obj)
		{
			if (obj.diagram_id != this._originalData.diagram_id) return false;
			if (obj.definition != this._originalData.definition) return false;
			if (obj.name != this._originalData.name) return false;
			if (obj.principal_id != this._originalData.principal_id) return false;
			if (obj.version != this._originalData.version) return false;
			return true;
		}

		public override string ToString()
		{
			return this._entityData.ToString();
		}
		#endregion
		#region Helper Classes
		public class sysdiagramsEntityData : ICloneable
		{
			public int diagram_id;
			public byte[] definition;
			public string name;
			public int principal_id;
			public int? version;

			/// <summary>
			/// Copies values; the definition array is passed on by reference, not duplicated.
			/// </summary>
			public sysdiagramsEntityData Copy()
			{
				sysdiagramsEntityData copydata = new sysdiagramsEntityData();
				copydata.diagram_id = this.diagram_id;
				copydata.definition = this.definition;
				copydata.name = this.name;
				copydata.principal_id = this.principal_id;
				copydata.version = this.version;
				return copydata;
			}
			
			public object Clone()
			{
				return this.Copy();
			}
			
			public override string ToString()
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				sb.AppendFormat("<diagram_id>{0}</diagram_id>{1}", this.diagram_id.ToString(), Environment.NewLine);
				// A null definition or name is skipped, while version is always written; the
				// definition prints the array's type name from ToString, not its bytes.
				if(this.definition != null) sb.AppendFormat("<definition>{0}</definition>{1}", this.definition.ToString(), Environment.NewLine);
				if(this.name != null) sb.AppendFormat("<name>{0}</name>{1}", this.name.ToString(), Environment.NewLine);
				sb.AppendFormat("<principal_id>{0}</principal_id>{1}", this.principal_id.ToString(), Environment.NewLine);
				sb.AppendFormat("<version>{0}</version>{1}", this.version.ToString(), Environment.NewLine);
				return sb.ToString();
			}			
		}
		#endregion		
	}
}
