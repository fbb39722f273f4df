using System;
using System.Collections.Generic;

using Quamelor.DataAccess;
using Quamelor.Entities;

namespace Quamelor.Service
{
    ///<summary>
    ///The Base class for Service HR_EmployeeAllowanceService.
    ///</summary>
    public abstract class HR_EmployeeAllowanceServiceBase : IHR_EmployeeAllowanceService
    {
        ///<summary>
        ///Gets all instances of @@HR_EmployeeAllowance in the database
        ///</summary>
        public virtual List<HR_EmployeeAllowance> GetAll()
        {
            return hR_EmployeeAllowanceRepository.GetAll();
        }
        
        ///<summary>
        ///Gets an instance of @@HR_EmployeeAllowance by primary key
        ///</summary>
        ///<param name="employeeAllowanceId">A <see cref="System.Int32"/> instance that references the EmployeeAllowanceId property of the HR_EmployeeAllowance object to retrieve. </param>
        public virtual HR_EmployeeAllowance GetById(int employeeAllowanceId)
        {
            return hR_EmployeeAllowanceRepository.GetById(employeeAllowanceId);
        }
    
        // Search methods
    
        ///<summary>
        ///Gets a List of instances of @@HR_EmployeeAllowance in the database that satisfy given condition string.
        ///</summary>
        ///<param name="conditionString"> A formatted SQL conditional clause. </param>
        public virtual List<HR_EmployeeAllowance> Find(string conditionString)
        {
            return hR_EmployeeAllowanceRepository.Find(conditionString);
        }

        ///<summary>
        ///Saves a @@HR_EmployeeAllowance object in the database
        ///</summary>
        ///<param name="hR_EmployeeAllowance">A <see cref="HR_EmployeeAllowance"/> instance that references a HR_EmployeeAllowance object.</param>

        public virtual void Insert(HR_EmployeeAllowance hR_EmployeeAllowance)
        {
            // Every column is copied onto a new entity, so the caller supplies the
            // EmployeeAllowanceId and both timestamps.
            HR_EmployeeAllowance row = new HR_EmployeeAllowance();

            row.EmployeeAllowanceId = hR_EmployeeAllowance.EmployeeAllowanceId;
            // The allowance carries its own account, activity, branch, cost centre, project and
            // analysis IDs; they are stored exactly as given, with no check that they exist for
            // the same CompanyId.
            row.AllowanceAccountId = hR_EmployeeAllowance.AllowanceAccountId;
            row.AllowanceActivityId = hR_EmployeeAllowance.AllowanceActivityId;
            row.AllowanceBranchId = hR_EmployeeAllowance.AllowanceBranchId;
            row.AllowanceCostCenterId = hR_EmployeeAllowance.AllowanceCostCenterId;
            row.AllowanceFirstAnalysisId = hR_EmployeeAllowance.AllowanceFirstAnalysisId;
            row.AllowanceProjectId = hR_EmployeeAllowance.AllowanceProjectId;
            row.AllowanceSecondAnalysisId = hR_EmployeeAllowance.AllowanceSecondAnalysisId;
            row.AllowanceValue = hR_EmployeeAllowance.AllowanceValue;
            row.CompanyId = hR_EmployeeAllowance.CompanyId;
            row.Created = hR_EmployeeAllowance.Created;
            row.EmployeeId = hR_EmployeeAllowance.EmployeeId;
            row.LastUpdated = hR_EmployeeAllowance.LastUpdated;
            row.AllowanceTypeId = hR_EmployeeAllowance.AllowanceTypeId;
    
            // Duplicate EmployeeAllowanceId values are not checked here; nothing is committed
            // until CommitChanges.
            hR_EmployeeAllowanceRepository.Insert(row);
        }
          
        ///<summary>
        ///Updates a @@HR_EmployeeAllowance in the database  
        ///</summary>
        ///<param name="hR_EmployeeAllowance">A <see cref="HR_EmployeeAllowance"/> instance that references a HR_EmployeeAllowance object.</param>

        public virtual void Update(HR_EmployeeAllowance hR_EmployeeAllowance)
        {
            // The stored allowance is reloaded by EmployeeAllowanceId, then every field is
            // replaced, so a partially filled argument clears fields it leaves at default.
            HR_EmployeeAllowance row = hR_EmployeeAllowanceRepository.GetById(hR_EmployeeAllowance.EmployeeAllowanceId);
            
            row.EmployeeAllowanceId = hR_EmployeeAllowance.EmployeeAllowanceId;
            row.AllowanceAccountId = hR_EmployeeAllowance.AllowanceAccountId;
            row.AllowanceActivityId = hR_EmployeeAllowance.AllowanceActivityId;
            row.AllowanceBranchId = hR_EmployeeAllowance.AllowanceBranchId;
            row.AllowanceCostCenterId = hR_EmployeeAllowance.AllowanceCostCenterId;
            row.AllowanceFirstAnalysisId = hR_EmployeeAllowance.AllowanceFirstAnalysisId;
            row.AllowanceProjectId = hR_EmployeeAllowance.AllowanceProjectId;
            row.AllowanceSecondAnalysisId = hR_EmployeeAllowance.AllowanceSecondAnalysisId;
            row.AllowanceValue = hR_EmployeeAllowance.AllowanceValue;
            row.CompanyId = hR_EmployeeAllowance.CompanyId;
            // Created is taken from the caller, not kept from the stored row.
            row.Created = hR_EmployeeAllowance.Created;
            row.EmployeeId = hR_EmployeeAllowance.EmployeeId;
            row.LastUpdated = hR_EmployeeAllowance.LastUpdated;
            row.AllowanceTypeId = hR_EmployeeAllowance.AllowanceTypeId;
                           
            hR_EmployeeAllowanceRepository.Update(row);       
        }
        
        ///<summary>
        ///Deletes a <see cref="HR_EmployeeAllowance"/> instance from the database.
        ///</summary>
        ///<param name="hR_EmployeeAllowance">A <see cref="HR_EmployeeAllowance"/> instance that references a HR_EmployeeAllowance object.</param>

        public virtual void Delete(HR_EmployeeAllowance hR_EmployeeAllowance)
        {
            // Only EmployeeAllowanceId of the argument is used; other fields have no effect on
            // which row goes.
            HR_EmployeeAllowance row = hR_EmployeeAllowanceRepository.GetById(hR_EmployeeAllowance.EmployeeAllowanceId);

            hR_EmployeeAllowanceRepository.Delete(row);
        }
                
        ///<summary>
        ///Gets a List of HR_EmployeeAllowance instances that references the GL_Account instance.
        ///</summary>
        ///<param name="accountId">A <see cref="System.String"/> instance that references the AllowanceAccountId property of the HR_EmployeeAllowance object to retrieve.</param>
        ///<param name="companyId">A <see cref="System.Int32"/> instance that references the CompanyId property of the HR_EmployeeAllowance object to retrieve.</param>
        public virtual List<HR_EmployeeAllowance> GetByAccount(string accountId, int companyId)
        {
            // The repository takes companyId first and accountId second, the reverse of this
            // method's parameters; keep that order if either signature changes.
            return hR_EmployeeAllowanceRepository.GetByAccount(companyId, accountId);
        }
        
        ///<summary>
        ///Gets a List of HR_EmployeeAllowance instances that references the GN_Activity instance.
        ///</summary>
        ///<param name="activityId">A <see cref="System.Int32"/> instance that references the AllowanceActivityId property of the HR_EmployeeAllowance object to retrieve.</param>
        ///<param name="companyId">A <see cref="System.Int32"/> instance that references the CompanyId property of the HR_EmployeeAllowance object to retrieve.</param>
        public virtual List<HR_EmployeeAllowance> GetByActivity(int activityId, int companyId)
        {
            // The repository takes companyId first, the reverse of this method.
            return hR_EmployeeAllowanceRepository.GetByActivity(companyId, activityId);
        }
        
        ///<summary>
        ///Gets a List of HR_EmployeeAllowance instances that references the GN_Branch instance.
        ///</summary>
        ///<param name="branchId">A <see cref="System.Int32"/> instance that references the AllowanceBranchId property of the HR_EmployeeAllowance object to retrieve.</param>
        ///<param name="companyId">A <see cref="System.Int32"/> instance that references the CompanyId property of the HR_EmployeeAllowance object to retrieve.</param>
        public virtual List<HR_EmployeeAllowance> GetByBranch(int branchId, int companyId)
        {
            return hR_EmployeeAllowanceRepository.GetByBranch(companyId, branchId);
        }
        
        ///<summary>
        ///Gets a List of HR_EmployeeAllowance instances that references the GN_Company instance.
        ///</summary>
        ///<param name="companyId">A <see cref="System.Int32"/> instance that references the CompanyId property of the HR_EmployeeAllowance object to retrieve.</param>
        public virtual List<HR_EmployeeAllowance> GetByCompany(int companyId)
        {
            // Returns allowances for the whole company, across all employees.
            return hR_EmployeeAllowanceRepository.GetByCompany(companyId);
        }
        
        ///<summary>
        ///Gets a List of HR_EmployeeAllowance instances that references the GN_CostCenter instance.
        ///</summary>
        ///<param name="costCenterId">A <see cref="System.Int32"/> instance that references the AllowanceCostCenterId property of the HR_EmployeeAllowance object to retrieve.</param>
        ///<param name="companyId">A <see cref="System.Int32"/> instance that references the CompanyId property of the HR_EmployeeAllowance object to retrieve.</param>
        public virtual List<HR_EmployeeAllowance> GetByCostCenter(int costCenterId, int companyId)
        {
            return hR_EmployeeAllowanceRepository.GetByCostCenter(companyId, costCenterId);
        }
        
        ///<summary>
        ///Gets a List of HR_EmployeeAllowance instances that references the GN_FirstAnalysis instance.
        ///</summary>
        ///<param name="firstAnalysisId">A <see cref="System.Int32"/> instance that references the AllowanceFirstAnalysisId property of the HR_EmployeeAllowance object to retrieve.</param>
        ///<param name="companyId">A <see cref="System.Int32"/> instance that references the CompanyId property of the HR_EmployeeAllowance object to retrieve.</param>
        public virtual List<HR_EmployeeAllowance> GetByFirstAnalysis(int firstAnalysisId, int companyId)
        {
            return hR_EmployeeAllowanceRepository.GetByFirstAnalysis(companyId, firstAnalysisId);
        }
        
        ///<summary>
        ///Gets a List of HR_EmployeeAllowance instances that references the HR_Employee instance.
        ///</summary>
        ///<param name="employeeId">A <see cref="System.String"/> instance that references the EmployeeId property of the HR_EmployeeAllowance object to retrieve.</param>
        ///<param name="companyId">A <see cref="System.Int32"/> instance that references the CompanyId property of the HR_EmployeeAllowance object to retrieve.</param>
        public virtual List<HR_EmployeeAllowance> GetByHR_Employee(string employeeId, int companyId)
        {
            // As with GetByAccount, the repository expects companyId before the string employeeId.
            return hR_EmployeeAllowanceRepository.GetByHR_Employee(companyId, employeeId);
        }
        
        ///<summary>
        ///Gets a List of HR_EmployeeAllowance instances that references the PM_Project instance.
        ///</summary>
        ///<param name="projectId">A <see cref="System.Int32"/> instance that references the AllowanceProjectId property of the HR_EmployeeAllowance object to retrieve.</param>
        ///<param name="companyId">A <see cref="System.Int32"/> instance that references the CompanyId property of the HR_EmployeeAllowance object to retrieve.</param>
        public virtual List<HR_EmployeeAllowance> GetByProject(int projectId, int companyId)
        {
            return hR_EmployeeAllowanceRepository.GetByProject(companyId, projectId);
        }
        
        ///<summary>
        ///Gets a List of HR_EmployeeAllowance instances that references the GN_SecondAnalysis instance.
        ///</summary>
        ///<param name="secondAnalysisId">A <see cref="System.Int32"/> instance that references the AllowanceSecondAnalysisId property of the HR_EmployeeAllowance object to retrieve.</param>
        ///<param name="companyId">A <see cref="System.Int32"/> instance that references the CompanyId property of the HR_EmployeeAllowance object to retrieve.</param>
        public virtual List<HR_EmployeeAllowance> GetBySecondAnalysis(int secondAnalysisId, int companyId)
        {
            return hR_EmployeeAllowanceRepository.GetBySecondAnalysis(companyId, secondAnalysisId);
        }

        ///<summary>
        ///Gets a List of HR_EmployeeAllowance instances that references the HR_AllowanceType instance.
        ///</summary>
        ///<param name="allowanceTypeId">A <see cref="System.Int32"/> instance that references the AllowanceTypeId property of the HR_EmployeeAllowance object to retrieve.</param>
        public virtual List<HR_EmployeeAllowance> GetByHR_AllowanceType(int allowanceTypeId)
        {
            // Unlike the other lookups, this one is not limited to a company.
            return hR_EmployeeAllowanceRepository.GetByHR_AllowanceType(allowanceTypeId);
        }
        
        /// <summary>
        /// Commits changes made in the current transaction.
        /// </summary>
        public virtual void CommitChanges()
        {
            hR_EmployeeAllowanceRepository.CommitChanges();
        }

        
        /// <summary>
        /// Attribute for an instance of persistence HR_EmployeeAllowanceRepository
        /// </summary>
        ///<ignore>
        protected IHR_EmployeeAllowanceRepository hR_EmployeeAllowanceRepository = new HR_EmployeeAllowanceRepository();
        ///</ignore>
    }    
}
