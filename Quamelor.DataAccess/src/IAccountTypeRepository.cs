#region Using Directives
using System.Collections.Generic;

using Quamelor.Entities;
#endregion Using Directives 

namespace Quamelor.DataAccess
{
	/// <summary>
	/// This interface contains the signatures of all methods defined in <see cref="T:Quamelor.DataAccess.AccountTypeRepository"/>.
	/// </summary>
	public interface IAccountTypeRepository
	{
 		#region METHOD Find 
		///<summary>
		/// Gets a list of <see cref="T:Quamelor.Entities.AccountType"/>  objects.
		///</summary>
		///<returns>List of <see cref="AccountType"/> objects.</returns>
		List<AccountType> Find(string conditionString, params string[] attachedProperties);

		///<summary>
		/// Finds how many rows complies the specified criteria.
		///</summary>
		///<returns>Number of rows complies the specified criteria.</returns>
		int FindCount(string conditionString);

		#endregion 
		
		#region METHOD GetAll 
		///<summary>
		/// Gets all <see cref="T:Quamelor.Entities.AccountType"/> objects.
		///</summary>
		List<AccountType> GetAll(params string[] attachedProperties);

		#endregion 
		
		#region METHOD GetById 
		/// <summary>
		///		Gets a <see cref="T:Quamelor.Entities.AccountType"/> object using the given specific parameter.
		/// </summary>
		/// <returns>
		///		<see cref="T:Quamelor.Entities.AccountType"/> object.
		///	</returns>
		AccountType GetById(int accountTypeId, params string[] attachedProperties);
		#endregion 
		
   		#region METHOD Insert 
		/// <summary>
		///		Inserts a <see cref="T:Quamelor.Entities.AccountType"/> object into the database.
		/// </summary>
		void Insert(AccountType accountType, params string[] attachedProperties);
		
		/// <summary>
		///		Inserts a collection of <see cref="T:Quamelor.Entities.AccountType"/> object into the database by calling an overloaded <see cref="Insert(AccountType, params string[])"/> method.
		/// </summary>
		void Insert(List<AccountType> accountTypeList, params string[] attachedProperties);

		#endregion 
		
		#region METHOD Update 
		/// <summary>
		///		Updates an existing <see cref="T:Quamelor.Entities.AccountType"/> object.
		/// </summary>
		void Update(AccountType accountType, params string[] attachedProperties);
		
		/// <summary>
		///	Updates a collection of <see cref="T:Quamelor.Entities.AccountType"/> objects.
		/// </summary>
		void Update(List<AccountType> accountTypeList, params string[] attachedProperties);
		#endregion

		#region Delete Methods
		/// <summary>
		///		Deletes a <see cref="T:Quamelor.Entities.AccountType"/> object from the database.
		/// </summary>
		void Delete(AccountType accountType);
		
		/// <summary>
		///		Deletes a collection of <see cref="T:Quamelor.Entities.AccountType"/> objects from the database.
		/// </summary>
		void Delete(List<AccountType> accountTypeList);
		
		/// <summary>
		///		Deletes a list of <see cref="AccountType"/> objects from the database that comply a condition.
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
