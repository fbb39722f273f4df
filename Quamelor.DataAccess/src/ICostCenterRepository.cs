/*
 * Declares the contract for CostCenter records, keyed by companyId then costCenterId, with lookups
 * by company and by parent cost center, plus condition queries, single and list writes, and
 * CommitChanges.
 */
using System.Collections.Generic;
using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;
namespace Quamelor.DataAccess 
{
	public interface ICostCenterRepository
	{
		List<CostCenter> Find(string conditionString,params string[] attachedProperties) ;
		int FindCount(string conditionString) ;
		List<CostCenter> GetAll(params string[] attachedProperties) ;
		/// <summary>
		/// companyId comes first here, the reverse of IBranchRepository.GetById and
		/// IBoxRepository.GetById, where the entity id leads.
		/// </summary>
		CostCenter GetById(int  companyId,int  costCenterId,params string[] attachedProperties) ;
		List<CostCenter> GetByCompany(int  companyId,params string[] attachedProperties) ;
		/// <summary>
		/// The parent id is nullable; a null asks for cost centers that have no parent.
		/// </summary>
		List<CostCenter> GetByParentCostCenter(int  companyId,int?  parentCostCenterId,params string[] attachedProperties) ;
		void Insert(CostCenter costCenter ,params string[] attachedProperties) ;
		void Insert(List<CostCenter> costCenterList ,params string[] attachedProperties) ;
		void Update(CostCenter costCenter,params string[] attachedProperties) ;
		void Update(List<CostCenter> costCenterList,params string[] attachedProperties) ;
		void Delete(CostCenter costCenter) ;
		void Delete(List<CostCenter> costCenterList) ;
		void Delete(string conditionString) ;
		void CommitChanges() ;
	}
}
