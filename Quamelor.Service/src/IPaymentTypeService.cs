/*
 * Declares the plain read, write and commit operations for payment types, identified by a single
 * int, with no extra lookups.
 */
namespace Quamelor.Service
{
    using System.Collections.Generic;
    using Quamelor.Entities;
		
    public interface IPaymentTypeService
    {
        List<PaymentType> GetAll();
        PaymentType GetById(int paymentTypeId);
        List<PaymentType> Find(string conditionString);
        void Insert(PaymentType paymentType);
        void Update(PaymentType paymentType);
        void Delete(PaymentType paymentType);



        void CommitChanges();
    }
}
