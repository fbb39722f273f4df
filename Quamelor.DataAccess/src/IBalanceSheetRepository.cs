#region Using Directives
using System.Collections.Generic;

using Quamelor.Entities;
#endregion Using Directives 

namespace Quamelor.DataAccess
{
	/// <summary>
	/// This interface contains the signatures of all methods defined in <see cref="T:Quamelor.DataAccess.BalanceSheetRepository"/>.
	/// </summary>
	public interface IBalanceSheetRepository
	{
 		#region METHOD Find 
		///<summary>
		/// Gets a list of <see cref="T:Quamelor.Entities.BalanceSheet"/>  objects.
		///</summary>
		///<returns>List of <see cref="BalanceSheet"/> objects.</returns>
		List<BalanceSheet> Find(string conditionString, params string[] attachedProperties);

		///<summary>
		/// Finds how many rows complies the specified criteria.
		///</summary>
		///<returns>Number of rows complies the specified criteria.</returns>
		int FindCount(string conditionString);

		#endregion 
		
		#region METHOD GetAll 
		///<summary>
		/// Gets all <see cref="T:Quamelor.Entities.BalanceSheet"/> objects.
		///</summary>
		List<BalanceSheet> GetAll(params string[] attachedProperties);

		#endregion 
		
		#region METHOD GetById 
		/// <summary>
		///		Gets a <see cref="T:Quamelor.Entities.BalanceSheet"/> object using the given specific parameter.
		/// </summary>
		/// <returns>
		///		<see cref="T:Quamelor.Entities.BalanceSheet"/> object.
		///	</returns>
		BalanceSheet GetById(string accountId, int bSCategoryId, int companyId, params string[] attachedProperties);
		#endregion 
		
		#region METHOD GetByAccount 
		/// <summary>
		///		Gets a <see cref="T:Quamelor.Entities.BalanceSheet"/> object using the given specific parameter.
		/// </summary>
		/// <returns>
		///		<see cref="T:Quamelor.Entities.BalanceSheet"/> List of objects.
		///	</returns>
		List<BalanceSheet> GetByAccount(string accountId, int companyId, params string[] attachedProperties);
				#endregion 		
		#region METHOD GetByBalanceSheetCategory 
		/// <summary>
		///		Gets a <see cref="T:Quamelor.Entities.BalanceSheet"/> object using the given specific parameter.
		/// </summary>
		/// <returns>
		///		<see cref="T:Quamelor.Entities.BalanceSheet"/> List of objects.
		///	</returns>
		List<BalanceSheet> GetByBalanceSheetCategory(int bSCategoryId, params string[] attachedProperties);
				#endregion 		
		#region METHOD GetByCompany 
		/// <summary>
		///		Gets a <see cref="T:Quamelor.Entities.BalanceSheet"/> object using the given specific parameter.
		/// </summary>
		/// <returns>
		///		<see cref="T:Quamelor.Entities.BalanceSheet"/> List of objects.
		///	</returns>
		List<BalanceSheet> GetByCompany(int companyId, params string[] attachedProperties);
				#endregion 				
   		#region METHOD Insert 
		/// <summary>
		///		Inserts a <see cref="T:Quamelor.Entities.BalanceSheet"/> object into the database.
		/// </summary>
		void Insert(BalanceSheet balanceSheet, params string[] attachedProperties);
		
		/// <summary>
		///		Inserts a collection of <see cref="T:Quamelor.Entities.BalanceSheet"/> object into the database by calling an overloaded <see cref="Insert(BalanceSheet, params string[])"/> method.
		/// </summary>
		void Insert(List<BalanceSheet> balanceSheetList, params string[] attachedProperties);

		#endregion 
		
		#region METHOD Update 
		/// <summary>
		///		Updates an existing <see cref="T:Quamelor.Entities.BalanceSheet"/> object.
		/// </summary>
		void Update(BalanceSheet balanceSheet, params string[] attachedProperties);
		
		/// <summary>
		///	Updates a collection of <see cref="T:Quamelor.Entities.BalanceSheet"/> objects.
		/// </summary>
		void Update(List<BalanceSheet> balanceSheetList, params string[] attachedProperties);
		#endregion

		#region Delete Methods
		/// <summary>
		///		Deletes a <see cref="T:Quamelor.Entities.BalanceSheet"/> object from the database.
		/// </summary>
		void Delete(BalanceSheet balanceSheet);
		
		/// <summary>
		///		Deletes a collection of <see cref="T:Quamelor.Entities.BalanceSheet"/> objects from the database.
		/// </summary>
		void Delete(List<BalanceSheet> balanceSheetList);
		
		/// <summary>
		///		Deletes a list of <see cref="BalanceSheet"/> objects from the database that comply a condition.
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
