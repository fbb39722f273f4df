using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Collections.ObjectModel;
using System.Data.Common;


using Dawliasoft.Sculpture.DAAB.Repository;
using Dawliasoft.Sculpture.DAAB.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
	/// <summary>
	/// This class is the base class for any <see cref="EstimateBudgetAccountRepository"/> implementation.
	/// </summary>

	public abstract class EstimateBudgetAccountRepositoryBase : Repository<EstimateBudgetAccount>, Quamelor.DataAccess.IEstimateBudgetAccountRepository
	{
		#region Constructors

		/// <summary>
		/// Creates an instance of the <see cref="EstimateBudgetAccountRepository"/> class.
		/// </summary>
		public EstimateBudgetAccountRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
		{
		}


        public EstimateBudgetAccountRepositoryBase(Database dataBase, DbConnection connection) :base(dataBase, connection,"Quamelor.DataAccess")
        {
        }

		#endregion


		#region GetAll methods
	
	/// <summary>
	///	Gets All entities of the EstimateBudgetAccount type.
	/// </summary>
	/// <returns> A <see cref="List<EstimateBudgetAccount>"/> containing EstimateBudgetAccount instances.</returns>
	
	        public virtual List<EstimateBudgetAccount> GetAll(params string[] attachedProperties)
	        {
	            return new List<EstimateBudgetAccount>(this.GetAllIQ(attachedProperties));
	        }
		#endregion

		#region GetById methods

	/// <summary>
	/// Gets an instance of the <see cref="EstimateBudgetAccount"/> class.
	/// </summary>
		public virtual EstimateBudgetAccount GetById(System.Int32 estimateBudgetAccountId, params string[] attachedProperties)
		{
			List<EstimateBudgetAccount> tmp= Find("EstimateBudgetAccountId = " + SculptureHelpers.GetWhereValue(estimateBudgetAccountId.ToString()), attachedProperties);
			if(tmp.Count == 1)
			{
				return tmp[0];
			}
	
			return null;
		}


		#endregion


		#region GetByXXX methods

	
	
				
		                    
		        /// <summary>
		        ///	Gets EstimateBudgetAccount objects from the datasource based on EstimateBudget_Account key.
		        /// </summary>
		        /// <param name="companyId"> key.</param>
		        /// <param name="accountId"> key.</param>
		        /// <returns><see cref="List<EstimateBudgetAccount>"/> instance.</returns>
		        public List<EstimateBudgetAccount> GetByAccount(System.Int32 companyId, System.String accountId, params string[] attachedProperties)
		        {
		            return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And  AccountId = " + SculptureHelpers.GetWhereValue(accountId.ToString()), attachedProperties);
		        }				
		                    
		        /// <summary>
		        ///	Gets EstimateBudgetAccount objects from the datasource based on Company key.
		        /// </summary>
		        /// <param name="companyId"> key.</param>
		        /// <returns><see cref="List<EstimateBudgetAccount>"/> instance.</returns>
		        public List<EstimateBudgetAccount> GetByCompany(System.Int32 companyId, params string[] attachedProperties)
		        {
		            return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
		        }				
		                    
		        /// <summary>
		        ///	Gets EstimateBudgetAccount objects from the datasource based on Currency key.
		        /// </summary>
		        /// <param name="currencyId"> key.</param>
		        /// <returns><see cref="List<EstimateBudgetAccount>"/> instance.</returns>
		        public List<EstimateBudgetAccount> GetByCurrency(System.Int32 currencyId, params string[] attachedProperties)
		        {
		            return Find(" CurrencyId = " + SculptureHelpers.GetWhereValue(currencyId.ToString()), attachedProperties);
		        }				
		                    
		        /// <summary>
		        ///	Gets EstimateBudgetAccount objects from the datasource based on EstimatedBudget key.
		        /// </summary>
		        /// <param name="estimateBudgetId"> key.</param>
		        /// <returns><see cref="List<EstimateBudgetAccount>"/> instance.</returns>
		        public List<EstimateBudgetAccount> GetByEstimatedBudget(System.Int32 estimateBudgetId, params string[] attachedProperties)
		        {
		            return Find(" EstimateBudgetId = " + SculptureHelpers.GetWhereValue(estimateBudgetId.ToString()), attachedProperties);
		        }				


		#endregion

		#region Find methods

		/// <summary>
		/// Finds a List of EstimateBudgetAccount instances  based on the search creteria passed in the first param.<br/>
		/// </summary>
		/// <param name="conditionString" cref="System.String">String representing the search criteria. Equivelant to the WHERE Clause in T-SQL.</param>
		/// <returns>A List object containing the entities that matches the search criteria.</returns>
		/// <remarks>
		/// This method is a wrapper for the repository's FindIQ(System.String conditionString) method. <br/>
		/// The calling code must handle any SQL injection security concerns.<br/>
		/// </remarks>
		public virtual List<EstimateBudgetAccount> Find(string conditionString, params string[] attachedProperties)
		{
			if (conditionString == null) conditionString = string.Empty;
			return new List<EstimateBudgetAccount>(this.FindIQ(conditionString, attachedProperties));
		}

		/// <summary>
		/// Finds the number of EstimateBudgetAccount instances  in the database based on the search creteria passed in the first param.<br/>
		/// </summary>
		/// <param name="conditionString" cref="System.String">String representing the search criteria. Equivelant to the WHERE Clause in T-SQL.</param>
		/// <returns>Returns the total count of EstimateBudgetAccount instances in the datasource based on the search criteria provided.</returns>
		public virtual int FindCount(string conditionString)
		{
			if (conditionString == null) conditionString = string.Empty;
			return this.FindCountIQ(conditionString);
		}

		#endregion

		#region Insert methods

		public virtual void Insert(EstimateBudgetAccount estimateBudgetAccount, params string[] attachedProperties)
		{
			estimateBudgetAccount.EntityState = EntityState.Added;
			this.SaveIQ(estimateBudgetAccount, TransactionManager.Transaction, attachedProperties);
		}


		public virtual void Insert(List<EstimateBudgetAccount> estimateBudgetAccountList, params string[] attachedProperties)
		{
			foreach (EstimateBudgetAccount estimateBudgetAccount in estimateBudgetAccountList)
			{
				estimateBudgetAccount.EntityState = EntityState.Added;
			}

            this.SaveIQ(new Collection<EstimateBudgetAccount>(estimateBudgetAccountList), TransactionManager.Transaction, attachedProperties);
		}


		#endregion


		#region Update methods

		public virtual void Update(EstimateBudgetAccount estimateBudgetAccount, params string[] attachedProperties)
		{
			estimateBudgetAccount.EntityState = EntityState.Changed;
			this.SaveIQ(estimateBudgetAccount, TransactionManager.Transaction, attachedProperties);
		}

		public virtual void Update(List<EstimateBudgetAccount> estimateBudgetAccountList, params string[] attachedProperties)
		{
			foreach (EstimateBudgetAccount estimateBudgetAccount in estimateBudgetAccountList)
			{
				estimateBudgetAccount.EntityState = EntityState.Changed;
			}

            this.SaveIQ(new Collection<EstimateBudgetAccount>(estimateBudgetAccountList), TransactionManager.Transaction, attachedProperties);
		}

		#endregion


		#region Delete methods

		public virtual void Delete(EstimateBudgetAccount estimateBudgetAccount)
		{
			this.DeleteIQ(estimateBudgetAccount, TransactionManager.Transaction);
		}

		public virtual void Delete(List<EstimateBudgetAccount> estimateBudgetAccountCollection)
		{
            this.DeleteIQ(new Collection<EstimateBudgetAccount>(estimateBudgetAccountCollection), TransactionManager.Transaction);
		}


		public virtual void Delete(string conditionString)
		{
            this.DeleteIQ(conditionString, TransactionManager.Transaction);
		}


		#endregion


		#region CommitChanges methods

		public virtual void CommitChanges()
		{
			try
			{
				TransactionManager.Transaction.Commit();
			}
			catch
			{
				throw;
			}
		}


		#endregion

	}
}
