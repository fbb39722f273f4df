/*
 * Holds one PaymentType record as two snapshots of the nested PaymentTypeEntityData: the current
 * values and a baseline. It tracks edits between them. Property setters write to the current
 * snapshot and call SendPropertyChanging and SendPropertyChanged around the write. The id setter
 * also pushes a new id down to every loaded child in four related lists, and the setters move the
 * inherited state from Unchanged to Changed. AcceptChanges and CancelChanges copy one snapshot
 * over the other, while HasDataChanged, ChangedProperties and EqualOriginal compare current values
 * with the baseline. Only the three scalar fields take part in change tracking and comparison; the
 * child lists are carried along but never compared.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections.ObjectModel;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

using Dawliasoft.Sculpture.DAAB.Entities;

namespace Quamelor.Entities
{
    /// <summary>
    /// Represents a row of the 'PaymentType' table.
    /// </summary>
    public class PaymentType : EntityBase, ICloneable
    {
        #region Constructors and factory methods

        /// <summary>
        /// Starts with both snapshots empty (id 0, names null), so a fresh instance reports no
        /// changes until a setter runs.
        /// </summary>
        public PaymentType()
        {
            this._entityData = new PaymentTypeEntityData();
            this._originalData = new PaymentTypeEntityData();
        }

        /// <summary>
        /// Fills only the current snapshot and bypasses the setters, so no change calls are made,
        /// the state is untouched and no child list is updated. The baseline stays at 0 and null,
        /// so new PaymentType(4, "a", "b") at once reports HasDataChanged as true and all three
        /// names from ChangedProperties until AcceptChanges is called.
        /// </summary>
        public PaymentType(int paymentTypeId, string paymentTypeNameAr, string paymentTypeNameEn) {
            this._entityData = new PaymentTypeEntityData();
            this._originalData = new PaymentTypeEntityData();

            this._entityData.PaymentTypeId = paymentTypeId;
            this._entityData.PaymentTypeNameAr = paymentTypeNameAr;
            this._entityData.PaymentTypeNameEn = paymentTypeNameEn;
        }

        #endregion

        #region Factory methods
        /// <summary>
        /// Gives the same result as the three-argument constructor: values go straight into the
        /// current snapshot and the baseline stays empty, so all three fields count as changed
        /// until AcceptChanges.
        /// </summary>
        public static PaymentType CreatePaymentType(int paymentTypeId, string paymentTypeNameAr, string paymentTypeNameEn) {
            PaymentType newObj = new PaymentType();

            newObj._entityData.PaymentTypeId = paymentTypeId;
            newObj._entityData.PaymentTypeNameAr = paymentTypeNameAr;
            newObj._entityData.PaymentTypeNameEn = paymentTypeNameEn;
            return newObj;
        }
        #endregion
        
        #region Public Properties
        public int PaymentTypeId
        {
            get
            {
        		return this._entityData.PaymentTypeId;
            }
            set
            {
                // Assigning the value already held does nothing: no change calls, no cascade and
                // no state change.
                if (this._entityData.PaymentTypeId != value)
                {
                    this.SendPropertyChanging();
                    this._entityData.PaymentTypeId = value;

                    // Keeps the foreign key of each loaded child in step with the new id by
                    // setting the child's own property, which runs that child's setter. Reading a
                    // list through the data object creates an empty list if none was loaded, so
                    // the loop then runs zero times.
                    foreach (PU_PurchaseInvoice obj in this._entityData.PU_PurchaseInvoiceList)
                    {
                        obj.PaymentTypeId = this._entityData.PaymentTypeId;
                    }
                    foreach (Receipt obj in this._entityData.ReceiptList)
                    {
                        obj.PaymentTypeId = this._entityData.PaymentTypeId;
                    }
                    foreach (SA_SalesInvoice obj in this._entityData.SA_SalesInvoiceList)
                    {
                        obj.PaymenTypeId = this._entityData.PaymentTypeId;
                    }
                    foreach (Payment obj in this._entityData.PaymentList)
                    {
                        obj.PaymentTypeId = this._entityData.PaymentTypeId;
                    }
                    
                    this.SendPropertyChanged("PaymentTypeId");
                    
                    // Only Unchanged is moved to Changed; any other state held by the base class
                    // is left as it is.
                    if (this._entityState == EntityState.Unchanged)
                    {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }
        /// <summary>
        /// The validator bounds run from 0 to Int32.MaxValue inclusive, so no string is rejected
        /// for its length.
        /// </summary>
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 2147483647.")]
        public string PaymentTypeNameAr
        {
            get
            {
        		return this._entityData.PaymentTypeNameAr;
            }
            set
            {
                // Strings are compared by value, so null and an empty string count as different,
                // and setting one over the other marks a change.
                if (this._entityData.PaymentTypeNameAr != value)
                {
                    this.SendPropertyChanging();
                    this._entityData.PaymentTypeNameAr = value;

                    this.SendPropertyChanged("PaymentTypeNameAr");
                    
                    if (this._entityState == EntityState.Unchanged)
                    {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 2147483647.")]
        public string PaymentTypeNameEn
        {
            get
            {
        		return this._entityData.PaymentTypeNameEn;
            }
            set
            {
                if (this._entityData.PaymentTypeNameEn != value)
                {
                    this.SendPropertyChanging();
                    this._entityData.PaymentTypeNameEn = value;

                    this.SendPropertyChanged("PaymentTypeNameEn");
                    
                    if (this._entityState == EntityState.Unchanged)
                    {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }
        
        /// <summary>
        /// Exposes the data object's list itself. Assigning it makes no change calls and leaves the
        /// state alone, and list contents play no part in HasDataChanged, ChangedProperties or
        /// Equals.
        /// </summary>
        public List<PU_PurchaseInvoice> PU_PurchaseInvoiceList
        {
            get
            {
                return this._entityData.PU_PurchaseInvoiceList;
            }
            
            set
            {
                this._entityData.PU_PurchaseInvoiceList = value;
            }
        }
        
        public List<Receipt> ReceiptList
        {
            get
            {
                return this._entityData.ReceiptList;
            }
            
            set
            {
                this._entityData.ReceiptList = value;
            }
        }
        
        public List<SA_SalesInvoice> SA_SalesInvoiceList
        {
            get
            {
                return this._entityData.SA_SalesInvoiceList;
            }
            
            set
            {
                this._entityData.SA_SalesInvoiceList = value;
            }
        }
        
        public List<Payment> PaymentList
        {
            get
            {
                return this._entityData.PaymentList;
            }
            
            set
            {
                this._entityData.PaymentList = value;
            }
        }

        #endregion

        #region Data Structure

    /// <summary>
    /// Plain field holder used for both snapshots of a PaymentType; its list getters add the only
    /// logic.
    /// </summary>
    [Serializable]
    public class PaymentTypeEntityData : ICloneable
    {
        public int PaymentTypeId;
        public string PaymentTypeNameAr;
        public string PaymentTypeNameEn;
        /// <summary>
        /// Backing fields for the child lists; they stay null until a getter or setter touches
        /// them.
        /// </summary>
        private List<PU_PurchaseInvoice> _pU_PurchaseInvoiceList;
        private List<Receipt> _receiptList;
        private List<SA_SalesInvoice> _sA_SalesInvoiceList;
        private List<Payment> _paymentList;

        public List<PU_PurchaseInvoice> PU_PurchaseInvoiceList
        {
            get
            {
                // Because the list is created here on demand, the getter never returns null, even
                // after the setter was given null.
                if (this._pU_PurchaseInvoiceList == null)
                {
                    this._pU_PurchaseInvoiceList = new List<PU_PurchaseInvoice>();
                }
                
                return this._pU_PurchaseInvoiceList;
            }
            
            set
            {
                this._pU_PurchaseInvoiceList = value;
            }
        }

        public List<Receipt> ReceiptList
        {
            get
            {
                if (this._receiptList == null)
                {
                    this._receiptList = new List<Receipt>();
                }
                
                return this._receiptList;
            }
            
            set
            {
                this._receiptList = value;
            }
        }

        public List<SA_SalesInvoice> SA_SalesInvoiceList
        {
            get
            {
                if (this._sA_SalesInvoiceList == null)
                {
                    this._sA_SalesInvoiceList = new List<SA_SalesInvoice>();
                }
                
                return this._sA_SalesInvoiceList;
            }
            
            set
            {
                this._sA_SalesInvoiceList = value;
            }
        }

        public List<Payment> PaymentList
        {
            get
            {
                if (this._paymentList == null)
                {
                    this._paymentList = new List<Payment>();
                }
                
                return this._paymentList;
            }
            
            set
            {
                this._paymentList = value;
            }
        }

        /// <summary>
        /// Scalars are copied by value, but each list is assigned by reference, so the copy and the
        /// source hold the same list objects. Reading through the getters also creates any null
        /// list in the source first. Changes to list contents therefore show in both data objects.
        /// </summary>
        public PaymentTypeEntityData Copy()
        {
            PaymentTypeEntityData copy = new PaymentTypeEntityData();
            
            copy.PaymentTypeId = this.PaymentTypeId;
            copy.PaymentTypeNameAr = this.PaymentTypeNameAr;
            copy.PaymentTypeNameEn = this.PaymentTypeNameEn;
            copy.PU_PurchaseInvoiceList = this.PU_PurchaseInvoiceList;
            copy.ReceiptList = this.ReceiptList;
            copy.SA_SalesInvoiceList = this.SA_SalesInvoiceList;
            copy.PaymentList = this.PaymentList;
            
            return copy;
        }

        #region Implementation of ICloneable

        /// <summary>
        /// Returns the same result as Copy, typed as object for ICloneable.
        /// </summary>
        public object Clone()
        {
            return this.Copy(); // Calls the typesafe version
        }
        #endregion
        
        /// <summary>
        /// Writes one tag-wrapped line per scalar, each ending in Environment.NewLine. The id is
        /// always written; a name is written only when it is non-null, and lists are left out. With
        /// id 3, PaymentTypeNameAr null and PaymentTypeNameEn "Cash", the result is
        /// &lt;PaymentTypeId&gt;3&lt;/PaymentTypeId&gt; followed by
        /// &lt;PaymentTypeNameEn&gt;Cash&lt;/PaymentTypeNameEn&gt;.
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendFormat("<PaymentTypeId>{0}</PaymentTypeId>{1}", this.PaymentTypeId.ToString(), System.Environment.NewLine);
            if (this.PaymentTypeNameAr != null)
            {
                builder.AppendFormat("<PaymentTypeNameAr>{0}</PaymentTypeNameAr>{1}", this.PaymentTypeNameAr.ToString(), System.Environment.NewLine);
            }
            if (this.PaymentTypeNameEn != null)
            {
                builder.AppendFormat("<PaymentTypeNameEn>{0}</PaymentTypeNameEn>{1}", this.PaymentTypeNameEn.ToString(), System.Environment.NewLine);
            }
            return builder.ToString();
        }
    }
        #endregion

        /// <summary>
        /// Current values; every property reads and writes here.
        /// </summary>
        private PaymentTypeEntityData _entityData;
        /// <summary>
        /// Baseline that change tracking compares against. AcceptChanges and the entity's Copy
        /// replace it.
        /// </summary>
        private PaymentTypeEntityData _originalData;


        /// <summary>
        /// Returns the baseline object itself, not a copy, so writing to its fields changes what
        /// HasDataChanged and EqualOriginal compare with.
        /// </summary>
        public PaymentTypeEntityData OriginalData
        {
            get
            {
                return this._originalData;
            }
        }
        
        
        /// <summary>
        /// Builds a new entity with its own copies of both snapshots, plus the inherited state, the
        /// _suspendEntityEvents flag and the tag. The snapshots still share child lists with the
        /// source, as the data Copy does, and the tag object is shared by reference.
        /// </summary>
        public PaymentType Copy()
        {
            PaymentType copy = new PaymentType();
            copy._entityData = this._entityData.Copy();
            copy._originalData = this._originalData.Copy();
            copy._entityState = this._entityState;
            copy._suspendEntityEvents = this._suspendEntityEvents;
            copy._tag = this._tag;
            
            return copy;
        }
        
        #region Implementation of ICloneable
        
        public object Clone()
        {
            return this.Copy(); // Calls the typesafe version
        }
        #endregion
        
        #region Save Methods
        
        /// <summary>
        /// Makes a copy of the current values the new baseline, so later edits do not reach it, and
        /// marks the entity Unchanged.
        /// </summary>
        public override void AcceptChanges()
        {
            this._originalData = this._entityData.Copy();
            this._entityState = EntityState.Unchanged;
        }
        
        /// <summary>
        /// Restores the scalars from a copy of the baseline and marks the entity Unchanged, without
        /// calling SendPropertyChanging or SendPropertyChanged. Child ids already pushed by the
        /// PaymentTypeId setter keep their new value. The current lists are replaced by the
        /// baseline's lists: these are the same lists after an AcceptChanges, but the baseline's
        /// own lists, first empty, on an entity never accepted.
        /// </summary>
        public override void CancelChanges()
        {
            this._entityData = this._originalData.Copy();
            this._entityState = EntityState.Unchanged;
        }

        /// <summary>
        /// Stops comparing once one of the three scalars differs from the baseline; list contents
        /// and entity state are not consulted.
        /// </summary>
        public override bool HasDataChanged()
        {
            bool hasChanged = false;

            hasChanged = hasChanged || (this._entityData.PaymentTypeId != this._originalData.PaymentTypeId);
            hasChanged = hasChanged || (this._entityData.PaymentTypeNameAr != this._originalData.PaymentTypeNameAr);
            hasChanged = hasChanged || (this._entityData.PaymentTypeNameEn != this._originalData.PaymentTypeNameEn);
            

            return hasChanged;
        }
        
        /// <summary>
        /// ChangedProperties() returns the names of the properties that have been modified since the
        /// entity has been created or the last time the AcceptChanges() method has been called.
        /// </summary>
        public override Collection<string> ChangedProperties() {
            // Names are added in declaration order, so a changed id and English name give
            // PaymentTypeId then PaymentTypeNameEn. An empty collection means all scalars match
            // the baseline.
            Collection<string> list = new Collection<string>();
            
            if (this._entityData.PaymentTypeId != this._originalData.PaymentTypeId) {
                list.Add("PaymentTypeId");
            }
            if (this._entityData.PaymentTypeNameAr != this._originalData.PaymentTypeNameAr) {
                list.Add("PaymentTypeNameAr");
            }
            if (this._entityData.PaymentTypeNameEn != this._originalData.PaymentTypeNameEn) {
                list.Add("PaymentTypeNameEn");
            }
            
            return list;
        }
        
        /// <summary>
        /// An overload, not an override of object.Equals. Compares the current values of both
        /// entities, and a null argument throws NullReferenceException at the first property read.
        /// </summary>
        public bool Equals(PaymentType obj)
        {
            if (obj.PaymentTypeId != this.PaymentTypeId)
            {
                return false;
            }
            if (obj.PaymentTypeNameAr != this.PaymentTypeNameAr)
            {
                return false;
            }
            if (obj.PaymentTypeNameEn != this.PaymentTypeNameEn)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Compares the argument's current values with this entity's baseline, not with its current
        /// values.
        /// </summary>
        public bool EqualOriginal(PaymentType obj)
        {
            if (obj.PaymentTypeId != this._originalData.PaymentTypeId)
            {
                return false;
            }
            if (obj.PaymentTypeNameAr != this._originalData.PaymentTypeNameAr)
            {
                return false;
            }
            if (obj.PaymentTypeNameEn != this._originalData.PaymentTypeNameEn)
            {
                return false;
            }

            return true;
        }
        #endregion
        
        /// <summary>
        /// Returns the object data of the entity as a string.
        /// </summary>
        /// <returns>The object data of the entity as a string.</returns>
        public override string ToString()
        {
            // Delegates to the current snapshot, so baseline values never appear in the output.
            return this._entityData.ToString();
        }
    }
}
