/*
 * Puts a service layer over the account class repository: reads pass straight through, and writes
 * first rebuild or reload the entity. Insert copies the three known fields into a new object,
 * while Update and Delete look up the stored record by AccountClassId and act on that instance.
 * Every method goes through the one repository created for each service instance, and no write
 * here commits on its own.
 */
using System;
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{ 
	public abstract class AccountClassServiceBase : IAccountClassService
    {
		#region Constructor
		/// <summary>
		/// Each service instance creates its own repository during field initialization, before any
		/// constructor body runs; the field is protected so a subclass can replace it.
		/// </summary>
		protected IAccountClassRepository accountClassRepository = new AccountClassRepository();
         
        protected AccountClassServiceBase()
        {
		}
		#endregion 
		
		#region CommonMethods

		virtual public List<AccountClass> GetAll()
        {
			return accountClassRepository.GetAll();
        }

		virtual public AccountClass GetById(int accountClassId)
        {
			return accountClassRepository.GetById(accountClassId);

        }

		virtual public List<AccountClass> Find(string conditionString)
        {
			return accountClassRepository.Find(conditionString); ;
        }

		/// <summary>
		/// Only the three copied properties reach the repository, because the argument itself is
		/// never passed on.
		/// </summary>
		virtual public void Insert(AccountClass accountClass)
        {
			//Create Object not come from Front End to prevent override any value 
			AccountClass myNewAccountClass = new AccountClass();
			
			myNewAccountClass.AccountClassId = accountClass.AccountClassId ; 
			myNewAccountClass.ArabicName = accountClass.ArabicName ; 
			myNewAccountClass.EnglishName = accountClass.EnglishName ; 


			accountClassRepository.Insert(myNewAccountClass);
        }
		/// <summary>
		/// Loads the stored row by the argument's id, so any property not copied below keeps its
		/// stored value; if the lookup returns null, the first assignment throws
		/// NullReferenceException.
		/// </summary>
		virtual public void Update(AccountClass accountClass)
        {
            //Create Instance From Old Object defind in database
			AccountClass myAccountClass = accountClassRepository.GetById(accountClass.AccountClassId);
			//And change just intended data come from Front end 

			myAccountClass.AccountClassId = accountClass.AccountClassId ; 
			myAccountClass.ArabicName = accountClass.ArabicName ; 
			myAccountClass.EnglishName = accountClass.EnglishName ; 


            accountClassRepository.Update(myAccountClass);
        }

		virtual public void Delete(AccountClass accountClass)
        {
            //Create Instance From Old Object defind in database
            AccountClass myAccountClass = accountClassRepository.GetById(accountClass.AccountClassId);
			accountClassRepository.Delete(myAccountClass);
        }
		/// <summary>
		/// Insert, Update and Delete never call this, so a caller must invoke it after them to
		/// reach the repository's commit step.
		/// </summary>
		virtual public void CommitChanges()
        {
			accountClassRepository.CommitChanges();
        }


		#endregion


	}
}
