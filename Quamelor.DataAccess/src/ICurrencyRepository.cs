/*
 * Declares the contract for Currency records, keyed by currencyId alone with no company scope,
 * offering condition queries, GetAll, single and list writes and CommitChanges.
 */
using System.Collections.Generic;
using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;
namespace Quamelor.DataAccess 
{
	public interface ICurrencyRepository
	{
		List<Currency> Find(string conditionString,params string[] attachedProperties) ;
		int FindCount(string conditionString) ;
		List<Currency> GetAll(params string[] attachedProperties) ;
		Currency GetById(int  currencyId,params string[] attachedProperties) ;
		void Insert(Currency currency ,params string[] attachedProperties) ;
		/// <summary>
		/// Insert, Update and Delete each have a single-entity and a List overload with otherwise
		/// matching parameters.
		/// </summary>
		void Insert(List<Currency> currencyList ,params string[] attachedProperties) ;
		void Update(Currency currency,params string[] attachedProperties) ;
		void Update(List<Currency> currencyList,params string[] attachedProperties) ;
		void Delete(Currency currency) ;
		void Delete(List<Currency> currencyList) ;
		void Delete(string conditionString) ;
		void CommitChanges() ;
	}
}
