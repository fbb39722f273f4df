/*
 * Declares the contract for EstimatedBudget records, keyed by estimatedBudgetId and listable by
 * company, with condition queries, GetAll, single and list writes and CommitChanges.
 */
using System.Collections.Generic;
using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;
namespace Quamelor.DataAccess 
{
	public interface IEstimatedBudgetRepository
	{
		/// <summary>
		/// Find and FindCount share one conditionString, so the same text can first be counted and
		/// then fetched; attachedProperties applies only to Find.
		/// </summary>
		List<EstimatedBudget> Find(string conditionString,params string[] attachedProperties) ;
		int FindCount(string conditionString) ;
		List<EstimatedBudget> GetAll(params string[] attachedProperties) ;
		EstimatedBudget GetById(int  estimatedBudgetId,params string[] attachedProperties) ;
		List<EstimatedBudget> GetByCompany(int  companyId,params string[] attachedProperties) ;
		void Insert(EstimatedBudget estimatedBudget ,params string[] attachedProperties) ;
		void Insert(List<EstimatedBudget> estimatedBudgetList ,params string[] attachedProperties) ;
		void Update(EstimatedBudget estimatedBudget,params string[] attachedProperties) ;
		void Update(List<EstimatedBudget> estimatedBudgetList,params string[] attachedProperties) ;
		void Delete(EstimatedBudget estimatedBudget) ;
		void Delete(List<EstimatedBudget> estimatedBudgetList) ;
		void Delete(string conditionString) ;
		void CommitChanges() ;
	}
}
