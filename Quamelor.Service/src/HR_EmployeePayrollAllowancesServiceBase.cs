using System.Security.Cryptography;
using System.Collections.Generic;
using System.Linq;

using Quamelor.Entities;
using Quamelor.DataAccess;
namespace Quamelor.Service
{
    /// <summary>
    ///		نموذج أساسي لمسئول مرتبات الموظفين
    /// </summary>
    public abstract class HR_EmployeePayrollAllowancesServiceBase : IHR_EmployeePayrollAllowancesService
    {
        #region Protected Members
		
  		/// <summary>
        ///		مرتبات الموظفينمعازل دخول كائن  
        /// </summary>
		protected IHR_EmployeePayrollAllowancesRepository hR_EmployeePayrollAllowancesRepository = new HR_EmployeePayrollAllowancesRepository();
		
        #endregion
        #region Public Methods
		
        /// <summary>
        ///		ارجاع الكائنات المسترجعة من قاعدة البيانات
        /// </summary>
        /// <returns> قائمة من الكائنات المسترجعة</returns>
        public virtual List<HR_EmployeePayrollAllowances> GetAll()
        {
			// This is a plain pass-through. Nothing is saved until CommitChanges runs.
			return this.hR_EmployeePayrollAllowancesRepository.GetAll();
        }

        /// <summary>
        ///		Extract an object that match the general Id from the underline database
        /// </summary>
        /// <returns>An object of type Quamelor.Entities.HR_EmployeePayrollAllowances that has the general Id requested</returns>
        public virtual HR_EmployeePayrollAllowances GetById(int payrollAllowanceId)
        {
			return this.hR_EmployeePayrollAllowancesRepository.GetById(payrollAllowanceId);
        }
        /// <summary>
        ///		ارجاع مرتبات الموظفين المسترجعة من قاعدة البيانات بتوجيه شرطي 
        /// </summary>
        /// <returns> قائمة من الكائنات المسترجعة</returns>
        public virtual List<HR_EmployeePayrollAllowances> Find(string conditionString)
        {
            return this.hR_EmployeePayrollAllowancesRepository.Find(conditionString);
        }
        
        /// <summary>
        ///		ادخال مرتبات الموظفين إلى قاعدة البيانات 
        /// </summary>
		/// <param name="hR_EmployeePayrollAllowances"> مرتبات الموظفينكائن بالقيم المراد ادخالها</param>
        public virtual void Insert (HR_EmployeePayrollAllowances hR_EmployeePayrollAllowances)
        {
			// All twelve listed fields are copied into a fresh entity, and any property outside
			// this list is not inserted.
			HR_EmployeePayrollAllowances item = new HR_EmployeePayrollAllowances();
			// The id comes from the caller, so how unique it is depends on the caller or on the
			// repository.
			item.PayrollAllowanceId = hR_EmployeePayrollAllowances.PayrollAllowanceId;
			item.AllowanceAccountId = hR_EmployeePayrollAllowances.AllowanceAccountId;
			item.AllowanceActivityId = hR_EmployeePayrollAllowances.AllowanceActivityId;
			item.AllowanceBranchId = hR_EmployeePayrollAllowances.AllowanceBranchId;
			item.AllowanceCostCenterId = hR_EmployeePayrollAllowances.AllowanceCostCenterId;
			item.AllowanceFirstAnalysisId = hR_EmployeePayrollAllowances.AllowanceFirstAnalysisId;
			item.AllowanceProjectId = hR_EmployeePayrollAllowances.AllowanceProjectId;
			item.AllowanceSecondAnalysisId = hR_EmployeePayrollAllowances.AllowanceSecondAnalysisId;
			item.AllowanceTypeId = hR_EmployeePayrollAllowances.AllowanceTypeId;
			// AllowanceValue is copied as given, and this method checks neither its range nor its
			// sign.
			item.AllowanceValue = hR_EmployeePayrollAllowances.AllowanceValue;
			item.CompanyId = hR_EmployeePayrollAllowances.CompanyId;
			item.PayrollId = hR_EmployeePayrollAllowances.PayrollId;
			// The insert is staged and written to the database only when CommitChanges is called.
			this.hR_EmployeePayrollAllowancesRepository.Insert(item);
        }
        
        /// <summary>
        ///		تتحديث مرتبات الموظفين في قاعدة البيانات 
        /// </summary>
		/// <param name="Quamelor.Entities.HR_EmployeePayrollAllowances"> مرتبات الموظفينكائن بالقيم المراد تحديثها</param>
        public virtual void Update(HR_EmployeePayrollAllowances hR_EmployeePayrollAllowances)
        {
			// The stored allowance is loaded by id and every listed field is overwritten. If no
			// row matches, this throws on the next assignment.
			HR_EmployeePayrollAllowances item = this.hR_EmployeePayrollAllowancesRepository.GetById(hR_EmployeePayrollAllowances.PayrollAllowanceId);
			item.PayrollAllowanceId = hR_EmployeePayrollAllowances.PayrollAllowanceId;
			item.AllowanceAccountId = hR_EmployeePayrollAllowances.AllowanceAccountId;
			item.AllowanceActivityId = hR_EmployeePayrollAllowances.AllowanceActivityId;
			item.AllowanceBranchId = hR_EmployeePayrollAllowances.AllowanceBranchId;
			item.AllowanceCostCenterId = hR_EmployeePayrollAllowances.AllowanceCostCenterId;
			item.AllowanceFirstAnalysisId = hR_EmployeePayrollAllowances.AllowanceFirstAnalysisId;
			item.AllowanceProjectId = hR_EmployeePayrollAllowances.AllowanceProjectId;
			item.AllowanceSecondAnalysisId = hR_EmployeePayrollAllowances.AllowanceSecondAnalysisId;
			item.AllowanceTypeId = hR_EmployeePayrollAllowances.AllowanceTypeId;
			item.AllowanceValue = hR_EmployeePayrollAllowances.AllowanceValue;
			item.CompanyId = hR_EmployeePayrollAllowances.CompanyId;
			item.PayrollId = hR_EmployeePayrollAllowances.PayrollId;
			// The update is staged here and saved only when CommitChanges runs.
			this.hR_EmployeePayrollAllowancesRepository.Update(item);
        }
        /// <summary>
        ///		مرتبات الموظفينمن قاعدة البيانات  حذف  
        /// </summary>
		/// <param name="payrollAllowanceId">المعرف العام لمرتبات الموظفين,القيمة المرسلة هي مرتبات الموظفينكائن </param>
        public virtual void Delete(HR_EmployeePayrollAllowances hR_EmployeePayrollAllowances)
        {
			// Only PayrollAllowanceId is used. The repository deletes its own copy, which it
			// fetched again.
			HR_EmployeePayrollAllowances item = this.hR_EmployeePayrollAllowancesRepository.GetById(hR_EmployeePayrollAllowances.PayrollAllowanceId);
			this.hR_EmployeePayrollAllowancesRepository.Delete(item);
		}
		
        /// <summary>
        ///		ارجاع مرتبات الموظفين المسترجعة من قاعدة البيانات بتوجيه شرطي يطابق الشجرة المحاسبية 
        /// </summary>
        /// <returns> قائمة من الكائنات المسترجعة</returns>
        public virtual List<HR_EmployeePayrollAllowances> GetByAccount(string accountId, int companyId)
        {
            // The argument order is reversed on purpose. This method takes (accountId, companyId),
            // while the repository takes (companyId, accountId). Account ids are strings here,
            // while the other lookups use ints.
            return this.hR_EmployeePayrollAllowancesRepository.GetByAccount(companyId, accountId);
        }
        
        /// <summary>
        ///		ارجاع مرتبات الموظفين المسترجعة من قاعدة البيانات بتوجيه شرطي يطابق الأنشطة 
        /// </summary>
        /// <returns> قائمة من الكائنات المسترجعة</returns>
        public virtual List<HR_EmployeePayrollAllowances> GetByActivity(int activityId, int companyId)
        {
            // The order here is (id, companyId) and the repository takes (companyId, id), as in
            // GetByAccount.
            return this.hR_EmployeePayrollAllowancesRepository.GetByActivity(companyId, activityId);
        }
        
        /// <summary>
        ///		ارجاع مرتبات الموظفين المسترجعة من قاعدة البيانات بتوجيه شرطي يطابق الفروع 
        /// </summary>
        /// <returns> قائمة من الكائنات المسترجعة</returns>
        public virtual List<HR_EmployeePayrollAllowances> GetByBranch(int branchId, int companyId)
        {
            // The branch lookup also takes the company, so the same branch id is looked up inside
            // a single company.
            return this.hR_EmployeePayrollAllowancesRepository.GetByBranch(companyId, branchId);
        }
        
        /// <summary>
        ///		ارجاع مرتبات الموظفين المسترجعة من قاعدة البيانات بتوجيه شرطي يطابق الشركات 
        /// </summary>
        /// <returns> قائمة من الكائنات المسترجعة</returns>
        public virtual List<HR_EmployeePayrollAllowances> GetByCompany(int companyId)
        {
            return this.hR_EmployeePayrollAllowancesRepository.GetByCompany(companyId);
        }
        
        /// <summary>
        ///		ارجاع مرتبات الموظفين المسترجعة من قاعدة البيانات بتوجيه شرطي يطابق مراكز التكلفة 
        /// </summary>
        /// <returns> قائمة من الكائنات المسترجعة</returns>
        public virtual List<HR_EmployeePayrollAllowances> GetByCostCenter(int costCenterId, int companyId)
        {
            // The cost center is matched within the given company.
            return this.hR_EmployeePayrollAllowancesRepository.GetByCostCenter(companyId, costCenterId);
        }
        
        /// <summary>
        ///		ارجاع مرتبات الموظفين المسترجعة من قاعدة البيانات بتوجيه شرطي يطابق أول تحليل 
        /// </summary>
        /// <returns> قائمة من الكائنات المسترجعة</returns>
        public virtual List<HR_EmployeePayrollAllowances> GetByFirstAnalysis(int firstAnalysisId, int companyId)
        {
            // The first analysis id is matched within the given company.
            return this.hR_EmployeePayrollAllowancesRepository.GetByFirstAnalysis(companyId, firstAnalysisId);
        }
        
        /// <summary>
        ///		ارجاع مرتبات الموظفين المسترجعة من قاعدة البيانات بتوجيه شرطي يطابق المشاريع 
        /// </summary>
        /// <returns> قائمة من الكائنات المسترجعة</returns>
        public virtual List<HR_EmployeePayrollAllowances> GetByProject(int projectId, int companyId)
        {
            // The project id is matched within the given company.
            return this.hR_EmployeePayrollAllowancesRepository.GetByProject(companyId, projectId);
        }
        
        /// <summary>
        ///		ارجاع مرتبات الموظفين المسترجعة من قاعدة البيانات بتوجيه شرطي يطابق ثاني تحليل 
        /// </summary>
        /// <returns> قائمة من الكائنات المسترجعة</returns>
        public virtual List<HR_EmployeePayrollAllowances> GetBySecondAnalysis(int secondAnalysisId, int companyId)
        {
            // The second analysis id is matched within the given company.
            return this.hR_EmployeePayrollAllowancesRepository.GetBySecondAnalysis(companyId, secondAnalysisId);
        }
        
        /// <summary>
        ///		ارجاع مرتبات الموظفين المسترجعة من قاعدة البيانات بتوجيه شرطي يطابق نوع البدلات 
        /// </summary>
        /// <returns> قائمة من الكائنات المسترجعة</returns>
        public virtual List<HR_EmployeePayrollAllowances> GetByHR_AllowanceType(int allowanceTypeId)
        {
            // This lookup takes only the allowance type and no company, so the results can span
            // companies.
            return this.hR_EmployeePayrollAllowancesRepository.GetByHR_AllowanceType(allowanceTypeId);
        }
        
        /// <summary>
        ///		ارجاع مرتبات الموظفين المسترجعة من قاعدة البيانات بتوجيه شرطي يطابق مرتب شهر الموظفين 
        /// </summary>
        /// <returns> قائمة من الكائنات المسترجعة</returns>
        public virtual List<HR_EmployeePayrollAllowances> GetByHR_EmployeePyroll(int payrollId)
        {
            // This lookup takes only the payroll id and no company. The method name keeps the
            // spelling Pyroll from the repository.
            return this.hR_EmployeePayrollAllowancesRepository.GetByHR_EmployeePyroll(payrollId);
        }

        /// <summary>
        ///   حفظ التغييرات التي حدثت على قاعدة البيانات 
        /// </summary>
        public virtual void CommitChanges()
        {
            // This saves all staged changes on this service's repository instance, which every
            // method here shares.
            this.hR_EmployeePayrollAllowancesRepository.CommitChanges();
        }
        #endregion Public Methods
    }
}
