/*
 * Contract for currencies keyed by one integer id: listing, condition-string search, insert,
 * update, delete and commit.
 */
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
	public interface ICurrencyService
	{
		List<Currency> GetAll();
		
		Currency GetById(int currencyId);
		
		List<Currency> Find(string conditionString);
		
		void Insert(Currency currency);
		
		void Update(Currency currency);
		
		void Delete(Currency currency);
		
		void CommitChanges();
		
	}
}
