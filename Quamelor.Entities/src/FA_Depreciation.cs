/*
 * Holds one depreciation row for a fixed asset in a given month and year. The row carries the book
 * value, depreciation amounts, company, and optional created and last-updated times, and tracks
 * edits against a snapshot. Values sit in a nested data holder together with the related
 * FA_FixedAsset reference, and the entity keeps both a live holder and an original one. Setters
 * write the live holder, raise changing and changed notifications, and move Unchanged to Modified.
 * AcceptChanges and CancelChanges copy one holder over the other, while HasDataChanged,
 * ChangedProperties and EqualOriginal compare the live values with the snapshot field by field.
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
    /// Represents a row of data from the FA_Depreciation table.
	/// </summary>
	public class FA_Depreciation : EntityBase, ICloneable
	{
		#region EntityData class

		/// <summary>
        /// Holds entity data for FA_Depreciation instances.
		/// </summary>
		public class FA_DepreciationEntityData : ICloneable
		{
			/// <summary>
			/// FixedAssetId is the only reference-typed key. It can be null, and ToString skips it
			/// then.
			/// </summary>
			public String FixedAssetId;
			public Int32 MonthNumber;
			public Int32 YearNumber;
			public Decimal BookValue;
			public Int32 CompanyId;
			/// <summary>
			/// Created and LastUpdated are nullable, so a missing timestamp is distinct from
			/// DateTime.MinValue and compares unequal to any set value.
			/// </summary>
			public DateTime? Created;
			public Decimal DepreciationSum;
			public Decimal DepreciationValue;
			public DateTime? LastUpdated;
			/// <summary>
			/// Backing field for the related asset. The outer FixedAssetId setter clears it on any
			/// change of that key.
			/// </summary>
			private FA_FixedAsset _fA_FixedAsset;
			public FA_FixedAsset FA_FixedAsset { get { return _fA_FixedAsset; } set { _fA_FixedAsset = value; } }
			/// <summary>
			/// Carries every field over. Strings and nullable dates are immutable, so sharing them
			/// is harmless, but the FA_FixedAsset instance is shared too rather than duplicated.
			/// </summary>
			public FA_DepreciationEntityData Copy()
			{
				FA_DepreciationEntityData copy = new FA_DepreciationEntityData();
				copy.FixedAssetId = FixedAssetId;
				copy.MonthNumber = MonthNumber;
				copy.YearNumber = YearNumber;
				copy.BookValue = BookValue;
				copy.CompanyId = CompanyId;
				copy.Created = Created;
				copy.DepreciationSum = DepreciationSum;
				copy.DepreciationValue = DepreciationValue;
				copy.LastUpdated = LastUpdated;
				copy.FA_FixedAsset = FA_FixedAsset;
				return copy;
			}
			/// <summary>
			/// Satisfies ICloneable with the same shallow copy as Copy, typed as object.
			/// </summary>
			public object Clone()
			{
				return this.Copy();
			}
			/// <summary>
			/// A null FixedAssetId produces no line at all. A null Created or LastUpdated still
			/// produces an empty element such as &lt;Created&gt;&lt;/Created&gt;, because
			/// Nullable&lt;T&gt;.ToString returns an empty string when no value is set.
			/// </summary>
			public override string ToString()
			{
				StringBuilder sb = new StringBuilder();
				if (FixedAssetId != null) { sb.AppendFormat("<FixedAssetId>{0}</FixedAssetId>{1}", FixedAssetId.ToString(), Environment.NewLine); }
				sb.AppendFormat("<MonthNumber>{0}</MonthNumber>{1}", MonthNumber.ToString(), Environment.NewLine);
				sb.AppendFormat("<YearNumber>{0}</YearNumber>{1}", YearNumber.ToString(), Environment.NewLine);
				sb.AppendFormat("<BookValue>{0}</BookValue>{1}", BookValue.ToString(), Environment.NewLine);
				sb.AppendFormat("<CompanyId>{0}</CompanyId>{1}", CompanyId.ToString(), Environment.NewLine);
				sb.AppendFormat("<Created>{0}</Created>{1}", Created.ToString(), Environment.NewLine);
				sb.AppendFormat("<DepreciationSum>{0}</DepreciationSum>{1}", DepreciationSum.ToString(), Environment.NewLine);
				sb.AppendFormat("<DepreciationValue>{0}</DepreciationValue>{1}", DepreciationValue.ToString(), Environment.NewLine);
				sb.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", LastUpdated.ToString(), Environment.NewLine);
				return sb.ToString();
			}
		}
		#endregion

		#region Fields

		/// <summary>
		/// Live values, read and written by every public property.
		/// </summary>
		private FA_DepreciationEntityData _entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges, used by change detection, EqualOriginal and
		/// CancelChanges. It starts with a null id, zeros and null dates.
		/// </summary>
		private FA_DepreciationEntityData _originalData;

		#endregion

		#region Constructors

		public FA_Depreciation()
		{
			_entityData = new FA_DepreciationEntityData();
			_originalData = new FA_DepreciationEntityData();
		}

		/// <summary>
		/// Only the live holder is filled, and the snapshot keeps its defaults. Any non-default
		/// argument therefore shows up in ChangedProperties until AcceptChanges runs. For example,
		/// passing fixedAssetId "FA1" and monthNumber 3 makes both report as changed. No
		/// notifications fire and the state is not set here.
		/// </summary>
		public FA_Depreciation(String fixedAssetId, Int32 monthNumber, Int32 yearNumber, Decimal bookValue, Int32 companyId, DateTime? created, Decimal depreciationSum, Decimal depreciationValue, DateTime? lastUpdated)
		{
			_entityData = new FA_DepreciationEntityData();
			_originalData = new FA_DepreciationEntityData();
			_entityData.FixedAssetId = fixedAssetId;
			_entityData.MonthNumber = monthNumber;
			_entityData.YearNumber = yearNumber;
			_entityData.BookValue = bookValue;
			_entityData.CompanyId = companyId;
			_entityData.Created = created;
			_entityData.DepreciationSum = depreciationSum;
			_entityData.DepreciationValue = depreciationValue;
			_entityData.LastUpdated = lastUpdated;
		}

		/// <summary>
		/// Equivalent to the parameterized constructor. It writes the holder fields directly, so
		/// nothing is raised and no state changes.
		/// </summary>
		public static FA_Depreciation CreateFA_Depreciation(String fixedAssetId, Int32 monthNumber, Int32 yearNumber, Decimal bookValue, Int32 companyId, DateTime? created, Decimal depreciationSum, Decimal depreciationValue, DateTime? lastUpdated)
		{
			FA_Depreciation item = new FA_Depreciation();
			item._entityData.FixedAssetId = fixedAssetId;
			item._entityData.MonthNumber = monthNumber;
			item._entityData.YearNumber = yearNumber;
			item._entityData.BookValue = bookValue;
			item._entityData.CompanyId = companyId;
			item._entityData.Created = created;
			item._entityData.DepreciationSum = depreciationSum;
			item._entityData.DepreciationValue = depreciationValue;
			item._entityData.LastUpdated = lastUpdated;
			return item;
		}

		#endregion

		#region Public Properties

		/// <summary>
        /// [Validators.StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")] 
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
		public String FixedAssetId
		{
			// The StringLengthValidator above only takes effect when Enterprise Library validation
			// is run on the entity. The setter itself stores a string of any length, for example
			// one of 51 characters.
			get { return _entityData.FixedAssetId; }

			set
			{
				// String != compares text, not references, so assigning an equal string built
				// elsewhere changes nothing.
				if (_entityData.FixedAssetId != value)
				{
					SendPropertyChanging();
					_entityData.FixedAssetId = value;
					// Any change of the key drops the cached asset, whether or not the asset's own
					// id matches the new value. This is why the FA_FixedAsset setter has to put
					// the reference back after assigning the key.
					if (_entityData.FA_FixedAsset != null) { _entityData.FA_FixedAsset = null; }
					SendPropertyChanged("FixedAssetId");

					// Only Unchanged moves to Modified; any other state is left as it is.
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Modified; }
				}
			}
		}

		public Int32 MonthNumber
		{
			get { return _entityData.MonthNumber; }

			set
			{
				// No range check is made, so values such as 0, 13 or negative month numbers are
				// stored as given.
				if (_entityData.MonthNumber != value)
				{
					SendPropertyChanging();
					_entityData.MonthNumber = value;

					SendPropertyChanged("MonthNumber");

					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Modified; }
				}
			}
		}

		public Int32 YearNumber
		{
			get { return _entityData.YearNumber; }

			set
			{
				if (_entityData.YearNumber != value)
				{
					SendPropertyChanging();
					_entityData.YearNumber = value;

					SendPropertyChanged("YearNumber");

					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Modified; }
				}
			}
		}

		public Decimal BookValue
		{
			get { return _entityData.BookValue; }

			set
			{
				if (_entityData.BookValue != value)
				{
					SendPropertyChanging();
					_entityData.BookValue = value;

					SendPropertyChanged("BookValue");

					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Modified; }
				}
			}
		}

		public Int32 CompanyId
		{
			get { return _entityData.CompanyId; }

			set
			{
				if (_entityData.CompanyId != value)
				{
					SendPropertyChanging();
					_entityData.CompanyId = value;

					SendPropertyChanged("CompanyId");

					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Modified; }
				}
			}
		}

		public DateTime? Created
		{
			get { return _entityData.Created; }

			set
			{
				// Nullable comparison: null to a date, or a date to null, counts as a change,
				// while null to null does not.
				if (_entityData.Created != value)
				{
					SendPropertyChanging();
					_entityData.Created = value;

					SendPropertyChanged("Created");

					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Modified; }
				}
			}
		}

		public Decimal DepreciationSum
		{
			get { return _entityData.DepreciationSum; }

			set
			{
				// Decimal comparison is by numeric value, so replacing 10.5 with 10.50 raises
				// nothing and leaves the state alone.
				if (_entityData.DepreciationSum != value)
				{
					SendPropertyChanging();
					_entityData.DepreciationSum = value;

					SendPropertyChanged("DepreciationSum");

					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Modified; }
				}
			}
		}

		public Decimal DepreciationValue
		{
			get { return _entityData.DepreciationValue; }

			set
			{
				if (_entityData.DepreciationValue != value)
				{
					SendPropertyChanging();
					_entityData.DepreciationValue = value;

					SendPropertyChanged("DepreciationValue");

					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Modified; }
				}
			}
		}

		public DateTime? LastUpdated
		{
			get { return _entityData.LastUpdated; }

			set
			{
				if (_entityData.LastUpdated != value)
				{
					SendPropertyChanging();
					_entityData.LastUpdated = value;

					SendPropertyChanged("LastUpdated");

					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Modified; }
				}
			}
		}
		#endregion

		#region Relationship Properties
		public FA_FixedAsset FA_FixedAsset
		{
			get { return _entityData.FA_FixedAsset; }

			set
			{
				// The reference comparison means reassigning the same asset instance does nothing.
				// A different instance with the same ids is stored and raises notifications.
				if (_entityData.FA_FixedAsset != value)
				{
					SendPropertyChanging();
					_entityData.FA_FixedAsset = value;

					SendPropertyChanged("FA_FixedAsset");

					// Null clears only the reference; FixedAssetId and CompanyId keep their
					// values.
					if (value != null)
					{
						// Each key assignment goes through its own setter, raising notifications
						// and possibly marking the entity Modified.
						this.FixedAssetId = value.FixedAssetId;
						this.CompanyId = value.CompanyId;
						// Needed because the FixedAssetId assignment above empties the cached
						// asset whenever the id actually changed. For example, with current id
						// "A1" and asset id "B2", the key setter stores "B2" and sets the
						// reference to null, and this line restores it. If the ids already
						// matched, the key setter returned early and this write simply repeats.
						_entityData.FA_FixedAsset = value;
					}
				}
			}
		}
		#endregion

		#region Original Entity Data
		/// <summary>
		/// Returns the snapshot holder itself. Writing its fields changes the baseline used by
		/// every comparison and by CancelChanges.
		/// </summary>
		public FA_DepreciationEntityData OriginalData { get { return _originalData; } }
		#endregion

		#region Copy
		/// <summary>
		/// Duplicates both holders and carries over the inherited state, event suspension flag and
		/// tag. The related asset stays shared between original and copy.
		/// </summary>
		public FA_Depreciation Copy()
		{
			FA_Depreciation copy = new FA_Depreciation();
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
		/// Makes the current values the new baseline, so HasDataChanged becomes false.
		/// </summary>
		public override void AcceptChanges()
		{
			_originalData = _entityData.Copy();
			_entityState = EntityState.Unchanged;
		}

		/// <summary>
		/// Restores the live holder, including the asset reference, from the snapshot without
		/// raising property notifications.
		/// </summary>
		public override void CancelChanges()
		{
			_entityData = _originalData.Copy();
			_entityState = EntityState.Unchanged;
		}

		/// <summary>
		/// Covers the nine scalar fields but not the related asset. || stops evaluating once a
		/// difference is found.
		/// </summary>
		public override bool HasDataChanged()
		{
			bool hasDataChanged = false;

		    hasDataChanged = hasDataChanged || (_entityData.FixedAssetId != _originalData.FixedAssetId);
		    hasDataChanged = hasDataChanged || (_entityData.MonthNumber != _originalData.MonthNumber);
		    hasDataChanged = hasDataChanged || (_entityData.YearNumber != _originalData.YearNumber);
		    hasDataChanged = hasDataChanged || (_entityData.BookValue != _originalData.BookValue);
		    hasDataChanged = hasDataChanged || (_entityData.CompanyId != _originalData.CompanyId);
		    hasDataChanged = hasDataChanged || (_entityData.Created != _originalData.Created);
		    hasDataChanged = hasDataChanged || (_entityData.DepreciationSum != _originalData.DepreciationSum);
		    hasDataChanged = hasDataChanged || (_entityData.DepreciationValue != _originalData.DepreciationValue);
		    hasDataChanged = hasDataChanged || (_entityData.LastUpdated != _originalData.LastUpdated);
			return hasDataChanged;
		}
		#endregion

		#region ChangedProperties
		/// <summary>
		/// Names each scalar field that differs from the snapshot, in declaration order. For
		/// example, after only LastUpdated goes from null to a date, the result holds just
		/// "LastUpdated".
		/// </summary>
		public override Collection<String> ChangedProperties()
		{
			Collection<String> changedProperties = new Collection<String>();
			if (_entityData.FixedAssetId != _originalData.FixedAssetId) { changedProperties.Add("FixedAssetId"); }
			if (_entityData.MonthNumber != _originalData.MonthNumber) { changedProperties.Add("MonthNumber"); }
			if (_entityData.YearNumber != _originalData.YearNumber) { changedProperties.Add("YearNumber"); }
			if (_entityData.BookValue != _originalData.BookValue) { changedProperties.Add("BookValue"); }
			if (_entityData.CompanyId != _originalData.CompanyId) { changedProperties.Add("CompanyId"); }
			if (_entityData.Created != _originalData.Created) { changedProperties.Add("Created"); }
			if (_entityData.DepreciationSum != _originalData.DepreciationSum) { changedProperties.Add("DepreciationSum"); }
			if (_entityData.DepreciationValue != _originalData.DepreciationValue) { changedProperties.Add("DepreciationValue"); }
			if (_entityData.LastUpdated != _originalData.LastUpdated) { changedProperties.Add("LastUpdated"); }

			return changedProperties;
		}
		#endregion

		#region Object Equals
		/// <summary>
		/// obj must not be null. FixedAssetId compares by string value, and two null dates count as
		/// equal. Relationships and entity state are ignored, and object.Equals is not replaced.
		/// </summary>
		public bool Equals(FA_Depreciation obj)
		{
			if (obj.FixedAssetId != this.FixedAssetId) { return false; }
			if (obj.MonthNumber != this.MonthNumber) { return false; }
			if (obj.YearNumber != this.YearNumber) { return false; }
			if (obj.BookValue != this.BookValue) { return false; }
			if (obj.CompanyId != this.CompanyId) { return false; }
			if (obj.Created != this.Created) { return false; }
			if (obj.DepreciationSum != this.DepreciationSum) { return false; }
			if (obj.DepreciationValue != this.DepreciationValue) { return false; }
			if (obj.LastUpdated != this.LastUpdated) { return false; }

			return true;
		}

		/// <summary>
		/// Checks obj's current values against this entity's snapshot rather than its live values.
		/// </summary>
		public bool EqualOriginal(FA_Depreciation obj)
		{
			if (obj.FixedAssetId != _originalData.FixedAssetId) { return false; }
			if (obj.MonthNumber != _originalData.MonthNumber) { return false; }
			if (obj.YearNumber != _originalData.YearNumber) { return false; }
			if (obj.BookValue != _originalData.BookValue) { return false; }
			if (obj.CompanyId != _originalData.CompanyId) { return false; }
			if (obj.Created != _originalData.Created) { return false; }
			if (obj.DepreciationSum != _originalData.DepreciationSum) { return false; }
			if (obj.DepreciationValue != _originalData.DepreciationValue) { return false; }
			if (obj.LastUpdated != _originalData.LastUpdated) { return false; }

			return true;
		}
		#endregion

		#region ToString
		/// <summary>
		/// Delegates to the live holder, so the output shows unaccepted edits.
		/// </summary>
		public override string ToString()
		{
			return _entityData.ToString();
		}
		#endregion

	}
}
