/*
 * Declares the contract for SecondAnalysis records, keyed by company id then analysis id, with
 * reads, insert, update, delete, a condition-string search, per-company and parent lookups, and
 * CommitChanges.
 */
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
	public interface ISecondAnalysisService
	{
		List<SecondAnalysis> GetAll();
		SecondAnalysis GetById(int companyId, int secondAnalysisId);
		List<SecondAnalysis> Find(string conditionString);
		void Insert(SecondAnalysis secondAnalysis);
		void Update(SecondAnalysis secondAnalysis);
		void Delete(SecondAnalysis secondAnalysis);
		List<SecondAnalysis> GetByCompany(int companyId);
		/// <summary>
		/// Takes the parent's analysis id before company id, the reverse of GetById.
		/// </summary>
		List<SecondAnalysis> GetByParentSecondAnalysis(int secondAnalysisId, int companyId);
		void CommitChanges();
	}
}
