/*
 * Holds one balance row keyed by box, company, currency and fiscal year, with initial and current
 * credit and debit amounts, and tracks edits against a snapshot. The scalar values and the related
 * Box, Currency and FiscalYear objects live in a nested data holder. The entity keeps two holders:
 * a live one and an original one. Every property setter writes the live holder, raises the
 * changing and changed notifications, and moves the state from Unchanged to Modified.
 * AcceptChanges and CancelChanges copy one holder over the other, and HasDataChanged,
 * ChangedProperties and EqualOriginal compare live values against the snapshot.
 */
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Text;
using Dawliasoft.Sculpture.DAAB.Entities;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Quamelor.Entities
{
	/// <summary>
    /// Represents a row of data from the BoxBalance table.
	/// </summary>
	public class BoxBalance : EntityBase, ICloneable
	{
		#region EntityData class

		/// <summary>
        /// Holds entity data for BoxBalance instances.
		/// </summary>
		public class BoxBalanceEntityData : ICloneable
		{
			/// <summary>
			/// These fields are public so the entity can copy and compare them directly. Writing
			/// them here bypasses the notifications and state tracking that the outer properties
			/// perform.
			/// </summary>
			public Int32 BoxId;
			public Int32 CompanyId;
			public Int32 CurrencyId;
			public Int32 FiscalYearId;
			public Decimal CurrentCredit;
			public Decimal CurrentDebit;
			public Decimal InitialCredit;
			public Decimal InitialDebit;
			/// <summary>
			/// Backing fields for the relationship properties below. The outer key setters clear
			/// them when the related object's id no longer matches the new key.
			/// </summary>
			private Box _box;
			private Currency _currency;
			private FiscalYear _fiscalYear;
			public Box Box { get { return _box; } set { _box = value; } }
			public Currency Currency { get { return _currency; } set { _currency = value; } }
			public FiscalYear FiscalYear { get { return _fiscalYear; } set { _fiscalYear = value; } }
			/// <summary>
			/// Builds a new holder with every scalar value and relationship reference carried over.
			/// The related objects are shared rather than duplicated, so a change made to a related
			/// object through one holder is visible through the other.
			/// </summary>
			public BoxBalanceEntityData Copy()
			{
				BoxBalanceEntityData copy = new BoxBalanceEntityData();
				copy.BoxId = BoxId;
				copy.CompanyId = CompanyId;
				copy.CurrencyId = CurrencyId;
				copy.FiscalYearId = FiscalYearId;
				copy.CurrentCredit = CurrentCredit;
				copy.CurrentDebit = CurrentDebit;
				copy.InitialCredit = InitialCredit;
				copy.InitialDebit = InitialDebit;
				copy.Box = Box;
				copy.Currency = Currency;
				copy.FiscalYear = FiscalYear;
				return copy;
			}
			/// <summary>
			/// Satisfies ICloneable by returning the same shallow copy as Copy, typed as object.
			/// </summary>
			public object Clone()
			{
				return this.Copy();
			}
			/// <summary>
			/// Writes each scalar field as an element-style line, such as
			/// &lt;BoxId&gt;7&lt;/BoxId&gt;, followed by a newline. The relationships are left out,
			/// and amounts are formatted by Decimal.ToString with the current culture.
			/// </summary>
			public override string ToString()
			{
				StringBuilder sb = new StringBuilder();
				sb.AppendFormat("<BoxId>{0}</BoxId>{1}", BoxId.ToString(), Environment.NewLine);
				sb.AppendFormat("<CompanyId>{0}</CompanyId>{1}", CompanyId.ToString(), Environment.NewLine);
				sb.AppendFormat("<CurrencyId>{0}</CurrencyId>{1}", CurrencyId.ToString(), Environment.NewLine);
				sb.AppendFormat("<FiscalYearId>{0}</FiscalYearId>{1}", FiscalYearId.ToString(), Environment.NewLine);
				sb.AppendFormat("<CurrentCredit>{0}</CurrentCredit>{1}", CurrentCredit.ToString(), Environment.NewLine);
				sb.AppendFormat("<CurrentDebit>{0}</CurrentDebit>{1}", CurrentDebit.ToString(), Environment.NewLine);
				sb.AppendFormat("<InitialCredit>{0}</InitialCredit>{1}", InitialCredit.ToString(), Environment.NewLine);
				sb.AppendFormat("<InitialDebit>{0}</InitialDebit>{1}", InitialDebit.ToString(), Environment.NewLine);
				return sb.ToString();
			}
		}
		#endregion

		#region Fields

		/// <summary>
		/// Live values, read and written by every public property.
		/// </summary>
		private BoxBalanceEntityData _entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges; change detection and CancelChanges work against it. It
		/// starts as an all-default holder.
		/// </summary>
		private BoxBalanceEntityData _originalData;

		#endregion

		#region Constructors

		/// <summary>
		/// Both holders start with default values, so a fresh entity reports no changed data until
		/// a setter runs.
		/// </summary>
		public BoxBalance()
		{
			_entityData = new BoxBalanceEntityData();
			_originalData = new BoxBalanceEntityData();
		}

		/// <summary>
		/// Fills only the live holder, while the snapshot keeps zero keys and amounts.
		/// HasDataChanged therefore returns true for any nonzero argument until AcceptChanges is
		/// called. For example, new BoxBalance(3, 1, 1, 1, 0, 0, 0, 0) lists BoxId, CompanyId,
		/// CurrencyId and FiscalYearId as changed. No notifications are raised and the entity state
		/// is not touched.
		/// </summary>
		public BoxBalance(Int32 boxId, Int32 companyId, Int32 currencyId, Int32 fiscalYearId, Decimal currentCredit, Decimal currentDebit, Decimal initialCredit, Decimal initialDebit)
		{
			_entityData = new BoxBalanceEntityData();
			_originalData = new BoxBalanceEntityData();
			_entityData.BoxId = boxId;
			_entityData.CompanyId = companyId;
			_entityData.CurrencyId = currencyId;
			_entityData.FiscalYearId = fiscalYearId;
			_entityData.CurrentCredit = currentCredit;
			_entityData.CurrentDebit = currentDebit;
			_entityData.InitialCredit = initialCredit;
			_entityData.InitialDebit = initialDebit;
		}

		/// <summary>
		/// Gives the same result as the parameterized constructor. It writes the holder fields
		/// directly, so no change notifications fire and the state stays as the default constructor
		/// left it.
		/// </summary>
		public static BoxBalance CreateBoxBalance(Int32 boxId, Int32 companyId, Int32 currencyId, Int32 fiscalYearId, Decimal currentCredit, Decimal currentDebit, Decimal initialCredit, Decimal initialDebit)
		{
			BoxBalance item = new BoxBalance();
			item._entityData.BoxId = boxId;
			item._entityData.CompanyId = companyId;
			item._entityData.CurrencyId = currencyId;
			item._entityData.FiscalYearId = fiscalYearId;
			item._entityData.CurrentCredit = currentCredit;
			item._entityData.CurrentDebit = currentDebit;
			item._entityData.InitialCredit = initialCredit;
			item._entityData.InitialDebit = initialDebit;
			return item;
		}

		#endregion

		#region Public Properties
		public Int32 BoxId
		{
			get { return _entityData.BoxId; }

			set
			{
				// Assigning the current value is a no-op, with no notifications and no state
				// change.
				if (_entityData.BoxId != value)
				{
					// Raised before the field is written, so a handler that reads BoxId still sees
					// the old value.
					SendPropertyChanging();
					_entityData.BoxId = value;
					// Drops the cached Box only when it belongs to another box, so the key and the
					// relationship never disagree. When the Box setter calls this with the box's
					// own BoxId, the reference survives.
					if (_entityData.Box != null && _entityData.Box.BoxId != value) { _entityData.Box = null; }
					SendPropertyChanged("BoxId");

					// Only Unchanged moves to Modified; any other state is kept as it is.
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Modified; }
				}
			}
		}

		public Int32 CompanyId
		{
			get { return _entityData.CompanyId; }

			set
			{
				// Unlike BoxId, changing CompanyId does not clear Box, even though the Box setter
				// also copies the box's CompanyId into this field.
				if (_entityData.CompanyId != value)
				{
					SendPropertyChanging();
					_entityData.CompanyId = value;

					SendPropertyChanged("CompanyId");

					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Modified; }
				}
			}
		}

		public Int32 CurrencyId
		{
			get { return _entityData.CurrencyId; }

			set
			{
				if (_entityData.CurrencyId != value)
				{
					SendPropertyChanging();
					_entityData.CurrencyId = value;
					// Same rule as BoxId: the Currency reference is kept only while its CurrencyId
					// matches the new key.
					if (_entityData.Currency != null && _entityData.Currency.CurrencyId != value) { _entityData.Currency = null; }
					SendPropertyChanged("CurrencyId");

					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Modified; }
				}
			}
		}

		public Int32 FiscalYearId
		{
			get { return _entityData.FiscalYearId; }

			set
			{
				if (_entityData.FiscalYearId != value)
				{
					SendPropertyChanging();
					_entityData.FiscalYearId = value;
					// The FiscalYear reference is cleared when its FiscalYearId differs from the
					// new key, and kept when it matches.
					if (_entityData.FiscalYear != null && _entityData.FiscalYear.FiscalYearId != value) { _entityData.FiscalYear = null; }
					SendPropertyChanged("FiscalYearId");

					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Modified; }
				}
			}
		}

		public Decimal CurrentCredit
		{
			get { return _entityData.CurrentCredit; }

			set
			{
				// Decimal comparison is by numeric value, so 1.0 and 1.00 count as equal, and
				// setting one over the other raises nothing.
				if (_entityData.CurrentCredit != value)
				{
					SendPropertyChanging();
					_entityData.CurrentCredit = value;

					SendPropertyChanged("CurrentCredit");

					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Modified; }
				}
			}
		}

		public Decimal CurrentDebit
		{
			get { return _entityData.CurrentDebit; }

			set
			{
				if (_entityData.CurrentDebit != value)
				{
					SendPropertyChanging();
					_entityData.CurrentDebit = value;

					SendPropertyChanged("CurrentDebit");

					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Modified; }
				}
			}
		}

		public Decimal InitialCredit
		{
			get { return _entityData.InitialCredit; }

			set
			{
				if (_entityData.InitialCredit != value)
				{
					SendPropertyChanging();
					_entityData.InitialCredit = value;

					SendPropertyChanged("InitialCredit");

					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Modified; }
				}
			}
		}

		public Decimal InitialDebit
		{
			get { return _entityData.InitialDebit; }

			set
			{
				if (_entityData.InitialDebit != value)
				{
					SendPropertyChanging();
					_entityData.InitialDebit = value;

					SendPropertyChanged("InitialDebit");

					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Modified; }
				}
			}
		}
		#endregion

		#region Relationship Properties
		/// <summary>
		/// Assigning a Box stores the reference, then pushes its BoxId and CompanyId into the key
		/// properties. Each of those setters raises its own notifications and may mark the entity
		/// Modified. The reference change alone does not move the state.
		/// </summary>
		public Box Box
		{
			get { return _entityData.Box; }

			set
			{
				if (_entityData.Box != value)
				{
					SendPropertyChanging();
					_entityData.Box = value;

					SendPropertyChanged("Box");

					// Setting null clears only the reference; BoxId and CompanyId keep their last
					// values.
					if (value != null)
					{
						this.BoxId = value.BoxId;
						this.CompanyId = value.CompanyId;
					}
				}
			}
		}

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
						// Runs after the reference is stored. The CurrencyId setter then sees a
						// matching id and keeps the new Currency.
						this.CurrencyId = value.CurrencyId;
					}
				}
			}
		}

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
						this.FiscalYearId = value.FiscalYearId;
					}
				}
			}
		}
		#endregion

		#region Original Entity Data
		/// <summary>
		/// Returns the snapshot holder itself, not a copy. Writing its public fields changes what
		/// HasDataChanged, ChangedProperties, EqualOriginal and CancelChanges work with.
		/// </summary>
		public BoxBalanceEntityData OriginalData { get { return _originalData; } }
		#endregion

		#region Copy
		/// <summary>
		/// Duplicates both holders, so scalar edits on the copy leave this entity alone. It also
		/// carries over the inherited state, event suspension flag and tag, while related objects
		/// stay shared.
		/// </summary>
		public BoxBalance Copy()
		{
			BoxBalance copy = new BoxBalance();
			copy._entityData = _entityData.Copy();
			copy._originalData = _originalData.Copy();
			copy._entityState = _entityState;
			copy._suspendEntityEvents = _suspendEntityEvents;
			copy._tag = this._tag;

			return copy;
		}
		public object Clone()
		{
			return this.Copy();
		}
		#endregion

		#region Overridden Methods
		/// <summary>
		/// Makes the current values the new baseline: afterwards HasDataChanged is false and
		/// ChangedProperties is empty.
		/// </summary>
		public override void AcceptChanges()
		{
			_originalData = _entityData.Copy();
			_entityState = EntityState.Unchanged;
		}

		/// <summary>
		/// Restores the live holder from the snapshot, including the relationship references. No
		/// property notifications are raised, so listeners are not told that the values went back.
		/// </summary>
		public override void CancelChanges()
		{
			_entityData = _originalData.Copy();
			_entityState = EntityState.Unchanged;
		}

		/// <summary>
		/// Compares only the eight scalar fields, so replacing a related object whose keys match
		/// the snapshot does not count as a change. Once one comparison is true, || skips the
		/// remaining ones.
		/// </summary>
		public override bool HasDataChanged()
		{
			bool hasDataChanged = false;

		    hasDataChanged = hasDataChanged || (_entityData.BoxId != _originalData.BoxId);
		    hasDataChanged = hasDataChanged || (_entityData.CompanyId != _originalData.CompanyId);
		    hasDataChanged = hasDataChanged || (_entityData.CurrencyId != _originalData.CurrencyId);
		    hasDataChanged = hasDataChanged || (_entityData.FiscalYearId != _originalData.FiscalYearId);
		    hasDataChanged = hasDataChanged || (_entityData.CurrentCredit != _originalData.CurrentCredit);
		    hasDataChanged = hasDataChanged || (_entityData.CurrentDebit != _originalData.CurrentDebit);
		    hasDataChanged = hasDataChanged || (_entityData.InitialCredit != _originalData.InitialCredit);
		    hasDataChanged = hasDataChanged || (_entityData.InitialDebit != _originalData.InitialDebit);
			return hasDataChanged;
		}
		#endregion

		#region ChangedProperties
		/// <summary>
		/// Names each scalar field whose live value differs from the snapshot, in declaration
		/// order. An empty collection means no data changed.
		/// </summary>
		public override Collection<String> ChangedProperties()
		{
			Collection<String> changedProperties = new Collection<String>();
			if (_entityData.BoxId != _originalData.BoxId) { changedProperties.Add("BoxId"); }
			if (_entityData.CompanyId != _originalData.CompanyId) { changedProperties.Add("CompanyId"); }
			if (_entityData.CurrencyId != _originalData.CurrencyId) { changedProperties.Add("CurrencyId"); }
			if (_entityData.FiscalYearId != _originalData.FiscalYearId) { changedProperties.Add("FiscalYearId"); }
			if (_entityData.CurrentCredit != _originalData.CurrentCredit) { changedProperties.Add("CurrentCredit"); }
			if (_entityData.CurrentDebit != _originalData.CurrentDebit) { changedProperties.Add("CurrentDebit"); }
			if (_entityData.InitialCredit != _originalData.InitialCredit) { changedProperties.Add("InitialCredit"); }
			if (_entityData.InitialDebit != _originalData.InitialDebit) { changedProperties.Add("InitialDebit"); }

			return changedProperties;
		}
		#endregion

		#region Object Equals
		/// <summary>
		/// Compares current scalar values field by field and ignores relationships and entity
		/// state. obj must not be null. This is an overload, so object.Equals is unaffected.
		/// </summary>
		public bool Equals(BoxBalance obj)
		{
			if (obj.BoxId != this.BoxId) { return false; }
			if (obj.CompanyId != this.CompanyId) { return false; }
			if (obj.CurrencyId != this.CurrencyId) { return false; }
			if (obj.FiscalYearId != this.FiscalYearId) { return false; }
			if (obj.CurrentCredit != this.CurrentCredit) { return false; }
			if (obj.CurrentDebit != this.CurrentDebit) { return false; }
			if (obj.InitialCredit != this.InitialCredit) { return false; }
			if (obj.InitialDebit != this.InitialDebit) { return false; }

			return true;
		}

		/// <summary>
		/// Checks obj's current values against this entity's snapshot rather than its live values.
		/// </summary>
		public bool EqualOriginal(BoxBalance obj)
		{
			if (obj.BoxId != _originalData.BoxId) { return false; }
			if (obj.CompanyId != _originalData.CompanyId) { return false; }
			if (obj.CurrencyId != _originalData.CurrencyId) { return false; }
			if (obj.FiscalYearId != _originalData.FiscalYearId) { return false; }
			if (obj.CurrentCredit != _originalData.CurrentCredit) { return false; }
			if (obj.CurrentDebit != _originalData.CurrentDebit) { return false; }
			if (obj.InitialCredit != _originalData.InitialCredit) { return false; }
			if (obj.InitialDebit != _originalData.InitialDebit) { return false; }

			return true;
		}
		#endregion

		#region ToString
		/// <summary>
		/// Delegates to the live holder, so the text reflects unaccepted edits, not the snapshot.
		/// </summary>
		public override string ToString()
		{
			return _entityData.ToString();
		}
		#endregion

	}
}
