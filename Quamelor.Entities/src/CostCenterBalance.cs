/*
 * Holds one cost center balance row as four integer ids and sixteen decimal amounts, kept in two
 * snapshots: a working snapshot that the properties read and write, and an original snapshot that
 * serves as the baseline. Each property setter acts only when the value differs. It calls
 * SendPropertyChanging before the write and SendPropertyChanged after it, then moves the entity
 * state from Unchanged to Changed. Id setters drop the cached related object, while related-object
 * setters push that object's id through the id setter and then store the object again.
 * AcceptChanges and CancelChanges copy one snapshot over the other, and HasDataChanged,
 * ChangedProperties and EqualOriginal measure edits against the baseline, which is all zeros until
 * the first AcceptChanges.
 */
#pragma warning disable 1591

namespace Quamelor.Entities
{
	using System;
	using System.Text;
	using System.Collections.ObjectModel;
	using System.Xml.Serialization;

	using Dawliasoft.Sculpture.DAAB.Entities;

	using Microsoft.Practices.EnterpriseLibrary.Validation;
	using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

	/// <summary>
	/// The Entity Class for 'CostCenterBalance'.
	/// </summary>
	public class CostCenterBalance : EntityBase, ICloneable
	{
		/// <summary>
		/// Working snapshot that every property getter and setter goes through; CancelChanges
		/// replaces it with a copy of the baseline, and Copy gives the copy its own duplicate.
		/// </summary>
		private CostCenterBalanceEntityData _entityData;
		/// <summary>
		/// Baseline for change detection; no property setter writes it, and only AcceptChanges
		/// replaces it, so it keeps the values from the last AcceptChanges (or zeros) however many
		/// edits follow.
		/// </summary>
		private CostCenterBalanceEntityData _originalData;

		/// <summary>
		/// Both snapshots start at default values (zero ids, zero amounts, null related objects),
		/// so a fresh instance reports no data changes and an empty ChangedProperties.
		/// </summary>
		public CostCenterBalance()
		{
			_entityData = new CostCenterBalanceEntityData();
			_originalData = new CostCenterBalanceEntityData();
		}
		
		/// <summary>
		/// Fills only the working snapshot and leaves the baseline at zeros, so HasDataChanged is
		/// true whenever any argument is non-zero until AcceptChanges runs; for example companyId 4
		/// with every other argument zero gives ChangedProperties of just "CompanyId". Fields are
		/// written directly, so no setter runs, no notification is raised and the entity state is
		/// left as the base class sets it.
		/// </summary>
		public CostCenterBalance(int companyId, int costCenterId, int currencyId, int fiscalYearId, decimal currentCredit, decimal currentDebit, decimal currentLocalCredit, decimal currentLocalDebit, decimal initialCredit, decimal initialDebit, decimal initialLocalCredit, decimal initialLocalDebit, decimal postedCredit, decimal postedDebit, decimal postedLocalCredit, decimal postedLocalDebit, decimal unpostedCredit, decimal unpostedDebit, decimal unpostedLocalCredit, decimal unpostedLocalDebit)
		{
			_entityData = new CostCenterBalanceEntityData();
			_originalData = new CostCenterBalanceEntityData();
			
			_entityData.CompanyId = companyId;
			_entityData.CostCenterId = costCenterId;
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
		/// Gives the same data as the twenty-argument constructor but builds it from the
		/// parameterless constructor and writes the private snapshot directly, so it also skips
		/// setters, notifications and the state change and leaves the baseline at zeros.
		/// </summary>
		public static CostCenterBalance CreateCostCenterBalance(int companyId, int costCenterId, int currencyId, int fiscalYearId, decimal currentCredit, decimal currentDebit, decimal currentLocalCredit, decimal currentLocalDebit, decimal initialCredit, decimal initialDebit, decimal initialLocalCredit, decimal initialLocalDebit, decimal postedCredit, decimal postedDebit, decimal postedLocalCredit, decimal postedLocalDebit, decimal unpostedCredit, decimal unpostedDebit, decimal unpostedLocalCredit, decimal unpostedLocalDebit)
		{
			CostCenterBalance entity = new CostCenterBalance();
						
			entity._entityData.CompanyId = companyId;
			entity._entityData.CostCenterId = costCenterId;
			entity._entityData.CurrencyId = currencyId;
			entity._entityData.FiscalYearId = fiscalYearId;
			entity._entityData.CurrentCredit = currentCredit;
			entity._entityData.CurrentDebit = currentDebit;
			entity._entityData.CurrentLocalCredit = currentLocalCredit;
			entity._entityData.CurrentLocalDebit = currentLocalDebit;
			entity._entityData.InitialCredit = initialCredit;
			entity._entityData.InitialDebit = initialDebit;
			entity._entityData.InitialLocalCredit = initialLocalCredit;
			entity._entityData.InitialLocalDebit = initialLocalDebit;
			entity._entityData.PostedCredit = postedCredit;
			entity._entityData.PostedDebit = postedDebit;
			entity._entityData.PostedLocalCredit = postedLocalCredit;
			entity._entityData.PostedLocalDebit = postedLocalDebit;
			entity._entityData.UnpostedCredit = unpostedCredit;
			entity._entityData.UnpostedDebit = unpostedDebit;
			entity._entityData.UnpostedLocalCredit = unpostedLocalCredit;
			entity._entityData.UnpostedLocalDebit = unpostedLocalDebit;
			
			return entity;
		}
		
				
		#region Params
		
		#region CompanyId
		
		public int CompanyId
		{
            get
            {
                return _entityData.CompanyId;
            }
			set
			{
				// The inequality guard means that assigning the value already held raises no
				// notifications and leaves the entity state untouched.
				if (_entityData.CompanyId != value)
				{
					// The changing call comes before the write and the changed call after it,
					// carrying the property name; listeners therefore see the old value on the
					// first and the new value on the second.
					SendPropertyChanging();
					_entityData.CompanyId = value;
					// A cached company would no longer match the new id, so it is dropped; the
					// Company setter depends on this and stores its object again right after
					// assigning the id.
					if (_entityData.Company != null)
					{
						_entityData.Company = null;
					}
					SendPropertyChanged("CompanyId");
					// Only Unchanged moves to Changed; any other state is kept as it is, so
					// editing an entity in some other state does not overwrite that state.
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		
		#endregion
		
		#region CostCenterId
		
		public int CostCenterId
		{
            get
            {
                return _entityData.CostCenterId;
            }
			set
			{
				if (_entityData.CostCenterId != value)
				{
					SendPropertyChanging();
					_entityData.CostCenterId = value;
					// Same rule as for CompanyId: the cached cost center may not match the new id,
					// so it is cleared, and the CostCenter setter restores its own object
					// afterwards.
					if (_entityData.CostCenter != null)
					{
						_entityData.CostCenter = null;
					}
					SendPropertyChanged("CostCenterId");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		
		#endregion
		
		#region CurrencyId
		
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
					// The cached currency is cleared for the same reason, and the Currency setter
					// puts its object back after the id is set.
					if (_entityData.Currency != null)
					{
						_entityData.Currency = null;
					}
					SendPropertyChanged("CurrencyId");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		
		#endregion
		
		#region FiscalYearId
		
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
					// The cached fiscal year is cleared in the same way, and the FiscalYear setter
					// restores it after assigning the id.
					if (_entityData.FiscalYear != null)
					{
						_entityData.FiscalYear = null;
					}
					SendPropertyChanged("FiscalYearId");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		
		#endregion
		
		#region CurrentCredit
		
		/// <summary>
		/// The sixteen amount properties follow the id pattern but have no related object to clear.
		/// Each amount is stored on its own, and no setter keeps initial, posted, unposted and
		/// current figures in any relation to one another.
		/// </summary>
		public decimal CurrentCredit
		{
            get
            {
                return _entityData.CurrentCredit;
            }
			set
			{
				// Decimal comparison is by numeric value, so assigning 1.00m over 1.0m counts as
				// equal and does nothing, and the stored scale stays that of the earlier value.
				if (_entityData.CurrentCredit != value)
				{
					SendPropertyChanging();
					_entityData.CurrentCredit = value;
					SendPropertyChanged("CurrentCredit");
					// The state moves to Changed even if a later assignment restores the old
					// value; HasDataChanged compares values instead, so the two can disagree.
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		
		#endregion
		
		#region CurrentDebit
		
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
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		
		#endregion
		
		#region CurrentLocalCredit
		
		public decimal CurrentLocalCredit
		{
            get
            {
                return _entityData.CurrentLocalCredit;
            }
			set
			{
				if (_entityData.CurrentLocalCredit != value)
				{
					SendPropertyChanging();
					_entityData.CurrentLocalCredit = value;
					SendPropertyChanged("CurrentLocalCredit");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		
		#endregion
		
		#region CurrentLocalDebit
		
		public decimal CurrentLocalDebit
		{
            get
            {
                return _entityData.CurrentLocalDebit;
            }
			set
			{
				if (_entityData.CurrentLocalDebit != value)
				{
					SendPropertyChanging();
					_entityData.CurrentLocalDebit = value;
					SendPropertyChanged("CurrentLocalDebit");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		
		#endregion
		
		#region InitialCredit
		
		/// <summary>
		/// Initial amounts use the same compare, notify and mark-changed steps as the current
		/// amounts.
		/// </summary>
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
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		
		#endregion
		
		#region InitialDebit
		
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
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		
		#endregion
		
		#region InitialLocalCredit
		
		public decimal InitialLocalCredit
		{
            get
            {
                return _entityData.InitialLocalCredit;
            }
			set
			{
				if (_entityData.InitialLocalCredit != value)
				{
					SendPropertyChanging();
					_entityData.InitialLocalCredit = value;
					SendPropertyChanged("InitialLocalCredit");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		
		#endregion
		
		#region InitialLocalDebit
		
		public decimal InitialLocalDebit
		{
            get
            {
                return _entityData.InitialLocalDebit;
            }
			set
			{
				if (_entityData.InitialLocalDebit != value)
				{
					SendPropertyChanging();
					_entityData.InitialLocalDebit = value;
					SendPropertyChanged("InitialLocalDebit");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		
		#endregion
		
		#region PostedCredit
		
		/// <summary>
		/// Posted amounts follow the same pattern; a change to one amount here does not touch any
		/// other amount.
		/// </summary>
		public decimal PostedCredit
		{
            get
            {
                return _entityData.PostedCredit;
            }
			set
			{
				if (_entityData.PostedCredit != value)
				{
					SendPropertyChanging();
					_entityData.PostedCredit = value;
					SendPropertyChanged("PostedCredit");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		
		#endregion
		
		#region PostedDebit
		
		public decimal PostedDebit
		{
            get
            {
                return _entityData.PostedDebit;
            }
			set
			{
				if (_entityData.PostedDebit != value)
				{
					SendPropertyChanging();
					_entityData.PostedDebit = value;
					SendPropertyChanged("PostedDebit");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		
		#endregion
		
		#region PostedLocalCredit
		
		public decimal PostedLocalCredit
		{
            get
            {
                return _entityData.PostedLocalCredit;
            }
			set
			{
				if (_entityData.PostedLocalCredit != value)
				{
					SendPropertyChanging();
					_entityData.PostedLocalCredit = value;
					SendPropertyChanged("PostedLocalCredit");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		
		#endregion
		
		#region PostedLocalDebit
		
		public decimal PostedLocalDebit
		{
            get
            {
                return _entityData.PostedLocalDebit;
            }
			set
			{
				if (_entityData.PostedLocalDebit != value)
				{
					SendPropertyChanging();
					_entityData.PostedLocalDebit = value;
					SendPropertyChanged("PostedLocalDebit");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		
		#endregion
		
		#region UnpostedCredit
		
		/// <summary>
		/// Unposted amounts follow the same pattern as every other amount property.
		/// </summary>
		public decimal UnpostedCredit
		{
            get
            {
                return _entityData.UnpostedCredit;
            }
			set
			{
				if (_entityData.UnpostedCredit != value)
				{
					SendPropertyChanging();
					_entityData.UnpostedCredit = value;
					SendPropertyChanged("UnpostedCredit");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		
		#endregion
		
		#region UnpostedDebit
		
		public decimal UnpostedDebit
		{
            get
            {
                return _entityData.UnpostedDebit;
            }
			set
			{
				if (_entityData.UnpostedDebit != value)
				{
					SendPropertyChanging();
					_entityData.UnpostedDebit = value;
					SendPropertyChanged("UnpostedDebit");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		
		#endregion
		
		#region UnpostedLocalCredit
		
		public decimal UnpostedLocalCredit
		{
            get
            {
                return _entityData.UnpostedLocalCredit;
            }
			set
			{
				if (_entityData.UnpostedLocalCredit != value)
				{
					SendPropertyChanging();
					_entityData.UnpostedLocalCredit = value;
					SendPropertyChanged("UnpostedLocalCredit");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		
		#endregion
		
		#region UnpostedLocalDebit
		
		public decimal UnpostedLocalDebit
		{
            get
            {
                return _entityData.UnpostedLocalDebit;
            }
			set
			{
				if (_entityData.UnpostedLocalDebit != value)
				{
					SendPropertyChanging();
					_entityData.UnpostedLocalDebit = value;
					SendPropertyChanged("UnpostedLocalDebit");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		
		#endregion
		
		#endregion
		
		#region Foreign Keys
		
		#region Company
		
		public Company Company
		{
			get
            {
                return _entityData.Company;
            }
            set
            {
                // Setting the object already held does nothing; assigning a different object runs
                // the steps below.
                if (_entityData.Company != value)
                {
                    SendPropertyChanging();
                    // The object is stored before the id is synchronised, so the changed
                    // notification for Company is raised while CompanyId still holds the old id.
                    _entityData.Company = value;
                    SendPropertyChanged("Company");
                    // Assigning null only clears the cached company: CompanyId keeps its value and
                    // the setter itself does not touch the entity state.
                    if (value != null)
                    {
                        // Going through the CompanyId setter raises that property's notifications
                        // and marks the entity Changed when the ids differ, but it also nulls the
                        // cached company. Example: CompanyId 3 and a company with id 7 gives
                        // CompanyId 7 and Company null, and the next line stores the object again.
                        // When the ids already match, the CompanyId setter does nothing.
                        CompanyId = value.CompanyId;
                        _entityData.Company = value;
                    }
                }
            }
		}
		
		#endregion
		
		#region CostCenter
		
		public CostCenter CostCenter
		{
			get
            {
                return _entityData.CostCenter;
            }
            set
            {
                if (_entityData.CostCenter != value)
                {
                    SendPropertyChanging();
                    _entityData.CostCenter = value;
                    SendPropertyChanged("CostCenter");
                    if (value != null)
                    {
                        // The CostCenterId setter clears the cost center just stored when the ids
                        // differ; it is stored again two lines below.
                        CostCenterId = value.CostCenterId;
			// This also runs the CompanyId setter, which clears the cached Company when the ids
			// differ, and nothing here restores it. Example: CompanyId 3 with a cached company,
			// given a cost center whose CompanyId is 5, ends with CompanyId 5 and Company null.
			CompanyId = value.CompanyId;
                        // Puts back the cost center that the CostCenterId setter may have cleared.
                        _entityData.CostCenter = value;
                    }
                }
            }
		}
		
		#endregion
		
		#region Currency
		
		public Currency Currency
		{
			get
            {
                return _entityData.Currency;
            }
            set
            {
                if (_entityData.Currency != value)
                {
                    SendPropertyChanging();
                    _entityData.Currency = value;
                    SendPropertyChanged("Currency");
                    // As with Company, null only clears the cached currency; CurrencyId is kept.
                    if (value != null)
                    {
                        // The CurrencyId setter may null the currency just stored, so the next
                        // line assigns it again.
                        CurrencyId = value.CurrencyId;
                        _entityData.Currency = value;
                    }
                }
            }
		}
		
		#endregion
		
		#region FiscalYear
		
		public FiscalYear FiscalYear
		{
			get
            {
                return _entityData.FiscalYear;
            }
            set
            {
                if (_entityData.FiscalYear != value)
                {
                    SendPropertyChanging();
                    _entityData.FiscalYear = value;
                    SendPropertyChanged("FiscalYear");
                    if (value != null)
                    {
                        // The FiscalYearId setter may null the fiscal year just stored, so the
                        // next line assigns it again.
                        FiscalYearId = value.FiscalYearId;
                        _entityData.FiscalYear = value;
                    }
                }
            }
		}
		
		#endregion
		
		#endregion

		#region OriginalData
        /// <summary>
        /// Returns the baseline object itself. Its fields are public, so writing through this
        /// reference changes what HasDataChanged, ChangedProperties and EqualOriginal compare
        /// against.
        /// </summary>
        public CostCenterBalanceEntityData OriginalData
        {
            get
            {
                return _originalData;
            }
        }
        #endregion

        #region Copy
		/// <summary>
		/// Gives the copy its own snapshot objects, so editing fields on one instance never affects
		/// the other. Related objects are shared references, because the snapshot Copy copies
		/// references. The entity state, event-suspension flag and tag from the base class are
		/// carried over, and the two snapshots made by the parameterless constructor are discarded.
		/// </summary>
		public CostCenterBalance Copy()
		{
			CostCenterBalance copy = new CostCenterBalance();
			
			copy._entityData = _entityData.Copy();
			copy._originalData = _originalData.Copy();
            copy._entityState = _entityState;
            copy._suspendEntityEvents = _suspendEntityEvents;
            copy._tag = _tag;			
						
			return copy;
		}
        #endregion
		
		#region ICloneable.Clone
		/// <summary>
		/// Returns exactly what Copy returns, typed as object to satisfy ICloneable.
		/// </summary>
		public object Clone()
		{
			return Copy();
		}
		#endregion
		
		#region AcceptChanges (Copy _entityData(current) to _originalData(original))
		/// <summary>
		/// The baseline becomes a separate copy, not the same object as the working snapshot, so
		/// later edits still register as changes. After this HasDataChanged is false and
		/// ChangedProperties is empty. No property notifications are raised.
		/// </summary>
		public override void AcceptChanges()
		{
			_originalData = _entityData.Copy();
			_entityState = EntityState.Unchanged;
		}
		#endregion
		
		#region CancelChanges (Copy _originalData(original) to _entityData(current))
		/// <summary>
		/// Replaces the working snapshot with a copy of the baseline, and the cached related
		/// objects held in it revert as well. No notifications are raised, so listeners are not
		/// told that values went back. The state becomes Unchanged whatever it was before.
		/// </summary>
		public override void CancelChanges()
		{
			_entityData = _originalData.Copy();
			_entityState = EntityState.Unchanged;
		}
		#endregion
		
		#region HasDataChanged
		/// <summary>
		/// Checks only the twenty scalar fields; related objects and the entity state are ignored.
		/// A value changed and then set back counts as unchanged: CurrentCredit going from 0 to 10
		/// and back to 0 leaves the state Changed, but this returns false. Once one comparison is
		/// true, the || operator skips the rest.
		/// </summary>
		public override bool HasDataChanged()
		{
			bool dataChanged = false;
			dataChanged = dataChanged || _entityData.CompanyId != _originalData.CompanyId;
			dataChanged = dataChanged || _entityData.CostCenterId != _originalData.CostCenterId;
			dataChanged = dataChanged || _entityData.CurrencyId != _originalData.CurrencyId;
			dataChanged = dataChanged || _entityData.FiscalYearId != _originalData.FiscalYearId;
			dataChanged = dataChanged || _entityData.CurrentCredit != _originalData.CurrentCredit;
			dataChanged = dataChanged || _entityData.CurrentDebit != _originalData.CurrentDebit;
			dataChanged = dataChanged || _entityData.CurrentLocalCredit != _originalData.CurrentLocalCredit;
			dataChanged = dataChanged || _entityData.CurrentLocalDebit != _originalData.CurrentLocalDebit;
			dataChanged = dataChanged || _entityData.InitialCredit != _originalData.InitialCredit;
			dataChanged = dataChanged || _entityData.InitialDebit != _originalData.InitialDebit;
			dataChanged = dataChanged || _entityData.InitialLocalCredit != _originalData.InitialLocalCredit;
			dataChanged = dataChanged || _entityData.InitialLocalDebit != _originalData.InitialLocalDebit;
			dataChanged = dataChanged || _entityData.PostedCredit != _originalData.PostedCredit;
			dataChanged = dataChanged || _entityData.PostedDebit != _originalData.PostedDebit;
			dataChanged = dataChanged || _entityData.PostedLocalCredit != _originalData.PostedLocalCredit;
			dataChanged = dataChanged || _entityData.PostedLocalDebit != _originalData.PostedLocalDebit;
			dataChanged = dataChanged || _entityData.UnpostedCredit != _originalData.UnpostedCredit;
			dataChanged = dataChanged || _entityData.UnpostedDebit != _originalData.UnpostedDebit;
			dataChanged = dataChanged || _entityData.UnpostedLocalCredit != _originalData.UnpostedLocalCredit;
			dataChanged = dataChanged || _entityData.UnpostedLocalDebit != _originalData.UnpostedLocalDebit;
			
			return dataChanged;
		}
		#endregion
		
		#region ChangedProperties
		/// <summary>
		/// Lists property names in declaration order and returns an empty collection, never null,
		/// when nothing differs; after edits to PostedDebit and CompanyId it holds "CompanyId" then
		/// "PostedDebit". Related objects never appear.
		/// </summary>
		public override Collection<string> ChangedProperties()
		{
			Collection<string> changedProperties = new Collection<string>();			

			if (this._entityData.CompanyId != this._originalData.CompanyId) changedProperties.Add("CompanyId");
			if (this._entityData.CostCenterId != this._originalData.CostCenterId) changedProperties.Add("CostCenterId");
			if (this._entityData.CurrencyId != this._originalData.CurrencyId) changedProperties.Add("CurrencyId");
			if (this._entityData.FiscalYearId != this._originalData.FiscalYearId) changedProperties.Add("FiscalYearId");
			if (this._entityData.CurrentCredit != this._originalData.CurrentCredit) changedProperties.Add("CurrentCredit");
			if (this._entityData.CurrentDebit != this._originalData.CurrentDebit) changedProperties.Add("CurrentDebit");
			if (this._entityData.CurrentLocalCredit != this._originalData.CurrentLocalCredit) changedProperties.Add("CurrentLocalCredit");
			if (this._entityData.CurrentLocalDebit != this._originalData.CurrentLocalDebit) changedProperties.Add("CurrentLocalDebit");
			if (this._entityData.InitialCredit != this._originalData.InitialCredit) changedProperties.Add("InitialCredit");
			if (this._entityData.InitialDebit != this._originalData.InitialDebit) changedProperties.Add("InitialDebit");
			if (this._entityData.InitialLocalCredit != this._originalData.InitialLocalCredit) changedProperties.Add("InitialLocalCredit");
			if (this._entityData.InitialLocalDebit != this._originalData.InitialLocalDebit) changedProperties.Add("InitialLocalDebit");
			if (this._entityData.PostedCredit != this._originalData.PostedCredit) changedProperties.Add("PostedCredit");
			if (this._entityData.PostedDebit != this._originalData.PostedDebit) changedProperties.Add("PostedDebit");
			if (this._entityData.PostedLocalCredit != this._originalData.PostedLocalCredit) changedProperties.Add("PostedLocalCredit");
			if (this._entityData.PostedLocalDebit != this._originalData.PostedLocalDebit) changedProperties.Add("PostedLocalDebit");
			if (this._entityData.UnpostedCredit != this._originalData.UnpostedCredit) changedProperties.Add("UnpostedCredit");
			if (this._entityData.UnpostedDebit != this._originalData.UnpostedDebit) changedProperties.Add("UnpostedDebit");
			if (this._entityData.UnpostedLocalCredit != this._originalData.UnpostedLocalCredit) changedProperties.Add("UnpostedLocalCredit");
			if (this._entityData.UnpostedLocalDebit != this._originalData.UnpostedLocalDebit) changedProperties.Add("UnpostedLocalDebit");
			
			return changedProperties;
		}
		#endregion	

		#region Equals
		
		// <summary>
		// This method compares all the current entity properties except the HasChanges property, with those of another CostCenterBalance object.
		// </summary>
		public bool Equals(CostCenterBalance obj)
		{
			// An overload for this type only; it does not override Equals(object), so a call
			// through an object-typed reference binds to that method instead. It compares current
			// values only, ignoring related objects, state and the baseline, and a null obj throws
			// NullReferenceException at this first read.
			if (obj.CompanyId != this.CompanyId) return false; 
			if (obj.CostCenterId != this.CostCenterId) return false; 
			if (obj.CurrencyId != this.CurrencyId) return false; 
			if (obj.FiscalYearId != this.FiscalYearId) return false; 
			if (obj.CurrentCredit != this.CurrentCredit) return false; 
			if (obj.CurrentDebit != this.CurrentDebit) return false; 
			if (obj.CurrentLocalCredit != this.CurrentLocalCredit) return false; 
			if (obj.CurrentLocalDebit != this.CurrentLocalDebit) return false; 
			if (obj.InitialCredit != this.InitialCredit) return false; 
			if (obj.InitialDebit != this.InitialDebit) return false; 
			if (obj.InitialLocalCredit != this.InitialLocalCredit) return false; 
			if (obj.InitialLocalDebit != this.InitialLocalDebit) return false; 
			if (obj.PostedCredit != this.PostedCredit) return false; 
			if (obj.PostedDebit != this.PostedDebit) return false; 
			if (obj.PostedLocalCredit != this.PostedLocalCredit) return false; 
			if (obj.PostedLocalDebit != this.PostedLocalDebit) return false; 
			if (obj.UnpostedCredit != this.UnpostedCredit) return false; 
			if (obj.UnpostedDebit != this.UnpostedDebit) return false; 
			if (obj.UnpostedLocalCredit != this.UnpostedLocalCredit) return false; 
			if (obj.UnpostedLocalDebit != this.UnpostedLocalDebit) return false; 

			return true;
		}
		
		// <summary>
		// This method compares the original entity data, 
		// with the current properties of another CostCenterBalance object.
		// </summary>
		public bool EqualOriginal(CostCenterBalance obj)
		{
			// Compares obj's current values with this instance's baseline. Because the
			// constructors leave the baseline at zeros, an instance built with non-zero arguments
			// still returns true here against new CostCenterBalance() until AcceptChanges runs. A
			// null obj throws NullReferenceException.
			if (obj.CompanyId != this._originalData.CompanyId) return false; 
			if (obj.CostCenterId != this._originalData.CostCenterId) return false; 
			if (obj.CurrencyId != this._originalData.CurrencyId) return false; 
			if (obj.FiscalYearId != this._originalData.FiscalYearId) return false; 
			if (obj.CurrentCredit != this._originalData.CurrentCredit) return false; 
			if (obj.CurrentDebit != this._originalData.CurrentDebit) return false; 
			if (obj.CurrentLocalCredit != this._originalData.CurrentLocalCredit) return false; 
			if (obj.CurrentLocalDebit != this._originalData.CurrentLocalDebit) return false; 
			if (obj.InitialCredit != this._originalData.InitialCredit) return false; 
			if (obj.InitialDebit != this._originalData.InitialDebit) return false; 
			if (obj.InitialLocalCredit != this._originalData.InitialLocalCredit) return false; 
			if (obj.InitialLocalDebit != this._originalData.InitialLocalDebit) return false; 
			if (obj.PostedCredit != this._originalData.PostedCredit) return false; 
			if (obj.PostedDebit != this._originalData.PostedDebit) return false; 
			if (obj.PostedLocalCredit != this._originalData.PostedLocalCredit) return false; 
			if (obj.PostedLocalDebit != this._originalData.PostedLocalDebit) return false; 
			if (obj.UnpostedCredit != this._originalData.UnpostedCredit) return false; 
			if (obj.UnpostedDebit != this._originalData.UnpostedDebit) return false; 
			if (obj.UnpostedLocalCredit != this._originalData.UnpostedLocalCredit) return false; 
			if (obj.UnpostedLocalDebit != this._originalData.UnpostedLocalDebit) return false; 

			return true;
		}
		#endregion
		
		#region ToString
		public override string ToString()
		{
			// Prints only the current values, with the format built by the snapshot's ToString.
			return _entityData.ToString();
		}
		#endregion

		#region CostCenterBalanceEntityData class

		/// <summary>
		/// This Entity Data class is designed to hold the columns for the 'CostCenterBalance' table.
		/// </summary>
		public class CostCenterBalanceEntityData : ICloneable
		{					
			#region Members
			
			/// <summary>
			/// Public fields that the outer class reads and writes directly, with no notification;
			/// all start at zero.
			/// </summary>
			public int CompanyId;
			public int CostCenterId;
			public int CurrencyId;
			public int FiscalYearId;
			public decimal CurrentCredit;
			public decimal CurrentDebit;
			public decimal CurrentLocalCredit;
			public decimal CurrentLocalDebit;
			public decimal InitialCredit;
			public decimal InitialDebit;
			public decimal InitialLocalCredit;
			public decimal InitialLocalDebit;
			public decimal PostedCredit;
			public decimal PostedDebit;
			public decimal PostedLocalCredit;
			public decimal PostedLocalDebit;
			public decimal UnpostedCredit;
			public decimal UnpostedDebit;
			public decimal UnpostedLocalCredit;
			public decimal UnpostedLocalDebit;
			
			/// <summary>
			/// Related objects held beside the ids. Nothing in this class keeps them matched to the
			/// id fields; only the outer class's setters do that.
			/// </summary>
			private Company _company;
			private CostCenter _costCenter;
			private Currency _currency;
			private FiscalYear _fiscalYear;
					
			#endregion
			
			#region Public Properties
			
			#region Foreign Keys
						
			public Company Company
			{
				get { return _company; }
				set { _company = value; }
			}
			
			public CostCenter CostCenter
			{
				get { return _costCenter; }
				set { _costCenter = value; }
			}
			
			public Currency Currency
			{
				get { return _currency; }
				set { _currency = value; }
			}
			
			public FiscalYear FiscalYear
			{
				get { return _fiscalYear; }
				set { _fiscalYear = value; }
			}
			
			#endregion
			#endregion
			
			#region Constructors
			
			/// <summary>
			/// Leaves every field at its default: zero for ids and amounts, null for related
			/// objects.
			/// </summary>
			public CostCenterBalanceEntityData()
			{}
			#endregion
			
			#region Copy
					
		/// <summary>
		/// This method copies all the data contained within the current CostCenterBalanceEntityData object to a new object.
		/// </summary>
		/// <returns>A CostCenterBalanceEntityData object</returns>
		public CostCenterBalanceEntityData Copy()
		{
			// Scalars are copied by value, so the new snapshot's amounts and ids are independent
			// of this one.
			CostCenterBalanceEntityData copy = new CostCenterBalanceEntityData();
				
			copy.CompanyId = this.CompanyId;
			copy.CostCenterId = this.CostCenterId;
			copy.CurrencyId = this.CurrencyId;
			copy.FiscalYearId = this.FiscalYearId;
			copy.CurrentCredit = this.CurrentCredit;
			copy.CurrentDebit = this.CurrentDebit;
			copy.CurrentLocalCredit = this.CurrentLocalCredit;
			copy.CurrentLocalDebit = this.CurrentLocalDebit;
			copy.InitialCredit = this.InitialCredit;
			copy.InitialDebit = this.InitialDebit;
			copy.InitialLocalCredit = this.InitialLocalCredit;
			copy.InitialLocalDebit = this.InitialLocalDebit;
			copy.PostedCredit = this.PostedCredit;
			copy.PostedDebit = this.PostedDebit;
			copy.PostedLocalCredit = this.PostedLocalCredit;
			copy.PostedLocalDebit = this.PostedLocalDebit;
			copy.UnpostedCredit = this.UnpostedCredit;
			copy.UnpostedDebit = this.UnpostedDebit;
			copy.UnpostedLocalCredit = this.UnpostedLocalCredit;
			copy.UnpostedLocalDebit = this.UnpostedLocalDebit;
			
			// Related objects are copied by reference, so both snapshots, and the entity copies
			// built on them, point to the same related instances.
			copy.Company = this.Company;
			copy.CostCenter = this.CostCenter;
			copy.Currency = this.Currency;
			copy.FiscalYear = this.FiscalYear;
			
			return copy;
		}
		#endregion
		
		#region ICloneable.Clone
		public object Clone()
		{
			// Returns the same shallow copy as Copy, typed as object for ICloneable.
			return Copy();
		}
		#endregion
			
		#region ToString
		public override string ToString()
		{
			// Writes one element-style line per scalar field in declaration order, each ending in
			// Environment.NewLine; related objects are left out. CompanyId 5 gives
			// "<CompanyId>5</CompanyId>" followed by a newline. ToString() without a format
			// provider uses the current culture, so a decimal such as 12.5 may print as "12,5".
			StringBuilder objStb = new StringBuilder();
			   
			objStb.AppendFormat("<CompanyId>{0}</CompanyId>{1}", this.CompanyId.ToString(), Environment.NewLine);
			objStb.AppendFormat("<CostCenterId>{0}</CostCenterId>{1}", this.CostCenterId.ToString(), Environment.NewLine);
			objStb.AppendFormat("<CurrencyId>{0}</CurrencyId>{1}", this.CurrencyId.ToString(), Environment.NewLine);
			objStb.AppendFormat("<FiscalYearId>{0}</FiscalYearId>{1}", this.FiscalYearId.ToString(), Environment.NewLine);
			objStb.AppendFormat("<CurrentCredit>{0}</CurrentCredit>{1}", this.CurrentCredit.ToString(), Environment.NewLine);
			objStb.AppendFormat("<CurrentDebit>{0}</CurrentDebit>{1}", this.CurrentDebit.ToString(), Environment.NewLine);
			objStb.AppendFormat("<CurrentLocalCredit>{0}</CurrentLocalCredit>{1}", this.CurrentLocalCredit.ToString(), Environment.NewLine);
			objStb.AppendFormat("<CurrentLocalDebit>{0}</CurrentLocalDebit>{1}", this.CurrentLocalDebit.ToString(), Environment.NewLine);
			objStb.AppendFormat("<InitialCredit>{0}</InitialCredit>{1}", this.InitialCredit.ToString(), Environment.NewLine);
			objStb.AppendFormat("<InitialDebit>{0}</InitialDebit>{1}", this.InitialDebit.ToString(), Environment.NewLine);
			objStb.AppendFormat("<InitialLocalCredit>{0}</InitialLocalCredit>{1}", this.InitialLocalCredit.ToString(), Environment.NewLine);
			objStb.AppendFormat("<InitialLocalDebit>{0}</InitialLocalDebit>{1}", this.InitialLocalDebit.ToString(), Environment.NewLine);
			objStb.AppendFormat("<PostedCredit>{0}</PostedCredit>{1}", this.PostedCredit.ToString(), Environment.NewLine);
			objStb.AppendFormat("<PostedDebit>{0}</PostedDebit>{1}", this.PostedDebit.ToString(), Environment.NewLine);
			objStb.AppendFormat("<PostedLocalCredit>{0}</PostedLocalCredit>{1}", this.PostedLocalCredit.ToString(), Environment.NewLine);
			objStb.AppendFormat("<PostedLocalDebit>{0}</PostedLocalDebit>{1}", this.PostedLocalDebit.ToString(), Environment.NewLine);
			objStb.AppendFormat("<UnpostedCredit>{0}</UnpostedCredit>{1}", this.UnpostedCredit.ToString(), Environment.NewLine);
			objStb.AppendFormat("<UnpostedDebit>{0}</UnpostedDebit>{1}", this.UnpostedDebit.ToString(), Environment.NewLine);
			objStb.AppendFormat("<UnpostedLocalCredit>{0}</UnpostedLocalCredit>{1}", this.UnpostedLocalCredit.ToString(), Environment.NewLine);
			objStb.AppendFormat("<UnpostedLocalDebit>{0}</UnpostedLocalDebit>{1}", this.UnpostedLocalDebit.ToString(), Environment.NewLine);
			
			return objStb.ToString();
		}
		#endregion
		}
		#endregion
	}
}
