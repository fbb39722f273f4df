/*
 * Declares reads, edits, a company filter and a separate CommitChanges for EstimatedBudget
 * records, keyed by a single int id.
 */
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
   public interface IEstimatedBudgetService
    {
	    List<EstimatedBudget> GetAll();
		EstimatedBudget GetById(int estimatedBudgetId);
		List<EstimatedBudget> Find(string conditionString);
		void Insert(EstimatedBudget estimatedBudget);
		void Update(EstimatedBudget estimatedBudget);
		void Delete(EstimatedBudget estimatedBudget);
		List<EstimatedBudget> GetByCompany(int companyId);
		void CommitChanges();
    }
}
