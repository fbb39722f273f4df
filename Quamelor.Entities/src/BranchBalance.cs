/*
 * Tracks one balance record keyed by branch, company, currency and fiscal year, with sixteen
 * decimal amounts: current, initial, posted and unposted credit and debit, each in a plain and a
 * local form. All values live in a nested data object held twice. One snapshot is edited through
 * the property setters and the other serves as a baseline. Setters raise the base class change
 * notifications and move the entity state from Original to Changed. AcceptChanges turns the edited
 * snapshot into the new baseline, CancelChanges restores the working data from it, and
 * HasDataChanged, ChangedProperties and EqualOriginal compare against it.
 */
using System;
using System.Text;
using System.Data;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;

using Dawliasoft.Sculpture.DAAB.Entities;

namespace Quamelor.Entities
{
	/// <summary>
	/// This object represents the properties and methods of a Branch Balance.
	/// </summary>
	public class BranchBalance : EntityBase, ICloneable
	{
		/// <summary>
		/// Working values that every property getter reads and every setter writes. CancelChanges
		/// and Copy replace this whole object rather than editing it, so a reference to the old
		/// object no longer reflects the entity afterward.
		/// </summary>
		private BranchBalanceEntityData _entityData;
		/// <summary>
		/// Baseline for change detection, read by HasDataChanged, ChangedProperties and
		/// EqualOriginal. Inside this class it is replaced only by AcceptChanges and by Copy on the
		/// new instance, and it is exposed as the same instance through OriginalData.
		/// </summary>
		private BranchBalanceEntityData _originalData;

		/// <summary>
        /// Initializes a new instance of the BranchBalance class.
        /// </summary>
		public BranchBalance()
		{
			// Both snapshots start with default field values and null references, so a fresh
			// instance reports no changed data until a setter stores a differing value.
			_entityData = new BranchBalanceEntityData();
			_originalData = new BranchBalanceEntityData();
		}

		/// <summary>
		/// Initializes a new instance of the BranchBalance class with the given values.
		/// </summary>
		public BranchBalance(int branchId, int companyId, int currencyId, int fiscalYearId, decimal currentCredit, decimal currentDebit, decimal currentLocalCredit, decimal currentLocalDebit, decimal initialCredit, decimal initialDebit, decimal initialLocalCredit, decimal initialLocalDebit, decimal postedCredit, decimal postedDebit, decimal postedLocalCredit, decimal postedLocalDebit, decimal unpostedCredit, decimal unpostedDebit, decimal unpostedLocalCredit, decimal unpostedLocalDebit)
		{
			_entityData = new BranchBalanceEntityData();
			_originalData = new BranchBalanceEntityData();
			// Only the working snapshot receives the arguments; the baseline keeps default values.
			// For example, passing branchId 5 makes HasDataChanged return true and
			// ChangedProperties list BranchId until AcceptChanges copies the working data over.
			// Fields are written directly, so no change notification is raised and the entity
			// state is not touched here.
			_entityData.BranchId = branchId;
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
		/// Creates a new BranchBalance with the given values.
		/// </summary>
		/// <returns>The new BranchBalance.</returns>
		public static BranchBalance CreateBranchBalance(int branchId, int companyId, int currencyId, int fiscalYearId, decimal currentCredit, decimal currentDebit, decimal currentLocalCredit, decimal currentLocalDebit, decimal initialCredit, decimal initialDebit, decimal initialLocalCredit, decimal initialLocalDebit, decimal postedCredit, decimal postedDebit, decimal postedLocalCredit, decimal postedLocalDebit, decimal unpostedCredit, decimal unpostedDebit, decimal unpostedLocalCredit, decimal unpostedLocalDebit)
		{
			// Creates the instance through the parameterless constructor and writes the nested
			// fields directly rather than through the setters. Like the value constructor, it
			// raises no change notifications, leaves the entity state as the base class set it,
			// and leaves the baseline at default values.
			BranchBalance branchBalance = new BranchBalance();
			branchBalance._entityData.BranchId = branchId;
			branchBalance._entityData.CompanyId = companyId;
			branchBalance._entityData.CurrencyId = currencyId;
			branchBalance._entityData.FiscalYearId = fiscalYearId;
			branchBalance._entityData.CurrentCredit = currentCredit;
			branchBalance._entityData.CurrentDebit = currentDebit;
			branchBalance._entityData.CurrentLocalCredit = currentLocalCredit;
			branchBalance._entityData.CurrentLocalDebit = currentLocalDebit;
			branchBalance._entityData.InitialCredit = initialCredit;
			branchBalance._entityData.InitialDebit = initialDebit;
			branchBalance._entityData.InitialLocalCredit = initialLocalCredit;
			branchBalance._entityData.InitialLocalDebit = initialLocalDebit;
			branchBalance._entityData.PostedCredit = postedCredit;
			branchBalance._entityData.PostedDebit = postedDebit;
			branchBalance._entityData.PostedLocalCredit = postedLocalCredit;
			branchBalance._entityData.PostedLocalDebit = postedLocalDebit;
			branchBalance._entityData.UnpostedCredit = unpostedCredit;
			branchBalance._entityData.UnpostedDebit = unpostedDebit;
			branchBalance._entityData.UnpostedLocalCredit = unpostedLocalCredit;
			branchBalance._entityData.UnpostedLocalDebit = unpostedLocalDebit;
			return branchBalance;
		}

		#region Public Properties
		/// <summary>
		/// Key column for the branch. Setting a different value also drops a loaded Branch object
		/// whose own BranchId no longer matches, so the stored reference and the key cannot
		/// disagree.
		/// </summary>
		public int BranchId
		{
			get { return _entityData.BranchId; }
			set
			{
				// Assigning the value already stored does nothing: no notification is sent and the
				// state does not change.
				if (_entityData.BranchId != value)
				{
					// The notification pair brackets the write: the changing call runs while the
					// old value is still stored, and the changed call runs after the new value is
					// in place.
					SendPropertyChanging();
					_entityData.BranchId = value;
					
					// Example: with a Branch loaded whose BranchId is 7, setting BranchId to 9
					// nulls the stored Branch directly, bypassing the Branch setter, so no Branch
					// notification is raised. Setting the key back to 7 later does not bring the
					// object back.
					if (_entityData.Branch != null && _entityData.Branch.BranchId != value)
					{
						_entityData.Branch = null;
					}
					SendPropertyChanged("BranchId");
					
					// Only Original moves to Changed. Any other state the base class uses is left
					// as it is, so an entity in another state keeps that state after edits.
					if (_entityState == EntityState.Original)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		/// <summary>
		/// Follows the same guard, notify and mark-changed sequence as BranchId, applied to the
		/// Company reference. It is also called from the Branch and Company setters.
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
					
					// Because the Branch setter copies its CompanyId through here, assigning a
					// Branch whose CompanyId differs from the loaded Company's clears that
					// Company. Example: Company 2 loaded, then a Branch with CompanyId 3 assigned,
					// leaves Company null.
					if (_entityData.Company != null && _entityData.Company.CompanyId != value)
					{
						_entityData.Company = null;
					}
					SendPropertyChanged("CompanyId");
					
					if (_entityState == EntityState.Original)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		/// <summary>
		/// Same pattern as BranchId: a loaded Currency is dropped when its CurrencyId differs from
		/// the new key.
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
					
					if (_entityData.Currency != null && _entityData.Currency.CurrencyId != value)
					{
						_entityData.Currency = null;
					}
					SendPropertyChanged("CurrencyId");
					
					if (_entityState == EntityState.Original)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		/// <summary>
		/// Same pattern as BranchId for FiscalYear. The FiscalYear setter writes this key after
		/// storing its object, so its own object survives the mismatch check.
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
					
					if (_entityData.FiscalYear != null && _entityData.FiscalYear.FiscalYearId != value)
					{
						_entityData.FiscalYear = null;
					}
					SendPropertyChanged("FiscalYearId");
					
					if (_entityState == EntityState.Original)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		/// <summary>
		/// The amount setters have no related reference to clear; otherwise they follow the same
		/// guard, notify and mark-changed sequence. Decimal comparison is by numeric value, so 1.0
		/// and 1.00 count as equal. Assigning 1.00 over a stored 1.0 therefore raises nothing and
		/// keeps the stored 1.0 with its scale.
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
					
					if (_entityState == EntityState.Original)
					{
						_entityState = EntityState.Changed;
					}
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
					
					if (_entityState == EntityState.Original)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		/// <summary>
		/// The Local variants are separate stored fields. No setter derives one from the plain
		/// amount or from another field.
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
					
					if (_entityState == EntityState.Original)
					{
						_entityState = EntityState.Changed;
					}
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
					
					if (_entityState == EntityState.Original)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		/// <summary>
		/// Initial amounts are edited independently of the current ones; no setter recalculates any
		/// other amount when one changes.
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
					
					if (_entityState == EntityState.Original)
					{
						_entityState = EntityState.Changed;
					}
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
					
					if (_entityState == EntityState.Original)
					{
						_entityState = EntityState.Changed;
					}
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
					
					if (_entityState == EntityState.Original)
					{
						_entityState = EntityState.Changed;
					}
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
					
					if (_entityState == EntityState.Original)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		/// <summary>
		/// Posted and unposted amounts are stored independently, and none of these setters keeps
		/// any sum or difference between them in step.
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
					
					if (_entityState == EntityState.Original)
					{
						_entityState = EntityState.Changed;
					}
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
					
					if (_entityState == EntityState.Original)
					{
						_entityState = EntityState.Changed;
					}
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
					
					if (_entityState == EntityState.Original)
					{
						_entityState = EntityState.Changed;
					}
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
					
					if (_entityState == EntityState.Original)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		/// <summary>
		/// Unposted amounts use the same independent setter pattern, with the same numeric-value
		/// guard.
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
					
					if (_entityState == EntityState.Original)
					{
						_entityState = EntityState.Changed;
					}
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
					
					if (_entityState == EntityState.Original)
					{
						_entityState = EntityState.Changed;
					}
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
					
					if (_entityState == EntityState.Original)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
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
					
					if (_entityState == EntityState.Original)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		/// <summary>
		/// Stores the loaded Branch object and then copies its keys into BranchId and CompanyId
		/// through the public setters. Those setters raise their own notifications and move the
		/// state to Changed only when a key actually differs.
		/// </summary>
		public Branch Branch
		{
			get { return _entityData.Branch; }
			set
			{
				// Comparing with the currently stored object means reassigning the same object
				// skips both the notifications and the key copying.
				if (_entityData.Branch != value)
				{
					SendPropertyChanging();
					// The reference is stored before the keys are copied. When the BranchId setter
					// runs, its mismatch check therefore finds matching ids and keeps this object
					// instead of clearing it.
					_entityData.Branch = value;
					SendPropertyChanged("Branch");
					
					// Assigning null only clears the reference; BranchId and CompanyId keep their
					// values. This setter does not change the entity state itself, so clearing a
					// reference alone leaves HasDataChanged false.
					if (value != null)
					{
						BranchId = value.BranchId;
						CompanyId = value.CompanyId;
					}
				}
			}
		}
		/// <summary>
		/// Same pattern as Branch, copying only CompanyId. The CompanyId setter does not look at
		/// the stored Branch, so a loaded Branch is kept whatever its CompanyId is.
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
					}
				}
			}
		}
		/// <summary>
		/// Same pattern as Company, copying CurrencyId after storing the object.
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
					}
				}
			}
		}
		/// <summary>
		/// Same pattern again, copying FiscalYearId after storing the object so the key setter
		/// keeps it.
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
					}
				}
			}
		}
		/// <summary>
		/// Gets the orginal data.
		/// </summary>
		/// <value>The orginal data.</value>
		public BranchBalanceEntityData OriginalData
		{
			// Returns the baseline instance itself, not a copy. Writing its public fields changes
			// what HasDataChanged, ChangedProperties and EqualOriginal compare against.
			get { return _originalData; }
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Makes a copy of this object.
		/// </summary>
		/// <returns></returns>
		public BranchBalance Copy()
		{
			// The parameterless constructor only supplies an instance; its two fresh snapshots are
			// replaced right after.
			BranchBalance copy = new BranchBalance();
			// Both snapshots are copied through BranchBalanceEntityData.Copy, so later key or
			// amount edits on either entity do not reach the other. The Branch, Company, Currency
			// and FiscalYear objects are shared between them.
			copy._entityData = _entityData.Copy();
			copy._originalData = _originalData.Copy();
			// Base class fields are assigned as they are. A copy of a Changed entity is also
			// Changed, and the suspend flag and tag carry over with it.
			copy._entityState = _entityState;
			copy._suspendEntityEvents = _suspendEntityEvents;
			copy._tag = _tag;
			return copy;
		}

		/// <summary>
		/// Clones this instance.
		/// </summary>
		/// <returns></returns>
		public object Clone()
		{
			// Implements ICloneable by returning Copy typed as object, so callers cast the result
			// back to BranchBalance.
			return Copy();
		}

        /// <summary>
        /// Accepts the changes.
        /// </summary>
		public override void AcceptChanges()
		{
            // The baseline is set to a copy, not the working object itself; otherwise later edits
            // would move the baseline too and HasDataChanged could never report them. No change
            // notifications are raised.
            _originalData = _entityData.Copy();
            _entityState = EntityState.Original;
		}

        /// <summary>
        /// Cancels changes.
        /// </summary>
		public override void CancelChanges()
		{
            // The working data becomes a copy of the baseline, so the related objects revert along
            // with the keys and amounts. No property notifications are sent, so listeners are not
            // told that values rolled back.
            _entityData = _originalData.Copy();
            _entityState = EntityState.Original;
		}

		/// <summary>
		/// Determines whether the current object has changed.
		/// </summary>
		/// <returns>
		///     <c>true</c> if [has data changed]; otherwise, <c>false</c>.
		/// </returns>
		public override bool HasDataChanged()
		{
			// Compares only the twenty key and amount fields of the two snapshots; related objects
			// and the entity state play no part. Example: setting CurrentCredit from 10 to 20 and
			// back to 10 leaves the state Changed, yet this returns false.
			bool dataChanged = false;
			
			// Once one comparison is true, || short-circuits and the rest are not evaluated, which
			// leaves the result unchanged.
			dataChanged = dataChanged || (_entityData.BranchId != _originalData.BranchId);
			dataChanged = dataChanged || (_entityData.CompanyId != _originalData.CompanyId);
			dataChanged = dataChanged || (_entityData.CurrencyId != _originalData.CurrencyId);
			dataChanged = dataChanged || (_entityData.FiscalYearId != _originalData.FiscalYearId);
			dataChanged = dataChanged || (_entityData.CurrentCredit != _originalData.CurrentCredit);
			dataChanged = dataChanged || (_entityData.CurrentDebit != _originalData.CurrentDebit);
			dataChanged = dataChanged || (_entityData.CurrentLocalCredit != _originalData.CurrentLocalCredit);
			dataChanged = dataChanged || (_entityData.CurrentLocalDebit != _originalData.CurrentLocalDebit);
			dataChanged = dataChanged || (_entityData.InitialCredit != _originalData.InitialCredit);
			dataChanged = dataChanged || (_entityData.InitialDebit != _originalData.InitialDebit);
			dataChanged = dataChanged || (_entityData.InitialLocalCredit != _originalData.InitialLocalCredit);
			dataChanged = dataChanged || (_entityData.InitialLocalDebit != _originalData.InitialLocalDebit);
			dataChanged = dataChanged || (_entityData.PostedCredit != _originalData.PostedCredit);
			dataChanged = dataChanged || (_entityData.PostedDebit != _originalData.PostedDebit);
			dataChanged = dataChanged || (_entityData.PostedLocalCredit != _originalData.PostedLocalCredit);
			dataChanged = dataChanged || (_entityData.PostedLocalDebit != _originalData.PostedLocalDebit);
			dataChanged = dataChanged || (_entityData.UnpostedCredit != _originalData.UnpostedCredit);
			dataChanged = dataChanged || (_entityData.UnpostedDebit != _originalData.UnpostedDebit);
			dataChanged = dataChanged || (_entityData.UnpostedLocalCredit != _originalData.UnpostedLocalCredit);
			dataChanged = dataChanged || (_entityData.UnpostedLocalDebit != _originalData.UnpostedLocalDebit);
			
			return dataChanged;
		}

		/// <summary>
		/// Gets the changed properties.
		/// </summary>
		/// <returns>Collection with changed properties</returns>
		public override Collection<string> ChangedProperties()
		{
			// Builds the list in field declaration order, adding at most one name per differing
			// field. An unchanged entity yields an empty collection rather than null. Example:
			// editing UnpostedDebit and then BranchId returns BranchId first, then UnpostedDebit.
			Collection<string> properties = new Collection<string>();
			
			if (_entityData.BranchId != _originalData.BranchId)
			{
				properties.Add("BranchId");
			}
			if (_entityData.CompanyId != _originalData.CompanyId)
			{
				properties.Add("CompanyId");
			}
			if (_entityData.CurrencyId != _originalData.CurrencyId)
			{
				properties.Add("CurrencyId");
			}
			if (_entityData.FiscalYearId != _originalData.FiscalYearId)
			{
				properties.Add("FiscalYearId");
			}
			if (_entityData.CurrentCredit != _originalData.CurrentCredit)
			{
				properties.Add("CurrentCredit");
			}
			if (_entityData.CurrentDebit != _originalData.CurrentDebit)
			{
				properties.Add("CurrentDebit");
			}
			if (_entityData.CurrentLocalCredit != _originalData.CurrentLocalCredit)
			{
				properties.Add("CurrentLocalCredit");
			}
			if (_entityData.CurrentLocalDebit != _originalData.CurrentLocalDebit)
			{
				properties.Add("CurrentLocalDebit");
			}
			if (_entityData.InitialCredit != _originalData.InitialCredit)
			{
				properties.Add("InitialCredit");
			}
			if (_entityData.InitialDebit != _originalData.InitialDebit)
			{
				properties.Add("InitialDebit");
			}
			if (_entityData.InitialLocalCredit != _originalData.InitialLocalCredit)
			{
				properties.Add("InitialLocalCredit");
			}
			if (_entityData.InitialLocalDebit != _originalData.InitialLocalDebit)
			{
				properties.Add("InitialLocalDebit");
			}
			if (_entityData.PostedCredit != _originalData.PostedCredit)
			{
				properties.Add("PostedCredit");
			}
			if (_entityData.PostedDebit != _originalData.PostedDebit)
			{
				properties.Add("PostedDebit");
			}
			if (_entityData.PostedLocalCredit != _originalData.PostedLocalCredit)
			{
				properties.Add("PostedLocalCredit");
			}
			if (_entityData.PostedLocalDebit != _originalData.PostedLocalDebit)
			{
				properties.Add("PostedLocalDebit");
			}
			if (_entityData.UnpostedCredit != _originalData.UnpostedCredit)
			{
				properties.Add("UnpostedCredit");
			}
			if (_entityData.UnpostedDebit != _originalData.UnpostedDebit)
			{
				properties.Add("UnpostedDebit");
			}
			if (_entityData.UnpostedLocalCredit != _originalData.UnpostedLocalCredit)
			{
				properties.Add("UnpostedLocalCredit");
			}
			if (_entityData.UnpostedLocalDebit != _originalData.UnpostedLocalDebit)
			{
				properties.Add("UnpostedLocalDebit");
			}
			
			return properties;
		}

		/// <summary>
		/// Checks for equality among BranchBalance objects.
		/// </summary>
		/// <param name="obj">BranchBalance object to compare to.</param>
		/// <returns>True if is all Equal, False if is not Equal.</returns>
		public bool Equals(BranchBalance obj)
		{
			// This overload takes BranchBalance and does not override Equals(object); a call
			// through an object-typed reference uses whatever Equals(object) the type inherits. It
			// compares current values through the getters only, ignoring baselines, related
			// objects and state. A null argument throws NullReferenceException at the first
			// comparison.
			if (obj.BranchId != this.BranchId) { return false; }
			if (obj.CompanyId != this.CompanyId) { return false; }
			if (obj.CurrencyId != this.CurrencyId) { return false; }
			if (obj.FiscalYearId != this.FiscalYearId) { return false; }
			if (obj.CurrentCredit != this.CurrentCredit) { return false; }
			if (obj.CurrentDebit != this.CurrentDebit) { return false; }
			if (obj.CurrentLocalCredit != this.CurrentLocalCredit) { return false; }
			if (obj.CurrentLocalDebit != this.CurrentLocalDebit) { return false; }
			if (obj.InitialCredit != this.InitialCredit) { return false; }
			if (obj.InitialDebit != this.InitialDebit) { return false; }
			if (obj.InitialLocalCredit != this.InitialLocalCredit) { return false; }
			if (obj.InitialLocalDebit != this.InitialLocalDebit) { return false; }
			if (obj.PostedCredit != this.PostedCredit) { return false; }
			if (obj.PostedDebit != this.PostedDebit) { return false; }
			if (obj.PostedLocalCredit != this.PostedLocalCredit) { return false; }
			if (obj.PostedLocalDebit != this.PostedLocalDebit) { return false; }
			if (obj.UnpostedCredit != this.UnpostedCredit) { return false; }
			if (obj.UnpostedDebit != this.UnpostedDebit) { return false; }
			if (obj.UnpostedLocalCredit != this.UnpostedLocalCredit) { return false; }
			if (obj.UnpostedLocalDebit != this.UnpostedLocalDebit) { return false; }
			
			// Reached only when all twenty key and amount fields match.
			return true;
		}

		/// <summary>
		/// Checks whether a BranchBalance object equals the original data of this object.
		/// </summary>
		/// <param name="obj">BranchBalance object to compare to.</param>
		/// <returns>True if is all Equal, False if is not Equal.</returns>
		public bool EqualOriginal(BranchBalance obj)
		{
			// Compares the other entity's current values with this entity's baseline, not with its
			// working data. After this entity is edited and not yet accepted, it can return false
			// for an exact Copy taken after the edits. A null argument throws
			// NullReferenceException.
			if (obj.BranchId != this._originalData.BranchId) { return false; }
			if (obj.CompanyId != this._originalData.CompanyId) { return false; }
			if (obj.CurrencyId != this._originalData.CurrencyId) { return false; }
			if (obj.FiscalYearId != this._originalData.FiscalYearId) { return false; }
			if (obj.CurrentCredit != this._originalData.CurrentCredit) { return false; }
			if (obj.CurrentDebit != this._originalData.CurrentDebit) { return false; }
			if (obj.CurrentLocalCredit != this._originalData.CurrentLocalCredit) { return false; }
			if (obj.CurrentLocalDebit != this._originalData.CurrentLocalDebit) { return false; }
			if (obj.InitialCredit != this._originalData.InitialCredit) { return false; }
			if (obj.InitialDebit != this._originalData.InitialDebit) { return false; }
			if (obj.InitialLocalCredit != this._originalData.InitialLocalCredit) { return false; }
			if (obj.InitialLocalDebit != this._originalData.InitialLocalDebit) { return false; }
			if (obj.PostedCredit != this._originalData.PostedCredit) { return false; }
			if (obj.PostedDebit != this._originalData.PostedDebit) { return false; }
			if (obj.PostedLocalCredit != this._originalData.PostedLocalCredit) { return false; }
			if (obj.PostedLocalDebit != this._originalData.PostedLocalDebit) { return false; }
			if (obj.UnpostedCredit != this._originalData.UnpostedCredit) { return false; }
			if (obj.UnpostedDebit != this._originalData.UnpostedDebit) { return false; }
			if (obj.UnpostedLocalCredit != this._originalData.UnpostedLocalCredit) { return false; }
			if (obj.UnpostedLocalDebit != this._originalData.UnpostedLocalDebit) { return false; }
			
			return true;
		}

		/// <summary>
		/// Returns a string that represents the current data.
		/// </summary>
		/// <returns>
		/// A string that represents the current <see cref="T:System.Object"/>.
		/// </returns>
		public override string ToString()
		{
			// Delegates to the working snapshot, so the text shows current values, not the
			// baseline.
			return _entityData.ToString();
		}
		#endregion

		#region Data Structure
		/// <summary>
		/// This structure holds all of the data for the BranchBalance object.
		/// </summary>
		public class BranchBalanceEntityData : ICloneable
		{
			#region Public Properties
			/// <summary>
			/// Public fields: the entity's own code writes them without any notification. Only the
			/// BranchBalance property setters raise events or change the entity state.
			/// </summary>
			public int BranchId;
			public int CompanyId;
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
			/// The related objects sit in plain properties with no key syncing; that logic lives
			/// only in the BranchBalance setters.
			/// </summary>
			private Branch _branch;
			public Branch Branch
			{
				get { return _branch; }
				set { _branch = value; }
			}
			private Company _company;
			public Company Company
			{
				get { return _company; }
				set { _company = value; }
			}
			private Currency _currency;
			public Currency Currency
			{
				get { return _currency; }
				set { _currency = value; }
			}
			private FiscalYear _fiscalYear;
			public FiscalYear FiscalYear
			{
				get { return _fiscalYear; }
				set { _fiscalYear = value; }
			}
			#endregion
			#region Public Methods
			/// <summary>
			/// Makes a copy of the current data
			/// </summary>
			/// <returns></returns>
			public BranchBalanceEntityData Copy()
			{
				// Copies field by field: the int and decimal values are value types and are
				// duplicated. The four related objects end up as the same instances in both
				// snapshots.
				BranchBalanceEntityData copy = new BranchBalanceEntityData();
				
				copy.BranchId = this.BranchId;
				copy.CompanyId = this.CompanyId;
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
				// Because these references are shared, AcceptChanges and CancelChanges move the
				// same related objects between snapshots rather than new ones.
				copy.Branch = this.Branch;
				copy.Company = this.Company;
				copy.Currency = this.Currency;
				copy.FiscalYear = this.FiscalYear;
				return copy;
			}

			/// <summary>
			/// Clones this instance.
			/// </summary>
			/// <returns></returns>
			public object Clone()
			{
				// Returns Copy typed as object to satisfy ICloneable.
				return Copy();
			}
			#endregion
			/// <summary>
			/// Returns a string that represents the current data.
			/// </summary>
			/// <returns>
			/// A string that represents the current <see cref="T:System.Object"/>.
			/// </returns>
			public override string ToString()
			{
				// Emits one tag-like line per key and amount field in declaration order, each
				// followed by Environment.NewLine; related objects are left out. Example: BranchId
				// 3 and CurrentCredit 12.50 give the lines <BranchId>3</BranchId> and
				// <CurrentCredit>12.50</CurrentCredit>.
				StringBuilder stringBuilder = new StringBuilder();
				
				// ToString without arguments formats with the current culture, so the decimal
				// separator in the amount lines depends on the thread culture, for example 12,50
				// under a culture that uses a comma.
				stringBuilder.AppendFormat("<BranchId>{0}</BranchId>{1}", this.BranchId.ToString(), Environment.NewLine);
				stringBuilder.AppendFormat("<CompanyId>{0}</CompanyId>{1}", this.CompanyId.ToString(), Environment.NewLine);
				stringBuilder.AppendFormat("<CurrencyId>{0}</CurrencyId>{1}", this.CurrencyId.ToString(), Environment.NewLine);
				stringBuilder.AppendFormat("<FiscalYearId>{0}</FiscalYearId>{1}", this.FiscalYearId.ToString(), Environment.NewLine);
				stringBuilder.AppendFormat("<CurrentCredit>{0}</CurrentCredit>{1}", this.CurrentCredit.ToString(), Environment.NewLine);
				stringBuilder.AppendFormat("<CurrentDebit>{0}</CurrentDebit>{1}", this.CurrentDebit.ToString(), Environment.NewLine);
				stringBuilder.AppendFormat("<CurrentLocalCredit>{0}</CurrentLocalCredit>{1}", this.CurrentLocalCredit.ToString(), Environment.NewLine);
				stringBuilder.AppendFormat("<CurrentLocalDebit>{0}</CurrentLocalDebit>{1}", this.CurrentLocalDebit.ToString(), Environment.NewLine);
				stringBuilder.AppendFormat("<InitialCredit>{0}</InitialCredit>{1}", this.InitialCredit.ToString(), Environment.NewLine);
				stringBuilder.AppendFormat("<InitialDebit>{0}</InitialDebit>{1}", this.InitialDebit.ToString(), Environment.NewLine);
				stringBuilder.AppendFormat("<InitialLocalCredit>{0}</InitialLocalCredit>{1}", this.InitialLocalCredit.ToString(), Environment.NewLine);
				stringBuilder.AppendFormat("<InitialLocalDebit>{0}</InitialLocalDebit>{1}", this.InitialLocalDebit.ToString(), Environment.NewLine);
				stringBuilder.AppendFormat("<PostedCredit>{0}</PostedCredit>{1}", this.PostedCredit.ToString(), Environment.NewLine);
				stringBuilder.AppendFormat("<PostedDebit>{0}</PostedDebit>{1}", this.PostedDebit.ToString(), Environment.NewLine);
				stringBuilder.AppendFormat("<PostedLocalCredit>{0}</PostedLocalCredit>{1}", this.PostedLocalCredit.ToString(), Environment.NewLine);
				stringBuilder.AppendFormat("<PostedLocalDebit>{0}</PostedLocalDebit>{1}", this.PostedLocalDebit.ToString(), Environment.NewLine);
				stringBuilder.AppendFormat("<UnpostedCredit>{0}</UnpostedCredit>{1}", this.UnpostedCredit.ToString(), Environment.NewLine);
				stringBuilder.AppendFormat("<UnpostedDebit>{0}</UnpostedDebit>{1}", this.UnpostedDebit.ToString(), Environment.NewLine);
				stringBuilder.AppendFormat("<UnpostedLocalCredit>{0}</UnpostedLocalCredit>{1}", this.UnpostedLocalCredit.ToString(), Environment.NewLine);
				stringBuilder.AppendFormat("<UnpostedLocalDebit>{0}</UnpostedLocalDebit>{1}", this.UnpostedLocalDebit.ToString(), Environment.NewLine);
				// The result ends with a newline after the last element and has no enclosing root
				// element.
				return stringBuilder.ToString();
			}
		}
		#endregion
	}
}
