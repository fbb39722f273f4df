using System.Security.Cryptography;
using System.Collections.Generic;
using System.Linq;

using Quamelor.Entities;
using Quamelor.DataAccess;
namespace Quamelor.Service
{
    /// <summary>
    ///		نموذج أساسي لمسئول طبيعة التوظيف
    /// </summary>
    public abstract class HR_EmploymentNatureServiceBase : IHR_EmploymentNatureService
    {
        #region Protected Members
		
  		/// <summary>
        ///		طبيعة التوظيفمعازل دخول كائن  
        /// </summary>
		protected IHR_EmploymentNatureRepository hR_EmploymentNatureRepository = new HR_EmploymentNatureRepository();
		
        #endregion
        #region Public Methods
		
        /// <summary>
        ///		ارجاع الكائنات المسترجعة من قاعدة البيانات
        /// </summary>
        /// <returns> قائمة من الكائنات المسترجعة</returns>
        public virtual List<HR_EmploymentNature> GetAll()
        {
			// This is a plain pass-through, and nothing is saved until CommitChanges runs.
			return this.hR_EmploymentNatureRepository.GetAll();
        }

        /// <summary>
        ///		Extract an object that match the general Id from the underline database
        /// </summary>
        /// <returns>An object of type Quamelor.Entities.HR_EmploymentNature that has the general Id requested</returns>
        public virtual HR_EmploymentNature GetById(int employmentNatureId)
        {
			return this.hR_EmploymentNatureRepository.GetById(employmentNatureId);
        }
        /// <summary>
        ///		ارجاع طبيعة التوظيف المسترجعة من قاعدة البيانات بتوجيه شرطي 
        /// </summary>
        /// <returns> قائمة من الكائنات المسترجعة</returns>
        public virtual List<HR_EmploymentNature> Find(string conditionString)
        {
            return this.hR_EmploymentNatureRepository.Find(conditionString);
        }
        
        /// <summary>
        ///		ادخال طبيعة التوظيف إلى قاعدة البيانات 
        /// </summary>
		/// <param name="hR_EmploymentNature"> طبيعة التوظيفكائن بالقيم المراد ادخالها</param>
        public virtual void Insert (HR_EmploymentNature hR_EmploymentNature)
        {
			// The timestamps, including the property spelled LastYpdated, come from the caller
			// unchanged, and nothing here stamps them.
			HR_EmploymentNature item = new HR_EmploymentNature();
			item.EmploymentNatureId = hR_EmploymentNature.EmploymentNatureId;
			item.arEmploymentNatureName = hR_EmploymentNature.arEmploymentNatureName;
			item.Created = hR_EmploymentNature.Created;
			item.enEmploymentNatureName = hR_EmploymentNature.enEmploymentNatureName;
			item.LastYpdated = hR_EmploymentNature.LastYpdated;
			// The insert is staged here and written only when CommitChanges is called.
			this.hR_EmploymentNatureRepository.Insert(item);
        }
        
        /// <summary>
        ///		تتحديث طبيعة التوظيف في قاعدة البيانات 
        /// </summary>
		/// <param name="Quamelor.Entities.HR_EmploymentNature"> طبيعة التوظيفكائن بالقيم المراد تحديثها</param>
        public virtual void Update(HR_EmploymentNature hR_EmploymentNature)
        {
			// The stored row is loaded by id first. If the id has no match, the assignments below
			// throw.
			HR_EmploymentNature item = this.hR_EmploymentNatureRepository.GetById(hR_EmploymentNature.EmploymentNatureId);
			item.EmploymentNatureId = hR_EmploymentNature.EmploymentNatureId;
			item.arEmploymentNatureName = hR_EmploymentNature.arEmploymentNatureName;
			// Created is copied on update too, so the caller has to send the stored value to keep
			// it.
			item.Created = hR_EmploymentNature.Created;
			item.enEmploymentNatureName = hR_EmploymentNature.enEmploymentNatureName;
			item.LastYpdated = hR_EmploymentNature.LastYpdated;
			this.hR_EmploymentNatureRepository.Update(item);
        }
        /// <summary>
        ///		طبيعة التوظيفمن قاعدة البيانات  حذف  
        /// </summary>
		/// <param name="employmentNatureId">المعرف العام لطبيعة التوظيف,القيمة المرسلة هي طبيعة التوظيفكائن </param>
        public virtual void Delete(HR_EmploymentNature hR_EmploymentNature)
        {
			// Only the id of the argument is used, and the repository deletes the instance it
			// fetched again.
			HR_EmploymentNature item = this.hR_EmploymentNatureRepository.GetById(hR_EmploymentNature.EmploymentNatureId);
			this.hR_EmploymentNatureRepository.Delete(item);
		}
		
        /// <summary>
        ///   حفظ التغييرات التي حدثت على قاعدة البيانات 
        /// </summary>
        public virtual void CommitChanges()
        {
            // This saves every change staged through this service's repository instance.
            this.hR_EmploymentNatureRepository.CommitChanges();
        }
        #endregion Public Methods
    }
}
