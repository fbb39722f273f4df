/*
 * Declares reads, edits and a separate CommitChanges for HR_EducationDegree records, with no
 * filtered reads besides Find.
 */
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
   public interface IHR_EducationDegreeService
    {
	    List<HR_EducationDegree> GetAll();
		HR_EducationDegree GetById(int educationDegreeId);
		List<HR_EducationDegree> Find(string conditionString);
		void Insert(HR_EducationDegree hR_EducationDegree);
		void Update(HR_EducationDegree hR_EducationDegree);
		void Delete(HR_EducationDegree hR_EducationDegree);
		void CommitChanges();
    }
}
