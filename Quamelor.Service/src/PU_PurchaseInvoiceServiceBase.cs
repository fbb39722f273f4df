/*
 * Passes reads and changes for PU_PurchaseInvoice records through to one repository object that
 * each service instance creates. It computes nothing: totals, payment values and status ids travel
 * exactly as the caller supplies them. Insert sends a new entity copied field by field from the
 * argument. Update and Delete fetch the stored invoice by PurchaseInvoiceId and work on that
 * fetched object. Most lookups that also take a company id accept it first but hand it to the
 * repository second. CommitChanges is forwarded to the same repository object.
 */
using System.Collections.Generic;
using System.Linq;

using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
	#region PU_PurchaseInvoiceServiceBase Class
	/// <summary>
	/// PU_PurchaseInvoiceServiceBase Base Class.
	/// </summary>
	public abstract class PU_PurchaseInvoiceServiceBase : IPU_PurchaseInvoiceService
	{ 
		#region Properties
	
		/// <summary>
		/// The field initializer creates the repository, so it exists before any constructor body
		/// runs. It is protected, so a derived class can substitute another
		/// IPU_PurchaseInvoiceRepository, and every method here then uses that one.
		/// </summary>
		protected IPU_PurchaseInvoiceRepository pU_PurchaseInvoiceRepository = new PU_PurchaseInvoiceRepository();
        
		#endregion Properties
		
		#region Methods
			
        /// <summary>
		            /// Gets List&lt;PU_PurchaseInvoice&gt; as List&lt;PU_PurchaseInvoice&gt;.
		            /// </summary>
		            public virtual List<PU_PurchaseInvoice> GetAll()
		            {
			            return pU_PurchaseInvoiceRepository.GetAll();      
		            }

		/// <summary>
		            /// Returns a PU_PurchaseInvoice from the database corresponding to the PurchaseInvoiceId.
		            /// </summary>
		            public virtual PU_PurchaseInvoice GetById(int purchaseInvoiceId)
		            {
			            return pU_PurchaseInvoiceRepository.GetById(purchaseInvoiceId);      
		            }
		            
		/// <summary>
		/// The condition string reaches the repository unchanged; the repository decides how it is
		/// read.
		/// </summary>
		public virtual List<PU_PurchaseInvoice> Find(string conditionString)
		{
			return pU_PurchaseInvoiceRepository.Find(conditionString);			
		}
		

		/// <summary>
        /// Creates a PU_PurchaseInvoice based on the values in the supplied PU_PurchaseInvoice object.
        /// </summary>
        public virtual void Insert(PU_PurchaseInvoice pU_PurchaseInvoice)
        {	
	        // A fresh entity is filled in instead of forwarding the argument, so the repository
	        // never gets the caller's object; properties not among the twenty copied below keep
	        // their defaults.
	        PU_PurchaseInvoice insertPU_PurchaseInvoice = new PU_PurchaseInvoice();
			// TotalValue, LocalTotalValue, PaymentValue and ExtraCostValue are copied as given and
			// not derived from each other here, so the caller must supply consistent amounts. The
			// key PurchaseInvoiceId is copied too.
			insertPU_PurchaseInvoice.PurchaseInvoiceId = pU_PurchaseInvoice.PurchaseInvoiceId;		insertPU_PurchaseInvoice.BankId = pU_PurchaseInvoice.BankId;		insertPU_PurchaseInvoice.BoxId = pU_PurchaseInvoice.BoxId;		insertPU_PurchaseInvoice.CompanyId = pU_PurchaseInvoice.CompanyId;		insertPU_PurchaseInvoice.CurrencyId = pU_PurchaseInvoice.CurrencyId;		insertPU_PurchaseInvoice.DelegateId = pU_PurchaseInvoice.DelegateId;		insertPU_PurchaseInvoice.DueDate = pU_PurchaseInvoice.DueDate;		insertPU_PurchaseInvoice.ExtraCostValue = pU_PurchaseInvoice.ExtraCostValue;		insertPU_PurchaseInvoice.InvoiceDate = pU_PurchaseInvoice.InvoiceDate;		insertPU_PurchaseInvoice.InvoiceSerial = pU_PurchaseInvoice.InvoiceSerial;		insertPU_PurchaseInvoice.InvoiceStatusId = pU_PurchaseInvoice.InvoiceStatusId;		insertPU_PurchaseInvoice.LocalTotalValue = pU_PurchaseInvoice.LocalTotalValue;		insertPU_PurchaseInvoice.Notes = pU_PurchaseInvoice.Notes;		insertPU_PurchaseInvoice.PaymentTypeId = pU_PurchaseInvoice.PaymentTypeId;		insertPU_PurchaseInvoice.PaymentValue = pU_PurchaseInvoice.PaymentValue;		insertPU_PurchaseInvoice.StoreId = pU_PurchaseInvoice.StoreId;		insertPU_PurchaseInvoice.SupplierId = pU_PurchaseInvoice.SupplierId;		insertPU_PurchaseInvoice.SupplierInvoiceSerial = pU_PurchaseInvoice.SupplierInvoiceSerial;		insertPU_PurchaseInvoice.TotalValue = pU_PurchaseInvoice.TotalValue;		insertPU_PurchaseInvoice.CostBoxId = pU_PurchaseInvoice.CostBoxId;		

	    
	      	
	    pU_PurchaseInvoiceRepository.Insert(insertPU_PurchaseInvoice);
	         
        }
	    
         /// <summary>
         /// Updates a PU_PurchaseInvoice based on the values in the supplied PU_PurchaseInvoice object.
         /// </summary>
         public virtual void Update(PU_PurchaseInvoice pU_PurchaseInvoice)
         {
	        // The lookup uses only PurchaseInvoiceId; if it yields null, the first assignment
	        // below throws NullReferenceException and the repository is not called.
	        PU_PurchaseInvoice updatePU_PurchaseInvoice = pU_PurchaseInvoiceRepository.GetById(pU_PurchaseInvoice.PurchaseInvoiceId);
	        
	        
			// All twenty fields, including the amounts, dates and InvoiceStatusId, are overwritten
			// from the argument, so the caller must send the complete invoice and not only the
			// changed fields.
			updatePU_PurchaseInvoice.PurchaseInvoiceId = pU_PurchaseInvoice.PurchaseInvoiceId;					updatePU_PurchaseInvoice.BankId = pU_PurchaseInvoice.BankId;					updatePU_PurchaseInvoice.BoxId = pU_PurchaseInvoice.BoxId;					updatePU_PurchaseInvoice.CompanyId = pU_PurchaseInvoice.CompanyId;					updatePU_PurchaseInvoice.CurrencyId = pU_PurchaseInvoice.CurrencyId;					updatePU_PurchaseInvoice.DelegateId = pU_PurchaseInvoice.DelegateId;					updatePU_PurchaseInvoice.DueDate = pU_PurchaseInvoice.DueDate;					updatePU_PurchaseInvoice.ExtraCostValue = pU_PurchaseInvoice.ExtraCostValue;					updatePU_PurchaseInvoice.InvoiceDate = pU_PurchaseInvoice.InvoiceDate;					updatePU_PurchaseInvoice.InvoiceSerial = pU_PurchaseInvoice.InvoiceSerial;					updatePU_PurchaseInvoice.InvoiceStatusId = pU_PurchaseInvoice.InvoiceStatusId;					updatePU_PurchaseInvoice.LocalTotalValue = pU_PurchaseInvoice.LocalTotalValue;					updatePU_PurchaseInvoice.Notes = pU_PurchaseInvoice.Notes;					updatePU_PurchaseInvoice.PaymentTypeId = pU_PurchaseInvoice.PaymentTypeId;					updatePU_PurchaseInvoice.PaymentValue = pU_PurchaseInvoice.PaymentValue;					updatePU_PurchaseInvoice.StoreId = pU_PurchaseInvoice.StoreId;					updatePU_PurchaseInvoice.SupplierId = pU_PurchaseInvoice.SupplierId;					updatePU_PurchaseInvoice.SupplierInvoiceSerial = pU_PurchaseInvoice.SupplierInvoiceSerial;					updatePU_PurchaseInvoice.TotalValue = pU_PurchaseInvoice.TotalValue;					updatePU_PurchaseInvoice.CostBoxId = pU_PurchaseInvoice.CostBoxId;				
										
			
	        // The repository gets the fetched object carrying the new values, not the argument.
	        pU_PurchaseInvoiceRepository.Update(updatePU_PurchaseInvoice);
	   		   
   	
        }

        /// <summary>
        /// Deletes a PU_PurchaseInvoice based on the values in the supplied PU_PurchaseInvoice object.
        /// </summary>
        public virtual void Delete(PU_PurchaseInvoice pU_PurchaseInvoice)
        {
	        // Only the argument's key is read to choose the invoice; the fetched object, or null
	        // if none was found, goes to Delete.
	        PU_PurchaseInvoice deletePU_PurchaseInvoice = pU_PurchaseInvoiceRepository.GetById(pU_PurchaseInvoice.PurchaseInvoiceId);
		    pU_PurchaseInvoiceRepository.Delete(deletePU_PurchaseInvoice);
	       
        }
		
		/// <summary>
		            /// Gets List&lt;PU_PurchaseInvoice&gt; as List&lt;PU_PurchaseInvoice&gt;.
		            /// </summary>
		            public virtual List<PU_PurchaseInvoice> GetByBank(int companyId, int bankId)
		            {
			            // The service takes the company id first and the repository takes it
			            // second; for example GetByBank(3, 12) calls the repository's
			            // GetByBank(12, 3).
			            return pU_PurchaseInvoiceRepository.GetByBank(bankId, companyId);
		            }		/// <summary>
		            /// Gets List&lt;PU_PurchaseInvoice&gt; as List&lt;PU_PurchaseInvoice&gt;.
		            /// </summary>
		            public virtual List<PU_PurchaseInvoice> GetByBox(int companyId, int boxId)
		            {
			            // Same swap as GetByBank: GetByBox(3, 5) calls the repository's
			            // GetByBox(5, 3).
			            return pU_PurchaseInvoiceRepository.GetByBox(boxId, companyId);
		            }		/// <summary>
		            /// Gets List&lt;PU_PurchaseInvoice&gt; as List&lt;PU_PurchaseInvoice&gt;.
		            /// </summary>
		            public virtual List<PU_PurchaseInvoice> GetByCompany(int companyId)
		            {
			            // Filters on the company id alone and passes it through unchanged.
			            return pU_PurchaseInvoiceRepository.GetByCompany(companyId);
		            }		/// <summary>
		            /// Gets List&lt;PU_PurchaseInvoice&gt; as List&lt;PU_PurchaseInvoice&gt;.
		            /// </summary>
		            public virtual List<PU_PurchaseInvoice> GetByCurrency(int currencyId)
		            {
			            // Takes no company id, so any narrowing to one company is left to the
			            // repository.
			            return pU_PurchaseInvoiceRepository.GetByCurrency(currencyId);
		            }		/// <summary>
		            /// Gets List&lt;PU_PurchaseInvoice&gt; as List&lt;PU_PurchaseInvoice&gt;.
		            /// </summary>
		            public virtual List<PU_PurchaseInvoice> GetByInvoiceStatus(int invoiceStatusId)
		            {
			            return pU_PurchaseInvoiceRepository.GetByInvoiceStatus(invoiceStatusId);
		            }		/// <summary>
		            /// Gets List&lt;PU_PurchaseInvoice&gt; as List&lt;PU_PurchaseInvoice&gt;.
		            /// </summary>
		            public virtual List<PU_PurchaseInvoice> GetByPaymentType(int paymentTypeId)
		            {
			            return pU_PurchaseInvoiceRepository.GetByPaymentType(paymentTypeId);
		            }		/// <summary>
		            /// Gets List&lt;PU_PurchaseInvoice&gt; as List&lt;PU_PurchaseInvoice&gt;.
		            /// </summary>
		            public virtual List<PU_PurchaseInvoice> GetByPU_PurchaseDelegate(int purchaseDelegateId)
		            {
			            // The purchase delegate id is passed on unchanged; the repository decides
			            // how it is matched against invoices.
			            return pU_PurchaseInvoiceRepository.GetByPU_PurchaseDelegate(purchaseDelegateId);
		            }		/// <summary>
		            /// Gets List&lt;PU_PurchaseInvoice&gt; as List&lt;PU_PurchaseInvoice&gt;.
		            /// </summary>
		            public virtual List<PU_PurchaseInvoice> GetByParentPU_PurchaseInvoice(int purchaseInvoiceId)
		            {
			            // The id is passed on unchanged; which records count as matches is decided
			            // by the repository.
			            return pU_PurchaseInvoiceRepository.GetByParentPU_PurchaseInvoice(purchaseInvoiceId);
		            }		/// <summary>
		            /// Gets List&lt;PU_PurchaseInvoice&gt; as List&lt;PU_PurchaseInvoice&gt;.
		            /// </summary>
		            public virtual List<PU_PurchaseInvoice> GetByPU_Supplier(int companyId, int supplierId)
		            {
			            // The supplier id and company id swap places on the way to the repository:
			            // GetByPU_Supplier(3, 40) calls the repository's GetByPU_Supplier(40, 3).
			            return pU_PurchaseInvoiceRepository.GetByPU_Supplier(supplierId, companyId);
		            }		/// <summary>
		            /// Gets List&lt;PU_PurchaseInvoice&gt; as List&lt;PU_PurchaseInvoice&gt;.
		            /// </summary>
		            public virtual List<PU_PurchaseInvoice> GetByST_Store(int companyId, int storeId)
		            {
			            // The store id and company id also swap places: GetByST_Store(3, 2) calls
			            // the repository's GetByST_Store(2, 3).
			            return pU_PurchaseInvoiceRepository.GetByST_Store(storeId, companyId);
		            }
		#endregion Methods
		
		
		#region CommitChanges 
		/// <summary>
		/// Forwards to the same repository object that this instance's Insert, Update and Delete
		/// passed their invoices to.
		/// </summary>
		public virtual void CommitChanges()
		{	
			pU_PurchaseInvoiceRepository.CommitChanges();
		}
		#endregion CommitChanges

	}
	#endregion PU_PurchaseInvoiceServiceBase Class
	
	
	#region PU_PurchaseInvoiceService
	/// <summary>
	/// Represents the PU_PurchaseInvoiceService
	/// </summary>
	public class PU_PurchaseInvoiceService : PU_PurchaseInvoiceServiceBase
	{
		#region Constructors
		/// <summary>
		/// The body is empty; the repository field comes from the base class initializer.
		/// </summary>
		public PU_PurchaseInvoiceService()
		{
		}
		#endregion Constructors
	}
	#endregion PU_PurchaseInvoiceService
}
