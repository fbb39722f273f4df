/*
 * Holds one employee education record as a change-tracked entity, with current values in one data
 * object and the last accepted values in a second snapshot object. Each property setter writes to
 * the current data only when the value differs. It calls the changing and changed notifications
 * around the write and moves the entity from Unchanged to Changed. AcceptChanges copies current
 * values into the snapshot and CancelChanges copies the snapshot back, while HasDataChanged,
 * ChangedProperties and EqualOriginal compare the two field by field. Setting a related Company,
 * degree or employee object copies its key into the matching id property, and changing an id drops
 * the cached related object.
 */
namespace Quamelor.Entities
{
    using System;
	using System.Collections.ObjectModel;
	using System.Text;
    using Dawliasoft.Sculpture.DAAB.Entities;
	using Microsoft.Practices.EnterpriseLibrary.Validation;
	using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    /// <summary>
    /// Defines the HR_EmployeeEducation class.
    /// </summary>
    public class HR_EmployeeEducation : EntityBase, ICloneable
    {
        /// <summary>
        /// Live values read and written by every property; CancelChanges and Copy replace the whole
        /// object rather than editing its fields.
        /// </summary>
        private HR_EmployeeEducationEntityData _entityData;
        /// <summary>
        /// Snapshot of the last accepted values that the change checks compare against; this class
        /// only replaces it, through AcceptChanges and Copy, and never edits its fields one by one.
        /// </summary>
        private HR_EmployeeEducationEntityData _originalData;

		/// <summary>
		/// Initializes the HR_EmployeeEducation class.
		/// </summary>
        public HR_EmployeeEducation() : base()
        {
			// Both data objects start with the same default fields and no related objects, so a
			// new entity reports no data change until a property is set.
			_entityData = new HR_EmployeeEducationEntityData();
			_originalData = new HR_EmployeeEducationEntityData();
        }

		/// <summary>
		/// Initializes the HR_EmployeeEducation class.
		/// </summary>
		/// <param name="employeeEducationId">EmployeeEducationId</param> 
		/// <param name="companyId">CompanyId</param> 
		/// <param name="created">Created</param> 
		/// <param name="degree">Degree</param> 
		/// <param name="degreeIssueSide">DegreeIssueSide</param> 
		/// <param name="educationCity">EducationCity</param> 
		/// <param name="educationCountry">EducationCountry</param> 
		/// <param name="educationDegreeId">EducationDegreeId</param> 
		/// <param name="employeeId">EmployeeId</param> 
		/// <param name="evaluation">Evaluation</param> 
		/// <param name="graduationDate">GraduationDate</param> 
		/// <param name="lastUpdated">LastUpdated</param> 
        public HR_EmployeeEducation(int employeeEducationId, System.Nullable<int> companyId, System.Nullable<System.DateTime> created, string degree, string degreeIssueSide, string educationCity, string educationCountry, System.Nullable<int> educationDegreeId, string employeeId, string evaluation, System.Nullable<System.DateTime> graduationDate, System.Nullable<System.DateTime> lastUpdated) : base()
        {
			// Only the current data is filled from the arguments and the snapshot keeps its
			// defaults. For example, employeeEducationId 7 against the snapshot's 0 makes
			// HasDataChanged return true right after construction, until AcceptChanges is called.
			_entityData = new HR_EmployeeEducationEntityData();
			_originalData = new HR_EmployeeEducationEntityData();
            // Fields are written straight into the data object rather than through the properties,
            // so no notifications are sent and the entity state is not touched here.
            _entityData.EmployeeEducationId = employeeEducationId;
            _entityData.CompanyId = companyId;
            _entityData.Created = created;
            _entityData.Degree = degree;
            _entityData.DegreeIssueSide = degreeIssueSide;
            _entityData.EducationCity = educationCity;
            _entityData.EducationCountry = educationCountry;
            _entityData.EducationDegreeId = educationDegreeId;
            _entityData.EmployeeId = employeeId;
            _entityData.Evaluation = evaluation;
            _entityData.GraduationDate = graduationDate;
            _entityData.LastUpdated = lastUpdated;
        }

		/// <summary>
		/// Creates an instance of HR_EmployeeEducation and pushes default values to dependant properties using data that has been passed in.
		/// </summary>
		/// <param name="employeeEducationId">EmployeeEducationId</param> 
		/// <param name="companyId">CompanyId</param> 
		/// <param name="created">Created</param> 
		/// <param name="degree">Degree</param> 
		/// <param name="degreeIssueSide">DegreeIssueSide</param> 
		/// <param name="educationCity">EducationCity</param> 
		/// <param name="educationCountry">EducationCountry</param> 
		/// <param name="educationDegreeId">EducationDegreeId</param> 
		/// <param name="employeeId">EmployeeId</param> 
		/// <param name="evaluation">Evaluation</param> 
		/// <param name="graduationDate">GraduationDate</param> 
		/// <param name="lastUpdated">LastUpdated</param> 
        /// <returns>HR_EmployeeEducation</returns>
        public static HR_EmployeeEducation CreateHR_EmployeeEducation(int employeeEducationId, System.Nullable<int> companyId, System.Nullable<System.DateTime> created, string degree, string degreeIssueSide, string educationCity, string educationCountry, System.Nullable<int> educationDegreeId, string employeeId, string evaluation, System.Nullable<System.DateTime> graduationDate, System.Nullable<System.DateTime> lastUpdated) {
            // Forwards every argument unchanged to the full constructor and sets nothing else, so
            // the result carries the same empty snapshot.
            return new HR_EmployeeEducation(employeeEducationId, companyId, created, degree, degreeIssueSide, educationCity, educationCountry, educationDegreeId, employeeId, evaluation, graduationDate, lastUpdated);
        }


		/// <summary>
		/// Gets or sets the EmployeeEducationId property value.
		/// </summary>
        public int EmployeeEducationId
        {
            get
            {
                return _entityData.EmployeeEducationId;
            }
            set
            {
                // The notifications, the write and the state change all happen only when the value
                // differs, so assigning the id it already has does nothing.
                if ((_entityData.EmployeeEducationId != value))
                {
                    // The changing call comes before the field is overwritten and the changed call
                    // after it, with the property name, so the two always bracket the actual
                    // write.
                    SendPropertyChanging();
                    _entityData.EmployeeEducationId = value;
                    SendPropertyChanged("EmployeeEducationId");
                    // Only Unchanged moves to Changed; an entity in any other state keeps that
                    // state when a property is set.
                    if (_entityState == EntityState.Unchanged)
                    {   
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }

		/// <summary>
		/// Gets or sets the CompanyId property value.
		/// </summary>
        public System.Nullable<int> CompanyId
        {
            get
            {
                return _entityData.CompanyId;
            }
            set
            {
                // Nullable ints count as different when their fallback values differ or when
                // exactly one is null. For example, null against 0 gives 0 and 0 from
                // GetValueOrDefault, but HasValue is false against true, so it is a change.
                if (((_entityData.CompanyId.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (_entityData.CompanyId.HasValue != value.HasValue)))
                {
                    SendPropertyChanging();
                    _entityData.CompanyId = value;
                    // A new id may no longer match the cached company, so the reference is
                    // dropped. The Company setter relies on this and stores the object again after
                    // it has set the id.
                    if (_entityData.Company != null)
                    {
                        _entityData.Company = null;
                    }
                    SendPropertyChanged("CompanyId");
                    if (_entityState == EntityState.Unchanged)
                    {   
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }

		/// <summary>
		/// Gets or sets the Created property value.
		/// </summary>
        public System.Nullable<System.DateTime> Created
        {
            get
            {
                return _entityData.Created;
            }
            set
            {
                // Nullable dates differ when exactly one is null, or when both hold values that
                // are not equal; two nulls compare equal. The value test runs only when the stored
                // date has a value, and with the first test passing that means both do.
                if ((_entityData.Created.HasValue != value.HasValue) 
                            || ((_entityData.Created.HasValue && (_entityData.Created.GetValueOrDefault() != value.GetValueOrDefault()))))
                {
                    SendPropertyChanging();
                    _entityData.Created = value;
                    SendPropertyChanged("Created");
                    if (_entityState == EntityState.Unchanged)
                    {   
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }

		/// <summary>
		/// Gets or sets the Degree property value.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
        public string Degree
        {
            get
            {
                return _entityData.Degree;
            }
            // The 50-character limit in the attribute is applied when the validation library
            // checks this object, not here, so the setter stores a longer string as given.
            set
            {
                // String != compares by value and is case-sensitive, and null differs from the
                // empty string, so changing null to "" counts as a change.
                if ((_entityData.Degree != value))
                {
                    SendPropertyChanging();
                    _entityData.Degree = value;
                    SendPropertyChanged("Degree");
                    if (_entityState == EntityState.Unchanged)
                    {   
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }

		/// <summary>
		/// Gets or sets the DegreeIssueSide property value.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
        public string DegreeIssueSide
        {
            get
            {
                return _entityData.DegreeIssueSide;
            }
            set
            {
                // Same rule as Degree: a value comparison, notifications around the write, then
                // Unchanged becomes Changed.
                if ((_entityData.DegreeIssueSide != value))
                {
                    SendPropertyChanging();
                    _entityData.DegreeIssueSide = value;
                    SendPropertyChanged("DegreeIssueSide");
                    if (_entityState == EntityState.Unchanged)
                    {   
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }

		/// <summary>
		/// Gets or sets the EducationCity property value.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
        public string EducationCity
        {
            get
            {
                return _entityData.EducationCity;
            }
            set
            {
                // An assignment that only changes letter case still counts as a change, because
                // the comparison is case-sensitive.
                if ((_entityData.EducationCity != value))
                {
                    SendPropertyChanging();
                    _entityData.EducationCity = value;
                    SendPropertyChanged("EducationCity");
                    if (_entityState == EntityState.Unchanged)
                    {   
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }

		/// <summary>
		/// Gets or sets the EducationCountry property value.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
        public string EducationCountry
        {
            get
            {
                return _entityData.EducationCountry;
            }
            set
            {
                // Setting the value it already holds leaves both the notifications and the entity
                // state untouched.
                if ((_entityData.EducationCountry != value))
                {
                    SendPropertyChanging();
                    _entityData.EducationCountry = value;
                    SendPropertyChanged("EducationCountry");
                    if (_entityState == EntityState.Unchanged)
                    {   
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }

		/// <summary>
		/// Gets or sets the EducationDegreeId property value.
		/// </summary>
        public System.Nullable<int> EducationDegreeId
        {
            get
            {
                return _entityData.EducationDegreeId;
            }
            set
            {
                // Same null-aware comparison as CompanyId. For example, a stored 3 against a new
                // null gives 3 against 0 from GetValueOrDefault, so it is a change.
                if (((_entityData.EducationDegreeId.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (_entityData.EducationDegreeId.HasValue != value.HasValue)))
                {
                    SendPropertyChanging();
                    _entityData.EducationDegreeId = value;
                    // The cached degree object is cleared because its key may no longer match the
                    // new id. The HR_EducationDegree setter puts the object back after assigning
                    // the id.
                    if (_entityData.HR_EducationDegree != null)
                    {
                        _entityData.HR_EducationDegree = null;
                    }
                    SendPropertyChanged("EducationDegreeId");
                    if (_entityState == EntityState.Unchanged)
                    {   
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }

		/// <summary>
		/// Gets or sets the EmployeeId property value.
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
                // Only EmployeeId clears the cached employee object. A change to CompanyId alone
                // leaves that object in place, even when its company differs.
                if ((_entityData.EmployeeId != value))
                {
                    SendPropertyChanging();
                    _entityData.EmployeeId = value;
                    // The HR_Employee setter depends on this clearing and stores the employee
                    // again after setting this key.
                    if (_entityData.HR_Employee != null)
                    {
                        _entityData.HR_Employee = null;
                    }
                    SendPropertyChanged("EmployeeId");
                    if (_entityState == EntityState.Unchanged)
                    {   
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }

		/// <summary>
		/// Gets or sets the Evaluation property value.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
        public string Evaluation
        {
            get
            {
                return _entityData.Evaluation;
            }
            set
            {
                if ((_entityData.Evaluation != value))
                {
                    SendPropertyChanging();
                    _entityData.Evaluation = value;
                    SendPropertyChanged("Evaluation");
                    if (_entityState == EntityState.Unchanged)
                    {   
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }

		/// <summary>
		/// Gets or sets the GraduationDate property value.
		/// </summary>
        public System.Nullable<System.DateTime> GraduationDate
        {
            get
            {
                return _entityData.GraduationDate;
            }
            set
            {
                // A stored date against a new null differs in HasValue, so it is a change, while
                // null against null is skipped before any value is compared.
                if ((_entityData.GraduationDate.HasValue != value.HasValue) 
                            || ((_entityData.GraduationDate.HasValue && (_entityData.GraduationDate.GetValueOrDefault() != value.GetValueOrDefault()))))
                {
                    SendPropertyChanging();
                    _entityData.GraduationDate = value;
                    SendPropertyChanged("GraduationDate");
                    if (_entityState == EntityState.Unchanged)
                    {   
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }

		/// <summary>
		/// Gets or sets the LastUpdated property value.
		/// </summary>
        public System.Nullable<System.DateTime> LastUpdated
        {
            get
            {
                return _entityData.LastUpdated;
            }
            set
            {
                // Like Created, this is written only when assigned from outside; nothing in this
                // class sets either timestamp on its own.
                if ((_entityData.LastUpdated.HasValue != value.HasValue) 
                            || ((_entityData.LastUpdated.HasValue && (_entityData.LastUpdated.GetValueOrDefault() != value.GetValueOrDefault()))))
                {
                    SendPropertyChanging();
                    _entityData.LastUpdated = value;
                    SendPropertyChanged("LastUpdated");
                    if (_entityState == EntityState.Unchanged)
                    {   
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }

        /// <summary>
        /// Related company kept with the entity data. Assigning a non-null company also copies its
        /// CompanyId into this entity.
        /// </summary>
        public Company Company
        {
            get
            {
                return _entityData.Company;
            }
            set
            {
                if ((_entityData.Company != value))
                {
                    // The notifications carry the name "Company" and are sent before the CompanyId
                    // update below, so a separate pair for CompanyId can follow when the id
                    // differs.
                    SendPropertyChanging();
                    _entityData.Company = value;
                    SendPropertyChanged("Company");
                    // Assigning null clears only the reference and leaves CompanyId as it was. The
                    // entity state changes here only through CompanyId, so a company whose id
                    // equals the current one is stored without marking the entity Changed.
                    if (value != null)
                    {
                        CompanyId = value.CompanyId;
                        // Stored again because the CompanyId assignment above clears the cached
                        // company whenever the id differs.
                        _entityData.Company = value;
                    }
                }
            }
        }

        /// <summary>
        /// Related degree record. Assigning a non-null value copies its EducationDegreeId into this
        /// entity.
        /// </summary>
        public HR_EducationDegree HR_EducationDegree
        {
            get
            {
                return _entityData.HR_EducationDegree;
            }
            set
            {
                if ((_entityData.HR_EducationDegree != value))
                {
                    SendPropertyChanging();
                    _entityData.HR_EducationDegree = value;
                    SendPropertyChanged("HR_EducationDegree");
                    // As with Company, null clears only the reference. The key assignment drops
                    // the reference when the id changes, so the object is stored a second time
                    // below.
                    if (value != null)
                    {
                        EducationDegreeId = value.EducationDegreeId;
                        _entityData.HR_EducationDegree = value;
                    }
                }
            }
        }

        /// <summary>
        /// Related employee. Assigning a non-null employee copies both its EmployeeId and its
        /// CompanyId into this entity.
        /// </summary>
        public HR_Employee HR_Employee
        {
            get
            {
                return _entityData.HR_Employee;
            }
            set
            {
                if ((_entityData.HR_Employee != value))
                {
                    SendPropertyChanging();
                    _entityData.HR_Employee = value;
                    SendPropertyChanged("HR_Employee");
                    if (value != null)
                    {
                        // EmployeeId is set first and clears the cached employee if it differs;
                        // CompanyId is set next and clears the cached company if it differs. The
                        // employee is then stored again, but the company reference is not taken
                        // from the employee.
                        EmployeeId = value.EmployeeId;CompanyId = value.CompanyId;
                        _entityData.HR_Employee = value;
                    }
                }
            }
        }

        /// <summary>
        /// Gets an instance of HR_EmployeeEducationEntityData class filled with the original unchanged data for the HR_EmployeeEducation instance.
        /// </summary>
        public HR_EmployeeEducationEntityData OriginalData
        {
            // Returns the snapshot object itself, not a copy. Changing its fields changes what the
            // change checks compare against and what CancelChanges restores.
            get { return _originalData; }
        }


		/// <summary>
		/// Copies the HR_EmployeeEducation current instance.
		/// </summary>
		/// <returns>HR_EmployeeEducation instance copy with data filled from current instance.</returns>
        public HR_EmployeeEducation Copy() {
          
            // The parameterless constructor makes empty data objects, and both are replaced below
            // by copies of this instance's data.
            HR_EmployeeEducation targetHR_EmployeeEducation = new HR_EmployeeEducation();
            // Each data object gets its own copy, so setting fields on the copy does not reach
            // this instance. The related objects inside are still shared.
            targetHR_EmployeeEducation._entityData	  = this._entityData.Copy();
            targetHR_EmployeeEducation._originalData	  = this._originalData.Copy();      
            // _entityState, _suspendEntityEvents and _tag are carried over as they are, so the
            // copy reports the same change state as the source.
            targetHR_EmployeeEducation._entityState	  = this._entityState;
            targetHR_EmployeeEducation._suspendEntityEvents	  = this._suspendEntityEvents;
            targetHR_EmployeeEducation._tag	  = this._tag;

            return targetHR_EmployeeEducation;
        }

		/// <summary>
		/// Copies the HR_EmployeeEducation current instance.
		/// </summary>
		/// <returns>HR_EmployeeEducation instance copy with data filled from current instance.</returns>
        public object Clone() {
          
            // ICloneable form of Copy; the result is typed as object and must be cast back.
            return Copy();
        }

        /// <summary>
        /// Accepts the changes made to the HR_EmployeeEducation instance and resets the entity state to unchanged.
        /// </summary>
        public override void AcceptChanges() {
		
			// copy data into original
			_originalData = _entityData.Copy();
            
            // reset object state
            _entityState = EntityState.Unchanged;
        }

        /// <summary>
        /// Cancels the changes made to the HR_EmployeeEducation instance by resetting the entity data to its original values.
        /// </summary>
        public override void CancelChanges() {
            
            // reset data
            _entityData = _originalData.Copy();
            
            // reset object state
            _entityState = EntityState.Unchanged;
        }

		/// <summary>
		/// Determines whether the HR_EmployeeEducation instance changes its data state to modified.
		/// </summary>
		/// <returns>bool depending whether the HR_EmployeeEducation instance changes its data state to modified.</returns>
        public override bool HasDataChanged() {

            // Compares the twelve scalar fields of the current data and the snapshot. Related
            // objects are not compared, so storing a different Company with the same CompanyId is
            // not reported.
            bool changed = false;
		
			// Because of ||, once a field differs the later comparisons are skipped. The result is
			// the same, only cheaper.
			changed = changed || _entityData.EmployeeEducationId != _originalData.EmployeeEducationId; 
			// Example: current 5 and snapshot null give 5 against 0 from GetValueOrDefault, so it
			// is a change; null against null gives 0, 0 and equal HasValue, so it is not.
			changed = changed || (_entityData.CompanyId.GetValueOrDefault() != _originalData.CompanyId.GetValueOrDefault()) || (_entityData.CompanyId.HasValue != _originalData.CompanyId.HasValue); 
			// Dates are compared by value only when the current one has a value; a null on just
			// one side is caught by the HasValue test.
			changed = changed || (_entityData.Created.HasValue != _originalData.Created.HasValue) || (_entityData.Created.HasValue && (_entityData.Created.GetValueOrDefault() != _originalData.Created.GetValueOrDefault())); 
			// Strings use the same case-sensitive value comparison as the setters, so "" against
			// null counts as changed.
			changed = changed || _entityData.Degree != _originalData.Degree; 
			changed = changed || _entityData.DegreeIssueSide != _originalData.DegreeIssueSide; 
			changed = changed || _entityData.EducationCity != _originalData.EducationCity; 
			changed = changed || _entityData.EducationCountry != _originalData.EducationCountry; 
			changed = changed || (_entityData.EducationDegreeId.GetValueOrDefault() != _originalData.EducationDegreeId.GetValueOrDefault()) || (_entityData.EducationDegreeId.HasValue != _originalData.EducationDegreeId.HasValue); 
			changed = changed || _entityData.EmployeeId != _originalData.EmployeeId; 
			changed = changed || _entityData.Evaluation != _originalData.Evaluation; 
			changed = changed || (_entityData.GraduationDate.HasValue != _originalData.GraduationDate.HasValue) || (_entityData.GraduationDate.HasValue && (_entityData.GraduationDate.GetValueOrDefault() != _originalData.GraduationDate.GetValueOrDefault())); 
			changed = changed || (_entityData.LastUpdated.HasValue != _originalData.LastUpdated.HasValue) || (_entityData.LastUpdated.HasValue && (_entityData.LastUpdated.GetValueOrDefault() != _originalData.LastUpdated.GetValueOrDefault())); 
            
            return changed;
        }

		/// <summary>
		/// Returns the collection of changed property names of the HR_EmployeeEducation instance.
		/// </summary>
		/// <returns>Collection&lt;string&gt; that contains the changed property names of the HR_EmployeeEducation instance.</returns>
		public override Collection<string> ChangedProperties() { 
			// Uses the same comparisons as HasDataChanged, so the collection is empty exactly when
			// that method returns false. Names are added in field order, one per differing field.
			Collection<string> modifiedPropertyNames = new Collection<string>(); 
		
		
			if (_entityData.EmployeeEducationId != _originalData.EmployeeEducationId) { modifiedPropertyNames.Add("EmployeeEducationId"); } 

			if ((_entityData.CompanyId.GetValueOrDefault() != _originalData.CompanyId.GetValueOrDefault()) 
				|| (_entityData.CompanyId.HasValue != _originalData.CompanyId.HasValue)) {  modifiedPropertyNames.Add("CompanyId"); } 

			if ((_entityData.Created.HasValue != _originalData.Created.HasValue) 
				|| ((_entityData.Created.HasValue && (_entityData.Created.GetValueOrDefault() != _originalData.Created.GetValueOrDefault())))) {  modifiedPropertyNames.Add("Created"); } 

			// Example: after Evaluation and then Degree are set on an accepted entity, the result
			// holds "Degree" before "Evaluation", because order follows the checks, not the order
			// of the edits.
			if (_entityData.Degree != _originalData.Degree) { modifiedPropertyNames.Add("Degree"); } 
	
			if (_entityData.DegreeIssueSide != _originalData.DegreeIssueSide) { modifiedPropertyNames.Add("DegreeIssueSide"); } 
	
			if (_entityData.EducationCity != _originalData.EducationCity) { modifiedPropertyNames.Add("EducationCity"); } 
	
			if (_entityData.EducationCountry != _originalData.EducationCountry) { modifiedPropertyNames.Add("EducationCountry"); } 

			if ((_entityData.EducationDegreeId.GetValueOrDefault() != _originalData.EducationDegreeId.GetValueOrDefault()) 
				|| (_entityData.EducationDegreeId.HasValue != _originalData.EducationDegreeId.HasValue)) {  modifiedPropertyNames.Add("EducationDegreeId"); } 
	
			if (_entityData.EmployeeId != _originalData.EmployeeId) { modifiedPropertyNames.Add("EmployeeId"); } 
	
			if (_entityData.Evaluation != _originalData.Evaluation) { modifiedPropertyNames.Add("Evaluation"); } 

			if ((_entityData.GraduationDate.HasValue != _originalData.GraduationDate.HasValue) 
				|| ((_entityData.GraduationDate.HasValue && (_entityData.GraduationDate.GetValueOrDefault() != _originalData.GraduationDate.GetValueOrDefault())))) {  modifiedPropertyNames.Add("GraduationDate"); } 

			if ((_entityData.LastUpdated.HasValue != _originalData.LastUpdated.HasValue) 
				|| ((_entityData.LastUpdated.HasValue && (_entityData.LastUpdated.GetValueOrDefault() != _originalData.LastUpdated.GetValueOrDefault())))) {  modifiedPropertyNames.Add("LastUpdated"); } 
			// A new collection is built on each call, so changing it has no effect on the entity.
			return modifiedPropertyNames;
		} 

		/// <summary>
		/// Compares the object to the current HR_EmployeeEducation object to determine if all its properties are equal.
		/// </summary>
		/// <returns>bool depending on if all the properties of the compared object and the current object are equal.</returns>
		public bool Equals(HR_EmployeeEducation obj) {
		
			// Reads obj at once, so obj must not be null. It compares the same twelve fields
			// through the public properties and returns false at the first mismatch, ignoring
			// related objects, state and snapshot. A call through an object-typed reference
			// resolves to Equals(object), not to this overload.
			if (obj.EmployeeEducationId != this.EmployeeEducationId) { return false; }
			if ((obj.CompanyId.GetValueOrDefault() != this.CompanyId.GetValueOrDefault()) || (obj.CompanyId.HasValue != this.CompanyId.HasValue)) {  return false; }
			if ((obj.Created.HasValue != this.Created.HasValue)
					             || ((obj.Created.HasValue && (obj.Created.GetValueOrDefault() != this.Created.GetValueOrDefault())))) {  return false; }
			if (obj.Degree != this.Degree) { return false; }
			if (obj.DegreeIssueSide != this.DegreeIssueSide) { return false; }
			if (obj.EducationCity != this.EducationCity) { return false; }
			if (obj.EducationCountry != this.EducationCountry) { return false; }
			if ((obj.EducationDegreeId.GetValueOrDefault() != this.EducationDegreeId.GetValueOrDefault()) || (obj.EducationDegreeId.HasValue != this.EducationDegreeId.HasValue)) {  return false; }
			if (obj.EmployeeId != this.EmployeeId) { return false; }
			if (obj.Evaluation != this.Evaluation) { return false; }
			if ((obj.GraduationDate.HasValue != this.GraduationDate.HasValue)
					             || ((obj.GraduationDate.HasValue && (obj.GraduationDate.GetValueOrDefault() != this.GraduationDate.GetValueOrDefault())))) {  return false; }
			if ((obj.LastUpdated.HasValue != this.LastUpdated.HasValue)
					             || ((obj.LastUpdated.HasValue && (obj.LastUpdated.GetValueOrDefault() != this.LastUpdated.GetValueOrDefault())))) {  return false; }
			return true;
		}

		/// <summary>
		/// Compares the object to the original HR_EmployeeEducation object to determine if all its properties are equal.
		/// </summary>
		/// <returns>bool depending on if all the properties of the compared object and the original object are equal.</returns>
		public bool EqualOriginal(HR_EmployeeEducation obj) {
			// Compares obj's current values with this instance's snapshot, not its current values.
			// Passing this entity itself answers whether it is back at its accepted values, the
			// opposite of HasDataChanged.
			if (obj.EmployeeEducationId != _originalData.EmployeeEducationId) { return false; }
			if ((obj.CompanyId.GetValueOrDefault() != _originalData.CompanyId.GetValueOrDefault()) || (obj.CompanyId.HasValue != _originalData.CompanyId.HasValue)) {  return false; }
			if ((obj.Created.HasValue != _originalData.Created.HasValue)
					             || ((obj.Created.HasValue && (obj.Created.GetValueOrDefault() != _originalData.Created.GetValueOrDefault())))) {  return false; }
			if (obj.Degree != _originalData.Degree) { return false; }
			if (obj.DegreeIssueSide != _originalData.DegreeIssueSide) { return false; }
			if (obj.EducationCity != _originalData.EducationCity) { return false; }
			if (obj.EducationCountry != _originalData.EducationCountry) { return false; }
			if ((obj.EducationDegreeId.GetValueOrDefault() != _originalData.EducationDegreeId.GetValueOrDefault()) || (obj.EducationDegreeId.HasValue != _originalData.EducationDegreeId.HasValue)) {  return false; }
			if (obj.EmployeeId != _originalData.EmployeeId) { return false; }
			if (obj.Evaluation != _originalData.Evaluation) { return false; }
			if ((obj.GraduationDate.HasValue != _originalData.GraduationDate.HasValue)
					             || ((obj.GraduationDate.HasValue && (obj.GraduationDate.GetValueOrDefault() != _originalData.GraduationDate.GetValueOrDefault())))) {  return false; }
			if ((obj.LastUpdated.HasValue != _originalData.LastUpdated.HasValue)
					             || ((obj.LastUpdated.HasValue && (obj.LastUpdated.GetValueOrDefault() != _originalData.LastUpdated.GetValueOrDefault())))) {  return false; }
			return true;
		}

		/// <summary>
		/// Returns the string representation of the HR_EmployeeEducation current object.
		/// </summary>
        public override string ToString() {
            // Shows only the current values, through the data object's tag-per-line text; the
            // snapshot and related objects are not included.
            return _entityData.ToString();
        }
        
        #region Entity Data Structure
        
		/// <summary>
		/// Defines the HR_EmployeeEducationEntityData structure that holds all data fields for the HR_EmployeeEducation class.
		/// </summary>
        public class HR_EmployeeEducationEntityData : ICloneable
        {

            /// <summary>
            /// Public fields start at their type defaults: 0 for the id and null for every nullable
            /// and string field.
            /// </summary>
            public int EmployeeEducationId = default(int);
            public System.Nullable<int> CompanyId = default(System.Nullable<int>);
            public System.Nullable<System.DateTime> Created = default(System.Nullable<System.DateTime>);
            public string Degree = default(string);
            public string DegreeIssueSide = default(string);
            public string EducationCity = default(string);
            public string EducationCountry = default(string);
            public System.Nullable<int> EducationDegreeId = default(System.Nullable<int>);
            public string EmployeeId = default(string);
            public string Evaluation = default(string);
            public System.Nullable<System.DateTime> GraduationDate = default(System.Nullable<System.DateTime>);
            public System.Nullable<System.DateTime> LastUpdated = default(System.Nullable<System.DateTime>);

        
            #region Entity Reference classes

            /// <summary>
            /// Related objects live with the fields so that Copy, AcceptChanges and CancelChanges
            /// carry them. The change checks look only at the scalar fields above.
            /// </summary>
            private Company _company = null;
            public Company Company
            {
                get { return _company; }
                set { _company = value; }
            }

            private HR_EducationDegree _hR_EducationDegree = null;
            public HR_EducationDegree HR_EducationDegree
            {
                get { return _hR_EducationDegree; }
                set { _hR_EducationDegree = value; }
            }

            private HR_Employee _hR_Employee = null;
            public HR_Employee HR_Employee
            {
                get { return _hR_Employee; }
                set { _hR_Employee = value; }
            }
            #endregion

	        #region Copy, Clone, ToString
	        /// <summary>
			/// Copies the HR_EmployeeEducationEntityData current instance.
			/// </summary>
			/// <returns>HR_EmployeeEducationEntityData instance copy with data filled from current instance.</returns>
            public HR_EmployeeEducationEntityData Copy() {
          
                // Copies every field and every related reference. Strings are immutable and
                // nullables are copied by value, so those fields are independent of the source.
                HR_EmployeeEducationEntityData targetData = new HR_EmployeeEducation.HR_EmployeeEducationEntityData();
                	    targetData.EmployeeEducationId	    = this.EmployeeEducationId;
	    targetData.CompanyId	    = this.CompanyId;
	    targetData.Created	    = this.Created;
	    targetData.Degree	    = this.Degree;
	    targetData.DegreeIssueSide	    = this.DegreeIssueSide;
	    targetData.EducationCity	    = this.EducationCity;
	    targetData.EducationCountry	    = this.EducationCountry;
	    targetData.EducationDegreeId	    = this.EducationDegreeId;
	    targetData.EmployeeId	    = this.EmployeeId;
	    targetData.Evaluation	    = this.Evaluation;
	    targetData.GraduationDate	    = this.GraduationDate;
	    targetData.LastUpdated	    = this.LastUpdated;
					                // These references point to the same objects as the source, so
					                // a change made inside one of those objects shows through both
					                // copies.
					                targetData.Company = this.Company;						
					                targetData.HR_EducationDegree = this.HR_EducationDegree;						
					                targetData.HR_Employee = this.HR_Employee;						
	            
				return targetData;
            }

            /// <summary>
			/// Copies the HR_EmployeeEducationEntityData current instance.
			/// </summary>
			/// <returns>HR_EmployeeEducationEntityData instance copy with data filled from current instance.</returns>
            public object Clone() {
          
                // ICloneable form of Copy, returning the same copy typed as object.
                return this.Copy();
            }
		
		    /// <summary>
            /// Returns the string representation of the HR_EmployeeEducationEntityData.
            /// </summary>
            public override string ToString() {

                // Builds one tag-wrapped line per field, each ending in Environment.NewLine, in
                // field order.
                StringBuilder stringBuilder = new StringBuilder();
            	
            	// Int and nullable fields are always written. A nullable with no value prints an
            	// empty tag, for example <CompanyId></CompanyId>.
            	stringBuilder.AppendFormat("<EmployeeEducationId>{0}</EmployeeEducationId>{1}", this.EmployeeEducationId.ToString(), Environment.NewLine);
	stringBuilder.AppendFormat("<CompanyId>{0}</CompanyId>{1}", this.CompanyId.ToString(), Environment.NewLine);
	// Dates go through DateTime.ToString with the current culture, so the text can differ between
	// machines.
	stringBuilder.AppendFormat("<Created>{0}</Created>{1}", this.Created.ToString(), Environment.NewLine);
	// Null strings are left out entirely, so a missing tag means null while an empty tag means the
	// empty string.
	if (this.Degree != null)
	{
	   stringBuilder.AppendFormat("<Degree>{0}</Degree>{1}", this.Degree.ToString(), Environment.NewLine); 
	}
	if (this.DegreeIssueSide != null)
	{
	   stringBuilder.AppendFormat("<DegreeIssueSide>{0}</DegreeIssueSide>{1}", this.DegreeIssueSide.ToString(), Environment.NewLine); 
	}
	if (this.EducationCity != null)
	{
	   stringBuilder.AppendFormat("<EducationCity>{0}</EducationCity>{1}", this.EducationCity.ToString(), Environment.NewLine); 
	}
	if (this.EducationCountry != null)
	{
	   stringBuilder.AppendFormat("<EducationCountry>{0}</EducationCountry>{1}", this.EducationCountry.ToString(), Environment.NewLine); 
	}
	stringBuilder.AppendFormat("<EducationDegreeId>{0}</EducationDegreeId>{1}", this.EducationDegreeId.ToString(), Environment.NewLine);
	if (this.EmployeeId != null)
	{
	   stringBuilder.AppendFormat("<EmployeeId>{0}</EmployeeId>{1}", this.EmployeeId.ToString(), Environment.NewLine); 
	}
	if (this.Evaluation != null)
	{
	   stringBuilder.AppendFormat("<Evaluation>{0}</Evaluation>{1}", this.Evaluation.ToString(), Environment.NewLine); 
	}
	stringBuilder.AppendFormat("<GraduationDate>{0}</GraduationDate>{1}", this.GraduationDate.ToString(), Environment.NewLine);
	stringBuilder.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", this.LastUpdated.ToString(), Environment.NewLine);

                // Values are inserted as they are, without escaping, so a field containing angle
                // brackets appears unchanged inside its tag.
                return stringBuilder.ToString();
            }
            #endregion
        }
        #endregion
    }
}
