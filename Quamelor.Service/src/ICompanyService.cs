/*
 * Contract for companies keyed by one integer id: listing, condition-string search, insert,
 * update, delete and commit.
 */
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
	public interface ICompanyService
	{
		List<Company> GetAll();
		
		Company GetById(int companyId);
		
		List<Company> Find(string conditionString);
		
		void Insert(Company company);
		
		void Update(Company company);
		
		void Delete(Company company);
		
		void CommitChanges();
		
	}
}
