/*
 * Holds one account balance record as two snapshots of the same field set: a working copy that
 * every public property reads and writes, and a baseline that AcceptChanges, CancelChanges,
 * HasDataChanged, ChangedProperties and EqualOriginal copy or compare against. Each scalar setter
 * skips equal values, calls the base class's change hooks around the write, drops the matching
 * cached related object when a key changes and moves an Unchanged entity to Changed. The
 * relationship setters work the other way, copying keys out of the assigned object through those
 * same tracked setters. A usual cycle is to set values, call AcceptChanges to fix the baseline,
 * edit, then ask HasDataChanged or ChangedProperties, or roll back with CancelChanges.
 */
using System;
using System.Collections.ObjectModel;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Dawliasoft.Sculpture.DAAB.Entities;

namespace Quamelor.Entities
{
    /// <summary>
    /// Entity whose whole state lives in two AccountBalanceEntityData instances. The fields
    /// _entityState, _suspendEntityEvents and _tag and the SendPropertyChanging and
    /// SendPropertyChanged calls come from EntityBase, since nothing here declares them. This class
    /// overrides the base's AcceptChanges, CancelChanges, HasDataChanged and ChangedProperties to
    /// work on its two snapshots.
    /// </summary>
    public class AccountBalance : EntityBase, ICloneable
    {
        /// <summary>
        /// Working values: the data property getters and setters, Equals and ToString all go
        /// through this object. CancelChanges replaces it with a fresh copy instead of editing it
        /// in place.
        /// </summary>
        private AccountBalanceEntityData _entityData;
        /// <summary>
        /// Baseline snapshot. Both constructors leave it at defaults (null AccountId, zero for
        /// every number). It changes only when AcceptChanges copies the working values into it, or
        /// when a caller writes to the object returned by OriginalData.
        /// </summary>
        private AccountBalanceEntityData _originalData;
        /// <summary>
        /// Plain field bag for one balance row plus four related objects. Its public fields carry
        /// no change tracking, so direct writes to them skip the entity's hooks and leave the
        /// entity state as it was.
        /// </summary>
        public class AccountBalanceEntityData : ICloneable
        {
            /// <summary>
            /// AccountId is the only reference-typed key, so it is the only one that can be null;
            /// ToString leaves it out in that case.
            /// </summary>
            public string          AccountId;
            public int             CompanyId;
            public int             CurrencyId;
            public int             FiscalYearId;
            /// <summary>
            /// Sixteen amounts in four groups (Current, Initial, Posted, Unposted), each with
            /// credit, debit, local credit and local debit. All start at 0m, and no code in this
            /// class derives one group from another.
            /// </summary>
            public decimal         CurrentCredit;
            public decimal         CurrentDebit;
            public decimal         CurrentLocalCredit;
            public decimal         CurrentLocalDebit;
            public decimal         InitialCredit;
            public decimal         InitialDebit;
            public decimal         InitialLocalCredit;
            public decimal         InitialLocalDebit;
            public decimal         PostedCredit;
            public decimal         PostedDebit;
            public decimal         PostedLocalCredit;
            public decimal         PostedLocalDebit;
            public decimal         UnpostedCredit;
            public decimal         UnpostedDebit;
            public decimal         UnpostedLocalCredit;
            public decimal         UnpostedLocalDebit;

            /// <summary>
            /// Related objects are stored beside the keys so that AcceptChanges, CancelChanges and
            /// Copy carry them along with the data. Nothing in this class loads them from the key
            /// values.
            /// </summary>
            private Account        _account;
            /// <summary>
            /// Plain accessor with no hooks and no key syncing; the entity's own Account property
            /// is the tracked path.
            /// </summary>
            public Account Account
            {
                get { return _account;  }
                set { _account = value; }
            }

            private Company        _company;
            public Company Company
            {
                get { return _company;  }
                set { _company = value; }
            }

            private Currency       _currency;
            public Currency Currency
            {
                get { return _currency;  }
                set { _currency = value; }
            }

            private FiscalYear     _fiscalYear;
            public FiscalYear FiscalYear
            {
                get { return _fiscalYear;  }
                set { _fiscalYear = value; }
            }

            /// <summary>
            /// A cloned Data structure for when a copy of the current Data is needed.
            /// </summary>
            /// <returns>AccountBalanceEntityData</returns>
            public AccountBalanceEntityData Copy()
            {
                // Field-by-field copy. Numbers and the immutable AccountId string behave as
                // values. The four related objects are copied as references, so the copy and its
                // source share the same Account, Company, Currency and FiscalYear instances.
                AccountBalanceEntityData _tmp = new AccountBalanceEntityData();
                _tmp.AccountId        = AccountId;
                _tmp.CompanyId        = CompanyId;
                _tmp.CurrencyId       = CurrencyId;
                _tmp.FiscalYearId     = FiscalYearId;
                _tmp.CurrentCredit    = CurrentCredit;
                _tmp.CurrentDebit     = CurrentDebit;
                _tmp.CurrentLocalCredit = CurrentLocalCredit;
                _tmp.CurrentLocalDebit = CurrentLocalDebit;
                _tmp.InitialCredit    = InitialCredit;
                _tmp.InitialDebit     = InitialDebit;
                _tmp.InitialLocalCredit = InitialLocalCredit;
                _tmp.InitialLocalDebit = InitialLocalDebit;
                _tmp.PostedCredit     = PostedCredit;
                _tmp.PostedDebit      = PostedDebit;
                _tmp.PostedLocalCredit = PostedLocalCredit;
                _tmp.PostedLocalDebit = PostedLocalDebit;
                _tmp.UnpostedCredit   = UnpostedCredit;
                _tmp.UnpostedDebit    = UnpostedDebit;
                _tmp.UnpostedLocalCredit = UnpostedLocalCredit;
                _tmp.UnpostedLocalDebit = UnpostedLocalDebit;
                _tmp.Account          = Account;
                _tmp.Company          = Company;
                _tmp.Currency         = Currency;
                _tmp.FiscalYear       = FiscalYear;
                return _tmp;
            }

            /// <summary>
            /// ICloneable entry point; it returns the same shallow copy as Copy, typed as object.
            /// </summary>
            public object Clone()
            {
                return this.Copy();
            }

            public override string ToString()
            {
                // Writes one XML-like element per scalar field, each followed by
                // Environment.NewLine, and leaves the related objects out. For CompanyId 3 the
                // output holds a CompanyId element wrapping the text 3, then a line break.
                System.Text.StringBuilder varStringBuilder = new System.Text.StringBuilder();
                // A null AccountId drops its element entirely rather than writing an empty one.
                if (AccountId != null)
                    varStringBuilder.AppendFormat("<AccountId>{0}</AccountId>{1}", AccountId.ToString(), System.Environment.NewLine);
                // Value-type fields are always written, so zero amounts and zero keys still appear
                // in the text.
                varStringBuilder.AppendFormat("<CompanyId>{0}</CompanyId>{1}", CompanyId.ToString(), System.Environment.NewLine);
                varStringBuilder.AppendFormat("<CurrencyId>{0}</CurrencyId>{1}", CurrencyId.ToString(), System.Environment.NewLine);
                varStringBuilder.AppendFormat("<FiscalYearId>{0}</FiscalYearId>{1}", FiscalYearId.ToString(), System.Environment.NewLine);
                // Decimal.ToString() with no format uses the current culture, so the decimal
                // separator can change with the thread culture: 1234.5m may come out with a comma
                // instead of a period.
                varStringBuilder.AppendFormat("<CurrentCredit>{0}</CurrentCredit>{1}", CurrentCredit.ToString(), System.Environment.NewLine);
                varStringBuilder.AppendFormat("<CurrentDebit>{0}</CurrentDebit>{1}", CurrentDebit.ToString(), System.Environment.NewLine);
                varStringBuilder.AppendFormat("<CurrentLocalCredit>{0}</CurrentLocalCredit>{1}", CurrentLocalCredit.ToString(), System.Environment.NewLine);
                varStringBuilder.AppendFormat("<CurrentLocalDebit>{0}</CurrentLocalDebit>{1}", CurrentLocalDebit.ToString(), System.Environment.NewLine);
                varStringBuilder.AppendFormat("<InitialCredit>{0}</InitialCredit>{1}", InitialCredit.ToString(), System.Environment.NewLine);
                varStringBuilder.AppendFormat("<InitialDebit>{0}</InitialDebit>{1}", InitialDebit.ToString(), System.Environment.NewLine);
                varStringBuilder.AppendFormat("<InitialLocalCredit>{0}</InitialLocalCredit>{1}", InitialLocalCredit.ToString(), System.Environment.NewLine);
                varStringBuilder.AppendFormat("<InitialLocalDebit>{0}</InitialLocalDebit>{1}", InitialLocalDebit.ToString(), System.Environment.NewLine);
                varStringBuilder.AppendFormat("<PostedCredit>{0}</PostedCredit>{1}", PostedCredit.ToString(), System.Environment.NewLine);
                varStringBuilder.AppendFormat("<PostedDebit>{0}</PostedDebit>{1}", PostedDebit.ToString(), System.Environment.NewLine);
                varStringBuilder.AppendFormat("<PostedLocalCredit>{0}</PostedLocalCredit>{1}", PostedLocalCredit.ToString(), System.Environment.NewLine);
                varStringBuilder.AppendFormat("<PostedLocalDebit>{0}</PostedLocalDebit>{1}", PostedLocalDebit.ToString(), System.Environment.NewLine);
                varStringBuilder.AppendFormat("<UnpostedCredit>{0}</UnpostedCredit>{1}", UnpostedCredit.ToString(), System.Environment.NewLine);
                varStringBuilder.AppendFormat("<UnpostedDebit>{0}</UnpostedDebit>{1}", UnpostedDebit.ToString(), System.Environment.NewLine);
                varStringBuilder.AppendFormat("<UnpostedLocalCredit>{0}</UnpostedLocalCredit>{1}", UnpostedLocalCredit.ToString(), System.Environment.NewLine);
                varStringBuilder.AppendFormat("<UnpostedLocalDebit>{0}</UnpostedLocalDebit>{1}", UnpostedLocalDebit.ToString(), System.Environment.NewLine);
                return varStringBuilder.ToString();
            }
        }

        /// <summary>
        /// Both snapshots start at the same defaults, so a fresh entity reports no data changes
        /// until a setter stores a value that differs from those defaults.
        /// </summary>
        public AccountBalance()
        {
            _entityData = new AccountBalanceEntityData();
            _originalData = new AccountBalanceEntityData();
        }

        /// <summary>
        /// Fills only the working snapshot and leaves the baseline at its defaults. Right after
        /// this constructor, HasDataChanged is true whenever any argument differs from its default.
        /// For example, accountId "A1" with every number zero makes ChangedProperties return only
        /// AccountId. Calling AcceptChanges afterwards makes these values the baseline.
        /// </summary>
        public AccountBalance(string accountId, int companyId, int currencyId, int fiscalYearId, decimal currentCredit, decimal currentDebit, decimal currentLocalCredit, decimal currentLocalDebit, decimal initialCredit, decimal initialDebit, decimal initialLocalCredit, decimal initialLocalDebit, decimal postedCredit, decimal postedDebit, decimal postedLocalCredit, decimal postedLocalDebit, decimal unpostedCredit, decimal unpostedDebit, decimal unpostedLocalCredit, decimal unpostedLocalDebit)
        {
            // The fields are written directly instead of through the properties, so no change
            // hooks run and _entityState is not touched by this constructor.
            _entityData = new AccountBalanceEntityData();
            _originalData = new AccountBalanceEntityData();
            _entityData.AccountId = accountId;
            _entityData.CompanyId = companyId;
            _entityData.CurrencyId = currencyId;
            _entityData.FiscalYearId = fiscalYearId;
            _entityData.CurrentCredit = currentCredit;
            _entityData.CurrentDebit = currentDebit;
            _entityData.CurrentLocalCredit = currentLocalCredit;
            _entityData.CurrentLocalDebit = currentLocalDebit;
            _entityData.InitialCredit = initialCredit;
            _entityData.InitialDebit = initialDebit;
            _entityData.InitialLocalCredit = initialLocalCredit;
            _entityData.InitialLocalDebit = initialLocalDebit;
            _entityData.PostedCredit = postedCredit;
            _entityData.PostedDebit = postedDebit;
            _entityData.PostedLocalCredit = postedLocalCredit;
            _entityData.PostedLocalDebit = postedLocalDebit;
            _entityData.UnpostedCredit = unpostedCredit;
            _entityData.UnpostedDebit = unpostedDebit;
            _entityData.UnpostedLocalCredit = unpostedLocalCredit;
            _entityData.UnpostedLocalDebit = unpostedLocalDebit;
        }

        /// <summary>
        /// Factory that gives the same result as the twenty-argument constructor. It goes through
        /// the parameterless constructor, so both snapshots exist before the working fields are
        /// written directly. The baseline stays at defaults here too, and no hooks are called.
        /// </summary>
        public static AccountBalance CreateAccountBalance(string accountId, int companyId, int currencyId, int fiscalYearId, decimal currentCredit, decimal currentDebit, decimal currentLocalCredit, decimal currentLocalDebit, decimal initialCredit, decimal initialDebit, decimal initialLocalCredit, decimal initialLocalDebit, decimal postedCredit, decimal postedDebit, decimal postedLocalCredit, decimal postedLocalDebit, decimal unpostedCredit, decimal unpostedDebit, decimal unpostedLocalCredit, decimal unpostedLocalDebit)
        {
            AccountBalance _tmp = new AccountBalance();
            _tmp._entityData.AccountId = accountId;
            _tmp._entityData.CompanyId = companyId;
            _tmp._entityData.CurrencyId = currencyId;
            _tmp._entityData.FiscalYearId = fiscalYearId;
            _tmp._entityData.CurrentCredit = currentCredit;
            _tmp._entityData.CurrentDebit = currentDebit;
            _tmp._entityData.CurrentLocalCredit = currentLocalCredit;
            _tmp._entityData.CurrentLocalDebit = currentLocalDebit;
            _tmp._entityData.InitialCredit = initialCredit;
            _tmp._entityData.InitialDebit = initialDebit;
            _tmp._entityData.InitialLocalCredit = initialLocalCredit;
            _tmp._entityData.InitialLocalDebit = initialLocalDebit;
            _tmp._entityData.PostedCredit = postedCredit;
            _tmp._entityData.PostedDebit = postedDebit;
            _tmp._entityData.PostedLocalCredit = postedLocalCredit;
            _tmp._entityData.PostedLocalDebit = postedLocalDebit;
            _tmp._entityData.UnpostedCredit = unpostedCredit;
            _tmp._entityData.UnpostedDebit = unpostedDebit;
            _tmp._entityData.UnpostedLocalCredit = unpostedLocalCredit;
            _tmp._entityData.UnpostedLocalDebit = unpostedLocalDebit;
            return _tmp;
        }

        #region Data properties

        /// <summary>
        /// Enterprise Library validation rule that allows lengths from 0 to 50 inclusive. The rule
        /// is checked only when a validator is run over the entity; the setter below stores a
        /// string of any length.
        /// </summary>
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
        public string AccountId
        {
            get { return _entityData.AccountId; }

            set
            {
                // String != compares contents, so assigning an equal string raises no hooks and
                // leaves the state as it was.
                if (_entityData.AccountId != value)
                {
                    // The changing hook runs before the write and the changed hook after it, so
                    // anything that reads the property during the first call still sees the old
                    // value.
                    SendPropertyChanging();
                    _entityData.AccountId = value;
                    // A new key no longer matches the cached Account, so the reference is dropped.
                    // The Account relationship setter relies on this and stores its object again
                    // after syncing the keys.
                    if (_entityData.Account != null)
                        _entityData.Account = null;
                    SendPropertyChanged("AccountId");
                    // Only Unchanged moves to Changed. Any other state the base class uses is
                    // kept, so an entity already marked in some other way keeps that mark.
                    if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Changed;
                }
            }
        }

        /// <summary>
        /// Same guarded pattern as AccountId. The Account relationship setter also writes this
        /// property, so assigning an Account with a different CompanyId runs this setter too.
        /// </summary>
        public int CompanyId
        {
            get { return _entityData.CompanyId; }

            set
            {
                if (_entityData.CompanyId != value)
                {
                    SendPropertyChanging();
                    _entityData.CompanyId = value;
                    // Dropping a Company cached under the old key keeps the reference and the key
                    // from disagreeing; this also happens when the change came through the Account
                    // setter.
                    if (_entityData.Company != null)
                        _entityData.Company = null;
                    SendPropertyChanged("CompanyId");
                    if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Changed;
                }
            }
        }

        /// <summary>
        /// Same guarded pattern; a changed CurrencyId drops the cached Currency.
        /// </summary>
        public int CurrencyId
        {
            get { return _entityData.CurrencyId; }

            set
            {
                if (_entityData.CurrencyId != value)
                {
                    SendPropertyChanging();
                    _entityData.CurrencyId = value;
                    if (_entityData.Currency != null)
                        _entityData.Currency = null;
                    SendPropertyChanged("CurrencyId");
                    if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Changed;
                }
            }
        }

        /// <summary>
        /// Same guarded pattern; a changed FiscalYearId drops the cached FiscalYear.
        /// </summary>
        public int FiscalYearId
        {
            get { return _entityData.FiscalYearId; }

            set
            {
                if (_entityData.FiscalYearId != value)
                {
                    SendPropertyChanging();
                    _entityData.FiscalYearId = value;
                    if (_entityData.FiscalYear != null)
                        _entityData.FiscalYear = null;
                    SendPropertyChanged("FiscalYearId");
                    if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Changed;
                }
            }
        }

        /// <summary>
        /// Amount setters follow the key pattern but have no related object to clear. Decimal != is
        /// numeric, so assigning 10.0m over a stored 10.00m counts as equal: nothing is written, no
        /// hooks run, and the stored scale stays 10.00m.
        /// </summary>
        public decimal CurrentCredit
        {
            get { return _entityData.CurrentCredit; }

            set
            {
                if (_entityData.CurrentCredit != value)
                {
                    SendPropertyChanging();
                    _entityData.CurrentCredit = value;
                    SendPropertyChanged("CurrentCredit");
                    if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Changed;
                }
            }
        }

        public decimal CurrentDebit
        {
            get { return _entityData.CurrentDebit; }

            set
            {
                if (_entityData.CurrentDebit != value)
                {
                    SendPropertyChanging();
                    _entityData.CurrentDebit = value;
                    SendPropertyChanged("CurrentDebit");
                    if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Changed;
                }
            }
        }

        /// <summary>
        /// Same guarded write as CurrentCredit. The amount properties repeat identical logic, so
        /// any change to the pattern has to be made in each of them.
        /// </summary>
        public decimal CurrentLocalCredit
        {
            get { return _entityData.CurrentLocalCredit; }

            set
            {
                if (_entityData.CurrentLocalCredit != value)
                {
                    SendPropertyChanging();
                    _entityData.CurrentLocalCredit = value;
                    SendPropertyChanged("CurrentLocalCredit");
                    if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Changed;
                }
            }
        }

        public decimal CurrentLocalDebit
        {
            get { return _entityData.CurrentLocalDebit; }

            set
            {
                if (_entityData.CurrentLocalDebit != value)
                {
                    SendPropertyChanging();
                    _entityData.CurrentLocalDebit = value;
                    SendPropertyChanged("CurrentLocalDebit");
                    if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Changed;
                }
            }
        }

        /// <summary>
        /// Initial amounts use the same pattern. No setter recomputes Current values from the
        /// Initial, Posted or Unposted ones.
        /// </summary>
        public decimal InitialCredit
        {
            get { return _entityData.InitialCredit; }

            set
            {
                if (_entityData.InitialCredit != value)
                {
                    SendPropertyChanging();
                    _entityData.InitialCredit = value;
                    SendPropertyChanged("InitialCredit");
                    if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Changed;
                }
            }
        }

        public decimal InitialDebit
        {
            get { return _entityData.InitialDebit; }

            set
            {
                if (_entityData.InitialDebit != value)
                {
                    SendPropertyChanging();
                    _entityData.InitialDebit = value;
                    SendPropertyChanged("InitialDebit");
                    if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Changed;
                }
            }
        }

        public decimal InitialLocalCredit
        {
            get { return _entityData.InitialLocalCredit; }

            set
            {
                if (_entityData.InitialLocalCredit != value)
                {
                    SendPropertyChanging();
                    _entityData.InitialLocalCredit = value;
                    SendPropertyChanged("InitialLocalCredit");
                    if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Changed;
                }
            }
        }

        public decimal InitialLocalDebit
        {
            get { return _entityData.InitialLocalDebit; }

            set
            {
                if (_entityData.InitialLocalDebit != value)
                {
                    SendPropertyChanging();
                    _entityData.InitialLocalDebit = value;
                    SendPropertyChanged("InitialLocalDebit");
                    if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Changed;
                }
            }
        }

        /// <summary>
        /// Posted and unposted amounts are independent fields; setting one never adjusts another in
        /// this class.
        /// </summary>
        public decimal PostedCredit
        {
            get { return _entityData.PostedCredit; }

            set
            {
                if (_entityData.PostedCredit != value)
                {
                    SendPropertyChanging();
                    _entityData.PostedCredit = value;
                    SendPropertyChanged("PostedCredit");
                    if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Changed;
                }
            }
        }

        public decimal PostedDebit
        {
            get { return _entityData.PostedDebit; }

            set
            {
                if (_entityData.PostedDebit != value)
                {
                    SendPropertyChanging();
                    _entityData.PostedDebit = value;
                    SendPropertyChanged("PostedDebit");
                    if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Changed;
                }
            }
        }

        public decimal PostedLocalCredit
        {
            get { return _entityData.PostedLocalCredit; }

            set
            {
                if (_entityData.PostedLocalCredit != value)
                {
                    SendPropertyChanging();
                    _entityData.PostedLocalCredit = value;
                    SendPropertyChanged("PostedLocalCredit");
                    if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Changed;
                }
            }
        }

        public decimal PostedLocalDebit
        {
            get { return _entityData.PostedLocalDebit; }

            set
            {
                if (_entityData.PostedLocalDebit != value)
                {
                    SendPropertyChanging();
                    _entityData.PostedLocalDebit = value;
                    SendPropertyChanged("PostedLocalDebit");
                    if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Changed;
                }
            }
        }

        /// <summary>
        /// Same guarded write; the only side effects are the two hooks and the move from Unchanged
        /// to Changed.
        /// </summary>
        public decimal UnpostedCredit
        {
            get { return _entityData.UnpostedCredit; }

            set
            {
                if (_entityData.UnpostedCredit != value)
                {
                    SendPropertyChanging();
                    _entityData.UnpostedCredit = value;
                    SendPropertyChanged("UnpostedCredit");
                    if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Changed;
                }
            }
        }

        public decimal UnpostedDebit
        {
            get { return _entityData.UnpostedDebit; }

            set
            {
                if (_entityData.UnpostedDebit != value)
                {
                    SendPropertyChanging();
                    _entityData.UnpostedDebit = value;
                    SendPropertyChanged("UnpostedDebit");
                    if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Changed;
                }
            }
        }

        public decimal UnpostedLocalCredit
        {
            get { return _entityData.UnpostedLocalCredit; }

            set
            {
                if (_entityData.UnpostedLocalCredit != value)
                {
                    SendPropertyChanging();
                    _entityData.UnpostedLocalCredit = value;
                    SendPropertyChanged("UnpostedLocalCredit");
                    if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Changed;
                }
            }
        }

        /// <summary>
        /// Last amount property, with the same logic as the others. HasDataChanged,
        /// ChangedProperties, Equals and EqualOriginal each list it by hand, so a new amount field
        /// must be added to all of them.
        /// </summary>
        public decimal UnpostedLocalDebit
        {
            get { return _entityData.UnpostedLocalDebit; }

            set
            {
                if (_entityData.UnpostedLocalDebit != value)
                {
                    SendPropertyChanging();
                    _entityData.UnpostedLocalDebit = value;
                    SendPropertyChanged("UnpostedLocalDebit");
                    if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Changed;
                }
            }
        }

        #endregion

        #region Relationship properties

        /// <summary>
        /// Assigning an Account copies its AccountId and CompanyId in through the tracked setters,
        /// so those run their own hooks and may mark the entity Changed. Assigning null only clears
        /// the reference: both keys keep their values and this setter does not change the state.
        /// </summary>
        public Account Account
        {
            get { return _entityData.Account; }

            set
            {
                if (_entityData.Account != value)
                {
                    // The Account hooks run before the keys are synced, so a handler for Account
                    // still sees the old AccountId and CompanyId.
                    SendPropertyChanging();
                    _entityData.Account = value;
                    SendPropertyChanged("Account");
                    if (value != null)
                    {
                        // Trace: AccountId is "A1" and CompanyId is 5, and the new Account has
                        // "B2" and 7. The AccountId setter sees a difference and clears the stored
                        // Account; the CompanyId setter then clears the stored Company. The next
                        // statement stores the Account again, but the Company reference stays
                        // cleared.
                        AccountId = value.AccountId;
                        CompanyId = value.CompanyId;
                        // Needed because the key setters above clear the reference whenever a key
                        // changed; without this the Account just assigned would be lost.
                        _entityData.Account = value;
                    }
                }
            }
        }

        /// <summary>
        /// Only CompanyId is copied from the assigned Company, and the reference is stored again
        /// after the CompanyId setter may have cleared it. The Account reference is left alone, so
        /// an Account whose CompanyId differs can remain attached. A null value clears only the
        /// reference.
        /// </summary>
        public Company Company
        {
            get { return _entityData.Company; }

            set
            {
                if (_entityData.Company != value)
                {
                    SendPropertyChanging();
                    _entityData.Company = value;
                    SendPropertyChanged("Company");
                    if (value != null)
                    {
                        CompanyId = value.CompanyId;
                        _entityData.Company = value;
                    }
                }
            }
        }

        /// <summary>
        /// Copies only CurrencyId from the assigned Currency and stores the reference again after
        /// the CurrencyId setter may have cleared it. A null value clears the reference and keeps
        /// the key.
        /// </summary>
        public Currency Currency
        {
            get { return _entityData.Currency; }

            set
            {
                if (_entityData.Currency != value)
                {
                    SendPropertyChanging();
                    _entityData.Currency = value;
                    SendPropertyChanged("Currency");
                    if (value != null)
                    {
                        CurrencyId = value.CurrencyId;
                        _entityData.Currency = value;
                    }
                }
            }
        }

        /// <summary>
        /// Same approach as Currency: FiscalYearId is synced from a non-null value, the reference
        /// is stored again afterwards, and a null value leaves the key as it was.
        /// </summary>
        public FiscalYear FiscalYear
        {
            get { return _entityData.FiscalYear; }

            set
            {
                if (_entityData.FiscalYear != value)
                {
                    SendPropertyChanging();
                    _entityData.FiscalYear = value;
                    SendPropertyChanged("FiscalYear");
                    if (value != null)
                    {
                        FiscalYearId = value.FiscalYearId;
                        _entityData.FiscalYear = value;
                    }
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the live baseline object, not a copy. Writes to its public fields change what
        /// HasDataChanged, ChangedProperties and EqualOriginal compare against and what
        /// CancelChanges restores.
        /// </summary>
        public AccountBalanceEntityData OriginalData
        {
            get { return _originalData; }
        }

        /// <summary>
        /// Both snapshots are copied into new data objects, so later edits to the copy's values do
        /// not reach this entity. Related objects are shared through the data-level Copy. The
        /// entity state, the suspend flag and the tag carry over as they are.
        /// </summary>
        public AccountBalance Copy()
        {
            AccountBalance _tmp = new AccountBalance();
            _tmp._entityData = _entityData.Copy();
            _tmp._originalData = _originalData.Copy();
            _tmp._entityState = _entityState;
            _tmp._suspendEntityEvents = _suspendEntityEvents;
            _tmp._tag = _tag;
            return _tmp;
        }

        /// <summary>
        /// ICloneable form of Copy, returning the same independent snapshots typed as object.
        /// </summary>
        public object Clone()
        {
            return this.Copy();
        }

        /// <summary>
        /// Makes the working values the new baseline by copying them, so later edits do not change
        /// the baseline, and resets the state to Unchanged. After this, HasDataChanged returns
        /// false until a field gets a different value. No change hooks are called here.
        /// </summary>
        public override void AcceptChanges()
        {
            _originalData = _entityData.Copy();
            _entityState = EntityState.Unchanged;
        }

        /// <summary>
        /// Restores the working values from a copy of the baseline, including the related
        /// references held there, and resets the state to Unchanged. Values change silently,
        /// because neither change hook is called in this method.
        /// </summary>
        public override void CancelChanges()
        {
            _entityData = _originalData.Copy();
            _entityState = EntityState.Unchanged;
        }

        /// <summary>
        /// Compares each scalar field with the baseline; related references are not compared, so
        /// swapping in an Account with the same keys reports no change. The || short-circuits after
        /// the first difference. Unlike the state, this can return to false: set CurrentCredit from
        /// 0m to 5m and back to 0m, and it returns false while the state stays Changed.
        /// </summary>
        public override bool HasDataChanged()
        {
            bool isChanged = false;
            isChanged = isChanged || (_entityData.AccountId != _originalData.AccountId);
            isChanged = isChanged || (_entityData.CompanyId != _originalData.CompanyId);
            isChanged = isChanged || (_entityData.CurrencyId != _originalData.CurrencyId);
            isChanged = isChanged || (_entityData.FiscalYearId != _originalData.FiscalYearId);
            isChanged = isChanged || (_entityData.CurrentCredit != _originalData.CurrentCredit);
            isChanged = isChanged || (_entityData.CurrentDebit != _originalData.CurrentDebit);
            isChanged = isChanged || (_entityData.CurrentLocalCredit != _originalData.CurrentLocalCredit);
            isChanged = isChanged || (_entityData.CurrentLocalDebit != _originalData.CurrentLocalDebit);
            isChanged = isChanged || (_entityData.InitialCredit != _originalData.InitialCredit);
            isChanged = isChanged || (_entityData.InitialDebit != _originalData.InitialDebit);
            isChanged = isChanged || (_entityData.InitialLocalCredit != _originalData.InitialLocalCredit);
            isChanged = isChanged || (_entityData.InitialLocalDebit != _originalData.InitialLocalDebit);
            isChanged = isChanged || (_entityData.PostedCredit != _originalData.PostedCredit);
            isChanged = isChanged || (_entityData.PostedDebit != _originalData.PostedDebit);
            isChanged = isChanged || (_entityData.PostedLocalCredit != _originalData.PostedLocalCredit);
            isChanged = isChanged || (_entityData.PostedLocalDebit != _originalData.PostedLocalDebit);
            isChanged = isChanged || (_entityData.UnpostedCredit != _originalData.UnpostedCredit);
            isChanged = isChanged || (_entityData.UnpostedDebit != _originalData.UnpostedDebit);
            isChanged = isChanged || (_entityData.UnpostedLocalCredit != _originalData.UnpostedLocalCredit);
            isChanged = isChanged || (_entityData.UnpostedLocalDebit != _originalData.UnpostedLocalDebit);
            return isChanged;
        }

        /// <summary>
        /// Returns the names of the scalar fields that differ from the baseline, in declaration
        /// order, or an empty collection when none differ. Example: after AcceptChanges, changing
        /// PostedDebit and then CurrencyId returns CurrencyId first, then PostedDebit, whatever
        /// order the edits came in.
        /// </summary>
        public override Collection<string> ChangedProperties()
        {
            Collection<string> changedProperties = new Collection<string>();
            if (_entityData.AccountId != _originalData.AccountId)
                changedProperties.Add("AccountId");
            if (_entityData.CompanyId != _originalData.CompanyId)
                changedProperties.Add("CompanyId");
            if (_entityData.CurrencyId != _originalData.CurrencyId)
                changedProperties.Add("CurrencyId");
            if (_entityData.FiscalYearId != _originalData.FiscalYearId)
                changedProperties.Add("FiscalYearId");
            if (_entityData.CurrentCredit != _originalData.CurrentCredit)
                changedProperties.Add("CurrentCredit");
            if (_entityData.CurrentDebit != _originalData.CurrentDebit)
                changedProperties.Add("CurrentDebit");
            if (_entityData.CurrentLocalCredit != _originalData.CurrentLocalCredit)
                changedProperties.Add("CurrentLocalCredit");
            if (_entityData.CurrentLocalDebit != _originalData.CurrentLocalDebit)
                changedProperties.Add("CurrentLocalDebit");
            if (_entityData.InitialCredit != _originalData.InitialCredit)
                changedProperties.Add("InitialCredit");
            if (_entityData.InitialDebit != _originalData.InitialDebit)
                changedProperties.Add("InitialDebit");
            if (_entityData.InitialLocalCredit != _originalData.InitialLocalCredit)
                changedProperties.Add("InitialLocalCredit");
            if (_entityData.InitialLocalDebit != _originalData.InitialLocalDebit)
                changedProperties.Add("InitialLocalDebit");
            if (_entityData.PostedCredit != _originalData.PostedCredit)
                changedProperties.Add("PostedCredit");
            if (_entityData.PostedDebit != _originalData.PostedDebit)
                changedProperties.Add("PostedDebit");
            if (_entityData.PostedLocalCredit != _originalData.PostedLocalCredit)
                changedProperties.Add("PostedLocalCredit");
            if (_entityData.PostedLocalDebit != _originalData.PostedLocalDebit)
                changedProperties.Add("PostedLocalDebit");
            if (_entityData.UnpostedCredit != _originalData.UnpostedCredit)
                changedProperties.Add("UnpostedCredit");
            if (_entityData.UnpostedDebit != _originalData.UnpostedDebit)
                changedProperties.Add("UnpostedDebit");
            if (_entityData.UnpostedLocalCredit != _originalData.UnpostedLocalCredit)
                changedProperties.Add("UnpostedLocalCredit");
            if (_entityData.UnpostedLocalDebit != _originalData.UnpostedLocalDebit)
                changedProperties.Add("UnpostedLocalDebit");
            return changedProperties;
        }

        /// <summary>
        /// Compares the current values of two entities through their getters; obj must not be null,
        /// because its properties are read at once. Related objects and state are ignored. This is
        /// an overload, so calls typed as object never reach it.
        /// </summary>
        public bool Equals(AccountBalance obj)
        {
            if (obj.AccountId != AccountId) return false;
            if (obj.CompanyId != CompanyId) return false;
            if (obj.CurrencyId != CurrencyId) return false;
            if (obj.FiscalYearId != FiscalYearId) return false;
            if (obj.CurrentCredit != CurrentCredit) return false;
            if (obj.CurrentDebit != CurrentDebit) return false;
            if (obj.CurrentLocalCredit != CurrentLocalCredit) return false;
            if (obj.CurrentLocalDebit != CurrentLocalDebit) return false;
            if (obj.InitialCredit != InitialCredit) return false;
            if (obj.InitialDebit != InitialDebit) return false;
            if (obj.InitialLocalCredit != InitialLocalCredit) return false;
            if (obj.InitialLocalDebit != InitialLocalDebit) return false;
            if (obj.PostedCredit != PostedCredit) return false;
            if (obj.PostedDebit != PostedDebit) return false;
            if (obj.PostedLocalCredit != PostedLocalCredit) return false;
            if (obj.PostedLocalDebit != PostedLocalDebit) return false;
            if (obj.UnpostedCredit != UnpostedCredit) return false;
            if (obj.UnpostedDebit != UnpostedDebit) return false;
            if (obj.UnpostedLocalCredit != UnpostedLocalCredit) return false;
            if (obj.UnpostedLocalDebit != UnpostedLocalDebit) return false;
            return true;
        }

        /// <summary>
        /// Compares obj's current values with this entity's baseline rather than its working data.
        /// Calling it with the entity itself tells whether the entity still matches its last
        /// accepted values, which is the inverse of HasDataChanged.
        /// </summary>
        public bool EqualOriginal(AccountBalance obj)
        {
            if (obj.AccountId != _originalData.AccountId) return false;
            if (obj.CompanyId != _originalData.CompanyId) return false;
            if (obj.CurrencyId != _originalData.CurrencyId) return false;
            if (obj.FiscalYearId != _originalData.FiscalYearId) return false;
            if (obj.CurrentCredit != _originalData.CurrentCredit) return false;
            if (obj.CurrentDebit != _originalData.CurrentDebit) return false;
            if (obj.CurrentLocalCredit != _originalData.CurrentLocalCredit) return false;
            if (obj.CurrentLocalDebit != _originalData.CurrentLocalDebit) return false;
            if (obj.InitialCredit != _originalData.InitialCredit) return false;
            if (obj.InitialDebit != _originalData.InitialDebit) return false;
            if (obj.InitialLocalCredit != _originalData.InitialLocalCredit) return false;
            if (obj.InitialLocalDebit != _originalData.InitialLocalDebit) return false;
            if (obj.PostedCredit != _originalData.PostedCredit) return false;
            if (obj.PostedDebit != _originalData.PostedDebit) return false;
            if (obj.PostedLocalCredit != _originalData.PostedLocalCredit) return false;
            if (obj.PostedLocalDebit != _originalData.PostedLocalDebit) return false;
            if (obj.UnpostedCredit != _originalData.UnpostedCredit) return false;
            if (obj.UnpostedDebit != _originalData.UnpostedDebit) return false;
            if (obj.UnpostedLocalCredit != _originalData.UnpostedLocalCredit) return false;
            if (obj.UnpostedLocalDebit != _originalData.UnpostedLocalDebit) return false;
            return true;
        }

        /// <summary>
        /// Delegates to the working data's ToString, so the text shows values that have not been
        /// accepted yet and never the baseline.
        /// </summary>
        public override string ToString()
        {
            return _entityData.ToString();
        }

        #endregion
    }
}
