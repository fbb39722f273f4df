#region Using Directives
using System.Collections.Generic;

using Quamelor.Entities;
#endregion Using Directives 

namespace Quamelor.DataAccess
{
	/// <summary>
	/// This interface contains the signatures of all methods defined in <see cref="T:Quamelor.DataAccess.AccountRepository"/>.
	/// </summary>
	public interface IAccountRepository
	{
 		#region METHOD Find 
		///<summary>
		/// Gets a list of <see cref="T:Quamelor.Entities.Account"/>  objects.
		///</summary>
		///<returns>List of <see cref="Account"/> objects.</returns>
		List<Account> Find(string conditionString, params string[] attachedProperties);

		///<summary>
		/// Finds how many rows complies the specified criteria.
		///</summary>
		///<returns>Number of rows complies the specified criteria.</returns>
		int FindCount(string conditionString);

		#endregion 
		
		#region METHOD GetAll 
		///<summary>
		/// Gets all <see cref="T:Quamelor.Entities.Account"/> objects.
		///</summary>
		List<Account> GetAll(params string[] attachedProperties);

		#endregion 
		
		#region METHOD GetById 
		/// <summary>
		///		Gets a <see cref="T:Quamelor.Entities.Account"/> object using the given specific parameter.
		/// </summary>
		/// <returns>
		///		<see cref="T:Quamelor.Entities.Account"/> object.
		///	</returns>
		Account GetById(string accountId, int companyId, params string[] attachedProperties);
		#endregion 
		
		#region METHOD GetByParentAccount 
		/// <summary>
		///		Gets a <see cref="T:Quamelor.Entities.Account"/> object using the given specific parameter.
		/// </summary>
		/// <returns>
		///		<see cref="T:Quamelor.Entities.Account"/> List of objects.
		///	</returns>
		List<Account> GetByParentAccount(int companyId, string parentAccountId, params string[] attachedProperties);
				#endregion 		
		#region METHOD GetByAccountClass 
		/// <summary>
		///		Gets a <see cref="T:Quamelor.Entities.Account"/> object using the given specific parameter.
		/// </summary>
		/// <returns>
		///		<see cref="T:Quamelor.Entities.Account"/> List of objects.
		///	</returns>
		List<Account> GetByAccountClass(int accountClassId, params string[] attachedProperties);
				#endregion 		
		#region METHOD GetByAccountType 
		/// <summary>
		///		Gets a <see cref="T:Quamelor.Entities.Account"/> object using the given specific parameter.
		/// </summary>
		/// <returns>
		///		<see cref="T:Quamelor.Entities.Account"/> List of objects.
		///	</returns>
		List<Account> GetByAccountType(int accountTypeId, params string[] attachedProperties);
				#endregion 		
		#region METHOD GetByCompany 
		/// <summary>
		///		Gets a <see cref="T:Quamelor.Entities.Account"/> object using the given specific parameter.
		/// </summary>
		/// <returns>
		///		<see cref="T:Quamelor.Entities.Account"/> List of objects.
		///	</returns>
		List<Account> GetByCompany(int companyId, params string[] attachedProperties);
				#endregion 				
   		#region METHOD Insert 
		/// <summary>
		///		Inserts a <see cref="T:Quamelor.Entities.Account"/> object into the database.
		/// </summary>
		void Insert(Account account, params string[] attachedProperties);
		
		/// <summary>
		///		Inserts a collection of <see cref="T:Quamelor.Entities.Account"/> object into the database by calling an overloaded <see cref="Insert(Account, params string[])"/> method.
		/// </summary>
		void Insert(List<Account> accountList, params string[] attachedProperties);

		#endregion 
		
		#region METHOD Update 
		/// <summary>
		///		Updates an existing <see cref="T:Quamelor.Entities.Account"/> object.
		/// </summary>
		void Update(Account account, params string[] attachedProperties);
		
		/// <summary>
		///	Updates a collection of <see cref="T:Quamelor.Entities.Account"/> objects.
		/// </summary>
		void Update(List<Account> accountList, params string[] attachedProperties);
		#endregion

		#region Delete Methods
		/// <summary>
		///		Deletes a <see cref="T:Quamelor.Entities.Account"/> object from the database.
		/// </summary>
		void Delete(Account account);
		
		/// <summary>
		///		Deletes a collection of <see cref="T:Quamelor.Entities.Account"/> objects from the database.
		/// </summary>
		void Delete(List<Account> accountList);
		
		/// <summary>
		///		Deletes a list of <see cref="Account"/> objects from the database that comply a condition.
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
