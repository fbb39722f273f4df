/*
 * Declares the contract for BranchBalance records, keyed by branch, company, currency and fiscal
 * year together, with condition queries, list lookups by branch, company, currency or fiscal year,
 * single and list writes, and CommitChanges.
 */
using System.Collections.Generic;
using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;
namespace Quamelor.DataAccess 
{
	public interface IBranchBalanceRepository
	{
		List<BranchBalance> Find(string conditionString,params string[] attachedProperties) ;
		int FindCount(string conditionString) ;
		List<BranchBalance> GetAll(params string[] attachedProperties) ;
		BranchBalance GetById(int  branchId,int  companyId,int  currencyId,int  fiscalYearId,params string[] attachedProperties) ;
		/// <summary>
		/// companyId comes first here but second in GetById; both are int, so a swapped call
		/// compiles and queries a different key.
		/// </summary>
		List<BranchBalance> GetByBranch(int  companyId,int  branchId,params string[] attachedProperties) ;
		List<BranchBalance> GetByCompany(int  companyId,params string[] attachedProperties) ;
		/// <summary>
		/// The currency and fiscal year lookups take no companyId, unlike the branch and company
		/// lookups.
		/// </summary>
		List<BranchBalance> GetByCurrency(int  currencyId,params string[] attachedProperties) ;
		List<BranchBalance> GetByFiscalYear(int  fiscalYearId,params string[] attachedProperties) ;
		void Insert(BranchBalance branchBalance ,params string[] attachedProperties) ;
		void Insert(List<BranchBalance> branchBalanceList ,params string[] attachedProperties) ;
		void Update(BranchBalance branchBalance,params string[] attachedProperties) ;
		void Update(List<BranchBalance> branchBalanceList,params string[] attachedProperties) ;
		void Delete(BranchBalance branchBalance) ;
		void Delete(List<BranchBalance> branchBalanceList) ;
		void Delete(string conditionString) ;
		void CommitChanges() ;
	}
}
