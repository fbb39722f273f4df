/*
 * Declares reads, edits, a separate CommitChanges and filtered reads for FirstAnalysisBalance
 * records.
 */
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
   public interface IFirstAnalysisBalanceService
    {
	    List<FirstAnalysisBalance> GetAll();
		/// <summary>
		/// A balance has a four-part key: company, currency, first analysis and fiscal year ids,
		/// passed in that order.
		/// </summary>
		FirstAnalysisBalance GetById(int companyId, int currencyId, int firstAnalysisId, int fiscalYearId);
		List<FirstAnalysisBalance> Find(string conditionString);
		void Insert(FirstAnalysisBalance firstAnalysisBalance);
		void Update(FirstAnalysisBalance firstAnalysisBalance);
		void Delete(FirstAnalysisBalance firstAnalysisBalance);
		List<FirstAnalysisBalance> GetByCompany(int companyId);
		/// <summary>
		/// Currency and fiscal-year filters take no company id.
		/// </summary>
		List<FirstAnalysisBalance> GetByCurrency(int currencyId);
		List<FirstAnalysisBalance> GetByFirstAnalysis(int firstAnalysisId, int companyId);
		List<FirstAnalysisBalance> GetByFiscalYear(int fiscalYearId);
		void CommitChanges();
    }
}
