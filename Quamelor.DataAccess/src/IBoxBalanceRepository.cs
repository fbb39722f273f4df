/*
 * Declares the contract for BoxBalance records, whose single-record key is four ints: box,
 * company, currency and fiscal year. Besides condition queries and list lookups by box, currency
 * or fiscal year, it offers single and list writes and CommitChanges.
 */
using System.Collections.Generic;
using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;
namespace Quamelor.DataAccess 
{
	public interface IBoxBalanceRepository
	{
		List<BoxBalance> Find(string conditionString,params string[] attachedProperties) ;
		int FindCount(string conditionString) ;
		List<BoxBalance> GetAll(params string[] attachedProperties) ;
		BoxBalance GetById(int  boxId,int  companyId,int  currencyId,int  fiscalYearId,params string[] attachedProperties) ;
		/// <summary>
		/// Argument order differs from GetById: here companyId comes before boxId, and since both
		/// are int a swapped call still compiles and queries a different box.
		/// </summary>
		List<BoxBalance> GetByBox(int  companyId,int  boxId,params string[] attachedProperties) ;
		List<BoxBalance> GetByCurrency(int  currencyId,params string[] attachedProperties) ;
		List<BoxBalance> GetByFiscalYear(int  fiscalYearId,params string[] attachedProperties) ;
		void Insert(BoxBalance boxBalance ,params string[] attachedProperties) ;
		void Insert(List<BoxBalance> boxBalanceList ,params string[] attachedProperties) ;
		void Update(BoxBalance boxBalance,params string[] attachedProperties) ;
		void Update(List<BoxBalance> boxBalanceList,params string[] attachedProperties) ;
		void Delete(BoxBalance boxBalance) ;
		void Delete(List<BoxBalance> boxBalanceList) ;
		void Delete(string conditionString) ;
		void CommitChanges() ;
	}
}
