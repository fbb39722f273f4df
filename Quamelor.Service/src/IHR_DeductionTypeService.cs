/*
 * Declares reads, edits and a separate CommitChanges for HR_DeductionType records, with no
 * filtered reads besides Find.
 */
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
   public interface IHR_DeductionTypeService
    {
	    List<HR_DeductionType> GetAll();
		HR_DeductionType GetById(int deductionTypeId);
		List<HR_DeductionType> Find(string conditionString);
		void Insert(HR_DeductionType hR_DeductionType);
		void Update(HR_DeductionType hR_DeductionType);
		void Delete(HR_DeductionType hR_DeductionType);
		void CommitChanges();
    }
}
