using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;


namespace Quamelor.Service
{
    /// <summary>
    /// Provides Service methods for SA_SalesReturn
    /// </summary>
    public abstract class SA_SalesReturnServiceBase : Quamelor.Service.ISA_SalesReturnService
    {
        /// <summary>
        /// Gets all the SA_SalesReturns
        /// </summary>
        public virtual List<SA_SalesReturn> GetAll()
        {
            // Returns the repository's list unchanged.
            return sA_SalesReturnRepository.GetAll();			
        }
        /// <summary>
        /// Returns a SA_SalesReturn object based on the given SalesReturnId
        /// </summary>
        /// <param name="salesReturnId"></param>
        /// <returns>
        /// A <see cref="SA_SalesReturn"/> object.
        /// </returns>
		public virtual SA_SalesReturn GetById(int salesReturnId)
        {
            // The result for an unknown id is up to the repository.
            return sA_SalesReturnRepository.GetById(salesReturnId);			
        }    

        /// <summary>
        /// Finds a List of SA_SalesReturn objects based on the given condition
        /// </summary>
        /// <param name="conditionString"></param>
        /// <returns>
        /// A List of <see cref="SA_SalesReturn"/> class.
        /// </returns>		
        public virtual List<SA_SalesReturn> Find(string conditionString)
        {
            // The condition string is forwarded without checks.
            return sA_SalesReturnRepository.Find(conditionString);
        }  
        /// <summary>
        /// Creates a new SA_SalesReturn object using the given object
        /// </summary>
        /// <param name="sA_SalesReturn"></param>
		public virtual void Insert(SA_SalesReturn sA_SalesReturn)
        {
            // A new object receives copies of the caller's values, so the caller's instance stays
            // detached.
            SA_SalesReturn tmp = new SA_SalesReturn();
            tmp.SalesReturnId = sA_SalesReturn.SalesReturnId;
            tmp.CompanyId = sA_SalesReturn.CompanyId;
            tmp.InvoiceDate = sA_SalesReturn.InvoiceDate;
            tmp.InvoiceSerial = sA_SalesReturn.InvoiceSerial;
            // Both the id and the serial of the original sales invoice are stored, and they are
            // copied independently. Nothing here checks that they match.
            tmp.SalesInvoiceId = sA_SalesReturn.SalesInvoiceId;
            tmp.SalesInvoiceSerial = sA_SalesReturn.SalesInvoiceSerial;
            
            // Queued only; call CommitChanges to persist.
            sA_SalesReturnRepository.Insert(tmp);
            		
        }
        
		  /// <summary>
        /// Updates an existing SA_SalesReturn object using the given object
        /// </summary>
        /// <param name="sA_SalesReturn"></param>
        public virtual void Update(SA_SalesReturn sA_SalesReturn)
        {
            // The stored return is fetched by id and every field is overwritten. A null lookup
            // throws on the next line.
            SA_SalesReturn tmp = sA_SalesReturnRepository.GetById(sA_SalesReturn.SalesReturnId);
            tmp.SalesReturnId = sA_SalesReturn.SalesReturnId;
            tmp.CompanyId = sA_SalesReturn.CompanyId;
            tmp.InvoiceDate = sA_SalesReturn.InvoiceDate;
            tmp.InvoiceSerial = sA_SalesReturn.InvoiceSerial;
            tmp.SalesInvoiceId = sA_SalesReturn.SalesInvoiceId;
            tmp.SalesInvoiceSerial = sA_SalesReturn.SalesInvoiceSerial;
            // Saved only after CommitChanges.
            sA_SalesReturnRepository.Update(tmp);
        }
		
         /// <summary>
        /// Deletes an existing SA_SalesReturn object using the given object
        /// </summary>
        /// <param name="sA_SalesReturn"></param>
		public virtual void Delete(SA_SalesReturn sA_SalesReturn)
        {
            //You can provide an instance of "Quamelor.Entities.SA_SalesReturn" to delete it
            SA_SalesReturn tmp = sA_SalesReturnRepository.GetById(sA_SalesReturn.SalesReturnId);
            // Only SalesReturnId of the argument is used to pick the record.
            sA_SalesReturnRepository.Delete(tmp);
        }

		  		
		    #region Custom Methods
				 #region GetByCompany
        public virtual List<SA_SalesReturn> GetByCompany(int companyId)
        {
            // Returns all returns of one company.
            return sA_SalesReturnRepository.GetByCompany(companyId);
        }
        #endregion		
				 #region GetBySA_SalesInvoice
        public virtual List<SA_SalesReturn> GetBySA_SalesInvoice(int salesInvoiceId)
        {
            // Returns the returns recorded against one sales invoice.
            return sA_SalesReturnRepository.GetBySA_SalesInvoice(salesInvoiceId);
        }
        #endregion				
	        public virtual void CommitChanges()
        {
            // Flushes the pending changes of this instance's repository.
            this.sA_SalesReturnRepository.CommitChanges();
        }
         #endregion		
        #region Private Members

        /// <summary>
        /// The repository is per service instance and is not shared.
        /// </summary>
        protected Quamelor.DataAccess.ISA_SalesReturnRepository sA_SalesReturnRepository = new Quamelor.DataAccess.SA_SalesReturnRepository();
        #endregion

    }
}
