/*
 * Represents one employee row as an editable object that tracks its own edits against a baseline.
 * The inner snapshot class holds the column values and related objects, and the entity's property
 * setters write the live snapshot, raise changing and changed notifications inherited from the
 * base class, and move the state to Changed. Several setters keep ids and cached related objects
 * consistent: a new id drops its cached object, assigning a related object copies its ids back, a
 * new CompanyId drops every company-scoped reference, and a new EmployeeId is pushed into every
 * loaded child list. AcceptChanges and CancelChanges move values between the two snapshots, while
 * HasDataChanged, ChangedProperties and EqualOriginal compare against the baseline. ToString
 * renders the live values as one tag per line.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Text;
using Dawliasoft.Sculpture.DAAB.Entities;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Quamelor.Entities
{
	/// <summary>
	/// Employee entity that keeps two snapshots of its column values: _entityData holds the live
	/// values and _originalData holds the values last accepted. Change tracking, equality against
	/// the original and CancelChanges all work by comparing or swapping these two snapshots.
	/// </summary>
	public class HR_Employee: EntityBase, ICloneable
	{
		/// <summary>
		/// The live snapshot. Every public column property reads and writes a field of this object,
		/// and ToString renders it. CancelChanges replaces the whole object rather than resetting
		/// its fields, so code that kept this reference across a CancelChanges call would go on
		/// editing the discarded copy.
		/// </summary>
		private HR_EmployeeEntityData _entityData;
		/// <summary>
		/// The baseline snapshot. It is replaced by AcceptChanges and by Copy, read by
		/// HasDataChanged, ChangedProperties and EqualOriginal, and handed out as it is by
		/// OriginalData. No property setter writes to it, and that is what lets the comparisons
		/// detect edits.
		/// </summary>
		private HR_EmployeeEntityData _originalData;

		#region Constructors
		/// <summary>
		/// Both snapshots start as empty data objects. Until AcceptChanges is called, every column
		/// that has been set differs from the baseline and counts as changed.
		/// </summary>
		public HR_Employee()
		{
			// Two separate objects are needed. If both fields pointed at one instance, every
			// setter would also change the baseline, and HasDataChanged would always return false.
			_entityData = new HR_EmployeeEntityData();
			_originalData = new HR_EmployeeEntityData();
		}

		/// <summary>
		/// Fills only the live snapshot and leaves _originalData at its defaults, so the new entity
		/// reports every non-default column as changed. Fields are assigned directly, so no change
		/// events fire and the state stays as the base class initialises it.
		/// </summary>
		public HR_Employee(int companyId, string employeeId, string address, string arEmployeeName, DateTime? 
			birthDate, string cityName, string countryName, DateTime? created, string directManagerId, string 
			email, int? employeeActivityId, int? employeeSpecialtyId, int? employmentNatureId, int? 
			employmentStatusId, int? employmentTypeId, int? endOfServiceWayId, string enEmployeeName, string 
			faxNumber, DateTime? hireDate, string homePhoneNumber, string jobDegreeId, string jobNameId, DateTime? 
			lastUpdated, string mobileNumber, int? nationalityId, string phoneNumber, string photo, decimal? 
			salary, string salaryAccountId, int? salaryActivityId, int? salaryBranchId, int? salaryCollectingWayId, 
			int? salaryCostCenterId, int? salaryFirstAnalysisId, int? salaryProjectId, int? salarySecondAnalysisId, 
			bool? socialStatus, string website, double? overTimePercent)
		{
			// The values go straight into fields, so none of the setter side effects run. No
			// lookup object is cleared, no company-scoped reference is dropped, and no child list
			// is read or created. A fresh snapshot holds no references yet, so there would be
			// nothing to clear anyway.
			_entityData = new HR_EmployeeEntityData();
			_originalData = new HR_EmployeeEntityData();
			// The baseline CompanyId stays 0, so any other company is reported as a changed column
			// at once. Example: new HR_Employee(3, ...) gives a ChangedProperties result that
			// contains CompanyId, plus every other argument that was not null.
			_entityData.CompanyId = companyId;
			_entityData.EmployeeId = employeeId;
			_entityData.Address = address;
			_entityData.arEmployeeName = arEmployeeName;
			_entityData.BirthDate = birthDate;
			_entityData.CityName = cityName;
			_entityData.CountryName = countryName;
			_entityData.Created = created;
			_entityData.DirectManagerId = directManagerId;
			_entityData.Email = email;
			_entityData.EmployeeActivityId = employeeActivityId;
			_entityData.EmployeeSpecialtyId = employeeSpecialtyId;
			_entityData.EmploymentNatureId = employmentNatureId;
			_entityData.EmploymentStatusId = employmentStatusId;
			_entityData.EmploymentTypeId = employmentTypeId;
			_entityData.EndOfServiceWayId = endOfServiceWayId;
			_entityData.enEmployeeName = enEmployeeName;
			_entityData.FaxNumber = faxNumber;
			_entityData.HireDate = hireDate;
			_entityData.HomePhoneNumber = homePhoneNumber;
			_entityData.JobDegreeId = jobDegreeId;
			_entityData.JobNameId = jobNameId;
			_entityData.LastUpdated = lastUpdated;
			_entityData.MobileNumber = mobileNumber;
			_entityData.NationalityId = nationalityId;
			_entityData.PhoneNumber = phoneNumber;
			_entityData.Photo = photo;
			_entityData.Salary = salary;
			_entityData.SalaryAccountId = salaryAccountId;
			_entityData.SalaryActivityId = salaryActivityId;
			_entityData.SalaryBranchId = salaryBranchId;
			_entityData.SalaryCollectingWayId = salaryCollectingWayId;
			_entityData.SalaryCostCenterId = salaryCostCenterId;
			_entityData.SalaryFirstAnalysisId = salaryFirstAnalysisId;
			_entityData.SalaryProjectId = salaryProjectId;
			_entityData.SalarySecondAnalysisId = salarySecondAnalysisId;
			_entityData.SocialStatus = socialStatus;
			_entityData.Website = website;
			_entityData.OverTimePercent = overTimePercent;
		}
		#endregion 

		/// <summary>
		/// Same result as the full constructor, built by writing the inner fields of a default
		/// instance directly, without events or state changes. The baseline stays empty, so call
		/// AcceptChanges when the values came from storage and should count as unchanged.
		/// </summary>
		public static HR_Employee CreateHR_Employee(int companyId, string employeeId, string address, string 
			arEmployeeName, DateTime? birthDate, string cityName, string countryName, DateTime? created, string 
			directManagerId, string email, int? employeeActivityId, int? employeeSpecialtyId, int? 
			employmentNatureId, int? employmentStatusId, int? employmentTypeId, int? endOfServiceWayId, string 
			enEmployeeName, string faxNumber, DateTime? hireDate, string homePhoneNumber, string jobDegreeId, 
			string jobNameId, DateTime? lastUpdated, string mobileNumber, int? nationalityId, string phoneNumber, 
			string photo, decimal? salary, string salaryAccountId, int? salaryActivityId, int? salaryBranchId, 
			int? salaryCollectingWayId, int? salaryCostCenterId, int? salaryFirstAnalysisId, int? salaryProjectId, 
			int? salarySecondAnalysisId, bool? socialStatus, string website, double? overTimePercent)
		{
			// The default constructor supplies both empty snapshots. The assignments below reach
			// into the new instance's private _entityData, which C# allows inside the same class,
			// so the public setters and their notifications are bypassed.
			HR_Employee newHR_Employee  = new HR_Employee();
			newHR_Employee._entityData.CompanyId = companyId;
			newHR_Employee._entityData.EmployeeId = employeeId;
			newHR_Employee._entityData.Address = address;
			newHR_Employee._entityData.arEmployeeName = arEmployeeName;
			newHR_Employee._entityData.BirthDate = birthDate;
			newHR_Employee._entityData.CityName = cityName;
			newHR_Employee._entityData.CountryName = countryName;
			newHR_Employee._entityData.Created = created;
			newHR_Employee._entityData.DirectManagerId = directManagerId;
			newHR_Employee._entityData.Email = email;
			newHR_Employee._entityData.EmployeeActivityId = employeeActivityId;
			newHR_Employee._entityData.EmployeeSpecialtyId = employeeSpecialtyId;
			newHR_Employee._entityData.EmploymentNatureId = employmentNatureId;
			newHR_Employee._entityData.EmploymentStatusId = employmentStatusId;
			newHR_Employee._entityData.EmploymentTypeId = employmentTypeId;
			newHR_Employee._entityData.EndOfServiceWayId = endOfServiceWayId;
			newHR_Employee._entityData.enEmployeeName = enEmployeeName;
			newHR_Employee._entityData.FaxNumber = faxNumber;
			newHR_Employee._entityData.HireDate = hireDate;
			newHR_Employee._entityData.HomePhoneNumber = homePhoneNumber;
			newHR_Employee._entityData.JobDegreeId = jobDegreeId;
			newHR_Employee._entityData.JobNameId = jobNameId;
			newHR_Employee._entityData.LastUpdated = lastUpdated;
			newHR_Employee._entityData.MobileNumber = mobileNumber;
			newHR_Employee._entityData.NationalityId = nationalityId;
			newHR_Employee._entityData.PhoneNumber = phoneNumber;
			newHR_Employee._entityData.Photo = photo;
			newHR_Employee._entityData.Salary = salary;
			newHR_Employee._entityData.SalaryAccountId = salaryAccountId;
			newHR_Employee._entityData.SalaryActivityId = salaryActivityId;
			newHR_Employee._entityData.SalaryBranchId = salaryBranchId;
			newHR_Employee._entityData.SalaryCollectingWayId = salaryCollectingWayId;
			newHR_Employee._entityData.SalaryCostCenterId = salaryCostCenterId;
			newHR_Employee._entityData.SalaryFirstAnalysisId = salaryFirstAnalysisId;
			newHR_Employee._entityData.SalaryProjectId = salaryProjectId;
			newHR_Employee._entityData.SalarySecondAnalysisId = salarySecondAnalysisId;
			newHR_Employee._entityData.SocialStatus = socialStatus;
			newHR_Employee._entityData.Website = website;
			newHR_Employee._entityData.OverTimePercent = overTimePercent;
			// Apart from the column values, the returned entity is in whatever state the base
			// class gives a new instance; nothing here sets _entityState.
			return newHR_Employee;
		}

		#region Properties
		public int CompanyId
		{
			get
			{
				return _entityData.CompanyId;
			}
			// Changing the company invalidates every loaded reference scoped to a company.
			// Account, Activity, Branch, Company, CostCenter, FirstAnalysis, Project and
			// SecondAnalysis are dropped, so none of them can point at the previous company. The
			// matching Salary*Id columns are left as they are.
			set
			{
				// The guard makes a repeated assignment free of side effects. Example: with
				// CompanyId 5 and an Account loaded, setting CompanyId to 5 again raises no
				// notifications, keeps Account and leaves the state as it was.
				if (_entityData.CompanyId != value)
				{
					// Changing is raised before any field is written, so listeners see the old
					// value. Changed is raised only after the value and the dropped references are
					// in place.
					SendPropertyChanging();
					_entityData.CompanyId = value;
					// The references are cleared by writing the snapshot fields directly, not
					// through the public navigation setters. No notification is raised for Account
					// or any other dropped object; listeners only hear about CompanyId.
					if (_entityData.Account != null)
					{
						_entityData.Account = null;
					}
					if (_entityData.Activity != null)
					{
						_entityData.Activity = null;
					}
					if (_entityData.Branch != null)
					{
						_entityData.Branch = null;
					}
					if (_entityData.Company != null)
					{
						_entityData.Company = null;
					}
					if (_entityData.CostCenter != null)
					{
						_entityData.CostCenter = null;
					}
					if (_entityData.FirstAnalysis != null)
					{
						_entityData.FirstAnalysis = null;
					}
					if (_entityData.Project != null)
					{
						_entityData.Project = null;
					}
					if (_entityData.SecondAnalysis != null)
					{
						_entityData.SecondAnalysis = null;
					}
					// ParentHR_Employee and the HR_ lookup objects are not among the references
					// cleared above, so they survive a company change together with their ids.
					SendPropertyChanged("CompanyId");
					// State only moves from Unchanged to Changed. Any other state the base class
					// uses, such as one for a new or deleted row, is kept as it is, so a pending
					// insert is not turned into an update.
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed; 
					}
				}
			}
		}

		/// <summary>
		/// The length validators run only when Enterprise Library validation is invoked on this
		/// entity. The setters themselves accept any length, so a longer value is stored until
		/// validation rejects it.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = 
			"Maximum size is 50.")]
		public string EmployeeId
		{
			get
			{
				return _entityData.EmployeeId;
			}
			// A new EmployeeId is pushed into every loaded child collection, so children already
			// in memory keep referring to this employee. Only children currently in the lists are
			// updated; rows that were never loaded are not touched here.
			set
			{
				// null and an empty string are different values here, so moving EmployeeId from
				// null to "" runs the full cascade over every child list.
				if (_entityData.EmployeeId != value)
				{
					SendPropertyChanging();
					// The new id is stored before the loops, and each loop reads it back from
					// _entityData, so every child receives the new value. Each list is read
					// through the snapshot's lazy getter, so this cascade also creates an empty
					// list for any collection that was still unset.
					_entityData.EmployeeId = value;
					// HR_EmployeeList holds the employees who report to this one. They point back
					// through DirectManagerId, not EmployeeId, so that field is the one rewritten.
					foreach (HR_Employee item in _entityData.HR_EmployeeList)
					{
						// Each child assignment goes through the child's own setter. Every child
						// whose value really changes raises its own events and is marked Changed.
						item.DirectManagerId = _entityData.EmployeeId;
					}
					// By the time this loop runs, every subordinate in HR_EmployeeList has had its
					// DirectManagerId rewritten. That setter clears the subordinate's cached
					// ParentHR_Employee whenever the id really changed, so those subordinates keep
					// the new manager id but no manager object. The remaining lists hold other
					// entity types, and their EmployeeId setters are defined in their own classes.
					foreach (HR_EmployeeAbsent item in _entityData.HR_EmployeeAbsentList)
					{
						item.EmployeeId = _entityData.EmployeeId;
					}
					foreach (HR_EmployeeAllowance item in _entityData.HR_EmployeeAllowanceList)
					{
						item.EmployeeId = _entityData.EmployeeId;
					}
					foreach (HR_EmployeeBankAccount item in _entityData.HR_EmployeeBankAccountList)
					{
						item.EmployeeId = _entityData.EmployeeId;
					}
					foreach (HR_EmployeeBasicDocument item in _entityData.HR_EmployeeBasicDocumentList)
					{
						item.EmployeeId = _entityData.EmployeeId;
					}
					foreach (HR_EmployeeCourse item in _entityData.HR_EmployeeCourseList)
					{
						item.EmployeeId = _entityData.EmployeeId;
					}
					foreach (HR_EmployeeDeduction item in _entityData.HR_EmployeeDeductionList)
					{
						item.EmployeeId = _entityData.EmployeeId;
					}
					foreach (HR_EmployeeDependent item in _entityData.HR_EmployeeDependentList)
					{
						item.EmployeeId = _entityData.EmployeeId;
					}
					foreach (HR_EmployeeEducation item in _entityData.HR_EmployeeEducationList)
					{
						item.EmployeeId = _entityData.EmployeeId;
					}
					foreach (HR_EmployeeInsurance item in _entityData.HR_EmployeeInsuranceList)
					{
						item.EmployeeId = _entityData.EmployeeId;
					}
					foreach (HR_EmployeelFellowship item in _entityData.HR_EmployeelFellowshipList)
					{
						item.EmployeeId = _entityData.EmployeeId;
					}
					foreach (HR_EmployeeTravelTicket item in _entityData.HR_EmployeeTravelTicketList)
					{
						item.EmployeeId = _entityData.EmployeeId;
					}
					foreach (HR_EmployeeVacation item in _entityData.HR_EmployeeVacationList)
					{
						item.EmployeeId = _entityData.EmployeeId;
					}
					foreach (HR_OverTime item in _entityData.HR_OverTimeList)
					{
						item.EmployeeId = _entityData.EmployeeId;
					}
					foreach (HR_ShiftWork item in _entityData.HR_ShiftWorkList)
					{
						item.EmployeeId = _entityData.EmployeeId;
					}
					foreach (HR_WorkExperience item in _entityData.HR_WorkExperienceList)
					{
						item.EmployeeId = _entityData.EmployeeId;
					}
					foreach (PU_PurchaseDelegate item in _entityData.PU_PurchaseDelegateList)
					{
						item.EmployeeId = _entityData.EmployeeId;
					}
					foreach (SA_SalesDelegate item 
						in _entityData.SA_SalesDelegateList)
					{
						item.EmployeeId = _entityData.EmployeeId;
					}
					foreach (HR_EmployeePyroll item in _entityData.HR_EmployeePyrollList)
					{
						item.EmployeeId = _entityData.EmployeeId;
					}
					foreach (HR_VacationBalance item in _entityData.HR_VacationBalanceList)
					{
						item.EmployeeId = _entityData.EmployeeId;
					}
					// Changed fires only after all child lists have been rewritten, so a handler
					// that walks the children sees them already carrying the new id.
					SendPropertyChanged("EmployeeId");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed; 
					}
				}
			}
		}

		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 250, RangeBoundaryType.Inclusive, MessageTemplate = 
			"Maximum size is 250.")]
		public string Address
		{
			get
			{
				return _entityData.Address;
			}
			set
			{
				// String columns compare with the string != operator, which checks content
				// ordinally. Example: setting Address from "main st" to "Main St" is a change and
				// marks the entity Changed. Assigning an equal string that was built from other
				// parts is not a change.
				if (_entityData.Address != value)
				{
					SendPropertyChanging();
					_entityData.Address = value;
					SendPropertyChanged("Address");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed; 
					}
				}
			}
		}

		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 250, RangeBoundaryType.Inclusive, MessageTemplate = 
			"Maximum size is 250.")]
		public string arEmployeeName
		{
			get
			{
				return _entityData.arEmployeeName;
			}
			set
			{
				// No trimming or normalisation is applied, so " Ali" and "Ali" are different
				// values and each is stored exactly as given.
				if (_entityData.arEmployeeName != value)
				{
					SendPropertyChanging();
					_entityData.arEmployeeName = value;
					SendPropertyChanged("arEmployeeName");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed; 
					}
				}
			}
		}

		public DateTime? BirthDate
		{
			get
			{
				return _entityData.BirthDate;
			}
			set
			{
				// Nullable dates are equal when both are null and differ when only one is. When
				// both have a value, DateTime equality compares only the tick count. Two values
				// that differ only in DateTimeKind therefore count as equal, the setter returns
				// early, and the old Kind is kept.
				if (_entityData.BirthDate != value)
				{
					SendPropertyChanging();
					_entityData.BirthDate = value;
					SendPropertyChanged("BirthDate");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed; 
					}
				}
			}
		}

		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 150, RangeBoundaryType.Inclusive, MessageTemplate = 
			"Maximum size is 150.")]
		public string CityName
		{
			get
			{
				return _entityData.CityName;
			}
			set
			{
				if (_entityData.CityName != value)
				{
					SendPropertyChanging();
					_entityData.CityName = value;
					SendPropertyChanged("CityName");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed; 
					}
				}
			}
		}

		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 150, RangeBoundaryType.Inclusive, MessageTemplate = 
			"Maximum size is 150.")]
		public string CountryName
		{
			get
			{
				return _entityData.CountryName;
			}
			set
			{
				if (_entityData.CountryName != value)
				{
					SendPropertyChanging();
					_entityData.CountryName = value;
					SendPropertyChanged("CountryName");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed; 
					}
				}
			}
		}

		public DateTime? Created
		{
			get
			{
				return _entityData.Created;
			}
			set
			{
				// Nothing in this class fills Created or LastUpdated by itself. They change only
				// when a caller sets them or passes them to a constructor or CreateHR_Employee,
				// and they take part in change tracking like any other column.
				if (_entityData.Created != value)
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

		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = 
			"Maximum size is 50.")]
		public string DirectManagerId
		{
			get
			{
				return _entityData.DirectManagerId;
			}
			set
			{
				// A new manager id drops the cached manager object so it cannot disagree with the
				// id. The object is not reloaded here.
				if (_entityData.DirectManagerId != value)
				{
					SendPropertyChanging();
					_entityData.DirectManagerId = value;
					// The cached manager is cleared straight in the field, so no ParentHR_Employee
					// notification fires. Neither the old nor the new manager's HR_EmployeeList is
					// touched, so an employee moved this way can still sit in the previous
					// manager's loaded list.
					if (_entityData.ParentHR_Employee != null)
					{
						_entityData.ParentHR_Employee = null;
					}
					SendPropertyChanged("DirectManagerId");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed; 
					}
				}
			}
		}

		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = 
			"Maximum size is 50.")]
		public string Email
		{
			get
			{
				return _entityData.Email;
			}
			set
			{
				if (_entityData.Email != value)
				{
					SendPropertyChanging();
					_entityData.Email = value;
					SendPropertyChanged("Email");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed; 
					}
				}
			}
		}

		public int? EmployeeActivityId
		{
			get
			{
				return _entityData.EmployeeActivityId;
			}
			set
			{
				// Every lookup-id setter below follows the same rule: the id and its cached lookup
				// object must not disagree, so a changed id clears the cached object. Setting the
				// object from the other side writes its id back.
				if (_entityData.EmployeeActivityId != value)
				{
					SendPropertyChanging();
					_entityData.EmployeeActivityId = value;
					if (_entityData.HR_EmployeeActivity != null)
					{
						_entityData.HR_EmployeeActivity = null;
					}
					// Only EmployeeActivityId is announced, and the cleared HR_EmployeeActivity
					// gets no notification of its own. A handler that reads HR_EmployeeActivity
					// here already sees null, because the clear happens before Changed.
					SendPropertyChanged("EmployeeActivityId");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed; 
					}
				}
			}
		}

		public int? EmployeeSpecialtyId
		{
			get
			{
				return _entityData.EmployeeSpecialtyId;
			}
			set
			{
				// Example: with EmployeeSpecialtyId 4 and its lookup loaded, setting 4 again
				// changes nothing. Setting null stores null, drops the lookup and marks an
				// Unchanged entity Changed.
				if (_entityData.EmployeeSpecialtyId != value)
				{
					SendPropertyChanging();
					_entityData.EmployeeSpecialtyId = value;
					if (_entityData.HR_EmployeeSpecialty != null)
					{
						_entityData.HR_EmployeeSpecialty = null;
					}
					SendPropertyChanged("EmployeeSpecialtyId");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed; 
					}
				}
			}
		}

		public int? EmploymentNatureId
		{
			get
			{
				return _entityData.EmploymentNatureId;
			}
			set
			{
				// A nullable int treats null and 0 as different values. Assigning 0 where the
				// column was null counts as a change and drops any cached HR_EmploymentNature.
				if (_entityData.EmploymentNatureId != value)
				{
					SendPropertyChanging();
					_entityData.EmploymentNatureId = value;
					if (_entityData.HR_EmploymentNature != null)
					{
						_entityData.HR_EmploymentNature = null;
					}
					SendPropertyChanged("EmploymentNatureId");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed; 
					}
				}
			}
		}

		public int? EmploymentStatusId
		{
			get
			{
				return _entityData.EmploymentStatusId;
			}
			set
			{
				if (_entityData.EmploymentStatusId != value)
				{
					SendPropertyChanging();
					_entityData.EmploymentStatusId = value;
					if (_entityData.HR_EmploymentStatus != null)
					{
						_entityData.HR_EmploymentStatus = null;
					}
					SendPropertyChanged("EmploymentStatusId");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed; 
					}
				}
			}
		}

		public int? EmploymentTypeId
		{
			get
			{
				return _entityData.EmploymentTypeId;
			}
			set
			{
				if (_entityData.EmploymentTypeId != value)
				{
					SendPropertyChanging();
					_entityData.EmploymentTypeId = value;
					if (_entityData.HR_EmploymentType != null)
					{
						_entityData.HR_EmploymentType = null;
					}
					SendPropertyChanged("EmploymentTypeId");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed; 
					}
				}
			}
		}

		public int? EndOfServiceWayId
		{
			get
			{
				return _entityData.EndOfServiceWayId;
			}
			set
			{
				if (_entityData.EndOfServiceWayId != value)
				{
					SendPropertyChanging();
					_entityData.EndOfServiceWayId = value;
					if (_entityData.HR_EndOfServiceWay != null)
					{
						_entityData.HR_EndOfServiceWay = null;
					}
					SendPropertyChanged("EndOfServiceWayId");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed; 
					}
				}
			}
		}

		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 250, RangeBoundaryType.Inclusive, MessageTemplate = 
			"Maximum size is 250.")]
		public string enEmployeeName
		{
			get
			{
				return _entityData.enEmployeeName;
			}
			set
			{
				if (_entityData.enEmployeeName != value)
				{
					SendPropertyChanging();
					_entityData.enEmployeeName = value;
					SendPropertyChanged("enEmployeeName");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed; 
					}
				}
			}
		}

		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = 
			"Maximum size is 50.")]
		public string FaxNumber
		{
			get
			{
				return _entityData.FaxNumber;
			}
			set
			{
				if (_entityData.FaxNumber != value)
				{
					SendPropertyChanging();
					_entityData.FaxNumber = value;
					SendPropertyChanged("FaxNumber");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed; 
					}
				}
			}
		}

		public DateTime? HireDate
		{
			get
			{
				return _entityData.HireDate;
			}
			set
			{
				// No cross-column rule is enforced. HireDate is not compared with BirthDate or any
				// other date, so a hire date earlier than the birth date is stored as given.
				if (_entityData.HireDate != value)
				{
					SendPropertyChanging();
					_entityData.HireDate = value;
					SendPropertyChanged("HireDate");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed; 
					}
				}
			}
		}

		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = 
			"Maximum size is 50.")]
		public string HomePhoneNumber
		{
			get
			{
				return _entityData.HomePhoneNumber;
			}
			set
			{
				if (_entityData.HomePhoneNumber != value)
				{
					SendPropertyChanging();
					_entityData.HomePhoneNumber = value;
					SendPropertyChanged("HomePhoneNumber");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed; 
					}
				}
			}
		}

		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = 
			"Maximum size is 50.")]
		public string JobDegreeId
		{
			get
			{
				return _entityData.JobDegreeId;
			}
			set
			{
				// JobDegreeId is a string key, unlike the int lookups, so the ordinal string
				// comparison applies. Example: changing "a1" to "A1" counts as a new id and drops
				// the cached HR_JobDegree.
				if (_entityData.JobDegreeId != value)
				{
					SendPropertyChanging();
					_entityData.JobDegreeId = value;
					if (_entityData.HR_JobDegree != null)
					{
						_entityData.HR_JobDegree = null;
					}
					SendPropertyChanged("JobDegreeId");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed; 
					}
				}
			}
		}

		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = 
			"Maximum size is 50.")]
		public string JobNameId
		{
			get
			{
				return _entityData.JobNameId;
			}
			set
			{
				if (_entityData.JobNameId != value)
				{
					SendPropertyChanging();
					_entityData.JobNameId = value;
					if (_entityData.HR_JobName != null)
					{
						_entityData.HR_JobName = null;
					}
					SendPropertyChanged("JobNameId");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed; 
					}
				}
			}
		}

		public DateTime? LastUpdated
		{
			get
			{
				return _entityData.LastUpdated;
			}
			set
			{
				if (_entityData.LastUpdated != value)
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

		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = 
			"Maximum size is 50.")]
		public string MobileNumber
		{
			get
			{
				return _entityData.MobileNumber;
			}
			set
			{
				if (_entityData.MobileNumber != value)
				{
					SendPropertyChanging();
					_entityData.MobileNumber = value;
					SendPropertyChanged("MobileNumber");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed; 
					}
				}
			}
		}

		public int? NationalityId
		{
			get
			{
				return _entityData.NationalityId;
			}
			set
			{
				if (_entityData.NationalityId != value)
				{
					SendPropertyChanging();
					_entityData.NationalityId = value;
					if (_entityData.HR_Nationality != null)
					{
						_entityData.HR_Nationality = null;
					}
					SendPropertyChanged("NationalityId");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed; 
					}
				}
			}
		}

		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = 
			"Maximum size is 50.")]
		public string PhoneNumber
		{
			get
			{
				return _entityData.PhoneNumber;
			}
			set
			{
				if (_entityData.PhoneNumber != value)
				{
					SendPropertyChanging();
					_entityData.PhoneNumber = value;
					SendPropertyChanged("PhoneNumber");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed; 
					}
				}
			}
		}

		/// <summary>
		/// Photo allows up to 500 characters, the longest limit on this entity; names and Address
		/// allow 250, and the ids and contact fields allow 50.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 500, RangeBoundaryType.Inclusive, MessageTemplate = 
			"Maximum size is 500.")]
		public string Photo
		{
			get
			{
				return _entityData.Photo;
			}
			set
			{
				if (_entityData.Photo != value)
				{
					SendPropertyChanging();
					_entityData.Photo = value;
					SendPropertyChanged("Photo");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed; 
					}
				}
			}
		}

		public decimal? Salary
		{
			get
			{
				return _entityData.Salary;
			}
			set
			{
				// Decimal equality is numeric and ignores scale. Example: with Salary 1500.0,
				// assigning 1500.00 compares equal, so nothing is written and the stored value
				// keeps its single decimal place, which is what ToString later prints. No range
				// check is made, so zero or a negative amount is stored as given.
				if (_entityData.Salary != value)
				{
					SendPropertyChanging();
					_entityData.Salary = value;
					SendPropertyChanged("Salary");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed; 
					}
				}
			}
		}

		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = 
			"Maximum size is 50.")]
		public string SalaryAccountId
		{
			get
			{
				return _entityData.SalaryAccountId;
			}
			set
			{
				// Unlike CompanyId, the Salary*Id setters only store the id. A cached Account,
				// Activity, Branch, CostCenter, FirstAnalysis, Project or SecondAnalysis is left
				// in place when only its id changes.
				if (_entityData.SalaryAccountId != value)
				{
					SendPropertyChanging();
					_entityData.SalaryAccountId = value;
					SendPropertyChanged("SalaryAccountId");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed; 
					}
				}
			}
		}

		public int? SalaryActivityId
		{
			get
			{
				return _entityData.SalaryActivityId;
			}
			set
			{
				if (_entityData.SalaryActivityId != value)
				{
					SendPropertyChanging();
					_entityData.SalaryActivityId = value;
					SendPropertyChanged("SalaryActivityId");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed; 
					}
				}
			}
		}

		public int? SalaryBranchId
		{
			get
			{
				return _entityData.SalaryBranchId;
			}
			set
			{
				if (_entityData.SalaryBranchId != value)
				{
					SendPropertyChanging();
					_entityData.SalaryBranchId = value;
					SendPropertyChanged("SalaryBranchId");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed; 
					}
				}
			}
		}

		public int? SalaryCollectingWayId
		{
			get
			{
				return _entityData.SalaryCollectingWayId;
			}
			set
			{
				if (_entityData.SalaryCollectingWayId != value)
				{
					SendPropertyChanging();
					_entityData.SalaryCollectingWayId = value;
					// This is the one Salary*Id setter that clears a cached object, following the
					// lookup-id rule rather than the plain Salary*Id behaviour.
					// HR_SalaryCollectingWay is also not among the references that a CompanyId
					// change drops.
					if (_entityData.HR_SalaryCollectingWay != null)
					{
						_entityData.HR_SalaryCollectingWay = null;
					}
					SendPropertyChanged("SalaryCollectingWayId");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed; 
					}
				}
			}
		}

		public int? SalaryCostCenterId
		{
			get
			{
				return _entityData.SalaryCostCenterId;
			}
			set
			{
				if (_entityData.SalaryCostCenterId != value)
				{
					SendPropertyChanging();
					_entityData.SalaryCostCenterId = value;
					SendPropertyChanged("SalaryCostCenterId");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed; 
					}
				}
			}
		}

		public int? SalaryFirstAnalysisId
		{
			get
			{
				return _entityData.SalaryFirstAnalysisId;
			}
			set
			{
				if (_entityData.SalaryFirstAnalysisId != value)
				{
					SendPropertyChanging();
					_entityData.SalaryFirstAnalysisId = value;
					SendPropertyChanged("SalaryFirstAnalysisId");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed; 
					}
				}
			}
		}

		public int? SalaryProjectId
		{
			get
			{
				return _entityData.SalaryProjectId;
			}
			set
			{
				if (_entityData.SalaryProjectId != value)
				{
					SendPropertyChanging();
					_entityData.SalaryProjectId = value;
					SendPropertyChanged("SalaryProjectId");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed; 
					}
				}
			}
		}

		public int? SalarySecondAnalysisId
		{
			get
			{
				return _entityData.SalarySecondAnalysisId;
			}
			set
			{
				if (_entityData.SalarySecondAnalysisId != value)
				{
					SendPropertyChanging();
					_entityData.SalarySecondAnalysisId = value;
					SendPropertyChanged("SalarySecondAnalysisId");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed; 
					}
				}
			}
		}

		public bool? SocialStatus
		{
			get
			{
				return _entityData.SocialStatus;
			}
			set
			{
				// SocialStatus has three values: null, true and false. Moving between any two of
				// them is a change, including from null to false.
				if (_entityData.SocialStatus != value)
				{
					SendPropertyChanging();
					_entityData.SocialStatus = value;
					SendPropertyChanged("SocialStatus");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed; 
					}
				}
			}
		}

		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = 
			"Maximum size is 50.")]
		public string Website
		{
			get
			{
				return _entityData.Website;
			}
			set
			{
				if (_entityData.Website != value)
				{
					SendPropertyChanging();
					_entityData.Website = value;
					SendPropertyChanged("Website");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed; 
					}
				}
			}
		}

		public double? OverTimePercent
		{
			get
			{
				return _entityData.OverTimePercent;
			}
			set
			{
				// Double equality is exact, so values that print alike can still differ. Example:
				// assigning 0.1 + 0.2 over a stored 0.3 counts as a change, because the sum is
				// 0.30000000000000004. NaN never equals itself, so a NaN passes this check on
				// every assignment and also shows as changed against the baseline. Any value is
				// stored, whether negative or large.
				if (_entityData.OverTimePercent != value)
				{
					SendPropertyChanging();
					_entityData.OverTimePercent = value;
					SendPropertyChanged("OverTimePercent");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed; 
					}
				}
			}
		}

		public Account Account
		{
			get
			{
				return _entityData.Account;
			}
			// Assigning a non-null account also copies its CompanyId and AccountId into this
			// entity through the public setters, so those setters raise their own events and mark
			// the entity Changed. Assigning null only clears the reference and leaves CompanyId
			// and SalaryAccountId unchanged.
			set
			{
				// The incoming Account is compared with the held one using the Account type's !=
				// operator. When they match, nothing happens and the ids are not copied again.
				if (_entityData.Account != value)
				{
					SendPropertyChanging();
					_entityData.Account = value;
					SendPropertyChanged("Account");
					// The Account notifications are raised before the ids are copied, so a handler
					// for Account still sees the old CompanyId and SalaryAccountId. The id setters
					// then raise their own notifications, and they are what move an Unchanged
					// entity to Changed. With a null value this block is skipped and the state
					// stays as it was.
					if (value != null)
					{
						// CompanyId is written through its setter. When the company differs from
						// the current one, that setter clears every company-scoped reference held
						// in _entityData at that moment.
						this.CompanyId = value.CompanyId;
						this.SalaryAccountId = value.AccountId;
						// This second store is needed because the CompanyId setter clears Account
						// when the company changes. Example: CompanyId is 1 and Branch is loaded.
						// Assigning an Account with CompanyId 2 sets CompanyId to 2, which nulls
						// Account, Branch and the rest, and then this line puts Account back.
						// Branch stays null, while SalaryBranchId keeps its old value.
						_entityData.Account = value;
					}
				}
			}
		}

		public Activity Activity
		{
			get
			{
				return _entityData.Activity;
			}
			set
			{
				if (_entityData.Activity != value)
				{
					SendPropertyChanging();
					_entityData.Activity = value;
					SendPropertyChanged("Activity");
					if (value != null)
					{
						// Assigning an Activity from a different company drops any Account, Branch
						// or other company-scoped object loaded earlier. When several such objects
						// belong to one company, setting them one after another keeps them all,
						// because only the first assignment changes CompanyId.
						this.CompanyId = value.CompanyId;
						this.SalaryActivityId = value.ActivityId;
						_entityData.Activity = value;
					}
				}
			}
		}

		public Branch Branch
		{
			get
			{
				return _entityData.Branch;
			}
			set
			{
				if (_entityData.Branch != value)
				{
					SendPropertyChanging();
					_entityData.Branch = value;
					SendPropertyChanged("Branch");
					if (value != null)
					{
						this.CompanyId = value.CompanyId;
						// The SalaryBranchId setter does not touch Branch, so only the CompanyId
						// step above can clear it before the restore below.
						this.SalaryBranchId = value.BranchId;
						_entityData.Branch = value;
					}
				}
			}
		}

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
					SendPropertyChanging();
					_entityData.Company = value;
					SendPropertyChanged("Company");
					if (value != null)
					{
						// Company carries no salary id, so only CompanyId is copied. If
						// value.CompanyId already equals CompanyId, that setter returns early, no
						// other reference is dropped and the state stays as it was, even though
						// the Company notifications already fired.
						this.CompanyId = value.CompanyId;
						_entityData.Company = value;
					}
				}
			}
		}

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
						// Call order matters when companies are mixed. Example: after a Project
						// for company 1, assigning a CostCenter for company 2 makes CompanyId 2,
						// leaves Project null and keeps SalaryProjectId at the project's id.
						this.CompanyId = value.CompanyId;
						this.SalaryCostCenterId = value.CostCenterId;
						_entityData.CostCenter = value;
					}
				}
			}
		}

		public FirstAnalysis FirstAnalysis
		{
			get
			{
				return _entityData.FirstAnalysis;
			}
			set
			{
				if (_entityData.FirstAnalysis != value)
				{
					SendPropertyChanging();
					_entityData.FirstAnalysis = value;
					SendPropertyChanged("FirstAnalysis");
					if (value != null)
					{
						// FirstAnalysisId is copied into SalaryFirstAnalysisId only.
						// SecondAnalysis and its id are affected only through the CompanyId step
						// above.
						this.CompanyId = value.CompanyId;
						this.SalaryFirstAnalysisId = value.FirstAnalysisId;
						_entityData.FirstAnalysis = value;
					}
				}
			}
		}

		/// <summary>
		/// The child-list setters store the list as given, with no change events and no state
		/// change. Assigning null is allowed because the inner getter replaces null with a new
		/// empty list on the next read.
		/// </summary>
		public List<HR_Employee> HR_EmployeeList
		{
			get
			{
				return _entityData.HR_EmployeeList;
			}
			set
			{
				_entityData.HR_EmployeeList = value;
			}
		}

		/// <summary>
		/// The direct manager is another HR_Employee. Setting it copies the manager's EmployeeId
		/// into DirectManagerId and the manager's CompanyId into CompanyId. Setting null keeps both
		/// ids.
		/// </summary>
		public HR_Employee ParentHR_Employee
		{
			get
			{
				return _entityData.ParentHR_Employee;
			}
			set
			{
				// HR_Employee does not overload ==, so this is a reference check. A Copy of the
				// current manager counts as a different object and goes through the whole
				// assignment, even though its values are equal.
				if (_entityData.ParentHR_Employee != value)
				{
					SendPropertyChanging();
					_entityData.ParentHR_Employee = value;
					SendPropertyChanged("ParentHR_Employee");
					// Only this side of the relation is updated. The manager's HR_EmployeeList is
					// not given this employee.
					if (value != null)
					{
						// DirectManagerId is set first. Its setter clears the parent reference
						// only when the id actually changes.
						this.DirectManagerId = value.EmployeeId;
						// If the manager belongs to another company, this clears Account, Branch
						// and the other company-scoped references on this employee.
						// ParentHR_Employee is not among them.
						this.CompanyId = value.CompanyId;
						// Example: DirectManagerId is "A" and a manager with EmployeeId "B" is
						// assigned. The id becomes "B", the setter nulls the reference, and this
						// line stores the manager again. With a manager whose EmployeeId is
						// already "A", nothing was cleared and this store changes nothing.
						_entityData.ParentHR_Employee = value;
					}
				}
			}
		}

		public List<HR_EmployeeAbsent> HR_EmployeeAbsentList
		{
			get
			{
				return _entityData.HR_EmployeeAbsentList;
			}
			set
			{
				// Storing a list does not stamp EmployeeId onto its items; only a later EmployeeId
				// change pushes the id into them. The list is kept by reference, so items the
				// caller adds to it afterwards appear here.
				_entityData.HR_EmployeeAbsentList = value;
			}
		}

		public List<HR_EmployeeAllowance> HR_EmployeeAllowanceList
		{
			get
			{
				return _entityData.HR_EmployeeAllowanceList;
			}
			set
			{
				_entityData.HR_EmployeeAllowanceList = value;
			}
		}

		public List<HR_EmployeeBankAccount> HR_EmployeeBankAccountList
		{
			get
			{
				return _entityData.HR_EmployeeBankAccountList;
			}
			set
			{
				_entityData.HR_EmployeeBankAccountList = value;
			}
		}

		public List<HR_EmployeeBasicDocument> HR_EmployeeBasicDocumentList
		{
			get
			{
				return _entityData.HR_EmployeeBasicDocumentList;
			}
			set
			{
				_entityData.HR_EmployeeBasicDocumentList = value;
			}
		}

		public List<HR_EmployeeCourse> HR_EmployeeCourseList
		{
			get
			{
				return _entityData.HR_EmployeeCourseList;
			}
			set
			{
				_entityData.HR_EmployeeCourseList = value;
			}
		}

		public List<HR_EmployeeDeduction> HR_EmployeeDeductionList
		{
			get
			{
				return _entityData.HR_EmployeeDeductionList;
			}
			set
			{
				_entityData.HR_EmployeeDeductionList = value;
			}
		}

		public List<HR_EmployeeDependent> HR_EmployeeDependentList
		{
			get
			{
				return _entityData.HR_EmployeeDependentList;
			}
			set
			{
				_entityData.HR_EmployeeDependentList = value;
			}
		}

		public List<HR_EmployeeEducation> HR_EmployeeEducationList
		{
			get
			{
				return _entityData.HR_EmployeeEducationList;
			}
			set
			{
				_entityData.HR_EmployeeEducationList = value;
			}
		}

		public List<HR_EmployeeInsurance> HR_EmployeeInsuranceList
		{
			get
			{
				return _entityData.HR_EmployeeInsuranceList;
			}
			set
			{
				_entityData.HR_EmployeeInsuranceList = value;
			}
		}

		public List<HR_EmployeelFellowship> HR_EmployeelFellowshipList
		{
			get
			{
				return _entityData.HR_EmployeelFellowshipList;
			}
			set
			{
				_entityData.HR_EmployeelFellowshipList = value;
			}
		}

		public List<HR_EmployeeTravelTicket> HR_EmployeeTravelTicketList
		{
			get
			{
				return _entityData.HR_EmployeeTravelTicketList;
			}
			set
			{
				_entityData.HR_EmployeeTravelTicketList = value;
			}
		}

		public List<HR_EmployeeVacation> HR_EmployeeVacationList
		{
			get
			{
				return _entityData.HR_EmployeeVacationList;
			}
			set
			{
				_entityData.HR_EmployeeVacationList = value;
			}
		}

		public List<HR_OverTime> HR_OverTimeList
		{
			get
			{
				return _entityData.HR_OverTimeList;
			}
			set
			{
				_entityData.HR_OverTimeList = value;
			}
		}

		public List<HR_ShiftWork> HR_ShiftWorkList
		{
			get
			{
				return _entityData.HR_ShiftWorkList;
			}
			set
			{
				_entityData.HR_ShiftWorkList = value;
			}
		}

		public List<HR_WorkExperience> HR_WorkExperienceList
		{
			get
			{
				return _entityData.HR_WorkExperienceList;
			}
			set
			{
				_entityData.HR_WorkExperienceList = value;
			}
		}

		public List<PU_PurchaseDelegate> PU_PurchaseDelegateList
		{
			get
			{
				return _entityData.PU_PurchaseDelegateList;
			}
			set
			{
				_entityData.PU_PurchaseDelegateList = value;
			}
		}

		public List<SA_SalesDelegate> SA_SalesDelegateList
		{
			get
			{
				return _entityData.SA_SalesDelegateList;
			}
			set
			{
				_entityData.SA_SalesDelegateList = value;
			}
		}

		public List<HR_EmployeePyroll> HR_EmployeePyrollList
		{
			get
			{
				return _entityData.HR_EmployeePyrollList;
			}
			set
			{
				_entityData.HR_EmployeePyrollList = value;
			}
		}

		public List<HR_VacationBalance> HR_VacationBalanceList
		{
			get
			{
				return _entityData.HR_VacationBalanceList;
			}
			set
			{
				_entityData.HR_VacationBalanceList = value;
			}
		}

		public HR_EmployeeActivity HR_EmployeeActivity
		{
			get
			{
				return _entityData.HR_EmployeeActivity;
			}
			set
			{
				if (_entityData.HR_EmployeeActivity != value)
				{
					SendPropertyChanging();
					_entityData.HR_EmployeeActivity = value;
					SendPropertyChanged("HR_EmployeeActivity");
					// This branch copies only EmployeeActivityId and never sets CompanyId, so
					// assigning a lookup object cannot drop any company-scoped reference.
					if (value != null)
					{
						// The id goes through its setter, which clears HR_EmployeeActivity when
						// the id differs, and the next line puts the object back. Example: with id
						// 3 held, assigning an object with id 7 sets the id to 7, nulls the object
						// and then restores it. When the ids already match, only the
						// HR_EmployeeActivity notifications fire and the state is unchanged.
						this.EmployeeActivityId = value.EmployeeActivityId;
						_entityData.HR_EmployeeActivity = value;
					}
				}
			}
		}

		public HR_EmployeeSpecialty HR_EmployeeSpecialty
		{
			get
			{
				return _entityData.HR_EmployeeSpecialty;
			}
			set
			{
				if (_entityData.HR_EmployeeSpecialty != value)
				{
					SendPropertyChanging();
					_entityData.HR_EmployeeSpecialty = value;
					SendPropertyChanged("HR_EmployeeSpecialty");
					if (value != null)
					{
						this.EmployeeSpecialtyId = value.EmployeeSpecialtyId;
						_entityData.HR_EmployeeSpecialty = value;
					}
				}
			}
		}

		public HR_EmploymentNature HR_EmploymentNature
		{
			get
			{
				return _entityData.HR_EmploymentNature;
			}
			set
			{
				if (_entityData.HR_EmploymentNature != value)
				{
					SendPropertyChanging();
					_entityData.HR_EmploymentNature = value;
					SendPropertyChanged("HR_EmploymentNature");
					if (value != null)
					{
						this.EmploymentNatureId = value.EmploymentNatureId;
						_entityData.HR_EmploymentNature = value;
					}
				}
			}
		}

		public HR_EmploymentStatus HR_EmploymentStatus
		{
			get
			{
				return _entityData.HR_EmploymentStatus;
			}
			set
			{
				if (_entityData.HR_EmploymentStatus != value)
				{
					SendPropertyChanging();
					_entityData.HR_EmploymentStatus = value;
					SendPropertyChanged("HR_EmploymentStatus");
					if (value != null)
					{
						this.EmploymentStatusId = value.EmploymentStatusId;
						_entityData.HR_EmploymentStatus = value;
					}
				}
			}
		}

		public HR_EmploymentType HR_EmploymentType
		{
			get
			{
				return _entityData.HR_EmploymentType;
			}
			set
			{
				if (_entityData.HR_EmploymentType != value)
				{
					SendPropertyChanging();
					_entityData.HR_EmploymentType = value;
					SendPropertyChanged("HR_EmploymentType");
					if (value != null)
					{
						this.EmploymentTypeId = value.EmploymentTypeId;
						_entityData.HR_EmploymentType = value;
					}
				}
			}
		}

		public HR_EndOfServiceWay HR_EndOfServiceWay
		{
			get
			{
				return _entityData.HR_EndOfServiceWay;
			}
			set
			{
				if (_entityData.HR_EndOfServiceWay != value)
				{
					SendPropertyChanging();
					_entityData.HR_EndOfServiceWay = value;
					SendPropertyChanged("HR_EndOfServiceWay");
					if (value != null)
					{
						this.EndOfServiceWayId = value.EndOfServiceWayId;
						_entityData.HR_EndOfServiceWay = value;
					}
				}
			}
		}

		public HR_JobDegree HR_JobDegree
		{
			get
			{
				return _entityData.HR_JobDegree;
			}
			set
			{
				if (_entityData.HR_JobDegree != value)
				{
					SendPropertyChanging();
					_entityData.HR_JobDegree = value;
					SendPropertyChanged("HR_JobDegree");
					if (value != null)
					{
						// JobDegreeId is copied as a string. An object whose id differs from the
						// stored one only in letter case still counts as a change and runs the
						// clear-and-restore sequence.
						this.JobDegreeId = value.JobDegreeId;
						_entityData.HR_JobDegree = value;
					}
				}
			}
		}

		public HR_JobName HR_JobName
		{
			get
			{
				return _entityData.HR_JobName;
			}
			set
			{
				if (_entityData.HR_JobName != value)
				{
					SendPropertyChanging();
					_entityData.HR_JobName = value;
					SendPropertyChanged("HR_JobName");
					if (value != null)
					{
						this.JobNameId = value.JobNameId;
						_entityData.HR_JobName = value;
					}
				}
			}
		}

		public HR_Nationality HR_Nationality
		{
			get
			{
				return _entityData.HR_Nationality;
			}
			set
			{
				if (_entityData.HR_Nationality != value)
				{
					SendPropertyChanging();
					_entityData.HR_Nationality = value;
					SendPropertyChanged("HR_Nationality");
					if (value != null)
					{
						this.NationalityId = value.NationalityId;
						_entityData.HR_Nationality = value;
					}
				}
			}
		}

		public HR_SalaryCollectingWay HR_SalaryCollectingWay
		{
			get
			{
				return _entityData.HR_SalaryCollectingWay;
			}
			set
			{
				if (_entityData.HR_SalaryCollectingWay != value)
				{
					SendPropertyChanging();
					_entityData.HR_SalaryCollectingWay = value;
					SendPropertyChanged("HR_SalaryCollectingWay");
					if (value != null)
					{
						// Here the restore below undoes the SalaryCollectingWayId setter itself,
						// which clears its cached object, rather than a CompanyId change.
						this.SalaryCollectingWayId = value.SalaryCollectingWayId;
						_entityData.HR_SalaryCollectingWay = value;
					}
				}
			}
		}

		public Project Project
		{
			get
			{
				return _entityData.Project;
			}
			set
			{
				if (_entityData.Project != value)
				{
					SendPropertyChanging();
					_entityData.Project = value;
					SendPropertyChanged("Project");
					if (value != null)
					{
						this.CompanyId = value.CompanyId;
						this.SalaryProjectId = value.ProjectId;
						_entityData.Project = value;
					}
				}
			}
		}

		public SecondAnalysis SecondAnalysis
		{
			get
			{
				return _entityData.SecondAnalysis;
			}
			set
			{
				if (_entityData.SecondAnalysis != value)
				{
					SendPropertyChanging();
					_entityData.SecondAnalysis = value;
					SendPropertyChanged("SecondAnalysis");
					if (value != null)
					{
						// A SecondAnalysis from a different company drops every other
						// company-scoped reference, FirstAnalysis included. When both analyses are
						// set, the one that moves the company has to be assigned first.
						this.CompanyId = value.CompanyId;
						this.SalarySecondAnalysisId = value.SecondAnalysisId;
						_entityData.SecondAnalysis = value;
					}
				}
			}
		}

		#endregion
		
		/// <summary>
		/// Represents the Original Data of this HR_Employee.
		/// </summary>
		public HR_EmployeeEntityData OriginalData
		{
			// Returns the baseline object itself, not a copy. Its column fields are public, so
			// writing through it changes what HasDataChanged, ChangedProperties and EqualOriginal
			// compare against, with no notification and no state change. AcceptChanges replaces
			// this object rather than mutating it, so a reference obtained earlier goes stale
			// after that call.
			get
			{
				return _originalData;
			}
		}
		
		#region ICloneable Members
		/// <summary>
		/// Copies both snapshots, the entity state, the event-suspension flag and the tag, so the
		/// copy reports the same dirty fields and state as this instance. The snapshots are copied
		/// through HR_EmployeeEntityData.Copy, so column values are independent. Related objects
		/// and child lists stay shared with this instance.
		/// </summary>
		public HR_Employee Copy()
		{
			// The default constructor creates two empty snapshots, which are replaced right below.
			HR_Employee copy = new HR_Employee();
			copy._entityData = this._entityData.Copy();
			copy._originalData = this._originalData.Copy();
			// The state is carried over as it is, so a Changed original gives a Changed copy.
			// HasDataChanged on the copy gives the same answer, because both snapshots were
			// copied.
			copy._entityState = this._entityState;
			// These inherited fields are copied by plain assignment.
			copy._suspendEntityEvents = this._suspendEntityEvents;
			copy._tag = this._tag;
			return copy;
		}

		/// <summary>
		/// ICloneable entry point that returns the same result as Copy, including the shared
		/// navigation references and child lists.
		/// </summary>
		public object Clone()
		{
			return this.Copy();
		}
		#endregion

		#region CancelEdit/Update
		/// <summary>
		/// Takes a fresh snapshot of the live values as the new baseline. After this,
		/// HasDataChanged returns false and ChangedProperties is empty until a column changes
		/// again. Child lists are shared by reference, not snapshotted.
		/// </summary>
		public override void AcceptChanges()
		{
			// The new baseline is a copy, not the live object, so later edits to the live snapshot
			// do not leak into it. Example: Email "a" is accepted and then set to "b";
			// HasDataChanged returns true and ChangedProperties holds only Email.
			_originalData = _entityData.Copy();
			// The state becomes Unchanged whatever it was before, including any state the base
			// class uses for new or deleted rows.
			_entityState = EntityState.Unchanged;
		}

		/// <summary>
		/// Replaces the live values with a copy of the baseline, so later edits do not alter the
		/// baseline itself. Navigation references revert to those held at the last AcceptChanges.
		/// Child lists are the same shared instances, so edits made to them are not undone.
		/// </summary>
		public override void CancelChanges()
		{
			// A copy is taken rather than the baseline object itself. Otherwise the next property
			// set would write into _originalData, and the edit would also become the new baseline.
			_entityData = _originalData.Copy();
			// No change notifications are raised, so a listener bound to this entity is not told
			// that values reverted. As in AcceptChanges, the state is set to Unchanged whatever it
			// was.
			_entityState = EntityState.Unchanged;
		}
		#endregion

		#region Equals Methods

		/// <summary>
		/// Determines whether the current data differs from the original data.
		/// </summary>
		/// <returns>Flag of whether any value has changed.</returns>
		public override bool HasDataChanged()
		{
			// Starts false, so an entity whose columns all match the baseline reports no change
			// even when its state is Changed, for example after setting a value and then setting
			// it back.
			bool hasChanged = false;
			// The || short-circuits, so after the first difference the remaining comparisons are
			// skipped without changing the result. Only column values are compared: a different
			// Account object or an added child does not by itself make this return true.
			hasChanged = hasChanged || this._entityData.CompanyId != _originalData.CompanyId;
			hasChanged = hasChanged || this._entityData.EmployeeId != _originalData.EmployeeId;
			hasChanged = hasChanged || this._entityData.Address != _originalData.Address;
			hasChanged = hasChanged || this._entityData.arEmployeeName != _originalData.arEmployeeName;
			hasChanged = hasChanged || this._entityData.BirthDate != _originalData.BirthDate;
			hasChanged = hasChanged || this._entityData.CityName != _originalData.CityName;
			hasChanged = hasChanged || this._entityData.CountryName != _originalData.CountryName;
			hasChanged = hasChanged || this._entityData.Created != _originalData.Created;
			hasChanged = hasChanged || this._entityData.DirectManagerId != _originalData.DirectManagerId;
			hasChanged = hasChanged || this._entityData.Email != _originalData.Email;
			hasChanged = hasChanged || this._entityData.EmployeeActivityId != _originalData.EmployeeActivityId;
			hasChanged = hasChanged || this._entityData.EmployeeSpecialtyId != _originalData.EmployeeSpecialtyId;
			hasChanged = hasChanged || this._entityData.EmploymentNatureId != _originalData.EmploymentNatureId;
			hasChanged = hasChanged || this._entityData.EmploymentStatusId != _originalData.EmploymentStatusId;
			hasChanged = hasChanged || this._entityData.EmploymentTypeId != _originalData.EmploymentTypeId;
			hasChanged = hasChanged || this._entityData.EndOfServiceWayId != _originalData.EndOfServiceWayId;
			hasChanged = hasChanged || this._entityData.enEmployeeName != _originalData.enEmployeeName;
			hasChanged = hasChanged || this._entityData.FaxNumber != _originalData.FaxNumber;
			hasChanged = hasChanged || this._entityData.HireDate != _originalData.HireDate;
			hasChanged = hasChanged || this._entityData.HomePhoneNumber != _originalData.HomePhoneNumber;
			hasChanged = hasChanged || this._entityData.JobDegreeId != _originalData.JobDegreeId;
			hasChanged = hasChanged || this._entityData.JobNameId != _originalData.JobNameId;
			hasChanged = hasChanged || this._entityData.LastUpdated != _originalData.LastUpdated;
			hasChanged = hasChanged || this._entityData.MobileNumber != _originalData.MobileNumber;
			hasChanged = hasChanged || this._entityData.NationalityId != _originalData.NationalityId;
			hasChanged = hasChanged || this._entityData.PhoneNumber != _originalData.PhoneNumber;
			hasChanged = hasChanged || this._entityData.Photo != _originalData.Photo;
			hasChanged = hasChanged || this._entityData.Salary != _originalData.Salary;
			hasChanged = hasChanged || this._entityData.SalaryAccountId != _originalData.SalaryAccountId;
			hasChanged = hasChanged || this._entityData.SalaryActivityId != _originalData.SalaryActivityId;
			hasChanged = hasChanged || this._entityData.SalaryBranchId != _originalData.SalaryBranchId;
			hasChanged = hasChanged || this._entityData.SalaryCollectingWayId != _originalData.
				SalaryCollectingWayId;
			hasChanged = hasChanged || this._entityData.SalaryCostCenterId != _originalData.
				SalaryCostCenterId;
			hasChanged = hasChanged || this._entityData.SalaryFirstAnalysisId != _originalData.
				SalaryFirstAnalysisId;
			hasChanged = hasChanged || this._entityData.SalaryProjectId != _originalData.SalaryProjectId;
			hasChanged = hasChanged || this._entityData.SalarySecondAnalysisId != 
				_originalData.SalarySecondAnalysisId;
			hasChanged = hasChanged || this._entityData.SocialStatus != _originalData.SocialStatus;
			hasChanged = hasChanged || this._entityData.Website != _originalData.Website;
			hasChanged = hasChanged || this._entityData.OverTimePercent != _originalData.OverTimePercent;
			// The result is true exactly when ChangedProperties would return a non-empty
			// collection, because both run the same column comparisons.
			return hasChanged;
		}

		/// <summary>
		/// Lists the names of the properties whose values differ 
		/// from the original data.
		/// </summary>
		/// <returns>The names of the changed properties.</returns>
		public override Collection<string> ChangedProperties()
		{
			// A new collection is built on every call, so the caller may change it freely. When
			// nothing differs it is empty, never null.
			Collection<string> dirtyFields = new Collection<string>();

			if (this._entityData.CompanyId != _originalData.CompanyId)
			{
				// The names added are the same strings the setters pass to SendPropertyChanged, so
				// they can be matched against change notifications.
				dirtyFields.Add("CompanyId");
			}

			if (this._entityData.EmployeeId != _originalData.EmployeeId)
			{
				dirtyFields.Add("EmployeeId");
			}

			if (this._entityData.Address != _originalData.Address)
			{
				dirtyFields.Add("Address");
			}

			if (this._entityData.arEmployeeName != _originalData.arEmployeeName)
			{
				dirtyFields.Add("arEmployeeName");
			}

			if (this._entityData.BirthDate != _originalData.BirthDate)
			{
				dirtyFields.Add("BirthDate");
			}

			if (this._entityData.CityName != _originalData.CityName)
			{
				dirtyFields.Add("CityName");
			}

			if (this._entityData.CountryName != _originalData.CountryName)
			{
				dirtyFields.Add("CountryName");
			}

			if (this._entityData.Created != _originalData.Created)
			{
				dirtyFields.Add("Created");
			}

			if (this._entityData.DirectManagerId != _originalData.DirectManagerId)
			{
				dirtyFields.Add("DirectManagerId");
			}

			if (this._entityData.Email != _originalData.Email)
			{
				dirtyFields.Add("Email");
			}

			if (this._entityData.EmployeeActivityId != _originalData.EmployeeActivityId)
			{
				dirtyFields.Add("EmployeeActivityId");
			}

			if (this._entityData.EmployeeSpecialtyId != _originalData.EmployeeSpecialtyId)
			{
				dirtyFields.Add("EmployeeSpecialtyId");
			}

			if (this._entityData.EmploymentNatureId != _originalData.EmploymentNatureId)
			{
				dirtyFields.Add("EmploymentNatureId");
			}

			if (this._entityData.EmploymentStatusId != _originalData.EmploymentStatusId)
			{
				dirtyFields.Add("EmploymentStatusId");
			}

			if (this._entityData.EmploymentTypeId != _originalData.EmploymentTypeId)
			{
				dirtyFields.Add("EmploymentTypeId");
			}

			if (this._entityData.EndOfServiceWayId != _originalData.EndOfServiceWayId)
			{
				dirtyFields.Add("EndOfServiceWayId");
			}

			if (this._entityData.enEmployeeName != _originalData.enEmployeeName)
			{
				dirtyFields.Add("enEmployeeName");
			}

			if (this._entityData.FaxNumber != _originalData.FaxNumber)
			{
				dirtyFields.Add("FaxNumber");
			}

			if (this._entityData.HireDate != _originalData.HireDate)
			{
				dirtyFields.Add("HireDate");
			}

			if (this._entityData.HomePhoneNumber != _originalData.HomePhoneNumber)
			{
				dirtyFields.Add("HomePhoneNumber");
			}

			if (this._entityData.JobDegreeId != _originalData.JobDegreeId)
			{
				dirtyFields.Add("JobDegreeId");
			}

			if (this._entityData.JobNameId != _originalData.JobNameId)
			{
				dirtyFields.Add("JobNameId");
			}

			if (this._entityData.LastUpdated != _originalData.LastUpdated)
			{
				dirtyFields.Add("LastUpdated");
			}

			if (this._entityData.MobileNumber != _originalData.MobileNumber)
			{
				dirtyFields.Add("MobileNumber");
			}

			if (this._entityData.NationalityId != _originalData.NationalityId)
			{
				dirtyFields.Add("NationalityId");
			}

			if (this._entityData.PhoneNumber != _originalData.PhoneNumber)
			{
				dirtyFields.Add("PhoneNumber");
			}

			if (this._entityData.Photo != _originalData.Photo)
			{
				dirtyFields.Add("Photo");
			}

			if (this._entityData.Salary != _originalData.Salary)
			{
				dirtyFields.Add("Salary");
			}

			if (this._entityData.SalaryAccountId != _originalData.SalaryAccountId)
			{
				dirtyFields.Add("SalaryAccountId");
			}

			if (this._entityData.SalaryActivityId != _originalData.SalaryActivityId)
			{
				dirtyFields.Add("SalaryActivityId");
			}

			if (this._entityData.SalaryBranchId != _originalData.SalaryBranchId)
			{
				dirtyFields.Add("SalaryBranchId");
			}

			if (this._entityData.SalaryCollectingWayId != _originalData.SalaryCollectingWayId)
			{
				dirtyFields.Add("SalaryCollectingWayId");
			}

			if (this._entityData.SalaryCostCenterId != _originalData.SalaryCostCenterId)
			{
				dirtyFields.Add("SalaryCostCenterId");
			}

			if (this._entityData.SalaryFirstAnalysisId != _originalData.SalaryFirstAnalysisId)
			{
				dirtyFields.Add("SalaryFirstAnalysisId");
			}

			if (this._entityData.SalaryProjectId != _originalData.SalaryProjectId)
			{
				dirtyFields.Add("SalaryProjectId");
			}

			if (this._entityData.SalarySecondAnalysisId != _originalData.SalarySecondAnalysisId)
			{
				dirtyFields.Add("SalarySecondAnalysisId");
			}

			if (this._entityData.SocialStatus != _originalData.SocialStatus)
			{
				dirtyFields.Add("SocialStatus");
			}

			if (this._entityData.Website != _originalData.Website)
			{
				dirtyFields.Add("Website");
			}

			if (this._entityData.OverTimePercent != _originalData.OverTimePercent)
			{
				dirtyFields.Add("OverTimePercent");
			}
			// Names come out in column order, not in the order the edits happened. Example:
			// setting Email and then CompanyId after AcceptChanges yields CompanyId, Email.
			return dirtyFields;
		}

		/// <summary>
		/// Column-by-column equality through the public getters. It ignores entity state,
		/// navigation references and child lists, so two instances with the same columns but
		/// different children compare equal. This overload does not override object.Equals, so
		/// hash-based collections do not use it.
		/// </summary>
		public bool Equals(HR_Employee obj)
		{
			// String columns compare with the string operator, which is case- and
			// culture-sensitive by value. Nullable columns are equal when both are null. A null
			// against a value counts as different.
			if (obj.CompanyId != this.CompanyId)
			{
				// The first differing column ends the comparison. obj is read before any check, so
				// a null argument throws NullReferenceException.
				return false;
			}
			if (obj.EmployeeId != this.EmployeeId)
			{
				return false;
			}
			if (obj.Address != this.Address)
			{
				return false;
			}
			if (obj.arEmployeeName != this.arEmployeeName)
			{
				return false;
			}
			if (obj.BirthDate != this.BirthDate)
			{
				return false;
			}
			if (obj.CityName != this.CityName)
			{
				return false;
			}
			if (obj.CountryName != this.CountryName)
			{
				return false;
			}
			if (obj.Created != this.Created)
			{
				return false;
			}
			if (obj.DirectManagerId != this.DirectManagerId)
			{
				return false;
			}
			if (obj.Email != this.Email)
			{
				return false;
			}
			if (obj.EmployeeActivityId != this.EmployeeActivityId)
			{
				return false;
			}
			if (obj.EmployeeSpecialtyId != this.EmployeeSpecialtyId)
			{
				return false;
			}
			if (obj.EmploymentNatureId != this.EmploymentNatureId)
			{
				return false;
			}
			if (obj.EmploymentStatusId != this.EmploymentStatusId)
			{
				return false;
			}
			if (obj.EmploymentTypeId != this.EmploymentTypeId)
			{
				return false;
			}
			if (obj.EndOfServiceWayId != this.EndOfServiceWayId)
			{
				return false;
			}
			if (obj.enEmployeeName != this.enEmployeeName)
			{
				return false;
			}
			if (obj.FaxNumber != this.FaxNumber)
			{
				return false;
			}
			if (obj.HireDate != this.HireDate)
			{
				return false;
			}
			if (obj.HomePhoneNumber != this.HomePhoneNumber)
			{
				return false;
			}
			if (obj.JobDegreeId != this.JobDegreeId)
			{
				return false;
			}
			if (obj.JobNameId != this.JobNameId)
			{
				return false;
			}
			if (obj.LastUpdated != this.LastUpdated)
			{
				return false;
			}
			if (obj.MobileNumber != this.MobileNumber)
			{
				return false;
			}
			if (obj.NationalityId != this.NationalityId)
			{
				return false;
			}
			if (obj.PhoneNumber != this.PhoneNumber)
			{
				return false;
			}
			if (obj.Photo != this.Photo)
			{
				return false;
			}
			// Salary compares numerically, so 1500.0 and 1500.00 are equal here, even though
			// ToString prints them differently.
			if (obj.Salary != this.Salary)
			{
				return false;
			}
			if (obj.SalaryAccountId != this.SalaryAccountId)
			{
				return false;
			}
			if (obj.SalaryActivityId != this.SalaryActivityId)
			{
				return false;
			}
			if (obj.SalaryBranchId != this.SalaryBranchId)
			{
				return false;
			}
			if (obj.SalaryCollectingWayId != this.SalaryCollectingWayId)
			{
				return false;
			}
			if (obj.SalaryCostCenterId != this.SalaryCostCenterId)
			{
				return false;
			}
			if (obj.SalaryFirstAnalysisId != this.SalaryFirstAnalysisId)
			{
				return false;
			}
			if (obj.SalaryProjectId != this.SalaryProjectId)
			{
				return false;
			}
			if (obj.SalarySecondAnalysisId != this.SalarySecondAnalysisId)
			{
				return false;
			}
			if (obj.SocialStatus != this.SocialStatus)
			{
				return false;
			}
			if (obj.Website != this.Website)
			{
				return false;
			}
			if (obj.OverTimePercent != this.OverTimePercent)
			{
				return false;
			}
			// Reaching this point means every column matched. It does not mean the two instances
			// share their state, their original data or their children.
			return true;
		}



		/// <summary>
		/// Compares the given object to the original data of this instance.
		/// </summary>
		/// <param name="obj">Object instance to compare to the original data.</param>
		/// <returns>Flag of whether the objects are equal.</returns>
		public bool EqualOriginal(HR_Employee obj)
		{
			// The left side is obj's live values and the right side is this instance's baseline.
			// Example: a.EqualOriginal(a) returns true exactly when a.HasDataChanged() returns
			// false, and a.EqualOriginal(b) asks whether b currently holds the values that a last
			// accepted. As in Equals, a null obj throws on this first read.
			if (obj.CompanyId != _originalData.CompanyId)
			{
				return false;
			}
			if (obj.EmployeeId != _originalData.EmployeeId)
			{
				return false;
			}
			if (obj.Address != _originalData.Address)
			{
				return false;
			}
			if (obj.arEmployeeName != _originalData.arEmployeeName)
			{
				return false;
			}
			if (obj.BirthDate != _originalData.BirthDate)
			{
				return false;
			}
			if (obj.CityName != _originalData.CityName)
			{
				return false;
			}
			if (obj.CountryName != _originalData.CountryName)
			{
				return false;
			}
			if (obj.Created != _originalData.Created)
			{
				return false;
			}
			if (obj.DirectManagerId != _originalData.DirectManagerId)
			{
				return false;
			}
			if (obj.Email != _originalData.Email)
			{
				return false;
			}
			if (obj.EmployeeActivityId != _originalData.EmployeeActivityId)
			{
				return false;
			}
			if (obj.EmployeeSpecialtyId != _originalData.EmployeeSpecialtyId)
			{
				return false;
			}
			if (obj.EmploymentNatureId != _originalData.EmploymentNatureId)
			{
				return false;
			}
			if (obj.EmploymentStatusId != _originalData.EmploymentStatusId)
			{
				return false;
			}
			if (obj.EmploymentTypeId != _originalData.EmploymentTypeId)
			{
				return false;
			}
			if (obj.EndOfServiceWayId != _originalData.EndOfServiceWayId)
			{
				return false;
			}
			if (obj.enEmployeeName != _originalData.enEmployeeName)
			{
				return false;
			}
			if (obj.FaxNumber != _originalData.FaxNumber)
			{
				return false;
			}
			if (obj.HireDate != _originalData.HireDate)
			{
				return false;
			}
			if (obj.HomePhoneNumber != _originalData.HomePhoneNumber)
			{
				return false;
			}
			if (obj.JobDegreeId != _originalData.JobDegreeId)
			{
				return false;
			}
			if (obj.JobNameId != _originalData.JobNameId)
			{
				return false;
			}
			if (obj.LastUpdated != _originalData.LastUpdated)
			{
				return false;
			}
			if (obj.MobileNumber != _originalData.MobileNumber)
			{
				return false;
			}
			if (obj.NationalityId != _originalData.NationalityId)
			{
				return false;
			}
			if (obj.PhoneNumber != _originalData.PhoneNumber)
			{
				return false;
			}
			if (obj.Photo != _originalData.Photo)
			{
				return false;
			}
			if (obj.Salary != _originalData.Salary)
			{
				return false;
			}
			if (obj.SalaryAccountId != _originalData.SalaryAccountId)
			{
				return false;
			}
			if (obj.SalaryActivityId != _originalData.SalaryActivityId)
			{
				return false;
			}
			if (obj.SalaryBranchId != _originalData.SalaryBranchId)
			{
				return false;
			}
			if (obj.SalaryCollectingWayId != _originalData.SalaryCollectingWayId)
			{
				return false;
			}
			if (obj.SalaryCostCenterId != _originalData.SalaryCostCenterId)
			{
				return false;
			}
			if (obj.SalaryFirstAnalysisId != _originalData.SalaryFirstAnalysisId)
			{
				return false;
			}
			if (obj.SalaryProjectId != _originalData.SalaryProjectId)
			{
				return false;
			}
			if (obj.SalarySecondAnalysisId != _originalData.SalarySecondAnalysisId)
			{
				return false;
			}
			if (obj.SocialStatus != _originalData.SocialStatus)
			{
				return false;
			}
			if (obj.Website != _originalData.Website)
			{
				return false;
			}
			if (obj.OverTimePercent != _originalData.OverTimePercent)
			{
				return false;
			}
			return true;
		}
		#endregion

		/// <summary>
		/// Renders the live snapshot only; the baseline is not included.
		/// </summary>
		public override string ToString()
		{
			// Two entities that differ only in their baseline, state or related objects print the
			// same text.
			return _entityData.ToString();
		}

		#region Inner Entity Data
		/// <summary>
		/// Plain holder for one snapshot. Columns are public fields, and related objects and lists
		/// sit behind properties. It has no change tracking of its own; HR_Employee adds that
		/// around it.
		/// </summary>
		public class HR_EmployeeEntityData: ICloneable
		{
			/// <summary>
			/// All fields start at their defaults: CompanyId is 0, every other column is null,
			/// every reference is null, and every list stays null until its getter first runs.
			/// </summary>
			public HR_EmployeeEntityData()
			{
			}

			/// <summary>
			/// Backing fields for related objects and child lists. Unlike the columns they are
			/// private and reached only through the properties below, which is where the lists get
			/// their lazy creation.
			/// </summary>
			private Account _account;
			private Activity _activity;
			private Branch _branch;
			private Company _company;
			private CostCenter _costCenter;
			private FirstAnalysis _firstAnalysis;
			private List<HR_Employee> _hR_EmployeeList;
			/// <summary>
			/// The direct manager is held as another full HR_Employee, so employees can form a
			/// chain of references through this field.
			/// </summary>
			private HR_Employee _parentHR_Employee;
			private List<HR_EmployeeAbsent> _hR_EmployeeAbsentList;
			private List<HR_EmployeeAllowance> _hR_EmployeeAllowanceList;
			private List<HR_EmployeeBankAccount> _hR_EmployeeBankAccountList;
			private List<HR_EmployeeBasicDocument> _hR_EmployeeBasicDocumentList;
			private List<HR_EmployeeCourse> _hR_EmployeeCourseList;
			private List<HR_EmployeeDeduction> _hR_EmployeeDeductionList;
			private List<HR_EmployeeDependent> _hR_EmployeeDependentList;
			private List<HR_EmployeeEducation> _hR_EmployeeEducationList;
			private List<HR_EmployeeInsurance> _hR_EmployeeInsuranceList;
			private List<HR_EmployeelFellowship> _hR_EmployeelFellowshipList;
			private List<HR_EmployeeTravelTicket> _hR_EmployeeTravelTicketList;
			private List<HR_EmployeeVacation> _hR_EmployeeVacationList;
			private List<HR_OverTime> _hR_OverTimeList;
			private List<HR_ShiftWork> _hR_ShiftWorkList;
			private List<HR_WorkExperience> _hR_WorkExperienceList;
			private List<PU_PurchaseDelegate> _pU_PurchaseDelegateList;
			private List<SA_SalesDelegate> _sA_SalesDelegateList;
			private List<HR_EmployeePyroll> _hR_EmployeePyrollList;
			private List<HR_VacationBalance> _hR_VacationBalanceList;
			private HR_EmployeeActivity _hR_EmployeeActivity;
			private HR_EmployeeSpecialty _hR_EmployeeSpecialty;
			private HR_EmploymentNature _hR_EmploymentNature;
			private HR_EmploymentStatus _hR_EmploymentStatus;
			private HR_EmploymentType _hR_EmploymentType;
			private HR_EndOfServiceWay _hR_EndOfServiceWay;
			private HR_JobDegree _hR_JobDegree;
			private HR_JobName _hR_JobName;
			private HR_Nationality _hR_Nationality;
			private HR_SalaryCollectingWay _hR_SalaryCollectingWay;
			private Project _project;
			private SecondAnalysis _secondAnalysis;
            /// <summary>
            /// CompanyId is the only non-nullable column, so an entity never has "no company": it
            /// defaults to 0 until assigned.
            /// </summary>
            public int CompanyId;
			/// <summary>
			/// Columns are public fields with no checks. Writing one directly, as the constructors
			/// and CreateHR_Employee do, skips every HR_Employee setter rule: no notifications, no
			/// state change, no cascade to children and no clearing of cached objects.
			/// </summary>
			public string EmployeeId;
			public string Address;
			public string arEmployeeName;
			public DateTime? BirthDate;
			public string CityName;
			public string CountryName;
			public DateTime? Created;
			public string DirectManagerId;
			public string Email;
			public int? EmployeeActivityId;
			public int? EmployeeSpecialtyId;
			public int? EmploymentNatureId;
			public int? EmploymentStatusId;
			public int? EmploymentTypeId;
			public int? EndOfServiceWayId;
			public string enEmployeeName;
			public string FaxNumber;
			public DateTime? HireDate;
			public string HomePhoneNumber;
			public string JobDegreeId;
			public string JobNameId;
			public DateTime? LastUpdated;
			public string MobileNumber;
			public int? NationalityId;
			public string PhoneNumber;
			public string Photo;
			public decimal? Salary;
			public string SalaryAccountId;
			public int? SalaryActivityId;
			public int? SalaryBranchId;
			public int? SalaryCollectingWayId;
			public int? SalaryCostCenterId;
			public int? SalaryFirstAnalysisId;
			public int? SalaryProjectId;
			public int? SalarySecondAnalysisId;
			public bool? SocialStatus;
			public string Website;
			public double? OverTimePercent;

			public Account Account
			{
				get
				{
					return this._account;
				}
				set
				{
					this._account = value;
				}
			}

			public Activity Activity
			{
				get
				{
					return this._activity;
				}
				set
				{
					this._activity = value;
				}
			}

			public Branch Branch
			{
				get
				{
					return this._branch;
				}
				set
				{
					this._branch = value;
				}
			}

			public Company Company
			{
				get
				{
					return this._company;
				}
				set
				{
					this._company = value;
				}
			}

			public CostCenter CostCenter
			{
				get
				{
					return this._costCenter;
				}
				set
				{
					this._costCenter = value;
				}
			}

			public FirstAnalysis FirstAnalysis
			{
				get
				{
					return this._firstAnalysis;
				}
				set
				{
					this._firstAnalysis = value;
				}
			}

			/// <summary>
			/// Created on first read, so callers and the EmployeeId cascade can iterate without a
			/// null check. Assigning null resets the list to empty on the next read.
			/// </summary>
			public List<HR_Employee> HR_EmployeeList
			{
				get
				{
					if (this._hR_EmployeeList == null)
					{
						this._hR_EmployeeList = new List<HR_Employee>();
					}
					return this._hR_EmployeeList;
				}
				set
				{
					this._hR_EmployeeList = value;
				}
			}

			public HR_Employee ParentHR_Employee
			{
				get
				{
					return this._parentHR_Employee;
				}
				set
				{
					this._parentHR_Employee = value;
				}
			}

			public List<HR_EmployeeAbsent> HR_EmployeeAbsentList
			{
				get
				{
					if (this._hR_EmployeeAbsentList == null)
					{
						this._hR_EmployeeAbsentList = new List<HR_EmployeeAbsent>();
					}
					return this._hR_EmployeeAbsentList;
				}
				set
				{
					this._hR_EmployeeAbsentList = value;
				}
			}

			public List<HR_EmployeeAllowance> HR_EmployeeAllowanceList
			{
				get
				{
					if (this._hR_EmployeeAllowanceList == null)
					{
						this._hR_EmployeeAllowanceList = new List<HR_EmployeeAllowance>();
					}
					return this._hR_EmployeeAllowanceList;
				}
				set
				{
					this._hR_EmployeeAllowanceList = value;
				}
			}

			public List<HR_EmployeeBankAccount> HR_EmployeeBankAccountList
			{
				get
				{
					if (this._hR_EmployeeBankAccountList == null)
					{
						this._hR_EmployeeBankAccountList = new List<HR_EmployeeBankAccount>();
					}
					return this._hR_EmployeeBankAccountList;
				}
				set
				{
					this._hR_EmployeeBankAccountList = value;
				}
			}

			public List<HR_EmployeeBasicDocument> HR_EmployeeBasicDocumentList
			{
				get
				{
					if (this._hR_EmployeeBasicDocumentList == null)
					{
						this._hR_EmployeeBasicDocumentList = new List<HR_EmployeeBasicDocument>();
					}
					return this._hR_EmployeeBasicDocumentList;
				}
				set
				{
					this._hR_EmployeeBasicDocumentList = value;
				}
			}

			public List<HR_EmployeeCourse> HR_EmployeeCourseList
			{
				get
				{
					if (this._hR_EmployeeCourseList == null)
					{
						this._hR_EmployeeCourseList = new List<HR_EmployeeCourse>();
					}
					return this._hR_EmployeeCourseList;
				}
				set
				{
					this._hR_EmployeeCourseList = value;
				}
			}

			public List<HR_EmployeeDeduction> HR_EmployeeDeductionList
			{
				get
				{
					if (this._hR_EmployeeDeductionList == null)
					{
						this._hR_EmployeeDeductionList = new List<HR_EmployeeDeduction>();
					}
					return this._hR_EmployeeDeductionList;
				}
				set
				{
					this._hR_EmployeeDeductionList = value;
				}
			}

			public List<HR_EmployeeDependent> HR_EmployeeDependentList
			{
				get
				{
					if (this._hR_EmployeeDependentList == null)
					{
						this._hR_EmployeeDependentList = new List<HR_EmployeeDependent>();
					}
					return this._hR_EmployeeDependentList;
				}
				set
				{
					this._hR_EmployeeDependentList = value;
				}
			}

			public List<HR_EmployeeEducation> HR_EmployeeEducationList
			{
				get
				{
					if (this._hR_EmployeeEducationList == null)
					{
						this._hR_EmployeeEducationList = new List<HR_EmployeeEducation>();
					}
					return this._hR_EmployeeEducationList;
				}
				set
				{
					this._hR_EmployeeEducationList = value;
				}
			}

			public List<HR_EmployeeInsurance> HR_EmployeeInsuranceList
			{
				get
				{
					if (this._hR_EmployeeInsuranceList == null)
					{
						this._hR_EmployeeInsuranceList = new List<HR_EmployeeInsurance>();
					}
					return this._hR_EmployeeInsuranceList;
				}
				set
				{
					this._hR_EmployeeInsuranceList = value;
				}
			}

			public List<HR_EmployeelFellowship> HR_EmployeelFellowshipList
			{
				get
				{
					if (this._hR_EmployeelFellowshipList == null)
					{
						this._hR_EmployeelFellowshipList = new List<HR_EmployeelFellowship>();
					}
					return this._hR_EmployeelFellowshipList;
				}
				set
				{
					this._hR_EmployeelFellowshipList = value;
				}
			}

			public List<HR_EmployeeTravelTicket> HR_EmployeeTravelTicketList
			{
				get
				{
					if (this._hR_EmployeeTravelTicketList == null)
					{
						this._hR_EmployeeTravelTicketList = new List<HR_EmployeeTravelTicket>();
					}
					return this._hR_EmployeeTravelTicketList;
				}
				set
				{
					this._hR_EmployeeTravelTicketList = value;
				}
			}

			public List<HR_EmployeeVacation> HR_EmployeeVacationList
			{
				get
				{
					if (this._hR_EmployeeVacationList == null)
					{
						this._hR_EmployeeVacationList = new List<HR_EmployeeVacation>();
					}
					return this._hR_EmployeeVacationList;
				}
				set
				{
					this._hR_EmployeeVacationList = value;
				}
			}

			public List<HR_OverTime> HR_OverTimeList
			{
				get
				{
					if (this._hR_OverTimeList == null)
					{
						this._hR_OverTimeList = new List<HR_OverTime>();
					}
					return this._hR_OverTimeList;
				}
				set
				{
					this._hR_OverTimeList = value;
				}
			}

			public List<HR_ShiftWork> HR_ShiftWorkList
			{
				get
				{
					if (this._hR_ShiftWorkList == null)
					{
						this._hR_ShiftWorkList = new List<HR_ShiftWork>();
					}
					return this._hR_ShiftWorkList;
				}
				set
				{
					this._hR_ShiftWorkList = value;
				}
			}

			public List<HR_WorkExperience> HR_WorkExperienceList
			{
				get
				{
					if (this._hR_WorkExperienceList == null)
					{
						this._hR_WorkExperienceList = new List<HR_WorkExperience>();
					}
					return this._hR_WorkExperienceList;
				}
				set
				{
					this._hR_WorkExperienceList = value;
				}
			}

			public List<PU_PurchaseDelegate> PU_PurchaseDelegateList
			{
				get
				{
					if (this._pU_PurchaseDelegateList == null)
					{
						this._pU_PurchaseDelegateList = new List<PU_PurchaseDelegate>();
					}
					return this._pU_PurchaseDelegateList;
				}
				set
				{
					this._pU_PurchaseDelegateList = value;
				}
			}

			public List<SA_SalesDelegate> SA_SalesDelegateList
			{
				get
				{
					if (this._sA_SalesDelegateList == null)
					{
						this._sA_SalesDelegateList = new List<SA_SalesDelegate>();
					}
					return this._sA_SalesDelegateList;
				}
				set
				{
					this._sA_SalesDelegateList = value;
				}
			}

			public List<HR_EmployeePyroll> HR_EmployeePyrollList
			{
				get
				{
					if (this._hR_EmployeePyrollList == null)
					{
						this._hR_EmployeePyrollList = new List<HR_EmployeePyroll>();
					}
					return this._hR_EmployeePyrollList;
				}
				set
				{
					this._hR_EmployeePyrollList = value;
				}
			}

			public List<HR_VacationBalance> HR_VacationBalanceList
			{
				get
				{
					if (this._hR_VacationBalanceList == null)
					{
						this._hR_VacationBalanceList = new List<HR_VacationBalance>();
					}
					return this._hR_VacationBalanceList;
				}
				set
				{
					this._hR_VacationBalanceList = value;
				}
			}

			public HR_EmployeeActivity HR_EmployeeActivity
			{
				get
				{
					return this._hR_EmployeeActivity;
				}
				set
				{
					this._hR_EmployeeActivity = value;
				}
			}

			public HR_EmployeeSpecialty HR_EmployeeSpecialty
			{
				get
				{
					return this._hR_EmployeeSpecialty;
				}
				set
				{
					this._hR_EmployeeSpecialty = value;
				}
			}

			public HR_EmploymentNature HR_EmploymentNature
			{
				get
				{
					return this._hR_EmploymentNature;
				}
				set
				{
					this._hR_EmploymentNature = value;
				}
			}

			public HR_EmploymentStatus HR_EmploymentStatus
			{
				get
				{
					return this._hR_EmploymentStatus;
				}
				set
				{
					this._hR_EmploymentStatus = value;
				}
			}

			public HR_EmploymentType HR_EmploymentType
			{
				get
				{
					return this._hR_EmploymentType;
				}
				set
				{
					this._hR_EmploymentType = value;
				}
			}

			public HR_EndOfServiceWay HR_EndOfServiceWay
			{
				get
				{
					return this._hR_EndOfServiceWay;
				}
				set
				{
					this._hR_EndOfServiceWay = value;
				}
			}

			public HR_JobDegree HR_JobDegree
			{
				get
				{
					return this._hR_JobDegree;
				}
				set
				{
					this._hR_JobDegree = value;
				}
			}

			public HR_JobName HR_JobName
			{
				get
				{
					return this._hR_JobName;
				}
				set
				{
					this._hR_JobName = value;
				}
			}

			public HR_Nationality HR_Nationality
			{
				get
				{
					return this._hR_Nationality;
				}
				set
				{
					this._hR_Nationality = value;
				}
			}

			public HR_SalaryCollectingWay HR_SalaryCollectingWay
			{
				get
				{
					return this._hR_SalaryCollectingWay;
				}
				set
				{
					this._hR_SalaryCollectingWay = value;
				}
			}

			public Project Project
			{
				get
				{
					return this._project;
				}
				set
				{
					this._project = value;
				}
			}

			public SecondAnalysis SecondAnalysis
			{
				get
				{
					return this._secondAnalysis;
				}
				set
				{
					this._secondAnalysis = value;
				}
			}


			#region ICloneable Members


			/// <summary>
			/// Creates a copy of HR_EmployeeEntityData object.
			/// </summary>
			/// <returns>A copy of the current HR_EmployeeEntityData.</returns>
			public HR_EmployeeEntityData Copy()
			{
				// The column values copied below are value types or immutable strings, so the new
				// holder's columns can change without affecting the source.
				HR_EmployeeEntityData copy = new HR_EmployeeEntityData();
				copy.CompanyId = this.CompanyId;
				copy.EmployeeId = this.EmployeeId;
				copy.Address = this.Address;
				copy.arEmployeeName = this.arEmployeeName;
				copy.BirthDate = this.BirthDate;
				copy.CityName = this.CityName;
				copy.CountryName = this.CountryName;
				copy.Created = this.Created;
				copy.DirectManagerId = this.DirectManagerId;
				copy.Email = this.Email;
				copy.EmployeeActivityId = this.EmployeeActivityId;
				copy.EmployeeSpecialtyId = this.EmployeeSpecialtyId;
				copy.EmploymentNatureId = this.EmploymentNatureId;
				copy.EmploymentStatusId = this.EmploymentStatusId;
				copy.EmploymentTypeId = this.EmploymentTypeId;
				copy.EndOfServiceWayId = this.EndOfServiceWayId;
				copy.enEmployeeName = this.enEmployeeName;
				copy.FaxNumber = this.FaxNumber;
				copy.HireDate = this.HireDate;
				copy.HomePhoneNumber = this.HomePhoneNumber;
				copy.JobDegreeId = this.JobDegreeId;
				copy.JobNameId = this.JobNameId;
				copy.LastUpdated = this.LastUpdated;
				copy.MobileNumber = this.MobileNumber;
				copy.NationalityId = this.NationalityId;
				copy.PhoneNumber = this.PhoneNumber;
				copy.Photo = this.Photo;
				copy.Salary = this.Salary;
				copy.SalaryAccountId = this.SalaryAccountId;
				copy.SalaryActivityId = this.SalaryActivityId;
				copy.SalaryBranchId = this.SalaryBranchId;
				copy.SalaryCollectingWayId = this.SalaryCollectingWayId;
				copy.SalaryCostCenterId = this.SalaryCostCenterId;
				copy.SalaryFirstAnalysisId = this.SalaryFirstAnalysisId;
				copy.SalaryProjectId = this.SalaryProjectId;
				copy.SalarySecondAnalysisId = this.SalarySecondAnalysisId;
				copy.SocialStatus = this.SocialStatus;
				copy.Website = this.Website;
				copy.OverTimePercent = this.OverTimePercent;
				// From here on the copy shares objects with the source. Related objects and lists
				// are the same instances, so an item added to a list through either snapshot is
				// seen by both.
				copy.Account = this.Account;
				copy.Activity = this.Activity;
				copy.Branch = this.Branch;
				copy.Company = this.Company;
				copy.CostCenter = this.CostCenter;
				copy.FirstAnalysis = this.FirstAnalysis;
				// Reading this.HR_EmployeeList goes through the lazy getter, so an unset list on
				// the source is created here and then shared. After a Copy neither side ever holds
				// a null list.
				copy.HR_EmployeeList = this.HR_EmployeeList;
				copy.ParentHR_Employee = this.ParentHR_Employee;
				copy.HR_EmployeeAbsentList = this.HR_EmployeeAbsentList;
				copy.HR_EmployeeAllowanceList = this.HR_EmployeeAllowanceList;
				copy.HR_EmployeeBankAccountList = this.HR_EmployeeBankAccountList;
				copy.HR_EmployeeBasicDocumentList = this.HR_EmployeeBasicDocumentList;
				copy.HR_EmployeeCourseList = this.HR_EmployeeCourseList;
				copy.HR_EmployeeDeductionList = this.HR_EmployeeDeductionList;
				copy.HR_EmployeeDependentList = this.HR_EmployeeDependentList;
				copy.HR_EmployeeEducationList = this.HR_EmployeeEducationList;
				copy.HR_EmployeeInsuranceList = this.HR_EmployeeInsuranceList;
				copy.HR_EmployeelFellowshipList = this.HR_EmployeelFellowshipList;
				copy.HR_EmployeeTravelTicketList = this.HR_EmployeeTravelTicketList;
				copy.HR_EmployeeVacationList = this.HR_EmployeeVacationList;
				copy.HR_OverTimeList = this.HR_OverTimeList;
				copy.HR_ShiftWorkList = this.HR_ShiftWorkList;
				copy.HR_WorkExperienceList = this.HR_WorkExperienceList;
				copy.PU_PurchaseDelegateList = this.PU_PurchaseDelegateList;
				copy.SA_SalesDelegateList = this.SA_SalesDelegateList;
				copy.HR_EmployeePyrollList = this.HR_EmployeePyrollList;
				copy.HR_VacationBalanceList = this.HR_VacationBalanceList;
				copy.HR_EmployeeActivity = this.HR_EmployeeActivity;
				copy.HR_EmployeeSpecialty = this.HR_EmployeeSpecialty;
				copy.HR_EmploymentNature = this.HR_EmploymentNature;
				copy.HR_EmploymentStatus = this.HR_EmploymentStatus;
				copy.HR_EmploymentType = this.HR_EmploymentType;
				copy.HR_EndOfServiceWay = this.HR_EndOfServiceWay;
				copy.HR_JobDegree = this.HR_JobDegree;
				copy.HR_JobName = this.HR_JobName;
				copy.HR_Nationality = this.HR_Nationality;
				copy.HR_SalaryCollectingWay = this.HR_SalaryCollectingWay;
				copy.Project = this.Project;
				copy.SecondAnalysis = this.SecondAnalysis;
				return copy;
			}

			/// <summary>
			/// ICloneable entry point that returns the same shallow Copy, so child lists remain
			/// shared.
			/// </summary>
			public object Clone()
			{
				return this.Copy();
			}

			#endregion

			/// <summary>
			/// Produces one tag per line in column order. String columns are omitted when null.
			/// Value-type and nullable columns always appear, and a null nullable prints as an
			/// empty element because Nullable.ToString returns an empty string when there is no
			/// value.
			/// </summary>
			public override string ToString()
			{
				// The builder collects one line per column in declaration order, with no enclosing
				// root element.
				StringBuilder builder = new StringBuilder();
                // CompanyId is a non-nullable int, so it is always written; a new instance shows
                // 0.
                builder.AppendFormat("<CompanyId>{0}</CompanyId>{1}", this.CompanyId.ToString(), 
					Environment.NewLine);

				// Null strings are skipped, but an empty string still prints. EmployeeId "" gives
				// <EmployeeId></EmployeeId>, while null gives no line at all.
				if (this.EmployeeId != null)
				{
					builder.AppendFormat("<EmployeeId>{0}</EmployeeId>{1}", this.EmployeeId.ToString
						(), Environment.NewLine);
				}
				if (this.Address != null)
				{
					// Text is inserted without escaping, so an Address of A & B is written as
					// <Address>A & B</Address>.
					builder.AppendFormat("<Address>{0}</Address>{1}", this.Address.ToString(), 
						Environment.NewLine);
				}
				if (this.arEmployeeName != null)
				{
					builder.AppendFormat("<arEmployeeName>{0}</arEmployeeName>{1}", this.arEmployeeName.
						ToString(), Environment.NewLine);
				}

                // Dates are formatted by DateTime.ToString with the current culture, so the text
                // differs between machines with different regional settings.
                builder.AppendFormat("<BirthDate>{0}</BirthDate>{1}", this.BirthDate.ToString(), 
					Environment.NewLine);

				if (this.CityName != null)
				{
					builder.AppendFormat("<CityName>{0}</CityName>{1}", this.CityName.ToString(), 
						Environment.NewLine);
				}
				if (this.CountryName != null)
				{
					builder.AppendFormat("<CountryName>{0}</CountryName>{1}", this.CountryName.
						ToString(), Environment.NewLine);
				}

                builder.AppendFormat("<Created>{0}</Created>{1}", this.Created.ToString(), 
					Environment.NewLine);

				if (this.DirectManagerId != null)
				{
					builder.AppendFormat("<DirectManagerId>{0}</DirectManagerId>{1}", this.
						DirectManagerId.ToString(), Environment.NewLine);
				}
				if (this.Email != null)
				{
					builder.AppendFormat("<Email>{0}</Email>{1}", this.Email.ToString(), 
						Environment.NewLine);
				}

                // Nullable ints print their digits, so 7 gives
                // <EmployeeActivityId>7</EmployeeActivityId>. Unlike the string tags, these tags
                // are always present.
                builder.AppendFormat("<EmployeeActivityId>{0}</EmployeeActivityId>{1}", 
					this.EmployeeActivityId.ToString(), Environment.NewLine);

                builder.AppendFormat("<EmployeeSpecialtyId>{0}</EmployeeSpecialtyId>{1}", 
					this.EmployeeSpecialtyId.ToString(), Environment.NewLine);

                builder.AppendFormat("<EmploymentNatureId>{0}</EmploymentNatureId>{1}", 
					this.EmploymentNatureId.ToString(), Environment.NewLine);

                builder.AppendFormat("<EmploymentStatusId>{0}</EmploymentStatusId>{1}", 
					this.EmploymentStatusId.ToString(), Environment.NewLine);

                builder.AppendFormat("<EmploymentTypeId>{0}</EmploymentTypeId>{1}", 
					this.EmploymentTypeId.ToString(), Environment.NewLine);

                builder.AppendFormat("<EndOfServiceWayId>{0}</EndOfServiceWayId>{1}", 
					this.EndOfServiceWayId.ToString(), Environment.NewLine);

				if (this.enEmployeeName != null)
				{
					builder.AppendFormat("<enEmployeeName>{0}</enEmployeeName>{1}", this.
						enEmployeeName.ToString(), Environment.NewLine);
				}
				if (this.FaxNumber != null)
				{
					builder.AppendFormat("<FaxNumber>{0}</FaxNumber>{1}", this.FaxNumber.ToString(), 
						Environment.NewLine);
				}

                builder.AppendFormat("<HireDate>{0}</HireDate>{1}", this.HireDate.ToString(), 
					Environment.NewLine);

				if (this.HomePhoneNumber != null)
				{
					builder.AppendFormat("<HomePhoneNumber>{0}</HomePhoneNumber>{1}", this.
						HomePhoneNumber.ToString(), Environment.NewLine);
				}
				if (this.JobDegreeId != null)
				{
					builder.AppendFormat("<JobDegreeId>{0}</JobDegreeId>{1}", this.JobDegreeId.
						ToString(), Environment.NewLine);
				}
				if (this.JobNameId != null)
				{
					builder.AppendFormat("<JobNameId>{0}</JobNameId>{1}", this.JobNameId.ToString(), 
						Environment.NewLine);
				}

                builder.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", this.LastUpdated.ToString(), 
					Environment.NewLine);

				if (this.MobileNumber != null)
				{
					builder.AppendFormat("<MobileNumber>{0}</MobileNumber>{1}", this.MobileNumber.
						ToString(), Environment.NewLine);
				}

                builder.AppendFormat("<NationalityId>{0}</NationalityId>{1}", 
					this.NationalityId.ToString(), Environment.NewLine);

				if (this.PhoneNumber != null)
				{
					builder.AppendFormat("<PhoneNumber>{0}</PhoneNumber>{1}", this.PhoneNumber.
						ToString(), Environment.NewLine);
				}
				if (this.Photo != null)
				{
					builder.AppendFormat("<Photo>{0}</Photo>{1}", this.Photo.ToString(), Environment.
						NewLine);
				}

                // Salary uses decimal.ToString under the current culture, so the decimal separator
                // depends on regional settings.
                builder.AppendFormat("<Salary>{0}</Salary>{1}", this.Salary.ToString(), 
					Environment.NewLine);

				if (this.SalaryAccountId != null)
				{
					builder.AppendFormat("<SalaryAccountId>{0}</SalaryAccountId>{1}", this.
						SalaryAccountId.ToString(), Environment.NewLine);
				}

                builder.AppendFormat("<SalaryActivityId>{0}</SalaryActivityId>{1}", 
					this.SalaryActivityId.ToString(), Environment.NewLine);

                builder.AppendFormat("<SalaryBranchId>{0}</SalaryBranchId>{1}", 
					this.SalaryBranchId.ToString(), Environment.NewLine);

                builder.AppendFormat("<SalaryCollectingWayId>{0}</SalaryCollectingWayId>{1}", 
					this.SalaryCollectingWayId.ToString(), Environment.NewLine);

                builder.AppendFormat("<SalaryCostCenterId>{0}</SalaryCostCenterId>{1}", 
					this.SalaryCostCenterId.ToString(), Environment.NewLine);

                builder.AppendFormat("<SalaryFirstAnalysisId>{0}</SalaryFirstAnalysisId>{1}", 
					this.SalaryFirstAnalysisId.ToString(), Environment.NewLine);

                builder.AppendFormat("<SalaryProjectId>{0}</SalaryProjectId>{1}", 
					this.SalaryProjectId.ToString(), Environment.NewLine);

                builder.AppendFormat("<SalarySecondAnalysisId>{0}</SalarySecondAnalysisId>{1}", 
					this.SalarySecondAnalysisId.ToString(), Environment.NewLine);

                // A null SocialStatus prints as an empty element; true and false print as True and
                // False.
                builder.AppendFormat("<SocialStatus>{0}</SocialStatus>{1}", this.SocialStatus.ToString(), 
					Environment.NewLine);

				if (this.Website != null)
				{
					builder.AppendFormat("<Website>{0}</Website>{1}", this.Website.ToString(), 
						Environment.NewLine);
				}

                // OverTimePercent is a double rendered with the current culture. For example 12.5
                // prints as 12,5 under a culture that uses a comma separator.
                builder.AppendFormat("<OverTimePercent>{0}</OverTimePercent>{1}", 
					this.OverTimePercent.ToString(), Environment.NewLine);

				// Every line, the last one included, ends with Environment.NewLine.
				return builder.ToString();
			}
		}

		#endregion
	}
}
