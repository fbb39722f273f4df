/*
 * Declares reads, edits and a separate CommitChanges for HR_AllowanceType records, with no
 * filtered reads besides Find.
 */
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
   public interface IHR_AllowanceTypeService
    {
	    List<HR_AllowanceType> GetAll();
		HR_AllowanceType GetById(int allowanceTypeId);
		List<HR_AllowanceType> Find(string conditionString);
		void Insert(HR_AllowanceType hR_AllowanceType);
		void Update(HR_AllowanceType hR_AllowanceType);
		void Delete(HR_AllowanceType hR_AllowanceType);
		void CommitChanges();
    }
}
