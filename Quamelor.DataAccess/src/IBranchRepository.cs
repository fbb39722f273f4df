/*
 * Declares the contract for Branch records, identified by branchId together with companyId;
 * besides GetById and GetByCompany it offers condition queries, single and list writes, and
 * CommitChanges.
 */
using System.Collections.Generic;
using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;
namespace Quamelor.DataAccess 
{
	public interface IBranchRepository
	{
		List<Branch> Find(string conditionString,params string[] attachedProperties) ;
		/// <summary>
		/// FindCount takes the same condition text as Find but no attachedProperties, and returns
		/// only the number of matches as an int.
		/// </summary>
		int FindCount(string conditionString) ;
		List<Branch> GetAll(params string[] attachedProperties) ;
		Branch GetById(int  branchId,int  companyId,params string[] attachedProperties) ;
		List<Branch> GetByCompany(int  companyId,params string[] attachedProperties) ;
		void Insert(Branch branch ,params string[] attachedProperties) ;
		void Insert(List<Branch> branchList ,params string[] attachedProperties) ;
		void Update(Branch branch,params string[] attachedProperties) ;
		void Update(List<Branch> branchList,params string[] attachedProperties) ;
		void Delete(Branch branch) ;
		void Delete(List<Branch> branchList) ;
		void Delete(string conditionString) ;
		void CommitChanges() ;
	}
}
