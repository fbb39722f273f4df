#region Using Directives
using System.Collections.Generic;

using Quamelor.Entities;
#endregion Using Directives 

namespace Quamelor.DataAccess
{
	/// <summary>
	/// This interface contains the signatures of all methods defined in <see cref="T:Quamelor.DataAccess.BalanceSheetCategoryRepository"/>.
	/// </summary>
	public interface IBalanceSheetCategoryRepository
	{
 		#region METHOD Find 
		///<summary>
		/// Gets a list of <see cref="T:Quamelor.Entities.BalanceSheetCategory"/>  objects.
		///</summary>
		///<returns>List of <see cref="BalanceSheetCategory"/> objects.</returns>
		List<BalanceSheetCategory> Find(string conditionString, params string[] attachedProperties);

		///<summary>
		/// Finds how many rows complies the specified criteria.
		///</summary>
		///<returns>Number of rows complies the specified criteria.</returns>
		int FindCount(string conditionString);

		#endregion 
		
		#region METHOD GetAll 
		///<summary>
		/// Gets all <see cref="T:Quamelor.Entities.BalanceSheetCategory"/> objects.
		///</summary>
		List<BalanceSheetCategory> GetAll(params string[] attachedProperties);

		#endregion 
		
		#region METHOD GetById 
		/// <summary>
		///		Gets a <see cref="T:Quamelor.Entities.BalanceSheetCategory"/> object using the given specific parameter.
		/// </summary>
		/// <returns>
		///		<see cref="T:Quamelor.Entities.BalanceSheetCategory"/> object.
		///	</returns>
		BalanceSheetCategory GetById(int bSCategoryId, params string[] attachedProperties);
		#endregion 
		
		#region METHOD GetByCompany 
		/// <summary>
		///		Gets a <see cref="T:Quamelor.Entities.BalanceSheetCategory"/> object using the given specific parameter.
		/// </summary>
		/// <returns>
		///		<see cref="T:Quamelor.Entities.BalanceSheetCategory"/> List of objects.
		///	</returns>
		List<BalanceSheetCategory> GetByCompany(int companyId, params string[] attachedProperties);
				#endregion 				
   		#region METHOD Insert 
		/// <summary>
		///		Inserts a <see cref="T:Quamelor.Entities.BalanceSheetCategory"/> object into the database.
		/// </summary>
		void Insert(BalanceSheetCategory balanceSheetCategory, params string[] attachedProperties);
		
		/// <summary>
		///		Inserts a collection of <see cref="T:Quamelor.Entities.BalanceSheetCategory"/> object into the database by calling an overloaded <see cref="Insert(BalanceSheetCategory, params string[])"/> method.
		/// </summary>
		void Insert(List<BalanceSheetCategory> balanceSheetCategoryList, params string[] attachedProperties);

		#endregion 
		
		#region METHOD Update 
		/// <summary>
		///		Updates an existing <see cref="T:Quamelor.Entities.BalanceSheetCategory"/> object.
		/// </summary>
		void Update(BalanceSheetCategory balanceSheetCategory, params string[] attachedProperties);
		
		/// <summary>
		///	Updates a collection of <see cref="T:Quamelor.Entities.BalanceSheetCategory"/> objects.
		/// </summary>
		void Update(List<BalanceSheetCategory> balanceSheetCategoryList, params string[] attachedProperties);
		#endregion

		#region Delete Methods
		/// <summary>
		///		Deletes a <see cref="T:Quamelor.Entities.BalanceSheetCategory"/> object from the database.
		/// </summary>
		void Delete(BalanceSheetCategory balanceSheetCategory);
		
		/// <summary>
		///		Deletes a collection of <see cref="T:Quamelor.Entities.BalanceSheetCategory"/> objects from the database.
		/// </summary>
		void Delete(List<BalanceSheetCategory> balanceSheetCategoryList);
		
		/// <summary>
		///		Deletes a list of <see cref="BalanceSheetCategory"/> objects from the database that comply a condition.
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
