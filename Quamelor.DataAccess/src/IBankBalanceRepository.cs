#region Using Directives
using System.Collections.Generic;

using Quamelor.Entities;
#endregion Using Directives 

namespace Quamelor.DataAccess
{
	/// <summary>
	/// This interface contains the signatures of all methods defined in <see cref="T:Quamelor.DataAccess.BankBalanceRepository"/>.
	/// </summary>
	public interface IBankBalanceRepository
	{
 		#region METHOD Find 
		///<summary>
		/// Gets a list of <see cref="T:Quamelor.Entities.BankBalance"/>  objects.
		///</summary>
		///<returns>List of <see cref="BankBalance"/> objects.</returns>
		List<BankBalance> Find(string conditionString, params string[] attachedProperties);

		///<summary>
		/// Finds how many rows complies the specified criteria.
		///</summary>
		///<returns>Number of rows complies the specified criteria.</returns>
		int FindCount(string conditionString);

		#endregion 
		
		#region METHOD GetAll 
		///<summary>
		/// Gets all <see cref="T:Quamelor.Entities.BankBalance"/> objects.
		///</summary>
		List<BankBalance> GetAll(params string[] attachedProperties);

		#endregion 
		
		#region METHOD GetById 
		/// <summary>
		///		Gets a <see cref="T:Quamelor.Entities.BankBalance"/> object using the given specific parameter.
		/// </summary>
		/// <returns>
		///		<see cref="T:Quamelor.Entities.BankBalance"/> object.
		///	</returns>
		BankBalance GetById(int bankId, int companyId, int currencyId, int fiscalYearId, params string[] attachedProperties);
		#endregion 
		
		#region METHOD GetByBank 
		/// <summary>
		///		Gets a <see cref="T:Quamelor.Entities.BankBalance"/> object using the given specific parameter.
		/// </summary>
		/// <returns>
		///		<see cref="T:Quamelor.Entities.BankBalance"/> List of objects.
		///	</returns>
		List<BankBalance> GetByBank(int companyId, int bankId, params string[] attachedProperties);
				#endregion 		
		#region METHOD GetByCurrency 
		/// <summary>
		///		Gets a <see cref="T:Quamelor.Entities.BankBalance"/> object using the given specific parameter.
		/// </summary>
		/// <returns>
		///		<see cref="T:Quamelor.Entities.BankBalance"/> List of objects.
		///	</returns>
		List<BankBalance> GetByCurrency(int currencyId, params string[] attachedProperties);
				#endregion 		
		#region METHOD GetByFiscalYear 
		/// <summary>
		///		Gets a <see cref="T:Quamelor.Entities.BankBalance"/> object using the given specific parameter.
		/// </summary>
		/// <returns>
		///		<see cref="T:Quamelor.Entities.BankBalance"/> List of objects.
		///	</returns>
		List<BankBalance> GetByFiscalYear(int fiscalYearId, params string[] attachedProperties);
				#endregion 				
   		#region METHOD Insert 
		/// <summary>
		///		Inserts a <see cref="T:Quamelor.Entities.BankBalance"/> object into the database.
		/// </summary>
		void Insert(BankBalance bankBalance, params string[] attachedProperties);
		
		/// <summary>
		///		Inserts a collection of <see cref="T:Quamelor.Entities.BankBalance"/> object into the database by calling an overloaded <see cref="Insert(BankBalance, params string[])"/> method.
		/// </summary>
		void Insert(List<BankBalance> bankBalanceList, params string[] attachedProperties);

		#endregion 
		
		#region METHOD Update 
		/// <summary>
		///		Updates an existing <see cref="T:Quamelor.Entities.BankBalance"/> object.
		/// </summary>
		void Update(BankBalance bankBalance, params string[] attachedProperties);
		
		/// <summary>
		///	Updates a collection of <see cref="T:Quamelor.Entities.BankBalance"/> objects.
		/// </summary>
		void Update(List<BankBalance> bankBalanceList, params string[] attachedProperties);
		#endregion

		#region Delete Methods
		/// <summary>
		///		Deletes a <see cref="T:Quamelor.Entities.BankBalance"/> object from the database.
		/// </summary>
		void Delete(BankBalance bankBalance);
		
		/// <summary>
		///		Deletes a collection of <see cref="T:Quamelor.Entities.BankBalance"/> objects from the database.
		/// </summary>
		void Delete(List<BankBalance> bankBalanceList);
		
		/// <summary>
		///		Deletes a list of <see cref="BankBalance"/> objects from the database that comply a condition.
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
