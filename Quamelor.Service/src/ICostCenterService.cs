/*
 * Contract for cost centers keyed by company and cost center ids, with CRUD, commit and lists by
 * company or parent cost center.
 */
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
	public interface ICostCenterService
	{
		List<CostCenter> GetAll();
		
		CostCenter GetById(int companyId, int costCenterId);
		
		List<CostCenter> Find(string conditionString);
		
		void Insert(CostCenter costCenter);
		
		void Update(CostCenter costCenter);
		
		void Delete(CostCenter costCenter);
		
		List<CostCenter> GetByCompany(int companyId);
		
		/// <summary>
		/// Parameters arrive with costCenterId first; CostCenterServiceBase swaps them for its
		/// repository.
		/// </summary>
		List<CostCenter> GetByParentCostCenter(int costCenterId, int companyId);
		
		void CommitChanges();
		
	}
}
