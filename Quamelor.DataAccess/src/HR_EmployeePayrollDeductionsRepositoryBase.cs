/*
 * Queries and saves payroll deduction records through the generic Repository base. Most GetBy
 * lookups pair CompanyId with one deduction dimension, such as account, activity, branch, cost
 * center, project or an analysis column. They build a condition string with
 * SculptureHelpers.GetWhereValue and route it through Find to FindIQ. The deduction-type and
 * payroll lookups filter on a single column instead. Writes set EntityState and call SaveIQ, or
 * call DeleteIQ, always passing the static TransactionManager.Transaction. CommitChanges then
 * commits that transaction for every repository sharing it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.Common;
using Quamelor.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;

namespace Quamelor.DataAccess
{
	public abstract class HR_EmployeePayrollDeductionsRepositoryBase : Repository<HR_EmployeePayrollDeductions>, IHR_EmployeePayrollDeductionsRepository
	{
		#region Constructors.....
		/// <summary>
		/// Using TransactionManager's database and connection means instances share them with other
		/// repositories. The second constructor takes an explicit pair, and both pass
		/// "Quamelor.DataAccess" to the base.
		/// </summary>
		public HR_EmployeePayrollDeductionsRepositoryBase()
			: base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
		{
		}
		public HR_EmployeePayrollDeductionsRepositoryBase(Microsoft.Practices.EnterpriseLibrary.Data.Database dataBase, DbConnection connection)
			: base(dataBase, connection, "Quamelor.DataAccess")
		{
		}
		#endregion

		#region Get By Method

#region "GetAll Overloads"

		public virtual List<HR_EmployeePayrollDeductions> GetAll(params string[] attachedProperties)
		{
			return new List<HR_EmployeePayrollDeductions>(GetAllIQ(attachedProperties));
		}

#endregion

		/// <summary>
		/// The condition is "PayrollDeductionId = " followed by GetWhereValue of the id text, e.g.
		/// GetWhereValue("12") for id 12. The method returns null when zero or more than one row
		/// matches, and the single record otherwise.
		/// </summary>
		public virtual HR_EmployeePayrollDeductions GetById(int payrollDeductionId, params string[] attachedProperties)
		{
			List<HR_EmployeePayrollDeductions> hR_EmployeePayrollDeductionsCollection=Find("PayrollDeductionId = " + SculptureHelpers.GetWhereValue(payrollDeductionId.ToString()) ,attachedProperties);
			if (hR_EmployeePayrollDeductionsCollection == null || hR_EmployeePayrollDeductionsCollection.Count != 1)
				return null;
			else
				return hR_EmployeePayrollDeductionsCollection[0];
		}

		/// <summary>
		/// deductionAccountId is a string, so a null value throws NullReferenceException at
		/// ToString. Null Int32? arguments in the other lookups give "" instead.
		/// </summary>
		public List<HR_EmployeePayrollDeductions>  GetByAccount(System.Int32? companyId,String deductionAccountId,params string[] attachedProperties)
		{
			return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And " +  " DeductionAccountId = " + SculptureHelpers.GetWhereValue(deductionAccountId.ToString()) ,attachedProperties);
		}

		public List<HR_EmployeePayrollDeductions>  GetByActivity(System.Int32? companyId,System.Int32? deductionActivityId,params string[] attachedProperties)
		{
			// This lookup and the ones that follow build " CompanyId = X And  DeductionYId = Z"
			// from two GetWhereValue results and differ only in the second column name.
			return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And " +  " DeductionActivityId = " + SculptureHelpers.GetWhereValue(deductionActivityId.ToString()) ,attachedProperties);
		}

		public List<HR_EmployeePayrollDeductions>  GetByBranch(System.Int32? companyId,System.Int32? deductionBranchId,params string[] attachedProperties)
		{
			return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And " +  " DeductionBranchId = " + SculptureHelpers.GetWhereValue(deductionBranchId.ToString()) ,attachedProperties);
		}

		public List<HR_EmployeePayrollDeductions>  GetByCompany(System.Int32? companyId,params string[] attachedProperties)
		{
			// A null companyId reaches GetWhereValue as an empty string, because ToString on an
			// empty Nullable returns "".
			return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) ,attachedProperties);
		}

		public List<HR_EmployeePayrollDeductions>  GetByCostCenter(System.Int32? companyId,System.Int32? deductionCostCenterId,params string[] attachedProperties)
		{
			return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And " +  " DeductionCostCenterId = " + SculptureHelpers.GetWhereValue(deductionCostCenterId.ToString()) ,attachedProperties);
		}

		public List<HR_EmployeePayrollDeductions>  GetByFirstAnalysis(System.Int32? companyId,System.Int32? deductionFirstAnalysisId,params string[] attachedProperties)
		{
			return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And " +  " DeductionFirstAnalysisId = " + SculptureHelpers.GetWhereValue(deductionFirstAnalysisId.ToString()) ,attachedProperties);
		}

		public List<HR_EmployeePayrollDeductions>  GetByProject(System.Int32? companyId,System.Int32? deductionProjectId,params string[] attachedProperties)
		{
			return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And " +  " DeductionProjectId = " + SculptureHelpers.GetWhereValue(deductionProjectId.ToString()) ,attachedProperties);
		}

		public List<HR_EmployeePayrollDeductions>  GetBySecondAnalysis(System.Int32? companyId,System.Int32? deductionSecondAnalysisId,params string[] attachedProperties)
		{
			return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And " +  " DeductionSecondAnalysisId = " + SculptureHelpers.GetWhereValue(deductionSecondAnalysisId.ToString()) ,attachedProperties);
		}

		public List<HR_EmployeePayrollDeductions>  GetByHR_DeductionType(System.Int32? deductionTypeId,params string[] attachedProperties)
		{
			// This condition filters on DeductionTypeId alone, so the results can span companies.
			return Find(" DeductionTypeId = " + SculptureHelpers.GetWhereValue(deductionTypeId.ToString()) ,attachedProperties);
		}

		public List<HR_EmployeePayrollDeductions>  GetByHR_EmployeePyroll(System.Int32? payrollId,params string[] attachedProperties)
		{
			// Filters on PayrollId alone, with no CompanyId condition.
			return Find(" PayrollId = " + SculptureHelpers.GetWhereValue(payrollId.ToString()) ,attachedProperties);
		}
		#endregion

		#region Finder Methods......
		#region "Find Overloads"
		
		public virtual List<HR_EmployeePayrollDeductions> Find(string conditionString, params string[] attachedProperties)
		{
			// A null condition is replaced by an empty string before FindIQ. FindCount does the
			// same, but Delete(string) forwards its condition without this check.
			if (conditionString==null)
				conditionString = string.Empty;
			
			return new List<HR_EmployeePayrollDeductions>(FindIQ(conditionString, attachedProperties));
		}
		
		public virtual int FindCount(string conditionString)
		{
			if (conditionString==null)
				conditionString = string.Empty;
			
			return FindCountIQ(conditionString);
		}
		
		#endregion	
		#endregion
	
		#region Insert methods......
		public virtual void Insert(HR_EmployeePayrollDeductions hR_EmployeePayrollDeductions,params string[] attachedProperties)
		{
			// Insert and Update both call SaveIQ, so the Added state set here is what
			// distinguishes an insert.
			hR_EmployeePayrollDeductions.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Added;
			SaveIQ(hR_EmployeePayrollDeductions, TransactionManager.Transaction, attachedProperties);
		}

		public virtual void Insert(List<HR_EmployeePayrollDeductions> hR_EmployeePayrollDeductionsList,params string[] attachedProperties)
		{
			// Every entity is marked Added before the single SaveIQ call. The Collection wraps the
			// caller's list without copying it.
			foreach (HR_EmployeePayrollDeductions hR_EmployeePayrollDeductions in hR_EmployeePayrollDeductionsList)
				hR_EmployeePayrollDeductions.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Added;
			SaveIQ(new Collection<HR_EmployeePayrollDeductions>(hR_EmployeePayrollDeductionsList), TransactionManager.Transaction, attachedProperties);
		}
		#endregion

		#region	Update methods........
		public virtual void Update(HR_EmployeePayrollDeductions hR_EmployeePayrollDeductions,params string[] attachedProperties)
		{
			// Setting Changed is what makes this SaveIQ call an update rather than an insert.
			hR_EmployeePayrollDeductions.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
			SaveIQ(hR_EmployeePayrollDeductions, TransactionManager.Transaction, attachedProperties);
		}	

		public virtual void Update(List<HR_EmployeePayrollDeductions> hR_EmployeePayrollDeductionsList, params string[] attachedProperties)
		{
			// Each entity is marked Changed first, and the wrapped list is then saved in one
			// SaveIQ call on the shared transaction.
			foreach (HR_EmployeePayrollDeductions hR_EmployeePayrollDeductions in hR_EmployeePayrollDeductionsList)
				hR_EmployeePayrollDeductions.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
			SaveIQ(new Collection<HR_EmployeePayrollDeductions>(hR_EmployeePayrollDeductionsList), TransactionManager.Transaction, attachedProperties);
		}		
		#endregion	

					
		#region Delete Methods......
		public virtual void Delete(HR_EmployeePayrollDeductions hR_EmployeePayrollDeductions)
		{
			DeleteIQ(hR_EmployeePayrollDeductions, TransactionManager.Transaction);
		}

		public virtual void Delete(List<HR_EmployeePayrollDeductions> hR_EmployeePayrollDeductionsCollection)
		{
			// The list is wrapped in a Collection to reach the collection overload of DeleteIQ.
			DeleteIQ(new Collection<HR_EmployeePayrollDeductions>(hR_EmployeePayrollDeductionsCollection), TransactionManager.Transaction);
		}

		public virtual void Delete(string conditionString)
		{
			DeleteIQ(conditionString, TransactionManager.Transaction);
		}
		#endregion	
	
		#region CommitChanges
		/// <summary>
		/// Commits the transaction shared by every repository that uses TransactionManager,
		/// including their pending inserts, updates and deletes. Any exception from Commit is
		/// passed on to the caller.
		/// </summary>
		public virtual void CommitChanges()
		{
			try
			{
				TransactionManager.Transaction.Commit();
			}
			catch
			{
				// A bare throw rethrows with the original stack trace preserved.
				throw;
			}
		}
		#endregion
	}
}
