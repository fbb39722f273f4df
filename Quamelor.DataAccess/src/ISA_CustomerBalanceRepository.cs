/*
 * Declares the storage contract for SA_CustomerBalance records, whose single-record key combines
 * company, currency, customer and fiscal year. Lists can be fetched by currency, by fiscal year or
 * by the company and customer pair. Records are written through single or list Insert, Update and
 * Delete, plus CommitChanges.
 */
namespace Quamelor.DataAccess
{
	#region Usings

	using System.Collections.Generic;
	using Quamelor.Entities;

	#endregion

	public interface ISA_CustomerBalanceRepository
	{
		List<SA_CustomerBalance> Find(string conditionString, params string[] attachedProperties);
		int FindCount(string conditionString);
		List<SA_CustomerBalance> GetAll(params string[] attachedProperties);
		/// <summary>
		/// All four ids must be supplied in the order companyId, currencyId, customerId,
		/// fiscalYearId; all are ints, so swapped arguments still compile.
		/// </summary>
		SA_CustomerBalance GetById(int companyId, int currencyId, int customerId, int fiscalYearId, params string[] attachedProperties);
		List<SA_CustomerBalance> GetByCurrency(int currencyId, params string[] attachedProperties);
		List<SA_CustomerBalance> GetByFiscalYear(int fiscalYearId, params string[] attachedProperties);
		List<SA_CustomerBalance> GetBySA_Customer(int companyId, int customerId, params string[] attachedProperties);
		void Insert(SA_CustomerBalance sA_CustomerBalance, params string[] attachedProperties);
		void Insert(List<SA_CustomerBalance> sA_CustomerBalanceList, params string[] attachedProperties);
		void Update(SA_CustomerBalance sA_CustomerBalance, params string[] attachedProperties);
		void Update(List<SA_CustomerBalance> sA_CustomerBalanceList, params string[] attachedProperties);
		void Delete(SA_CustomerBalance sA_CustomerBalance);
		void Delete(List<SA_CustomerBalance> sA_CustomerBalanceList);
		void Delete(string conditionString);
		void CommitChanges();
	}
} // end of namespace
