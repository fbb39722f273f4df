/*
 * Declares reads, edits, a company filter and a separate CommitChanges for FiscalYear records,
 * keyed by a single int id.
 */
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
   public interface IFiscalYearService
    {
	    List<FiscalYear> GetAll();
		FiscalYear GetById(int fiscalYearId);
		List<FiscalYear> Find(string conditionString);
		void Insert(FiscalYear fiscalYear);
		void Update(FiscalYear fiscalYear);
		void Delete(FiscalYear fiscalYear);
		List<FiscalYear> GetByCompany(int companyId);
		void CommitChanges();
    }
}
