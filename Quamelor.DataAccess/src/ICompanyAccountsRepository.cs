/*
 * Declares the contract for CompanyAccounts records, identified by companyId alone since GetById
 * takes nothing else. Lookups by a related pay account, activity, branch, cost center, analysis or
 * project id are each scoped by companyId, and the usual condition queries, single and list writes
 * and CommitChanges are declared too.
 */
using System.Collections.Generic;
using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;
namespace Quamelor.DataAccess 
{
	public interface ICompanyAccountsRepository
	{
		List<CompanyAccounts> Find(string conditionString,params string[] attachedProperties) ;
		int FindCount(string conditionString) ;
		List<CompanyAccounts> GetAll(params string[] attachedProperties) ;
		CompanyAccounts GetById(int  companyId,params string[] attachedProperties) ;
		/// <summary>
		/// payAccountId is a string; every other pay id in this interface is int?, unlike the plain
		/// int ids of the Bank and Box contracts, so those lookups accept null.
		/// </summary>
		List<CompanyAccounts> GetByAccount(string  payAccountId,int  companyId,params string[] attachedProperties) ;
		List<CompanyAccounts> GetByActivity(int?  payActivityId,int  companyId,params string[] attachedProperties) ;
		List<CompanyAccounts> GetByBranch(int?  payBranchId,int  companyId,params string[] attachedProperties) ;
		/// <summary>
		/// GetByCompany and GetById both take only companyId; one returns a list and the other a
		/// single record.
		/// </summary>
		List<CompanyAccounts> GetByCompany(int  companyId,params string[] attachedProperties) ;
		List<CompanyAccounts> GetByCostCenter(int?  payCostCenterId,int  companyId,params string[] attachedProperties) ;
		List<CompanyAccounts> GetByFirstAnalysis(int?  payFirstAnalysisId,int  companyId,params string[] attachedProperties) ;
		List<CompanyAccounts> GetByProject(int?  payProjectId,int  companyId,params string[] attachedProperties) ;
		List<CompanyAccounts> GetBySecondAnalysis(int?  paySecondAnalysisId,int  companyId,params string[] attachedProperties) ;
		void Insert(CompanyAccounts companyAccounts ,params string[] attachedProperties) ;
		void Insert(List<CompanyAccounts> companyAccountsList ,params string[] attachedProperties) ;
		void Update(CompanyAccounts companyAccounts,params string[] attachedProperties) ;
		void Update(List<CompanyAccounts> companyAccountsList,params string[] attachedProperties) ;
		void Delete(CompanyAccounts companyAccounts) ;
		void Delete(List<CompanyAccounts> companyAccountsList) ;
		void Delete(string conditionString) ;
		void CommitChanges() ;
	}
}
