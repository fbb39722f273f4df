/*
 * Holds one bank balance row: four ids (bank, company, currency, fiscal year) and four decimal
 * amounts (current and initial credit and debit), kept as a current copy and an original snapshot
 * in two BankBalanceEntityData instances. Each setter writes into the current copy, raises the
 * base class's changing and changed notifications and moves the state from Original to Changed.
 * Changing BankId, CurrencyId or FiscalYearId drops the cached Bank, Currency or FiscalYear, and
 * assigning one of those objects writes its ids back through the id setters. AcceptChanges
 * snapshots the current values and CancelChanges restores them, while HasDataChanged,
 * ChangedProperties and EqualOriginal read the difference between the two.
 */
namespace Quamelor.Entities {
    using System;
    using System.Collections.ObjectModel;
    using System.Text;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using Dawliasoft.Sculpture.DAAB.Entities;
    using Quamelor.Entities;

    public class BankBalance : Dawliasoft.Sculpture.DAAB.Entities.EntityBase, ICloneable
    {
        /// <summary>
        /// Current values; every public property reads and writes through this object.
        /// </summary>
        private BankBalanceEntityData _entityData;
        /// <summary>
        /// Baseline for change detection; it is replaced only by AcceptChanges and read back by
        /// CancelChanges.
        /// </summary>
        private BankBalanceEntityData _originalData;

        #region Constructors

        public BankBalance ()
        {
            _entityData = new BankBalanceEntityData();
            _originalData = new BankBalanceEntityData();
        }

        /// <summary>
        /// Values go straight into the data fields, so no notifications fire and the original
        /// snapshot stays at zero for every field. Example: constructing with bankId 2 and
        /// initialCredit 100 leaves OriginalData.BankId at 0 and OriginalData.InitialCredit at 0,
        /// so HasDataChanged returns true until AcceptChanges is called.
        /// </summary>
        public BankBalance (int bankId, int companyId, int currencyId, int fiscalYearId, decimal currentCredit, decimal currentDebit, decimal initialCredit, decimal initialDebit)
        {
            _entityData = new BankBalanceEntityData();
            _originalData = new BankBalanceEntityData();
            _entityData.BankId = bankId;
            _entityData.CompanyId = companyId;
            _entityData.CurrencyId = currencyId;
            _entityData.FiscalYearId = fiscalYearId;
            _entityData.CurrentCredit = currentCredit;
            _entityData.CurrentDebit = currentDebit;
            _entityData.InitialCredit = initialCredit;
            _entityData.InitialDebit = initialDebit;
        }

        #endregion Constructors

        #region Factory Methods

        /// <summary> 
        /// Initializes a new instance of the BankBalance class.
        /// This method enforces the use of the when creating the entity
        /// and enforces the not null constraints.
        /// </summary> 
        public static BankBalance CreateBankBalance (int bankId, int companyId, int currencyId, int fiscalYearId, decimal currentCredit, decimal currentDebit, decimal initialCredit, decimal initialDebit)
        {
            // Same effect as the eight-argument constructor: the setters are bypassed, so no
            // events fire, the state is not updated and the original snapshot keeps its zeros.
            BankBalance bankBalance = new BankBalance();
            bankBalance._entityData.BankId = bankId;
            bankBalance._entityData.CompanyId = companyId;
            bankBalance._entityData.CurrencyId = currencyId;
            bankBalance._entityData.FiscalYearId = fiscalYearId;
            bankBalance._entityData.CurrentCredit = currentCredit;
            bankBalance._entityData.CurrentDebit = currentDebit;
            bankBalance._entityData.InitialCredit = initialCredit;
            bankBalance._entityData.InitialDebit = initialDebit;
            return bankBalance;
        }

        #endregion Factory Methods

        #region Public Properties


        public int BankId
        {
            get
            {
                return _entityData.BankId;
            }

            set
            {
                // Assigning the current id returns early; no events, no state change and the
                // cached Bank is kept.
                if (_entityData.BankId != value)
                {
                    SendPropertyChanging();
                    _entityData.BankId = value;
                    // A Bank cached for the old id no longer matches the new id, so it is dropped.
                    if (_entityData.Bank != null) {_entityData.Bank = null; }
                    SendPropertyChanged("BankId");
                    // Only Original becomes Changed; any other state is left as it is.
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
                // There is no cached related object for the company id, so nothing is cleared
                // here; this setter also runs when a Bank is assigned.
                if (_entityData.CompanyId != value)
                {
                    SendPropertyChanging();
                    _entityData.CompanyId = value;
                    SendPropertyChanged("CompanyId");
                    if (_entityState == EntityState.Original) { _entityState = EntityState.Changed;}

                }
            }
        }

    

        public int CurrencyId
        {
            get
            {
                return _entityData.CurrencyId;
            }

            set
            {
                if (_entityData.CurrencyId != value)
                {
                    SendPropertyChanging();
                    _entityData.CurrencyId = value;
                    // A Currency cached for the old id no longer matches, so it is dropped.
                    if (_entityData.Currency != null) {_entityData.Currency = null; }
                    SendPropertyChanged("CurrencyId");
                    if (_entityState == EntityState.Original) { _entityState = EntityState.Changed;}

                }
            }
        }

    

        public int FiscalYearId
        {
            get
            {
                return _entityData.FiscalYearId;
            }

            set
            {
                if (_entityData.FiscalYearId != value)
                {
                    SendPropertyChanging();
                    _entityData.FiscalYearId = value;
                    // A FiscalYear cached for the old id no longer matches, so it is dropped.
                    if (_entityData.FiscalYear != null) {_entityData.FiscalYear = null; }
                    SendPropertyChanged("FiscalYearId");
                    if (_entityState == EntityState.Original) { _entityState = EntityState.Changed;}

                }
            }
        }

    

        public decimal CurrentCredit
        {
            get
            {
                return _entityData.CurrentCredit;
            }

            set
            {
                // Decimal equality ignores scale, so changing 1.0m to 1.00m counts as no change:
                // no events fire and the stored value keeps its original scale, which ToString
                // then shows as 1.0.
                if (_entityData.CurrentCredit != value)
                {
                    SendPropertyChanging();
                    _entityData.CurrentCredit = value;
                    SendPropertyChanged("CurrentCredit");
                    if (_entityState == EntityState.Original) { _entityState = EntityState.Changed;}

                }
            }
        }

    

        public decimal CurrentDebit
        {
            get
            {
                return _entityData.CurrentDebit;
            }

            set
            {
                if (_entityData.CurrentDebit != value)
                {
                    SendPropertyChanging();
                    _entityData.CurrentDebit = value;
                    SendPropertyChanged("CurrentDebit");
                    if (_entityState == EntityState.Original) { _entityState = EntityState.Changed;}

                }
            }
        }

    

        public decimal InitialCredit
        {
            get
            {
                return _entityData.InitialCredit;
            }

            set
            {
                if (_entityData.InitialCredit != value)
                {
                    SendPropertyChanging();
                    _entityData.InitialCredit = value;
                    SendPropertyChanged("InitialCredit");
                    if (_entityState == EntityState.Original) { _entityState = EntityState.Changed;}

                }
            }
        }

    

        public decimal InitialDebit
        {
            get
            {
                return _entityData.InitialDebit;
            }

            set
            {
                if (_entityData.InitialDebit != value)
                {
                    SendPropertyChanging();
                    _entityData.InitialDebit = value;
                    SendPropertyChanged("InitialDebit");
                    if (_entityState == EntityState.Original) { _entityState = EntityState.Changed;}

                }
            }
        }

        

        /// <summary>
        /// Setting a Bank also copies its BankId and CompanyId through the id setters, so those
        /// fire their own events and mark the entity Changed. The BankId setter clears the Bank
        /// reference when the id differs, so the Bank is stored again after the ids. Setting null
        /// keeps the ids unchanged.
        /// </summary>
        public Bank Bank
        {
            get
            {
                return _entityData.Bank;
            }             

            set
            {
                // Notifications for Bank come before the BankId and CompanyId notifications raised
                // by the nested id setters.
                if (_entityData.Bank != value)
                {
                    SendPropertyChanging();
                    _entityData.Bank = value;
                    SendPropertyChanged("Bank");
                    // BankId is assigned before CompanyId. If the id changes, the BankId setter
                    // nulls the Bank set above, so it is stored again after the keys.
                    if (value != null) { BankId = value.BankId;CompanyId = value.CompanyId; _entityData.Bank = value; }
                }
            }
        }

        

        public Currency Currency
        {
            get
            {
                return _entityData.Currency;
            }             

            set
            {
                // Assigning null clears only the reference; CurrencyId keeps its value. Assigning
                // a Currency whose id equals the current CurrencyId skips the id setter's events,
                // so only the Currency notifications are raised.
                if (_entityData.Currency != value)
                {
                    SendPropertyChanging();
                    _entityData.Currency = value;
                    SendPropertyChanged("Currency");
                    // If the id differs, the CurrencyId setter clears the Currency just assigned,
                    // so it is stored again afterwards.
                    if (value != null) { CurrencyId = value.CurrencyId; _entityData.Currency = value; }
                }
            }
        }

        

        public FiscalYear FiscalYear
        {
            get
            {
                return _entityData.FiscalYear;
            }             

            set
            {
                // Assigning null clears only the reference; FiscalYearId keeps its value. When the
                // FiscalYear carries the current FiscalYearId, the id setter returns early and the
                // reference stays as assigned.
                if (_entityData.FiscalYear != value)
                {
                    SendPropertyChanging();
                    _entityData.FiscalYear = value;
                    SendPropertyChanged("FiscalYear");
                    // If the id differs, the FiscalYearId setter clears the FiscalYear just
                    // assigned, so it is stored again afterwards.
                    if (value != null) { FiscalYearId = value.FiscalYearId; _entityData.FiscalYear = value; }
                }
            }
        }

        #endregion Public Properties

        #region Public Methods
        /// <summary>
        /// Returns the live snapshot object, not a copy; editing its fields shifts the baseline
        /// used by HasDataChanged, ChangedProperties and EqualOriginal.
        /// </summary>
        public BankBalance.BankBalanceEntityData OriginalData
        {
            get { return _originalData; }
        }
		
        /// <summary>
        /// Both snapshots are copied into fresh data objects, while the Bank, Currency and
        /// FiscalYear references remain shared with the source entity.
        /// </summary>
        public BankBalance Copy()
        {
            BankBalance copy = new BankBalance();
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
        /// Takes a new baseline from the current values; after this, HasDataChanged returns false
        /// until a setter stores a different value. No notifications are raised.
        /// </summary>
        public override void AcceptChanges ()
        {
            _originalData = _entityData.Copy();
            _entityState = EntityState.Original;
        }

        /// <summary>
        /// Replaces the current data with a copy of the snapshot, which also brings back the
        /// related references it held. Notifications are not raised for the reverted fields.
        /// </summary>
        public override void CancelChanges ()
        {
            _entityData = _originalData.Copy();
            _entityState = EntityState.Original;
        }

        /// <summary>
        /// The || operator stops comparing at the first difference. Only the eight scalar fields
        /// count; a different Bank, Currency or FiscalYear object with the same ids is not a
        /// change. Decimal amounts compare by value, so 5.0m and 5.00m are equal.
        /// </summary>
        public override bool HasDataChanged()
        {
            bool hasDataChanged = false;
            hasDataChanged = hasDataChanged || (_entityData.BankId != _originalData.BankId);
            hasDataChanged = hasDataChanged || (_entityData.CompanyId != _originalData.CompanyId);
            hasDataChanged = hasDataChanged || (_entityData.CurrencyId != _originalData.CurrencyId);
            hasDataChanged = hasDataChanged || (_entityData.FiscalYearId != _originalData.FiscalYearId);
            hasDataChanged = hasDataChanged || (_entityData.CurrentCredit != _originalData.CurrentCredit);
            hasDataChanged = hasDataChanged || (_entityData.CurrentDebit != _originalData.CurrentDebit);
            hasDataChanged = hasDataChanged || (_entityData.InitialCredit != _originalData.InitialCredit);
            hasDataChanged = hasDataChanged || (_entityData.InitialDebit != _originalData.InitialDebit);
            return hasDataChanged;
        }
        /// <summary>
        /// Names come in a fixed order: the four ids, then CurrentCredit, CurrentDebit,
        /// InitialCredit and InitialDebit. Example: editing only InitialDebit and BankId yields
        /// BankId followed by InitialDebit.
        /// </summary>
        public override Collection<string> ChangedProperties()
        {
            Collection<string> changedProperties = new Collection<string>();
            if (_entityData.BankId != _originalData.BankId) {changedProperties.Add("BankId");}
            if (_entityData.CompanyId != _originalData.CompanyId) {changedProperties.Add("CompanyId");}
            if (_entityData.CurrencyId != _originalData.CurrencyId) {changedProperties.Add("CurrencyId");}
            if (_entityData.FiscalYearId != _originalData.FiscalYearId) {changedProperties.Add("FiscalYearId");}
            if (_entityData.CurrentCredit != _originalData.CurrentCredit) {changedProperties.Add("CurrentCredit");}
            if (_entityData.CurrentDebit != _originalData.CurrentDebit) {changedProperties.Add("CurrentDebit");}
            if (_entityData.InitialCredit != _originalData.InitialCredit) {changedProperties.Add("InitialCredit");}
            if (_entityData.InitialDebit != _originalData.InitialDebit) {changedProperties.Add("InitialDebit");}
            return changedProperties;            
        }

        
        /// <summary>
        /// Compares the current values of both entities across all eight scalar fields, returning
        /// at the first mismatch; related object references are not compared.
        /// </summary>
        public bool Equals(BankBalance obj)
        {
            if (obj.BankId != BankId) {return false;}
            if (obj.CompanyId != CompanyId) {return false;}
            if (obj.CurrencyId != CurrencyId) {return false;}
            if (obj.FiscalYearId != FiscalYearId) {return false;}
            if (obj.CurrentCredit != CurrentCredit) {return false;}
            if (obj.CurrentDebit != CurrentDebit) {return false;}
            if (obj.InitialCredit != InitialCredit) {return false;}
            if (obj.InitialDebit != InitialDebit) {return false;}
            return true;

        }

        /// <summary>
        /// Checks the other entity's current values against this entity's original snapshot, so it
        /// answers whether the other entity still matches this one as it was at the last
        /// AcceptChanges.
        /// </summary>
        public bool EqualOriginal(BankBalance obj)
        {
            if (obj.BankId != _originalData.BankId ) {return false;}
            if (obj.CompanyId != _originalData.CompanyId ) {return false;}
            if (obj.CurrencyId != _originalData.CurrencyId ) {return false;}
            if (obj.FiscalYearId != _originalData.FiscalYearId ) {return false;}
            if (obj.CurrentCredit != _originalData.CurrentCredit ) {return false;}
            if (obj.CurrentDebit != _originalData.CurrentDebit ) {return false;}
            if (obj.InitialCredit != _originalData.InitialCredit ) {return false;}
            if (obj.InitialDebit != _originalData.InitialDebit ) {return false;}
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
        /// Plain value holder with public fields and no notifications; writing to it directly
        /// bypasses the entity's state tracking.
        /// </summary>
        public class BankBalanceEntityData : ICloneable
        {
            #region PublicProperties

            public int BankId;

            public int CompanyId;

            public int CurrencyId;

            public int FiscalYearId;

            public decimal CurrentCredit;

            public decimal CurrentDebit;

            public decimal InitialCredit;

            public decimal InitialDebit;

            private Bank _bank;

            private Currency _currency;

            private FiscalYear _fiscalYear;

            public Bank Bank { get { return _bank; } set {_bank = value;} }

            public Currency Currency { get { return _currency; } set {_currency = value;} }

            public FiscalYear FiscalYear { get { return _fiscalYear; } set {_fiscalYear = value;} }
            #endregion PublicProperties
	
            #region Copy method

            /// <summary>
            /// Shallow copy: ids and amounts are copied by value, and the three related objects are
            /// shared by reference.
            /// </summary>
            public BankBalanceEntityData Copy()
            {
                BankBalanceEntityData copy = new BankBalanceEntityData();
                copy.BankId = BankId;
                copy.CompanyId = CompanyId;
                copy.CurrencyId = CurrencyId;
                copy.FiscalYearId = FiscalYearId;
                copy.CurrentCredit = CurrentCredit;
                copy.CurrentDebit = CurrentDebit;
                copy.InitialCredit = InitialCredit;
                copy.InitialDebit = InitialDebit;
                copy.Bank = this.Bank;
                copy.Currency = this.Currency;
                copy.FiscalYear = this.FiscalYear;
                return copy;
            }
            public object Clone()
            {
                return Copy();
            }
            #endregion Copy method	

            #region ToString method
            /// <summary>
            /// All eight fields are always written, one tag per line, each followed by
            /// Environment.NewLine. Decimals use their own ToString, which follows the current
            /// culture and keeps the stored scale, so 12.50m prints as 12.50 under an invariant or
            /// English culture.
            /// </summary>
            public override string ToString()
            {
		        StringBuilder stringRepresentation = new StringBuilder();
                stringRepresentation.AppendFormat("<BankId>{0}</BankId>{1}", BankId.ToString(), Environment.NewLine);
                stringRepresentation.AppendFormat("<CompanyId>{0}</CompanyId>{1}", CompanyId.ToString(), Environment.NewLine);
                stringRepresentation.AppendFormat("<CurrencyId>{0}</CurrencyId>{1}", CurrencyId.ToString(), Environment.NewLine);
                stringRepresentation.AppendFormat("<FiscalYearId>{0}</FiscalYearId>{1}", FiscalYearId.ToString(), Environment.NewLine);
                stringRepresentation.AppendFormat("<CurrentCredit>{0}</CurrentCredit>{1}", CurrentCredit.ToString(), Environment.NewLine);
                stringRepresentation.AppendFormat("<CurrentDebit>{0}</CurrentDebit>{1}", CurrentDebit.ToString(), Environment.NewLine);
                stringRepresentation.AppendFormat("<InitialCredit>{0}</InitialCredit>{1}", InitialCredit.ToString(), Environment.NewLine);
                stringRepresentation.AppendFormat("<InitialDebit>{0}</InitialDebit>{1}", InitialDebit.ToString(), Environment.NewLine);

                return stringRepresentation.ToString();
            }
            #endregion ToString method
        }

        #endregion entity data class

	}
}
