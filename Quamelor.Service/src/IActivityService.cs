/*
 * Contract for activities identified by activity and company ids, with CRUD, commit, and lists by
 * company or parent activity.
 */
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
	public interface IActivityService
	{
		List<Activity> GetAll();
		
		/// <summary>
		/// The activity id comes before the company id.
		/// </summary>
		Activity GetById(int activityId, int companyId);
		
		List<Activity> Find(string conditionString);
		
		void Insert(Activity activity);
		
		void Update(Activity activity);
		
		void Delete(Activity activity);
		
		List<Activity> GetByParentActivity(int activityId, int companyId);
		
		List<Activity> GetByCompany(int companyId);
		
		void CommitChanges();
		
	}
}
