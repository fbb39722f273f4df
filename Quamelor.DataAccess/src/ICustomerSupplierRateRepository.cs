/*
 * Declares the contract for CustomerSupplierRate records, keyed by rateId, with no lookup by
 * company or by any related record; filtering beyond the key goes through the conditionString of
 * Find and FindCount.
 */
using System.Collections.Generic;
using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;
namespace Quamelor.DataAccess 
{
	public interface ICustomerSupplierRateRepository
	{
		List<CustomerSupplierRate> Find(string conditionString,params string[] attachedProperties) ;
		int FindCount(string conditionString) ;
		List<CustomerSupplierRate> GetAll(params string[] attachedProperties) ;
		CustomerSupplierRate GetById(int  rateId,params string[] attachedProperties) ;
		void Insert(CustomerSupplierRate customerSupplierRate ,params string[] attachedProperties) ;
		void Insert(List<CustomerSupplierRate> customerSupplierRateList ,params string[] attachedProperties) ;
		void Update(CustomerSupplierRate customerSupplierRate,params string[] attachedProperties) ;
		void Update(List<CustomerSupplierRate> customerSupplierRateList,params string[] attachedProperties) ;
		void Delete(CustomerSupplierRate customerSupplierRate) ;
		void Delete(List<CustomerSupplierRate> customerSupplierRateList) ;
		/// <summary>
		/// Besides entity and list deletes, records can be deleted by the same kind of condition
		/// string that Find takes.
		/// </summary>
		void Delete(string conditionString) ;
		void CommitChanges() ;
	}
}
