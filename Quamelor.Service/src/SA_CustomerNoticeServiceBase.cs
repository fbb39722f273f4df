using System.Collections.Generic;
using System.Linq;

using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
    /// <summary>
    ///		نموذج أساسي لمسئول طلبات الاخطارات المنصرفة للعملاء
    /// </summary>
    public abstract class SA_CustomerNoticeServiceBase : ISA_CustomerNoticeService
    {
        #region Protected Members
		
  		/// <summary>
        ///		طلبات الاخطارات المنعكسة للعملاءمعازل دخول كائن  
        /// </summary>
		protected ISA_CustomerNoticeRepository sA_CustomerNoticeRepository = new SA_CustomerNoticeRepository();
		
        #endregion
        #region Public Methods
		
        /// <summary>
        ///		ارجاع الكائنات المسترجعة من قاعدة البيانات
        /// </summary>
        /// <returns> قائمة من الكائنات المسترجعة</returns>
        public virtual List<SA_CustomerNotice> GetAll()
        {
			// Each call goes straight to the repository, so nothing here filters or caches the
			// list and no change is saved until CommitChanges runs.
			return this.sA_CustomerNoticeRepository.GetAll();
        }

        /// <summary>
        ///		Extract an object that match the general Id from the underline database
        /// </summary>
        /// <returns>An object of type Quamelor.Entities.SA_CustomerNotice that has the general Id requested</returns>
        public virtual SA_CustomerNotice GetById(int customerNoticeId)
        {
			return this.sA_CustomerNoticeRepository.GetById(customerNoticeId);
        }
        /// <summary>
        ///		ارجاع طلبات الاخطارات المنعكسة للعملاء المسترجعة من قاعدة البيانات بتوجيه شرطي 
        /// </summary>
        /// <returns> قائمة من الكائنات المسترجعة</returns>
        public virtual List<SA_CustomerNotice> Find(string conditionString)
        {
            // The condition string is handed on unchanged, so its syntax and any checks on it are
            // whatever the repository accepts.
            return this.sA_CustomerNoticeRepository.Find(conditionString);
        }
        
        /// <summary>
        ///		ادخال طلبات الاخطارات المنعكسة للعملاء إلى قاعدة البيانات 
        /// </summary>
		/// <param name="sA_CustomerNotice"> طلبات الاخطارات المنعكسة للعملاءكائن بالقيم المراد ادخالها</param>
        public virtual void Insert (SA_CustomerNotice sA_CustomerNotice)
        {
			// Only the listed fields are copied into a new entity, so any other property set on
			// the argument is dropped before the insert.
			SA_CustomerNotice item = new SA_CustomerNotice();
			// The caller's id is copied as given, which means the id used is decided by the caller
			// or by the repository and not by this method.
			item.CustomerNoticeId = sA_CustomerNotice.CustomerNoticeId;
			item.CompanyId = sA_CustomerNotice.CompanyId;
			item.CurrencyId = sA_CustomerNotice.CurrencyId;
			item.CustomerId = sA_CustomerNotice.CustomerId;
			item.DelegateId = sA_CustomerNotice.DelegateId;
			item.LocalTotalValue = sA_CustomerNotice.LocalTotalValue;
			item.Notes = sA_CustomerNotice.Notes;
			item.NoticeDate = sA_CustomerNotice.NoticeDate;
			item.NoticeSerial = sA_CustomerNotice.NoticeSerial;
			item.TotalValue = sA_CustomerNotice.TotalValue;
			// The insert is staged in the repository and stays unsaved until CommitChanges is
			// called.
			this.sA_CustomerNoticeRepository.Insert(item);
        }
        
        /// <summary>
        ///		تتحديث طلبات الاخطارات المنعكسة للعملاء في قاعدة البيانات 
        /// </summary>
		/// <param name="Quamelor.Entities.SA_CustomerNotice"> طلبات الاخطارات المنعكسة للعملاءكائن بالقيم المراد تحديثها</param>
        public virtual void Update(SA_CustomerNotice sA_CustomerNotice)
        {
			// The stored row is loaded by id first and then overwritten field by field. If GetById
			// returns null, the next assignment throws.
			SA_CustomerNotice item = this.sA_CustomerNoticeRepository.GetById(sA_CustomerNotice.CustomerNoticeId);
			item.CustomerNoticeId = sA_CustomerNotice.CustomerNoticeId;
			item.CompanyId = sA_CustomerNotice.CompanyId;
			item.CurrencyId = sA_CustomerNotice.CurrencyId;
			item.CustomerId = sA_CustomerNotice.CustomerId;
			item.DelegateId = sA_CustomerNotice.DelegateId;
			item.LocalTotalValue = sA_CustomerNotice.LocalTotalValue;
			item.Notes = sA_CustomerNotice.Notes;
			item.NoticeDate = sA_CustomerNotice.NoticeDate;
			item.NoticeSerial = sA_CustomerNotice.NoticeSerial;
			item.TotalValue = sA_CustomerNotice.TotalValue;
			// The changes only reach the database once CommitChanges runs.
			this.sA_CustomerNoticeRepository.Update(item);
        }
        /// <summary>
        ///		طلبات الاخطارات المنعكسة للعملاءمن قاعدة البيانات  حذف  
        /// </summary>
		/// <param name="customerNoticeId">المعرف العام لطلبات الاخطارات المنعكسة للعملاء,القيمة المرسلة هي طلبات الاخطارات المنعكسة للعملاءكائن </param>
        public virtual void Delete(SA_CustomerNotice sA_CustomerNotice)
        {
			// Only the id of the argument is used. The row is fetched again, so the repository
			// deletes its own tracked instance.
			SA_CustomerNotice item = this.sA_CustomerNoticeRepository.GetById(sA_CustomerNotice.CustomerNoticeId);
			this.sA_CustomerNoticeRepository.Delete(item);
		}
		
        /// <summary>
        ///		ارجاع طلبات الاخطارات المنعكسة للعملاء المسترجعة من قاعدة البيانات بتوجيه شرطي يطابق الشركات 
        /// </summary>
        /// <returns> قائمة من الكائنات المسترجعة</returns>
        public virtual List<SA_CustomerNotice> GetByCompany(int companyId)
        {
            return this.sA_CustomerNoticeRepository.GetByCompany(companyId);
        }
        
        /// <summary>
        ///		ارجاع طلبات الاخطارات المنعكسة للعملاء المسترجعة من قاعدة البيانات بتوجيه شرطي يطابق العملات 
        /// </summary>
        /// <returns> قائمة من الكائنات المسترجعة</returns>
        public virtual List<SA_CustomerNotice> GetByCurrency(int currencyId)
        {
            return this.sA_CustomerNoticeRepository.GetByCurrency(currencyId);
        }
        
        /// <summary>
        ///		ارجاع طلبات الاخطارات المنعكسة للعملاء المسترجعة من قاعدة البيانات بتوجيه شرطي يطابق العملاء 
        /// </summary>
        /// <returns> قائمة من الكائنات المسترجعة</returns>
        public virtual List<SA_CustomerNotice> GetBySA_Customer(int companyId,int customerId)
        {
            // The customer filter takes the company as well, so the same customer id is looked up
            // inside a single company.
            return this.sA_CustomerNoticeRepository.GetBySA_Customer(customerId,companyId);
        }
        
        /// <summary>
        ///		ارجاع طلبات الاخطارات المنعكسة للعملاء المسترجعة من قاعدة البيانات بتوجيه شرطي يطابق المندوبين 
        /// </summary>
        /// <returns> قائمة من الكائنات المسترجعة</returns>
        public virtual List<SA_CustomerNotice> GetBySA_SalesDelegate(int salesDelegateId)
        {
            return this.sA_CustomerNoticeRepository.GetBySA_SalesDelegate(salesDelegateId);
        }

        /// <summary>
        ///   حفظ التغييرات التي حدثت على قاعدة البيانات 
        /// </summary>
        public virtual void CommitChanges()
        {
            // This saves everything that Insert, Update and Delete have staged on this repository
            // instance, and every call on this service shares that one instance.
            this.sA_CustomerNoticeRepository.CommitChanges();
        }
        #endregion Public Methods
    }
}
