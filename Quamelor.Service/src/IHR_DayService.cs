/*
 * Declares reads, edits and a separate CommitChanges for HR_Day records, keyed by an int id.
 */
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
   public interface IHR_DayService
    {
	    List<HR_Day> GetAll();
		HR_Day GetById(int dayId);
		List<HR_Day> Find(string conditionString);
		void Insert(HR_Day hR_Day);
		void Update(HR_Day hR_Day);
		void Delete(HR_Day hR_Day);
		void CommitChanges();
    }
}
