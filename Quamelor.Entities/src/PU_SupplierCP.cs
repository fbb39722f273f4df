/*
 * Holds a supplier contact record with change tracking. Current values live in one data object and
 * the last accepted snapshot in another. Each property setter writes to the current object, raises
 * changing and changed notifications through the base class, and moves the state from Unchanged to
 * Changed. AcceptChanges copies the current values over the snapshot, and CancelChanges copies the
 * snapshot back. HasDataChanged and ChangedProperties compare the two objects field by field. The
 * supplier link works both ways: assigning PU_Supplier pushes its ids into SupplierId and
 * CompanyId, and changing SupplierId drops the cached supplier.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;

using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

using Dawliasoft.Sculpture.DAAB.Entities;


namespace Quamelor.Entities
{
	public class PU_SupplierCP : EntityBase, ICloneable
	{	
		/// <summary>
		/// Live values that every property reads and writes; CancelChanges replaces this object as
		/// a whole.
		/// </summary>
		private PU_SupplierCPEntityData _entityData;
		/// <summary>
		/// Snapshot taken at the last AcceptChanges. It starts at default values (0 and null), so
		/// any field set before the first AcceptChanges reads as changed.
		/// </summary>
		private PU_SupplierCPEntityData _originalData;

		#region Constructors
		
		public PU_SupplierCP()
		{
			_entityData = new PU_SupplierCPEntityData();
			_originalData = new PU_SupplierCPEntityData();
		}

        /// <summary>
        /// Fills only the current values and writes the fields directly, so no notifications fire
        /// and the state is not touched. The snapshot keeps its defaults. For example, new
        /// PU_SupplierCP(5, 1, null, ..., null, 0) makes ChangedProperties return CPId and
        /// CompanyId, while the null strings and the zero SupplierId match the defaults and are not
        /// listed.
        /// </summary>
        public PU_SupplierCP(int cPId, int companyId, string cPName, string department, string eMail, string fax, string mobile, string notes, string phone, string phoneSwitch, string position, int supplierId)
		{
			_entityData = new PU_SupplierCPEntityData();
			_originalData = new PU_SupplierCPEntityData();

			_entityData.CPId = cPId;
			_entityData.CompanyId = companyId;
			_entityData.CPName = cPName;
			_entityData.Department = department;
			_entityData.EMail = eMail;
			_entityData.Fax = fax;
			_entityData.Mobile = mobile;
			_entityData.Notes = notes;
			_entityData.Phone = phone;
			_entityData.PhoneSwitch = phoneSwitch;
			_entityData.Position = position;
			_entityData.SupplierId = supplierId;
		}

		/// <summary>
		/// Gives the same result as the value constructor. It builds through the parameterless
		/// constructor and sets the fields on the new instance directly, without notifications.
		/// </summary>
		public static PU_SupplierCP CreatePU_SupplierCP(int cPId, int companyId, string cPName, string department, string eMail, string fax, string mobile, string notes, string phone, string phoneSwitch, string position, int supplierId)
	    {
			PU_SupplierCP newPU_SupplierCP = new PU_SupplierCP();
			newPU_SupplierCP._entityData.CPId = cPId;
			newPU_SupplierCP._entityData.CompanyId = companyId;
			newPU_SupplierCP._entityData.CPName = cPName;
			newPU_SupplierCP._entityData.Department = department;
			newPU_SupplierCP._entityData.EMail = eMail;
			newPU_SupplierCP._entityData.Fax = fax;
			newPU_SupplierCP._entityData.Mobile = mobile;
			newPU_SupplierCP._entityData.Notes = notes;
			newPU_SupplierCP._entityData.Phone = phone;
			newPU_SupplierCP._entityData.PhoneSwitch = phoneSwitch;
			newPU_SupplierCP._entityData.Position = position;
			newPU_SupplierCP._entityData.SupplierId = supplierId;

			return newPU_SupplierCP;
		}

		#endregion Constructors
	
		#region Public Properties

		public int CPId
		{
			get	{ return _entityData.CPId; }
			set
			{
				// An equal value skips both the notifications and the state change. Setting a
				// value back to its original keeps the state Changed, but HasDataChanged still
				// compares the real values.
				if (_entityData.CPId != value)
				{
					SendPropertyChanging();
					_entityData.CPId = value;
					SendPropertyChanged("CPId");
					// The state moves only from Unchanged; any other state the base class holds is
					// left as it is. The same pattern repeats in every setter below.
					if( _entityState == EntityState.Unchanged ) _entityState = EntityState.Changed;
				}
			}
		}

		public int CompanyId
		{
			get	{ return _entityData.CompanyId; }
			set
			{
				if (_entityData.CompanyId != value)
				{
					SendPropertyChanging();
					_entityData.CompanyId = value;
					SendPropertyChanged("CompanyId");
					if( _entityState == EntityState.Unchanged ) _entityState = EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// The upper bound is Int32.MaxValue, and the same attribute sits on every string property
		/// below.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 2147483647.")]
		public string CPName
		{
			get	{ return _entityData.CPName; }
			set
			{
				if (_entityData.CPName != value)
				{
					SendPropertyChanging();
					_entityData.CPName = value;
					SendPropertyChanged("CPName");
					if( _entityState == EntityState.Unchanged ) _entityState = EntityState.Changed;
				}
			}
		}

		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 2147483647.")]
		public string Department
		{
			get	{ return _entityData.Department; }
			set
			{
				if (_entityData.Department != value)
				{
					SendPropertyChanging();
					_entityData.Department = value;
					SendPropertyChanged("Department");
					if( _entityState == EntityState.Unchanged ) _entityState = EntityState.Changed;
				}
			}
		}

		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 2147483647.")]
		public string EMail
		{
			get	{ return _entityData.EMail; }
			set
			{
				if (_entityData.EMail != value)
				{
					SendPropertyChanging();
					_entityData.EMail = value;
					SendPropertyChanged("EMail");
					if( _entityState == EntityState.Unchanged ) _entityState = EntityState.Changed;
				}
			}
		}

		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 2147483647.")]
		public string Fax
		{
			get	{ return _entityData.Fax; }
			set
			{
				if (_entityData.Fax != value)
				{
					SendPropertyChanging();
					_entityData.Fax = value;
					SendPropertyChanged("Fax");
					if( _entityState == EntityState.Unchanged ) _entityState = EntityState.Changed;
				}
			}
		}

		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 2147483647.")]
		public string Mobile
		{
			get	{ return _entityData.Mobile; }
			set
			{
				if (_entityData.Mobile != value)
				{
					SendPropertyChanging();
					_entityData.Mobile = value;
					SendPropertyChanged("Mobile");
					if( _entityState == EntityState.Unchanged ) _entityState = EntityState.Changed;
				}
			}
		}

		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 2147483647.")]
		public string Notes
		{
			get	{ return _entityData.Notes; }
			set
			{
				if (_entityData.Notes != value)
				{
					SendPropertyChanging();
					_entityData.Notes = value;
					SendPropertyChanged("Notes");
					if( _entityState == EntityState.Unchanged ) _entityState = EntityState.Changed;
				}
			}
		}

		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 2147483647.")]
		public string Phone
		{
			get	{ return _entityData.Phone; }
			set
			{
				if (_entityData.Phone != value)
				{
					SendPropertyChanging();
					_entityData.Phone = value;
					SendPropertyChanged("Phone");
					if( _entityState == EntityState.Unchanged ) _entityState = EntityState.Changed;
				}
			}
		}

		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 2147483647.")]
		public string PhoneSwitch
		{
			get	{ return _entityData.PhoneSwitch; }
			set
			{
				if (_entityData.PhoneSwitch != value)
				{
					SendPropertyChanging();
					_entityData.PhoneSwitch = value;
					SendPropertyChanged("PhoneSwitch");
					if( _entityState == EntityState.Unchanged ) _entityState = EntityState.Changed;
				}
			}
		}

		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 2147483647.")]
		public string Position
		{
			get	{ return _entityData.Position; }
			set
			{
				if (_entityData.Position != value)
				{
					SendPropertyChanging();
					_entityData.Position = value;
					SendPropertyChanged("Position");
					if( _entityState == EntityState.Unchanged ) _entityState = EntityState.Changed;
				}
			}
		}

		public int SupplierId
		{
			get	{ return _entityData.SupplierId; }
			set
			{
				if (_entityData.SupplierId != value)
				{
					SendPropertyChanging();
					_entityData.SupplierId = value;
					// Dropping the cached supplier when the id changes keeps the reference from
					// pointing at a supplier with a different id. No notification is raised for
					// PU_Supplier here. The PU_Supplier setter relies on this to restore its
					// reference after setting the ids.
					if (_entityData.PU_Supplier != null) _entityData.PU_Supplier =  null;
					SendPropertyChanged("SupplierId");
					if( _entityState == EntityState.Unchanged ) _entityState = EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// The reference is kept inside the data object, so Copy and CancelChanges carry it along.
		/// HasDataChanged, ChangedProperties and Equals never compare it.
		/// </summary>
		public PU_Supplier PU_Supplier
		{
			get { return _entityData.PU_Supplier; }
			set 
			{
				if (_entityData.PU_Supplier != value)
				{
					SendPropertyChanging();
					_entityData.PU_Supplier = value;
					SendPropertyChanged("PU_Supplier");
					if (value != null)
					{
            // Assigning a supplier goes through the SupplierId and CompanyId setters, so state and
            // change events follow the same rules as a direct edit. The SupplierId setter clears
            // the supplier when the id differs, so it is stored again after the ids. Assigning
            // null leaves both ids as they were.
            SupplierId = value.SupplierId;
CompanyId = value.CompanyId;
						// Worked example: current SupplierId 3, assigned supplier with SupplierId
						// 7 and CompanyId 2. The reference is stored and announced, then
						// SupplierId becomes 7 and clears it, then CompanyId becomes 2, and this
						// line stores the supplier again. If SupplierId was already 7, nothing was
						// cleared and this store changes nothing.
						_entityData.PU_Supplier = value;
					}
				}
			}
		}
		
		#endregion Public Properties

		/// <summary>
		/// Returns the snapshot object itself, not a copy. Writing to its fields changes what
		/// HasDataChanged, ChangedProperties and EqualOriginal compare against.
		/// </summary>
		public PU_SupplierCPEntityData OriginalData
		{
			get { return _originalData; }
		}

		#region ICloneable Members

		/// <summary>
		/// Both data objects are duplicated field by field through PU_SupplierCPEntityData.Copy, so
		/// later edits to either instance do not reach the other's values. The supplier reference
		/// and _tag are assigned as they are. The state and the event suspension flag are taken
		/// over, so a Changed entity yields a Changed copy.
		/// </summary>
		public PU_SupplierCP Copy()
		{
			PU_SupplierCP copy = new PU_SupplierCP();
			copy._entityData = this._entityData.Copy();
			copy._originalData = this._originalData.Copy();
			copy._entityState = this._entityState;
			copy._suspendEntityEvents = this._suspendEntityEvents;
			copy._tag = this._tag;

			return copy;
		}
		
		/// <summary>
		/// Returns the same object as Copy, typed as object to satisfy ICloneable.
		/// </summary>
		public object Clone()
		{
			return this.Copy();
		}
		
		#endregion ICloneable Members


		
		/// <summary>
		/// Takes a fresh copy so later edits to the current values cannot reach the snapshot.
		/// Afterwards HasDataChanged is false and ChangedProperties is empty until a field differs
		/// again.
		/// </summary>
		public override void AcceptChanges()
		{
			_originalData = _entityData.Copy();
			_entityState = EntityState.Unchanged;

		}

		/// <summary>
		/// Copies rather than shares the snapshot, so the snapshot stays as it was for a later
		/// comparison or cancel. The supplier reference also reverts to the snapshot's. No property
		/// notifications are raised, so listeners are not told the values went back.
		/// </summary>
		public override void CancelChanges()
		{
			_entityData = _originalData.Copy();
			_entityState = EntityState.Unchanged;
		}
		
		/// <summary>
		/// Stops comparing once a difference is found, because the || short-circuits. It covers the
		/// twelve scalar fields; the supplier reference is not compared. Strings compare by value.
		/// </summary>
		public override bool HasDataChanged()
		{
			bool changed = false;

			changed = changed || (_entityData.CPId != _originalData.CPId);
			changed = changed || (_entityData.CompanyId != _originalData.CompanyId);
			changed = changed || (_entityData.CPName != _originalData.CPName);
			changed = changed || (_entityData.Department != _originalData.Department);
			changed = changed || (_entityData.EMail != _originalData.EMail);
			changed = changed || (_entityData.Fax != _originalData.Fax);
			changed = changed || (_entityData.Mobile != _originalData.Mobile);
			changed = changed || (_entityData.Notes != _originalData.Notes);
			changed = changed || (_entityData.Phone != _originalData.Phone);
			changed = changed || (_entityData.PhoneSwitch != _originalData.PhoneSwitch);
			changed = changed || (_entityData.Position != _originalData.Position);
			changed = changed || (_entityData.SupplierId != _originalData.SupplierId);
			return changed;
		}

		/// <summary>
		/// Builds a new collection on every call, with names in declaration order, and returns it
		/// empty when nothing differs. For example, after editing Phone and SupplierId it holds
		/// "Phone" then "SupplierId".
		/// </summary>
		public override Collection<string> ChangedProperties()
		{
			Collection<string> properties = new Collection<string>();
			
			if (_entityData.CPId != _originalData.CPId)
				properties.Add("CPId");

			if (_entityData.CompanyId != _originalData.CompanyId)
				properties.Add("CompanyId");

			if (_entityData.CPName != _originalData.CPName)
				properties.Add("CPName");

			if (_entityData.Department != _originalData.Department)
				properties.Add("Department");

			if (_entityData.EMail != _originalData.EMail)
				properties.Add("EMail");

			if (_entityData.Fax != _originalData.Fax)
				properties.Add("Fax");

			if (_entityData.Mobile != _originalData.Mobile)
				properties.Add("Mobile");

			if (_entityData.Notes != _originalData.Notes)
				properties.Add("Notes");

			if (_entityData.Phone != _originalData.Phone)
				properties.Add("Phone");

			if (_entityData.PhoneSwitch != _originalData.PhoneSwitch)
				properties.Add("PhoneSwitch");

			if (_entityData.Position != _originalData.Position)
				properties.Add("Position");

			if (_entityData.SupplierId != _originalData.SupplierId)
				properties.Add("SupplierId");

			return properties;
		}
	
		/// <summary>
		/// Compares the current values of both instances over the same twelve fields, ignoring
		/// state, snapshots and the supplier reference. This is an overload, not an override of
		/// object.Equals, so code that calls object.Equals or GetHashCode does not reach it.
		/// </summary>
		public bool Equals(PU_SupplierCP obj)
		{
            if (obj.CPId != this.CPId) return false;
            if (obj.CompanyId != this.CompanyId) return false;
            if (obj.CPName != this.CPName) return false;
            if (obj.Department != this.Department) return false;
            if (obj.EMail != this.EMail) return false;
            if (obj.Fax != this.Fax) return false;
            if (obj.Mobile != this.Mobile) return false;
            if (obj.Notes != this.Notes) return false;
            if (obj.Phone != this.Phone) return false;
            if (obj.PhoneSwitch != this.PhoneSwitch) return false;
            if (obj.Position != this.Position) return false;
            if (obj.SupplierId != this.SupplierId) return false;

			return true;
		}

		/// <summary>
		/// Compares another instance's current values with this instance's snapshot. It answers
		/// whether obj matches what this entity last accepted, rather than what it holds now.
		/// </summary>
		public bool EqualOriginal(PU_SupplierCP obj)
		{
            if (obj.CPId != _originalData.CPId) return false;
            if (obj.CompanyId != _originalData.CompanyId) return false;
            if (obj.CPName != _originalData.CPName) return false;
            if (obj.Department != _originalData.Department) return false;
            if (obj.EMail != _originalData.EMail) return false;
            if (obj.Fax != _originalData.Fax) return false;
            if (obj.Mobile != _originalData.Mobile) return false;
            if (obj.Notes != _originalData.Notes) return false;
            if (obj.Phone != _originalData.Phone) return false;
            if (obj.PhoneSwitch != _originalData.PhoneSwitch) return false;
            if (obj.Position != _originalData.Position) return false;
            if (obj.SupplierId != _originalData.SupplierId) return false;

			return true;
		}
		
		/// <summary>
		/// Delegates to the data object, so the text shows current values only, never the snapshot
		/// or the state.
		/// </summary>
		public override string ToString()
		{
			return this._entityData.ToString();
		}


		#region Nested Types

		/// <summary>
		/// Plain value holder with public fields and no notifications. The entity wraps it twice,
		/// once for current values and once for the snapshot.
		/// </summary>
		public class PU_SupplierCPEntityData : ICloneable
		{	
			public int CPId;
			public int CompanyId;
			public string CPName;
			public string Department;
			public string EMail;
			public string Fax;
			public string Mobile;
			public string Notes;
			public string Phone;
			public string PhoneSwitch;
			public string Position;
			public int SupplierId;
			private PU_Supplier _pU_Supplier;
			
			public PU_Supplier PU_Supplier
			{
				get { return _pU_Supplier; }
				set { _pU_Supplier = value; }
			}
			
			/// <summary>
			/// Member-wise copy. String and supplier references are shared with the source, and
			/// only the holder object is new.
			/// </summary>
			public PU_SupplierCPEntityData Copy()
			{
				PU_SupplierCPEntityData copy = new PU_SupplierCPEntityData();
				
				copy.CPId = this.CPId;
				copy.CompanyId = this.CompanyId;
				copy.CPName = this.CPName;
				copy.Department = this.Department;
				copy.EMail = this.EMail;
				copy.Fax = this.Fax;
				copy.Mobile = this.Mobile;
				copy.Notes = this.Notes;
				copy.Phone = this.Phone;
				copy.PhoneSwitch = this.PhoneSwitch;
				copy.Position = this.Position;
				copy.SupplierId = this.SupplierId;
				copy.PU_Supplier = this.PU_Supplier;

				return copy;
			}
			
			public object Clone()
			{
				return this.Copy();
			}
			
			/// <summary>
			/// Writes one tag pair per line, each ended by Environment.NewLine. The three int
			/// fields are always written; null strings are left out entirely, and values are not
			/// escaped. For example, CPId 5, CompanyId 1, Phone "123", SupplierId 0 and everything
			/// else null give four lines: CPId, CompanyId, Phone and SupplierId.
			/// </summary>
			public override string ToString()
			{
				StringBuilder objectData = new StringBuilder();
            objectData.AppendFormat("<CPId>{0}</CPId>{1}", this.CPId.ToString(), Environment.NewLine);
            objectData.AppendFormat("<CompanyId>{0}</CompanyId>{1}", this.CompanyId.ToString(), Environment.NewLine);
            if (this.CPName != null)
                    objectData.AppendFormat("<CPName>{0}</CPName>{1}", this.CPName.ToString(), Environment.NewLine);
            if (this.Department != null)
                    objectData.AppendFormat("<Department>{0}</Department>{1}", this.Department.ToString(), Environment.NewLine);
            if (this.EMail != null)
                    objectData.AppendFormat("<EMail>{0}</EMail>{1}", this.EMail.ToString(), Environment.NewLine);
            if (this.Fax != null)
                    objectData.AppendFormat("<Fax>{0}</Fax>{1}", this.Fax.ToString(), Environment.NewLine);
            if (this.Mobile != null)
                    objectData.AppendFormat("<Mobile>{0}</Mobile>{1}", this.Mobile.ToString(), Environment.NewLine);
            if (this.Notes != null)
                    objectData.AppendFormat("<Notes>{0}</Notes>{1}", this.Notes.ToString(), Environment.NewLine);
            if (this.Phone != null)
                    objectData.AppendFormat("<Phone>{0}</Phone>{1}", this.Phone.ToString(), Environment.NewLine);
            if (this.PhoneSwitch != null)
                    objectData.AppendFormat("<PhoneSwitch>{0}</PhoneSwitch>{1}", this.PhoneSwitch.ToString(), Environment.NewLine);
            if (this.Position != null)
                    objectData.AppendFormat("<Position>{0}</Position>{1}", this.Position.ToString(), Environment.NewLine);
            objectData.AppendFormat("<SupplierId>{0}</SupplierId>{1}", this.SupplierId.ToString(), Environment.NewLine);
				return objectData.ToString();
			}
		}

		#endregion Nested Types

	}
}
