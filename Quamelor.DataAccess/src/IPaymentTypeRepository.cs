/*
 * Declares the data-access contract for PaymentType entities: condition-string Find and FindCount,
 * GetAll, GetById on one integer key, single and list writes, Delete by condition, and
 * CommitChanges.
 */
using System.Collections.Generic;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    public interface IPaymentTypeRepository
    {


		#region Find

		List<PaymentType> Find(string conditionString, params string[] attachedProperties);

		#endregion
		#region FindCount

		int FindCount(string conditionString);

		#endregion
		#region GetAll

		List<PaymentType> GetAll(params string[] attachedProperties);

		#endregion
		#region GetById

		/// <summary>
		/// One int identifies a PaymentType, with no company part, unlike PriceType.
		/// </summary>
		PaymentType GetById(int paymentTypeId, params string[] attachedProperties);

		#endregion
		#region Insert

		void Insert(PaymentType paymentType, params string[] attachedProperties);

		/// <summary>
		/// The list overload takes all entities in one call, with one attachedProperties array for
		/// the whole call.
		/// </summary>
		void Insert(List<PaymentType> paymentTypeList, params string[] attachedProperties);

		#endregion
		#region Update

		void Update(PaymentType paymentType, params string[] attachedProperties);

		void Update(List<PaymentType> paymentTypeList, params string[] attachedProperties);

		#endregion
		#region Delete

		void Delete(PaymentType paymentType);

		void Delete(List<PaymentType> paymentTypeList);

		void Delete(string conditionString);

		#endregion
		#region CommitChanges

		void CommitChanges();

		#endregion

    }
}
