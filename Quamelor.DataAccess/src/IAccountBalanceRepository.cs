#region Using Directives
using System.Collections.Generic;

using Quamelor.Entities;
#endregion Using Directives 

namespace Quamelor.DataAccess
{
	/// <summary>
	/// This interface contains the signatures of all methods defined in <see cref="T:Quamelor.DataAccess.AccountBalanceRepository"/>.
	/// </summary>
	public interface IAccountBalanceRepository
	{
 		#region METHOD Find 
		///<summary>
		/// Gets a list of <see cref="T:Quamelor.Entities.AccountBalance"/>  objects.
		///</summary>
		///<returns>List of <see cref="AccountBalance"/> objects.</returns>
		List<AccountBalance> Find(string conditionString, params string[] attachedProperties);

		///<summary>
		/// Finds how many rows complies the specified criteria.
		///</summary>
		///<returns>Number of rows complies the specified criteria.</returns>
		int FindCount(string conditionString);

		#endregion 
		
		#region METHOD GetAll 
		///<summary>
		/// Gets all <see cref="T:Quamelor.Entities.AccountBalance"/> objects.
		///</summary>
		List<AccountBalance> GetAll(params string[] attachedProperties);

		#endregion 
		
		#region METHOD GetById 
		/// <summary>
		///		Gets a <see cref="T:Quamelor.Entities.AccountBalance"/> object using the given specific parameter.
		/// </summary>
		/// <returns>
		///		<see cref="T:Quamelor.Entities.AccountBalance"/> object.
		///	</returns>
		AccountBalance GetById(string accountId, int companyId, int currencyId, int fiscalYearId, params string[] attachedProperties);
		#endregion 
		
		#region METHOD GetByAccount 
		/// <summary>
		///		Gets a <see cref="T:Quamelor.Entities.AccountBalance"/> object using the given specific parameter.
		/// </summary>
		/// <returns>
		///		<see cref="T:Quamelor.Entities.AccountBalance"/> List of objects.
		///	</returns>
		List<AccountBalance> GetByAccount(int companyId, string accountId, params string[] attachedProperties);
				#endregion 		
		#region METHOD GetByCompany 
		/// <summary>
		///		Gets a <see cref="T:Quamelor.Entities.AccountBalance"/> object using the given specific parameter.
		/// </summary>
		/// <returns>
		///		<see cref="T:Quamelor.Entities.AccountBalance"/> List of objects.
		///	</returns>
		List<AccountBalance> GetByCompany(int companyId, params string[] attachedProperties);
				#endregion 		
		#region METHOD GetByCurrency 
		/// <summary>
		///		Gets a <see cref="T:Quamelor.Entities.AccountBalance"/> object using the given specific parameter.
		/// </summary>
		/// <returns>
		///		<see cref="T:Quamelor.Entities.AccountBalance"/> List of objects.
		///	</returns>
		List<AccountBalance> GetByCurrency(int currencyId, params string[] attachedProperties);
				#endregion 		
		#region METHOD GetByFiscalYear 
		/// <summary>
		///		Gets a <see cref="T:Quamelor.Entities.AccountBalance"/> object using the given specific parameter.
		/// </summary>
		/// <returns>
		///		<see cref="T:Quamelor.Entities.AccountBalance"/> List of objects.
		///	</returns>
		List<AccountBalance> GetByFiscalYear(int fiscalYearId, params string[] attachedProperties);
				#endregion 				
   		#region METHOD Insert 
		/// <summary>
		///		Inserts a <see cref="T:Quamelor.Entities.AccountBalance"/> object into the database.
		/// </summary>
		void Insert(AccountBalance accountBalance, params string[] attachedProperties);
		
		/// <summary>
		///		Inserts a collection of <see cref="T:Quamelor.Entities.AccountBalance"/> object into the database by calling an overloaded <see cref="Insert(AccountBalance, params string[])"/> method.
		/// </summary>
		void Insert(List<AccountBalance> accountBalanceList, params string[] attachedProperties);

		#endregion 
		
		#region METHOD Update 
		/// <summary>
		///		Updates an existing <see cref="T:Quamelor.Entities.AccountBalance"/> object.
		/// </summary>
		void Update(AccountBalance accountBalance, params string[] attachedProperties);
		
		/// <summary>
		///	Updates a collection of <see cref="T:Quamelor.Entities.AccountBalance"/> objects.
		/// </summary>
		void Update(List<AccountBalance> accountBalanceList, params string[] attachedProperties);
		#endregion

		#region Delete Methods
		/// <summary>
		///		Deletes a <see cref="T:Quamelor.Entities.AccountBalance"/> object from the database.
		/// </summary>
		void Delete(AccountBalance accountBalance);
		
		/// <summary>
		///		Deletes a collection of <see cref="T:Quamelor.Entities.AccountBalance"/> objects from the database.
		/// </summary>
		void Delete(List<AccountBalance> accountBalanceList);
		
		/// <summary>
		///		Deletes a list of <see cref="AccountBalance"/> objects from the database that comply a condition.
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
