/*
 * Holds one vacation record as a current data snapshot and an accepted snapshot, and reports how
 * the two differ. Every scalar setter changes anything only when the value really differs, then
 * brackets the write with SendPropertyChanging and SendPropertyChanged and moves an Unchanged
 * state to Changed. AcceptChanges makes the current values the new baseline and CancelChanges
 * rolls the current values back to it, both leaving the state Unchanged. HasDataChanged,
 * ChangedProperties and EqualOriginal all read the accepted snapshot, whereas Equals reads the
 * current one. The balance-detail list lives in the data class, is not tracked or compared, and
 * only receives the vacation id when that id changes.
 */
namespace Quamelor.Entities
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Text;
	using System.Xml.Serialization;
	using Microsoft.Practices.EnterpriseLibrary.Validation;
	using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
	using Dawliasoft.Sculpture.DAAB.Entities;

	/// <summary>
	/// Business Object - HR_EmployeeVacation entity class
	/// </summary>
	public class HR_EmployeeVacation : EntityBase, ICloneable
	{
		#region Inner EntityData class

		/// <summary>
		/// Inner value holder; the entity keeps two of these and moves values between them only
		/// through Copy.
		/// </summary>
		public class HR_EmployeeVacationEntityData : ICloneable
		{
			/// <summary>
			/// Public fields let Copy move values without side effects; code that writes them
			/// directly bypasses the events and state change done by the outer properties.
			/// </summary>
			public int EmployeeVacationId;
			public Nullable<int> CompanyId;
			public Nullable<DateTime> Created;
			public string Description;
			public string EmployeeId;
			public Nullable<DateTime> FromDate;
			/// <summary>
			/// The three bool? fields are tri-state: null, false and true are all distinct values
			/// for change tracking and equality.
			/// </summary>
			public Nullable<bool> IsFixed;
			public Nullable<DateTime> LastUpdated;
			/// <summary>
			/// NoOfDays is stored as given; nothing in this class derives it from FromDate and
			/// ToDate or checks it against them.
			/// </summary>
			public Nullable<int> NoOfDays;
			public Nullable<bool> SalaryExpose;
			public Nullable<DateTime> ToDate;
			public Nullable<int> VacationTypeId;
			public Nullable<bool> IsUsed;

			/// <summary>
			/// Null until the property below is first read.
			/// </summary>
			private List<HR_VacationBalanceDetail> _hR_VacationBalanceDetailList;


			/// <summary>
			/// Reading never yields null: a missing list, including one set to null, is replaced by
			/// a new empty list on the next read.
			/// </summary>
			public List<HR_VacationBalanceDetail> HR_VacationBalanceDetailList
			{
				get
				{
					if (_hR_VacationBalanceDetailList == null)
					{
						_hR_VacationBalanceDetailList = new List<HR_VacationBalanceDetail>();
					}
					return _hR_VacationBalanceDetailList;
				}
				set	{ _hR_VacationBalanceDetailList = value; }
			}

			/// <summary>
			/// Copy HR_EmployeeVacation entity data
			/// Entity can not be nested
			/// </summary>
			public HR_EmployeeVacationEntityData Copy()
			{
				// Each scalar value is copied, so later assignments on one copy do not show on the
				// other.
				var copy = new HR_EmployeeVacationEntityData();

				copy.EmployeeVacationId = this.EmployeeVacationId;
				copy.CompanyId = this.CompanyId;
				copy.Created = this.Created;
				copy.Description = this.Description;
				copy.EmployeeId = this.EmployeeId;
				copy.FromDate = this.FromDate;
				copy.IsFixed = this.IsFixed;
				copy.LastUpdated = this.LastUpdated;
				copy.NoOfDays = this.NoOfDays;
				copy.SalaryExpose = this.SalaryExpose;
				copy.ToDate = this.ToDate;
				copy.VacationTypeId = this.VacationTypeId;
				copy.IsUsed = this.IsUsed;
				// The detail list is shared by reference, and reading it through the getter first
				// creates it on the source if it was null, so both objects hold the very same list
				// afterwards.
				copy.HR_VacationBalanceDetailList = this.HR_VacationBalanceDetailList;
				return copy;
			}

			/// <summary>
			/// Copy HR_EmployeeVacation entity data
			/// Implicit implementation of ICloneable interface
			/// </summary>
			public object Clone()
			{
				return this.Copy();
			}

			public override string ToString()
			{
				var result = new StringBuilder();

				// Writes one tag per field followed by a newline. Null Description or EmployeeId
				// drops its tag, while null nullables print an empty tag; a vacation with id 7,
				// IsFixed false and nothing else set starts
				// <EmployeeVacationId>7</EmployeeVacationId>, <CompanyId></CompanyId>,
				// <Created></Created>, then <FromDate></FromDate> and <IsFixed>False</IsFixed>.
				// The detail list is not included.
				result.AppendFormat("<EmployeeVacationId>{0}</EmployeeVacationId>{1}", this.EmployeeVacationId.ToString(), Environment.NewLine);
				result.AppendFormat("<CompanyId>{0}</CompanyId>{1}", this.CompanyId.ToString(), Environment.NewLine);
				result.AppendFormat("<Created>{0}</Created>{1}", this.Created.ToString(), Environment.NewLine);
				if (this.Description != null)
					result.AppendFormat("<Description>{0}</Description>{1}", this.Description.ToString(), Environment.NewLine);
				if (this.EmployeeId != null)
					result.AppendFormat("<EmployeeId>{0}</EmployeeId>{1}", this.EmployeeId.ToString(), Environment.NewLine);
				result.AppendFormat("<FromDate>{0}</FromDate>{1}", this.FromDate.ToString(), Environment.NewLine);
				result.AppendFormat("<IsFixed>{0}</IsFixed>{1}", this.IsFixed.ToString(), Environment.NewLine);
				result.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", this.LastUpdated.ToString(), Environment.NewLine);
				result.AppendFormat("<NoOfDays>{0}</NoOfDays>{1}", this.NoOfDays.ToString(), Environment.NewLine);
				result.AppendFormat("<SalaryExpose>{0}</SalaryExpose>{1}", this.SalaryExpose.ToString(), Environment.NewLine);
				result.AppendFormat("<ToDate>{0}</ToDate>{1}", this.ToDate.ToString(), Environment.NewLine);
				result.AppendFormat("<VacationTypeId>{0}</VacationTypeId>{1}", this.VacationTypeId.ToString(), Environment.NewLine);
				result.AppendFormat("<IsUsed>{0}</IsUsed>{1}", this.IsUsed.ToString(), Environment.NewLine);

				return result.ToString();
			}
		}
		#endregion

		/// <summary>
		/// Live values behind every public property.
		/// </summary>
		private HR_EmployeeVacationEntityData _entityData;
		/// <summary>
		/// Baseline taken at the last AcceptChanges, or the construction defaults, that change
		/// detection, EqualOriginal and CancelChanges compare with.
		/// </summary>
		private HR_EmployeeVacationEntityData _originalData;

		/// <summary>
		/// Both snapshots start equal (id 0, all other fields null), so HasDataChanged is false
		/// until a setter stores a different value.
		/// </summary>
		public HR_EmployeeVacation()
		{
			this._entityData = new HR_EmployeeVacationEntityData();
			this._originalData = new HR_EmployeeVacationEntityData();
		}

		#region Public Properties

		public int EmployeeVacationId
		{
			get { return _entityData.EmployeeVacationId; }

			set
			{
				// Assigning the current id is ignored entirely, children included.
				if (_entityData.EmployeeVacationId != value)
				{
					SendPropertyChanging();
					this._entityData.EmployeeVacationId = value;
					// Pushes the new id into each balance detail before SendPropertyChanged is
					// raised; reading the list here also creates it when it was null.
					foreach (HR_VacationBalanceDetail hr_vacationbalancedetail in _entityData.HR_VacationBalanceDetailList)
					{
						hr_vacationbalancedetail.EmployeeVacationId = _entityData.EmployeeVacationId;
					}
					SendPropertyChanged("EmployeeVacationId");
					// Only an Unchanged entity becomes Changed; other states are kept, in this and
					// every following setter.
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}

		public Nullable<int> CompanyId
		{
			get { return _entityData.CompanyId; }

			set
			{
				// int? test: a change is seen when the values differ or exactly one side is null,
				// so 2 to 5 and null to 2 fire while null to null does not.
				if ((_entityData.CompanyId != value) || (_entityData.CompanyId == null ^ value == null))
				{
					SendPropertyChanging();
					this._entityData.CompanyId = value;
					SendPropertyChanged("CompanyId");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}

		public Nullable<DateTime> Created
		{
			get { return _entityData.Created; }

			set
			{
				// Nullable dates compare presence first, then the values only when both are
				// present; setting null over null or an equal date raises nothing.
				if ((_entityData.Created.HasValue != value.HasValue) || (_entityData.Created.HasValue && _entityData.Created.Value != value.Value))
				{
					SendPropertyChanging();
					this._entityData.Created = value;
					SendPropertyChanged("Created");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}

		/// <summary>
		/// The 0 to 500 length rule is checked only when Enterprise Library validation runs; the
		/// setter stores any length.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 500, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 500.")]
		public string Description
		{
			get { return _entityData.Description; }

			set
			{
				// Ordinal string comparison: reassigning equal text, or null over null, raises
				// nothing.
				if (_entityData.Description != value)
				{
					SendPropertyChanging();
					this._entityData.Description = value;
					SendPropertyChanged("Description");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}

		/// <summary>
		/// Length rule up to 50 characters, enforced only by a validation run.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
		public string EmployeeId
		{
			get { return _entityData.EmployeeId; }

			set
			{
				if (_entityData.EmployeeId != value)
				{
					SendPropertyChanging();
					this._entityData.EmployeeId = value;
					SendPropertyChanged("EmployeeId");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}

		public Nullable<DateTime> FromDate
		{
			get { return _entityData.FromDate; }

			set
			{
				// Same presence-then-value test as Created.
				if ((_entityData.FromDate.HasValue != value.HasValue) || (_entityData.FromDate.HasValue && _entityData.FromDate.Value != value.Value))
				{
					SendPropertyChanging();
					this._entityData.FromDate = value;
					SendPropertyChanged("FromDate");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}

		public Nullable<bool> IsFixed
		{
			get { return _entityData.IsFixed; }

			set
			{
				// bool? uses the lifted != plus the one-null XOR: null to false fires, false to
				// false and null to null do not.
				if ((_entityData.IsFixed != value) || (_entityData.IsFixed == null ^ value == null))
				{
					SendPropertyChanging();
					this._entityData.IsFixed = value;
					SendPropertyChanged("IsFixed");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}

		public Nullable<DateTime> LastUpdated
		{
			get { return _entityData.LastUpdated; }

			set
			{
				// Same presence-then-value date test as Created.
				if ((_entityData.LastUpdated.HasValue != value.HasValue) || (_entityData.LastUpdated.HasValue && _entityData.LastUpdated.Value != value.Value))
				{
					SendPropertyChanging();
					this._entityData.LastUpdated = value;
					SendPropertyChanged("LastUpdated");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}

		public Nullable<int> NoOfDays
		{
			get { return _entityData.NoOfDays; }

			set
			{
				// Same int? test as CompanyId.
				if ((_entityData.NoOfDays != value) || (_entityData.NoOfDays == null ^ value == null))
				{
					SendPropertyChanging();
					this._entityData.NoOfDays = value;
					SendPropertyChanged("NoOfDays");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}

		public Nullable<bool> SalaryExpose
		{
			get { return _entityData.SalaryExpose; }

			set
			{
				// Same tri-state bool? test as IsFixed.
				if ((_entityData.SalaryExpose != value) || (_entityData.SalaryExpose == null ^ value == null))
				{
					SendPropertyChanging();
					this._entityData.SalaryExpose = value;
					SendPropertyChanged("SalaryExpose");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}

		public Nullable<DateTime> ToDate
		{
			get { return _entityData.ToDate; }

			set
			{
				// Same presence-then-value date test as Created; no ordering against FromDate is
				// checked.
				if ((_entityData.ToDate.HasValue != value.HasValue) || (_entityData.ToDate.HasValue && _entityData.ToDate.Value != value.Value))
				{
					SendPropertyChanging();
					this._entityData.ToDate = value;
					SendPropertyChanged("ToDate");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}

		public Nullable<int> VacationTypeId
		{
			get { return _entityData.VacationTypeId; }

			set
			{
				// Same int? test as CompanyId.
				if ((_entityData.VacationTypeId != value) || (_entityData.VacationTypeId == null ^ value == null))
				{
					SendPropertyChanging();
					this._entityData.VacationTypeId = value;
					SendPropertyChanged("VacationTypeId");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}

		public Nullable<bool> IsUsed
		{
			get { return _entityData.IsUsed; }

			set
			{
				// Same tri-state bool? test as IsFixed.
				if ((_entityData.IsUsed != value) || (_entityData.IsUsed == null ^ value == null))
				{
					SendPropertyChanging();
					this._entityData.IsUsed = value;
					SendPropertyChanged("IsUsed");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}

		/// <summary>
		/// Thin pass-through: replacing the list raises no events and leaves the state unchanged.
		/// </summary>
		public List<HR_VacationBalanceDetail> HR_VacationBalanceDetailList
		{
			get { return _entityData.HR_VacationBalanceDetailList; }
			set { _entityData.HR_VacationBalanceDetailList = value; }
		}

		#endregion

		/// <summary>
		/// Copy a HR_EmployeeVacation object
		/// </summary>
		public HR_EmployeeVacation Copy()
		{
			// Returns a separate entity whose two snapshots are copies of this one's, with state,
			// event-suspension flag and tag carried over; the balance-detail list is still shared
			// with this entity.
			var copy = new HR_EmployeeVacation();

			copy._entityData = _entityData.Copy();
			copy._originalData = _originalData.Copy();
			copy._entityState = this._entityState;
			copy._suspendEntityEvents = this._suspendEntityEvents;
			copy._tag = this._tag;

			return copy;
		}

		/// <summary>
		/// Copy a HR_EmployeeVacation object
		/// Implicit implementation of ICloneable interface
		/// </summary>
		public object Clone()
		{
			return this.Copy();
		}

		/// <summary>
		/// Accept changes
		/// </summary>
		public override void AcceptChanges()
		{
			// A copy, not a reference, becomes the baseline, so later edits to the live data keep
			// showing up in HasDataChanged; the detail list is shared between both snapshots.
			this._originalData = _entityData.Copy();
			this._entityState = EntityState.Unchanged;
			return;
		}

		/// <summary>
		/// Cancel changes
		/// </summary>
		public override void CancelChanges()
		{
			// Replaces the live data with a copy of the baseline in one step, so no change events
			// are raised for the fields that revert.
			this._entityData = _originalData.Copy();
			this._entityState = EntityState.Unchanged;
		}

	 	/// <summary>
		///Determines if this entity data has changed
		/// </summary>
		public override bool HasDataChanged()
		{
			// Once a field differs the remaining lines short-circuit, so the cost is at most one
			// pass over the thirteen fields; the detail list is never compared.
			bool hasChanged = false;

			hasChanged = hasChanged || (this._entityData.EmployeeVacationId != this._originalData.EmployeeVacationId);
			hasChanged = hasChanged || (this._entityData.CompanyId != this._originalData.CompanyId) || (this._entityData.CompanyId == null ^ this._originalData.CompanyId == null);
			hasChanged = hasChanged || ((this._entityData.Created.HasValue != this._originalData.Created.HasValue) || (this._entityData.Created.HasValue && this._entityData.Created.Value != this._originalData.Created.Value));
			hasChanged = hasChanged || (this._entityData.Description != this._originalData.Description);
			hasChanged = hasChanged || (this._entityData.EmployeeId != this._originalData.EmployeeId);
			hasChanged = hasChanged || ((this._entityData.FromDate.HasValue != this._originalData.FromDate.HasValue) || (this._entityData.FromDate.HasValue && this._entityData.FromDate.Value != this._originalData.FromDate.Value));
			hasChanged = hasChanged || (this._entityData.IsFixed != this._originalData.IsFixed) || (this._entityData.IsFixed == null ^ this._originalData.IsFixed == null);
			hasChanged = hasChanged || ((this._entityData.LastUpdated.HasValue != this._originalData.LastUpdated.HasValue) || (this._entityData.LastUpdated.HasValue && this._entityData.LastUpdated.Value != this._originalData.LastUpdated.Value));
			hasChanged = hasChanged || (this._entityData.NoOfDays != this._originalData.NoOfDays) || (this._entityData.NoOfDays == null ^ this._originalData.NoOfDays == null);
			hasChanged = hasChanged || (this._entityData.SalaryExpose != this._originalData.SalaryExpose) || (this._entityData.SalaryExpose == null ^ this._originalData.SalaryExpose == null);
			hasChanged = hasChanged || ((this._entityData.ToDate.HasValue != this._originalData.ToDate.HasValue) || (this._entityData.ToDate.HasValue && this._entityData.ToDate.Value != this._originalData.ToDate.Value));
			hasChanged = hasChanged || (this._entityData.VacationTypeId != this._originalData.VacationTypeId) || (this._entityData.VacationTypeId == null ^ this._originalData.VacationTypeId == null);
			hasChanged = hasChanged || (this._entityData.IsUsed != this._originalData.IsUsed) || (this._entityData.IsUsed == null ^ this._originalData.IsUsed == null);

			return hasChanged;
		}

	 	/// <summary>
		/// Gets property names that have changed
		/// </summary>
		public override Collection<string> ChangedProperties()
		{
			// Collects the name of each differing field in declaration order; if only FromDate,
			// ToDate and NoOfDays differ, the result is FromDate, NoOfDays, ToDate. With no
			// differences the collection is empty rather than null.
			var propertiesChanged = new Collection<string>();

			if (this._entityData.EmployeeVacationId != this._originalData.EmployeeVacationId)
				propertiesChanged.Add("EmployeeVacationId");
			if (this._entityData.CompanyId != this._originalData.CompanyId || this._entityData.CompanyId == null ^ this._originalData.CompanyId == null)
				propertiesChanged.Add("CompanyId");
			if (((this._entityData.Created.HasValue != this._originalData.Created.HasValue) || (this._entityData.Created.HasValue && this._entityData.Created.Value != this._originalData.Created.Value)))
				propertiesChanged.Add("Created");
			if (this._entityData.Description != this._originalData.Description)
				propertiesChanged.Add("Description");
			if (this._entityData.EmployeeId != this._originalData.EmployeeId)
				propertiesChanged.Add("EmployeeId");
			if (((this._entityData.FromDate.HasValue != this._originalData.FromDate.HasValue) || (this._entityData.FromDate.HasValue && this._entityData.FromDate.Value != this._originalData.FromDate.Value)))
				propertiesChanged.Add("FromDate");
			if (this._entityData.IsFixed != this._originalData.IsFixed || this._entityData.IsFixed == null ^ this._originalData.IsFixed == null)
				propertiesChanged.Add("IsFixed");
			if (((this._entityData.LastUpdated.HasValue != this._originalData.LastUpdated.HasValue) || (this._entityData.LastUpdated.HasValue && this._entityData.LastUpdated.Value != this._originalData.LastUpdated.Value)))
				propertiesChanged.Add("LastUpdated");
			if (this._entityData.NoOfDays != this._originalData.NoOfDays || this._entityData.NoOfDays == null ^ this._originalData.NoOfDays == null)
				propertiesChanged.Add("NoOfDays");
			if (this._entityData.SalaryExpose != this._originalData.SalaryExpose || this._entityData.SalaryExpose == null ^ this._originalData.SalaryExpose == null)
				propertiesChanged.Add("SalaryExpose");
			if (((this._entityData.ToDate.HasValue != this._originalData.ToDate.HasValue) || (this._entityData.ToDate.HasValue && this._entityData.ToDate.Value != this._originalData.ToDate.Value)))
				propertiesChanged.Add("ToDate");
			if (this._entityData.VacationTypeId != this._originalData.VacationTypeId || this._entityData.VacationTypeId == null ^ this._originalData.VacationTypeId == null)
				propertiesChanged.Add("VacationTypeId");
			if (this._entityData.IsUsed != this._originalData.IsUsed || this._entityData.IsUsed == null ^ this._originalData.IsUsed == null)
				propertiesChanged.Add("IsUsed");

			return propertiesChanged;
		}

		/// <summary>
		/// Determines whether the specified HR_EmployeeVacation is equal to the current HR_EmployeeVacation.
		/// </summary>
		public bool Equals(HR_EmployeeVacation obj)
		{
			// Field-by-field comparison of current values that returns false at the first
			// mismatch, ignoring the detail list, state and tag. Passing null throws
			// NullReferenceException, and calls typed as object bind to a different Equals.
			if(obj.EmployeeVacationId != this.EmployeeVacationId)
				return false;
			// Both present compares the values; otherwise the pair counts as equal only when both
			// are null, so null and 0 differ.
			if(obj.CompanyId != null && this.CompanyId != null)
			{
				if(obj.CompanyId.Value != this.CompanyId.Value)
					return false;
			}
			else
			{
				if ((obj.CompanyId != null && this.CompanyId == null) || (obj.CompanyId == null && this.CompanyId != null))
					return false;
			}
			if(obj.Created != null && this.Created != null)
			{
				if(obj.Created.Value != this.Created.Value)
					return false;
			}
			else
			{
				if ((obj.Created != null && this.Created == null) || (obj.Created == null && this.Created != null))
					return false;
			}
			if(obj.Description != this.Description)
				return false;
			if(obj.EmployeeId != this.EmployeeId)
				return false;
			if(obj.FromDate != null && this.FromDate != null)
			{
				if(obj.FromDate.Value != this.FromDate.Value)
					return false;
			}
			else
			{
				if ((obj.FromDate != null && this.FromDate == null) || (obj.FromDate == null && this.FromDate != null))
					return false;
			}
			// A null IsFixed is not equal to false.
			if(obj.IsFixed != null && this.IsFixed != null)
			{
				if(obj.IsFixed.Value != this.IsFixed.Value)
					return false;
			}
			else
			{
				if ((obj.IsFixed != null && this.IsFixed == null) || (obj.IsFixed == null && this.IsFixed != null))
					return false;
			}
			if(obj.LastUpdated != null && this.LastUpdated != null)
			{
				if(obj.LastUpdated.Value != this.LastUpdated.Value)
					return false;
			}
			else
			{
				if ((obj.LastUpdated != null && this.LastUpdated == null) || (obj.LastUpdated == null && this.LastUpdated != null))
					return false;
			}
			if(obj.NoOfDays != null && this.NoOfDays != null)
			{
				if(obj.NoOfDays.Value != this.NoOfDays.Value)
					return false;
			}
			else
			{
				if ((obj.NoOfDays != null && this.NoOfDays == null) || (obj.NoOfDays == null && this.NoOfDays != null))
					return false;
			}
			if(obj.SalaryExpose != null && this.SalaryExpose != null)
			{
				if(obj.SalaryExpose.Value != this.SalaryExpose.Value)
					return false;
			}
			else
			{
				if ((obj.SalaryExpose != null && this.SalaryExpose == null) || (obj.SalaryExpose == null && this.SalaryExpose != null))
					return false;
			}
			if(obj.ToDate != null && this.ToDate != null)
			{
				if(obj.ToDate.Value != this.ToDate.Value)
					return false;
			}
			else
			{
				if ((obj.ToDate != null && this.ToDate == null) || (obj.ToDate == null && this.ToDate != null))
					return false;
			}
			if(obj.VacationTypeId != null && this.VacationTypeId != null)
			{
				if(obj.VacationTypeId.Value != this.VacationTypeId.Value)
					return false;
			}
			else
			{
				if ((obj.VacationTypeId != null && this.VacationTypeId == null) || (obj.VacationTypeId == null && this.VacationTypeId != null))
					return false;
			}
			if(obj.IsUsed != null && this.IsUsed != null)
			{
				if(obj.IsUsed.Value != this.IsUsed.Value)
					return false;
			}
			else
			{
				if ((obj.IsUsed != null && this.IsUsed == null) || (obj.IsUsed == null && this.IsUsed != null))
					return false;
			}

			return true;
		}

		/// <summary>
		/// Determines whether the specified HR_EmployeeVacation is equal to the original data of the current HR_EmployeeVacation.
		/// </summary>
		public bool EqualOriginal(HR_EmployeeVacation obj)
		{
			// Checks obj's current values against this entity's accepted snapshot, so edits made
			// to this entity since its last AcceptChanges do not affect the result.
			if(obj.EmployeeVacationId != this._originalData.EmployeeVacationId)
				return false;
			if(obj.CompanyId != null && this._originalData.CompanyId != null)
			{
				if(obj.CompanyId.Value != this._originalData.CompanyId.Value)
					return false;
			}
			else
			{
				if ((obj.CompanyId != null && this._originalData.CompanyId == null) || (obj.CompanyId == null && this._originalData.CompanyId != null))
					return false;
			}
			if(obj.Created != null && this._originalData.Created != null)
			{
				if(obj.Created.Value != this._originalData.Created.Value)
					return false;
			}
			else
			{
				if ((obj.Created != null && this._originalData.Created == null) || (obj.Created == null && this._originalData.Created != null))
					return false;
			}
			if(obj.Description != this._originalData.Description)
				return false;
			if(obj.EmployeeId != this._originalData.EmployeeId)
				return false;
			if(obj.FromDate != null && this._originalData.FromDate != null)
			{
				if(obj.FromDate.Value != this._originalData.FromDate.Value)
					return false;
			}
			else
			{
				if ((obj.FromDate != null && this._originalData.FromDate == null) || (obj.FromDate == null && this._originalData.FromDate != null))
					return false;
			}
			if(obj.IsFixed != null && this._originalData.IsFixed != null)
			{
				if(obj.IsFixed.Value != this._originalData.IsFixed.Value)
					return false;
			}
			else
			{
				if ((obj.IsFixed != null && this._originalData.IsFixed == null) || (obj.IsFixed == null && this._originalData.IsFixed != null))
					return false;
			}
			if(obj.LastUpdated != null && this._originalData.LastUpdated != null)
			{
				if(obj.LastUpdated.Value != this._originalData.LastUpdated.Value)
					return false;
			}
			else
			{
				if ((obj.LastUpdated != null && this._originalData.LastUpdated == null) || (obj.LastUpdated == null && this._originalData.LastUpdated != null))
					return false;
			}
			if(obj.NoOfDays != null && this._originalData.NoOfDays != null)
			{
				if(obj.NoOfDays.Value != this._originalData.NoOfDays.Value)
					return false;
			}
			else
			{
				if ((obj.NoOfDays != null && this._originalData.NoOfDays == null) || (obj.NoOfDays == null && this._originalData.NoOfDays != null))
					return false;
			}
			if(obj.SalaryExpose != null && this._originalData.SalaryExpose != null)
			{
				if(obj.SalaryExpose.Value != this._originalData.SalaryExpose.Value)
					return false;
			}
			else
			{
				if ((obj.SalaryExpose != null && this._originalData.SalaryExpose == null) || (obj.SalaryExpose == null && this._originalData.SalaryExpose != null))
					return false;
			}
			if(obj.ToDate != null && this._originalData.ToDate != null)
			{
				if(obj.ToDate.Value != this._originalData.ToDate.Value)
					return false;
			}
			else
			{
				if ((obj.ToDate != null && this._originalData.ToDate == null) || (obj.ToDate == null && this._originalData.ToDate != null))
					return false;
			}
			if(obj.VacationTypeId != null && this._originalData.VacationTypeId != null)
			{
				if(obj.VacationTypeId.Value != this._originalData.VacationTypeId.Value)
					return false;
			}
			else
			{
				if ((obj.VacationTypeId != null && this._originalData.VacationTypeId == null) || (obj.VacationTypeId == null && this._originalData.VacationTypeId != null))
					return false;
			}
			if(obj.IsUsed != null && this._originalData.IsUsed != null)
			{
				if(obj.IsUsed.Value != this._originalData.IsUsed.Value)
					return false;
			}
			else
			{
				if ((obj.IsUsed != null && this._originalData.IsUsed == null) || (obj.IsUsed == null && this._originalData.IsUsed != null))
					return false;
			}

			return true;
		}

		#region Public Overriden Methods

		/// <summary>
		/// Override ToString()
		/// </summary>
		public override string ToString()
		{
			// Uses the live snapshot, so unaccepted edits appear in the text.
			return _entityData.ToString();
		}

		#endregion
	}
}
