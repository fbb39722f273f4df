#region Using Directives
using System.Collections.Generic;

using Quamelor.Entities;
#endregion Using Directives 

namespace Quamelor.DataAccess
{
	/// <summary>
	/// This interface contains the signatures of all methods defined in <see cref="T:Quamelor.DataAccess.AccountClassRepository"/>.
	/// </summary>
	public interface IAccountClassRepository
	{
 		#region METHOD Find 
		///<summary>
		/// Gets a list of <see cref="T:Quamelor.Entities.AccountClass"/>  objects.
		///</summary>
		///<returns>List of <see cref="AccountClass"/> objects.</returns>
		List<AccountClass> Find(string conditionString, params string[] attachedProperties);

		///<summary>
		/// Finds how many rows complies the specified criteria.
		///</summary>
		///<returns>Number of rows complies the specified criteria.</returns>
		int FindCount(string conditionString);

		#endregion 
		
		#region METHOD GetAll 
		///<summary>
		/// Gets all <see cref="T:Quamelor.Entities.AccountClass"/> objects.
		///</summary>
		List<AccountClass> GetAll(params string[] attachedProperties);

		#endregion 
		
		#region METHOD GetById 
		/// <summary>
		///		Gets a <see cref="T:Quamelor.Entities.AccountClass"/> object using the given specific parameter.
		/// </summary>
		/// <returns>
		///		<see cref="T:Quamelor.Entities.AccountClass"/> object.
		///	</returns>
		AccountClass GetById(int accountClassId, params string[] attachedProperties);
		#endregion 
		
   		#region METHOD Insert 
		/// <summary>
		///		Inserts a <see cref="T:Quamelor.Entities.AccountClass"/> object into the database.
		/// </summary>
		void Insert(AccountClass accountClass, params string[] attachedProperties);
		
		/// <summary>
		///		Inserts a collection of <see cref="T:Quamelor.Entities.AccountClass"/> object into the database by calling an overloaded <see cref="Insert(AccountClass, params string[])"/> method.
		/// </summary>
		void Insert(List<AccountClass> accountClassList, params string[] attachedProperties);

		#endregion 
		
		#region METHOD Update 
		/// <summary>
		///		Updates an existing <see cref="T:Quamelor.Entities.AccountClass"/> object.
		/// </summary>
		void Update(AccountClass accountClass, params string[] attachedProperties);
		
		/// <summary>
		///	Updates a collection of <see cref="T:Quamelor.Entities.AccountClass"/> objects.
		/// </summary>
		void Update(List<AccountClass> accountClassList, params string[] attachedProperties);
		#endregion

		#region Delete Methods
		/// <summary>
		///		Deletes a <see cref="T:Quamelor.Entities.AccountClass"/> object from the database.
		/// </summary>
		void Delete(AccountClass accountClass);
		
		/// <summary>
		///		Deletes a collection of <see cref="T:Quamelor.Entities.AccountClass"/> objects from the database.
		/// </summary>
		void Delete(List<AccountClass> accountClassList);
		
		/// <summary>
		///		Deletes a list of <see cref="AccountClass"/> objects from the database that comply a condition.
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
