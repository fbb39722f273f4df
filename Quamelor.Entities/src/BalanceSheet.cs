/*
 * Holds one balance sheet row keyed by an account id, a category id and a company id, keeping a
 * current copy and an original snapshot of those values in two BalanceSheetEntityData instances.
 * Setters write into the current copy, raise the base class's changing and changed notifications
 * and move the state from Original to Changed. Changing BSCategoryId or CompanyId drops any cached
 * related object, while assigning a related object copies its ids back in. AcceptChanges and
 * CancelChanges move values between the two snapshots in opposite directions, and HasDataChanged,
 * ChangedProperties and EqualOriginal measure the current values against the original snapshot.
 */
namespace Quamelor.Entities {
    using System;
    using System.Collections.ObjectModel;
    using System.Text;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using Dawliasoft.Sculpture.DAAB.Entities;
    using Quamelor.Entities;

    public class BalanceSheet : Dawliasoft.Sculpture.DAAB.Entities.EntityBase, ICloneable
    {
        /// <summary>
        /// Current values; every public property reads and writes through this object.
        /// </summary>
        private BalanceSheetEntityData _entityData;
        /// <summary>
        /// Baseline that change detection compares against; it is replaced only by AcceptChanges,
        /// and CancelChanges copies it back into the current data.
        /// </summary>
        private BalanceSheetEntityData _originalData;

        #region Constructors

        public BalanceSheet ()
        {
            _entityData = new BalanceSheetEntityData();
            _originalData = new BalanceSheetEntityData();
        }

        /// <summary>
        /// Fields are set directly, so no notifications fire and the original snapshot keeps its
        /// defaults. For example, new BalanceSheet("A1", 3, 7) compares against null, 0 and 0, so
        /// HasDataChanged returns true and ChangedProperties lists all three names until
        /// AcceptChanges is called.
        /// </summary>
        public BalanceSheet (string accountId, int bSCategoryId, int companyId)
        {
            _entityData = new BalanceSheetEntityData();
            _originalData = new BalanceSheetEntityData();
            _entityData.AccountId = accountId;
            _entityData.BSCategoryId = bSCategoryId;
            _entityData.CompanyId = companyId;
        }

        #endregion Constructors

        #region Factory Methods

        /// <summary> 
        /// Initializes a new instance of the BalanceSheet class.
        /// This method enforces the use of the when creating the entity
        /// and enforces the not null constraints.
        /// </summary> 
        public static BalanceSheet CreateBalanceSheet (string accountId, int bSCategoryId, int companyId)
        {
            // Same effect as the three-argument constructor: values go straight into the data
            // object, bypassing the setters, their events and the state change.
            BalanceSheet balanceSheet = new BalanceSheet();
            balanceSheet._entityData.AccountId = accountId;
            balanceSheet._entityData.BSCategoryId = bSCategoryId;
            balanceSheet._entityData.CompanyId = companyId;
            return balanceSheet;
        }

        #endregion Factory Methods

        #region Public Properties


        /// <summary>
        /// The attribute allows lengths 0 to 50 inclusive, but only a validation run reads it; the
        /// setter below stores longer strings without checking.
        /// </summary>
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50." )]
        public string AccountId
        {
            get
            {
                return _entityData.AccountId;
            }

            set
            {
                // Assigning the value already held returns early, so no notifications fire and the
                // state is not touched.
                if (_entityData.AccountId != value)
                {
                    SendPropertyChanging();
                    _entityData.AccountId = value;
                    SendPropertyChanged("AccountId");
                    // Only Original becomes Changed; an entity in any other state keeps that
                    // state.
                    if (_entityState == EntityState.Original) { _entityState = EntityState.Changed;}

                }
            }
        }

    

        public int BSCategoryId
        {
            get
            {
                return _entityData.BSCategoryId;
            }

            set
            {
                if (_entityData.BSCategoryId != value)
                {
                    SendPropertyChanging();
                    _entityData.BSCategoryId = value;
                    // A new category id no longer matches a cached BalanceSheetCategory, so the
                    // reference is dropped.
                    if (_entityData.BalanceSheetCategory != null) {_entityData.BalanceSheetCategory = null; }
                    SendPropertyChanged("BSCategoryId");
                    if (_entityState == EntityState.Original) { _entityState = EntityState.Changed;}

                }
            }
        }

    

        public int CompanyId
        {
            get
            {
                return _entityData.CompanyId;
            }

            set
            {
                if (_entityData.CompanyId != value)
                {
                    SendPropertyChanging();
                    _entityData.CompanyId = value;
                    // Both Account and Company depend on the company id, so both cached references
                    // are dropped together.
                    if (_entityData.Account != null) {_entityData.Account = null; }
                    if (_entityData.Company != null) {_entityData.Company = null; }
                    SendPropertyChanged("CompanyId");
                    if (_entityState == EntityState.Original) { _entityState = EntityState.Changed;}

                }
            }
        }

        

        public Account Account
        {
            get
            {
                return _entityData.Account;
            }             

            set
            {
                // Example: with CompanyId 5 and a Company cached, assigning an Account whose
                // CompanyId is 7 runs the CompanyId setter, which clears that Company, and Company
                // is not restored here. Assigning null clears only the reference and leaves both
                // ids unchanged.
                if (_entityData.Account != value)
                {
                    SendPropertyChanging();
                    _entityData.Account = value;
                    SendPropertyChanged("Account");
                    // CompanyId is set first, and if it differs its setter clears the Account that
                    // was just assigned, so the reference is restored after AccountId is copied.
                    if (value != null) { CompanyId = value.CompanyId;AccountId = value.AccountId; _entityData.Account = value; }
                }
            }
        }

        

        public BalanceSheetCategory BalanceSheetCategory
        {
            get
            {
                return _entityData.BalanceSheetCategory;
            }             

            set
            {
                // Assigning null clears only the reference; BSCategoryId keeps its value.
                if (_entityData.BalanceSheetCategory != value)
                {
                    SendPropertyChanging();
                    _entityData.BalanceSheetCategory = value;
                    SendPropertyChanged("BalanceSheetCategory");
                    // If the id differs, the BSCategoryId setter clears the category just
                    // assigned, so it is restored afterwards.
                    if (value != null) { BSCategoryId = value.BSCategoryId; _entityData.BalanceSheetCategory = value; }
                }
            }
        }

        

        public Company Company
        {
            get
            {
                return _entityData.Company;
            }             

            set
            {
                // Example: with CompanyId 5 and an Account cached, assigning a Company whose
                // CompanyId is 9 clears the Account through the CompanyId setter, and only the
                // Company is put back. Assigning null leaves CompanyId unchanged.
                if (_entityData.Company != value)
                {
                    SendPropertyChanging();
                    _entityData.Company = value;
                    SendPropertyChanged("Company");
                    // If the id differs, the CompanyId setter clears both this Company and any
                    // Account; this Company is then restored.
                    if (value != null) { CompanyId = value.CompanyId; _entityData.Company = value; }
                }
            }
        }

        #endregion Public Properties

        #region Public Methods
        /// <summary>
        /// Returns the live snapshot object, not a copy, so changing its fields changes what
        /// HasDataChanged and EqualOriginal compare against.
        /// </summary>
        public BalanceSheet.BalanceSheetEntityData OriginalData
        {
            get { return _originalData; }
        }
		
        /// <summary>
        /// Both snapshots are copied, but the related Account, BalanceSheetCategory and Company
        /// objects are shared with the source, because the data Copy copies references.
        /// </summary>
        public BalanceSheet Copy()
        {
            BalanceSheet copy = new BalanceSheet();
            copy._entityData = _entityData.Copy();
            copy._originalData = _originalData.Copy();
            copy._entityState = _entityState;
            copy._suspendEntityEvents = _suspendEntityEvents;
            copy._tag = _tag;
            return copy;
        }
        public object Clone()
        {
            return Copy();
        }
        /// <summary>
        /// After this call HasDataChanged returns false until a setter changes one of the three
        /// ids. No notifications are raised.
        /// </summary>
        public override void AcceptChanges ()
        {
            _originalData = _entityData.Copy();
            _entityState = EntityState.Original;
        }

        /// <summary>
        /// Restores the related object references as well as the ids, because the original snapshot
        /// carries them. No change notifications are raised for the reverted values.
        /// </summary>
        public override void CancelChanges ()
        {
            _entityData = _originalData.Copy();
            _entityState = EntityState.Original;
        }

        /// <summary>
        /// Only the three scalar fields count. Replacing a related object with a different one that
        /// has the same ids does not count as a change.
        /// </summary>
        public override bool HasDataChanged()
        {
            bool hasDataChanged = false;
            hasDataChanged = hasDataChanged || (_entityData.AccountId != _originalData.AccountId);
            hasDataChanged = hasDataChanged || (_entityData.BSCategoryId != _originalData.BSCategoryId);
            hasDataChanged = hasDataChanged || (_entityData.CompanyId != _originalData.CompanyId);
            return hasDataChanged;
        }
        /// <summary>
        /// Names are added in a fixed order: AccountId, BSCategoryId, CompanyId. An empty
        /// collection means no scalar field differs from the snapshot.
        /// </summary>
        public override Collection<string> ChangedProperties()
        {
            Collection<string> changedProperties = new Collection<string>();
            if (_entityData.AccountId != _originalData.AccountId) {changedProperties.Add("AccountId");}
            if (_entityData.BSCategoryId != _originalData.BSCategoryId) {changedProperties.Add("BSCategoryId");}
            if (_entityData.CompanyId != _originalData.CompanyId) {changedProperties.Add("CompanyId");}
            return changedProperties;            
        }

        
        /// <summary>
        /// Compares the current values of both entities field by field and returns at the first
        /// mismatch; related object references are not compared.
        /// </summary>
        public bool Equals(BalanceSheet obj)
        {
            if (obj.AccountId != AccountId) {return false;}
            if (obj.BSCategoryId != BSCategoryId) {return false;}
            if (obj.CompanyId != CompanyId) {return false;}
            return true;

        }

        /// <summary>
        /// Compares the other entity's current values with this entity's original snapshot, so an
        /// entity edited after AcceptChanges can still match a copy taken before the edits.
        /// </summary>
        public bool EqualOriginal(BalanceSheet obj)
        {
            if (obj.AccountId != _originalData.AccountId ) {return false;}
            if (obj.BSCategoryId != _originalData.BSCategoryId ) {return false;}
            if (obj.CompanyId != _originalData.CompanyId ) {return false;}
            return true;

        }
 
        #endregion Public Methods

        #region Overridden methods

        public override string ToString()
        {
            return _entityData.ToString();
        }
        #endregion Overridden methods

        #region entity data class

        /// <summary>
        /// Plain holder with public fields and no notifications; writes made here directly bypass
        /// the entity's state tracking.
        /// </summary>
        public class BalanceSheetEntityData : ICloneable
        {
            #region PublicProperties

            public string AccountId;

            public int BSCategoryId;

            public int CompanyId;

            private Account _account;

            private BalanceSheetCategory _balanceSheetCategory;

            private Company _company;

            public Account Account { get { return _account; } set {_account = value;} }

            public BalanceSheetCategory BalanceSheetCategory { get { return _balanceSheetCategory; } set {_balanceSheetCategory = value;} }

            public Company Company { get { return _company; } set {_company = value;} }
            #endregion PublicProperties
	
            #region Copy method

            /// <summary>
            /// Shallow copy: value fields and the string are copied, and the three related objects
            /// are shared by reference.
            /// </summary>
            public BalanceSheetEntityData Copy()
            {
                BalanceSheetEntityData copy = new BalanceSheetEntityData();
                copy.AccountId = AccountId;
                copy.BSCategoryId = BSCategoryId;
                copy.CompanyId = CompanyId;
                copy.Account = this.Account;
                copy.BalanceSheetCategory = this.BalanceSheetCategory;
                copy.Company = this.Company;
                return copy;
            }
            public object Clone()
            {
                return Copy();
            }
            #endregion Copy method	

            #region ToString method
            public override string ToString()
            {
		        StringBuilder stringRepresentation = new StringBuilder();
                // A null AccountId is omitted, so the output then begins with the BSCategoryId
                // line. Example: ids "A1", 3 and 7 give three lines, one tag per line, each ending
                // with Environment.NewLine.
                if (AccountId != null)
                {
                    stringRepresentation.AppendFormat("<AccountId>{0}</AccountId>{1}", AccountId.ToString(), Environment.NewLine);
                }
                stringRepresentation.AppendFormat("<BSCategoryId>{0}</BSCategoryId>{1}", BSCategoryId.ToString(), Environment.NewLine);
                stringRepresentation.AppendFormat("<CompanyId>{0}</CompanyId>{1}", CompanyId.ToString(), Environment.NewLine);

                return stringRepresentation.ToString();
            }
            #endregion ToString method
        }

        #endregion entity data class

	}
}
