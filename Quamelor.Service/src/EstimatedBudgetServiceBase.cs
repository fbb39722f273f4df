/*
 * Forwards estimated budget lookups and changes to one repository, keyed by estimatedBudgetId
 * alone, with a per-company listing through GetByCompany. Insert builds a new EstimatedBudget from
 * the caller's seven values. Update and Delete load the stored budget by id and then modify or
 * remove that instance. Unlike the activity and cheque book services, the lookup key has no
 * company part, and CommitChanges is a separate call.
 */
namespace Quamelor.Service
{
	using System.Collections.Generic;

	using Quamelor.DataAccess;
	using Quamelor.Entities;

	/// <summary>
	/// This object represents the properties and methods of a EstimatedBudget.
	/// </summary>
	public abstract class EstimatedBudgetServiceBase : IEstimatedBudgetService
	{
		public virtual List<EstimatedBudget> GetAll()
		{
			return estimatedBudgetRepository.GetAll();
		}

		public virtual EstimatedBudget GetById(int estimatedBudgetId)
		{
			return estimatedBudgetRepository.GetById(estimatedBudgetId);
		}

		public virtual List<EstimatedBudget> Find(string conditionString)
		{
			return estimatedBudgetRepository.Find(conditionString);
		}

		public virtual void Insert(EstimatedBudget estimatedBudget)
		{
			// StartDate, EndDate and Notes are copied exactly as given, and no value is derived
			// from the dates here.
			EstimatedBudget _estimatedBudget = new EstimatedBudget();
			_estimatedBudget.EstimatedBudgetId = estimatedBudget.EstimatedBudgetId;
			_estimatedBudget.ArabicName = estimatedBudget.ArabicName;
			_estimatedBudget.CompanyId = estimatedBudget.CompanyId;
			_estimatedBudget.EndDate = estimatedBudget.EndDate;
			_estimatedBudget.EnglishName = estimatedBudget.EnglishName;
			_estimatedBudget.Notes = estimatedBudget.Notes;
			_estimatedBudget.StartDate = estimatedBudget.StartDate;
			estimatedBudgetRepository.Insert(_estimatedBudget);
		}

		public virtual void Update(EstimatedBudget estimatedBudget)
		{
			// Because only the id locates the row, CompanyId is one of the overwritten fields, so
			// an update can move a budget to another company.
			EstimatedBudget _estimatedBudget = estimatedBudgetRepository.GetById(estimatedBudget.EstimatedBudgetId);
			_estimatedBudget.EstimatedBudgetId = estimatedBudget.EstimatedBudgetId;
			_estimatedBudget.ArabicName = estimatedBudget.ArabicName;
			_estimatedBudget.CompanyId = estimatedBudget.CompanyId;
			_estimatedBudget.EndDate = estimatedBudget.EndDate;
			_estimatedBudget.EnglishName = estimatedBudget.EnglishName;
			_estimatedBudget.Notes = estimatedBudget.Notes;
			_estimatedBudget.StartDate = estimatedBudget.StartDate;
			estimatedBudgetRepository.Update(_estimatedBudget);
		}

		public virtual void Delete(EstimatedBudget estimatedBudget)
		{
			// Only EstimatedBudgetId is read from the argument, and the stored instance is the one
			// removed.
			EstimatedBudget _estimatedBudget = estimatedBudgetRepository.GetById(estimatedBudget.EstimatedBudgetId);
			estimatedBudgetRepository.Delete(_estimatedBudget);
		}

		public virtual List<EstimatedBudget> GetByCompany(int companyId)
		{
			return estimatedBudgetRepository.GetByCompany(companyId);
		}

		public virtual void CommitChanges()
		{
			estimatedBudgetRepository.CommitChanges();
		}

		#region Members

		/// <summary>
		/// This is the per-instance repository that is shared by all methods of this service.
		/// </summary>
		protected IEstimatedBudgetRepository estimatedBudgetRepository = new EstimatedBudgetRepository();

		#endregion
	}
}
