/*
 * Declares reads, edits, an asset filter and a separate CommitChanges for FA_Depreciation records.
 */
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
   public interface IFA_DepreciationService
    {
	    List<FA_Depreciation> GetAll();
		/// <summary>
		/// An entry has a three-part key: asset id, month number and year number, passed in that
		/// order.
		/// </summary>
		FA_Depreciation GetById(string fixedAssetId, int monthNumber, int yearNumber);
		List<FA_Depreciation> Find(string conditionString);
		void Insert(FA_Depreciation fA_Depreciation);
		void Update(FA_Depreciation fA_Depreciation);
		void Delete(FA_Depreciation fA_Depreciation);
		List<FA_Depreciation> GetByFA_FixedAsset(string fixedAssetId, int companyId);
		void CommitChanges();
    }
}
