/*
 * Holds one employee course record as fifteen scalar fields plus optional references to a Company
 * and an HR_Employee, kept in two snapshots: the current values and the values as of the last
 * AcceptChanges. Each property setter writes the current snapshot only when the value differs,
 * raises the base class's changing and changed notifications around the write, and moves the
 * entity state from Unchanged to Changed. AcceptChanges copies current into original,
 * CancelChanges copies original back into current, and HasDataChanged, ChangedProperties and
 * EqualOriginal compare the two. The id properties and their referenced objects are kept
 * consistent: changing an id drops the stale reference, and assigning a reference copies its ids.
 */
using System;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;using System.Collections.ObjectModel;using Dawliasoft.Sculpture.DAAB.Entities;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;namespace Quamelor.Entities{
	// Primary Key: HR_EmployeeCourse_PK[EmployeeCourseId]
			public class HR_EmployeeCourse : EntityBase, ICloneable
	{
		#region Variable Declarations
		/// <summary>
		/// Current values; every property getter and setter reads and writes this object, and it is
		/// swapped for a fresh copy by CancelChanges.
		/// </summary>
		private HR_EmployeeCourseEntityData _entityData;
		/// <summary>
		/// Snapshot taken at the last AcceptChanges; for a new instance it is an empty data object,
		/// so every non-default field counts as changed until AcceptChanges runs.
		/// </summary>
		private HR_EmployeeCourseEntityData _originalData;
		#endregion
		
		#region Constructors
		public HR_EmployeeCourse()
		{
			_entityData = new HR_EmployeeCourseEntityData();
			_originalData = new HR_EmployeeCourseEntityData();
		}

		/// <summary>
		/// Writes the fields straight into the current snapshot, bypassing the setters, so no
		/// change notifications are raised and the entity state is not touched; the original
		/// snapshot stays empty, so HasDataChanged returns true for any field given a non-default
		/// value here.
		/// </summary>
		public HR_EmployeeCourse(System.Int32 employeeCourseId, System.Int32? companyId, System.String courseCity, System.String courseCountry, System.String courseDegree, System.DateTime? courseEnd, System.DateTime? courseIssueDate, System.String courseIssuerSide, System.String courseName, System.DateTime? courseStart, System.DateTime? created, System.String employeeId, System.DateTime? lastUpdated, System.String specialization, System.String trainingHours)
		{
			_entityData = new HR_EmployeeCourseEntityData();
			_originalData = new HR_EmployeeCourseEntityData();
			_entityData.EmployeeCourseId = employeeCourseId;
			_entityData.CompanyId = companyId;
			_entityData.CourseCity = courseCity;
			_entityData.CourseCountry = courseCountry;
			_entityData.CourseDegree = courseDegree;
			_entityData.CourseEnd = courseEnd;
			_entityData.CourseIssueDate = courseIssueDate;
			_entityData.CourseIssuerSide = courseIssuerSide;
			_entityData.CourseName = courseName;
			_entityData.CourseStart = courseStart;
			_entityData.Created = created;
			_entityData.EmployeeId = employeeId;
			_entityData.LastUpdated = lastUpdated;
			_entityData.Specialization = specialization;
			_entityData.TrainingHours = trainingHours;
		}

		/// <summary>
		/// Builds through the parameterless constructor and then assigns the same fields directly,
		/// so the result matches the fifteen-argument constructor: no notifications, an empty
		/// original snapshot and no Company or HR_Employee reference.
		/// </summary>
		public static HR_EmployeeCourse CreateHR_EmployeeCourse(System.Int32 employeeCourseId, System.Int32? companyId, System.String courseCity, System.String courseCountry, System.String courseDegree, System.DateTime? courseEnd, System.DateTime? courseIssueDate, System.String courseIssuerSide, System.String courseName, System.DateTime? courseStart, System.DateTime? created, System.String employeeId, System.DateTime? lastUpdated, System.String specialization, System.String trainingHours)
		{
			HR_EmployeeCourse newHR_EmployeeCourse = new HR_EmployeeCourse();
			newHR_EmployeeCourse._entityData.EmployeeCourseId = employeeCourseId;
			newHR_EmployeeCourse._entityData.CompanyId = companyId;
			newHR_EmployeeCourse._entityData.CourseCity = courseCity;
			newHR_EmployeeCourse._entityData.CourseCountry = courseCountry;
			newHR_EmployeeCourse._entityData.CourseDegree = courseDegree;
			newHR_EmployeeCourse._entityData.CourseEnd = courseEnd;
			newHR_EmployeeCourse._entityData.CourseIssueDate = courseIssueDate;
			newHR_EmployeeCourse._entityData.CourseIssuerSide = courseIssuerSide;
			newHR_EmployeeCourse._entityData.CourseName = courseName;
			newHR_EmployeeCourse._entityData.CourseStart = courseStart;
			newHR_EmployeeCourse._entityData.Created = created;
			newHR_EmployeeCourse._entityData.EmployeeId = employeeId;
			newHR_EmployeeCourse._entityData.LastUpdated = lastUpdated;
			newHR_EmployeeCourse._entityData.Specialization = specialization;
			newHR_EmployeeCourse._entityData.TrainingHours = trainingHours;

			return newHR_EmployeeCourse;
		}
		#endregion	

		#region Public Properties
		public System.Int32 EmployeeCourseId
		{
			get { return _entityData.EmployeeCourseId; }
			set
			{ 
				// Assigning the value already held does nothing: no notifications and no state
				// change, so redundant writes do not mark the entity as Changed.
				if(_entityData.EmployeeCourseId != value)
				{
					// The changing notification is raised before the write and the changed
					// notification after it, so listeners see the old value first and the new one
					// second.
					SendPropertyChanging();
					_entityData.EmployeeCourseId = value;
					SendPropertyChanged("EmployeeCourseId");
					// Only Unchanged is promoted; any other state is left as it is, and nothing
					// moves the state back when a value is later restored, so HasDataChanged can
					// return false while the state still reads Changed.
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}
		
		public System.Int32? CompanyId
		{
			get { return _entityData.CompanyId; }
			set
			{ 
				// The lifted comparison of int? treats null and null as equal and null against a
				// number as different, so going from null to 5 or from 5 to null both count as a
				// change.
				if(_entityData.CompanyId != value)
				{
					SendPropertyChanging();
					_entityData.CompanyId = value;
					// A stale Company object is dropped when the id moves away from it; the
					// Company setter depends on this and stores the object again after the id has
					// been copied.
					if (_entityData.Company != null) _entityData.Company = null;

					SendPropertyChanged("CompanyId");
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}
		
		/// <summary>
		/// Maximum length: 50
		/// </summary>
		[ StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.") ]
		public System.String CourseCity
		{
			// The StringLengthValidator on this property allows 0 to 50 characters inclusive, but
			// it is checked only when Enterprise Library validation is run on the entity; this
			// setter itself stores a string of any length.
			get { return _entityData.CourseCity; }
			set
			{ 
				// String inequality here compares content, case-sensitively and ordinally, so "A"
				// against "a" counts as a change while a different instance with the same text
				// does not.
				if(_entityData.CourseCity != value)
				{
					SendPropertyChanging();
					_entityData.CourseCity = value;
					SendPropertyChanged("CourseCity");
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}
		
		/// <summary>
		/// Maximum length: 50
		/// </summary>
		[ StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.") ]
		public System.String CourseCountry
		{
			get { return _entityData.CourseCountry; }
			set
			{ 
				if(_entityData.CourseCountry != value)
				{
					SendPropertyChanging();
					_entityData.CourseCountry = value;
					SendPropertyChanged("CourseCountry");
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}
		
		/// <summary>
		/// Maximum length: 50
		/// </summary>
		[ StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.") ]
		public System.String CourseDegree
		{
			get { return _entityData.CourseDegree; }
			set
			{ 
				if(_entityData.CourseDegree != value)
				{
					SendPropertyChanging();
					_entityData.CourseDegree = value;
					SendPropertyChanged("CourseDegree");
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}
		
		public System.DateTime? CourseEnd
		{
			get { return _entityData.CourseEnd; }
			set
			{ 
				// Nullable DateTime comparison is exact to the tick, so two values that differ
				// only in milliseconds still count as a change.
				if(_entityData.CourseEnd != value)
				{
					SendPropertyChanging();
					_entityData.CourseEnd = value;
					SendPropertyChanged("CourseEnd");
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}
		
		public System.DateTime? CourseIssueDate
		{
			get { return _entityData.CourseIssueDate; }
			set
			{ 
				if(_entityData.CourseIssueDate != value)
				{
					SendPropertyChanging();
					_entityData.CourseIssueDate = value;
					SendPropertyChanged("CourseIssueDate");
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}
		
		/// <summary>
		/// Maximum length: 50
		/// </summary>
		[ StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.") ]
		public System.String CourseIssuerSide
		{
			get { return _entityData.CourseIssuerSide; }
			set
			{ 
				if(_entityData.CourseIssuerSide != value)
				{
					SendPropertyChanging();
					_entityData.CourseIssuerSide = value;
					SendPropertyChanged("CourseIssuerSide");
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}
		
		/// <summary>
		/// Maximum length: 50
		/// </summary>
		[ StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.") ]
		public System.String CourseName
		{
			get { return _entityData.CourseName; }
			set
			{ 
				if(_entityData.CourseName != value)
				{
					SendPropertyChanging();
					_entityData.CourseName = value;
					SendPropertyChanged("CourseName");
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}
		
		public System.DateTime? CourseStart
		{
			get { return _entityData.CourseStart; }
			set
			{ 
				if(_entityData.CourseStart != value)
				{
					SendPropertyChanging();
					_entityData.CourseStart = value;
					SendPropertyChanged("CourseStart");
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}
		
		public System.DateTime? Created
		{
			get { return _entityData.Created; }
			set
			{ 
				if(_entityData.Created != value)
				{
					SendPropertyChanging();
					_entityData.Created = value;
					SendPropertyChanged("Created");
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}
		
		/// <summary>
		/// Maximum length: 50
		/// </summary>
		[ StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.") ]
		public System.String EmployeeId
		{
			get { return _entityData.EmployeeId; }
			set
			{ 
				if(_entityData.EmployeeId != value)
				{
					SendPropertyChanging();
					_entityData.EmployeeId = value;
					// Mirrors the CompanyId setter: an employee object that no longer matches the
					// stored EmployeeId is cleared so the reference and the id never disagree.
					if (_entityData.HR_Employee != null) _entityData.HR_Employee = null;

					SendPropertyChanged("EmployeeId");
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}
		
		public System.DateTime? LastUpdated
		{
			get { return _entityData.LastUpdated; }
			set
			{ 
				if(_entityData.LastUpdated != value)
				{
					SendPropertyChanging();
					_entityData.LastUpdated = value;
					SendPropertyChanged("LastUpdated");
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}
		
		/// <summary>
		/// Maximum length: 50
		/// </summary>
		[ StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.") ]
		public System.String Specialization
		{
			get { return _entityData.Specialization; }
			set
			{ 
				if(_entityData.Specialization != value)
				{
					SendPropertyChanging();
					_entityData.Specialization = value;
					SendPropertyChanged("Specialization");
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}
		
		/// <summary>
		/// Maximum length: 50
		/// </summary>
		[ StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.") ]
		public System.String TrainingHours
		{
			get { return _entityData.TrainingHours; }
			set
			{ 
				if(_entityData.TrainingHours != value)
				{
					SendPropertyChanging();
					_entityData.TrainingHours = value;
					SendPropertyChanged("TrainingHours");
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}

		#region HR_EmployeeCourse_Company_FK
		public Company Company
		{
			get { return _entityData.Company; }
			set
			{ 
				// Assigning the object already held does nothing; when the CompanyId of the new
				// object equals the current id, the CompanyId setter does not fire and the state
				// is not marked Changed by this assignment.
				if(_entityData.Company != value)
				{
					SendPropertyChanging();
					_entityData.Company = value;
					// The changed notification for Company is raised before CompanyId is
					// synchronised, so a listener reading CompanyId at that moment still sees the
					// old id.
					SendPropertyChanged("Company");
					// Setting a non-null Company copies its CompanyId into this entity through the
					// CompanyId setter. That setter clears _entityData.Company whenever the id
					// actually changes, so the object is stored again after it. Assigning null
					// leaves CompanyId unchanged.
					if (value != null) CompanyId = value.CompanyId;
					_entityData.Company = value;
				}
			}
		}
		#endregion		
		
		#region HR_EmployeeCourse_HR_Employee_FK
		public HR_Employee HR_Employee
		{
			get { return _entityData.HR_Employee; }
			set
			{ 
				// Assigning null only clears the reference and leaves EmployeeId and CompanyId as
				// they were. Neither this branch nor a non-null assignment with matching ids
				// changes the entity state.
				if(_entityData.HR_Employee != value)
				{
					SendPropertyChanging();
					_entityData.HR_Employee = value;
					SendPropertyChanged("HR_Employee");
					if (value != null) 
					{
						// EmployeeId is copied first and CompanyId second. Each setter nulls
						// _entityData.HR_Employee or _entityData.Company when its id changes, so the
						// employee is stored again after both.
						EmployeeId = value.EmployeeId;
						// If the employee's CompanyId differs, the CompanyId setter clears the
						// Company reference and nothing restores it. Example: CompanyId 3 with its
						// Company loaded, then an employee with CompanyId 5 is assigned, leaving
						// CompanyId 5 and Company null.
						CompanyId = value.CompanyId;
						_entityData.HR_Employee = value;
					}
				}
			}
		}
		#endregion		
		#endregion

		#region Persistence Methods
		/// <summary>
		/// Returns the snapshot object itself, not a copy, so writing to its public fields changes
		/// what HasDataChanged, ChangedProperties and EqualOriginal compare against.
		/// </summary>
		public HR_EmployeeCourseEntityData OriginalData
		{
			get { return _originalData; }
		}

		/// <summary>
		/// Both snapshots are copied through the data class, so the two entities can be edited
		/// independently, while the Company and HR_Employee objects they point to are shared, not
		/// duplicated.
		/// </summary>
		public HR_EmployeeCourse Copy()
		{
			HR_EmployeeCourse copy = new HR_EmployeeCourse();
			copy._entityData = _entityData.Copy();
			copy._originalData = _originalData.Copy();
			// State, the event-suspension flag and the tag are carried over, so a copy of a
			// Changed entity is also Changed and reports the same ChangedProperties.
			copy._entityState = _entityState;
			copy._suspendEntityEvents = _suspendEntityEvents;
			copy._tag = _tag;
			return copy;
		}
		
		/// <summary>
		/// Satisfies ICloneable by returning the same result as Copy, typed as object.
		/// </summary>
		public object Clone()
		{
			return Copy();
		}

		/// <summary>
		/// Accepts all changes made to this entity
		/// </summary>
		public override void AcceptChanges()
		{
			// A copy is stored rather than the current object itself, so later edits through the
			// setters do not leak into the snapshot.
			_originalData = _entityData.Copy();
			_entityState = EntityState.Unchanged;
		}

		/// <summary>
		/// Reverts all changes made to this entity since it was last accepted
		/// </summary>
		public override void CancelChanges()
		{
			// Replaces the current values wholesale, including the Company and HR_Employee
			// references saved at the last AcceptChanges; no change notifications are raised for
			// the restored values.
			_entityData = _originalData.Copy();
			_entityState = EntityState.Unchanged;
		}

		/// <summary>
		/// Determines if data has changed since this entity was last accepted
		/// </summary>
		public override bool HasDataChanged()
		{
			// Compares only the fifteen scalar fields; the Company and HR_Employee references are
			// ignored, although an id change made through them is caught via the id fields.
			bool hasDataChanged = false;
			
			// The OR short-circuits, so after the first difference the remaining comparisons are
			// skipped; the result is independent of the entity state.
			hasDataChanged = hasDataChanged || (_entityData.EmployeeCourseId != _originalData.EmployeeCourseId);
			hasDataChanged = hasDataChanged || (_entityData.CompanyId != _originalData.CompanyId);
			hasDataChanged = hasDataChanged || (_entityData.CourseCity != _originalData.CourseCity);
			hasDataChanged = hasDataChanged || (_entityData.CourseCountry != _originalData.CourseCountry);
			hasDataChanged = hasDataChanged || (_entityData.CourseDegree != _originalData.CourseDegree);
			hasDataChanged = hasDataChanged || (_entityData.CourseEnd != _originalData.CourseEnd);
			hasDataChanged = hasDataChanged || (_entityData.CourseIssueDate != _originalData.CourseIssueDate);
			hasDataChanged = hasDataChanged || (_entityData.CourseIssuerSide != _originalData.CourseIssuerSide);
			hasDataChanged = hasDataChanged || (_entityData.CourseName != _originalData.CourseName);
			hasDataChanged = hasDataChanged || (_entityData.CourseStart != _originalData.CourseStart);
			hasDataChanged = hasDataChanged || (_entityData.Created != _originalData.Created);
			hasDataChanged = hasDataChanged || (_entityData.EmployeeId != _originalData.EmployeeId);
			hasDataChanged = hasDataChanged || (_entityData.LastUpdated != _originalData.LastUpdated);
			hasDataChanged = hasDataChanged || (_entityData.Specialization != _originalData.Specialization);
			hasDataChanged = hasDataChanged || (_entityData.TrainingHours != _originalData.TrainingHours);

			return hasDataChanged;
		}
		
		public override Collection<string> ChangedProperties()
		{
			// Returns an empty collection when nothing differs. Names are added in field
			// declaration order. Example: CourseName changed from "A" to "B" and back to "A"
			// yields no entry, because only the two snapshots are compared.
			Collection<string> changedProperties = new Collection<string>();
			
			// Every field is tested independently, unlike HasDataChanged, so all differing fields
			// are listed, not just the first.
			if (_entityData.EmployeeCourseId != _originalData.EmployeeCourseId)
			{
				changedProperties.Add("EmployeeCourseId");
			}
			
			if (_entityData.CompanyId != _originalData.CompanyId)
			{
				changedProperties.Add("CompanyId");
			}
			
			if (_entityData.CourseCity != _originalData.CourseCity)
			{
				changedProperties.Add("CourseCity");
			}
			
			if (_entityData.CourseCountry != _originalData.CourseCountry)
			{
				changedProperties.Add("CourseCountry");
			}
			
			if (_entityData.CourseDegree != _originalData.CourseDegree)
			{
				changedProperties.Add("CourseDegree");
			}
			
			if (_entityData.CourseEnd != _originalData.CourseEnd)
			{
				changedProperties.Add("CourseEnd");
			}
			
			if (_entityData.CourseIssueDate != _originalData.CourseIssueDate)
			{
				changedProperties.Add("CourseIssueDate");
			}
			
			if (_entityData.CourseIssuerSide != _originalData.CourseIssuerSide)
			{
				changedProperties.Add("CourseIssuerSide");
			}
			
			if (_entityData.CourseName != _originalData.CourseName)
			{
				changedProperties.Add("CourseName");
			}
			
			if (_entityData.CourseStart != _originalData.CourseStart)
			{
				changedProperties.Add("CourseStart");
			}
			
			if (_entityData.Created != _originalData.Created)
			{
				changedProperties.Add("Created");
			}
			
			if (_entityData.EmployeeId != _originalData.EmployeeId)
			{
				changedProperties.Add("EmployeeId");
			}
			
			if (_entityData.LastUpdated != _originalData.LastUpdated)
			{
				changedProperties.Add("LastUpdated");
			}
			
			if (_entityData.Specialization != _originalData.Specialization)
			{
				changedProperties.Add("Specialization");
			}
			
			if (_entityData.TrainingHours != _originalData.TrainingHours)
			{
				changedProperties.Add("TrainingHours");
			}
			
			return changedProperties;
		}
		
		/// <summary>
		/// Determines if this object is equal to another
		/// </summary>
		public bool Equals(HR_EmployeeCourse obj)
		{
			// obj must not be null; it is read without a check. This compares the current values
			// of both entities field by field and ignores references, state and the original
			// snapshots.
			if (obj.EmployeeCourseId != this.EmployeeCourseId) return false;
			if (obj.CompanyId != this.CompanyId) return false;
			if (obj.CourseCity != this.CourseCity) return false;
			if (obj.CourseCountry != this.CourseCountry) return false;
			if (obj.CourseDegree != this.CourseDegree) return false;
			if (obj.CourseEnd != this.CourseEnd) return false;
			if (obj.CourseIssueDate != this.CourseIssueDate) return false;
			if (obj.CourseIssuerSide != this.CourseIssuerSide) return false;
			if (obj.CourseName != this.CourseName) return false;
			if (obj.CourseStart != this.CourseStart) return false;
			if (obj.Created != this.Created) return false;
			if (obj.EmployeeId != this.EmployeeId) return false;
			if (obj.LastUpdated != this.LastUpdated) return false;
			if (obj.Specialization != this.Specialization) return false;
			if (obj.TrainingHours != this.TrainingHours) return false;
			return true;
		}

		/// <summary>
		/// Determines if the original data of this object equals the data of another object
		/// </summary>
		public bool EqualOriginal(HR_EmployeeCourse obj)
		{
			// Compares obj's current values against this entity's original snapshot. Example: this
			// entity edited from CourseCity "A" to "B" without AcceptChanges, and obj holding "A",
			// returns true if the other fields also match.
			if (obj.EmployeeCourseId != this._originalData.EmployeeCourseId) return false;
			if (obj.CompanyId != this._originalData.CompanyId) return false;
			if (obj.CourseCity != this._originalData.CourseCity) return false;
			if (obj.CourseCountry != this._originalData.CourseCountry) return false;
			if (obj.CourseDegree != this._originalData.CourseDegree) return false;
			if (obj.CourseEnd != this._originalData.CourseEnd) return false;
			if (obj.CourseIssueDate != this._originalData.CourseIssueDate) return false;
			if (obj.CourseIssuerSide != this._originalData.CourseIssuerSide) return false;
			if (obj.CourseName != this._originalData.CourseName) return false;
			if (obj.CourseStart != this._originalData.CourseStart) return false;
			if (obj.Created != this._originalData.Created) return false;
			if (obj.EmployeeId != this._originalData.EmployeeId) return false;
			if (obj.LastUpdated != this._originalData.LastUpdated) return false;
			if (obj.Specialization != this._originalData.Specialization) return false;
			if (obj.TrainingHours != this._originalData.TrainingHours) return false;
			return true;
		}
		#endregion
		
		#region ToString Methods
		public override string ToString()
		{
			// Formats the current snapshot only; the original snapshot, state and references do
			// not appear in the text.
			return _entityData.ToString();
		}

		/// <summary>
		/// Plain container for one snapshot; the public fields are written directly by the entity
		/// class, with no notification or validation of its own.
		/// </summary>
		public class HR_EmployeeCourseEntityData : ICloneable
		{
			#region Variable Declarations
			public System.Int32 EmployeeCourseId;
			public System.Int32? CompanyId;
			public System.String CourseCity;
			public System.String CourseCountry;
			public System.String CourseDegree;
			public System.DateTime? CourseEnd;
			public System.DateTime? CourseIssueDate;
			public System.String CourseIssuerSide;
			public System.String CourseName;
			public System.DateTime? CourseStart;
			public System.DateTime? Created;
			public System.String EmployeeId;
			public System.DateTime? LastUpdated;
			public System.String Specialization;
			public System.String TrainingHours;

			/// <summary>
			/// References to loaded related objects; they are not compared by HasDataChanged,
			/// ChangedProperties or either equality method.
			/// </summary>
			private Company _company;
			private HR_Employee _hR_Employee;
			#endregion
			
			#region Public Properties

			public Company Company
			{
				get { return _company; }
				set {  _company = value; }
			}
			
			public HR_Employee HR_Employee
			{
				get { return _hR_Employee; }
				set {  _hR_Employee = value; }
			}
			#endregion
			
			#region Persistence Methods
			/// <summary>
			/// Creates a copy of this object.
			/// </summary>
			public HR_EmployeeCourseEntityData Copy()
			{
				// Value fields and strings are copied directly; because strings are immutable, the
				// copy cannot be affected by later edits to the source.
				HR_EmployeeCourseEntityData copy = new HR_EmployeeCourseEntityData();
		
				copy.EmployeeCourseId = this.EmployeeCourseId;
				copy.CompanyId = this.CompanyId;
				copy.CourseCity = this.CourseCity;
				copy.CourseCountry = this.CourseCountry;
				copy.CourseDegree = this.CourseDegree;
				copy.CourseEnd = this.CourseEnd;
				copy.CourseIssueDate = this.CourseIssueDate;
				copy.CourseIssuerSide = this.CourseIssuerSide;
				copy.CourseName = this.CourseName;
				copy.CourseStart = this.CourseStart;
				copy.Created = this.Created;
				copy.EmployeeId = this.EmployeeId;
				copy.LastUpdated = this.LastUpdated;
				copy.Specialization = this.Specialization;
				copy.TrainingHours = this.TrainingHours;
				// The related objects are shared, not cloned, so changes made to that Company or
				// HR_Employee are visible through every snapshot that references it.
				copy.Company = this.Company;
				copy.HR_Employee = this.HR_Employee;
				return copy;
			}

			/// <summary>
			/// Creates a copy of this object.
			/// </summary>
			public object Clone()
			{
				return Copy();
			}
			#endregion
			
			#region ToString Methods
			public override string ToString()
			{
				StringBuilder sb = new StringBuilder();
				// Each field becomes one tag pair followed by a newline; the values are inserted
				// as-is, without any escaping.
				sb.AppendFormat("<EmployeeCourseId>{0}</EmployeeCourseId>{1}", this.EmployeeCourseId.ToString(), Environment.NewLine);
				// Nullable fields are always written, and Nullable.ToString returns an empty
				// string for null, so a null CompanyId appears as an empty element rather than
				// being omitted.
				sb.AppendFormat("<CompanyId>{0}</CompanyId>{1}", this.CompanyId.ToString(), Environment.NewLine);
				// String fields are written only when not null, so a null CourseCity leaves no
				// element at all, while an empty string still produces an empty element.
				if (this.CourseCity != null) {sb.AppendFormat("<CourseCity>{0}</CourseCity>{1}", this.CourseCity.ToString(), Environment.NewLine);}
				if (this.CourseCountry != null) {sb.AppendFormat("<CourseCountry>{0}</CourseCountry>{1}", this.CourseCountry.ToString(), Environment.NewLine);}
				if (this.CourseDegree != null) {sb.AppendFormat("<CourseDegree>{0}</CourseDegree>{1}", this.CourseDegree.ToString(), Environment.NewLine);}
				// DateTime values are formatted with the current culture's default pattern, so the
				// text differs between machines with different culture settings.
				sb.AppendFormat("<CourseEnd>{0}</CourseEnd>{1}", this.CourseEnd.ToString(), Environment.NewLine);
				sb.AppendFormat("<CourseIssueDate>{0}</CourseIssueDate>{1}", this.CourseIssueDate.ToString(), Environment.NewLine);
				if (this.CourseIssuerSide != null) {sb.AppendFormat("<CourseIssuerSide>{0}</CourseIssuerSide>{1}", this.CourseIssuerSide.ToString(), Environment.NewLine);}
				if (this.CourseName != null) {sb.AppendFormat("<CourseName>{0}</CourseName>{1}", this.CourseName.ToString(), Environment.NewLine);}
				sb.AppendFormat("<CourseStart>{0}</CourseStart>{1}", this.CourseStart.ToString(), Environment.NewLine);
				sb.AppendFormat("<Created>{0}</Created>{1}", this.Created.ToString(), Environment.NewLine);
				if (this.EmployeeId != null) {sb.AppendFormat("<EmployeeId>{0}</EmployeeId>{1}", this.EmployeeId.ToString(), Environment.NewLine);}
				sb.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", this.LastUpdated.ToString(), Environment.NewLine);
				if (this.Specialization != null) {sb.AppendFormat("<Specialization>{0}</Specialization>{1}", this.Specialization.ToString(), Environment.NewLine);}
				if (this.TrainingHours != null) {sb.AppendFormat("<TrainingHours>{0}</TrainingHours>{1}", this.TrainingHours.ToString(), Environment.NewLine);}

				return sb.ToString();
			}
			#endregion
		}
		#endregion	
	}
}
