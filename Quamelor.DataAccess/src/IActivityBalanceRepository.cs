#region Using Directives
using System.Collections.Generic;

using Quamelor.Entities;
#endregion Using Directives 

namespace Quamelor.DataAccess
{
	/// <summary>
	/// This interface contains the signatures of all methods defined in <see cref="T:Quamelor.DataAccess.ActivityBalanceRepository"/>.
	/// </summary>
	public interface IActivityBalanceRepository
	{
 		#region METHOD Find 
		///<summary>
		/// Gets a list of <see cref="T:Quamelor.Entities.ActivityBalance"/>  objects.
		///</summary>
		///<returns>List of <see cref="ActivityBalance"/> objects.</returns>
		List<ActivityBalance> Find(string conditionString, params string[] attachedProperties);

		///<summary>
		/// Finds how many rows complies the specified criteria.
		///</summary>
		///<returns>Number of rows complies the specified criteria.</returns>
		int FindCount(string conditionString);

		#endregion 
		
		#region METHOD GetAll 
		///<summary>
		/// Gets all <see cref="T:Quamelor.Entities.ActivityBalance"/> objects.
		///</summary>
		List<ActivityBalance> GetAll(params string[] attachedProperties);

		#endregion 
		
		#region METHOD GetById 
		/// <summary>
		///		Gets a <see cref="T:Quamelor.Entities.ActivityBalance"/> object using the given specific parameter.
		/// </summary>
		/// <returns>
		///		<see cref="T:Quamelor.Entities.ActivityBalance"/> object.
		///	</returns>
		ActivityBalance GetById(int activityId, int companyId, int currencyId, int fiscalYearId, params string[] attachedProperties);
		#endregion 
		
		#region METHOD GetByActivity 
		/// <summary>
		///		Gets a <see cref="T:Quamelor.Entities.ActivityBalance"/> object using the given specific parameter.
		/// </summary>
		/// <returns>
		///		<see cref="T:Quamelor.Entities.ActivityBalance"/> List of objects.
		///	</returns>
		List<ActivityBalance> GetByActivity(int companyId, int activityId, params string[] attachedProperties);
				#endregion 		
		#region METHOD GetByCompany 
		/// <summary>
		///		Gets a <see cref="T:Quamelor.Entities.ActivityBalance"/> object using the given specific parameter.
		/// </summary>
		/// <returns>
		///		<see cref="T:Quamelor.Entities.ActivityBalance"/> List of objects.
		///	</returns>
		List<ActivityBalance> GetByCompany(int companyId, params string[] attachedProperties);
				#endregion 		
		#region METHOD GetByCurrency 
		/// <summary>
		///		Gets a <see cref="T:Quamelor.Entities.ActivityBalance"/> object using the given specific parameter.
		/// </summary>
		/// <returns>
		///		<see cref="T:Quamelor.Entities.ActivityBalance"/> List of objects.
		///	</returns>
		List<ActivityBalance> GetByCurrency(int currencyId, params string[] attachedProperties);
				#endregion 		
		#region METHOD GetByFiscalYear 
		/// <summary>
		///		Gets a <see cref="T:Quamelor.Entities.ActivityBalance"/> object using the given specific parameter.
		/// </summary>
		/// <returns>
		///		<see cref="T:Quamelor.Entities.ActivityBalance"/> List of objects.
		///	</returns>
		List<ActivityBalance> GetByFiscalYear(int fiscalYearId, params string[] attachedProperties);
				#endregion 				
   		#region METHOD Insert 
		/// <summary>
		///		Inserts a <see cref="T:Quamelor.Entities.ActivityBalance"/> object into the database.
		/// </summary>
		void Insert(ActivityBalance activityBalance, params string[] attachedProperties);
		
		/// <summary>
		///		Inserts a collection of <see cref="T:Quamelor.Entities.ActivityBalance"/> object into the database by calling an overloaded <see cref="Insert(ActivityBalance, params string[])"/> method.
		/// </summary>
		void Insert(List<ActivityBalance> activityBalanceList, params string[] attachedProperties);

		#endregion 
		
		#region METHOD Update 
		/// <summary>
		///		Updates an existing <see cref="T:Quamelor.Entities.ActivityBalance"/> object.
		/// </summary>
		void Update(ActivityBalance activityBalance, params string[] attachedProperties);
		
		/// <summary>
		///	Updates a collection of <see cref="T:Quamelor.Entities.ActivityBalance"/> objects.
		/// </summary>
		void Update(List<ActivityBalance> activityBalanceList, params string[] attachedProperties);
		#endregion

		#region Delete Methods
		/// <summary>
		///		Deletes a <see cref="T:Quamelor.Entities.ActivityBalance"/> object from the database.
		/// </summary>
		void Delete(ActivityBalance activityBalance);
		
		/// <summary>
		///		Deletes a collection of <see cref="T:Quamelor.Entities.ActivityBalance"/> objects from the database.
		/// </summary>
		void Delete(List<ActivityBalance> activityBalanceList);
		
		/// <summary>
		///		Deletes a list of <see cref="ActivityBalance"/> objects from the database that comply a condition.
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
