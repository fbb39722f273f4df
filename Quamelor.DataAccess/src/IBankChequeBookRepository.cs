#region Using Directives
using System.Collections.Generic;

using Quamelor.Entities;
#endregion Using Directives 

namespace Quamelor.DataAccess
{
	/// <summary>
	/// This interface contains the signatures of all methods defined in <see cref="T:Quamelor.DataAccess.BankChequeBookRepository"/>.
	/// </summary>
	public interface IBankChequeBookRepository
	{
 		#region METHOD Find 
		///<summary>
		/// Gets a list of <see cref="T:Quamelor.Entities.BankChequeBook"/>  objects.
		///</summary>
		///<returns>List of <see cref="BankChequeBook"/> objects.</returns>
		List<BankChequeBook> Find(string conditionString, params string[] attachedProperties);

		///<summary>
		/// Finds how many rows complies the specified criteria.
		///</summary>
		///<returns>Number of rows complies the specified criteria.</returns>
		int FindCount(string conditionString);

		#endregion 
		
		#region METHOD GetAll 
		///<summary>
		/// Gets all <see cref="T:Quamelor.Entities.BankChequeBook"/> objects.
		///</summary>
		List<BankChequeBook> GetAll(params string[] attachedProperties);

		#endregion 
		
		#region METHOD GetById 
		/// <summary>
		///		Gets a <see cref="T:Quamelor.Entities.BankChequeBook"/> object using the given specific parameter.
		/// </summary>
		/// <returns>
		///		<see cref="T:Quamelor.Entities.BankChequeBook"/> object.
		///	</returns>
		BankChequeBook GetById(int bankId, int bookId, int companyId, params string[] attachedProperties);
		#endregion 
		
		#region METHOD GetByBank 
		/// <summary>
		///		Gets a <see cref="T:Quamelor.Entities.BankChequeBook"/> object using the given specific parameter.
		/// </summary>
		/// <returns>
		///		<see cref="T:Quamelor.Entities.BankChequeBook"/> List of objects.
		///	</returns>
		List<BankChequeBook> GetByBank(int companyId, int bankId, params string[] attachedProperties);
				#endregion 				
   		#region METHOD Insert 
		/// <summary>
		///		Inserts a <see cref="T:Quamelor.Entities.BankChequeBook"/> object into the database.
		/// </summary>
		void Insert(BankChequeBook bankChequeBook, params string[] attachedProperties);
		
		/// <summary>
		///		Inserts a collection of <see cref="T:Quamelor.Entities.BankChequeBook"/> object into the database by calling an overloaded <see cref="Insert(BankChequeBook, params string[])"/> method.
		/// </summary>
		void Insert(List<BankChequeBook> bankChequeBookList, params string[] attachedProperties);

		#endregion 
		
		#region METHOD Update 
		/// <summary>
		///		Updates an existing <see cref="T:Quamelor.Entities.BankChequeBook"/> object.
		/// </summary>
		void Update(BankChequeBook bankChequeBook, params string[] attachedProperties);
		
		/// <summary>
		///	Updates a collection of <see cref="T:Quamelor.Entities.BankChequeBook"/> objects.
		/// </summary>
		void Update(List<BankChequeBook> bankChequeBookList, params string[] attachedProperties);
		#endregion

		#region Delete Methods
		/// <summary>
		///		Deletes a <see cref="T:Quamelor.Entities.BankChequeBook"/> object from the database.
		/// </summary>
		void Delete(BankChequeBook bankChequeBook);
		
		/// <summary>
		///		Deletes a collection of <see cref="T:Quamelor.Entities.BankChequeBook"/> objects from the database.
		/// </summary>
		void Delete(List<BankChequeBook> bankChequeBookList);
		
		/// <summary>
		///		Deletes a list of <see cref="BankChequeBook"/> objects from the database that comply a condition.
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
