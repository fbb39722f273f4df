/*
 * Declares the contract for Box records, shaped like the Bank contract: a box is keyed by boxId
 * plus companyId and can be found by condition, by company, or by one related id within a company,
 * with single and list writes and CommitChanges.
 */
using System.Collections.Generic;
using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;
namespace Quamelor.DataAccess 
{
	public interface IBoxRepository
	{
		List<Box> Find(string conditionString,params string[] attachedProperties) ;
		int FindCount(string conditionString) ;
		List<Box> GetAll(params string[] attachedProperties) ;
		Box GetById(int  boxId,int  companyId,params string[] attachedProperties) ;
		/// <summary>
		/// boxAccountId is the only string lookup key; the other related ids are int, each passed
		/// before companyId.
		/// </summary>
		List<Box> GetByAccount(string  boxAccountId,int  companyId,params string[] attachedProperties) ;
		List<Box> GetByActivity(int  boxActivityId,int  companyId,params string[] attachedProperties) ;
		List<Box> GetByBranch(int  boxBranchId,int  companyId,params string[] attachedProperties) ;
		List<Box> GetByCompany(int  companyId,params string[] attachedProperties) ;
		List<Box> GetByCostCenter(int  boxCostCenterId,int  companyId,params string[] attachedProperties) ;
		List<Box> GetByFirstAnalysis(int  boxFirstAnalysisId,int  companyId,params string[] attachedProperties) ;
		List<Box> GetByProject(int  boxProjectId,int  companyId,params string[] attachedProperties) ;
		List<Box> GetBySecondAnalysis(int  boxSecondanalysisId,int  companyId,params string[] attachedProperties) ;
		void Insert(Box box ,params string[] attachedProperties) ;
		void Insert(List<Box> boxList ,params string[] attachedProperties) ;
		void Update(Box box,params string[] attachedProperties) ;
		void Update(List<Box> boxList,params string[] attachedProperties) ;
		void Delete(Box box) ;
		void Delete(List<Box> boxList) ;
		/// <summary>
		/// This overload takes a conditionString, the same parameter Find and FindCount take, so
		/// FindCount can show how many records a condition matches before it is passed here.
		/// </summary>
		void Delete(string conditionString) ;
		void CommitChanges() ;
	}
}
