/*
 * Holds one box record as two snapshots of the same nested data type: the current values that
 * every public property reads and writes, and a baseline that AcceptChanges replaces. Each scalar
 * setter ignores a write of an equal value. Otherwise it brackets the write with
 * SendPropertyChanging and SendPropertyChanged and moves _entityState from Unchanged to Changed.
 * Setting CompanyId pushes the new id into four child lists and drops every related object
 * reference. Each reference setter copies the referenced object's CompanyId through the scalar
 * setters, and all of them except Company also copy the object's key. HasDataChanged,
 * ChangedProperties and EqualOriginal compare the current snapshot with the baseline, and
 * CancelChanges restores the baseline.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Dawliasoft.Sculpture.DAAB.Entities;

namespace Quamelor.Entities
{
    /// <summary>
    /// Callers work only through the properties below, which keep the scalar ids and the related
    /// object references in step. The two snapshot fields stay private, except that OriginalData
    /// exposes the baseline.
    /// </summary>
    public class Box : EntityBase, ICloneable
    {
        #region Class EntityData
        /// <summary>
        /// Plain container for one snapshot of a box: public scalar fields for the stored values,
        /// plus related objects and child lists behind properties. Nothing in this class raises
        /// notifications or tracks state; all of that logic lives in the outer Box setters.
        /// </summary>
        public class BoxEntityData : ICloneable
        {
            /// <summary>
            /// A new instance starts with every int field at 0 and every string field null, and
            /// that empty state is what the baseline holds until AcceptChanges first runs.
            /// </summary>
            public int BoxId;
            public int CompanyId;
            /// <summary>
            /// Unlike the other ids this key is a string, because Box.Account copies
            /// Account.AccountId into it.
            /// </summary>
            public string BoxAccountId;
            public int BoxActivityId;
            public int BoxBranchId;
            public int BoxCostCenterId;
            public int BoxFirstAnalysisId;
            public string BoxNameAr;
            public string BoxNameEn;
            public int BoxProjectId;
            public int BoxSecondanalysisId;
            public string Notes;
            /// <summary>
            /// Backing fields for related objects and child lists. HasDataChanged,
            /// ChangedProperties, Equals, EqualOriginal and ToString all ignore them; those methods
            /// look only at the scalar fields above.
            /// </summary>
            private Account _account;
            private Activity _activity;
            private List<BoxBalance> _boxBalanceList;
            private List<Payment> _paymentList;
            private List<PU_PurchaseInvoice> _pU_PurchaseInvoiceList;
            private List<Receipt> _receiptList;
            private List<SA_SalesInvoice> _sA_SalesInvoiceList;
            private Branch _branch;
            private Company _company;
            private CostCenter _costCenter;
            private FirstAnalysis _firstAnalysis;
            private Project _project;
            private SecondAnalysis _secondAnalysis;
            /// <summary>
            /// Plain get and set with no side effects here; the company and key syncing for related
            /// objects happens only in the matching Box property.
            /// </summary>
            public Account Account
            {
                get
                {
                    return this._account;
                }
                set
                {
                    this._account = value;
                }
            }

            public Activity Activity
            {
                get
                {
                    return this._activity;
                }
                set
                {
                    this._activity = value;
                }
            }

            /// <summary>
            /// The list is created on first read, so this getter and the four like it never return
            /// null. That holds even after null was assigned: the next read yields a fresh empty
            /// list. The setter stores whatever list it is given without copying it.
            /// </summary>
            public List<BoxBalance> BoxBalanceList {
                get
                {
                    if (this._boxBalanceList == null)
                    {
                         this._boxBalanceList = new List<BoxBalance>();
                    }
                    return this._boxBalanceList;
                }
                set
                {
                    this._boxBalanceList = value;
                }
            }

            public List<Payment> PaymentList {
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

            public List<PU_PurchaseInvoice> PU_PurchaseInvoiceList {
                get
                {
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

            public List<Receipt> ReceiptList {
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

            public List<SA_SalesInvoice> SA_SalesInvoiceList {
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

            public Branch Branch
            {
                get
                {
                    return this._branch;
                }
                set
                {
                    this._branch = value;
                }
            }

            public Company Company
            {
                get
                {
                    return this._company;
                }
                set
                {
                    this._company = value;
                }
            }

            public CostCenter CostCenter
            {
                get
                {
                    return this._costCenter;
                }
                set
                {
                    this._costCenter = value;
                }
            }

            public FirstAnalysis FirstAnalysis
            {
                get
                {
                    return this._firstAnalysis;
                }
                set
                {
                    this._firstAnalysis = value;
                }
            }

            public Project Project
            {
                get
                {
                    return this._project;
                }
                set
                {
                    this._project = value;
                }
            }

            public SecondAnalysis SecondAnalysis
            {
                get
                {
                    return this._secondAnalysis;
                }
                set
                {
                    this._secondAnalysis = value;
                }
            }

            /// <summary>
            /// Shallow copy: the scalar fields are duplicated, but every related object and every
            /// list is the same instance in both snapshots. Reading the list properties here also
            /// creates empty lists on the source if they were still null.
            /// </summary>
            public BoxEntityData Copy()
            {
                BoxEntityData copy = new BoxEntityData();
                copy.BoxId = this.BoxId;
                copy.CompanyId = this.CompanyId;
                copy.BoxAccountId = this.BoxAccountId;
                copy.BoxActivityId = this.BoxActivityId;
                copy.BoxBranchId = this.BoxBranchId;
                copy.BoxCostCenterId = this.BoxCostCenterId;
                copy.BoxFirstAnalysisId = this.BoxFirstAnalysisId;
                copy.BoxNameAr = this.BoxNameAr;
                copy.BoxNameEn = this.BoxNameEn;
                copy.BoxProjectId = this.BoxProjectId;
                copy.BoxSecondanalysisId = this.BoxSecondanalysisId;
                copy.Notes = this.Notes;
                copy.Account = this.Account;
                copy.Activity = this.Activity;
                // The copy shares this list, so adding a BoxBalance through either snapshot shows
                // in both. AcceptChanges and CancelChanges therefore leave list contents as they
                // are.
                copy.BoxBalanceList = this.BoxBalanceList;
                copy.PaymentList = this.PaymentList;
                copy.PU_PurchaseInvoiceList = this.PU_PurchaseInvoiceList;
                copy.ReceiptList = this.ReceiptList;
                copy.SA_SalesInvoiceList = this.SA_SalesInvoiceList;
                copy.Branch = this.Branch;
                copy.Company = this.Company;
                copy.CostCenter = this.CostCenter;
                copy.FirstAnalysis = this.FirstAnalysis;
                copy.Project = this.Project;
                copy.SecondAnalysis = this.SecondAnalysis;
                return copy;
            }

            #region ICloneable Members

            /// <summary>
            /// Serves ICloneable by returning the same shallow copy as Copy, typed as object.
            /// </summary>
            public object Clone()
            {
                return this.Copy();
            }

            #endregion
            /// <summary>
            /// Builds one XML-style element per scalar field, each ended with Environment.NewLine,
            /// in declaration order. The int fields are always written, so a fresh instance starts
            /// with a BoxId element holding 0. Related objects and lists are not written.
            /// </summary>
            public override string ToString()
            {
                 StringBuilder tmpSB = new StringBuilder();	
                 tmpSB.AppendFormat("<BoxId>{0}</BoxId>{1}", this.BoxId.ToString(), System.Environment.NewLine);
                 tmpSB.AppendFormat("<CompanyId>{0}</CompanyId>{1}", this.CompanyId.ToString(), System.Environment.NewLine);
                 // String fields are written only when not null, so a null value leaves its
                 // element out of the text entirely rather than writing an empty one.
                 if ((this.BoxAccountId != null))
                 {
                     tmpSB.AppendFormat("<BoxAccountId>{0}</BoxAccountId>{1}", this.BoxAccountId.ToString(), System.Environment.NewLine);
                 }
                 tmpSB.AppendFormat("<BoxActivityId>{0}</BoxActivityId>{1}", this.BoxActivityId.ToString(), System.Environment.NewLine);
                 tmpSB.AppendFormat("<BoxBranchId>{0}</BoxBranchId>{1}", this.BoxBranchId.ToString(), System.Environment.NewLine);
                 tmpSB.AppendFormat("<BoxCostCenterId>{0}</BoxCostCenterId>{1}", this.BoxCostCenterId.ToString(), System.Environment.NewLine);
                 tmpSB.AppendFormat("<BoxFirstAnalysisId>{0}</BoxFirstAnalysisId>{1}", this.BoxFirstAnalysisId.ToString(), System.Environment.NewLine);
                 if ((this.BoxNameAr != null))
                 {
                     tmpSB.AppendFormat("<BoxNameAr>{0}</BoxNameAr>{1}", this.BoxNameAr.ToString(), System.Environment.NewLine);
                 }
                 if ((this.BoxNameEn != null))
                 {
                     tmpSB.AppendFormat("<BoxNameEn>{0}</BoxNameEn>{1}", this.BoxNameEn.ToString(), System.Environment.NewLine);
                 }
                 tmpSB.AppendFormat("<BoxProjectId>{0}</BoxProjectId>{1}", this.BoxProjectId.ToString(), System.Environment.NewLine);
                 tmpSB.AppendFormat("<BoxSecondanalysisId>{0}</BoxSecondanalysisId>{1}", this.BoxSecondanalysisId.ToString(), System.Environment.NewLine);
                 if ((this.Notes != null))
                 {
                     tmpSB.AppendFormat("<Notes>{0}</Notes>{1}", this.Notes.ToString(), System.Environment.NewLine);
                 }
           
                 return tmpSB.ToString();
            }
        }
        #endregion

        /// <summary>
        /// Current values. Every public property reads and writes this snapshot, and CancelChanges
        /// replaces it with a copy of the baseline.
        /// </summary>
        private BoxEntityData _entityData;
        /// <summary>
        /// Baseline for change detection. Only AcceptChanges and Copy assign it; no setter writes
        /// to it, although OriginalData hands out the object itself.
        /// </summary>
        private BoxEntityData _originalData;
        /// <summary>
        /// Both snapshots start empty and identical, so a box built this way reports no changed
        /// data until a setter runs.
        /// </summary>
        public Box()
        {
            this._entityData = new BoxEntityData();
            this._originalData = new BoxEntityData();
        }
        /// <summary>
        /// Fills only the current snapshot and leaves the baseline empty. For example, new Box(5,
        /// 1, ...) reports BoxId and CompanyId in ChangedProperties (5 and 1 against 0) until
        /// AcceptChanges is called. Fields are written directly, so no notifications fire, the
        /// state is untouched and nothing cascades to child lists.
        /// </summary>
        public Box(int boxId, int companyId, string boxAccountId, int boxActivityId, int boxBranchId, int boxCostCenterId, int boxFirstAnalysisId, string boxNameAr, string boxNameEn, int boxProjectId, int boxSecondanalysisId, string notes)
        {
            this._entityData = new BoxEntityData();
            this._originalData = new BoxEntityData();
            this._entityData.BoxId = boxId;
            this._entityData.CompanyId = companyId;
            this._entityData.BoxAccountId = boxAccountId;
            this._entityData.BoxActivityId = boxActivityId;
            this._entityData.BoxBranchId = boxBranchId;
            this._entityData.BoxCostCenterId = boxCostCenterId;
            this._entityData.BoxFirstAnalysisId = boxFirstAnalysisId;
            this._entityData.BoxNameAr = boxNameAr;
            this._entityData.BoxNameEn = boxNameEn;
            this._entityData.BoxProjectId = boxProjectId;
            this._entityData.BoxSecondanalysisId = boxSecondanalysisId;
            this._entityData.Notes = notes;
        }
        /// <summary>
        /// Gives the same result as the full constructor, reached through the default one. Values
        /// go straight into the current snapshot, bypassing the setters, their notifications and
        /// the company cascade.
        /// </summary>
        public static Box CreateBox(int boxId, int companyId, string boxAccountId, int boxActivityId, int boxBranchId, int boxCostCenterId, int boxFirstAnalysisId, string boxNameAr, string boxNameEn, int boxProjectId, int boxSecondanalysisId, string notes)
        {
            Box entity = new Box();
            entity._entityData.BoxId = boxId;
            entity._entityData.CompanyId = companyId;
            entity._entityData.BoxAccountId = boxAccountId;
            entity._entityData.BoxActivityId = boxActivityId;
            entity._entityData.BoxBranchId = boxBranchId;
            entity._entityData.BoxCostCenterId = boxCostCenterId;
            entity._entityData.BoxFirstAnalysisId = boxFirstAnalysisId;
            entity._entityData.BoxNameAr = boxNameAr;
            entity._entityData.BoxNameEn = boxNameEn;
            entity._entityData.BoxProjectId = boxProjectId;
            entity._entityData.BoxSecondanalysisId = boxSecondanalysisId;
            entity._entityData.Notes = notes;  
            return entity;
        }
        public int BoxId
        {
            get
            {
                return this._entityData.BoxId;
            }
            set
            {
                // A write of the value already held is ignored, so a repeated assignment raises no
                // notifications and leaves the state alone.
                if (this._entityData.BoxId != value)
                {
                    // The changing notification is sent before the snapshot is touched, so at that
                    // moment the getter still returns the old value.
                    this.SendPropertyChanging();
                    this._entityData.BoxId = value;
                    // Keeps each balance row's BoxId equal to this key. Reading the list creates
                    // it when it was null, and every row receives the value just stored.
                    foreach (BoxBalance tmp in _entityData.BoxBalanceList)
                    {
                        tmp.BoxId = _entityData.BoxId;
                    }

                    // This is sent after the cascade, so at that point the balance rows already
                    // carry the new key.
                    this.SendPropertyChanged("BoxId");
                    // Only Unchanged moves to Changed; any other state value is kept as it is.
                    if ((this._entityState == EntityState.Unchanged))
                    {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }

        public int CompanyId
        {
            get
            {
                return this._entityData.CompanyId;
            }
            set
            {
                if (this._entityData.CompanyId != value)
                {
                    // Every related object reference is cleared below, and the payment, purchase
                    // invoice, receipt and sales invoice lists receive the new id. The scalar ids
                    // are not touched: going from company 1 to 2 leaves BoxAccountId, BoxBranchId
                    // and the rest with their old values while the references become null.
                    this.SendPropertyChanging();
                    this._entityData.CompanyId = value;
                    // These clears write the snapshot directly, so no Account or other reference
                    // notification is raised. Observers learn of them only through the single
                    // CompanyId notification below.
                    if (_entityData.Account != null)
                    {
                        _entityData.Account = null;
                    }
                    if (_entityData.Activity != null)
                    {
                        _entityData.Activity = null;
                    }
                    // BoxBalanceList is not part of this cascade; balance rows follow BoxId only.
                    foreach (Payment tmp in _entityData.PaymentList)
                    {
                        tmp.CompanyId = _entityData.CompanyId;
                    }
                    foreach (PU_PurchaseInvoice tmp in _entityData.PU_PurchaseInvoiceList)
                    {
                        tmp.CompanyId = _entityData.CompanyId;
                    }
                    foreach (Receipt tmp in _entityData.ReceiptList)
                    {
                        tmp.CompanyId = _entityData.CompanyId;
                    }
                    foreach (SA_SalesInvoice tmp in _entityData.SA_SalesInvoiceList)
                    {
                        tmp.CompanyId = _entityData.CompanyId;
                    }
                    if (_entityData.Branch != null)
                    {
                        _entityData.Branch = null;
                    }
                    // Even the Company object itself is cleared. A setter that assigns an object
                    // and then sets CompanyId must therefore store that object again when the
                    // company ids differ.
                    if (_entityData.Company != null)
                    {
                        _entityData.Company = null;
                    }
                    if (_entityData.CostCenter != null)
                    {
                        _entityData.CostCenter = null;
                    }
                    if (_entityData.FirstAnalysis != null)
                    {
                        _entityData.FirstAnalysis = null;
                    }
                    if (_entityData.Project != null)
                    {
                        _entityData.Project = null;
                    }
                    if (_entityData.SecondAnalysis != null)
                    {
                        _entityData.SecondAnalysis = null;
                    }

                    this.SendPropertyChanged("CompanyId");
                    if ((this._entityState == EntityState.Unchanged))
                    {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }

        /// <summary>
        /// Enterprise Library reads this only when validation is run on the entity; the setter
        /// itself stores a value of any length. The allowed length is 0 to 50 characters, both
        /// bounds inclusive.
        /// </summary>
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
        public string BoxAccountId
        {
            get
            {
                return this._entityData.BoxAccountId;
            }
            set
            {
                // String != compares by value, ordinal and case-sensitive. Changing "a" to "A"
                // counts as a change, while assigning a different string instance with the same
                // characters does not.
                if (this._entityData.BoxAccountId != value)
                {
                    this.SendPropertyChanging();
                    this._entityData.BoxAccountId = value;
                    this.SendPropertyChanged("BoxAccountId");
                    if ((this._entityState == EntityState.Unchanged))
                    {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }

        public int BoxActivityId
        {
            get
            {
                return this._entityData.BoxActivityId;
            }
            set
            {
                if (this._entityData.BoxActivityId != value)
                {
                    this.SendPropertyChanging();
                    this._entityData.BoxActivityId = value;
                    this.SendPropertyChanged("BoxActivityId");
                    if ((this._entityState == EntityState.Unchanged))
                    {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }

        public int BoxBranchId
        {
            get
            {
                return this._entityData.BoxBranchId;
            }
            set
            {
                if (this._entityData.BoxBranchId != value)
                {
                    this.SendPropertyChanging();
                    this._entityData.BoxBranchId = value;
                    this.SendPropertyChanged("BoxBranchId");
                    if ((this._entityState == EntityState.Unchanged))
                    {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }

        public int BoxCostCenterId
        {
            get
            {
                return this._entityData.BoxCostCenterId;
            }
            set
            {
                if (this._entityData.BoxCostCenterId != value)
                {
                    this.SendPropertyChanging();
                    this._entityData.BoxCostCenterId = value;
                    this.SendPropertyChanged("BoxCostCenterId");
                    if ((this._entityState == EntityState.Unchanged))
                    {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }

        public int BoxFirstAnalysisId
        {
            get
            {
                return this._entityData.BoxFirstAnalysisId;
            }
            set
            {
                if (this._entityData.BoxFirstAnalysisId != value)
                {
                    this.SendPropertyChanging();
                    this._entityData.BoxFirstAnalysisId = value;
                    this.SendPropertyChanged("BoxFirstAnalysisId");
                    if ((this._entityState == EntityState.Unchanged))
                    {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }

        /// <summary>
        /// The upper bound is Int32.MaxValue, so in practice only the lower bound of 0 limits the
        /// value.
        /// </summary>
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 2147483647.")]
        public string BoxNameAr
        {
            get
            {
                return this._entityData.BoxNameAr;
            }
            set
            {
                if (this._entityData.BoxNameAr != value)
                {
                    this.SendPropertyChanging();
                    this._entityData.BoxNameAr = value;
                    this.SendPropertyChanged("BoxNameAr");
                    if ((this._entityState == EntityState.Unchanged))
                    {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }

        [StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 2147483647.")]
        public string BoxNameEn
        {
            get
            {
                return this._entityData.BoxNameEn;
            }
            set
            {
                if (this._entityData.BoxNameEn != value)
                {
                    this.SendPropertyChanging();
                    this._entityData.BoxNameEn = value;
                    this.SendPropertyChanged("BoxNameEn");
                    if ((this._entityState == EntityState.Unchanged))
                    {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }

        public int BoxProjectId
        {
            get
            {
                return this._entityData.BoxProjectId;
            }
            set
            {
                if (this._entityData.BoxProjectId != value)
                {
                    this.SendPropertyChanging();
                    this._entityData.BoxProjectId = value;
                    this.SendPropertyChanged("BoxProjectId");
                    if ((this._entityState == EntityState.Unchanged))
                    {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }

        public int BoxSecondanalysisId
        {
            get
            {
                return this._entityData.BoxSecondanalysisId;
            }
            set
            {
                if (this._entityData.BoxSecondanalysisId != value)
                {
                    this.SendPropertyChanging();
                    this._entityData.BoxSecondanalysisId = value;
                    this.SendPropertyChanged("BoxSecondanalysisId");
                    if ((this._entityState == EntityState.Unchanged))
                    {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }

        [StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 2147483647.")]
        public string Notes
        {
            get
            {
                return this._entityData.Notes;
            }
            set
            {
                if (this._entityData.Notes != value)
                {
                    this.SendPropertyChanging();
                    this._entityData.Notes = value;
                    this.SendPropertyChanged("Notes");
                    if ((this._entityState == EntityState.Unchanged))
                    {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }

        /// <summary>
        /// Stores the reference and sends its notifications. For a non-null account it then takes
        /// the company and the key through the scalar setters. Example: on a box with CompanyId 1,
        /// assigning an account with CompanyId 2 and AccountId "A" sets CompanyId to 2. That clears
        /// Branch, Project and every other reference, after which the account is stored again and
        /// BoxAccountId becomes "A". BoxBranchId and the other ids keep their old values.
        /// </summary>
        public Account Account {
            get
            {
                return this._entityData.Account;
            }
            set
            {
                if (this._entityData.Account != value)
                {
                    this.SendPropertyChanging();
                    this._entityData.Account = value;
                    this.SendPropertyChanged("Account");
                    // Assigning null only clears the reference; BoxAccountId keeps its value. This
                    // setter never sets the state itself; only the scalar setters do, and only
                    // when a value really changes.
                    if ((value != null))
                    {
                        // When value.CompanyId equals the current id, the CompanyId setter returns
                        // at once, so no reference is cleared and no CompanyId notification fires.
                        this.CompanyId = value.CompanyId;
                        this._entityData.Account = value;
                        // This goes through the setter, so a new key raises its own notification
                        // pair and can move the state to Changed, while an equal key does nothing.
                        this.BoxAccountId = value.AccountId;
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same sequence as Account, taking ActivityId into BoxActivityId. An activity
        /// from another company drops the Account reference along with all the others.
        /// </summary>
        public Activity Activity {
            get
            {
                return this._entityData.Activity;
            }
            set
            {
                if (this._entityData.Activity != value)
                {
                    this.SendPropertyChanging();
                    this._entityData.Activity = value;
                    this.SendPropertyChanged("Activity");
                    if ((value != null))
                    {
                        this.CompanyId = value.CompanyId;
                        this._entityData.Activity = value;
                        this.BoxActivityId = value.ActivityId;
                    }
                }
            }
        }

        /// <summary>
        /// Pass-through to the current snapshot with no notification or state change, and
        /// HasDataChanged does not see list contents. After AcceptChanges both snapshots share the
        /// list instance: replacing the list here affects only the current snapshot, while adding
        /// to it affects both.
        /// </summary>
        public List<BoxBalance> BoxBalanceList {
            get {
                return this._entityData.BoxBalanceList;
            }
            set
            {
               	this._entityData.BoxBalanceList = value;
            }
         }

        public List<Payment> PaymentList {
            get {
                return this._entityData.PaymentList;
            }
            set
            {
               	this._entityData.PaymentList = value;
            }
         }

        public List<PU_PurchaseInvoice> PU_PurchaseInvoiceList {
            get {
                return this._entityData.PU_PurchaseInvoiceList;
            }
            set
            {
               	this._entityData.PU_PurchaseInvoiceList = value;
            }
         }

        public List<Receipt> ReceiptList {
            get {
                return this._entityData.ReceiptList;
            }
            set
            {
               	this._entityData.ReceiptList = value;
            }
         }

        public List<SA_SalesInvoice> SA_SalesInvoiceList {
            get {
                return this._entityData.SA_SalesInvoiceList;
            }
            set
            {
               	this._entityData.SA_SalesInvoiceList = value;
            }
         }

        /// <summary>
        /// Same pattern as Account: the branch's CompanyId is taken over first, then BranchId goes
        /// into BoxBranchId.
        /// </summary>
        public Branch Branch {
            get
            {
                return this._entityData.Branch;
            }
            set
            {
                if (this._entityData.Branch != value)
                {
                    this.SendPropertyChanging();
                    this._entityData.Branch = value;
                    this.SendPropertyChanged("Branch");
                    if ((value != null))
                    {
                        this.CompanyId = value.CompanyId;
                        this._entityData.Branch = value;
                        this.BoxBranchId = value.BranchId;
                    }
                }
            }
        }

        /// <summary>
        /// Only CompanyId is taken from a company; there is no separate key to copy. A company
        /// whose CompanyId matches the box keeps every other reference, while one with a different
        /// id clears them all.
        /// </summary>
        public Company Company {
            get
            {
                return this._entityData.Company;
            }
            set
            {
                if (this._entityData.Company != value)
                {
                    this.SendPropertyChanging();
                    this._entityData.Company = value;
                    this.SendPropertyChanged("Company");
                    if ((value != null))
                    {
                        this.CompanyId = value.CompanyId;
                        this._entityData.Company = value;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as Account, with CostCenterId going into BoxCostCenterId after the company
        /// is taken over.
        /// </summary>
        public CostCenter CostCenter {
            get
            {
                return this._entityData.CostCenter;
            }
            set
            {
                if (this._entityData.CostCenter != value)
                {
                    this.SendPropertyChanging();
                    this._entityData.CostCenter = value;
                    this.SendPropertyChanged("CostCenter");
                    if ((value != null))
                    {
                        this.CompanyId = value.CompanyId;
                        this._entityData.CostCenter = value;
                        this.BoxCostCenterId = value.CostCenterId;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as Account, with FirstAnalysisId going into BoxFirstAnalysisId after the
        /// company is taken over.
        /// </summary>
        public FirstAnalysis FirstAnalysis {
            get
            {
                return this._entityData.FirstAnalysis;
            }
            set
            {
                if (this._entityData.FirstAnalysis != value)
                {
                    this.SendPropertyChanging();
                    this._entityData.FirstAnalysis = value;
                    this.SendPropertyChanged("FirstAnalysis");
                    if ((value != null))
                    {
                        this.CompanyId = value.CompanyId;
                        this._entityData.FirstAnalysis = value;
                        this.BoxFirstAnalysisId = value.FirstAnalysisId;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as Account, with ProjectId going into BoxProjectId after the company is
        /// taken over.
        /// </summary>
        public Project Project {
            get
            {
                return this._entityData.Project;
            }
            set
            {
                if (this._entityData.Project != value)
                {
                    this.SendPropertyChanging();
                    this._entityData.Project = value;
                    this.SendPropertyChanged("Project");
                    if ((value != null))
                    {
                        this.CompanyId = value.CompanyId;
                        this._entityData.Project = value;
                        this.BoxProjectId = value.ProjectId;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as Account; the object's SecondAnalysisId is written to the property
        /// spelled BoxSecondanalysisId.
        /// </summary>
        public SecondAnalysis SecondAnalysis {
            get
            {
                return this._entityData.SecondAnalysis;
            }
            set
            {
                if (this._entityData.SecondAnalysis != value)
                {
                    this.SendPropertyChanging();
                    this._entityData.SecondAnalysis = value;
                    this.SendPropertyChanged("SecondAnalysis");
                    if ((value != null))
                    {
                        this.CompanyId = value.CompanyId;
                        this._entityData.SecondAnalysis = value;
                        this.BoxSecondanalysisId = value.SecondAnalysisId;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the baseline snapshot itself, not a copy. Writing its fields changes what
        /// HasDataChanged, ChangedProperties and EqualOriginal compare against.
        /// </summary>
        public BoxEntityData OriginalData
        {
            get
            {
                return _originalData;
            }
        }

        /// <summary>
        /// Duplicates both snapshots with the shallow BoxEntityData.Copy and carries over the
        /// state, so the new box reports the same changes as this one. It shares this box's related
        /// objects and lists.
        /// </summary>
        public Box Copy()
        {
            Box copy = new Box();
            copy._entityData = this._entityData.Copy();
            copy._originalData = this._originalData.Copy();
            copy._entityState = this._entityState;  
		    // The suspend flag and the tag are copied as well, so the copy behaves like the source
		    // in respect of both.
		    copy._suspendEntityEvents = _suspendEntityEvents;
		    copy._tag = _tag;
            return copy;
        }

        #region ICloneable Members

        /// <summary>
        /// ICloneable form of Copy, returning the same new box typed as object.
        /// </summary>
        public object Clone()
        {
            return this.Copy();
        }

        #endregion

        /// <summary>
        /// Makes the current values the new baseline, after which HasDataChanged returns false and
        /// ChangedProperties is empty. The baseline receives the same related objects and list
        /// instances as the current snapshot.
        /// </summary>
        public override void AcceptChanges()
        {
            this._originalData = this._entityData.Copy();
            this._entityState = EntityState.Unchanged;
        }

        /// <summary>
        /// Replaces the current snapshot with a copy of the baseline and resets the state to
        /// Unchanged. No property notifications are sent here. Related references revert to those
        /// the baseline held.
        /// </summary>
        public override void CancelChanges()
        {
            this._entityData = this._originalData.Copy();
            this._entityState = EntityState.Unchanged;
        }

        /// <summary>
        /// Compares the twelve scalar fields with the baseline, and once one differs the remaining
        /// comparisons are skipped by short-circuit. It does not read the state. Example: after
        /// AcceptChanges, changing Notes from "x" to "y" and back leaves the state Changed, yet
        /// this returns false.
        /// </summary>
        public override bool HasDataChanged()
        {
            bool changed = false;
            changed = (changed || (this._entityData.BoxId != this._originalData.BoxId));
            changed = (changed || (this._entityData.CompanyId != this._originalData.CompanyId));
            changed = (changed || (this._entityData.BoxAccountId != this._originalData.BoxAccountId));
            changed = (changed || (this._entityData.BoxActivityId != this._originalData.BoxActivityId));
            changed = (changed || (this._entityData.BoxBranchId != this._originalData.BoxBranchId));
            changed = (changed || (this._entityData.BoxCostCenterId != this._originalData.BoxCostCenterId));
            changed = (changed || (this._entityData.BoxFirstAnalysisId != this._originalData.BoxFirstAnalysisId));
            changed = (changed || (this._entityData.BoxNameAr != this._originalData.BoxNameAr));
            changed = (changed || (this._entityData.BoxNameEn != this._originalData.BoxNameEn));
            changed = (changed || (this._entityData.BoxProjectId != this._originalData.BoxProjectId));
            changed = (changed || (this._entityData.BoxSecondanalysisId != this._originalData.BoxSecondanalysisId));
            changed = (changed || (this._entityData.Notes != this._originalData.Notes));
            return changed;
        }

        /// <summary>
        /// Names the differing scalar fields in declaration order and returns an empty collection
        /// when none differ. Example: after AcceptChanges, assigning a branch from another company
        /// with a new BranchId yields CompanyId and then BoxBranchId.
        /// </summary>
        public override Collection<string> ChangedProperties()
        {
            Collection<string> changedProps = new Collection<string>();
            if ((this._entityData.BoxId != this._originalData.BoxId))
            {
                changedProps.Add("BoxId");
            }
            if ((this._entityData.CompanyId != this._originalData.CompanyId))
            {
                changedProps.Add("CompanyId");
            }
            if ((this._entityData.BoxAccountId != this._originalData.BoxAccountId))
            {
                changedProps.Add("BoxAccountId");
            }
            if ((this._entityData.BoxActivityId != this._originalData.BoxActivityId))
            {
                changedProps.Add("BoxActivityId");
            }
            if ((this._entityData.BoxBranchId != this._originalData.BoxBranchId))
            {
                changedProps.Add("BoxBranchId");
            }
            if ((this._entityData.BoxCostCenterId != this._originalData.BoxCostCenterId))
            {
                changedProps.Add("BoxCostCenterId");
            }
            if ((this._entityData.BoxFirstAnalysisId != this._originalData.BoxFirstAnalysisId))
            {
                changedProps.Add("BoxFirstAnalysisId");
            }
            if ((this._entityData.BoxNameAr != this._originalData.BoxNameAr))
            {
                changedProps.Add("BoxNameAr");
            }
            if ((this._entityData.BoxNameEn != this._originalData.BoxNameEn))
            {
                changedProps.Add("BoxNameEn");
            }
            if ((this._entityData.BoxProjectId != this._originalData.BoxProjectId))
            {
                changedProps.Add("BoxProjectId");
            }
            if ((this._entityData.BoxSecondanalysisId != this._originalData.BoxSecondanalysisId))
            {
                changedProps.Add("BoxSecondanalysisId");
            }
            if ((this._entityData.Notes != this._originalData.Notes))
            {
                changedProps.Add("Notes");
            }
            return changedProps;
        }

        /// <summary>
        /// Compares the current scalar values of both boxes field by field and stops at the first
        /// difference; related objects and lists are ignored. This is an overload taking Box, not
        /// an override of object.Equals, so a call through an object-typed reference does not reach
        /// it. A null argument throws NullReferenceException at the first comparison.
        /// </summary>
        public bool Equals(Box obj)
        {
            if ((obj.BoxId != this.BoxId))
            {
                return false;
            }
            if ((obj.CompanyId != this.CompanyId))
            {
                return false;
            }
            if ((obj.BoxAccountId != this.BoxAccountId))
            {
                return false;
            }
            if ((obj.BoxActivityId != this.BoxActivityId))
            {
                return false;
            }
            if ((obj.BoxBranchId != this.BoxBranchId))
            {
                return false;
            }
            if ((obj.BoxCostCenterId != this.BoxCostCenterId))
            {
                return false;
            }
            if ((obj.BoxFirstAnalysisId != this.BoxFirstAnalysisId))
            {
                return false;
            }
            if ((obj.BoxNameAr != this.BoxNameAr))
            {
                return false;
            }
            if ((obj.BoxNameEn != this.BoxNameEn))
            {
                return false;
            }
            if ((obj.BoxProjectId != this.BoxProjectId))
            {
                return false;
            }
            if ((obj.BoxSecondanalysisId != this.BoxSecondanalysisId))
            {
                return false;
            }
            if ((obj.Notes != this.Notes))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Compares the argument's current values with this box's baseline rather than with its
        /// current values. It answers whether the other box matches what this one held at the last
        /// AcceptChanges. A null argument throws in the same way as Equals.
        /// </summary>
        public bool EqualOriginal(Box obj)
        {
            if ((obj.BoxId != this._originalData.BoxId))
            {
                return false;
            }
            if ((obj.CompanyId != this._originalData.CompanyId))
            {
                return false;
            }
            if ((obj.BoxAccountId != this._originalData.BoxAccountId))
            {
                return false;
            }
            if ((obj.BoxActivityId != this._originalData.BoxActivityId))
            {
                return false;
            }
            if ((obj.BoxBranchId != this._originalData.BoxBranchId))
            {
                return false;
            }
            if ((obj.BoxCostCenterId != this._originalData.BoxCostCenterId))
            {
                return false;
            }
            if ((obj.BoxFirstAnalysisId != this._originalData.BoxFirstAnalysisId))
            {
                return false;
            }
            if ((obj.BoxNameAr != this._originalData.BoxNameAr))
            {
                return false;
            }
            if ((obj.BoxNameEn != this._originalData.BoxNameEn))
            {
                return false;
            }
            if ((obj.BoxProjectId != this._originalData.BoxProjectId))
            {
                return false;
            }
            if ((obj.BoxSecondanalysisId != this._originalData.BoxSecondanalysisId))
            {
                return false;
            }
            if ((obj.Notes != this._originalData.Notes))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Prints the current snapshot only; neither the baseline nor the state appears in the
        /// text.
        /// </summary>
        public override string ToString()
        {
             return this._entityData.ToString();
        }
    }
}
