using System.Security.Cryptography;
using System.Collections.Generic;
using System.Linq;

using Quamelor.Entities;
using Quamelor.DataAccess;
namespace Quamelor.Service
{
    /// <summary>
    ///		نموذج أساسي لمسئول حالات الفواتير
    /// </summary>
    public abstract class InvoiceStatusServiceBase : IInvoiceStatusService
    {
        #region Protected Members
		
  		/// <summary>
        ///		حالات الفواتيرمعازل دخول كائن  
        /// </summary>
		protected IInvoiceStatusRepository invoiceStatusRepository = new InvoiceStatusRepository();
		
        #endregion
        #region Public Methods
		
        /// <summary>
        ///		ارجاع الكائنات المسترجعة من قاعدة البيانات
        /// </summary>
        /// <returns> قائمة من الكائنات المسترجعة</returns>
        public virtual List<InvoiceStatus> GetAll()
        {
			// This is a plain pass-through to the repository, and nothing is saved until
			// CommitChanges runs.
			return this.invoiceStatusRepository.GetAll();
        }

        /// <summary>
        ///		Extract an object that match the general Id from the underline database
        /// </summary>
        /// <returns>An object of type Quamelor.Entities.InvoiceStatus that has the general Id requested</returns>
        public virtual InvoiceStatus GetById(int invoiceStatusId)
        {
			return this.invoiceStatusRepository.GetById(invoiceStatusId);
        }
        /// <summary>
        ///		ارجاع حالات الفواتير المسترجعة من قاعدة البيانات بتوجيه شرطي 
        /// </summary>
        /// <returns> قائمة من الكائنات المسترجعة</returns>
        public virtual List<InvoiceStatus> Find(string conditionString)
        {
            return this.invoiceStatusRepository.Find(conditionString);
        }
        
        /// <summary>
        ///		ادخال حالات الفواتير إلى قاعدة البيانات 
        /// </summary>
		/// <param name="invoiceStatus"> حالات الفواتيركائن بالقيم المراد ادخالها</param>
        public virtual void Insert (InvoiceStatus invoiceStatus)
        {
			// Only the id and the two names are copied, so the inserted row holds just these three
			// values.
			InvoiceStatus item = new InvoiceStatus();
			item.InvoiceStatusId = invoiceStatus.InvoiceStatusId;
			item.InvoiceStatusNameAr = invoiceStatus.InvoiceStatusNameAr;
			item.InvoiceStatusNameEn = invoiceStatus.InvoiceStatusNameEn;
			// The insert is staged here and written only when CommitChanges is called.
			this.invoiceStatusRepository.Insert(item);
        }
        
        /// <summary>
        ///		تتحديث حالات الفواتير في قاعدة البيانات 
        /// </summary>
		/// <param name="Quamelor.Entities.InvoiceStatus"> حالات الفواتيركائن بالقيم المراد تحديثها</param>
        public virtual void Update(InvoiceStatus invoiceStatus)
        {
			// The stored row is loaded by id and its names are replaced. If no row matches the id,
			// this throws on the next line.
			InvoiceStatus item = this.invoiceStatusRepository.GetById(invoiceStatus.InvoiceStatusId);
			item.InvoiceStatusId = invoiceStatus.InvoiceStatusId;
			item.InvoiceStatusNameAr = invoiceStatus.InvoiceStatusNameAr;
			item.InvoiceStatusNameEn = invoiceStatus.InvoiceStatusNameEn;
			this.invoiceStatusRepository.Update(item);
        }
        /// <summary>
        ///		حالات الفواتيرمن قاعدة البيانات  حذف  
        /// </summary>
		/// <param name="invoiceStatusId">المعرف العام لحالات الفواتير,القيمة المرسلة هي حالات الفواتيركائن </param>
        public virtual void Delete(InvoiceStatus invoiceStatus)
        {
			// The row is fetched again by id and that instance is deleted. The other fields of the
			// argument are ignored.
			InvoiceStatus item = this.invoiceStatusRepository.GetById(invoiceStatus.InvoiceStatusId);
			this.invoiceStatusRepository.Delete(item);
		}
		
        /// <summary>
        ///   حفظ التغييرات التي حدثت على قاعدة البيانات 
        /// </summary>
        public virtual void CommitChanges()
        {
            // This saves every change that is still pending on this service's repository instance.
            this.invoiceStatusRepository.CommitChanges();
        }
        #endregion Public Methods
    }
}
