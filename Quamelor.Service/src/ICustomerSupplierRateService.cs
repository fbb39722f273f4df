/*
 * Contract for customer and supplier rates keyed by a single rateId, offering listing,
 * condition-string search, insert, update, delete and commit.
 */
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
	public interface ICustomerSupplierRateService
	{
		List<CustomerSupplierRate> GetAll();
		
		CustomerSupplierRate GetById(int rateId);
		
		List<CustomerSupplierRate> Find(string conditionString);
		
		void Insert(CustomerSupplierRate customerSupplierRate);
		
		void Update(CustomerSupplierRate customerSupplierRate);
		
		void Delete(CustomerSupplierRate customerSupplierRate);
		
		void CommitChanges();
		
	}
}
