/*
 * Holds one payroll period record (id, from and to dates, month, year and day count) as two
 * snapshots of the same fields: a working copy that the property setters write to, and an original
 * copy kept as the baseline. Setters skip values that are already equal, call the base class hooks
 * around each real write, and move the inherited state from Unchanged to Changed. HasDataChanged,
 * ChangedProperties and EqualOriginal compare working fields against the baseline. AcceptChanges
 * makes the working copy the new baseline, and CancelChanges rolls the working copy back to it.
 */
namespace Quamelor.Entities
{
	#region Using Directives

	using System;

	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Data;
	using System.Xml.Serialization;
	using System.Text;


	using Dawliasoft.Sculpture.DAAB.Entities;

	#endregion

	/// <summary>
	/// This object represents the properties and methods of a HR_PayrollPeriods.
	/// </summary>
	public class HR_PayrollPeriods : EntityBase, ICloneable
	{
		#region Constructors

		/// <summary>
		/// Creates a new <see cref="HR_PayrollPeriods"/> instance.
		/// </summary>
		public HR_PayrollPeriods()
		{
			// Both snapshots start with PeriodId 0 and every nullable field null, so a fresh
			// instance reports no changed data.
			this._entityData = new HR_PayrollPeriodsEntityData();
			this._originalData = new HR_PayrollPeriodsEntityData();
		}

		/// <summary>
		/// Creates a new <see cref="HR_PayrollPeriods"/> instance.
		/// </summary>
		public HR_PayrollPeriods(int periodId, Nullable<DateTime> fromDate, Nullable<int> monthNo, Nullable<DateTime> toDate, Nullable<int> totalDays, Nullable<int> yearNo)
		{
			// Only the working copy receives the arguments, and the baseline keeps its defaults,
			// so until AcceptChanges HasDataChanged is true whenever periodId is not 0 or any
			// argument is non-null. For example, periodId 5 and monthNo 3 with the rest null give
			// ChangedProperties of PeriodId and MonthNo.
			this._entityData = new HR_PayrollPeriodsEntityData();
			this._originalData = new HR_PayrollPeriodsEntityData();
			this._entityData.PeriodId = periodId;
			this._entityData.FromDate = fromDate;
			this._entityData.MonthNo = monthNo;
			this._entityData.ToDate = toDate;
			this._entityData.TotalDays = totalDays;
			this._entityData.YearNo = yearNo;
		}

		/// <summary>
		/// Creates a new <see cref="HR_PayrollPeriods"/> instance.
		/// </summary>
		public static HR_PayrollPeriods CreateHR_PayrollPeriods(int periodId, Nullable<DateTime> fromDate, Nullable<int> monthNo, Nullable<DateTime> toDate, Nullable<int> totalDays, Nullable<int> yearNo)
		{
			// Gives the same result as the six-argument constructor: it builds through the
			// parameterless one and fills the working copy only.
			HR_PayrollPeriods newHR_PayrollPeriods = new HR_PayrollPeriods();
			newHR_PayrollPeriods._entityData.PeriodId = periodId;
			newHR_PayrollPeriods._entityData.FromDate = fromDate;
			newHR_PayrollPeriods._entityData.MonthNo = monthNo;
			newHR_PayrollPeriods._entityData.ToDate = toDate;
			newHR_PayrollPeriods._entityData.TotalDays = totalDays;
			newHR_PayrollPeriods._entityData.YearNo = yearNo;
			return newHR_PayrollPeriods;
		}

		#endregion Constructors

		#region Public Properties


		public int PeriodId
		{
			get
			{
				return this._entityData.PeriodId;
			}
			set
			{
				// An equal value returns at once, so no hooks run and the state is not touched.
				if (this._entityData.PeriodId != value)
				{
					this.SendPropertyChanging();
					this._entityData.PeriodId = value;
					// Update foreign key object.
					foreach (HR_EmployeePyroll object_ in _entityData.HR_EmployeePyrollList)
					{
						// Each linked payroll record gets the new id after it is stored. Reading
						// the list creates an empty one if none exists, and then nothing is
						// updated.
						object_.PeriodId = new System.Nullable<int>(_entityData.PeriodId);
					}
					this.SendPropertyChanged("PeriodId");

					// Only Unchanged moves to Changed, and any other state is left as is. Setting
					// a value and then setting it back leaves the state at Changed, although
					// HasDataChanged then returns false.
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}
		public Nullable<DateTime> FromDate
		{
			get
			{
				return this._entityData.FromDate;
			}
			set
			{
				// Lifted nullable equality applies here: null equals null, and null differs from
				// any date.
				if (this._entityData.FromDate != value)
				{
					this.SendPropertyChanging();
					this._entityData.FromDate = value;
					this.SendPropertyChanged("FromDate");

					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}
		public Nullable<int> MonthNo
		{
			get
			{
				return this._entityData.MonthNo;
			}
			set
			{
				if (this._entityData.MonthNo != value)
				{
					this.SendPropertyChanging();
					this._entityData.MonthNo = value;
					this.SendPropertyChanged("MonthNo");

					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}
		public Nullable<DateTime> ToDate
		{
			get
			{
				return this._entityData.ToDate;
			}
			set
			{
				if (this._entityData.ToDate != value)
				{
					this.SendPropertyChanging();
					this._entityData.ToDate = value;
					this.SendPropertyChanged("ToDate");

					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}
		public Nullable<int> TotalDays
		{
			get
			{
				return this._entityData.TotalDays;
			}
			set
			{
				if (this._entityData.TotalDays != value)
				{
					this.SendPropertyChanging();
					this._entityData.TotalDays = value;
					this.SendPropertyChanged("TotalDays");

					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}
		public Nullable<int> YearNo
		{
			get
			{
				return this._entityData.YearNo;
			}
			set
			{
				if (this._entityData.YearNo != value)
				{
					this.SendPropertyChanging();
					this._entityData.YearNo = value;
					this.SendPropertyChanged("YearNo");

					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}
		public List<HR_EmployeePyroll> HR_EmployeePyrollList
		{
			get
			{
				return this._entityData.HR_EmployeePyrollList;
			}
			set
			{
				// Replaces the list itself with no hooks and no state change. Assigning null makes
				// the next read create a new empty list.
				this._entityData.HR_EmployeePyrollList = value;
			}
		}



		public HR_PayrollPeriodsEntityData OriginalData
		{
			get
			{
				// Returns the baseline object itself, not a copy, so writes to its public fields
				// change what HasDataChanged compares against.
				return this._originalData;
			}
		}

		#endregion Public Properties

		#region ICloneable

		/// <summary>
		/// Creates a copy of this object.
		/// </summary>
		/// <returns>A copy of this 
		///  object.</returns>
		public HR_PayrollPeriods Copy()
		{
			HR_PayrollPeriods _hR_PayrollPeriods = new HR_PayrollPeriods();

			// Both snapshots are copied field by field, but each copy shares the same
			// HR_EmployeePyroll list object with its source, so adding or removing items through
			// either instance shows in the other.
			_hR_PayrollPeriods._entityData = this._entityData.Copy();
			_hR_PayrollPeriods._originalData = this._originalData.Copy();
			_hR_PayrollPeriods._entityState = this._entityState;
			_hR_PayrollPeriods._suspendEntityEvents = this._suspendEntityEvents;
			_hR_PayrollPeriods._tag = this._tag;

			return _hR_PayrollPeriods;
		}

		/// <summary>
		/// Creates a copy of this object.
		/// </summary>
		/// <returns>A copy of this 
		/// <see cref="HR_PayrollPeriods"/> instance.</returns>
		public object Clone()
		{
			return this.Copy();
		}

		#endregion ICloneable

		#region IEntity Methods

		public override void AcceptChanges()
		{

			// The baseline becomes a fresh copy so later setter writes to the working copy do not
			// reach it. The list is shared between the two snapshots and is not captured.
			this._originalData = this._entityData.Copy();
			this._entityState = EntityState.Unchanged;
		}

		public override void CancelChanges()
		{
			// Scalar fields revert to the baseline values, but list contents are not restored
			// because both snapshots refer to the same list.
			this._entityData = this._originalData.Copy();
			this._entityState = EntityState.Unchanged;
		}

		public override bool HasDataChanged()
		{
			bool has_changed = false;

			// Only the six scalar fields count, not the list. Once one comparison is true, the ||
			// skips the rest.
			has_changed = has_changed || (this._entityData.PeriodId != this._originalData.PeriodId);
			has_changed = has_changed || (this._entityData.FromDate != this._originalData.FromDate);
			has_changed = has_changed || (this._entityData.MonthNo != this._originalData.MonthNo);
			has_changed = has_changed || (this._entityData.ToDate != this._originalData.ToDate);
			has_changed = has_changed || (this._entityData.TotalDays != this._originalData.TotalDays);
			has_changed = has_changed || (this._entityData.YearNo != this._originalData.YearNo);
			return has_changed;
		}

		public override Collection<string> ChangedProperties()
		{
			Collection<String> changed_properties = new Collection<String>();
			// One name is added per differing field, in declaration order, and an empty collection
			// means the working data matches the baseline. For example, MonthNo changed from 3 to
			// 4 with the rest unchanged yields just MonthNo.
			if (this._entityData.PeriodId != this._originalData.PeriodId) { changed_properties.Add("PeriodId"); }
			if (this._entityData.FromDate != this._originalData.FromDate) { changed_properties.Add("FromDate"); }
			if (this._entityData.MonthNo != this._originalData.MonthNo) { changed_properties.Add("MonthNo"); }
			if (this._entityData.ToDate != this._originalData.ToDate) { changed_properties.Add("ToDate"); }
			if (this._entityData.TotalDays != this._originalData.TotalDays) { changed_properties.Add("TotalDays"); }
			if (this._entityData.YearNo != this._originalData.YearNo) { changed_properties.Add("YearNo"); }
			return changed_properties;
		}

		/// <summary>
		/// Compares the six scalar values through the public properties and ignores the list, state
		/// and tag. It does not override object.Equals.
		/// </summary>
		public bool Equals(HR_PayrollPeriods obj)
		{

			if (obj.PeriodId != this.PeriodId) { return false; }
			if (obj.FromDate != this.FromDate) { return false; }
			if (obj.MonthNo != this.MonthNo) { return false; }
			if (obj.ToDate != this.ToDate) { return false; }
			if (obj.TotalDays != this.TotalDays) { return false; }
			if (obj.YearNo != this.YearNo) { return false; }
			return true;
		}

		public bool EqualOriginal(HR_PayrollPeriods obj)
		{

			// The current values of obj are compared with this instance's baseline, so
			// x.EqualOriginal(x) is true exactly when x.HasDataChanged() is false.
			if (obj.PeriodId != this._originalData.PeriodId) { return false; }
			if (obj.FromDate != this._originalData.FromDate) { return false; }
			if (obj.MonthNo != this._originalData.MonthNo) { return false; }
			if (obj.ToDate != this._originalData.ToDate) { return false; }
			if (obj.TotalDays != this._originalData.TotalDays) { return false; }
			if (obj.YearNo != this._originalData.YearNo) { return false; }
			return true;
		}

		/// <summary>
		/// Returns a <see cref="System.String">String</see> that represents this instance.
		/// </summary>
		public override string ToString()
		{
			// Shows current working values, not the baseline.
			return this._entityData.ToString();
		}

		#endregion IEntity Methods


		#region Private Data Elements

		private HR_PayrollPeriodsEntityData _entityData;
		private HR_PayrollPeriodsEntityData _originalData;

		#endregion Private Data Elements

		#region Public Nested Types

		public class HR_PayrollPeriodsEntityData : ICloneable
		{
			#region Private Data Elements
			/// <summary>
			/// Stays null until the property getter first runs or a list is assigned.
			/// </summary>
			private List<HR_EmployeePyroll> _hR_EmployeePyrollList;
			#endregion Private Data Elements

			#region Public Data Elements

			public int PeriodId;
			public Nullable<DateTime> FromDate;
			public Nullable<int> MonthNo;
			public Nullable<DateTime> ToDate;
			public Nullable<int> TotalDays;
			public Nullable<int> YearNo;


			#endregion Public Data Elements

			#region Public Properties
			public List<HR_EmployeePyroll> HR_EmployeePyrollList
			{
				get
				{
					// The getter never returns null: a missing list is replaced with an empty one
					// on first read, so even a read changes the object.
					if (this._hR_EmployeePyrollList == null) { this._hR_EmployeePyrollList = new List<HR_EmployeePyroll>(); }
					return this._hR_EmployeePyrollList;
				}
				set
				{
					this._hR_EmployeePyrollList = value;
				}
			}

			#endregion Public Properties

			#region ICloneable

			public HR_PayrollPeriodsEntityData Copy()
			{
				HR_PayrollPeriodsEntityData _hR_PayrollPeriodsEntityData = new HR_PayrollPeriodsEntityData();

				_hR_PayrollPeriodsEntityData.PeriodId = this.PeriodId;
				_hR_PayrollPeriodsEntityData.FromDate = this.FromDate;
				_hR_PayrollPeriodsEntityData.MonthNo = this.MonthNo;
				_hR_PayrollPeriodsEntityData.ToDate = this.ToDate;
				_hR_PayrollPeriodsEntityData.TotalDays = this.TotalDays;
				_hR_PayrollPeriodsEntityData.YearNo = this.YearNo;


				// Reading through the getter creates a list on the source if it had none, and that
				// list is then shared with the copy.
				_hR_PayrollPeriodsEntityData.HR_EmployeePyrollList = this.HR_EmployeePyrollList;

				return _hR_PayrollPeriodsEntityData;
			}

			public object Clone()
			{
				return this.Copy();
			}

			#endregion ICloneable

			public override string ToString()
			{
				StringBuilder objStringBuilder = new StringBuilder();
				// Each field becomes a tag pair followed by a line break. A null value prints as
				// empty, as in <MonthNo></MonthNo>, and dates use the current culture's default
				// format.
				objStringBuilder.AppendFormat("<PeriodId>{0}</PeriodId>{1}", PeriodId.ToString(), Environment.NewLine);
				objStringBuilder.AppendFormat("<FromDate>{0}</FromDate>{1}", FromDate.ToString(), Environment.NewLine);
				objStringBuilder.AppendFormat("<MonthNo>{0}</MonthNo>{1}", MonthNo.ToString(), Environment.NewLine);
				objStringBuilder.AppendFormat("<ToDate>{0}</ToDate>{1}", ToDate.ToString(), Environment.NewLine);
				objStringBuilder.AppendFormat("<TotalDays>{0}</TotalDays>{1}", TotalDays.ToString(), Environment.NewLine);
				objStringBuilder.AppendFormat("<YearNo>{0}</YearNo>{1}", YearNo.ToString(), Environment.NewLine);
				return objStringBuilder.ToString();
			}

		}

		#endregion Public Nested Types
	}
}
