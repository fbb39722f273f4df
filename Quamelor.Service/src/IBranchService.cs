/*
 * Contract for branches identified by branch and company ids, with CRUD, commit and listing per
 * company.
 */
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
	public interface IBranchService
	{
		List<Branch> GetAll();
		
		Branch GetById(int branchId, int companyId);
		
		List<Branch> Find(string conditionString);
		
		void Insert(Branch branch);
		
		void Update(Branch branch);
		
		void Delete(Branch branch);
		
		List<Branch> GetByCompany(int companyId);
		
		void CommitChanges();
		
	}
}
