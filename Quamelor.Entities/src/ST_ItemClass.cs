/*
 * Holds an item-class record as two snapshots: a current one that the property setters edit, and
 * an original one that AcceptChanges captures and CancelChanges restores. A setter changes the
 * current snapshot only when the new value differs, calls the base-class notifications around the
 * write, and moves the entity state from Original to Changed. HasDataChanged, ChangedProperties
 * and EqualOriginal compare against the original snapshot, so their results depend on when
 * AcceptChanges was last called. Snapshots copy the scalar fields but share one item list
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections.ObjectModel;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Dawliasoft.Sculpture.DAAB.Entities;
using System.Xml.Serialization;

namespace Quamelor.Entities
{
	public class ST_ItemClass : EntityBase, ICloneable
	{
		/// <summary>
		/// Current values; every property reads and writes here.
		/// </summary>
		private ST_ItemClassEntityData _entityData;
		/// <summary>
		/// Baseline for change detection. The constructors leave it at defaults, so until the first
		/// AcceptChanges any non-default value counts as changed: new ST_ItemClass(5, "a", "b")
		/// reports all three properties changed, because the baseline holds 0 and nulls.
		/// </summary>
		private ST_ItemClassEntityData _originalData;

		/// <summary>
		/// Initialize a new ST_ItemClass.
		/// </summary>		
        public ST_ItemClass()
		{
			this._entityData = new ST_ItemClassEntityData();
			this._originalData = new ST_ItemClassEntityData();
		}
		/// <summary>
		/// Initialize a new ST_ItemClass.
		/// </summary>
		/// <param name="itemClassId">int</param>
		/// <param name="itemClassNameAr">string</param>
		/// <param name="itemClassNameEn">string</param>

        public ST_ItemClass(int itemClassId, string itemClassNameAr, string itemClassNameEn)
		{
			this._entityData = new ST_ItemClassEntityData();
			this._originalData = new ST_ItemClassEntityData();

			// Fields are written directly, so no notification is sent and the entity state is not
			// touched.
			this._entityData.ItemClassId = itemClassId;
			this._entityData.ItemClassNameAr = itemClassNameAr;
			this._entityData.ItemClassNameEn = itemClassNameEn;
		}

		

		/// <summary>
		/// Gives the same result as the three-argument constructor, built from the parameterless
		/// one; values also bypass the setters.
		/// </summary>
		public static ST_ItemClass CreateST_ItemClass(int itemClassId, string itemClassNameAr, string itemClassNameEn)
		{
			var data = new ST_ItemClass();

			data._entityData.ItemClassId = itemClassId;
			data._entityData.ItemClassNameAr = itemClassNameAr;
			data._entityData.ItemClassNameEn = itemClassNameEn;
			return data;
		}		
		
		public int ItemClassId
		{
			get { return this._entityData.ItemClassId; }
			set
			{
				// An equal value returns early without notifying or changing state.
				if(this._entityData.ItemClassId != value)
				{
					SendPropertyChanging();
					this._entityData.ItemClassId = value;
					// Writes the new id onto every item in the list. The list getter creates an
					// empty list when none is held, so the loop never sees null.
					foreach (var item in _entityData.ST_ItemList) { item.ItemClassId = _entityData.ItemClassId; }
					SendPropertyChanged("ItemClassId");
					// Only Original moves to Changed; any other state is left as it is.
					if(this._entityState == EntityState.Original) { this._entityState = EntityState.Changed; }
				}
			}
		}
		
		/// <summary>
		/// The allowed range covers every possible string length.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 2147483647.")]
		public string ItemClassNameAr
		{
            get { return this._entityData.ItemClassNameAr; }

            set
            {
                if (this._entityData.ItemClassNameAr != value)
				{
					SendPropertyChanging();
                    this._entityData.ItemClassNameAr = value;
                    SendPropertyChanged("ItemClassNameAr");
					if(this._entityState == EntityState.Original) { this._entityState = EntityState.Changed; }
				}
			}
		}
		
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 2147483647.")]
		public string ItemClassNameEn
		{
            get { return this._entityData.ItemClassNameEn; }

            set
            {
                if (this._entityData.ItemClassNameEn != value)
				{
					SendPropertyChanging();
                    this._entityData.ItemClassNameEn = value;
                    SendPropertyChanged("ItemClassNameEn");
					if(this._entityState == EntityState.Original) { this._entityState = EntityState.Changed; }
				}
			}
		}
		
		
		
		/// <summary>
		/// The setter bypasses notification and state tracking. Assigning null makes the next read
		/// create a new empty list.
		/// </summary>
		public List<ST_Item> ST_ItemList
		{
			get { return this._entityData.ST_ItemList; }
			set { this._entityData.ST_ItemList = value; }
		}

		/// <summary>
		/// Structure to hold Entity'' state.
		/// </summary>		
		public ST_ItemClassEntityData OriginalData
		{
			get { return this._originalData; }
		}		
		/// <summary>
		/// Clone a new object copy.
		/// </summary>		
		public ST_ItemClass Copy()
		{
			// Built with the parameterless constructor; the empty snapshots it creates are
			// replaced just below.
			var data = new ST_ItemClass();
			// Data copies share the item list, so the clone and this object edit the same list.
			data._entityData = this._entityData.Copy();
			data._originalData = this._originalData.Copy();			
			data._entityState = this._entityState;
			data._suspendEntityEvents = this._suspendEntityEvents;
			data._tag = this._tag;
			return data;
		}
		/// <summary>
		/// Clone a new object copy.
		/// </summary>
		
		public object Clone() { return this.Copy(); }
		/// <summary>
		/// Marks current state as original.
		/// </summary>		
		public override void AcceptChanges()
		{
			// Takes a copy rather than a reference, so later edits to the current data leave the
			// baseline unchanged.
			this._originalData = this._entityData.Copy();
			this._entityState = EntityState.Original;
		}
		/// <summary>
		/// Changes current state to original.
		/// </summary>
		public override void CancelChanges()
		{
			// Restores the scalar fields. The list restored is the instance shared since
			// AcceptChanges, so edits made to its items are not undone.
			this._entityData = this._originalData.Copy();
			this._entityState = EntityState.Original;
		}
		/// <summary>
		/// Checks if object content has been changed.
		/// </summary>		
		public override bool HasDataChanged()
		{
			bool result = false;
			// Only the three scalar fields are compared; the item list is ignored.
			result = result || !(this._entityData.ItemClassId == this._originalData.ItemClassId);
			result = result || (this._entityData.ItemClassNameAr != this._originalData.ItemClassNameAr);
			result = result || (this._entityData.ItemClassNameEn != this._originalData.ItemClassNameEn);
			return result;
		}
		/// <summary>
		/// Returns changed object properties.
		/// </summary>		
		public override Collection<string> ChangedProperties()
		{
			Collection<string> properties = new Collection<string>();
			 // Names are added in declaration order; the collection is empty when nothing differs.
			 if (this._entityData.ItemClassId != this._originalData.ItemClassId) { properties.Add("ItemClassId"); }
			if (this._entityData.ItemClassNameAr != this._originalData.ItemClassNameAr) { properties.Add("ItemClassNameAr"); }
			if (this._entityData.ItemClassNameEn != this._originalData.ItemClassNameEn) { properties.Add("ItemClassNameEn"); }
			return properties;
		}

		/// <summary>
		/// Compares current values on both sides; the item list and entity state play no part.
		/// </summary>
		public bool Equals(ST_ItemClass obj)
		{
			if (obj.ItemClassId != this.ItemClassId) { return false; }
			if (obj.ItemClassNameAr != this.ItemClassNameAr) { return false; }
			if (obj.ItemClassNameEn != this.ItemClassNameEn) { return false; }
			return true;
		}

		public bool EqualOriginal(ST_ItemClass obj)
		{
			// Checks obj's current values against this object's baseline, not its current values.
			if (obj.ItemClassId != this._originalData.ItemClassId) { return false; }
			if (obj.ItemClassNameAr != this._originalData.ItemClassNameAr) { return false; }
			if (obj.ItemClassNameEn != this._originalData.ItemClassNameEn) { return false; }
			return true;
		}		
		/// <summary>
		/// Returns the current state as XML elements.
		/// </summary>		
		public override string ToString()
		{
			// Produces one element per line with no enclosing root element.
			return this._entityData.ToString();
		}
		/// <summary>
		/// Holds objects current state.
		/// </summary>				
		public class ST_ItemClassEntityData : ICloneable
		{
			public int ItemClassId;
			public string ItemClassNameAr;
			public string ItemClassNameEn;			
			private List<ST_Item> _sT_ItemList;
			public List<ST_Item> ST_ItemList
			{
				get
				{
					// Lazy creation means this getter never returns null.
					if (this._sT_ItemList == null) { this._sT_ItemList = new List<ST_Item>(); }
					return this._sT_ItemList;
				}
				set { this._sT_ItemList = value; }
			}

			public ST_ItemClassEntityData Copy()
			{
				var data = new ST_ItemClassEntityData();
				data.ItemClassId = this.ItemClassId;
				data.ItemClassNameAr = this.ItemClassNameAr;
				data.ItemClassNameEn = this.ItemClassNameEn;
				// Reading through the getter turns a null source list into a new empty list stored
				// on the source, and the copy refers to that same list.
				data.ST_ItemList = this.ST_ItemList;
				return data;
			}

			public object Clone() { return this.Copy(); }

			public override string ToString()
			{
				StringBuilder _struct = new StringBuilder();
				// ItemClassId is always emitted; each name is omitted when null. For id 7 with
				// only the English name "Tools", the output is two lines:
				// <ItemClassId>7</ItemClassId> and <ItemClassNameEn>Tools</ItemClassNameEn>.
				_struct.AppendFormat("<{0}>{1}</{0}>{2}", "ItemClassId", this.ItemClassId.ToString(), Environment.NewLine); 				if (this.ItemClassNameAr != null) { _struct.AppendFormat("<{0}>{1}</{0}>{2}", "ItemClassNameAr", this.ItemClassNameAr.ToString(), Environment.NewLine); } 				if (this.ItemClassNameEn != null) { _struct.AppendFormat("<{0}>{1}</{0}>{2}", "ItemClassNameEn", this.ItemClassNameEn.ToString(), Environment.NewLine); } 
				return _struct.ToString();
			}
		}
	}
}
