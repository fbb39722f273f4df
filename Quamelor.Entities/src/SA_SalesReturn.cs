/*
 * SA_SalesReturn keeps the current values of six scalar fields and two related object references
 * in `_entityData`, and a snapshot of them in `_originalData`. Each property setter writes into
 * `_entityData` between `SendPropertyChanging` and `SendPropertyChanged`. A setter that changes a
 * value moves `_entityState` from Original to Changed. An id setter also drops the cached related
 * object once the id no longer matches. `AcceptChanges` copies current values into the snapshot
 * and `CancelChanges` copies the snapshot back, while `HasDataChanged`, `ChangedProperties` and
 * `EqualOriginal` compare against that snapshot on the scalar fields only.
 */
namespace Quamelor.Entities
{
    using System;
    using System.Collections.ObjectModel;
    using System.Data;
    using System.Data.Common;
    using System.Text;
    using Dawliasoft.Sculpture.DAAB.Entities;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Quamelor.Entities;
    
    public class SA_SalesReturn : EntityBase, ICloneable
    {
        #region Base Class Overrides
        #region Constructors
        /// <summary>
        /// Both holders start at default values (zero ids, `DateTime.MinValue`, null references),
        /// so `HasDataChanged` reports false until a setter or `AcceptChanges` makes them differ.
        /// </summary>
        public SA_SalesReturn()
        {
            _entityData = new SA_SalesReturnEntityData();
            _originalData = new SA_SalesReturnEntityData();
        }
        
        /// <summary>
        /// Only `_entityData` is filled, and the fields are written directly, so no change events
        /// are raised and the state is left alone. `_originalData` stays at defaults, so
        /// `HasDataChanged` is true at once; for example, salesReturnId 5 against an original of 0
        /// counts as changed until `AcceptChanges` runs.
        /// </summary>
        public SA_SalesReturn(int salesReturnId, int companyId, DateTime invoiceDate, int invoiceSerial, int salesInvoiceId, int salesInvoiceSerial)
        {
            _entityData = new SA_SalesReturnEntityData();
            _originalData = new SA_SalesReturnEntityData();
            this._entityData.SalesReturnId = salesReturnId;
            this._entityData.CompanyId = companyId;
            this._entityData.InvoiceDate = invoiceDate;
            this._entityData.InvoiceSerial = invoiceSerial;
            this._entityData.SalesInvoiceId = salesInvoiceId;
            this._entityData.SalesInvoiceSerial = salesInvoiceSerial;
        }
        
        /// <summary>
        /// Builds the entity the same way as the six-argument constructor, by writing the fields
        /// directly. The snapshot is left at defaults here too, so callers loading stored rows
        /// would need `AcceptChanges` to make the entity read as unchanged.
        /// </summary>
        public static SA_SalesReturn CreateSA_SalesReturn(int salesReturnId, int companyId, DateTime invoiceDate, int invoiceSerial, int salesInvoiceId, int salesInvoiceSerial)
        {
            SA_SalesReturn entity = new SA_SalesReturn();
            entity._entityData.SalesReturnId = salesReturnId;
            entity._entityData.CompanyId = companyId;
            entity._entityData.InvoiceDate = invoiceDate;
            entity._entityData.InvoiceSerial = invoiceSerial;
            entity._entityData.SalesInvoiceId = salesInvoiceId;
            entity._entityData.SalesInvoiceSerial = salesInvoiceSerial;
            return entity;
        }
        #endregion
        
        #region Public Properties
        #region SalesReturnId
        public int SalesReturnId
        {
            get { return _entityData.SalesReturnId; }
            set
            {
                // Assigning the value already held raises no events and leaves the state as it is.
                if ((this._entityData.SalesReturnId != value))
                {
                    this.SendPropertyChanging();
                    this._entityData.SalesReturnId = value;
                    this.SendPropertyChanged("SalesReturnId");
                    // Only Original moves to Changed; any other state is kept, so a later
                    // `AcceptChanges` is what returns the entity to Original.
                    if ((this._entityState == EntityState.Original))
                    {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }
        #endregion
        
        #region CompanyId
        public int CompanyId
        {
            get { return _entityData.CompanyId; }
            set
            {
                if ((this._entityData.CompanyId != value))
                {
                    this.SendPropertyChanging();
                    this._entityData.CompanyId = value;
                    // The cached `Company` is dropped because it would no longer match the new id.
                    // No `SendPropertyChanged` for `Company` is raised for this clearing, only the
                    // one for `CompanyId`.
                    if ((this._entityData.Company != null))
                    {
                        this._entityData.Company = null;
                    }
                    this.SendPropertyChanged("CompanyId");
                    if ((this._entityState == EntityState.Original))
                    {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }
        #endregion
        
        #region InvoiceDate
        public DateTime InvoiceDate
        {
            get { return _entityData.InvoiceDate; }
            set
            {
                // `DateTime` inequality compares ticks only, so two values with the same ticks but
                // a different `Kind` count as equal and raise no events.
                if ((this._entityData.InvoiceDate != value))
                {
                    this.SendPropertyChanging();
                    this._entityData.InvoiceDate = value;
                    this.SendPropertyChanged("InvoiceDate");
                    if ((this._entityState == EntityState.Original))
                    {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }
        #endregion
        
        #region InvoiceSerial
        public int InvoiceSerial
        {
            get { return _entityData.InvoiceSerial; }
            set
            {
                if ((this._entityData.InvoiceSerial != value))
                {
                    this.SendPropertyChanging();
                    this._entityData.InvoiceSerial = value;
                    this.SendPropertyChanged("InvoiceSerial");
                    if ((this._entityState == EntityState.Original))
                    {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }
        #endregion
        
        #region SalesInvoiceId
        public int SalesInvoiceId
        {
            get { return _entityData.SalesInvoiceId; }
            set
            {
                if ((this._entityData.SalesInvoiceId != value))
                {
                    this.SendPropertyChanging();
                    this._entityData.SalesInvoiceId = value;
                    // Same rule as `CompanyId`: an invoice reference whose id no longer matches is
                    // cleared, and only the `SalesInvoiceId` change is announced.
                    if ((this._entityData.SA_SalesInvoice != null))
                    {
                        this._entityData.SA_SalesInvoice = null;
                    }
                    this.SendPropertyChanged("SalesInvoiceId");
                    if ((this._entityState == EntityState.Original))
                    {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }
        #endregion
        
        #region SalesInvoiceSerial
        public int SalesInvoiceSerial
        {
            get { return _entityData.SalesInvoiceSerial; }
            set
            {
                if ((this._entityData.SalesInvoiceSerial != value))
                {
                    this.SendPropertyChanging();
                    this._entityData.SalesInvoiceSerial = value;
                    this.SendPropertyChanged("SalesInvoiceSerial");
                    if ((this._entityState == EntityState.Original))
                    {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }
        #endregion
        
        #region Company
        public Company Company
        {
            get { return _entityData.Company; }
            set
            {
                if ((this._entityData.Company != value))
                {
                    this.SendPropertyChanging();
                    // Storing the reference alone does not touch `_entityState`; the entity
                    // becomes Changed only through the `CompanyId` setter below. For example, with
                    // `CompanyId` 3, assigning a company whose `CompanyId` is 3 leaves the state
                    // as it was.
                    this._entityData.Company = value;
                    this.SendPropertyChanged("Company");
                    if ((value != null))
                    {
                        // Assigning the id after the reference keeps the two in step; when the
                        // new id differs, the CompanyId setter clears the reference, so it is
                        // stored again after. Assigning null leaves CompanyId as it was.
                        this.CompanyId = value.CompanyId;
                        this._entityData.Company = value;
                    }
                }
            }
        }
        #endregion
        #region SA_SalesInvoice
        public SA_SalesInvoice SA_SalesInvoice
        {
            get { return _entityData.SA_SalesInvoice; }
            set
            {
                if ((this._entityData.SA_SalesInvoice != value))
                {
                    this.SendPropertyChanging();
                    // `HasDataChanged` and `ChangedProperties` ignore this reference, so replacing
                    // it with an invoice of the same id is not reported as a change.
                    this._entityData.SA_SalesInvoice = value;
                    this.SendPropertyChanged("SA_SalesInvoice");
                    if ((value != null))
                    {
                        // Same pattern as Company: the SalesInvoiceId setter clears the reference
                        // whenever the id changes, and marks the entity Changed; it is stored again after.
                        this.SalesInvoiceId = value.SalesInvoiceId;
                        this._entityData.SA_SalesInvoice = value;
                    }
                }
            }
        }
        #endregion
        #endregion
        
        /// <summary>
        /// Returns the snapshot object itself rather than a copy. Writing to its fields changes
        /// what `HasDataChanged`, `ChangedProperties`, `EqualOriginal` and `CancelChanges` work
        /// against.
        /// </summary>
        public SA_SalesReturnEntityData OriginalData
        {
            get { return this._originalData; }
        }
        
        #region Clone methods
        /// <summary>
        /// The two data holders are duplicated through `SA_SalesReturnEntityData.Copy`, so scalar
        /// edits on the copy do not reach this entity. The `Company` and `SA_SalesInvoice` objects
        /// are shared between both. The holders made by the constructor call are replaced at once,
        /// and state, event suspension and tag are carried over unchanged.
        /// </summary>
        public SA_SalesReturn Copy()
        {
            SA_SalesReturn copy = new SA_SalesReturn();
            copy._entityData = this._entityData.Copy();
            copy._originalData = this._originalData.Copy();
            copy._entityState = this._entityState;
            copy._suspendEntityEvents = this._suspendEntityEvents;
            copy._tag = this._tag;
            return copy;
        }
        
        /// <summary>
        /// Create a copy of this object.
        /// </summary>
        /// <returns>A new copy of this object.</returns>
        public object Clone()
        {
            return this.Copy();
        }
        #endregion
        
        #region Overridden EntityBase methods
        /// <summary>
        /// The snapshot is taken as a copy so later edits to `_entityData` do not alter it. No
        /// change notifications are raised.
        /// </summary>
        public override void AcceptChanges()
        {
            this._originalData = this._entityData.Copy();
            this._entityState = EntityState.Original;
        }
        
        /// <summary>
        /// Current values, including both references as they stood at the last `AcceptChanges`, are
        /// replaced from a copy of the snapshot, so the two holders stay separate. No property
        /// change events are raised, so listeners are not told that the values reverted.
        /// </summary>
        public override void CancelChanges()
        {
            this._entityData = this._originalData.Copy();
            this._entityState = EntityState.Original;
        }
        
        /// <summary>
        /// Compares only the six scalar fields and does not read `_entityState`. A value changed
        /// and then set back gives false while the state stays Changed; for example,
        /// `InvoiceSerial` going 10 to 11 and back to 10.
        /// </summary>
        public override bool HasDataChanged()
        {
            bool changed = false;
            changed = (changed || (this._entityData.SalesReturnId != this._originalData.SalesReturnId));
            changed = (changed || (this._entityData.CompanyId != this._originalData.CompanyId));
            changed = (changed || (this._entityData.InvoiceDate != this._originalData.InvoiceDate));
            changed = (changed || (this._entityData.InvoiceSerial != this._originalData.InvoiceSerial));
            changed = (changed || (this._entityData.SalesInvoiceId != this._originalData.SalesInvoiceId));
            changed = (changed || (this._entityData.SalesInvoiceSerial != this._originalData.SalesInvoiceSerial));
            return changed;
        }
        
        /// <summary>
        /// Names are added in a fixed order matching the properties; an unchanged entity yields an
        /// empty collection, never null. References are not compared.
        /// </summary>
        public override Collection<string> ChangedProperties()
        {
            Collection<string> changedProperties = new Collection<string>();
            if ((this._entityData.SalesReturnId != this._originalData.SalesReturnId))
            {
                changedProperties.Add("SalesReturnId");
            }
            if ((this._entityData.CompanyId != this._originalData.CompanyId))
            {
                changedProperties.Add("CompanyId");
            }
            if ((this._entityData.InvoiceDate != this._originalData.InvoiceDate))
            {
                changedProperties.Add("InvoiceDate");
            }
            if ((this._entityData.InvoiceSerial != this._originalData.InvoiceSerial))
            {
                changedProperties.Add("InvoiceSerial");
            }
            if ((this._entityData.SalesInvoiceId != this._originalData.SalesInvoiceId))
            {
                changedProperties.Add("SalesInvoiceId");
            }
            if ((this._entityData.SalesInvoiceSerial != this._originalData.SalesInvoiceSerial))
            {
                changedProperties.Add("SalesInvoiceSerial");
            }
            return changedProperties;
        }
        
        #region SA_SalesReturnEntityData
        /// <summary>
        /// Plain holder with public scalar fields. The entity keeps two instances of it, one for
        /// current values and one for the snapshot, and swaps copies between them.
        /// </summary>
        public class SA_SalesReturnEntityData : ICloneable
        {
            public int SalesReturnId;
            public int CompanyId;
            public DateTime InvoiceDate;
            public int InvoiceSerial;
            public int SalesInvoiceId;
            public int SalesInvoiceSerial;
            #region Member Fields
            private Company _company;
            private SA_SalesInvoice _sA_SalesInvoice;
            #endregion
            
            #region Public Properties
            public Company Company
            {
                get { return this._company; }
                set { this._company = value; }
            }
            public SA_SalesInvoice SA_SalesInvoice
            {
                get { return this._sA_SalesInvoice; }
                set { this._sA_SalesInvoice = value; }
            }
            #endregion
            
            /// <summary>
            /// Copies scalars by value but assigns the `Company` and `SA_SalesInvoice` references,
            /// so both holders point at the same related objects.
            /// </summary>
            public SA_SalesReturnEntityData Copy()
            {
                SA_SalesReturnEntityData copy = new SA_SalesReturnEntityData();
                copy.SalesReturnId = this.SalesReturnId;
                copy.CompanyId = this.CompanyId;
                copy.InvoiceDate = this.InvoiceDate;
                copy.InvoiceSerial = this.InvoiceSerial;
                copy.SalesInvoiceId = this.SalesInvoiceId;
                copy.SalesInvoiceSerial = this.SalesInvoiceSerial;
                copy.Company = this.Company;
                copy.SA_SalesInvoice = this.SA_SalesInvoice;
                return copy;
            }
            
            /// <summary>
            /// Create a copy of this object.
            /// </summary>
            /// <returns>A new copy of this object.</returns>
            public object Clone()
            {
                return this.Copy();
            }
            
            /// <summary>
            /// Writes one tag-wrapped line per scalar field, each ending in `Environment.NewLine`.
            /// Values are not escaped, and `InvoiceDate` uses `DateTime.ToString()` with the
            /// current culture, so the text can differ between machines. The references are left
            /// out.
            /// </summary>
            public override string ToString()
            {
                StringBuilder dataValues = new StringBuilder();
                dataValues.AppendFormat("<SalesReturnId>{0}</SalesReturnId>{1}", this.SalesReturnId.ToString(), System.Environment.NewLine);
                dataValues.AppendFormat("<CompanyId>{0}</CompanyId>{1}", this.CompanyId.ToString(), System.Environment.NewLine);
                dataValues.AppendFormat("<InvoiceDate>{0}</InvoiceDate>{1}", this.InvoiceDate.ToString(), System.Environment.NewLine);
                dataValues.AppendFormat("<InvoiceSerial>{0}</InvoiceSerial>{1}", this.InvoiceSerial.ToString(), System.Environment.NewLine);
                dataValues.AppendFormat("<SalesInvoiceId>{0}</SalesInvoiceId>{1}", this.SalesInvoiceId.ToString(), System.Environment.NewLine);
                dataValues.AppendFormat("<SalesInvoiceSerial>{0}</SalesInvoiceSerial>{1}", this.SalesInvoiceSerial.ToString(), System.Environment.NewLine);
                return dataValues.ToString();
            }
        }
        #endregion
        #endregion
        
        /// <summary>
        /// An overload taking `SA_SalesReturn`, not an override of `object.Equals`, so it is used
        /// only when the argument is typed as `SA_SalesReturn`. A null argument throws
        /// `NullReferenceException` at the first comparison. It stops at the first differing scalar
        /// field and ignores references and state.
        /// </summary>
        public bool Equals(SA_SalesReturn obj)
        {
            {
                if ((obj.SalesReturnId != this.SalesReturnId))
                {
                    return false;
                }
            }
            {
                if ((obj.CompanyId != this.CompanyId))
                {
                    return false;
                }
            }
            {
                if ((obj.InvoiceDate != this.InvoiceDate))
                {
                    return false;
                }
            }
            {
                if ((obj.InvoiceSerial != this.InvoiceSerial))
                {
                    return false;
                }
            }
            {
                if ((obj.SalesInvoiceId != this.SalesInvoiceId))
                {
                    return false;
                }
            }
            {
                if ((obj.SalesInvoiceSerial != this.SalesInvoiceSerial))
                {
                    return false;
                }
            }
            return true;
        }
        
        /// <summary>
        /// Compares the argument's current values against this entity's snapshot, not its current
        /// values. For example, passing the entity itself after changing `InvoiceSerial` returns
        /// false, and passing it right after `AcceptChanges` returns true. A null argument throws
        /// at the first comparison.
        /// </summary>
        public bool EqualOriginal(SA_SalesReturn obj)
        {
            {
                if ((obj.SalesReturnId != this._originalData.SalesReturnId))
                {
                    return false;
                }
            }
            {
                if ((obj.CompanyId != this._originalData.CompanyId))
                {
                    return false;
                }
            }
            {
                if ((obj.InvoiceDate != this._originalData.InvoiceDate))
                {
                    return false;
                }
            }
            {
                if ((obj.InvoiceSerial != this._originalData.InvoiceSerial))
                {
                    return false;
                }
            }
            {
                if ((obj.SalesInvoiceId != this._originalData.SalesInvoiceId))
                {
                    return false;
                }
            }
            {
                if ((obj.SalesInvoiceSerial != this._originalData.SalesInvoiceSerial))
                {
                    return false;
                }
            }
            return true;
        }
        #region Data Members
        #region _entityData
        /// <summary>
        /// Current values; every property getter and setter reads or writes this holder, and
        /// `CancelChanges` replaces it.
        /// </summary>
        private SA_SalesReturnEntityData _entityData;
        
        /// <summary>
        /// Snapshot from the last `AcceptChanges`, or defaults if it has not run; it is exposed
        /// through `OriginalData`.
        /// </summary>
        private SA_SalesReturnEntityData _originalData;
        #endregion
        #endregion
        
        #region ToString
        /// <summary>
        /// Shows only the current values, in the tag-per-line form of
        /// `SA_SalesReturnEntityData.ToString`; the snapshot is not included.
        /// </summary>
        public override string ToString()
        {
            return this._entityData.ToString();
        }
        #endregion
        #endregion
    }
}
