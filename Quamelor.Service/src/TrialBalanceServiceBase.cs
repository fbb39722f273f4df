/*
 * Serves trial balance records keyed by three values (account id as a string, company id and user
 * id) through a repository created in the constructor. Insert and Update copy only those three
 * keys. Delete fetches by the three keys before removing, and committing is a separate
 * CommitChanges call.
 */
using System.Collections.Generic;
using System.Linq;

using Quamelor.DataAccess;
using Quamelor.Entities;

namespace Quamelor.Service
{	
	/// <summary>
	/// Fin_TrialBalance ServiceBase Layer.
	/// </summary>
	public abstract class TrialBalanceServiceBase : ITrialBalanceService
	{
		#region Repository
		
		/// <summary>
		/// Protected and shared by every method.
		/// </summary>
		protected ITrialBalanceRepository trialBalanceRepository;
		
		#endregion
		#region Constructor

		
		protected TrialBalanceServiceBase()
		{
			trialBalanceRepository = new TrialBalanceRepository();
		}	
		#endregion

		#region Methods
		
		public virtual List<TrialBalance> GetAll() 
		{
			return trialBalanceRepository.GetAll(new string[0]);
		}			
		public virtual TrialBalance GetById(string accountId, int companyId, int userId) 
		{
			// The key order is account, company, user. The string account id cannot be confused
			// with the two int ids, but those two can be swapped without a compile error.
			return trialBalanceRepository.GetById(accountId, companyId, userId, new string[0]);
		}
		
		public virtual List<TrialBalance> Find(string conditionString) 
		{
			return trialBalanceRepository.Find(conditionString, new string[0]);
		}
		
		public virtual void Insert(TrialBalance trialBalance) 
		{
			TrialBalance em = new TrialBalance();
			em.AccountId = trialBalance.AccountId;
			em.CompanyId = trialBalance.CompanyId;
			em.UserId = trialBalance.UserId;

			trialBalanceRepository.Insert( em, new string[0]);
		}
		
		public virtual void Update(TrialBalance trialBalance) 
		{
			// Every field Update copies is one of the lookup keys, and each is written back with
			// the value it was looked up by. A null result for a missing key makes the next line
			// throw NullReferenceException.
			TrialBalance trialBalanceTmp = trialBalanceRepository.GetById(trialBalance.AccountId, trialBalance.CompanyId, trialBalance.UserId, new string[0]) ;
			trialBalanceTmp.AccountId = trialBalance.AccountId;
			trialBalanceTmp.CompanyId = trialBalance.CompanyId;
			trialBalanceTmp.UserId = trialBalance.UserId;

			trialBalanceRepository.Update(trialBalanceTmp, new string[0]);
		}		
		public virtual void Delete(TrialBalance trialBalance) 
		{
			TrialBalance trialBalanceTmp = trialBalanceRepository.GetById(trialBalance.AccountId, trialBalance.CompanyId, trialBalance.UserId, new string[0]) ;
			trialBalanceRepository.Delete(trialBalanceTmp);
		}

				/// <summary>
				/// Gets a TrialBalance object from the DB using the Gl_Account dataKey.
				/// </summary>
		/// <returns>List<TrialBalance></returns>		
		public virtual List<TrialBalance> GetByAccount(int companyId, string accountId)
		{
			// The company id comes first here but second to the repository; because the types
			// differ, a swap would not compile.
			return trialBalanceRepository.GetByAccount(accountId, companyId, new string[0]);
		
		} 

				/// <summary>
				/// Gets a TrialBalance object from the DB using the Gl_Company dataKey.
				/// </summary>
		/// <returns>List<TrialBalance></returns>		
		public virtual List<TrialBalance> GetByCompany(int companyId)
		{
			return trialBalanceRepository.GetByCompany(companyId, new string[0]);
		
		} 

				/// <summary>
				/// Gets a TrialBalance object from the DB using the Sec_Users dataKey.
				/// </summary>
		/// <returns>List<TrialBalance></returns>		
		public virtual List<TrialBalance> GetByQuareniaUsers(int userId)
		{
			return trialBalanceRepository.GetByQuareniaUsers(userId, new string[0]);
		
		} 

			
		#endregion 

		#region CommitChanges

		/// <summary>
		/// None of the write methods call this; the caller does so after its writes.
		/// </summary>
		public virtual void CommitChanges()
		{
			trialBalanceRepository.CommitChanges();
		}

		#endregion 
	} //End of class
}
