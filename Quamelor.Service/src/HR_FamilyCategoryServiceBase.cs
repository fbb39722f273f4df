using System.Security.Cryptography;
using System.Collections.Generic;
using System.Linq;

using Quamelor.Entities;
using Quamelor.DataAccess;
namespace Quamelor.Service
{
    /// <summary>
    ///		نموذج أساسي لمسئول الفئة العائلية
    /// </summary>
    public abstract class HR_FamilyCategoryServiceBase : IHR_FamilyCategoryService
    {
        #region Protected Members
		
  		/// <summary>
        ///		الفئة العائليةمعازل دخول كائن  
        /// </summary>
		protected IHR_FamilyCategoryRepository hR_FamilyCategoryRepository = new HR_FamilyCategoryRepository();
		
        #endregion
        #region Public Methods
		
        /// <summary>
        ///		ارجاع الكائنات المسترجعة من قاعدة البيانات
        /// </summary>
        /// <returns> قائمة من الكائنات المسترجعة</returns>
        public virtual List<HR_FamilyCategory> GetAll()
        {
			// This is a plain pass-through, and nothing here changes or saves data.
			return this.hR_FamilyCategoryRepository.GetAll();
        }

        /// <summary>
        ///		Extract an object that match the general Id from the underline database
        /// </summary>
        /// <returns>An object of type Quamelor.Entities.HR_FamilyCategory that has the general Id requested</returns>
        public virtual HR_FamilyCategory GetById(int familyCategoryId)
        {
			return this.hR_FamilyCategoryRepository.GetById(familyCategoryId);
        }
        /// <summary>
        ///		ارجاع الفئة العائلية المسترجعة من قاعدة البيانات بتوجيه شرطي 
        /// </summary>
        /// <returns> قائمة من الكائنات المسترجعة</returns>
        public virtual List<HR_FamilyCategory> Find(string conditionString)
        {
            return this.hR_FamilyCategoryRepository.Find(conditionString);
        }
        
        /// <summary>
        ///		ادخال الفئة العائلية إلى قاعدة البيانات 
        /// </summary>
		/// <param name="hR_FamilyCategory"> الفئة العائليةكائن بالقيم المراد ادخالها</param>
        public virtual void Insert (HR_FamilyCategory hR_FamilyCategory)
        {
			// Created and LastUpdated are copied from the caller and never set here, so the caller
			// has to fill both timestamps.
			HR_FamilyCategory item = new HR_FamilyCategory();
			item.FamilyCategoryId = hR_FamilyCategory.FamilyCategoryId;
			item.arFamilyCategoryName = hR_FamilyCategory.arFamilyCategoryName;
			item.Created = hR_FamilyCategory.Created;
			item.enFamilyCategoryName = hR_FamilyCategory.enFamilyCategoryName;
			item.LastUpdated = hR_FamilyCategory.LastUpdated;
			// The insert is staged and written to the database only when CommitChanges is called.
			this.hR_FamilyCategoryRepository.Insert(item);
        }
        
        /// <summary>
        ///		تتحديث الفئة العائلية في قاعدة البيانات 
        /// </summary>
		/// <param name="Quamelor.Entities.HR_FamilyCategory"> الفئة العائليةكائن بالقيم المراد تحديثها</param>
        public virtual void Update(HR_FamilyCategory hR_FamilyCategory)
        {
			// The stored row is loaded by id. If no row matches, the assignments below throw.
			HR_FamilyCategory item = this.hR_FamilyCategoryRepository.GetById(hR_FamilyCategory.FamilyCategoryId);
			item.FamilyCategoryId = hR_FamilyCategory.FamilyCategoryId;
			item.arFamilyCategoryName = hR_FamilyCategory.arFamilyCategoryName;
			// Created is overwritten from the argument as well, so an update that leaves Created
			// unset replaces the stored value.
			item.Created = hR_FamilyCategory.Created;
			item.enFamilyCategoryName = hR_FamilyCategory.enFamilyCategoryName;
			item.LastUpdated = hR_FamilyCategory.LastUpdated;
			this.hR_FamilyCategoryRepository.Update(item);
        }
        /// <summary>
        ///		الفئة العائليةمن قاعدة البيانات  حذف  
        /// </summary>
		/// <param name="familyCategoryId">المعرف العام للفئة العائلية,القيمة المرسلة هي الفئة العائليةكائن </param>
        public virtual void Delete(HR_FamilyCategory hR_FamilyCategory)
        {
			// Only the id is used. The deleted instance is the one the repository fetched again.
			HR_FamilyCategory item = this.hR_FamilyCategoryRepository.GetById(hR_FamilyCategory.FamilyCategoryId);
			this.hR_FamilyCategoryRepository.Delete(item);
		}
		
        /// <summary>
        ///   حفظ التغييرات التي حدثت على قاعدة البيانات 
        /// </summary>
        public virtual void CommitChanges()
        {
            // This saves every pending insert, update and delete made through this service's
            // repository.
            this.hR_FamilyCategoryRepository.CommitChanges();
        }
        #endregion Public Methods
    }
}
