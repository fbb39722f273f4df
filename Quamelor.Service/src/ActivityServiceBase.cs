/*
 * Passes activity reads, filters and writes straight to one repository, where an activity is found
 * by activity id together with company id. Insert copies the caller's values onto a new Activity.
 * Update and Delete first load the stored activity by that key pair and then act on the loaded
 * instance. Saving is left to a separate CommitChanges call on the same repository.
 */
namespace Quamelor.Service
{
	using System.Collections.Generic;

	using Quamelor.DataAccess;
	using Quamelor.Entities;

	/// <summary>
	/// This object represents the properties and methods of a Activity.
	/// </summary>
	public abstract class ActivityServiceBase : IActivityService
	{
		public virtual List<Activity> GetAll()
		{
			return activityRepository.GetAll();
		}

		public virtual Activity GetById(int activityId, int companyId)
		{
			return activityRepository.GetById(activityId, companyId);
		}

		public virtual List<Activity> Find(string conditionString)
		{
			return activityRepository.Find(conditionString);
		}

		public virtual void Insert(Activity activity)
		{
			// The repository receives a fresh instance holding the eight copied values, not the
			// caller's object, so later edits to the argument do not reach it.
			Activity _activity = new Activity();
			_activity.ActivityId = activity.ActivityId;
			_activity.CompanyId = activity.CompanyId;
			_activity.ActivityLevel = activity.ActivityLevel;
			_activity.ArabicName = activity.ArabicName;
			_activity.EnglishName = activity.EnglishName;
			_activity.IsMain = activity.IsMain;
			_activity.IsUsed = activity.IsUsed;
			_activity.ParentActivityId = activity.ParentActivityId;
			activityRepository.Insert(_activity);
		}

		public virtual void Update(Activity activity)
		{
			// If this lookup yields null, the next assignment throws NullReferenceException. The
			// key values written back are the same ones used to find the row.
			Activity _activity = activityRepository.GetById(activity.ActivityId, activity.CompanyId);
			_activity.ActivityId = activity.ActivityId;
			_activity.CompanyId = activity.CompanyId;
			_activity.ActivityLevel = activity.ActivityLevel;
			_activity.ArabicName = activity.ArabicName;
			_activity.EnglishName = activity.EnglishName;
			_activity.IsMain = activity.IsMain;
			_activity.IsUsed = activity.IsUsed;
			_activity.ParentActivityId = activity.ParentActivityId;
			activityRepository.Update(_activity);
		}

		public virtual void Delete(Activity activity)
		{
			// Only ActivityId and CompanyId of the argument are read, and the loaded instance, not
			// the argument, is what gets deleted.
			Activity _activity = activityRepository.GetById(activity.ActivityId, activity.CompanyId);
			activityRepository.Delete(_activity);
		}

		public virtual List<Activity> GetByParentActivity(int activityId, int companyId)
		{
			// The service takes the activity id first but hands the company id first to the
			// repository, so GetByParentActivity(5, 2) calls it with (2, 5).
			return activityRepository.GetByParentActivity(companyId, activityId);
		}

		public virtual List<Activity> GetByCompany(int companyId)
		{
			return activityRepository.GetByCompany(companyId);
		}

		public virtual void CommitChanges()
		{
			activityRepository.CommitChanges();
		}

		#region Members

		/// <summary>
		/// Each service instance creates its own repository here, and because the field is
		/// protected a subclass can replace it.
		/// </summary>
		protected IActivityRepository activityRepository = new ActivityRepository();

		#endregion
	}
}
