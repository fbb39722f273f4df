namespace Quamelor.Service
{
	using System.Collections.Generic;
	
	using Quamelor.Entities;
	using Quamelor.DataAccess;
	using Quamelor.Service;
	
	/// <summary>
	/// The service base class for CurrencyCost objects.
	/// </summary>
	public abstract class CurrencyCostServiceBase : ICurrencyCostService
	{
		#region Constructors
		/// <summary>
		/// Creates a new CurrencyCostServiceBase instance.
		/// </summary>
		protected CurrencyCostServiceBase()
		{
		}
		#endregion

		/// <summary>
		/// Gets all CurrencyCost objects.
		/// </summary>
		/// <returns><see cref="List<CurrencyCost>"/> containing the CurrencyCost objects.</returns>
		public virtual List<CurrencyCost> GetAll()
		{
			// All currency rates come back for every company and currency, with no ordering
			// applied at this layer.
			return currencyCostRepository.GetAll();
		}

		/// <summary>
		/// Gets CurrencyCost object by CurrencyCost Id.
		/// </summary>
		/// <param name="currencyCostId">The CurrencyCost id.</param>
		/// <returns>An CurrencyCost object.</returns>
		public virtual CurrencyCost GetById(int currencyCostId)
		{
			// The key is the rate row id alone, not the currency and date.
			return currencyCostRepository.GetById(currencyCostId);
		}

		/// <summary>
		/// Finds CurrencyCost objects by a given condition.
		/// </summary>
		/// <param name="conditionString">The condition.</param>
		/// <returns><see cref="List<CurrencyCost>"/> containing the CurrencyCost objects.</returns>
		public virtual List<CurrencyCost> Find(string conditionString)
		{
			// The condition text is passed through unchanged.
			return currencyCostRepository.Find(conditionString);
		}


		#region InsertUpdateDelete methods

		/// <summary>
		/// Inserts a CurrencyCost object.
		/// </summary>
		/// <param name="currencyCost">The entity to insert.</param>
		public virtual void Insert(CurrencyCost currencyCost)
		{
			// CostValue and CostDate are copied as given. Nothing here checks the range of the
			// value or for a duplicate entry on the same currency and date.
			CurrencyCost _currencyCost = new CurrencyCost();
			_currencyCost.CurrencyCostId = currencyCost.CurrencyCostId;			
			_currencyCost.CompanyId = currencyCost.CompanyId;			
			_currencyCost.CostDate = currencyCost.CostDate;			
			_currencyCost.CostValue = currencyCost.CostValue;			
			_currencyCost.CurrencyId = currencyCost.CurrencyId;
			
			
			currencyCostRepository.Insert(_currencyCost);

											}
		
		/// <summary>
		/// Updates a CurrencyCost object.
		/// </summary>
		/// <param name="currencyCost">The entity to update.</param>
		public virtual void Update(CurrencyCost currencyCost)
		{
			// The stored rate is loaded by id and every field is replaced, including CurrencyId
			// and CompanyId. A null lookup result makes the next line throw a
			// NullReferenceException.
			CurrencyCost _currencyCost = currencyCostRepository.GetById(currencyCost.CurrencyCostId);
			_currencyCost.CurrencyCostId = currencyCost.CurrencyCostId;			
			_currencyCost.CompanyId = currencyCost.CompanyId;			
			_currencyCost.CostDate = currencyCost.CostDate;			
			_currencyCost.CostValue = currencyCost.CostValue;			
			_currencyCost.CurrencyId = currencyCost.CurrencyId;
			
			
			currencyCostRepository.Update(_currencyCost);

											}

		/// <summary>
		/// Deletes a CurrencyCost object.
		/// </summary>
		/// <param name="currencyCost">The entity to delete.</param>
		public virtual void Delete(CurrencyCost currencyCost)
		{
			// Only CurrencyCostId on the argument is used to find the row.
			CurrencyCost _currencyCost = currencyCostRepository.GetById(currencyCost.CurrencyCostId);

			currencyCostRepository.Delete(_currencyCost);
		}		
		
		#endregion InsertUpdateDelete methods

		/// <summary>
		/// Gets a list of CurrencyCost objects matching a search criteria.
		/// </summary>
		/// <param name="companyId"></param>
		/// <returns>A list of CurrencyCost objects.</returns>
		public virtual List<CurrencyCost> GetByCompany(int companyId)		
		{
			return currencyCostRepository.GetByCompany(companyId);
		}

		/// <summary>
		/// Gets a list of CurrencyCost objects matching a search criteria.
		/// </summary>
		/// <param name="currencyId"></param>
		/// <returns>A list of CurrencyCost objects.</returns>
		public virtual List<CurrencyCost> GetByCurrency(int currencyId)		
		{
			// This filter takes only the currency id, so results can span companies.
			return currencyCostRepository.GetByCurrency(currencyId);
		}

		/// <summary>
		/// Persists any changes made so far.
		/// </summary>
		public virtual void CommitChanges()
		{
			//Save changes to the datasource
			currencyCostRepository.CommitChanges();
		}

		/// <summary>
		/// The repository is per instance and protected.
		/// </summary>
		protected ICurrencyCostRepository currencyCostRepository = new Quamelor.DataAccess.CurrencyCostRepository();
	}
}
