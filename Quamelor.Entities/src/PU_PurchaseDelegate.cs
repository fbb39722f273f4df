/*
 * Holds one purchase delegate record and tracks edits to it against a saved snapshot. The record
 * has an id, a company, an employee key, a linked employee and three child lists. The nested data
 * class stores all values, and the entity keeps two instances of it: current values and the
 * snapshot taken at the last AcceptChanges. Each property setter raises change notifications,
 * writes the current data and moves the state from Unchanged to Modified. Changing the id also
 * pushes it into every child's DelegateId. AcceptChanges and CancelChanges copy between the two
 * instances, and HasDataChanged and ChangedProperties compare their three scalar fields.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using Dawliasoft.Sculpture.DAAB.Entities;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Quamelor.Entities
{
    public class PU_PurchaseDelegate : EntityBase, ICloneable
    {
        /// <summary>
        /// Current values; every property reads and writes this instance.
        /// </summary>
        PU_PurchaseDelegateEntityData _entityData;
        /// <summary>
        /// Snapshot from the last AcceptChanges. Until then it holds defaults (0, 0, null), so any
        /// nonzero id or company, or non-null employee key, counts as changed.
        /// </summary>
        PU_PurchaseDelegateEntityData _originalData;

        /// <summary>
        /// Plain value holder: its fields and properties are set directly, with no notifications
        /// and no entity state changes.
        /// </summary>
        public class PU_PurchaseDelegateEntityData : ICloneable
        {
            public int PurchaseDelegateId;
            public int CompanyId;
            public string EmployeeId;

			private HR_Employee _hR_Employee;
			/// <summary>
			/// Lazy Loaded EntityObject.
			/// </summary>
			public HR_Employee HR_Employee
			{
				get {return _hR_Employee;}
				set {_hR_Employee = value;}
            }
			private List<PU_PurchaseInvoice> _pU_PurchaseInvoiceList;
			/// <summary>
			/// Lazy Loaded EntityObject.
			/// </summary>
			public List<PU_PurchaseInvoice> PU_PurchaseInvoiceList
			{
				get {
					// A null list field, including one set to null through the setter, is replaced
					// by a new empty list on the next read, so this getter never returns null.
					if (_pU_PurchaseInvoiceList == null)
					{
						_pU_PurchaseInvoiceList = new List<PU_PurchaseInvoice>();
					}
					return _pU_PurchaseInvoiceList;
				}
				set {_pU_PurchaseInvoiceList = value;}
            }
			private List<PU_SupplierDelegate> _pU_SupplierDelegateList;
			/// <summary>
			/// Lazy Loaded EntityObject.
			/// </summary>
			public List<PU_SupplierDelegate> PU_SupplierDelegateList
			{
				get {
					if (_pU_SupplierDelegateList == null)
					{
						_pU_SupplierDelegateList = new List<PU_SupplierDelegate>();
					}
					return _pU_SupplierDelegateList;
				}
				set {_pU_SupplierDelegateList = value;}
			}
			private List<PU_SupplierNotice> _pU_SupplierNoticeList;
			/// <summary>
			/// Lazy Loaded EntityObject.
			/// </summary>
			public List<PU_SupplierNotice> PU_SupplierNoticeList
			{
				get {
					if (_pU_SupplierNoticeList == null)
					{
						_pU_SupplierNoticeList = new List<PU_SupplierNotice>();
					}
					return _pU_SupplierNoticeList;
				}
				set {_pU_SupplierNoticeList = value;}
			}

            /// <summary>
            /// Scalars are copied by value, but the employee and the three lists are copied by
            /// reference, so both instances share them. Reading the lists through their getters
            /// here also creates empty lists in the source when they were null.
            /// </summary>
            public PU_PurchaseDelegateEntityData Copy()
            {
                PU_PurchaseDelegateEntityData data = new PU_PurchaseDelegateEntityData();
                data.PurchaseDelegateId = this.PurchaseDelegateId;
                data.CompanyId = this.CompanyId;
                data.EmployeeId = this.EmployeeId;
                data.HR_Employee = this.HR_Employee;
                data.PU_PurchaseInvoiceList = this.PU_PurchaseInvoiceList;
                data.PU_SupplierDelegateList = this.PU_SupplierDelegateList;
                data.PU_SupplierNoticeList = this.PU_SupplierNoticeList;

                return data;
            }

            public Object Clone()
            {
                return this.Copy();
            }

            public override string ToString()
            {
                StringBuilder builder = new StringBuilder();
                // Writes one tag-like line per field, each ended by Environment.NewLine.
                builder.AppendFormat("<PurchaseDelegateId>{0}</PurchaseDelegateId>{1}", this.PurchaseDelegateId.ToString(), Environment.NewLine);
                builder.AppendFormat("<CompanyId>{0}</CompanyId>{1}", this.CompanyId.ToString(), Environment.NewLine);
                // A null EmployeeId is left out entirely rather than written as an empty tag.
                if (this.EmployeeId != null)
                    builder.AppendFormat("<EmployeeId>{0}</EmployeeId>{1}", this.EmployeeId.ToString(), Environment.NewLine);
                return builder.ToString();
            }
        }

        /// <summary>
        /// Both data instances start blank, so a new entity reports no changes.
        /// </summary>
        public PU_PurchaseDelegate()
        {
            this._entityData = new PU_PurchaseDelegateEntityData();
            this._originalData = new PU_PurchaseDelegateEntityData();
        }

        /// <summary>
        /// Only the current data is filled; the snapshot keeps defaults, no events are raised and
        /// the state is untouched. For example, (5, 1, "E1") gives HasDataChanged true and
        /// ChangedProperties listing all three names until AcceptChanges is called.
        /// </summary>
        public PU_PurchaseDelegate(int purchaseDelegateId, int companyId, string employeeId)
        {
            this._entityData = new PU_PurchaseDelegateEntityData();
            this._originalData = new PU_PurchaseDelegateEntityData();

            this._entityData.PurchaseDelegateId = purchaseDelegateId;
            this._entityData.CompanyId = companyId;
            this._entityData.EmployeeId = employeeId;
        }

        /// <summary>
        /// Create a new PU_PurchaseDelegate.
        /// </summary>
		/// <param name="purchaseDelegateId">Initial value of the PurchaseDelegateId property.</param>
		/// <param name="companyId">Initial value of the CompanyId property.</param>
		/// <param name="employeeId">Initial value of the EmployeeId property.</param>
        public static PU_PurchaseDelegate CreatePU_PurchaseDelegate(int purchaseDelegateId, int companyId, string employeeId)
        {
            // Writes the fields directly instead of through the setters, so, like the constructor,
            // it raises no notifications and leaves the snapshot at defaults.
            PU_PurchaseDelegate pU_PurchaseDelegate = new PU_PurchaseDelegate();
            pU_PurchaseDelegate._entityData.PurchaseDelegateId = purchaseDelegateId;
            pU_PurchaseDelegate._entityData.CompanyId = companyId;
            pU_PurchaseDelegate._entityData.EmployeeId = employeeId;
            return pU_PurchaseDelegate;
        }

        public Int32 PurchaseDelegateId
        {
            get {return _entityData.PurchaseDelegateId;}
            set {
                // Assigning the current value does nothing: no events, no propagation, no state
                // change.
                if (_entityData.PurchaseDelegateId != value)
                {
                    SendPropertyChanging();
                    this._entityData.PurchaseDelegateId = value;
                    // Keeps children pointing at this delegate: changing the id from 3 to 7 sets
                    // DelegateId to 7 on every invoice, supplier delegate and notice already in
                    // the lists.
                    foreach (PU_PurchaseInvoice obj in _entityData.PU_PurchaseInvoiceList)
                    {
                        obj.DelegateId = _entityData.PurchaseDelegateId;
                    }
                    foreach (PU_SupplierDelegate obj in _entityData.PU_SupplierDelegateList)
                    {
                        obj.DelegateId = _entityData.PurchaseDelegateId;
                    }
                    foreach (PU_SupplierNotice obj in _entityData.PU_SupplierNoticeList)
                    {
                        obj.DelegateId = _entityData.PurchaseDelegateId;
                    }
                    this.SendPropertyChanged("PurchaseDelegateId");
                    // Only Unchanged moves to Modified; any other state is left as it is.
                    if (this._entityState == EntityState.Unchanged)
                            this._entityState = EntityState.Modified;
                }}
        }

        public Int32 CompanyId
        {
            get {return _entityData.CompanyId;}
            set {
                if (_entityData.CompanyId != value)
                {
                    SendPropertyChanging();
                    this._entityData.CompanyId = value;
                    this.SendPropertyChanged("CompanyId");
                    if (this._entityState == EntityState.Unchanged)
                            this._entityState = EntityState.Modified;
                }}
        }

        /// <summary>
        /// Allows lengths 0 to 50 inclusive. This is metadata only and has an effect only when
        /// Enterprise Library validation is run on the object.
        /// </summary>
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
        public String EmployeeId 
        {
            get {return _entityData.EmployeeId;}
            set {
                if (_entityData.EmployeeId != value)
                {
                    SendPropertyChanging();
                    this._entityData.EmployeeId = value;
                    // The cached employee was loaded for the old key, so it is dropped; reads
                    // return null until an employee is assigned again.
                    if (_entityData.HR_Employee != null)
                        _entityData.HR_Employee = null;

                    this.SendPropertyChanged("EmployeeId");
                    if (this._entityState == EntityState.Unchanged)
                            this._entityState = EntityState.Modified;
                }}
        }
		/// <summary>
		/// Related HR_Employee entity.
        /// EmployeeId -> EmployeeId
		/// CompanyId -> CompanyId
		/// </summary>
		public HR_Employee HR_Employee
		{
			get {
				return _entityData.HR_Employee;
			}
			set {
				// Assigning null clears the reference but leaves EmployeeId and CompanyId
				// unchanged.
				if (_entityData.HR_Employee != value)
				{
					SendPropertyChanging();
					this._entityData.HR_Employee = value;
					this.SendPropertyChanged("HR_Employee");
					// The employee key is the pair EmployeeId and CompanyId, so both are copied.
					// If EmployeeId changes, its setter clears the employee, which is then stored again.
					if (value != null)
					{
						this.EmployeeId= value.EmployeeId;
						this.CompanyId= value.CompanyId;
						this._entityData.HR_Employee = value;
					}
				}
			}
        }
		/// <summary>
		/// Contains 0 or more PU_PurchaseInvoice entities.
        /// PurchaseDelegateId -> DelegateId
		/// </summary>
		public List<PU_PurchaseInvoice> PU_PurchaseInvoiceList
		{
			get {
				// The underlying getter creates the list on first read, so callers can add to it
				// directly.
				return _entityData.PU_PurchaseInvoiceList;
			}
			set {
				// Replacing a list raises no notification, leaves the state as is and does not set
				// DelegateId on the new children.
				_entityData.PU_PurchaseInvoiceList = value;
			}
        }
		/// <summary>
		/// Contains 0 or more PU_SupplierDelegate entities.
        /// PurchaseDelegateId -> DelegateId
		/// </summary>
		public List<PU_SupplierDelegate> PU_SupplierDelegateList
		{
			get {
				return _entityData.PU_SupplierDelegateList;
			}
			set {
				_entityData.PU_SupplierDelegateList = value;
			}
		}
		/// <summary>
		/// Contains 0 or more PU_SupplierNotice entities.
        /// PurchaseDelegateId -> DelegateId
		/// </summary>
		public List<PU_SupplierNotice> PU_SupplierNoticeList
		{
			get {
				return _entityData.PU_SupplierNoticeList;
			}
			set {
				_entityData.PU_SupplierNoticeList = value;
			}
		}

        /// <summary>
        /// Returns the live snapshot, not a copy; changing its fields changes what the comparison
        /// methods measure against.
        /// </summary>
        public PU_PurchaseDelegateEntityData OriginalData
        {
            get {return _originalData;}
        }

        public PU_PurchaseDelegate Copy()
        {
            // The parameterless constructor's blank data instances are replaced right away. Each
            // data instance is copied, so scalars are independent, while the employee and the
            // lists stay shared with the source.
            PU_PurchaseDelegate obj = new PU_PurchaseDelegate();

            obj._entityData = this._entityData.Copy();
            obj._originalData = this._originalData.Copy();
            obj._entityState = this._entityState;
            obj._suspendEntityEvents = this._suspendEntityEvents;
            obj._tag = this._tag;

            return obj;
        }

        public Object Clone()
        {
            return this.Copy();
        }

        public override void AcceptChanges()
        {
            // The snapshot takes copied scalars but the same list objects as the current data.
            this._originalData = this._entityData.Copy();
            this._entityState = EntityState.Unchanged;
        }

        public override void CancelChanges()
        {
            // Restores the scalars and the employee reference without raising notifications. List
            // contents are not rolled back, because the snapshot holds the same list objects.
            this._entityData = this._originalData.Copy();
            this._entityState = EntityState.Unchanged;
        }

        public override bool HasDataChanged()
        {
            // Only the three scalars are compared; the employee and the lists are ignored. The ||
            // chain stops at the first difference.
            bool changed = false;
            changed = changed || this._entityData.PurchaseDelegateId != this._originalData.PurchaseDelegateId;
            changed = changed || this._entityData.CompanyId != this._originalData.CompanyId;
            changed = changed || this._entityData.EmployeeId != this._originalData.EmployeeId;
            return changed;
        }

        public override Collection<string> ChangedProperties()
        {
            // Names are added in a fixed order: id, company, employee key.
            Collection<string> propChanged = new Collection<string>();
            if (this._entityData.PurchaseDelegateId != this._originalData.PurchaseDelegateId)
            {
                propChanged.Add("PurchaseDelegateId");
            }
            if (this._entityData.CompanyId != this._originalData.CompanyId)
            {
                propChanged.Add("CompanyId");
            }
            if (this._entityData.EmployeeId != this._originalData.EmployeeId)
            {
                propChanged.Add("EmployeeId");
            }
            return propChanged;
        }

        public bool Equals(PU_PurchaseDelegate obj)
        {
            // Compares current values on the three scalars, and obj must not be null. This
            // overload takes the entity type, so calls made through object use the base Equals
            // instead.
            if (obj.PurchaseDelegateId != this.PurchaseDelegateId) return false;
            if (obj.CompanyId != this.CompanyId) return false;
            if (obj.EmployeeId != this.EmployeeId) return false;
            return true;
        }

        public bool EqualOriginal(PU_PurchaseDelegate obj)
        {
            // Compares obj's current values with this entity's snapshot, not with its current
            // values.
            if (obj.PurchaseDelegateId != this._originalData.PurchaseDelegateId) return false;
            if (obj.CompanyId != this._originalData.CompanyId) return false;
            if (obj.EmployeeId != this._originalData.EmployeeId) return false;
            return true;
        }

        public override string ToString()
        {
            // Uses the current data's text, so the snapshot never appears in the output.
            return _entityData.ToString();
        }
    }
}
