using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;


namespace Quamelor.Service
{
    /// <summary>
    /// Provides Service methods for SA_SalesInvoiceDetail
    /// </summary>
    public abstract class SA_SalesInvoiceDetailServiceBase : Quamelor.Service.ISA_SalesInvoiceDetailService
    {
        /// <summary>
        /// Gets all the SA_SalesInvoiceDetails
        /// </summary>
        public virtual List<SA_SalesInvoiceDetail> GetAll()
        {
            // Returns every invoice line from the repository.
            return sA_SalesInvoiceDetailRepository.GetAll();			
        }
        /// <summary>
        /// Returns a SA_SalesInvoiceDetail object based on the given SalesInvoiceDetailId
        /// </summary>
        /// <param name="salesInvoiceDetailId"></param>
        /// <returns>
        /// A <see cref="SA_SalesInvoiceDetail"/> object.
        /// </returns>
		public virtual SA_SalesInvoiceDetail GetById(int salesInvoiceDetailId)
        {
            // Lookup by line id; the result for a missing id depends on the repository.
            return sA_SalesInvoiceDetailRepository.GetById(salesInvoiceDetailId);			
        }    

        /// <summary>
        /// Finds a List of SA_SalesInvoiceDetail objects based on the given condition
        /// </summary>
        /// <param name="conditionString"></param>
        /// <returns>
        /// A List of <see cref="SA_SalesInvoiceDetail"/> class.
        /// </returns>		
        public virtual List<SA_SalesInvoiceDetail> Find(string conditionString)
        {
            // The condition string goes to the repository as is.
            return sA_SalesInvoiceDetailRepository.Find(conditionString);
        }  
        /// <summary>
        /// Creates a new SA_SalesInvoiceDetail object using the given object
        /// </summary>
        /// <param name="sA_SalesInvoiceDetail"></param>
		public virtual void Insert(SA_SalesInvoiceDetail sA_SalesInvoiceDetail)
        {
            // Copies the values into a new object. Quantity, SalesPrice and ItemDiscountValue are
            // stored as given; no line total is computed here.
            SA_SalesInvoiceDetail tmp = new SA_SalesInvoiceDetail();
            tmp.SalesInvoiceDetailId = sA_SalesInvoiceDetail.SalesInvoiceDetailId;
            tmp.CompanyId = sA_SalesInvoiceDetail.CompanyId;
            tmp.ItemDiscountValue = sA_SalesInvoiceDetail.ItemDiscountValue;
            tmp.ItemId = sA_SalesInvoiceDetail.ItemId;
            tmp.Quantity = sA_SalesInvoiceDetail.Quantity;
            tmp.SalesInvoiceId = sA_SalesInvoiceDetail.SalesInvoiceId;
            tmp.SalesPrice = sA_SalesInvoiceDetail.SalesPrice;
            tmp.UnitId = sA_SalesInvoiceDetail.UnitId;
            
            // Queued until CommitChanges is called on this instance.
            sA_SalesInvoiceDetailRepository.Insert(tmp);
            		
        }
        
		  /// <summary>
        /// Updates an existing SA_SalesInvoiceDetail object using the given object
        /// </summary>
        /// <param name="sA_SalesInvoiceDetail"></param>
        public virtual void Update(SA_SalesInvoiceDetail sA_SalesInvoiceDetail)
        {
            // Fetches the stored line and overwrites all its fields. A null lookup throws on the
            // next line.
            SA_SalesInvoiceDetail tmp = sA_SalesInvoiceDetailRepository.GetById(sA_SalesInvoiceDetail.SalesInvoiceDetailId);
            tmp.SalesInvoiceDetailId = sA_SalesInvoiceDetail.SalesInvoiceDetailId;
            tmp.CompanyId = sA_SalesInvoiceDetail.CompanyId;
            tmp.ItemDiscountValue = sA_SalesInvoiceDetail.ItemDiscountValue;
            tmp.ItemId = sA_SalesInvoiceDetail.ItemId;
            tmp.Quantity = sA_SalesInvoiceDetail.Quantity;
            tmp.SalesInvoiceId = sA_SalesInvoiceDetail.SalesInvoiceId;
            tmp.SalesPrice = sA_SalesInvoiceDetail.SalesPrice;
            tmp.UnitId = sA_SalesInvoiceDetail.UnitId;
            // Not persisted until CommitChanges runs.
            sA_SalesInvoiceDetailRepository.Update(tmp);
        }
		
         /// <summary>
        /// Deletes an existing SA_SalesInvoiceDetail object using the given object
        /// </summary>
        /// <param name="sA_SalesInvoiceDetail"></param>
		public virtual void Delete(SA_SalesInvoiceDetail sA_SalesInvoiceDetail)
        {
            //You can provide an instance of "Quamelor.Entities.SA_SalesInvoiceDetail" to delete it
            SA_SalesInvoiceDetail tmp = sA_SalesInvoiceDetailRepository.GetById(sA_SalesInvoiceDetail.SalesInvoiceDetailId);
            // Only SalesInvoiceDetailId of the argument is used.
            sA_SalesInvoiceDetailRepository.Delete(tmp);
        }

		  		
		    #region Custom Methods
				 #region GetBySA_SalesInvoice
        public virtual List<SA_SalesInvoiceDetail> GetBySA_SalesInvoice(int salesInvoiceId)
        {
            // Returns the lines of one invoice.
            return sA_SalesInvoiceDetailRepository.GetBySA_SalesInvoice(salesInvoiceId);
        }
        #endregion		
				 #region GetByST_Item
        public virtual List<SA_SalesInvoiceDetail> GetByST_Item(int itemId, int companyId)
        {
            // Scoped by both item and company.
            return sA_SalesInvoiceDetailRepository.GetByST_Item(companyId,itemId);
        }
        #endregion		
				 #region GetByST_ItemUnit
        public virtual List<SA_SalesInvoiceDetail> GetByST_ItemUnit(int itemUnitId)
        {
            // The key is an item-unit id, not scoped by company.
            return sA_SalesInvoiceDetailRepository.GetByST_ItemUnit(itemUnitId);
        }
        #endregion				
	        public virtual void CommitChanges()
        {
            // Commits only what was queued through this instance.
            this.sA_SalesInvoiceDetailRepository.CommitChanges();
        }
         #endregion		
        #region Private Members

        /// <summary>
        /// Each service instance has its own repository.
        /// </summary>
        protected Quamelor.DataAccess.ISA_SalesInvoiceDetailRepository sA_SalesInvoiceDetailRepository = new Quamelor.DataAccess.SA_SalesInvoiceDetailRepository();
        #endregion

    }
}
