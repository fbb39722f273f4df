/*
 * Declares the data-access contract for PriceType entities, keyed by company id and price type id
 * together. It offers the shared condition queries, counts, listing, single and list writes,
 * deletion by condition, and CommitChanges.
 */
using System.Collections.Generic;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    public interface IPriceTypeRepository
    {


		#region Find

		List<PriceType> Find(string conditionString, params string[] attachedProperties);

		#endregion
		#region FindCount

		int FindCount(string conditionString);

		#endregion
		#region GetAll

		List<PriceType> GetAll(params string[] attachedProperties);

		#endregion
		#region GetById

		/// <summary>
		/// This is a composite key, companyId first and then priceTypeId. Both are int, so the
		/// order is not checked by the compiler.
		/// </summary>
		PriceType GetById(int companyId, int priceTypeId, params string[] attachedProperties);

		#endregion
		#region Insert

		void Insert(PriceType priceType, params string[] attachedProperties);

		void Insert(List<PriceType> priceTypeList, params string[] attachedProperties);

		#endregion
		#region Update

		void Update(PriceType priceType, params string[] attachedProperties);

		void Update(List<PriceType> priceTypeList, params string[] attachedProperties);

		#endregion
		#region Delete

		void Delete(PriceType priceType);

		void Delete(List<PriceType> priceTypeList);

		void Delete(string conditionString);

		#endregion
		#region CommitChanges

		void CommitChanges();

		#endregion

    }
}
