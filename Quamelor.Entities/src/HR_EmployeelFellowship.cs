/*
 * Holds one employee fellowship record with change tracking. Each property reads and writes a
 * current-values object, while a second object of the same nested type keeps a snapshot of the
 * values last accepted. Setters raise change notices around each write and move the state from
 * Unchanged to Modified. Writing a key id drops the cached related object, and assigning a related
 * object copies its keys back. HasDataChanged, ChangedProperties and EqualOriginal compare against
 * the snapshot, which AcceptChanges refreshes from the current values and CancelChanges copies
 * back over them.
 */
using System;
using System.Transactions;
using System.Collections.ObjectModel;
using System.Text;
using Dawliasoft.Sculpture.DAAB.Entities;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Quamelor.Entities
{
 	/// <summary> 
	/// HR_EmployeelFellowship object for mapped table 'HR_EmployeelFellowship'.
	/// </summary>
	public class HR_EmployeelFellowship : EntityBase, ICloneable
	{
		/// <summary>
		/// Current values that every property reads and writes; CancelChanges replaces it, and Copy
		/// builds a separate one for the new instance.
		/// </summary>
		private HR_EmployeelFellowshipEntityData _entityData;
		/// <summary>
		/// Baseline used by HasDataChanged, ChangedProperties and EqualOriginal; no setter writes
		/// it, and AcceptChanges replaces it with a copy of the current values.
		/// </summary>
		private HR_EmployeelFellowshipEntityData _originalData;

		#region Constructors

        /// <summary>
        /// Initializes a new instance of HR_EmployeelFellowship class in an empty state.
        /// </summary>
		public HR_EmployeelFellowship()
		{
            _entityData = new HR_EmployeelFellowshipEntityData();
            // Both start at defaults (id 0, null strings, dates and ids), so a fresh instance
            // compares as unchanged.
            _originalData = new HR_EmployeelFellowshipEntityData();
		}

        /// <summary>
        /// Initializes a new instance of HR_EmployeelFellowship class in a filled state.
        /// </summary>
		public HR_EmployeelFellowship(int employeelFellowshipId, string arFellowshipName, Nullable<int> companyId, Nullable<System.DateTime> created, string employeeId, string enFellowshipName, Nullable<System.DateTime> fellowshipAcquiredDate, string fellowshipCity, string fellowshipCountry, string fellowshipDegree, string fellowshipIssueSide, Nullable<System.DateTime> lastUpdated)
		{
            _entityData = new HR_EmployeelFellowshipEntityData();
            // Only _entityData is filled below and the snapshot keeps its defaults, so until
            // AcceptChanges runs, HasDataChanged is true for any non-default argument; e.g. an id
            // of 7 lists EmployeelFellowshipId in ChangedProperties.
            _originalData = new HR_EmployeelFellowshipEntityData();
			// Fields are written directly, so no change notices are raised and _entityState is not
			// touched.
			_entityData.EmployeelFellowshipId = employeelFellowshipId;
			_entityData.arFellowshipName = arFellowshipName;
			_entityData.CompanyId = companyId;
			_entityData.Created = created;
			_entityData.EmployeeId = employeeId;
			_entityData.enFellowshipName = enFellowshipName;
			_entityData.FellowshipAcquiredDate = fellowshipAcquiredDate;
			_entityData.FellowshipCity = fellowshipCity;
			_entityData.FellowshipCountry = fellowshipCountry;
			_entityData.FellowshipDegree = fellowshipDegree;
			_entityData.FellowshipIssueSide = fellowshipIssueSide;
			_entityData.LastUpdated = lastUpdated;
		}

        /// <summary>
        /// Create a new instance of the HR_EmployeelFellowship class.
        /// </summary>
		public static HR_EmployeelFellowship CreateHR_EmployeelFellowship(int employeelFellowshipId, string arFellowshipName, Nullable<int> companyId, Nullable<System.DateTime> created, string employeeId, string enFellowshipName, Nullable<System.DateTime> fellowshipAcquiredDate, string fellowshipCity, string fellowshipCountry, string fellowshipDegree, string fellowshipIssueSide, Nullable<System.DateTime> lastUpdated)
		{
			// Gives the same result as the filled constructor: values go straight into _entityData
			// with no notices, and the snapshot stays at defaults.
			HR_EmployeelFellowship hR_EmployeelFellowship = new HR_EmployeelFellowship();
			hR_EmployeelFellowship._entityData.EmployeelFellowshipId = employeelFellowshipId;
			hR_EmployeelFellowship._entityData.arFellowshipName = arFellowshipName;
			hR_EmployeelFellowship._entityData.CompanyId = companyId;
			hR_EmployeelFellowship._entityData.Created = created;
			hR_EmployeelFellowship._entityData.EmployeeId = employeeId;
			hR_EmployeelFellowship._entityData.enFellowshipName = enFellowshipName;
			hR_EmployeelFellowship._entityData.FellowshipAcquiredDate = fellowshipAcquiredDate;
			hR_EmployeelFellowship._entityData.FellowshipCity = fellowshipCity;
			hR_EmployeelFellowship._entityData.FellowshipCountry = fellowshipCountry;
			hR_EmployeelFellowship._entityData.FellowshipDegree = fellowshipDegree;
			hR_EmployeelFellowship._entityData.FellowshipIssueSide = fellowshipIssueSide;
			hR_EmployeelFellowship._entityData.LastUpdated = lastUpdated;
			return hR_EmployeelFellowship;
		}

		#endregion Constructors
		/// <summary>
		/// Gets or sets EmployeelFellowshipId
		/// </summary>
		public int EmployeelFellowshipId
		{
			get
			{
				return _entityData.EmployeelFellowshipId;
			}	
			set
			{
				// Assigning the value already stored does nothing: no notices and no state change.
				if (_entityData.EmployeelFellowshipId != value)
				{
					// The changing notice is raised while the old value is still stored; the
					// changed notice, carrying the property name, follows the write.
					SendPropertyChanging();
					_entityData.EmployeelFellowshipId = value;
					SendPropertyChanged("EmployeelFellowshipId");
					// Only Unchanged moves to Modified; any other state is kept as it is.
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
				}
			}
		}

		/// <summary>
		/// Gets or sets arFellowshipName
        /// Maximum size is 50.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
		public string arFellowshipName
		{
			// The validator attribute allows 0 to 50 characters inclusive, but this setter does
			// not check length and stores any string, including null.
			get
			{
				return _entityData.arFellowshipName;
			}	
			set
			{
				// String != compares by value and is case-sensitive, so "Abc" to "abc" is a
				// change, and so is null to the empty string.
				if (_entityData.arFellowshipName != value)
				{
					SendPropertyChanging();
					_entityData.arFellowshipName = value;
					SendPropertyChanged("arFellowshipName");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
				}
			}
		}

		/// <summary>
		/// Gets or sets CompanyId
		/// </summary>
		public Nullable<int> CompanyId
		{
			get
			{
				return _entityData.CompanyId;
			}	
			set
			{
				// Lifted Nullable<int> comparison: null to null and 5 to 5 are equal, while null
				// to 5 differs.
				Nullable<int> oldVal = _entityData.CompanyId;
				Nullable<int> newVal = value;

				if (oldVal != newVal)
				{
					SendPropertyChanging();
					// Once the id changes, the cached Company may belong to another key, so it is
					// cleared before the changed notice. The Company and HR_Employee setters rely
					// on this and store their object again afterwards.
					_entityData.CompanyId = value;
					// remove non pk navigator property											
					if (_entityData.Company != null)
						_entityData.Company = null;
						
					SendPropertyChanged("CompanyId");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
				}
			}
		}

		/// <summary>
		/// Gets or sets Created
		/// </summary>
		public Nullable<System.DateTime> Created
		{
			get
			{
				return _entityData.Created;
			}	
			set
			{
				Nullable<System.DateTime> oldVal = _entityData.Created;
				Nullable<System.DateTime> newVal = value;

				// Counts as a change when exactly one side is null or both hold different dates.
				// Null to null and a date to the same date are no-ops. DateTime equality compares
				// ticks only, so the same ticks with a different DateTimeKind is not a change.
				if ((((oldVal == null) != (newVal == null)) || ((oldVal != null) && (oldVal != newVal))))
				{
					SendPropertyChanging();
					_entityData.Created = value;
					SendPropertyChanged("Created");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
				}
			}
		}

		/// <summary>
		/// Gets or sets EmployeeId
        /// Maximum size is 50.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
		public string EmployeeId
		{
			get
			{
				return _entityData.EmployeeId;
			}	
			set
			{
				if (_entityData.EmployeeId != value)
				{
					SendPropertyChanging();
					// A new employee id clears the cached HR_Employee reference, which may hold
					// the old key; CompanyId and the Company reference are left alone.
					_entityData.EmployeeId = value;
					// remove non pk navigator property											
					if (_entityData.HR_Employee != null)
						_entityData.HR_Employee = null;
						
					SendPropertyChanged("EmployeeId");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
				}
			}
		}

		/// <summary>
		/// Gets or sets enFellowshipName
        /// Maximum size is 50.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
		public string enFellowshipName
		{
			get
			{
				return _entityData.enFellowshipName;
			}	
			set
			{
				// Same value test and 50-character attribute as arFellowshipName; changes here
				// show up under enFellowshipName in ChangedProperties.
				if (_entityData.enFellowshipName != value)
				{
					SendPropertyChanging();
					_entityData.enFellowshipName = value;
					SendPropertyChanged("enFellowshipName");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
				}
			}
		}

		/// <summary>
		/// Gets or sets FellowshipAcquiredDate
		/// </summary>
		public Nullable<System.DateTime> FellowshipAcquiredDate
		{
			get
			{
				return _entityData.FellowshipAcquiredDate;
			}	
			set
			{
				Nullable<System.DateTime> oldVal = _entityData.FellowshipAcquiredDate;
				Nullable<System.DateTime> newVal = value;

				// Same null-aware test as Created, so clearing a stored date to null counts as a
				// change and marks the state Modified.
				if ((((oldVal == null) != (newVal == null)) || ((oldVal != null) && (oldVal != newVal))))
				{
					SendPropertyChanging();
					_entityData.FellowshipAcquiredDate = value;
					SendPropertyChanged("FellowshipAcquiredDate");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
				}
			}
		}

		/// <summary>
		/// Gets or sets FellowshipCity
        /// Maximum size is 50.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
		public string FellowshipCity
		{
			get
			{
				return _entityData.FellowshipCity;
			}	
			set
			{
				// Setting a value that differs only in case or spacing still counts as a change.
				if (_entityData.FellowshipCity != value)
				{
					SendPropertyChanging();
					_entityData.FellowshipCity = value;
					SendPropertyChanged("FellowshipCity");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
				}
			}
		}

		/// <summary>
		/// Gets or sets FellowshipCountry
        /// Maximum size is 50.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
		public string FellowshipCountry
		{
			get
			{
				return _entityData.FellowshipCountry;
			}	
			set
			{
				// Setting null where text was stored is a change, and it also drops the
				// FellowshipCountry tag from ToString output.
				if (_entityData.FellowshipCountry != value)
				{
					SendPropertyChanging();
					_entityData.FellowshipCountry = value;
					SendPropertyChanged("FellowshipCountry");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
				}
			}
		}

		/// <summary>
		/// Gets or sets FellowshipDegree
        /// Maximum size is 50.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
		public string FellowshipDegree
		{
			get
			{
				return _entityData.FellowshipDegree;
			}	
			set
			{
				if (_entityData.FellowshipDegree != value)
				{
					SendPropertyChanging();
					_entityData.FellowshipDegree = value;
					SendPropertyChanged("FellowshipDegree");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
				}
			}
		}

		/// <summary>
		/// Gets or sets FellowshipIssueSide
        /// Maximum size is 50.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
		public string FellowshipIssueSide
		{
			get
			{
				return _entityData.FellowshipIssueSide;
			}	
			set
			{
				if (_entityData.FellowshipIssueSide != value)
				{
					SendPropertyChanging();
					_entityData.FellowshipIssueSide = value;
					SendPropertyChanged("FellowshipIssueSide");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
				}
			}
		}

		/// <summary>
		/// Gets or sets LastUpdated
		/// </summary>
		public Nullable<System.DateTime> LastUpdated
		{
			get
			{
				return _entityData.LastUpdated;
			}	
			set
			{
				Nullable<System.DateTime> oldVal = _entityData.LastUpdated;
				Nullable<System.DateTime> newVal = value;

				// Nothing in this class fills Created or LastUpdated automatically; they change
				// only through their setters, the constructors or CancelChanges.
				if ((((oldVal == null) != (newVal == null)) || ((oldVal != null) && (oldVal != newVal))))
				{
					SendPropertyChanging();
					_entityData.LastUpdated = value;
					SendPropertyChanged("LastUpdated");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
				}
			}
		}

		/// <summary>
		/// Related company held in _entityData. HasDataChanged, ChangedProperties and Equals do not
		/// compare it. Assigning an object also copies its CompanyId into the key. Assigning null
		/// clears only the reference and leaves CompanyId as it was.
		/// </summary>
		public Company Company
		{
			get
			{
				return _entityData.Company;
			}
			set
			{
				if (_entityData.Company != value)
				{
					// This setter never changes _entityState itself; the state moves to Modified
					// only through the CompanyId setter when the id differs.
					SendPropertyChanging();
					_entityData.Company = value;	
					SendPropertyChanged("Company");
					// The CompanyId setter clears _entityData.Company whenever the id differs, so
					// the object must be stored again afterwards. Example: CompanyId is 3 and a
					// Company with id 5 is assigned. The reference is set, CompanyId becomes 5 and
					// clears it, then the following assignment restores it.
					if (value != null)
					{			
					this.CompanyId = value.CompanyId;
					// Without this reassignment, assigning a company with a different id would
					// leave Company null.
					_entityData.Company = value;
					}				
				}
			}
		}

		/// <summary>
		/// Related employee; assigning an object copies both its EmployeeId and its CompanyId into
		/// this record's keys, while assigning null clears only the reference.
		/// </summary>
		public HR_Employee HR_Employee
		{
			get
			{
				return _entityData.HR_Employee;
			}
			set
			{
				if (_entityData.HR_Employee != value)
				{
					SendPropertyChanging();
					_entityData.HR_Employee = value;	
					SendPropertyChanged("HR_Employee");
					if (value != null)
					{			
					// Setting EmployeeId clears HR_Employee if the id differs, and setting
					// CompanyId clears Company if the company differs. So an employee from another
					// company leaves Company null. The employee object is then stored again.
					this.EmployeeId = value.EmployeeId;
					this.CompanyId = value.CompanyId;
					_entityData.HR_Employee = value;
					}				
				}
			}
		}

        /// <summary>
        /// Returns the snapshot object itself, not a copy, so changes made through it shift the
        /// baseline that HasDataChanged and ChangedProperties compare against.
        /// </summary>
        public HR_EmployeelFellowshipEntityData OriginalData
        {
            get
            {
                return this._originalData;
            }
        }

        /// <summary>
        /// Creates a copy of the entity object.
        /// </summary>
        public HR_EmployeelFellowship Copy()
        {
            // The default constructor's empty value objects are replaced right away by copies of
            // this instance's current and snapshot values.
            HR_EmployeelFellowship copy = new HR_EmployeelFellowship();
            // EntityData.Copy duplicates the scalar fields but shares the Company and HR_Employee
            // objects, so the copy and this instance point to the same related objects.
            copy._entityData = this._entityData.Copy();
            copy._originalData = this._originalData.Copy();
            // _entityState, _suspendEntityEvents and _tag are carried over unchanged, so a
            // Modified instance copies as Modified.
            copy._entityState = this._entityState;
            copy._suspendEntityEvents = this._suspendEntityEvents;
            copy._tag = this._tag;
            return copy;
        }

        #region ICloneable Members
        /// <summary>
        /// Creates a copy of the entity object.
        /// </summary>
        public object Clone()
        {
            // Returns the same result as Copy, typed as object for ICloneable.
            return this.Copy();
        }
        #endregion

        /// <summary>
        /// Commit all changes made to the entity.
        /// <remarks>The current state of the entity object becomes the original one.</remarks> 
        /// </summary>
        public override void AcceptChanges()
        {
            // A copy is taken rather than the reference, so later edits to _entityData do not also
            // move the baseline. Afterwards HasDataChanged is false and ChangedProperties is
            // empty.
            _originalData = _entityData.Copy();
            this._entityState = EntityState.Unchanged;
        }

        /// <summary>
        /// Cancels the current changes that were made to the entity.
        /// <remarks>The current state of the entity object becomes the original one.</remarks>
        /// </summary>
        public override void CancelChanges()
        {
            // Overwrites the current values with a copy of the snapshot, so the snapshot stays
            // separate for later edits. Company and HR_Employee also revert to the snapshot's
            // references, and no property notices are raised.
            _entityData = _originalData.Copy();
            // The state becomes Unchanged whatever it was before, the same as after AcceptChanges.
            this._entityState = EntityState.Unchanged;
        }

        /// <summary>
        /// Returns true if any properties has changed.
        /// </summary>
        public override bool HasDataChanged()
        {
            // Compares values rather than reading _entityState, so setting a field and then
            // setting it back yields false while the state stays Modified. Only the twelve scalar
            // fields are compared; replacing Company or HR_Employee with another object is not
            // reported.
            bool dataChanged = false;

            // Once one comparison is true, the || short-circuits and later fields are not
            // compared.
            dataChanged = dataChanged || this._entityData.EmployeelFellowshipId != this._originalData.EmployeelFellowshipId;
            dataChanged = dataChanged || this._entityData.arFellowshipName != this._originalData.arFellowshipName;
            dataChanged = dataChanged || this._entityData.CompanyId != this._originalData.CompanyId;
            dataChanged = dataChanged || this._entityData.Created != this._originalData.Created;
            dataChanged = dataChanged || this._entityData.EmployeeId != this._originalData.EmployeeId;
            dataChanged = dataChanged || this._entityData.enFellowshipName != this._originalData.enFellowshipName;
            dataChanged = dataChanged || this._entityData.FellowshipAcquiredDate != this._originalData.FellowshipAcquiredDate;
            dataChanged = dataChanged || this._entityData.FellowshipCity != this._originalData.FellowshipCity;
            dataChanged = dataChanged || this._entityData.FellowshipCountry != this._originalData.FellowshipCountry;
            dataChanged = dataChanged || this._entityData.FellowshipDegree != this._originalData.FellowshipDegree;
            dataChanged = dataChanged || this._entityData.FellowshipIssueSide != this._originalData.FellowshipIssueSide;
            dataChanged = dataChanged || this._entityData.LastUpdated != this._originalData.LastUpdated;

            return dataChanged;
        }

        /// <summary>
        /// Returns a collection of the name of the properties that has changed.
        /// </summary>
        public override Collection<string> ChangedProperties()
        {
            // Collects the name of each scalar field whose current value differs from the
            // snapshot, in declaration order. E.g. after editing FellowshipCity and LastUpdated it
            // returns those two names in that order. When nothing differs it returns an empty
            // collection, not null.
            Collection<string> changedProps = new Collection<string>();

			if (this._entityData.EmployeelFellowshipId != this._originalData.EmployeelFellowshipId)
            {
                changedProps.Add("EmployeelFellowshipId");
            }
			if (this._entityData.arFellowshipName != this._originalData.arFellowshipName)
            {
                changedProps.Add("arFellowshipName");
            }
			if (this._entityData.CompanyId != this._originalData.CompanyId)
            {
                changedProps.Add("CompanyId");
            }
			if (this._entityData.Created != this._originalData.Created)
            {
                changedProps.Add("Created");
            }
			if (this._entityData.EmployeeId != this._originalData.EmployeeId)
            {
                changedProps.Add("EmployeeId");
            }
			if (this._entityData.enFellowshipName != this._originalData.enFellowshipName)
            {
                changedProps.Add("enFellowshipName");
            }
			if (this._entityData.FellowshipAcquiredDate != this._originalData.FellowshipAcquiredDate)
            {
                changedProps.Add("FellowshipAcquiredDate");
            }
			if (this._entityData.FellowshipCity != this._originalData.FellowshipCity)
            {
                changedProps.Add("FellowshipCity");
            }
			if (this._entityData.FellowshipCountry != this._originalData.FellowshipCountry)
            {
                changedProps.Add("FellowshipCountry");
            }
			if (this._entityData.FellowshipDegree != this._originalData.FellowshipDegree)
            {
                changedProps.Add("FellowshipDegree");
            }
			if (this._entityData.FellowshipIssueSide != this._originalData.FellowshipIssueSide)
            {
                changedProps.Add("FellowshipIssueSide");
            }
			if (this._entityData.LastUpdated != this._originalData.LastUpdated)
            {
                changedProps.Add("LastUpdated");
            }

            return changedProps; 
        }

        /// <summary>
        /// Compares the values of two HR_EmployeelFellowship objects and return true if they're equal.
        /// </summary>
        public bool Equals(HR_EmployeelFellowship obj)
        {
            // Compares the twelve public values in turn and returns false at the first difference,
            // ignoring state, snapshots and related objects. obj must not be null, as its first
            // property read would throw NullReferenceException.
            if (obj.EmployeelFellowshipId != this.EmployeelFellowshipId)
            {
                return false;
            }
            if (obj.arFellowshipName != this.arFellowshipName)
            {
                return false;
            }
            if (obj.CompanyId != this.CompanyId)
            {
                return false;
            }
            if (obj.Created != this.Created)
            {
                return false;
            }
            if (obj.EmployeeId != this.EmployeeId)
            {
                return false;
            }
            if (obj.enFellowshipName != this.enFellowshipName)
            {
                return false;
            }
            if (obj.FellowshipAcquiredDate != this.FellowshipAcquiredDate)
            {
                return false;
            }
            if (obj.FellowshipCity != this.FellowshipCity)
            {
                return false;
            }
            if (obj.FellowshipCountry != this.FellowshipCountry)
            {
                return false;
            }
            if (obj.FellowshipDegree != this.FellowshipDegree)
            {
                return false;
            }
            if (obj.FellowshipIssueSide != this.FellowshipIssueSide)
            {
                return false;
            }
            if (obj.LastUpdated != this.LastUpdated)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Compares the values of the original data and return true if they're equal.
        /// </summary>
        public bool EqualOriginal(HR_EmployeelFellowship obj)
        {
            // Compares obj's current values with this instance's snapshot, not its current values.
            // Passing the instance itself returns true exactly when HasDataChanged is false.
            if (obj.EmployeelFellowshipId != this._originalData.EmployeelFellowshipId)
            {
                return false;
            }
            if (obj.arFellowshipName != this._originalData.arFellowshipName)
            {
                return false;
            }
            if (obj.CompanyId != this._originalData.CompanyId)
            {
                return false;
            }
            if (obj.Created != this._originalData.Created)
            {
                return false;
            }
            if (obj.EmployeeId != this._originalData.EmployeeId)
            {
                return false;
            }
            if (obj.enFellowshipName != this._originalData.enFellowshipName)
            {
                return false;
            }
            if (obj.FellowshipAcquiredDate != this._originalData.FellowshipAcquiredDate)
            {
                return false;
            }
            if (obj.FellowshipCity != this._originalData.FellowshipCity)
            {
                return false;
            }
            if (obj.FellowshipCountry != this._originalData.FellowshipCountry)
            {
                return false;
            }
            if (obj.FellowshipDegree != this._originalData.FellowshipDegree)
            {
                return false;
            }
            if (obj.FellowshipIssueSide != this._originalData.FellowshipIssueSide)
            {
                return false;
            }
            if (obj.LastUpdated != this._originalData.LastUpdated)
            {
                return false;
            }
            return true;
        }

        public override string ToString()
        {
            // Output comes from the nested class and describes the current values only, not the
            // snapshot or the state.
            return this._entityData.ToString();
        }

		#region HR_EmployeelFellowshipEntityData class

		/// <summary>
		/// Value holder behind both _entityData and _originalData. Its fields are public and
		/// unchecked, so writing them directly skips notices, state changes and key syncing.
		/// </summary>
		public class HR_EmployeelFellowshipEntityData : System.ICloneable
		{
			#region Private Members
			public int EmployeelFellowshipId;
			public string arFellowshipName;
			public Nullable<int> CompanyId;
			public Nullable<System.DateTime> Created;
			public string EmployeeId;
			public string enFellowshipName;
			public Nullable<System.DateTime> FellowshipAcquiredDate;
			public string FellowshipCity;
			public string FellowshipCountry;
			public string FellowshipDegree;
			public string FellowshipIssueSide;
			public Nullable<System.DateTime> LastUpdated;

			/// <summary>
			/// Related objects live here so that Copy, AcceptChanges and CancelChanges carry them
			/// along with the keys.
			/// </summary>
			private Company _company;
			private HR_Employee _hR_Employee;

			#endregion Private Members

			#region Public Properties
			/// <summary>
			/// Plain accessors with no checks; the outer class's key setters clear these when a key
			/// changes.
			/// </summary>
			public Company Company
			{
				get { return _company; }
				set { _company = value; }
			}

			public HR_Employee HR_Employee
			{
				get { return _hR_Employee; }
				set { _hR_Employee = value; }
			}

			#endregion Public Properties

            /// <summary>
            /// Creates a copy of the class.
            /// </summary>
            public HR_EmployeelFellowshipEntityData Copy()
            {
                // Field-by-field copy: value types and strings give independent values because
                // strings are immutable, while Company and HR_Employee stay shared references.
                HR_EmployeelFellowshipEntityData copy = new HR_EmployeelFellowshipEntityData();

                copy.EmployeelFellowshipId = this.EmployeelFellowshipId;
                copy.arFellowshipName = this.arFellowshipName;
                copy.CompanyId = this.CompanyId;
                copy.Created = this.Created;
                copy.EmployeeId = this.EmployeeId;
                copy.enFellowshipName = this.enFellowshipName;
                copy.FellowshipAcquiredDate = this.FellowshipAcquiredDate;
                copy.FellowshipCity = this.FellowshipCity;
                copy.FellowshipCountry = this.FellowshipCountry;
                copy.FellowshipDegree = this.FellowshipDegree;
                copy.FellowshipIssueSide = this.FellowshipIssueSide;
                copy.LastUpdated = this.LastUpdated;
                copy.Company = this.Company;
                copy.HR_Employee = this.HR_Employee;
                return copy;
            }

            #region ICloneable Members
            /// <summary>
            /// Creates a copy of the entity.
            /// </summary>
            public object Clone()
            {
                // Returns the same result as Copy, typed as object for ICloneable.
                return this.Copy();
            }
            #endregion

            public override string ToString()
            {
                StringBuilder sb = new StringBuilder();

                // Each field becomes one tag followed by Environment.NewLine, so the text ends
                // with a newline; the id tag is always written.
                sb.AppendFormat("<EmployeelFellowshipId>{0}</EmployeelFellowshipId>{1}", EmployeelFellowshipId.ToString(), Environment.NewLine);
                // String fields are skipped entirely when null, so their tags may be missing.
                if (arFellowshipName != null)
                    sb.AppendFormat("<arFellowshipName>{0}</arFellowshipName>{1}", arFellowshipName.ToString(), Environment.NewLine);
                // Nullable ids and dates are always written; with no value, Nullable.ToString
                // gives an empty string, e.g. <CompanyId></CompanyId>.
                sb.AppendFormat("<CompanyId>{0}</CompanyId>{1}", CompanyId.ToString(), Environment.NewLine);
                sb.AppendFormat("<Created>{0}</Created>{1}", Created.ToString(), Environment.NewLine);
                if (EmployeeId != null)
                    sb.AppendFormat("<EmployeeId>{0}</EmployeeId>{1}", EmployeeId.ToString(), Environment.NewLine);
                if (enFellowshipName != null)
                    sb.AppendFormat("<enFellowshipName>{0}</enFellowshipName>{1}", enFellowshipName.ToString(), Environment.NewLine);
                sb.AppendFormat("<FellowshipAcquiredDate>{0}</FellowshipAcquiredDate>{1}", FellowshipAcquiredDate.ToString(), Environment.NewLine);
                if (FellowshipCity != null)
                    sb.AppendFormat("<FellowshipCity>{0}</FellowshipCity>{1}", FellowshipCity.ToString(), Environment.NewLine);
                if (FellowshipCountry != null)
                    sb.AppendFormat("<FellowshipCountry>{0}</FellowshipCountry>{1}", FellowshipCountry.ToString(), Environment.NewLine);
                if (FellowshipDegree != null)
                    sb.AppendFormat("<FellowshipDegree>{0}</FellowshipDegree>{1}", FellowshipDegree.ToString(), Environment.NewLine);
                if (FellowshipIssueSide != null)
                    sb.AppendFormat("<FellowshipIssueSide>{0}</FellowshipIssueSide>{1}", FellowshipIssueSide.ToString(), Environment.NewLine);
                // Dates are formatted with DateTime.ToString under the current culture, so the
                // text varies between machines.
                sb.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", LastUpdated.ToString(), Environment.NewLine);
                return sb.ToString();
            }
        }
        #endregion HR_EmployeelFellowshipEntityData class
    }
}
