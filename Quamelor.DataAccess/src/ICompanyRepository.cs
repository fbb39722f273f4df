/*
 * Declares the contract for Company records, keyed by companyId alone, with condition queries,
 * GetAll, single and list insert, update and delete, and CommitChanges.
 */
using System.Collections.Generic;
using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;
namespace Quamelor.DataAccess 
{
	public interface ICompanyRepository
	{
		List<Company> Find(string conditionString,params string[] attachedProperties) ;
		int FindCount(string conditionString) ;
		List<Company> GetAll(params string[] attachedProperties) ;
		Company GetById(int  companyId,params string[] attachedProperties) ;
		void Insert(Company company ,params string[] attachedProperties) ;
		void Insert(List<Company> companyList ,params string[] attachedProperties) ;
		void Update(Company company,params string[] attachedProperties) ;
		void Update(List<Company> companyList,params string[] attachedProperties) ;
		void Delete(Company company) ;
		void Delete(List<Company> companyList) ;
		/// <summary>
		/// Delete has entity, list and condition overloads; the condition form takes the same kind
		/// of conditionString as Find.
		/// </summary>
		void Delete(string conditionString) ;
		void CommitChanges() ;
	}
}
