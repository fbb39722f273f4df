#region Using Directives
using System.Collections.Generic;

using Quamelor.Entities;
#endregion Using Directives 

namespace Quamelor.DataAccess
{
	/// <summary>
	/// This interface contains the signatures of all methods defined in <see cref="T:Quamelor.DataAccess.ActivityRepository"/>.
	/// </summary>
	public interface IActivityRepository
	{
 		#region METHOD Find 
		///<summary>
		/// Gets a list of <see cref="T:Quamelor.Entities.Activity"/>  objects.
		///</summary>
		///<returns>List of <see cref="Activity"/> objects.</returns>
		List<Activity> Find(string conditionString, params string[] attachedProperties);

		///<summary>
		/// Finds how many rows complies the specified criteria.
		///</summary>
		///<returns>Number of rows complies the specified criteria.</returns>
		int FindCount(string conditionString);

		#endregion 
		
		#region METHOD GetAll 
		///<summary>
		/// Gets all <see cref="T:Quamelor.Entities.Activity"/> objects.
		///</summary>
		List<Activity> GetAll(params string[] attachedProperties);

		#endregion 
		
		#region METHOD GetById 
		/// <summary>
		///		Gets a <see cref="T:Quamelor.Entities.Activity"/> object using the given specific parameter.
		/// </summary>
		/// <returns>
		///		<see cref="T:Quamelor.Entities.Activity"/> object.
		///	</returns>
		Activity GetById(int activityId, int companyId, params string[] attachedProperties);
		#endregion 
		
		#region METHOD GetByParentActivity 
		/// <summary>
		///		Gets a <see cref="T:Quamelor.Entities.Activity"/> object using the given specific parameter.
		/// </summary>
		/// <returns>
		///		<see cref="T:Quamelor.Entities.Activity"/> List of objects.
		///	</returns>
		List<Activity> GetByParentActivity(int companyId, int? parentActivityId, params string[] attachedProperties);
				#endregion 		
		#region METHOD GetByCompany 
		/// <summary>
		///		Gets a <see cref="T:Quamelor.Entities.Activity"/> object using the given specific parameter.
		/// </summary>
		/// <returns>
		///		<see cref="T:Quamelor.Entities.Activity"/> List of objects.
		///	</returns>
		List<Activity> GetByCompany(int companyId, params string[] attachedProperties);
				#endregion 				
   		#region METHOD Insert 
		/// <summary>
		///		Inserts a <see cref="T:Quamelor.Entities.Activity"/> object into the database.
		/// </summary>
		void Insert(Activity activity, params string[] attachedProperties);
		
		/// <summary>
		///		Inserts a collection of <see cref="T:Quamelor.Entities.Activity"/> object into the database by calling an overloaded <see cref="Insert(Activity, params string[])"/> method.
		/// </summary>
		void Insert(List<Activity> activityList, params string[] attachedProperties);

		#endregion 
		
		#region METHOD Update 
		/// <summary>
		///		Updates an existing <see cref="T:Quamelor.Entities.Activity"/> object.
		/// </summary>
		void Update(Activity activity, params string[] attachedProperties);
		
		/// <summary>
		///	Updates a collection of <see cref="T:Quamelor.Entities.Activity"/> objects.
		/// </summary>
		void Update(List<Activity> activityList, params string[] attachedProperties);
		#endregion

		#region Delete Methods
		/// <summary>
		///		Deletes a <see cref="T:Quamelor.Entities.Activity"/> object from the database.
		/// </summary>
		void Delete(Activity activity);
		
		/// <summary>
		///		Deletes a collection of <see cref="T:Quamelor.Entities.Activity"/> objects from the database.
		/// </summary>
		void Delete(List<Activity> activityList);
		
		/// <summary>
		///		Deletes a list of <see cref="Activity"/> objects from the database that comply a condition.
		/// </summary>
		void Delete(string conditionString);
		#endregion
				
		#region METHOD CommitChanges 
		///<summary>
		///		Calls Commit method for the Current transaction
		///</summary>
		void CommitChanges();

		#endregion 
		
	} // End of Interface
} // End of namespace
