/*
 * Holds one balance row keyed by four integer ids, with credit and debit amounts for current,
 * initial, posted and unposted figures, each in a plain and a local form, and tracks edits against
 * a snapshot. Values live in a nested data holder, and a second holder keeps the snapshot that
 * AcceptChanges refreshes and CancelChanges restores. Property setters write the working holder,
 * call the inherited SendPropertyChanging and SendPropertyChanged, and move the inherited state
 * from Unchanged to Modified. Related-object properties and id properties are linked: assigning an
 * object sets its key, and changing a key drops the cached object. HasDataChanged,
 * ChangedProperties and EqualOriginal compare against the snapshot, while Equals compares two live
 * objects.
 */
using System;
using System.Data;
using System.Text;
using System.Diagnostics;
using System.Collections.ObjectModel;

using Dawliasoft.Sculpture.DAAB.Entities;

namespace Quamelor.Entities
{
	/// <summary>
	/// This object represents the properties and methods of a ActivityBalance.
	/// </summary>
	public class ActivityBalance : EntityBase, ICloneable
	{
		/// <summary>
		/// Working values read and written by every property. CancelChanges replaces this object
		/// with a fresh copy rather than editing it in place.
		/// </summary>
		private ActivityBalanceEntityData _entityData;
		/// <summary>
		/// Snapshot that the change checks compare against. Both constructors leave it at default
		/// values (zero ids and amounts, null related objects), so until AcceptChanges runs, every
		/// non-zero value set at construction counts as changed.
		/// </summary>
		private ActivityBalanceEntityData _originalData;

		/// <summary>
		/// Both holders start with defaults, so ids and amounts are zero and related objects are
		/// null. The inherited state is left as EntityBase sets it.
		/// </summary>
		public ActivityBalance()
		{
			_entityData = new ActivityBalanceEntityData();
			_originalData = new ActivityBalanceEntityData();
		}

		/// <summary>
		/// Fills the working holder field by field without going through the property setters, so
		/// no change calls are made and the entity state is not touched. The snapshot stays at
		/// defaults. Example: after new ActivityBalance(5, 1, ...), HasDataChanged() returns true
		/// because ActivityId 5 differs from the snapshot's 0, and ChangedProperties lists
		/// "ActivityId" and "CompanyId".
		/// </summary>
		public ActivityBalance(int activityId, int companyId, int currencyId, int fiscalYearId, decimal currentCredit, decimal currentDebit, decimal currentLocalCredit, decimal currentLocalDebit, decimal initialCredit, decimal initialDebit, decimal initialLocalCredit, decimal initialLocalDebit, decimal postedCredit, decimal postedDebit, decimal postedLocalCredit, decimal postedLocalDebit, decimal unpostedCredit, decimal unpostedDebit, decimal unpostedLocalCredit, decimal unpostedLocalDebit)
		{
			_entityData = new ActivityBalanceEntityData();
			_originalData = new ActivityBalanceEntityData();

			_entityData.ActivityId = activityId;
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
		/// Gives the same result as the full constructor, reached through the parameterless one and
		/// then direct writes to the new object's private holder. No setter runs, and the snapshot
		/// stays at defaults until AcceptChanges.
		/// </summary>
		public static ActivityBalance CreateActivityBalance(int activityId, int companyId, int currencyId, int fiscalYearId, decimal currentCredit, decimal currentDebit, decimal currentLocalCredit, decimal currentLocalDebit, decimal initialCredit, decimal initialDebit, decimal initialLocalCredit, decimal initialLocalDebit, decimal postedCredit, decimal postedDebit, decimal postedLocalCredit, decimal postedLocalDebit, decimal unpostedCredit, decimal unpostedDebit, decimal unpostedLocalCredit, decimal unpostedLocalDebit)
		{
			ActivityBalance activityBalance = new ActivityBalance();

			activityBalance._entityData.ActivityId = activityId;
			activityBalance._entityData.CompanyId = companyId;
			activityBalance._entityData.CurrencyId = currencyId;
			activityBalance._entityData.FiscalYearId = fiscalYearId;
			activityBalance._entityData.CurrentCredit = currentCredit;
			activityBalance._entityData.CurrentDebit = currentDebit;
			activityBalance._entityData.CurrentLocalCredit = currentLocalCredit;
			activityBalance._entityData.CurrentLocalDebit = currentLocalDebit;
			activityBalance._entityData.InitialCredit = initialCredit;
			activityBalance._entityData.InitialDebit = initialDebit;
			activityBalance._entityData.InitialLocalCredit = initialLocalCredit;
			activityBalance._entityData.InitialLocalDebit = initialLocalDebit;
			activityBalance._entityData.PostedCredit = postedCredit;
			activityBalance._entityData.PostedDebit = postedDebit;
			activityBalance._entityData.PostedLocalCredit = postedLocalCredit;
			activityBalance._entityData.PostedLocalDebit = postedLocalDebit;
			activityBalance._entityData.UnpostedCredit = unpostedCredit;
			activityBalance._entityData.UnpostedDebit = unpostedDebit;
			activityBalance._entityData.UnpostedLocalCredit = unpostedLocalCredit;
			activityBalance._entityData.UnpostedLocalDebit = unpostedLocalDebit;
			return activityBalance;
		}

		/// <summary>
		/// All four id setters share this pattern. An equal value does nothing at all. A different
		/// value is bracketed by SendPropertyChanging and SendPropertyChanged and drops the cached
		/// related object, which belonged to the old key. It also turns an Unchanged state into
		/// Modified, and any other state value is left as it was.
		/// </summary>
		public int ActivityId
		{
			get {return _entityData.ActivityId;}
			set
			{
				if (_entityData.ActivityId != value)
				{
					SendPropertyChanging();
					_entityData.ActivityId = value;
					// Clearing keeps Activity from returning an object for a different key than
					// ActivityId. The Activity setter depends on this and restores its own
					// reference afterwards.
					if (_entityData.Activity != null)
					{
						_entityData.Activity = null;
					}
					SendPropertyChanged("ActivityId");
					if (_entityState == EntityState.Unchanged) {_entityState = EntityState.Modified;}
				}
			}
		}

		public int CompanyId
		{
			get {return _entityData.CompanyId;}
			set
			{
				if (_entityData.CompanyId != value)
				{
					SendPropertyChanging();
					_entityData.CompanyId = value;
					// The Activity setter also writes CompanyId, so assigning an Activity whose
					// CompanyId differs clears a cached Company here.
					if (_entityData.Company != null)
					{
						_entityData.Company = null;
					}
					SendPropertyChanged("CompanyId");
					if (_entityState == EntityState.Unchanged) {_entityState = EntityState.Modified;}
				}
			}
		}

		public int CurrencyId
		{
			get {return _entityData.CurrencyId;}
			set
			{
				if (_entityData.CurrencyId != value)
				{
					SendPropertyChanging();
					_entityData.CurrencyId = value;
					if (_entityData.Currency != null)
					{
						_entityData.Currency = null;
					}
					SendPropertyChanged("CurrencyId");
					if (_entityState == EntityState.Unchanged) {_entityState = EntityState.Modified;}
				}
			}
		}

		public int FiscalYearId
		{
			get {return _entityData.FiscalYearId;}
			set
			{
				if (_entityData.FiscalYearId != value)
				{
					SendPropertyChanging();
					_entityData.FiscalYearId = value;
					if (_entityData.FiscalYear != null)
					{
						_entityData.FiscalYear = null;
					}
					SendPropertyChanged("FiscalYearId");
					if (_entityState == EntityState.Unchanged) {_entityState = EntityState.Modified;}
				}
			}
		}

		/// <summary>
		/// The amount setters follow the id pattern without the related-object step. Decimal
		/// comparison ignores scale, so writing 1.00m over a stored 1.0m counts as equal: nothing
		/// is stored or reported, and ToString keeps printing 1.0.
		/// </summary>
		public decimal CurrentCredit
		{
			get {return _entityData.CurrentCredit;}
			set
			{
				if (_entityData.CurrentCredit != value)
				{
					SendPropertyChanging();
					_entityData.CurrentCredit = value;
				SendPropertyChanged("CurrentCredit");
					if (_entityState == EntityState.Unchanged) {_entityState = EntityState.Modified;}
				}
			}
		}

		public decimal CurrentDebit
		{
			get {return _entityData.CurrentDebit;}
			set
			{
				if (_entityData.CurrentDebit != value)
				{
					SendPropertyChanging();
					_entityData.CurrentDebit = value;
				SendPropertyChanged("CurrentDebit");
					if (_entityState == EntityState.Unchanged) {_entityState = EntityState.Modified;}
				}
			}
		}

		/// <summary>
		/// Each plain and local amount is an independent field. No setter derives one amount from
		/// another, so keeping the current, initial, posted and unposted figures consistent is up
		/// to the caller.
		/// </summary>
		public decimal CurrentLocalCredit
		{
			get {return _entityData.CurrentLocalCredit;}
			set
			{
				if (_entityData.CurrentLocalCredit != value)
				{
					SendPropertyChanging();
					_entityData.CurrentLocalCredit = value;
				SendPropertyChanged("CurrentLocalCredit");
					if (_entityState == EntityState.Unchanged) {_entityState = EntityState.Modified;}
				}
			}
		}

		public decimal CurrentLocalDebit
		{
			get {return _entityData.CurrentLocalDebit;}
			set
			{
				if (_entityData.CurrentLocalDebit != value)
				{
					SendPropertyChanging();
					_entityData.CurrentLocalDebit = value;
				SendPropertyChanged("CurrentLocalDebit");
					if (_entityState == EntityState.Unchanged) {_entityState = EntityState.Modified;}
				}
			}
		}

		public decimal InitialCredit
		{
			get {return _entityData.InitialCredit;}
			set
			{
				if (_entityData.InitialCredit != value)
				{
					SendPropertyChanging();
					_entityData.InitialCredit = value;
				SendPropertyChanged("InitialCredit");
					if (_entityState == EntityState.Unchanged) {_entityState = EntityState.Modified;}
				}
			}
		}

		public decimal InitialDebit
		{
			get {return _entityData.InitialDebit;}
			set
			{
				if (_entityData.InitialDebit != value)
				{
					SendPropertyChanging();
					_entityData.InitialDebit = value;
				SendPropertyChanged("InitialDebit");
					if (_entityState == EntityState.Unchanged) {_entityState = EntityState.Modified;}
				}
			}
		}

		public decimal InitialLocalCredit
		{
			get {return _entityData.InitialLocalCredit;}
			set
			{
				if (_entityData.InitialLocalCredit != value)
				{
					SendPropertyChanging();
					_entityData.InitialLocalCredit = value;
				SendPropertyChanged("InitialLocalCredit");
					if (_entityState == EntityState.Unchanged) {_entityState = EntityState.Modified;}
				}
			}
		}

		public decimal InitialLocalDebit
		{
			get {return _entityData.InitialLocalDebit;}
			set
			{
				if (_entityData.InitialLocalDebit != value)
				{
					SendPropertyChanging();
					_entityData.InitialLocalDebit = value;
				SendPropertyChanged("InitialLocalDebit");
					if (_entityState == EntityState.Unchanged) {_entityState = EntityState.Modified;}
				}
			}
		}

		public decimal PostedCredit
		{
			get {return _entityData.PostedCredit;}
			set
			{
				if (_entityData.PostedCredit != value)
				{
					SendPropertyChanging();
					_entityData.PostedCredit = value;
				SendPropertyChanged("PostedCredit");
					if (_entityState == EntityState.Unchanged) {_entityState = EntityState.Modified;}
				}
			}
		}

		public decimal PostedDebit
		{
			get {return _entityData.PostedDebit;}
			set
			{
				if (_entityData.PostedDebit != value)
				{
					SendPropertyChanging();
					_entityData.PostedDebit = value;
				SendPropertyChanged("PostedDebit");
					if (_entityState == EntityState.Unchanged) {_entityState = EntityState.Modified;}
				}
			}
		}

		public decimal PostedLocalCredit
		{
			get {return _entityData.PostedLocalCredit;}
			set
			{
				if (_entityData.PostedLocalCredit != value)
				{
					SendPropertyChanging();
					_entityData.PostedLocalCredit = value;
				SendPropertyChanged("PostedLocalCredit");
					if (_entityState == EntityState.Unchanged) {_entityState = EntityState.Modified;}
				}
			}
		}

		public decimal PostedLocalDebit
		{
			get {return _entityData.PostedLocalDebit;}
			set
			{
				if (_entityData.PostedLocalDebit != value)
				{
					SendPropertyChanging();
					_entityData.PostedLocalDebit = value;
				SendPropertyChanged("PostedLocalDebit");
					if (_entityState == EntityState.Unchanged) {_entityState = EntityState.Modified;}
				}
			}
		}

		public decimal UnpostedCredit
		{
			get {return _entityData.UnpostedCredit;}
			set
			{
				if (_entityData.UnpostedCredit != value)
				{
					SendPropertyChanging();
					_entityData.UnpostedCredit = value;
				SendPropertyChanged("UnpostedCredit");
					if (_entityState == EntityState.Unchanged) {_entityState = EntityState.Modified;}
				}
			}
		}

		public decimal UnpostedDebit
		{
			get {return _entityData.UnpostedDebit;}
			set
			{
				if (_entityData.UnpostedDebit != value)
				{
					SendPropertyChanging();
					_entityData.UnpostedDebit = value;
				SendPropertyChanged("UnpostedDebit");
					if (_entityState == EntityState.Unchanged) {_entityState = EntityState.Modified;}
				}
			}
		}

		public decimal UnpostedLocalCredit
		{
			get {return _entityData.UnpostedLocalCredit;}
			set
			{
				if (_entityData.UnpostedLocalCredit != value)
				{
					SendPropertyChanging();
					_entityData.UnpostedLocalCredit = value;
				SendPropertyChanged("UnpostedLocalCredit");
					if (_entityState == EntityState.Unchanged) {_entityState = EntityState.Modified;}
				}
			}
		}

		public decimal UnpostedLocalDebit
		{
			get {return _entityData.UnpostedLocalDebit;}
			set
			{
				if (_entityData.UnpostedLocalDebit != value)
				{
					SendPropertyChanging();
					_entityData.UnpostedLocalDebit = value;
				SendPropertyChanged("UnpostedLocalDebit");
					if (_entityState == EntityState.Unchanged) {_entityState = EntityState.Modified;}
				}
			}
		}

		/// <summary>
		/// Assigning null only stores null and leaves ActivityId and CompanyId unchanged. A
		/// non-null value produces changes in this order: Changing and Changed for "Activity", then
		/// the two id setters, each of which reports its own change only if its value differs.
		/// </summary>
		public Activity Activity
		{
			get {return _entityData.Activity;}
			set
			{
				if (_entityData.Activity != value)
				{
					SendPropertyChanging();
					_entityData.Activity = value;
					// The Id setters called below clear the cached navigation object whenever the
					// key value actually changes. So the reference is stored again after the keys
					// have been updated.
					SendPropertyChanged("Activity");
					if (value != null)
					{
						// Setting ActivityId here clears the reference stored just above when the
						// key differs. Setting CompanyId clears any cached Company when that key
						// differs, and the Company object is not replaced with one taken from the
						// activity.
						this.ActivityId = value.ActivityId;
						this.CompanyId = value.CompanyId;
						_entityData.Activity = value;
					}
				}
			}
		}

		/// <summary>
		/// Follows the same order as Activity with a single key: store, report, copy CompanyId
		/// through its setter (which may clear the reference), then store again. Example: with
		/// CompanyId 3, assigning a Company whose CompanyId is 7 moves the key to 7 and clears the
		/// reference inside the setter, and the final assignment puts it back.
		/// </summary>
		public Company Company
		{
			get {return _entityData.Company;}
			set
			{
				if (_entityData.Company != value)
				{
					SendPropertyChanging();
					_entityData.Company = value;
					SendPropertyChanged("Company");
					if (value != null)
					{
						this.CompanyId = value.CompanyId;
						_entityData.Company = value;
					}
				}
			}
		}

		/// <summary>
		/// Follows the same flow as Company with CurrencyId as the key. Only CurrencyId is synced,
		/// so the other three keys stay as they were.
		/// </summary>
		public Currency Currency
		{
			get {return _entityData.Currency;}
			set
			{
				if (_entityData.Currency != value)
				{
					SendPropertyChanging();
					_entityData.Currency = value;
					SendPropertyChanged("Currency");
					if (value != null)
					{
						this.CurrencyId = value.CurrencyId;
						_entityData.Currency = value;
					}
				}
			}
		}

		/// <summary>
		/// Follows the same flow as Company with FiscalYearId as the key. Assigning null leaves
		/// FiscalYearId untouched.
		/// </summary>
		public FiscalYear FiscalYear
		{
			get {return _entityData.FiscalYear;}
			set
			{
				if (_entityData.FiscalYear != value)
				{
					SendPropertyChanging();
					_entityData.FiscalYear = value;
					SendPropertyChanged("FiscalYear");
					if (value != null)
					{
						this.FiscalYearId = value.FiscalYearId;
						_entityData.FiscalYear = value;
					}
				}
			}
		}

		/// <summary>
		/// Returns the snapshot holder itself, not a copy. Its fields are public, so writing them
		/// changes what HasDataChanged, ChangedProperties and EqualOriginal compare against.
		/// </summary>
		public ActivityBalanceEntityData OriginalData
		{
			get {return _originalData;}
		}

		/// <summary>
		/// Builds a separate entity whose two holders are copies, so later value edits on either
		/// entity do not reach the other. The related objects inside the holders are copied as
		/// references, so both entities point at the same Activity, Company, Currency and
		/// FiscalYear instances. No change calls are made.
		/// </summary>
		public ActivityBalance Copy()
		{
			ActivityBalance copy = new ActivityBalance();
			copy._entityData = _entityData.Copy();
			copy._originalData = _originalData.Copy();
			copy._entityState = _entityState;
			copy._suspendEntityEvents = _suspendEntityEvents;
			copy._tag = _tag;

			return copy;
		}

		#region ICloneable interface implementation
		/// <summary>
		/// Returns Copy typed as object for callers working through ICloneable.
		/// </summary>
		public object Clone()
		{
			return this.Copy();
		}
		#endregion

		/// <summary>
		/// Makes the current values the new baseline: afterwards HasDataChanged is false and
		/// ChangedProperties is empty until a value differs again. The snapshot is a copy, so later
		/// edits do not leak into it. No change calls are made.
		/// </summary>
		public override void AcceptChanges()
		{
			_originalData = _entityData.Copy();
			_entityState = EntityState.Unchanged;
		}

		/// <summary>
		/// Replaces the working holder with a copy of the snapshot. This brings back both the
		/// values and the related-object references held at the last AcceptChanges, or the defaults
		/// if it never ran. Nothing is passed to SendPropertyChanged here, so no property reports a
		/// change as its value reverts.
		/// </summary>
		public override void CancelChanges()
		{
			_entityData = _originalData.Copy();
			_entityState = EntityState.Unchanged;
		}

		/// <summary>
		/// Compares the 20 value fields with the snapshot; related-object references are not
		/// compared. Once one field differs, the || short-circuits the remaining comparisons. The
		/// result can be false while the state is Modified: after AcceptChanges with CurrentDebit
		/// 10, setting it to 12 and back to 10 leaves the state Modified, but this returns false.
		/// </summary>
		public override bool HasDataChanged()
		{
			bool changed = false;

			changed = changed || _entityData.ActivityId != _originalData.ActivityId;
			changed = changed || _entityData.CompanyId != _originalData.CompanyId;
			changed = changed || _entityData.CurrencyId != _originalData.CurrencyId;
			changed = changed || _entityData.FiscalYearId != _originalData.FiscalYearId;
			changed = changed || _entityData.CurrentCredit != _originalData.CurrentCredit;
			changed = changed || _entityData.CurrentDebit != _originalData.CurrentDebit;
			changed = changed || _entityData.CurrentLocalCredit != _originalData.CurrentLocalCredit;
			changed = changed || _entityData.CurrentLocalDebit != _originalData.CurrentLocalDebit;
			changed = changed || _entityData.InitialCredit != _originalData.InitialCredit;
			changed = changed || _entityData.InitialDebit != _originalData.InitialDebit;
			changed = changed || _entityData.InitialLocalCredit != _originalData.InitialLocalCredit;
			changed = changed || _entityData.InitialLocalDebit != _originalData.InitialLocalDebit;
			changed = changed || _entityData.PostedCredit != _originalData.PostedCredit;
			changed = changed || _entityData.PostedDebit != _originalData.PostedDebit;
			changed = changed || _entityData.PostedLocalCredit != _originalData.PostedLocalCredit;
			changed = changed || _entityData.PostedLocalDebit != _originalData.PostedLocalDebit;
			changed = changed || _entityData.UnpostedCredit != _originalData.UnpostedCredit;
			changed = changed || _entityData.UnpostedDebit != _originalData.UnpostedDebit;
			changed = changed || _entityData.UnpostedLocalCredit != _originalData.UnpostedLocalCredit;
			changed = changed || _entityData.UnpostedLocalDebit != _originalData.UnpostedLocalDebit;

			return changed;
		}

		/// <summary>
		/// Makes the same comparisons as HasDataChanged but collects every differing field name, in
		/// declaration order, and returns an empty collection when nothing differs. Example: after
		/// AcceptChanges with zeros, setting PostedDebit to 4 and CurrencyId to 2 yields
		/// "CurrencyId" then "PostedDebit".
		/// </summary>
		public override Collection<string> ChangedProperties()
		{
			Collection<String> changed = new Collection<string>();

			if (_entityData.ActivityId != _originalData.ActivityId) changed.Add("ActivityId");
			if (_entityData.CompanyId != _originalData.CompanyId) changed.Add("CompanyId");
			if (_entityData.CurrencyId != _originalData.CurrencyId) changed.Add("CurrencyId");
			if (_entityData.FiscalYearId != _originalData.FiscalYearId) changed.Add("FiscalYearId");
			if (_entityData.CurrentCredit != _originalData.CurrentCredit) changed.Add("CurrentCredit");
			if (_entityData.CurrentDebit != _originalData.CurrentDebit) changed.Add("CurrentDebit");
			if (_entityData.CurrentLocalCredit != _originalData.CurrentLocalCredit) changed.Add("CurrentLocalCredit");
			if (_entityData.CurrentLocalDebit != _originalData.CurrentLocalDebit) changed.Add("CurrentLocalDebit");
			if (_entityData.InitialCredit != _originalData.InitialCredit) changed.Add("InitialCredit");
			if (_entityData.InitialDebit != _originalData.InitialDebit) changed.Add("InitialDebit");
			if (_entityData.InitialLocalCredit != _originalData.InitialLocalCredit) changed.Add("InitialLocalCredit");
			if (_entityData.InitialLocalDebit != _originalData.InitialLocalDebit) changed.Add("InitialLocalDebit");
			if (_entityData.PostedCredit != _originalData.PostedCredit) changed.Add("PostedCredit");
			if (_entityData.PostedDebit != _originalData.PostedDebit) changed.Add("PostedDebit");
			if (_entityData.PostedLocalCredit != _originalData.PostedLocalCredit) changed.Add("PostedLocalCredit");
			if (_entityData.PostedLocalDebit != _originalData.PostedLocalDebit) changed.Add("PostedLocalDebit");
			if (_entityData.UnpostedCredit != _originalData.UnpostedCredit) changed.Add("UnpostedCredit");
			if (_entityData.UnpostedDebit != _originalData.UnpostedDebit) changed.Add("UnpostedDebit");
			if (_entityData.UnpostedLocalCredit != _originalData.UnpostedLocalCredit) changed.Add("UnpostedLocalCredit");
			if (_entityData.UnpostedLocalDebit != _originalData.UnpostedLocalDebit) changed.Add("UnpostedLocalDebit");

			return changed;
		}

		/// <summary>
		/// This is an overload for this type, not an override of Object.Equals, so a call through
		/// an object-typed reference does not reach it. It compares the current values of both
		/// entities field by field and stops at the first difference; entity state, snapshots and
		/// related objects are ignored. obj must not be null, or reading its first property throws.
		/// </summary>
		public bool Equals(ActivityBalance obj)
		{
			if (obj.ActivityId != this.ActivityId) return false;
			if (obj.CompanyId != this.CompanyId) return false;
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

		/// <summary>
		/// Checks whether obj's current values match this entity's snapshot, not its current
		/// values. Passing this entity itself answers the same question as !HasDataChanged(). obj
		/// must not be null here either.
		/// </summary>
		public bool EqualOriginal(ActivityBalance obj)
		{
			if (obj.ActivityId != _originalData.ActivityId) return false;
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
		/// Delegates to the working holder, so the text shows current values, not the snapshot.
		/// </summary>
		public override String ToString()
		{
			return _entityData.ToString();
		}


		/// <summary>
		/// Plain holder in which the 20 public fields carry ids and amounts, and the four related
		/// objects sit behind pass-through properties with no key syncing. The syncing lives only
		/// in the outer entity's setters, so writing here directly skips change calls and state
		/// updates.
		/// </summary>
		public class ActivityBalanceEntityData : ICloneable
		{
			public System.Int32       ActivityId;
			public System.Int32       CompanyId;
			public System.Int32       CurrencyId;
			public System.Int32       FiscalYearId;
			public System.Decimal     CurrentCredit;
			public System.Decimal     CurrentDebit;
			public System.Decimal     CurrentLocalCredit;
			public System.Decimal     CurrentLocalDebit;
			public System.Decimal     InitialCredit;
			public System.Decimal     InitialDebit;
			public System.Decimal     InitialLocalCredit;
			public System.Decimal     InitialLocalDebit;
			public System.Decimal     PostedCredit;
			public System.Decimal     PostedDebit;
			public System.Decimal     PostedLocalCredit;
			public System.Decimal     PostedLocalDebit;
			public System.Decimal     UnpostedCredit;
			public System.Decimal     UnpostedDebit;
			public System.Decimal     UnpostedLocalCredit;
			public System.Decimal     UnpostedLocalDebit;
			private Activity _activity = null;
			private Company _company = null;
			private Currency _currency = null;
			private FiscalYear _fiscalYear = null;

			public Activity Activity
			{
				get {return _activity;}
				set {_activity = value;}
			}

			public Company Company
			{
				get {return _company;}
				set {_company = value;}
			}

			public Currency Currency
			{
				get {return _currency;}
				set {_currency = value;}
			}

			public FiscalYear FiscalYear
			{
				get {return _fiscalYear;}
				set {_fiscalYear = value;}
			}

			/// <summary>
			/// Shallow copy: value fields are duplicated, while the related objects are copied as
			/// references and shared with the source.
			/// </summary>
			public ActivityBalanceEntityData Copy()
			{
				ActivityBalanceEntityData copy = new ActivityBalanceEntityData();

				copy.ActivityId = this.ActivityId;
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
				copy.Activity = this.Activity;
				copy.Company = this.Company;
				copy.Currency = this.Currency;
				copy.FiscalYear = this.FiscalYear;
				return copy;
			}

			#region ICloneable interface implementation
			/// <summary>
			/// Returns Copy typed as object for callers working through ICloneable.
			/// </summary>
			public object Clone()
			{
				return this.Copy();
			}
			#endregion

			/// <summary>
			/// Builds one element per field, each tag named after its field and followed by
			/// Environment.NewLine, with no enclosing root element. Amounts use decimal.ToString()
			/// under the current culture, so CurrentCredit 12.5 prints as
			/// &lt;CurrentCredit&gt;12.5&lt;/CurrentCredit&gt; where the separator is a period and
			/// with 12,5 where it is a comma. Related objects are not included.
			/// </summary>
			public override String ToString()
			{
				StringBuilder data = new StringBuilder();

				data.AppendFormat("<ActivityId>{0}</ActivityId>{1}", this.ActivityId.ToString(), Environment.NewLine);
				data.AppendFormat("<CompanyId>{0}</CompanyId>{1}", this.CompanyId.ToString(), Environment.NewLine);
				data.AppendFormat("<CurrencyId>{0}</CurrencyId>{1}", this.CurrencyId.ToString(), Environment.NewLine);
				data.AppendFormat("<FiscalYearId>{0}</FiscalYearId>{1}", this.FiscalYearId.ToString(), Environment.NewLine);
				data.AppendFormat("<CurrentCredit>{0}</CurrentCredit>{1}", this.CurrentCredit.ToString(), Environment.NewLine);
				data.AppendFormat("<CurrentDebit>{0}</CurrentDebit>{1}", this.CurrentDebit.ToString(), Environment.NewLine);
				data.AppendFormat("<CurrentLocalCredit>{0}</CurrentLocalCredit>{1}", this.CurrentLocalCredit.ToString(), Environment.NewLine);
				data.AppendFormat("<CurrentLocalDebit>{0}</CurrentLocalDebit>{1}", this.CurrentLocalDebit.ToString(), Environment.NewLine);
				data.AppendFormat("<InitialCredit>{0}</InitialCredit>{1}", this.InitialCredit.ToString(), Environment.NewLine);
				data.AppendFormat("<InitialDebit>{0}</InitialDebit>{1}", this.InitialDebit.ToString(), Environment.NewLine);
				data.AppendFormat("<InitialLocalCredit>{0}</InitialLocalCredit>{1}", this.InitialLocalCredit.ToString(), Environment.NewLine);
				data.AppendFormat("<InitialLocalDebit>{0}</InitialLocalDebit>{1}", this.InitialLocalDebit.ToString(), Environment.NewLine);
				data.AppendFormat("<PostedCredit>{0}</PostedCredit>{1}", this.PostedCredit.ToString(), Environment.NewLine);
				data.AppendFormat("<PostedDebit>{0}</PostedDebit>{1}", this.PostedDebit.ToString(), Environment.NewLine);
				data.AppendFormat("<PostedLocalCredit>{0}</PostedLocalCredit>{1}", this.PostedLocalCredit.ToString(), Environment.NewLine);
				data.AppendFormat("<PostedLocalDebit>{0}</PostedLocalDebit>{1}", this.PostedLocalDebit.ToString(), Environment.NewLine);
				data.AppendFormat("<UnpostedCredit>{0}</UnpostedCredit>{1}", this.UnpostedCredit.ToString(), Environment.NewLine);
				data.AppendFormat("<UnpostedDebit>{0}</UnpostedDebit>{1}", this.UnpostedDebit.ToString(), Environment.NewLine);
				data.AppendFormat("<UnpostedLocalCredit>{0}</UnpostedLocalCredit>{1}", this.UnpostedLocalCredit.ToString(), Environment.NewLine);
				data.AppendFormat("<UnpostedLocalDebit>{0}</UnpostedLocalDebit>{1}", this.UnpostedLocalDebit.ToString(), Environment.NewLine);

				return data.ToString();
			}

		}
	}
}
