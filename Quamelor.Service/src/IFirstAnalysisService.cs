/*
 * Declares reads, edits, a company filter and a separate CommitChanges for FirstAnalysis records.
 */
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
   public interface IFirstAnalysisService
    {
	    List<FirstAnalysis> GetAll();
		/// <summary>
		/// The key is company id, then first-analysis id.
		/// </summary>
		FirstAnalysis GetById(int companyId, int firstAnalysisId);
		List<FirstAnalysis> Find(string conditionString);
		void Insert(FirstAnalysis firstAnalysis);
		void Update(FirstAnalysis firstAnalysis);
		void Delete(FirstAnalysis firstAnalysis);
		List<FirstAnalysis> GetByCompany(int companyId);
		/// <summary>
		/// Takes a first-analysis id plus a company id to select records by their parent.
		/// </summary>
		List<FirstAnalysis> GetByParentFirstAnalysis(int firstAnalysisId, int companyId);
		void CommitChanges();
    }
}
