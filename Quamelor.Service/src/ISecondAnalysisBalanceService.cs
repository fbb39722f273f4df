/*
 * Declares the contract for SecondAnalysisBalance records: reads, insert, update, delete, a
 * condition-string search, lookups by company, currency, fiscal year or second analysis, and a
 * separate CommitChanges.
 */
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
	public interface ISecondAnalysisBalanceService
	{
		List<SecondAnalysisBalance> GetAll();
		/// <summary>
		/// A balance is identified by four ints ordered company, currency, fiscal year, second
		/// analysis; misordered arguments still compile.
		/// </summary>
		SecondAnalysisBalance GetById(int companyId, int currencyId, int fiscalYearId, int secondAnalysisId);
		List<SecondAnalysisBalance> Find(string conditionString);
		void Insert(SecondAnalysisBalance secondAnalysisBalance);
		void Update(SecondAnalysisBalance secondAnalysisBalance);
		void Delete(SecondAnalysisBalance secondAnalysisBalance);
		List<SecondAnalysisBalance> GetByCompany(int companyId);
		List<SecondAnalysisBalance> GetByCurrency(int currencyId);
		List<SecondAnalysisBalance> GetByFiscalYear(int fiscalYearId);
		List<SecondAnalysisBalance> GetBySecondAnalysis(int secondAnalysisId, int companyId);
		void CommitChanges();
	}
}
