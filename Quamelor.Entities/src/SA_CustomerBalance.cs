using System;
using System.Collections.ObjectModel;
using System.Text;
using Dawliasoft.Sculpture.DAAB.Entities;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace Quamelor.Entities
{
    /// <summary>
    /// Represents a SA_CustomerBalance entity.
    /// </summary>
    public class SA_CustomerBalance : EntityBase, ICloneable
    {
       #region SA_CustomerBalanceEntityData class

        /// <summary>
        /// Entity data for SA_CustomerBalance. The data is stored in this
        /// separate class so it can easily be cloned as the entity is cloned.
        /// </summary>
        public class SA_CustomerBalanceEntityData : ICloneable
        {
            #region Member Variables
            /// <summary>
            /// The eight value fields are what HasDataChanged, ChangedProperties, Equals and
            /// ToString compare or print. The three related records below are carried along but
            /// never compared.
            /// </summary>
            public int CompanyId;
            public int CurrencyId;
            public int CustomerId;
            public int FiscalYearId;
            public decimal CurrentBalance;
            public decimal CurrentLocalBalance;
            public decimal InitialBalance;
            public decimal InitialLocalBalance;
            private Currency _currency;
            private FiscalYear _fiscalYear;
            private SA_Customer _sA_Customer;
            #endregion

            #region Public Properties
            public Currency Currency
            {
                get { return _currency; }
                set { _currency = value;  }
            }
            public FiscalYear FiscalYear
            {
                get { return _fiscalYear; }
                set { _fiscalYear = value;  }
            }
            public SA_Customer SA_Customer
            {
                get { return _sA_Customer; }
                set { _sA_Customer = value;  }
            }
            #endregion

            #region Object Cloning
            /// <summary>
            /// Make a copy of the entity.
            /// </summary>
            /// <returns>A new copy of the entity.</returns>
            public SA_CustomerBalanceEntityData Copy()
            {
                // This is a field-by-field copy. The Currency, FiscalYear and SA_Customer
                // references are assigned as they stand rather than rebuilt, so the copy and the
                // source point at the same related objects.
                SA_CustomerBalanceEntityData copy = new SA_CustomerBalanceEntityData();

                copy.CompanyId = this.CompanyId;
                copy.CurrencyId = this.CurrencyId;
                copy.CustomerId = this.CustomerId;
                copy.FiscalYearId = this.FiscalYearId;
                copy.CurrentBalance = this.CurrentBalance;
                copy.CurrentLocalBalance = this.CurrentLocalBalance;
                copy.InitialBalance = this.InitialBalance;
                copy.InitialLocalBalance = this.InitialLocalBalance;
                copy.Currency = this.Currency;
                copy.FiscalYear = this.FiscalYear;
                copy.SA_Customer = this.SA_Customer;

                return copy;
            }

            /// <summary>
            /// Clone the data.
            /// </summary>
            public object Clone()
            {
                return this.Copy();
            }
            #endregion

            #region Utility
            /// <summary>
            /// This writes each value as an XML-like element on its own line, for debugging only.
            /// Related records are left out, and decimals use the current culture's format.
            /// </summary>
            public override string ToString()
            {
                StringBuilder sb = new StringBuilder();

                sb.AppendFormat("<CompanyId>{0}</CompanyId>{1}", this.CompanyId.ToString(), System.Environment.NewLine);
                sb.AppendFormat("<CurrencyId>{0}</CurrencyId>{1}", this.CurrencyId.ToString(), System.Environment.NewLine);
                sb.AppendFormat("<CustomerId>{0}</CustomerId>{1}", this.CustomerId.ToString(), System.Environment.NewLine);
                sb.AppendFormat("<FiscalYearId>{0}</FiscalYearId>{1}", this.FiscalYearId.ToString(), System.Environment.NewLine);
                sb.AppendFormat("<CurrentBalance>{0}</CurrentBalance>{1}", this.CurrentBalance.ToString(), System.Environment.NewLine);
                sb.AppendFormat("<CurrentLocalBalance>{0}</CurrentLocalBalance>{1}", this.CurrentLocalBalance.ToString(), System.Environment.NewLine);
                sb.AppendFormat("<InitialBalance>{0}</InitialBalance>{1}", this.InitialBalance.ToString(), System.Environment.NewLine);
                sb.AppendFormat("<InitialLocalBalance>{0}</InitialLocalBalance>{1}", this.InitialLocalBalance.ToString(), System.Environment.NewLine);

                return sb.ToString();
            }
            #endregion
        }
        #endregion

        #region Member Variables
        /// <summary>
        /// _entityData holds the live values that the properties read and write. _originalData is
        /// the baseline used for change detection, and it is replaced only by AcceptChanges.
        /// </summary>
        private SA_CustomerBalanceEntityData _entityData;
        private SA_CustomerBalanceEntityData _originalData;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="SA_CustomerBalance"/> class.
        /// </summary>
        public SA_CustomerBalance()
        {
            // Both snapshots start with default values, so a new entity reports no changes until a
            // property is set.
            _entityData = new SA_CustomerBalanceEntityData();
            _originalData = new SA_CustomerBalanceEntityData();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SA_CustomerBalance"/> class.
        /// </summary>
        public SA_CustomerBalance(int companyId, int currencyId, int customerId, int fiscalYearId, decimal currentBalance, decimal currentLocalBalance, decimal initialBalance, decimal initialLocalBalance)
        {
            // Only the live data is filled here. The original data keeps its defaults, so any
            // argument that is not zero shows up as changed until AcceptChanges is called.
            _entityData = new SA_CustomerBalanceEntityData();
            _originalData = new SA_CustomerBalanceEntityData();
            _entityData.CompanyId = companyId;
            _entityData.CurrencyId = currencyId;
            _entityData.CustomerId = customerId;
            _entityData.FiscalYearId = fiscalYearId;
            _entityData.CurrentBalance = currentBalance;
            _entityData.CurrentLocalBalance = currentLocalBalance;
            _entityData.InitialBalance = initialBalance;
            _entityData.InitialLocalBalance = initialLocalBalance;
        }

        /// <summary>
        /// Create a new instance of the <see cref="SA_CustomerBalance"/> class.
        /// </summary>
        public static SA_CustomerBalance CreateSA_CustomerBalance(int companyId, int currencyId, int customerId, int fiscalYearId, decimal currentBalance, decimal currentLocalBalance, decimal initialBalance, decimal initialLocalBalance)
        {
            // This fills the live data the same way as the eight-argument constructor. It bypasses
            // the property setters, so no change events fire and the state is left as the base
            // class set it.
            SA_CustomerBalance entity = new SA_CustomerBalance();
            entity._entityData.CompanyId = companyId;
            entity._entityData.CurrencyId = currencyId;
            entity._entityData.CustomerId = customerId;
            entity._entityData.FiscalYearId = fiscalYearId;
            entity._entityData.CurrentBalance = currentBalance;
            entity._entityData.CurrentLocalBalance = currentLocalBalance;
            entity._entityData.InitialBalance = initialBalance;
            entity._entityData.InitialLocalBalance = initialLocalBalance;
            return entity;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets or sets the CompanyId value.
        /// </summary>
        public int CompanyId
        {
            get { return _entityData.CompanyId; }
            set
            {
                // Assigning an equal value returns at once, so no events fire and the state does
                // not move.
                if (_entityData.CompanyId == value) return;

                this.SendPropertyChanging();
                _entityData.CompanyId = value;

                this.SendPropertyChanged("CompanyId");
                // The state moves only from Unchanged to Changed. Any other state is kept. Setting
                // a value back to its original leaves the state Changed, even though
                // HasDataChanged then returns false.
                if (_entityState == EntityState.Unchanged)
                    _entityState = EntityState.Changed;
            }
        }

        /// <summary>
        /// Gets or sets the CurrencyId value.
        /// </summary>
        public int CurrencyId
        {
            get { return _entityData.CurrencyId; }
            set
            {
                if (_entityData.CurrencyId == value) return;

                this.SendPropertyChanging();
                _entityData.CurrencyId = value;
                // A new id no longer matches the loaded Currency, so the cached record is dropped.
                // It is cleared after the id is stored and before the change is announced.
                if( _entityData.Currency != null ){ _entityData.Currency = null; }
                
                this.SendPropertyChanged("CurrencyId");
                if (_entityState == EntityState.Unchanged)
                    _entityState = EntityState.Changed;
            }
        }

        /// <summary>
        /// Gets or sets the CustomerId value.
        /// </summary>
        public int CustomerId
        {
            get { return _entityData.CustomerId; }
            set
            {
                if (_entityData.CustomerId == value) return;

                this.SendPropertyChanging();
                _entityData.CustomerId = value;
                // A new id no longer matches the loaded customer record, so the cached record is
                // dropped.
                if( _entityData.SA_Customer != null ){ _entityData.SA_Customer = null; }
                
                this.SendPropertyChanged("CustomerId");
                if (_entityState == EntityState.Unchanged)
                    _entityState = EntityState.Changed;
            }
        }

        /// <summary>
        /// Gets or sets the FiscalYearId value.
        /// </summary>
        public int FiscalYearId
        {
            get { return _entityData.FiscalYearId; }
            set
            {
                if (_entityData.FiscalYearId == value) return;

                this.SendPropertyChanging();
                _entityData.FiscalYearId = value;
                // A new id no longer matches the loaded fiscal year, so the cached record is
                // dropped.
                if( _entityData.FiscalYear != null ){ _entityData.FiscalYear = null; }
                
                this.SendPropertyChanged("FiscalYearId");
                if (_entityState == EntityState.Unchanged)
                    _entityState = EntityState.Changed;
            }
        }

        /// <summary>
        /// Gets or sets the CurrentBalance value.
        /// </summary>
        public decimal CurrentBalance
        {
            get { return _entityData.CurrentBalance; }
            set
            {
                if (_entityData.CurrentBalance == value) return;

                this.SendPropertyChanging();
                _entityData.CurrentBalance = value;

                this.SendPropertyChanged("CurrentBalance");
                if (_entityState == EntityState.Unchanged)
                    _entityState = EntityState.Changed;
            }
        }

        /// <summary>
        /// Gets or sets the CurrentLocalBalance value.
        /// </summary>
        public decimal CurrentLocalBalance
        {
            get { return _entityData.CurrentLocalBalance; }
            set
            {
                if (_entityData.CurrentLocalBalance == value) return;

                this.SendPropertyChanging();
                _entityData.CurrentLocalBalance = value;

                this.SendPropertyChanged("CurrentLocalBalance");
                if (_entityState == EntityState.Unchanged)
                    _entityState = EntityState.Changed;
            }
        }

        /// <summary>
        /// Gets or sets the InitialBalance value.
        /// </summary>
        public decimal InitialBalance
        {
            get { return _entityData.InitialBalance; }
            set
            {
                if (_entityData.InitialBalance == value) return;

                this.SendPropertyChanging();
                _entityData.InitialBalance = value;

                this.SendPropertyChanged("InitialBalance");
                if (_entityState == EntityState.Unchanged)
                    _entityState = EntityState.Changed;
            }
        }

        /// <summary>
        /// Gets or sets the InitialLocalBalance value.
        /// </summary>
        public decimal InitialLocalBalance
        {
            get { return _entityData.InitialLocalBalance; }
            set
            {
                if (_entityData.InitialLocalBalance == value) return;

                this.SendPropertyChanging();
                _entityData.InitialLocalBalance = value;

                this.SendPropertyChanged("InitialLocalBalance");
                if (_entityState == EntityState.Unchanged)
                    _entityState = EntityState.Changed;
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="Quamelor.Entities.Currency"/> associated with the CurrencyId.
        /// </summary>
        public Currency Currency
        {
            get { return _entityData.Currency; }
            set
            {
                // The comparison uses reference equality on the related record.
                if (_entityData.Currency == value) return;

                this.SendPropertyChanging();
                _entityData.Currency = value;

                this.SendPropertyChanged("Currency");
                // Assigning null clears only the link and keeps CurrencyId. This setter never
                // changes the entity state itself. The state changes only through the CurrencyId
                // setter, and only when the id actually differs.
                if (value != null)
                {
                    // The id setter clears _entityData.Currency whenever the id differs from the
                    // current one, so it is stored again after.
                    this.CurrencyId = value.CurrencyId;
                    _entityData.Currency = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="Quamelor.Entities.FiscalYear"/> associated with the FiscalYearId.
        /// </summary>
        public FiscalYear FiscalYear
        {
            get { return _entityData.FiscalYear; }
            set
            {
                if (_entityData.FiscalYear == value) return;

                this.SendPropertyChanging();
                _entityData.FiscalYear = value;

                this.SendPropertyChanged("FiscalYear");
                // Assigning null keeps FiscalYearId. The state is changed only through the
                // FiscalYearId setter when the id differs.
                if (value != null)
                {
                    // The id setter clears _entityData.FiscalYear whenever the id differs from the
                    // current one, so it is stored again after.
                    this.FiscalYearId = value.FiscalYearId;
                    _entityData.FiscalYear = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="Quamelor.Entities.SA_Customer"/> associated with the CustomerId.
        /// </summary>
        public SA_Customer SA_Customer
        {
            get { return _entityData.SA_Customer; }
            set
            {
                if (_entityData.SA_Customer == value) return;

                this.SendPropertyChanging();
                _entityData.SA_Customer = value;

                this.SendPropertyChanged("SA_Customer");
                // Assigning null keeps both ids. A customer record supplies both the customer id
                // and the company id, since the balance is keyed by the pair.
                if (value != null)
                {
                    // CustomerId is set first, and its setter clears _entityData.SA_Customer when
                    // the id differs, so it is stored again after both. CompanyId only updates the
                    // value and the state.
                    this.CustomerId = value.CustomerId;
                    this.CompanyId = value.CompanyId;
                    _entityData.SA_Customer = value;
                }
            }
        }
        /// <summary>
        /// Returns the original data stored in the entity.
        /// </summary>
        public SA_CustomerBalanceEntityData OriginalData
        {
            // This returns the live baseline object, not a copy. Writing to its public fields
            // changes what HasDataChanged and CancelChanges compare against.
            get { return _originalData; }
        }
        #endregion

        #region Object Cloning
        /// <summary>
        /// Make a copy of the entity.
        /// </summary>
        /// <returns>A new copy of the entity.</returns>
        public SA_CustomerBalance Copy()
        {
            SA_CustomerBalance copy = new SA_CustomerBalance();
            // Both snapshots are copied separately, so later edits to the copy do not touch this
            // entity's live or original values.
            copy._entityData = _entityData.Copy();
            copy._originalData = _originalData.Copy();
            copy._entityState = _entityState;
            // The copy keeps the event-suspension flag and the tag. The tag is assigned by
            // reference.
            copy._suspendEntityEvents = _suspendEntityEvents;
            copy._tag = _tag;
            return copy;
        }

        /// <summary>
        /// Clone the entity.
        /// </summary>
        /// <returns>A new copy of the entity.</returns>
        public object Clone()
        {
            return this.Copy();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Accept changes made to the data. This will copy the
        /// current entity data to the original data.
        /// </summary>
        public override void AcceptChanges()
        {
            // A copy is stored rather than a shared reference, so later edits to the live data do
            // not leak into the baseline.
            _originalData = _entityData.Copy();
            _entityState = EntityState.Unchanged;
        }

        /// <summary>
        /// Cancel changes made to the data. This will restore the
        /// entity data from the original data.
        /// </summary>
        public override void CancelChanges()
        {
            // The baseline is copied back so that it stays independent of further edits. The
            // related records come back exactly as they were when the baseline was taken. No
            // property-changed events are raised here.
            _entityData = _originalData.Copy();
            _entityState = EntityState.Unchanged;
        }

        /// <summary>
        /// Returns true if the data has been changed.
        /// </summary>
        public override bool HasDataChanged()
        {
            // Only the eight value fields are compared. A change of related record with the same
            // id counts as unchanged. The result depends on values alone, not on _entityState.
            bool isChanged = false;
            isChanged |= (_entityData.CompanyId != _originalData.CompanyId);
            isChanged |= (_entityData.CurrencyId != _originalData.CurrencyId);
            isChanged |= (_entityData.CustomerId != _originalData.CustomerId);
            isChanged |= (_entityData.FiscalYearId != _originalData.FiscalYearId);
            isChanged |= (_entityData.CurrentBalance != _originalData.CurrentBalance);
            isChanged |= (_entityData.CurrentLocalBalance != _originalData.CurrentLocalBalance);
            isChanged |= (_entityData.InitialBalance != _originalData.InitialBalance);
            isChanged |= (_entityData.InitialLocalBalance != _originalData.InitialLocalBalance);
            return isChanged;
        }

        /// <summary>
        /// Returns a collection containing the names of the changed properties.
        /// </summary>
        public override Collection<string> ChangedProperties()
        {
            // The names are listed in declaration order. The collection is empty when nothing
            // differs and is never null.
            Collection<string> propertyNames = new Collection<string>();
            if (_entityData.CompanyId != _originalData.CompanyId) propertyNames.Add("CompanyId");
            if (_entityData.CurrencyId != _originalData.CurrencyId) propertyNames.Add("CurrencyId");
            if (_entityData.CustomerId != _originalData.CustomerId) propertyNames.Add("CustomerId");
            if (_entityData.FiscalYearId != _originalData.FiscalYearId) propertyNames.Add("FiscalYearId");
            if (_entityData.CurrentBalance != _originalData.CurrentBalance) propertyNames.Add("CurrentBalance");
            if (_entityData.CurrentLocalBalance != _originalData.CurrentLocalBalance) propertyNames.Add("CurrentLocalBalance");
            if (_entityData.InitialBalance != _originalData.InitialBalance) propertyNames.Add("InitialBalance");
            if (_entityData.InitialLocalBalance != _originalData.InitialLocalBalance) propertyNames.Add("InitialLocalBalance");
            return propertyNames;
        }

        /// <summary>
        /// Returns true if the property values are equal.
        /// </summary>
        public bool Equals(SA_CustomerBalance obj)
        {
            // This compares the current values of both entities and ignores state and related
            // records. A null obj fails on this first member access.
            if (obj.CompanyId != this.CompanyId) return false;
            if (obj.CurrencyId != this.CurrencyId) return false;
            if (obj.CustomerId != this.CustomerId) return false;
            if (obj.FiscalYearId != this.FiscalYearId) return false;
            if (obj.CurrentBalance != this.CurrentBalance) return false;
            if (obj.CurrentLocalBalance != this.CurrentLocalBalance) return false;
            if (obj.InitialBalance != this.InitialBalance) return false;
            if (obj.InitialLocalBalance != this.InitialLocalBalance) return false;
            return true;
        }

        /// <summary>
        /// Returns true if the property values equal the original data.
        /// </summary>
        public bool EqualOriginal(SA_CustomerBalance obj)
        {
            // This compares obj's current values with this entity's original snapshot, not with
            // its current values. A null obj fails on this first member access.
            if (obj.CompanyId != _originalData.CompanyId) return false;
            if (obj.CurrencyId != _originalData.CurrencyId) return false;
            if (obj.CustomerId != _originalData.CustomerId) return false;
            if (obj.FiscalYearId != _originalData.FiscalYearId) return false;
            if (obj.CurrentBalance != _originalData.CurrentBalance) return false;
            if (obj.CurrentLocalBalance != _originalData.CurrentLocalBalance) return false;
            if (obj.InitialBalance != _originalData.InitialBalance) return false;
            if (obj.InitialLocalBalance != _originalData.InitialLocalBalance) return false;
            return true;
        }
        #endregion

        #region Utility
        /// <summary>
        /// Convert the entity data to XML. Useful for debugging.
        /// </summary>
        public override string ToString()
        {
            // The output comes from the live data only, not from the original values.
            return _entityData.ToString();
        }
        #endregion
    }
}
