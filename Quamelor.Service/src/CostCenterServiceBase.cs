/*
 * Manages cost centers through a repository that the service creates itself, keyed by the pair
 * CompanyId and CostCenterId. Reads go straight to the repository. Insert builds a fresh entity
 * from eight copied properties. Update and Delete look up the stored entity by the key pair and
 * work on that instance. Nothing here commits, so callers must follow writes with CommitChanges.
 */
using Quamelor.DataAccess;
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
	public abstract class CostCenterServiceBase : ICostCenterService
	{
		/// <summary>
		/// This repository belongs to one service instance; it is protected and writable, so
		/// derived classes may replace it.
		/// </summary>
		protected ICostCenterRepository costCenterRepository = new CostCenterRepository();
		
		public virtual List<CostCenter> GetAll()
		{
			return costCenterRepository.GetAll();
		}
		
		public virtual CostCenter GetById(int companyId, int costCenterId)
		{
			return costCenterRepository.GetById(companyId, costCenterId);
		}
		
		public virtual List<CostCenter> Find(string conditionString)
		{
			return costCenterRepository.Find(conditionString);
		}
		
		public virtual void Insert(CostCenter costCenter)
		{
		    // Only the eight properties below are carried over, including the key pair and
		    // ParentCostCenterId.
		    CostCenter newCostCenter = new CostCenter();
			newCostCenter.CompanyId = costCenter.CompanyId;
			newCostCenter.CostCenterId = costCenter.CostCenterId;
			newCostCenter.ArabicName = costCenter.ArabicName;
			newCostCenter.CostCenterLevel = costCenter.CostCenterLevel;
			newCostCenter.EnglishName = costCenter.EnglishName;
			newCostCenter.IsMain = costCenter.IsMain;
			newCostCenter.IsUsed = costCenter.IsUsed;
			newCostCenter.ParentCostCenterId = costCenter.ParentCostCenterId;
			this.costCenterRepository.Insert(newCostCenter);		}
		
		public virtual void Update(CostCenter costCenter)
		{
		    // The key pair comes from the argument; if GetById returns null for an unknown pair,
		    // the next line throws NullReferenceException.
		    CostCenter tempCostCenter = costCenterRepository.GetById(costCenter.CompanyId, costCenter.CostCenterId);
			tempCostCenter.CompanyId = costCenter.CompanyId;
			tempCostCenter.CostCenterId = costCenter.CostCenterId;
			tempCostCenter.ArabicName = costCenter.ArabicName;
			tempCostCenter.CostCenterLevel = costCenter.CostCenterLevel;
			tempCostCenter.EnglishName = costCenter.EnglishName;
			tempCostCenter.IsMain = costCenter.IsMain;
			tempCostCenter.IsUsed = costCenter.IsUsed;
			tempCostCenter.ParentCostCenterId = costCenter.ParentCostCenterId;
			this.costCenterRepository.Update(tempCostCenter);		}
		
		public virtual void Delete(CostCenter costCenter)
		{
		    // Only CompanyId and CostCenterId of the argument matter here.
		    CostCenter tempCostCenter = costCenterRepository.GetById(costCenter.CompanyId, costCenter.CostCenterId);
			this.costCenterRepository.Delete(tempCostCenter);		}
		
		public virtual List<CostCenter> GetByCompany(int companyId)
		{
		    return costCenterRepository.GetByCompany(companyId);		}
		
		public virtual List<CostCenter> GetByParentCostCenter(int costCenterId, int companyId)
		{
		    // The caller's arguments (costCenterId, companyId) reach the repository swapped, as
		    // (companyId, costCenterId).
		    return costCenterRepository.GetByParentCostCenter(companyId, costCenterId);		}
		
		public virtual void CommitChanges()
		{
			this.costCenterRepository.CommitChanges();
		}
	}
}
