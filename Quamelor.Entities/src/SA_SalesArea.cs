/*
 * Holds one sales-area record as two snapshots of one nested data class: the live values that the
 * property setters edit, and an original copy that AcceptChanges refreshes and CancelChanges
 * restores from. Each scalar setter returns early on an equal value. Otherwise it calls
 * SendPropertyChanging, writes the field, calls SendPropertyChanged with the property name and
 * moves the inherited state from Unchanged to Changed. HasDataChanged, ChangedProperties and
 * EqualOriginal compare values against the original snapshot field by field, over the four scalar
 * fields only. A new CompanyId is pushed down to every customer in the list, and assigning a
 * Company pulls its id up.
 */
using System;
using System.Text;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Data;
using Dawliasoft.Sculpture.DAAB.Entities;

namespace Quamelor.Entities
{
    /// <summary>
    /// Change tracking depends on the two snapshots being separate objects. Both constructors
    /// create two fresh data instances, so edits to the live one never reach the original.
    /// </summary>
    public class SA_SalesArea : EntityBase, ICloneable
    {
        #region Entity Data
        
        /// <summary>
        /// Stores state for <see cref="SA_SalesArea"/> object.
        /// </summary>
        public class SA_SalesAreaEntityData : ICloneable
        {
            /// <summary>
            /// Public fields hold the scalar values. Writing them directly raises no events and
            /// leaves the state alone; only the outer entity's properties do that work.
            /// </summary>
            public Int32 CompanyId;
            public Int32 SalesAreaId;
            public String SalesAreaNameAr;
            public String SalesAreaNameEn;
            
            /// <summary>
            /// Related objects are held by reference only. Copy hands the same Company and the same
            /// customer list to the copy instead of duplicating them.
            /// </summary>
            private Company _company;
            
            private List<SA_Customer> _sA_CustomerList;

            public Company Company
            {
                get { return this._company; }
                set { this._company = value; }
            }
            public List<SA_Customer> SA_CustomerList
            {
                get
                {
                    // Because the list is created on first read, this getter never returns null,
                    // even after null is assigned through the setter. The CompanyId loop in the
                    // outer class iterates it without a null check.
                    if ((this._sA_CustomerList == null))
                    {
                        this._sA_CustomerList = new List<SA_Customer>();
                    }
                    return this._sA_CustomerList;
                }
                set { this._sA_CustomerList = value; }
            }
            /// <summary>
            /// This is a shallow copy. Value fields and strings are copied, but the copy shares the
            /// Company object and the very same customer list, so a customer added through either
            /// snapshot shows in both. Reading SA_CustomerList here also creates an empty list on
            /// the source if it had none.
            /// </summary>
            public SA_SalesAreaEntityData Copy()
            {
                SA_SalesAreaEntityData copy = new SA_SalesAreaEntityData();
                copy.CompanyId = this.CompanyId;
                copy.SalesAreaId = this.SalesAreaId;
                copy.SalesAreaNameAr = this.SalesAreaNameAr;
                copy.SalesAreaNameEn = this.SalesAreaNameEn;
                copy.Company = this.Company;
                copy.SA_CustomerList = this.SA_CustomerList;
                return copy;
            }
            
            #region ICloneable Members
            
            public object Clone()
            {
                return this.Copy();
            }
            #endregion
            
            /// <summary>
            /// Builds one tag per line and skips a name that is null. Example: CompanyId 3,
            /// SalesAreaId 7, SalesAreaNameEn North and SalesAreaNameAr null give three lines,
            /// CompanyId, SalesAreaId and SalesAreaNameEn.
            /// </summary>
            public override string ToString()
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("<CompanyId>{0}</CompanyId>{1}", this.CompanyId.ToString(), Environment.NewLine);
                sb.AppendFormat("<SalesAreaId>{0}</SalesAreaId>{1}", this.SalesAreaId.ToString(), Environment.NewLine);
                if ((this.SalesAreaNameAr != null))
                {
                    sb.AppendFormat("<SalesAreaNameAr>{0}</SalesAreaNameAr>{1}", this.SalesAreaNameAr.ToString(), Environment.NewLine);
                }
                if ((this.SalesAreaNameEn != null))
                {
                    sb.AppendFormat("<SalesAreaNameEn>{0}</SalesAreaNameEn>{1}", this.SalesAreaNameEn.ToString(), Environment.NewLine);
                }
                return sb.ToString();
            }
        }
        #endregion
        
        /// <summary>
        /// Live values, edited by the public properties and replaced as a whole by CancelChanges.
        /// </summary>
        private SA_SalesAreaEntityData _entityData;
        
        /// <summary>
        /// Baseline for change detection. A fresh entity holds zeros and nulls here, so new
        /// SA_SalesArea(1, 5, a, b) reports HasDataChanged as true until AcceptChanges is called.
        /// </summary>
        private SA_SalesAreaEntityData _originalData;
        
        #region Constructors
        
        public SA_SalesArea()
        {
            this._entityData = new SA_SalesAreaEntityData();
            this._originalData = new SA_SalesAreaEntityData();
        }
        /// <summary>
        /// Writes straight into the data fields, so no change events fire and the entity state
        /// stays as EntityBase starts it.
        /// </summary>
        public SA_SalesArea(int companyId,int salesAreaId,string salesAreaNameAr,string salesAreaNameEn)
        {
            this._entityData = new SA_SalesAreaEntityData();
            this._originalData = new SA_SalesAreaEntityData();
            this._entityData.CompanyId = companyId;
            this._entityData.SalesAreaId = salesAreaId;
            this._entityData.SalesAreaNameAr = salesAreaNameAr;
            this._entityData.SalesAreaNameEn = salesAreaNameEn;
        }
        /// <summary>
        /// Gives the same values as the four-argument constructor, built through the parameterless
        /// one.
        /// </summary>
        public static SA_SalesArea CreateSA_SalesArea(int companyId,int salesAreaId,string salesAreaNameAr,string salesAreaNameEn)
        {
            SA_SalesArea result = new SA_SalesArea();
            result._entityData.CompanyId = companyId;
            result._entityData.SalesAreaId = salesAreaId;
            result._entityData.SalesAreaNameAr = salesAreaNameAr;
            result._entityData.SalesAreaNameEn = salesAreaNameEn;
            return result;
        }
        #endregion
        #region Public Properties
        
        public int CompanyId
        {
            get { return this._entityData.CompanyId; }
            set
            {
                // An equal value returns early, so reassigning the same id raises no events and
                // keeps the state.
                if ((this._entityData.CompanyId != value))
                {
                    this.SendPropertyChanging();
                    this._entityData.CompanyId = value;
                    // The linked Company no longer matches the new id, so it is dropped. The
                    // Company setter relies on this step when it stores its object back after
                    // copying the id.
                    if ((this._entityData.Company != null))
                    {
                        this._entityData.Company = null;
                    }
                    // Keeps each customer's CompanyId in step with the area by assigning through
                    // the customer's own property. An empty list does nothing.
                    foreach (SA_Customer iSA_Customer in this._entityData.SA_CustomerList)
                    {
                        iSA_Customer.CompanyId = this._entityData.CompanyId;
                    }
                    this.SendPropertyChanged("CompanyId");
                    // Only Unchanged moves to Changed. Any other state value is kept as it is.
                    if ((this._entityState == EntityState.Unchanged))
                    {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }
        public int SalesAreaId
        {
            get { return this._entityData.SalesAreaId; }
            set
            {
                if ((this._entityData.SalesAreaId != value))
                {
                    this.SendPropertyChanging();
                    this._entityData.SalesAreaId = value;
                    this.SendPropertyChanged("SalesAreaId");
                    if ((this._entityState == EntityState.Unchanged))
                    {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }
        /// <summary>
        /// The Enterprise Library length check allows 0 through Int32.MaxValue characters
        /// inclusive, so any string length passes it.
        /// </summary>
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidatorAttribute(0, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, Int32.MaxValue, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 2147483647.")]
        public string SalesAreaNameAr
        {
            get { return this._entityData.SalesAreaNameAr; }
            set
            {
                if ((this._entityData.SalesAreaNameAr != value))
                {
                    this.SendPropertyChanging();
                    this._entityData.SalesAreaNameAr = value;
                    this.SendPropertyChanged("SalesAreaNameAr");
                    if ((this._entityState == EntityState.Unchanged))
                    {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidatorAttribute(0, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, Int32.MaxValue, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 2147483647.")]
        public string SalesAreaNameEn
        {
            get { return this._entityData.SalesAreaNameEn; }
            set
            {
                if ((this._entityData.SalesAreaNameEn != value))
                {
                    this.SendPropertyChanging();
                    this._entityData.SalesAreaNameEn = value;
                    this.SendPropertyChanged("SalesAreaNameEn");
                    if ((this._entityState == EntityState.Unchanged))
                    {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }
        /// <summary>
        /// <para>
        /// one-to-one relationship.
        /// </para>
        /// </summary>
        public Company Company
        {
            get { return this._entityData.Company; }
            set
            {
                // Assigning null only stores null, and CompanyId keeps its value.
                if ((this._entityData.Company != value))
                {
                    this.SendPropertyChanging();
                    this._entityData.Company = value;
                    this.SendPropertyChanged("Company");
                    // Copying the id runs the CompanyId setter. If the id differs, that setter
                    // clears the Company, which is then stored again, and updates all customers.
                    if ((value != null))
                    {
                        this.CompanyId = value.CompanyId;
                        this._entityData.Company = value;
                    }
                }
            }
        }
        /// <summary>
        /// <para>
        /// Holds one-to-many SA_Customer objects belonging to this sales area.
        /// </para>
        /// </summary>
        public List<SA_Customer> SA_CustomerList
        {
            get { return this._entityData.SA_CustomerList; }
            // Replacing the list raises no events and touches neither the entity state nor the
            // customers' ids.
            set { this._entityData.SA_CustomerList = value; }
        }
        public SA_SalesAreaEntityData OriginalData
        {
            // Returns the snapshot object itself, not a copy, so writing to its fields changes
            // what HasDataChanged and CancelChanges compare against.
            get { return this._originalData; }
        }
        #endregion
        #region Methods
        
        public override void AcceptChanges()
        {
            // Copying keeps later edits to the live data out of the baseline. The Company and the
            // customer list are still shared by both snapshots.
            this._originalData = this._entityData.Copy();
            this._entityState = EntityState.Unchanged;
        }
        public override void CancelChanges()
        {
            // Restores the scalars and related references from the snapshot, taking a copy so the
            // snapshot survives further edits. Customers whose CompanyId the setter cascaded keep
            // the new id, because they are only referenced.
            this._entityData = this._originalData.Copy();
            this._entityState = EntityState.Unchanged;
        }
        
        public override bool HasDataChanged()
        {
            // Only the four scalar fields count. A Company with the same id, or edits to the
            // customer list, leave this false.
            bool result = false;
            result = (result || (this._entityData.CompanyId != this._originalData.CompanyId));
            result = (result || (this._entityData.SalesAreaId != this._originalData.SalesAreaId));
            result = (result || (this._entityData.SalesAreaNameAr != this._originalData.SalesAreaNameAr));
            result = (result || (this._entityData.SalesAreaNameEn != this._originalData.SalesAreaNameEn));
            return result;
        }
        
        public override System.Collections.ObjectModel.Collection<string> ChangedProperties()
        {
            // Names are added in declaration order, so a change to both ids yields CompanyId, then
            // SalesAreaId. An unchanged entity gives an empty collection.
            System.Collections.ObjectModel.Collection<string> result = new System.Collections.ObjectModel.Collection<string>();
            if ((this._entityData.CompanyId != this._originalData.CompanyId))
            {
                result.Add("CompanyId");
            }
            if ((this._entityData.SalesAreaId != this._originalData.SalesAreaId))
            {
                result.Add("SalesAreaId");
            }
            if ((this._entityData.SalesAreaNameAr != this._originalData.SalesAreaNameAr))
            {
                result.Add("SalesAreaNameAr");
            }
            if ((this._entityData.SalesAreaNameEn != this._originalData.SalesAreaNameEn))
            {
                result.Add("SalesAreaNameEn");
            }
            return result;
        }
        #endregion
        #region object model functions

        /// <summary>
        /// Compares the four current values, with ordinal equality for the strings. This overloads
        /// Object.Equals rather than overriding it, and obj must not be null, since its properties
        /// are read directly.
        /// </summary>
        public bool Equals(SA_SalesArea obj)
        {
            if(obj.CompanyId != this.CompanyId)
                return false;
            if(obj.SalesAreaId != this.SalesAreaId)
                return false;
            if(obj.SalesAreaNameAr != this.SalesAreaNameAr)
                return false;
            if(obj.SalesAreaNameEn != this.SalesAreaNameEn)
                return false;
            return true;
        }

        /// <summary>
        /// Checks whether obj's current values match this entity's original snapshot instead of its
        /// live values.
        /// </summary>
        public bool EqualOriginal(SA_SalesArea obj)
        {
            if(obj.CompanyId != _originalData.CompanyId)
                return false;
            if(obj.SalesAreaId != _originalData.SalesAreaId)
                return false;
            if(obj.SalesAreaNameAr != _originalData.SalesAreaNameAr)
                return false;
            if(obj.SalesAreaNameEn != _originalData.SalesAreaNameEn)
                return false;
            return true;
        }
        #endregion
        #region Copy
        public SA_SalesArea Copy()
        {
            // Both snapshots are duplicated with the shallow data Copy, so the new entity shares
            // the Company and the customer list. The _entityState, _suspendEntityEvents and _tag
            // values are carried over.
            SA_SalesArea copy = new SA_SalesArea();
            copy._entityData = this._entityData.Copy();
            copy._originalData = this._originalData.Copy();
            copy._entityState = this._entityState;
            copy._suspendEntityEvents = this._suspendEntityEvents;
            copy._tag = this._tag;
            return copy;
        }
        /// <summary>
        /// Object cloning.
        /// </summary>
        public object Clone()
        {
            return Copy();
        }
        #endregion
        
        #region ToString
        /// <summary>
        /// Convert values to string format separated with new line character.
        /// </summary>
        public override string ToString()
        {
            // Shows the live values only, never the original snapshot.
            return _entityData.ToString();
        }
        #endregion
    } //End of Entity Class
} //End of namespace
