using System.Security.Cryptography;
using System.Collections.Generic;
using System.Linq;

using Quamelor.Entities;
using Quamelor.DataAccess;
namespace Quamelor.Service
{
    /// <summary>
    ///		نموذج أساسي لمسئول تصنيف العملاءأو الموردين
    /// </summary>
    public abstract class CustomerSupplierRateServiceBase : ICustomerSupplierRateService
    {
        #region Protected Members
		
  		/// <summary>
        ///		تصنيف العملاءأو الموردينمعازل دخول كائن  
        /// </summary>
		protected ICustomerSupplierRateRepository customerSupplierRateRepository = new CustomerSupplierRateRepository();
		
        #endregion
        #region Public Methods
		
        /// <summary>
        ///		ارجاع الكائنات المسترجعة من قاعدة البيانات
        /// </summary>
        /// <returns> قائمة من الكائنات المسترجعة</returns>
        public virtual List<CustomerSupplierRate> GetAll()
        {
			// This is a plain pass-through, and nothing here writes to the database.
			return this.customerSupplierRateRepository.GetAll();
        }

        /// <summary>
        ///		Extract an object that match the general Id from the underline database
        /// </summary>
        /// <returns>An object of type Quamelor.Entities.CustomerSupplierRate that has the general Id requested</returns>
        public virtual CustomerSupplierRate GetById(int rateId)
        {
			return this.customerSupplierRateRepository.GetById(rateId);
        }
        /// <summary>
        ///		ارجاع تصنيف العملاءأو الموردين المسترجعة من قاعدة البيانات بتوجيه شرطي 
        /// </summary>
        /// <returns> قائمة من الكائنات المسترجعة</returns>
        public virtual List<CustomerSupplierRate> Find(string conditionString)
        {
            return this.customerSupplierRateRepository.Find(conditionString);
        }
        
        /// <summary>
        ///		ادخال تصنيف العملاءأو الموردين إلى قاعدة البيانات 
        /// </summary>
		/// <param name="customerSupplierRate"> تصنيف العملاءأو الموردينكائن بالقيم المراد ادخالها</param>
        public virtual void Insert (CustomerSupplierRate customerSupplierRate)
        {
			CustomerSupplierRate item = new CustomerSupplierRate();
			// The rate id comes from the caller, and only the id and the two names are copied into
			// the new row.
			item.RateId = customerSupplierRate.RateId;
			item.RateNameAr = customerSupplierRate.RateNameAr;
			item.RateNameEn = customerSupplierRate.RateNameEn;
			// The insert is staged and written only when CommitChanges is called.
			this.customerSupplierRateRepository.Insert(item);
        }
        
        /// <summary>
        ///		تتحديث تصنيف العملاءأو الموردين في قاعدة البيانات 
        /// </summary>
		/// <param name="Quamelor.Entities.CustomerSupplierRate"> تصنيف العملاءأو الموردينكائن بالقيم المراد تحديثها</param>
        public virtual void Update(CustomerSupplierRate customerSupplierRate)
        {
			// The stored rate is loaded by id. If no row matches, the assignments below throw.
			CustomerSupplierRate item = this.customerSupplierRateRepository.GetById(customerSupplierRate.RateId);
			item.RateId = customerSupplierRate.RateId;
			item.RateNameAr = customerSupplierRate.RateNameAr;
			item.RateNameEn = customerSupplierRate.RateNameEn;
			// The update is saved only when CommitChanges runs.
			this.customerSupplierRateRepository.Update(item);
        }
        /// <summary>
        ///		تصنيف العملاءأو الموردينمن قاعدة البيانات  حذف  
        /// </summary>
		/// <param name="rateId">المعرف العام لتصنيف العملاءأو الموردين,القيمة المرسلة هي تصنيف العملاءأو الموردينكائن </param>
        public virtual void Delete(CustomerSupplierRate customerSupplierRate)
        {
			// Only RateId is used, and the repository deletes the instance it fetched again.
			CustomerSupplierRate item = this.customerSupplierRateRepository.GetById(customerSupplierRate.RateId);
			this.customerSupplierRateRepository.Delete(item);
		}
		
        /// <summary>
        ///   حفظ التغييرات التي حدثت على قاعدة البيانات 
        /// </summary>
        public virtual void CommitChanges()
        {
            // This saves every pending change made through this service's repository instance.
            this.customerSupplierRateRepository.CommitChanges();
        }
        #endregion Public Methods
    }
}
