/*
 * Declares the service contracts for HR, income statement, invoice status, menu, module and
 * purchasing records, one interface for each entity type in Quamelor.Entities. Every interface has
 * the same core: GetAll, GetById on that entity's key, Find on a condition string, Insert, Update,
 * Delete and CommitChanges. Many interfaces add GetBy lookups that return a List of records
 * matching a related key. The interfaces share no state and none refers to another; they connect
 * only where a lookup parameter in one carries the same key that another interface's GetById
 * takes, such as payrollId or vacationBalancesId.
 */
using System;
using System.Collections.Generic;

namespace Quamelor.Service
{
    /// <summary>
    /// Contract for payroll deduction records. Besides the core members, it filters by account,
    /// activity, branch, cost center, first and second analysis and project, each paired with a
    /// company id, and by deduction type or payroll.
    /// </summary>
    public interface IHR_EmployeePayrollDeductionsService
    {
        /// <summary>
        /// Entity types are written with their full Quamelor.Entities prefix because only System
        /// and System.Collections.Generic are imported. Returning List&lt;T&gt; rather than a
        /// read-only sequence lets callers index into the result and read its Count directly.
        /// </summary>
        List<Quamelor.Entities.HR_EmployeePayrollDeductions> GetAll();
        /// <summary>
        /// The key is a single int, and the result is one entity rather than a list, so
        /// payrollDeductionId must identify at most one record.
        /// </summary>
        Quamelor.Entities.HR_EmployeePayrollDeductions GetById(int payrollDeductionId);

        /// <summary>
        /// The condition is a plain string with no type or structure. What counts as a valid
        /// condition, and how it is matched, is decided by the implementing class and not by this
        /// contract.
        /// </summary>
        List<Quamelor.Entities.HR_EmployeePayrollDeductions> Find(string conditionString);

        /// <summary>
        /// Insert, Update and Delete all return void, so nothing in their signatures reports
        /// whether a record was written or how many rows changed.
        /// </summary>
        void Insert(Quamelor.Entities.HR_EmployeePayrollDeductions hR_EmployeePayrollDeductions);

        void Update(Quamelor.Entities.HR_EmployeePayrollDeductions hR_EmployeePayrollDeductions);
        /// <summary>
        /// Delete takes the whole entity, not its key. A caller holding only a payrollDeductionId
        /// must first obtain the entity, for example through GetById, before it can delete it.
        /// </summary>
        void Delete(Quamelor.Entities.HR_EmployeePayrollDeductions hR_EmployeePayrollDeductions);


        /// <summary>
        /// accountId is a string while every other dimension key here is Int32. In this interface
        /// each dimension filter takes the dimension key first and companyId second.
        /// </summary>
        List<Quamelor.Entities.HR_EmployeePayrollDeductions> GetByAccount(string accountId, Int32 companyId);

        /// <summary>
        /// activityId and companyId are both Int32, so a call with the two swapped still compiles
        /// and filters on the wrong values. IHR_EmployeeService declares the same filters with
        /// companyId first, so argument order differs between the two interfaces.
        /// </summary>
        List<Quamelor.Entities.HR_EmployeePayrollDeductions> GetByActivity(Int32 activityId, Int32 companyId);

        List<Quamelor.Entities.HR_EmployeePayrollDeductions> GetByBranch(Int32 branchId, Int32 companyId);

        /// <summary>
        /// The only filter in this interface that takes just the company id, with no second key.
        /// </summary>
        List<Quamelor.Entities.HR_EmployeePayrollDeductions> GetByCompany(Int32 companyId);

        List<Quamelor.Entities.HR_EmployeePayrollDeductions> GetByCostCenter(Int32 costCenterId, Int32 companyId);

        List<Quamelor.Entities.HR_EmployeePayrollDeductions> GetByFirstAnalysis(Int32 firstAnalysisId, Int32 companyId);

        List<Quamelor.Entities.HR_EmployeePayrollDeductions> GetByProject(Int32 projectId, Int32 companyId);

        List<Quamelor.Entities.HR_EmployeePayrollDeductions> GetBySecondAnalysis(Int32 secondAnalysisId, Int32 companyId);


        /// <summary>
        /// Unlike the dimension filters above, this lookup and the payroll lookup below take a
        /// single key with no company id.
        /// </summary>
        List<Quamelor.Entities.HR_EmployeePayrollDeductions> GetByHR_DeductionType(Int32 deductionTypeId);

        /// <summary>
        /// payrollId is the same key that IHR_EmployeePyrollService.GetById takes. A payroll loaded
        /// there can be used to fetch the deductions whose payroll key matches it.
        /// </summary>
        List<Quamelor.Entities.HR_EmployeePayrollDeductions> GetByHR_EmployeePyroll(int payrollId);
        /// <summary>
        /// Every interface in this file declares CommitChanges with no arguments and no result,
        /// separately from the three write members. Their signatures do not show whether Insert,
        /// Update or Delete take effect before it is called. Code that batches writes through one
        /// service instance should therefore call it after the last write.
        /// </summary>
        void CommitChanges();
    }

    /// <summary>
    /// Contract for payroll records, with lookups by entry, by employee and by payroll period.
    /// </summary>
    public interface IHR_EmployeePyrollService
    {
        List<Quamelor.Entities.HR_EmployeePyroll> GetAll();

        /// <summary>
        /// This int payrollId is the key that the deductions service's GetByHR_EmployeePyroll
        /// takes.
        /// </summary>
        Quamelor.Entities.HR_EmployeePyroll GetById(int payrollId);

        List<Quamelor.Entities.HR_EmployeePyroll> Find(string conditionString);

        void Insert(Quamelor.Entities.HR_EmployeePyroll hR_EmployeePyroll);

        void Update(Quamelor.Entities.HR_EmployeePyroll hR_EmployeePyroll);
        void Delete(Quamelor.Entities.HR_EmployeePyroll hR_EmployeePyroll);


        /// <summary>
        /// entryId is taken alone, with no company id.
        /// </summary>
        List<Quamelor.Entities.HR_EmployeePyroll> GetByEntry(int entryId);

        /// <summary>
        /// The employee key is the pair employeeId (string) then companyId. Because the two types
        /// differ, passing them in the reverse order fails to compile instead of running with the
        /// wrong values.
        /// </summary>
        List<Quamelor.Entities.HR_EmployeePyroll> GetByHR_Employee(string employeeId,int companyId);

        /// <summary>
        /// periodId is the same key that IHR_PayrollPeriodsService.GetById takes.
        /// </summary>
        List<Quamelor.Entities.HR_EmployeePyroll> GetByHR_PayrollPeriods(Int32 periodId);
        void CommitChanges();
    }

    /// <summary>
    /// Contract for employee records, keyed by company and employee id. It has one lookup for each
    /// related reference table and for each accounting dimension.
    /// </summary>
    public interface IHR_EmployeeService
    {
        List<Quamelor.Entities.HR_Employee> GetAll();

        /// <summary>
        /// GetById puts companyId first and the string employeeId second, for example GetById(1,
        /// "E01"). The GetByHR_Employee members of other interfaces take the same pair in the
        /// reverse order, GetByHR_Employee("E01", 1). The compiler rejects a mixed-up order because
        /// the types differ.
        /// </summary>
        Quamelor.Entities.HR_Employee GetById(int companyId, string employeeId);

        List<Quamelor.Entities.HR_Employee> Find(string conditionString);

        void Insert(Quamelor.Entities.HR_Employee hR_Employee);

        void Update(Quamelor.Entities.HR_Employee hR_Employee);
        void Delete(Quamelor.Entities.HR_Employee hR_Employee);


        /// <summary>
        /// Here companyId comes first and accountId second, the reverse of the deductions service's
        /// GetByAccount(accountId, companyId). The mixed types make a swap a compile error.
        /// </summary>
        List<Quamelor.Entities.HR_Employee> GetByAccount(Int32 companyId, string accountId);

        /// <summary>
        /// Both parameters are Int32, so GetByActivity(activityId, companyId) would compile but
        /// filter on swapped values. The same applies to the branch, cost center, first analysis,
        /// project and second analysis filters below, which also take companyId first.
        /// </summary>
        List<Quamelor.Entities.HR_Employee> GetByActivity(Int32 companyId, Int32 activityId);

        List<Quamelor.Entities.HR_Employee> GetByBranch(Int32 companyId, Int32 branchId);

        /// <summary>
        /// Takes only the company id, so it is the one filter whose argument order cannot be
        /// confused.
        /// </summary>
        List<Quamelor.Entities.HR_Employee> GetByCompany(Int32 companyId);

        List<Quamelor.Entities.HR_Employee> GetByCostCenter(Int32 companyId, Int32 costCenterId);

        List<Quamelor.Entities.HR_Employee> GetByFirstAnalysis(Int32 companyId, Int32 firstAnalysisId);

        /// <summary>
        /// The employee key is taken here as employeeId then companyId, the reverse of GetById in
        /// this same interface.
        /// </summary>
        List<Quamelor.Entities.HR_Employee> GetByParentHR_Employee(string employeeId, Int32 companyId);

        /// <summary>
        /// From here through GetByHR_EndOfServiceWay, each lookup takes one Int32 key with no
        /// company id. Each key matches the int key of the corresponding reference-table service's
        /// GetById.
        /// </summary>
        List<Quamelor.Entities.HR_Employee> GetByHR_EmployeeActivity(Int32 employeeActivityId);

        List<Quamelor.Entities.HR_Employee> GetByHR_EmployeeSpecialty(Int32 employeeSpecialtyId);

        List<Quamelor.Entities.HR_Employee> GetByHR_EmploymentNature(Int32 employmentNatureId);

        List<Quamelor.Entities.HR_Employee> GetByHR_EmploymentStatus(Int32 employmentStatusId);

        List<Quamelor.Entities.HR_Employee> GetByHR_EmploymentType(Int32 employmentTypeId);

        List<Quamelor.Entities.HR_Employee> GetByHR_EndOfServiceWay(Int32 endOfServiceWayId);

        /// <summary>
        /// jobDegreeId and jobNameId are strings, matching the string keys of
        /// IHR_JobDegreeService.GetById and IHR_JobNameService.GetById rather than the int keys
        /// used by most tables.
        /// </summary>
        List<Quamelor.Entities.HR_Employee> GetByHR_JobDegree(string jobDegreeId);

        List<Quamelor.Entities.HR_Employee> GetByHR_JobName(string jobNameId);

        /// <summary>
        /// nationalityId and the salary collecting way key that follows are single ints, matching
        /// IHR_NationalityService.GetById and IHR_SalaryCollectingWayService.GetById.
        /// </summary>
        List<Quamelor.Entities.HR_Employee> GetByHR_Nationality(Int32 nationalityId);

        List<Quamelor.Entities.HR_Employee> GetByHR_SalaryCollectingWay(Int32 salaryCollectingWayId);

        /// <summary>
        /// Like the other dimension filters in this interface, companyId comes before the dimension
        /// key.
        /// </summary>
        List<Quamelor.Entities.HR_Employee> GetByProject(Int32 companyId, Int32 projectId);

        List<Quamelor.Entities.HR_Employee> GetBySecondAnalysis(Int32 companyId, Int32 secondAnalysisId);
        void CommitChanges();
    }

    /// <summary>
    /// Contract for specialty records with only the core members. Its int key is the one
    /// IHR_EmployeeService.GetByHR_EmployeeSpecialty takes.
    /// </summary>
    public interface IHR_EmployeeSpecialtyService
    {
        List<Quamelor.Entities.HR_EmployeeSpecialty> GetAll();

        Quamelor.Entities.HR_EmployeeSpecialty GetById(int employeeSpecialtyId);

        List<Quamelor.Entities.HR_EmployeeSpecialty> Find(string conditionString);

        void Insert(Quamelor.Entities.HR_EmployeeSpecialty hR_EmployeeSpecialty);

        void Update(Quamelor.Entities.HR_EmployeeSpecialty hR_EmployeeSpecialty);
        void Delete(Quamelor.Entities.HR_EmployeeSpecialty hR_EmployeeSpecialty);
        void CommitChanges();
    }

    /// <summary>
    /// Contract for travel ticket records, with lookups by company and by employee.
    /// </summary>
    public interface IHR_EmployeeTravelTicketService
    {
        List<Quamelor.Entities.HR_EmployeeTravelTicket> GetAll();

        Quamelor.Entities.HR_EmployeeTravelTicket GetById(int employeeTravelTicketId);

        List<Quamelor.Entities.HR_EmployeeTravelTicket> Find(string conditionString);

        void Insert(Quamelor.Entities.HR_EmployeeTravelTicket hR_EmployeeTravelTicket);

        void Update(Quamelor.Entities.HR_EmployeeTravelTicket hR_EmployeeTravelTicket);
        void Delete(Quamelor.Entities.HR_EmployeeTravelTicket hR_EmployeeTravelTicket);


        List<Quamelor.Entities.HR_EmployeeTravelTicket> GetByCompany(Int32 companyId);


        /// <summary>
        /// The employee key is employeeId then companyId, the order shared by every
        /// GetByHR_Employee in this file.
        /// </summary>
        List<Quamelor.Entities.HR_EmployeeTravelTicket> GetByHR_Employee(string employeeId, Int32 companyId);
        void CommitChanges();
    }

    /// <summary>
    /// Contract for vacation records, with lookups by company, by employee and by vacation type.
    /// </summary>
    public interface IHR_EmployeeVacationService
    {
        List<Quamelor.Entities.HR_EmployeeVacation> GetAll();

        Quamelor.Entities.HR_EmployeeVacation GetById(int employeeVacationId);

        List<Quamelor.Entities.HR_EmployeeVacation> Find(string conditionString);

        void Insert(Quamelor.Entities.HR_EmployeeVacation hR_EmployeeVacation);

        void Update(Quamelor.Entities.HR_EmployeeVacation hR_EmployeeVacation);
        void Delete(Quamelor.Entities.HR_EmployeeVacation hR_EmployeeVacation);


        List<Quamelor.Entities.HR_EmployeeVacation> GetByCompany(Int32 companyId);


        /// <summary>
        /// Same employeeId-then-companyId order as the other employee lookups.
        /// </summary>
        List<Quamelor.Entities.HR_EmployeeVacation> GetByHR_Employee(string employeeId, Int32 companyId);


        /// <summary>
        /// vacationTypeId matches IHR_VacationTypeService.GetById. Like the other reference-table
        /// lookups, it carries no company id.
        /// </summary>
        List<Quamelor.Entities.HR_EmployeeVacation> GetByHR_VacationType(Int32 vacationTypeId);
        void CommitChanges();
    }

    /// <summary>
    /// The spelling HR_EmployeelFellowship is used consistently in the interface, entity, method
    /// parameter and key names. Code referring to these names must match that spelling exactly.
    /// </summary>
    public interface IHR_EmployeelFellowshipService
    {
        List<Quamelor.Entities.HR_EmployeelFellowship> GetAll();

        Quamelor.Entities.HR_EmployeelFellowship GetById(int employeelFellowshipId);

        List<Quamelor.Entities.HR_EmployeelFellowship> Find(string conditionString);

        void Insert(Quamelor.Entities.HR_EmployeelFellowship hR_EmployeelFellowship);

        void Update(Quamelor.Entities.HR_EmployeelFellowship hR_EmployeelFellowship);
        void Delete(Quamelor.Entities.HR_EmployeelFellowship hR_EmployeelFellowship);


        List<Quamelor.Entities.HR_EmployeelFellowship> GetByCompany(Int32 companyId);


        List<Quamelor.Entities.HR_EmployeelFellowship> GetByHR_Employee(string employeeId, Int32 companyId);
        void CommitChanges();
    }

    /// <summary>
    /// Contract for employment nature records with only the core members. Its key is the one
    /// IHR_EmployeeService.GetByHR_EmploymentNature takes.
    /// </summary>
    public interface IHR_EmploymentNatureService
    {
        List<Quamelor.Entities.HR_EmploymentNature> GetAll();

        Quamelor.Entities.HR_EmploymentNature GetById(int employmentNatureId);

        List<Quamelor.Entities.HR_EmploymentNature> Find(string conditionString);

        void Insert(Quamelor.Entities.HR_EmploymentNature hR_EmploymentNature);

        void Update(Quamelor.Entities.HR_EmploymentNature hR_EmploymentNature);
        void Delete(Quamelor.Entities.HR_EmploymentNature hR_EmploymentNature);
        void CommitChanges();
    }

    /// <summary>
    /// Contract for employment status records with only the core members. It is referenced by
    /// IHR_EmployeeService.GetByHR_EmploymentStatus.
    /// </summary>
    public interface IHR_EmploymentStatusService
    {
        List<Quamelor.Entities.HR_EmploymentStatus> GetAll();

        /// <summary>
        /// Int32 and int are the same type in C#, so this key matches the int keys used elsewhere.
        /// </summary>
        Quamelor.Entities.HR_EmploymentStatus GetById(Int32 employmentStatusId);

        List<Quamelor.Entities.HR_EmploymentStatus> Find(string conditionString);

        void Insert(Quamelor.Entities.HR_EmploymentStatus hR_EmploymentStatus);

        void Update(Quamelor.Entities.HR_EmploymentStatus hR_EmploymentStatus);
        void Delete(Quamelor.Entities.HR_EmploymentStatus hR_EmploymentStatus);
        void CommitChanges();
    }

    /// <summary>
    /// Contract for employment type records with only the core members. It is referenced by
    /// IHR_EmployeeService.GetByHR_EmploymentType.
    /// </summary>
    public interface IHR_EmploymentTypeService
    {
        List<Quamelor.Entities.HR_EmploymentType> GetAll();

        Quamelor.Entities.HR_EmploymentType GetById(int employmentTypeId);

        List<Quamelor.Entities.HR_EmploymentType> Find(string conditionString);

        void Insert(Quamelor.Entities.HR_EmploymentType hR_EmploymentType);

        void Update(Quamelor.Entities.HR_EmploymentType hR_EmploymentType);
        void Delete(Quamelor.Entities.HR_EmploymentType hR_EmploymentType);
        void CommitChanges();
    }

    /// <summary>
    /// Contract for end-of-service records with only the core members. It is referenced by
    /// IHR_EmployeeService.GetByHR_EndOfServiceWay.
    /// </summary>
    public interface IHR_EndOfServiceWayService
    {
        List<Quamelor.Entities.HR_EndOfServiceWay> GetAll();

        Quamelor.Entities.HR_EndOfServiceWay GetById(int endOfServiceWayId);

        List<Quamelor.Entities.HR_EndOfServiceWay> Find(string conditionString);

        void Insert(Quamelor.Entities.HR_EndOfServiceWay hR_EndOfServiceWay);

        void Update(Quamelor.Entities.HR_EndOfServiceWay hR_EndOfServiceWay);
        void Delete(Quamelor.Entities.HR_EndOfServiceWay hR_EndOfServiceWay);
        void CommitChanges();
    }

    /// <summary>
    /// Contract for family category records with only the core members. No other interface in this
    /// file takes familyCategoryId.
    /// </summary>
    public interface IHR_FamilyCategoryService
    {
        List<Quamelor.Entities.HR_FamilyCategory> GetAll();

        Quamelor.Entities.HR_FamilyCategory GetById(int familyCategoryId);

        List<Quamelor.Entities.HR_FamilyCategory> Find(string conditionString);

        void Insert(Quamelor.Entities.HR_FamilyCategory hR_FamilyCategory);

        void Update(Quamelor.Entities.HR_FamilyCategory hR_FamilyCategory);
        void Delete(Quamelor.Entities.HR_FamilyCategory hR_FamilyCategory);
        void CommitChanges();
    }
    /// <summary>
    /// Contract for health insurance degree records with only the core members. No other interface
    /// in this file takes its key.
    /// </summary>
    public interface IHR_HealthInsuranceDegreeService
    {
        List<Quamelor.Entities.HR_HealthInsuranceDegree> GetAll();

        Quamelor.Entities.HR_HealthInsuranceDegree GetById(int healthInsuranceDegreeId);

        List<Quamelor.Entities.HR_HealthInsuranceDegree> Find(string conditionString);

        void Insert(Quamelor.Entities.HR_HealthInsuranceDegree hR_HealthInsuranceDegree);

        void Update(Quamelor.Entities.HR_HealthInsuranceDegree hR_HealthInsuranceDegree);
        void Delete(Quamelor.Entities.HR_HealthInsuranceDegree hR_HealthInsuranceDegree);
        void CommitChanges();
    }

    /// <summary>
    /// Contract for job degree records. Unlike most tables here, they are keyed by string.
    /// </summary>
    public interface IHR_JobDegreeService
    {
        List<Quamelor.Entities.HR_JobDegree> GetAll();


        /// <summary>
        /// jobDegreeId is a string, the same type IHR_EmployeeService.GetByHR_JobDegree takes.
        /// </summary>
        Quamelor.Entities.HR_JobDegree GetById(string jobDegreeId);

        List<Quamelor.Entities.HR_JobDegree> Find(string conditionString);

        void Insert(Quamelor.Entities.HR_JobDegree hR_JobDegree);

        void Update(Quamelor.Entities.HR_JobDegree hR_JobDegree);
        void Delete(Quamelor.Entities.HR_JobDegree hR_JobDegree);
        void CommitChanges();
    }

    /// <summary>
    /// Contract for job name records, keyed by string. That key is the one
    /// IHR_EmployeeService.GetByHR_JobName takes.
    /// </summary>
    public interface IHR_JobNameService
    {
        List<Quamelor.Entities.HR_JobName> GetAll();

        Quamelor.Entities.HR_JobName GetById(string jobNameId);

        List<Quamelor.Entities.HR_JobName> Find(string conditionString);

        void Insert(Quamelor.Entities.HR_JobName hR_JobName);

        void Update(Quamelor.Entities.HR_JobName hR_JobName);
        void Delete(Quamelor.Entities.HR_JobName hR_JobName);
        void CommitChanges();
    }

    /// <summary>
    /// Contract for main document records with only the core members and a single int key.
    /// </summary>
    public interface IHR_MainDocumentService
    {
        List<Quamelor.Entities.HR_MainDocument> GetAll();

        Quamelor.Entities.HR_MainDocument GetById(int mainDocumentId);

        List<Quamelor.Entities.HR_MainDocument> Find(string conditionString);

        void Insert(Quamelor.Entities.HR_MainDocument hR_MainDocument);

        void Update(Quamelor.Entities.HR_MainDocument hR_MainDocument);
        void Delete(Quamelor.Entities.HR_MainDocument hR_MainDocument);
        void CommitChanges();
    }

    /// <summary>
    /// Contract for nationality records with only the core members.
    /// </summary>
    public interface IHR_NationalityService
    {
        List<Quamelor.Entities.HR_Nationality> GetAll();

        Quamelor.Entities.HR_Nationality GetById(int nationalityId);

        List<Quamelor.Entities.HR_Nationality> Find(string conditionString);

        void Insert(Quamelor.Entities.HR_Nationality hR_Nationality);

        void Update(Quamelor.Entities.HR_Nationality hR_Nationality);
        void Delete(Quamelor.Entities.HR_Nationality hR_Nationality);
        void CommitChanges();
    }

    /// <summary>
    /// Contract for overtime records, with lookups by company and by employee.
    /// </summary>
    public interface IHR_OverTimeService
    {
        List<Quamelor.Entities.HR_OverTime> GetAll();

        Quamelor.Entities.HR_OverTime GetById(int overTimeId);

        List<Quamelor.Entities.HR_OverTime> Find(string conditionString);

        void Insert(Quamelor.Entities.HR_OverTime hR_OverTime);

        void Update(Quamelor.Entities.HR_OverTime hR_OverTime);
        void Delete(Quamelor.Entities.HR_OverTime hR_OverTime);


        List<Quamelor.Entities.HR_OverTime> GetByCompany(Int32 companyId);


        List<Quamelor.Entities.HR_OverTime> GetByHR_Employee(string employeeId, Int32 companyId);
        void CommitChanges();
    }

    /// <summary>
    /// Contract for payroll period records. Their periodId is the key
    /// IHR_EmployeePyrollService.GetByHR_PayrollPeriods takes.
    /// </summary>
    public interface IHR_PayrollPeriodsService
    {
        List<Quamelor.Entities.HR_PayrollPeriods> GetAll();

        Quamelor.Entities.HR_PayrollPeriods GetById(int periodId);

        List<Quamelor.Entities.HR_PayrollPeriods> Find(string conditionString);

        void Insert(Quamelor.Entities.HR_PayrollPeriods hR_PayrollPeriods);

        void Update(Quamelor.Entities.HR_PayrollPeriods hR_PayrollPeriods);
        void Delete(Quamelor.Entities.HR_PayrollPeriods hR_PayrollPeriods);
        void CommitChanges();
    }

    /// <summary>
    /// Contract for salary collection method records with only the core members.
    /// </summary>
    public interface IHR_SalaryCollectingWayService
    {
        List<Quamelor.Entities.HR_SalaryCollectingWay> GetAll();

        Quamelor.Entities.HR_SalaryCollectingWay GetById(int salaryCollectingWayId);

        List<Quamelor.Entities.HR_SalaryCollectingWay> Find(string conditionString);

        void Insert(Quamelor.Entities.HR_SalaryCollectingWay hR_SalaryCollectingWay);

        void Update(Quamelor.Entities.HR_SalaryCollectingWay hR_SalaryCollectingWay);
        void Delete(Quamelor.Entities.HR_SalaryCollectingWay hR_SalaryCollectingWay);
        void CommitChanges();
    }

    /// <summary>
    /// Contract for shift work records, with lookups by company, by day and by employee.
    /// </summary>
    public interface IHR_ShiftWorkService
    {
        List<Quamelor.Entities.HR_ShiftWork> GetAll();

        Quamelor.Entities.HR_ShiftWork GetById(int shiftWorkId);

        List<Quamelor.Entities.HR_ShiftWork> Find(string conditionString);

        void Insert(Quamelor.Entities.HR_ShiftWork hR_ShiftWork);

        void Update(Quamelor.Entities.HR_ShiftWork hR_ShiftWork);
        void Delete(Quamelor.Entities.HR_ShiftWork hR_ShiftWork);


        List<Quamelor.Entities.HR_ShiftWork> GetByCompany(Int32 companyId);


        /// <summary>
        /// dayId is taken alone, with no company id.
        /// </summary>
        List<Quamelor.Entities.HR_ShiftWork> GetByHR_Day(Int32 dayId);


        List<Quamelor.Entities.HR_ShiftWork> GetByHR_Employee(string employeeId, Int32 companyId);
        void CommitChanges();
    }

    /// <summary>
    /// Contract for vacation balance detail records. Each detail links to both a vacation and a
    /// balance.
    /// </summary>
    public interface IHR_VacationBalanceDetailService
    {
        List<Quamelor.Entities.HR_VacationBalanceDetail> GetAll();

        Quamelor.Entities.HR_VacationBalanceDetail GetById(int balancesDetailId);

        List<Quamelor.Entities.HR_VacationBalanceDetail> Find(string conditionString);

        void Insert(Quamelor.Entities.HR_VacationBalanceDetail hR_VacationBalanceDetail);

        void Update(Quamelor.Entities.HR_VacationBalanceDetail hR_VacationBalanceDetail);
        void Delete(Quamelor.Entities.HR_VacationBalanceDetail hR_VacationBalanceDetail);


        /// <summary>
        /// employeeVacationId matches IHR_EmployeeVacationService.GetById.
        /// </summary>
        List<Quamelor.Entities.HR_VacationBalanceDetail> GetByHR_EmployeeVacation(int employeeVacationId);

        /// <summary>
        /// vacationBalancesId is the key of IHR_VacationBalanceService.GetById. The detail's own
        /// key is the separate balancesDetailId.
        /// </summary>
        List<Quamelor.Entities.HR_VacationBalanceDetail> GetByHR_VacationBalance(int vacationBalancesId);
        void CommitChanges();
    }

    /// <summary>
    /// Contract for vacation balance records, with lookups by company and by employee.
    /// </summary>
    public interface IHR_VacationBalanceService
    {
        List<Quamelor.Entities.HR_VacationBalance> GetAll();

        Quamelor.Entities.HR_VacationBalance GetById(int vacationBalancesId);

        List<Quamelor.Entities.HR_VacationBalance> Find(string conditionString);

        void Insert(Quamelor.Entities.HR_VacationBalance hR_VacationBalance);

        void Update(Quamelor.Entities.HR_VacationBalance hR_VacationBalance);
        void Delete(Quamelor.Entities.HR_VacationBalance hR_VacationBalance);


        List<Quamelor.Entities.HR_VacationBalance> GetByCompany(Int32 companyId);


        List<Quamelor.Entities.HR_VacationBalance> GetByHR_Employee(string employeeId, Int32 companyId);
        void CommitChanges();
    }

    /// <summary>
    /// Contract for vacation type records with only the core members.
    /// </summary>
    public interface IHR_VacationTypeService
    {
        List<Quamelor.Entities.HR_VacationType> GetAll();

        Quamelor.Entities.HR_VacationType GetById(int vacationTypeId);

        List<Quamelor.Entities.HR_VacationType> Find(string conditionString);

        void Insert(Quamelor.Entities.HR_VacationType hR_VacationType);

        void Update(Quamelor.Entities.HR_VacationType hR_VacationType);
        void Delete(Quamelor.Entities.HR_VacationType hR_VacationType);
        void CommitChanges();
    }

    /// <summary>
    /// Contract for work experience records, with lookups by company and by employee.
    /// </summary>
    public interface IHR_WorkExperienceService
    {
        List<Quamelor.Entities.HR_WorkExperience> GetAll();

        Quamelor.Entities.HR_WorkExperience GetById(int workExperienceId);

        List<Quamelor.Entities.HR_WorkExperience> Find(string conditionString);

        void Insert(Quamelor.Entities.HR_WorkExperience hR_WorkExperience);

        void Update(Quamelor.Entities.HR_WorkExperience hR_WorkExperience);
        void Delete(Quamelor.Entities.HR_WorkExperience hR_WorkExperience);


        List<Quamelor.Entities.HR_WorkExperience> GetByCompany(Int32 companyId);


        List<Quamelor.Entities.HR_WorkExperience> GetByHR_Employee(string employeeId, Int32 companyId);
        void CommitChanges();
    }
    /// <summary>
    /// Contract for income statement categories, keyed by a single Int32 and filterable by company.
    /// </summary>
    public interface IIncomeStatementCategoryService
    {
        List<Quamelor.Entities.IncomeStatementCategory> GetAll();

        Quamelor.Entities.IncomeStatementCategory GetById(Int32 iSCategoryId);

        List<Quamelor.Entities.IncomeStatementCategory> Find(string conditionString);

        void Insert(Quamelor.Entities.IncomeStatementCategory incomeStatementCategory);

        void Update(Quamelor.Entities.IncomeStatementCategory incomeStatementCategory);
        void Delete(Quamelor.Entities.IncomeStatementCategory incomeStatementCategory);


        List<Quamelor.Entities.IncomeStatementCategory> GetByCompany(Int32 companyId);
        void CommitChanges();
    }

    /// <summary>
    /// Contract for income statement rows, which have a three-part key.
    /// </summary>
    public interface IIncomeStatementService
    {
        List<Quamelor.Entities.IncomeStatement> GetAll();

        /// <summary>
        /// The key order is accountId, companyId, iSCategoryId. For example, GetById("4100", 1, 3)
        /// names account "4100" of company 1 in category 3. The two Int32 parts can be swapped
        /// without a compile error.
        /// </summary>
        Quamelor.Entities.IncomeStatement GetById(string accountId, Int32 companyId, Int32 iSCategoryId);

        List<Quamelor.Entities.IncomeStatement> Find(string conditionString);

        void Insert(Quamelor.Entities.IncomeStatement incomeStatement);

        void Update(Quamelor.Entities.IncomeStatement incomeStatement);
        void Delete(Quamelor.Entities.IncomeStatement incomeStatement);


        /// <summary>
        /// Here companyId comes before accountId, the reverse of GetById just above.
        /// </summary>
        List<Quamelor.Entities.IncomeStatement> GetByAccount(Int32 companyId, string accountId);

        List<Quamelor.Entities.IncomeStatement> GetByCompany(Int32 companyId);


        /// <summary>
        /// iSCategoryId matches IIncomeStatementCategoryService.GetById. It is taken without a
        /// company id even though that GetById key is also used alone.
        /// </summary>
        List<Quamelor.Entities.IncomeStatement> GetByIncomeStatementCategory(int iSCategoryId);
        void CommitChanges();
    }

    /// <summary>
    /// Contract for invoice status records. Their key is the one
    /// IPU_PurchaseInvoiceService.GetByInvoiceStatus takes.
    /// </summary>
    public interface IInvoiceStatusService
    {
        List<Quamelor.Entities.InvoiceStatus> GetAll();

        Quamelor.Entities.InvoiceStatus GetById(Int32 invoiceStatusId);

        List<Quamelor.Entities.InvoiceStatus> Find(string conditionString);

        void Insert(Quamelor.Entities.InvoiceStatus invoiceStatus);

        void Update(Quamelor.Entities.InvoiceStatus invoiceStatus);
        void Delete(Quamelor.Entities.InvoiceStatus invoiceStatus);
        void CommitChanges();
    }

    /// <summary>
    /// Contract for menu name records, keyed by the string menuSysName and filterable by module.
    /// </summary>
    public interface IMenuNameService
    {
        List<Quamelor.Entities.MenuName> GetAll();

        Quamelor.Entities.MenuName GetById(string menuSysName);

        List<Quamelor.Entities.MenuName> Find(string conditionString);

        void Insert(Quamelor.Entities.MenuName menuName);

        void Update(Quamelor.Entities.MenuName menuName);
        void Delete(Quamelor.Entities.MenuName menuName);


        /// <summary>
        /// moduleId matches IModuleService.GetById.
        /// </summary>
        List<Quamelor.Entities.MenuName> GetByModule(Int32 moduleId);
        void CommitChanges();
    }

    /// <summary>
    /// Contract for module records with only the core members.
    /// </summary>
    public interface IModuleService
    {
        List<Quamelor.Entities.Module> GetAll();

        Quamelor.Entities.Module GetById(int moduleId);

        List<Quamelor.Entities.Module> Find(string conditionString);

        void Insert(Quamelor.Entities.Module module);

        void Update(Quamelor.Entities.Module module);
        void Delete(Quamelor.Entities.Module module);
        void CommitChanges();
    }

    /// <summary>
    /// Contract for purchase delegate records, keyed by delegate id and company id.
    /// </summary>
    public interface IPU_PurchaseDelegateService
    {
        List<Quamelor.Entities.PU_PurchaseDelegate> GetAll();

        /// <summary>
        /// GetById needs both purchaseDelegateId and companyId, yet
        /// IPU_PurchaseInvoiceService.GetByPU_PurchaseDelegate takes the delegate id alone.
        /// </summary>
        Quamelor.Entities.PU_PurchaseDelegate GetById(int purchaseDelegateId, Int32 companyId);

        List<Quamelor.Entities.PU_PurchaseDelegate> Find(string conditionString);

        void Insert(Quamelor.Entities.PU_PurchaseDelegate pU_PurchaseDelegate);

        void Update(Quamelor.Entities.PU_PurchaseDelegate pU_PurchaseDelegate);
        void Delete(Quamelor.Entities.PU_PurchaseDelegate pU_PurchaseDelegate);


        /// <summary>
        /// Same employeeId-then-companyId order as the other employee lookups.
        /// </summary>
        List<Quamelor.Entities.PU_PurchaseDelegate> GetByHR_Employee(string employeeId, Int32 companyId);
        void CommitChanges();
    }

    /// <summary>
    /// Contract for purchase invoice detail lines, with lookups by invoice, item and item unit.
    /// </summary>
    public interface IPU_PurchaseInvoiceDetailService
    {
        List<Quamelor.Entities.PU_PurchaseInvoiceDetail> GetAll();

        Quamelor.Entities.PU_PurchaseInvoiceDetail GetById(int purchaseInvoiceDetailId);

        List<Quamelor.Entities.PU_PurchaseInvoiceDetail> Find(string conditionString);

        void Insert(Quamelor.Entities.PU_PurchaseInvoiceDetail pU_PurchaseInvoiceDetail);

        void Update(Quamelor.Entities.PU_PurchaseInvoiceDetail pU_PurchaseInvoiceDetail);
        void Delete(Quamelor.Entities.PU_PurchaseInvoiceDetail pU_PurchaseInvoiceDetail);


        /// <summary>
        /// purchaseInvoiceId matches IPU_PurchaseInvoiceService.GetById.
        /// </summary>
        List<Quamelor.Entities.PU_PurchaseInvoiceDetail> GetByPU_PurchaseInvoice(int purchaseInvoiceId);


        /// <summary>
        /// The item key is itemId then companyId, both int, so a swap compiles. GetByST_ItemUnit
        /// below takes only the unit key.
        /// </summary>
        List<Quamelor.Entities.PU_PurchaseInvoiceDetail> GetByST_Item(int itemId, int companyId);

        List<Quamelor.Entities.PU_PurchaseInvoiceDetail> GetByST_ItemUnit(int itemUnitId);
        void CommitChanges();
    }

    /// <summary>
    /// Contract for purchase invoices. It has company-scoped lookups by bank, box, supplier and
    /// store, and single-key lookups by currency, status, payment type, delegate and another
    /// invoice.
    /// </summary>
    public interface IPU_PurchaseInvoiceService
    {
        List<Quamelor.Entities.PU_PurchaseInvoice> GetAll();

        Quamelor.Entities.PU_PurchaseInvoice GetById(int purchaseInvoiceId);

        List<Quamelor.Entities.PU_PurchaseInvoice> Find(string conditionString);

        void Insert(Quamelor.Entities.PU_PurchaseInvoice pU_PurchaseInvoice);

        void Update(Quamelor.Entities.PU_PurchaseInvoice pU_PurchaseInvoice);
        void Delete(Quamelor.Entities.PU_PurchaseInvoice pU_PurchaseInvoice);


        /// <summary>
        /// The bank, box, supplier and store lookups all take companyId first, with both parameters
        /// int, so a swapped pair compiles.
        /// </summary>
        List<Quamelor.Entities.PU_PurchaseInvoice> GetByBank(int companyId, int bankId);


        List<Quamelor.Entities.PU_PurchaseInvoice> GetByBox(int companyId, int boxId);


        List<Quamelor.Entities.PU_PurchaseInvoice> GetByCompany(Int32 companyId);


        /// <summary>
        /// Currency, invoice status, payment type, delegate and parent invoice lookups each take
        /// one key with no company id.
        /// </summary>
        List<Quamelor.Entities.PU_PurchaseInvoice> GetByCurrency(int currencyId);


        List<Quamelor.Entities.PU_PurchaseInvoice> GetByInvoiceStatus(Int32 invoiceStatusId);

        List<Quamelor.Entities.PU_PurchaseInvoice> GetByPaymentType(Int32 paymentTypeId);

        List<Quamelor.Entities.PU_PurchaseInvoice> GetByPU_PurchaseDelegate(Int32 purchaseDelegateId);

        /// <summary>
        /// Takes a purchaseInvoiceId, the same kind of key as GetById in this interface, so the
        /// value passed identifies another record of this same entity type.
        /// </summary>
        List<Quamelor.Entities.PU_PurchaseInvoice> GetByParentPU_PurchaseInvoice(Int32 purchaseInvoiceId);


        List<Quamelor.Entities.PU_PurchaseInvoice> GetByPU_Supplier(Int32 companyId, int supplierId);


        List<Quamelor.Entities.PU_PurchaseInvoice> GetByST_Store(Int32 companyId, int storeId);
        void CommitChanges();
    }
    /// <summary>
    /// Contract for purchase returns, with lookups by company and by purchase invoice.
    /// </summary>
    public interface IPU_PurchaseReturnService
    {
        List<Quamelor.Entities.PU_PurchaseReturn> GetAll();

        Quamelor.Entities.PU_PurchaseReturn GetById(int purchaseReturnId);

        List<Quamelor.Entities.PU_PurchaseReturn> Find(string conditionString);

        void Insert(Quamelor.Entities.PU_PurchaseReturn pU_PurchaseReturn);

        void Update(Quamelor.Entities.PU_PurchaseReturn pU_PurchaseReturn);
        void Delete(Quamelor.Entities.PU_PurchaseReturn pU_PurchaseReturn);


        List<Quamelor.Entities.PU_PurchaseReturn> GetByCompany(Int32 companyId);


        /// <summary>
        /// purchaseInvoiceId is the key of IPU_PurchaseInvoiceService.GetById, and
        /// IPU_PurchaseInvoiceDetailService.GetByPU_PurchaseInvoice takes the same key. One invoice
        /// id can therefore be used with both lookups.
        /// </summary>
        List<Quamelor.Entities.PU_PurchaseReturn> GetByPU_PurchaseInvoice(int purchaseInvoiceId);
        void CommitChanges();

    }
}
