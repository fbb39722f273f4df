/*
 * Puts a service layer over the fixed-asset revaluation repository: reads and lookups pass
 * through, and writes go through fresh or freshly loaded entities. Insert builds a new object
 * carrying fourteen copied fields, Update loads the stored revaluation by ReevaluateId and
 * overwrites the same fields, and Delete reads only ReevaluateId from its argument. Every GetBy
 * lookup is scoped by companyId. All calls share one repository per service instance, and changes
 * reach its commit step only through CommitChanges.
 */
using System;
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{ 
	public abstract class FA_ReEvaluarteServiceBase : IFA_ReEvaluarteService
    {
		#region Constructor
		/// <summary>
		/// Created per service instance at field initialization; protected so a derived service can
		/// substitute another repository implementation.
		/// </summary>
		protected IFA_ReEvaluarteRepository fA_ReEvaluarteRepository = new FA_ReEvaluarteRepository();
         
        protected FA_ReEvaluarteServiceBase()
        {
		}
		#endregion 
		
		#region CommonMethods

		virtual public List<FA_ReEvaluarte> GetAll()
        {
			return fA_ReEvaluarteRepository.GetAll();
        }

		virtual public FA_ReEvaluarte GetById(int reevaluateId)
        {
			return fA_ReEvaluarteRepository.GetById(reevaluateId);

        }

		/// <summary>
		/// Hands the condition text to the repository unchanged, so the repository alone decides
		/// how it is read and what an empty string matches.
		/// </summary>
		virtual public List<FA_ReEvaluarte> Find(string conditionString)
        {
			return fA_ReEvaluarteRepository.Find(conditionString); ;
        }

		/// <summary>
		/// Copies exactly the fourteen listed properties into a new instance, so any other property
		/// set on the argument is dropped before the repository sees it.
		/// </summary>
		virtual public void Insert(FA_ReEvaluarte fA_ReEvaluarte)
        {
			//Create Object not come from Front End to prevent override any value 
			FA_ReEvaluarte myNewFA_ReEvaluarte = new FA_ReEvaluarte();
			
			// The key is copied from the caller as well, so the inserted record's id is whatever
			// the argument carries; nothing here assigns one.
			myNewFA_ReEvaluarte.ReevaluateId = fA_ReEvaluarte.ReevaluateId ; 
			myNewFA_ReEvaluarte.CompanyId = fA_ReEvaluarte.CompanyId ; 
			myNewFA_ReEvaluarte.FixedAssetId = fA_ReEvaluarte.FixedAssetId ; 
			// LastUpdated is taken from the caller as given; nothing in this method stamps the
			// current time.
			myNewFA_ReEvaluarte.LastUpdated = fA_ReEvaluarte.LastUpdated ; 
			myNewFA_ReEvaluarte.Notes = fA_ReEvaluarte.Notes ; 
			myNewFA_ReEvaluarte.ReevaluateAccountId = fA_ReEvaluarte.ReevaluateAccountId ; 
			myNewFA_ReEvaluarte.ReevaluateActivityId = fA_ReEvaluarte.ReevaluateActivityId ; 
			myNewFA_ReEvaluarte.ReevaluateBranchId = fA_ReEvaluarte.ReevaluateBranchId ; 
			myNewFA_ReEvaluarte.ReevaluateCostCenterId = fA_ReEvaluarte.ReevaluateCostCenterId ; 
			myNewFA_ReEvaluarte.ReevaluateDate = fA_ReEvaluarte.ReevaluateDate ; 
			myNewFA_ReEvaluarte.ReevaluateFirstAnalysisId = fA_ReEvaluarte.ReevaluateFirstAnalysisId ; 
			myNewFA_ReEvaluarte.ReevaluateProjectId = fA_ReEvaluarte.ReevaluateProjectId ; 
			myNewFA_ReEvaluarte.ReevaluateSecondAnalysisId = fA_ReEvaluarte.ReevaluateSecondAnalysisId ; 
			myNewFA_ReEvaluarte.ReevaluateValue = fA_ReEvaluarte.ReevaluateValue ; 


			fA_ReEvaluarteRepository.Insert(myNewFA_ReEvaluarte);
        }
		/// <summary>
		/// Reloads the stored revaluation by ReevaluateId and overwrites it field by field.
		/// Properties outside this list keep their stored values, and a null lookup throws on the
		/// first assignment. Example: an argument with ReevaluateId 12 and ReevaluateValue 5000
		/// loads record 12, and the repository then receives that record holding 5000.
		/// </summary>
		virtual public void Update(FA_ReEvaluarte fA_ReEvaluarte)
        {
            //Create Instance From Old Object defind in database
			FA_ReEvaluarte myFA_ReEvaluarte = fA_ReEvaluarteRepository.GetById(fA_ReEvaluarte.ReevaluateId);
			//And change just intended data come from Front end 

			myFA_ReEvaluarte.ReevaluateId = fA_ReEvaluarte.ReevaluateId ; 
			myFA_ReEvaluarte.CompanyId = fA_ReEvaluarte.CompanyId ; 
			myFA_ReEvaluarte.FixedAssetId = fA_ReEvaluarte.FixedAssetId ; 
			myFA_ReEvaluarte.LastUpdated = fA_ReEvaluarte.LastUpdated ; 
			myFA_ReEvaluarte.Notes = fA_ReEvaluarte.Notes ; 
			myFA_ReEvaluarte.ReevaluateAccountId = fA_ReEvaluarte.ReevaluateAccountId ; 
			myFA_ReEvaluarte.ReevaluateActivityId = fA_ReEvaluarte.ReevaluateActivityId ; 
			myFA_ReEvaluarte.ReevaluateBranchId = fA_ReEvaluarte.ReevaluateBranchId ; 
			myFA_ReEvaluarte.ReevaluateCostCenterId = fA_ReEvaluarte.ReevaluateCostCenterId ; 
			myFA_ReEvaluarte.ReevaluateDate = fA_ReEvaluarte.ReevaluateDate ; 
			myFA_ReEvaluarte.ReevaluateFirstAnalysisId = fA_ReEvaluarte.ReevaluateFirstAnalysisId ; 
			myFA_ReEvaluarte.ReevaluateProjectId = fA_ReEvaluarte.ReevaluateProjectId ; 
			myFA_ReEvaluarte.ReevaluateSecondAnalysisId = fA_ReEvaluarte.ReevaluateSecondAnalysisId ; 
			myFA_ReEvaluarte.ReevaluateValue = fA_ReEvaluarte.ReevaluateValue ; 


            fA_ReEvaluarteRepository.Update(myFA_ReEvaluarte);
        }

		/// <summary>
		/// Only ReevaluateId is read from the argument; the repository is asked to delete the
		/// instance it just returned for that id.
		/// </summary>
		virtual public void Delete(FA_ReEvaluarte fA_ReEvaluarte)
        {
            //Create Instance From Old Object defind in database
            FA_ReEvaluarte myFA_ReEvaluarte = fA_ReEvaluarteRepository.GetById(fA_ReEvaluarte.ReevaluateId);
			fA_ReEvaluarteRepository.Delete(myFA_ReEvaluarte);
        }
		/// <summary>
		/// The arguments arrive as (accountId, companyId) and leave as (companyId, accountId);
		/// accountId is a string, unlike the integer keys of most lookups below.
		/// </summary>
		virtual public List<FA_ReEvaluarte> GetByAccount(string accountId, int companyId)
        {
			return fA_ReEvaluarteRepository.GetByAccount(companyId, accountId);
        }
        
		/// <summary>
		/// This call and the ones below also swap the (id, companyId) order, putting the company
		/// first as the string-keyed lookups do.
		/// </summary>
		virtual public List<FA_ReEvaluarte> GetByActivity(int activityId, int companyId)
        {
			return fA_ReEvaluarteRepository.GetByActivity(companyId, activityId);
        }
        
		virtual public List<FA_ReEvaluarte> GetByBranch(int branchId, int companyId)
        {
			return fA_ReEvaluarteRepository.GetByBranch(companyId, branchId);
        }
        
		virtual public List<FA_ReEvaluarte> GetByCostCenter(int costCenterId, int companyId)
        {
			return fA_ReEvaluarteRepository.GetByCostCenter(companyId, costCenterId);
        }
        
		virtual public List<FA_ReEvaluarte> GetByFA_FixedAsset(string fixedAssetId, int companyId)
        {
			return fA_ReEvaluarteRepository.GetByFA_FixedAsset(companyId, fixedAssetId);
        }
        
		virtual public List<FA_ReEvaluarte> GetByFirstAnalysis(int firstAnalysisId, int companyId)
        {
			return fA_ReEvaluarteRepository.GetByFirstAnalysis(companyId, firstAnalysisId);
        }
        
		virtual public List<FA_ReEvaluarte> GetByProject(int projectId, int companyId)
        {
			return fA_ReEvaluarteRepository.GetByProject(companyId, projectId);
        }
        
		virtual public List<FA_ReEvaluarte> GetBySecondAnalysis(int secondAnalysisId, int companyId)
        {
			return fA_ReEvaluarteRepository.GetBySecondAnalysis(companyId, secondAnalysisId);
        }
        
		/// <summary>
		/// None of Insert, Update or Delete calls this, so their changes reach the repository's
		/// commit step only when a caller invokes it afterwards.
		/// </summary>
		virtual public void CommitChanges()
        {
			fA_ReEvaluarteRepository.CommitChanges();
        }
		#endregion
		

	}
}
