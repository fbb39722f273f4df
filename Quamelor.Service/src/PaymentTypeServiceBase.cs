using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;


namespace Quamelor.Service
{
    /// <summary>
    /// Provides Service methods for PaymentType
    /// </summary>
    public abstract class PaymentTypeServiceBase : Quamelor.Service.IPaymentTypeService
    {
        /// <summary>
        /// Gets all the PaymentTypes
        /// </summary>
        public virtual List<PaymentType> GetAll()
        {
            // Returns all payment types from the repository.
            return paymentTypeRepository.GetAll();			
        }
        /// <summary>
        /// Returns a PaymentType object based on the given PaymentTypeId
        /// </summary>
        /// <param name="paymentTypeId"></param>
        /// <returns>
        /// A <see cref="PaymentType"/> object.
        /// </returns>
		public virtual PaymentType GetById(int paymentTypeId)
        {
            // The result for an unknown id is up to the repository.
            return paymentTypeRepository.GetById(paymentTypeId);			
        }    

        /// <summary>
        /// Finds a List of PaymentType objects based on the given condition
        /// </summary>
        /// <param name="conditionString"></param>
        /// <returns>
        /// A List of <see cref="PaymentType"/> class.
        /// </returns>		
        public virtual List<PaymentType> Find(string conditionString)
        {
            // The condition string is passed through unchecked.
            return paymentTypeRepository.Find(conditionString);
        }  
        /// <summary>
        /// Creates a new PaymentType object using the given object
        /// </summary>
        /// <param name="paymentType"></param>
		public virtual void Insert(PaymentType paymentType)
        {
            // The caller's values are copied into a new object, so only the two names and the id
            // are carried over.
            PaymentType tmp = new PaymentType();
            tmp.PaymentTypeId = paymentType.PaymentTypeId;
            tmp.PaymentTypeNameAr = paymentType.PaymentTypeNameAr;
            tmp.PaymentTypeNameEn = paymentType.PaymentTypeNameEn;
            
            // Stored only after CommitChanges.
            paymentTypeRepository.Insert(tmp);
            		
        }
        
		  /// <summary>
        /// Updates an existing PaymentType object using the given object
        /// </summary>
        /// <param name="paymentType"></param>
        public virtual void Update(PaymentType paymentType)
        {
            // Fetches by id and overwrites both names. A null lookup throws on the next line.
            PaymentType tmp = paymentTypeRepository.GetById(paymentType.PaymentTypeId);
            tmp.PaymentTypeId = paymentType.PaymentTypeId;
            tmp.PaymentTypeNameAr = paymentType.PaymentTypeNameAr;
            tmp.PaymentTypeNameEn = paymentType.PaymentTypeNameEn;
            // Requires CommitChanges to persist.
            paymentTypeRepository.Update(tmp);
        }
		
         /// <summary>
        /// Deletes an existing PaymentType object using the given object
        /// </summary>
        /// <param name="paymentType"></param>
		public virtual void Delete(PaymentType paymentType)
        {
            //You can provide an instance of "Quamelor.Entities.PaymentType" to delete it
            PaymentType tmp = paymentTypeRepository.GetById(paymentType.PaymentTypeId);
            // The record deleted is the one fetched by PaymentTypeId.
            paymentTypeRepository.Delete(tmp);
        }

		  		
		    #region Custom Methods
	        public virtual void CommitChanges()
        {
            // Flushes this instance's pending changes.
            this.paymentTypeRepository.CommitChanges();
        }
         #endregion		
        #region Private Members

        /// <summary>
        /// The repository is created per service instance.
        /// </summary>
        protected Quamelor.DataAccess.IPaymentTypeRepository paymentTypeRepository = new Quamelor.DataAccess.PaymentTypeRepository();
        #endregion

    }
}
