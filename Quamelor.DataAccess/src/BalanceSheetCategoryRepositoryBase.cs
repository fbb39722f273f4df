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
	/// This class is the base class for any <see cref="BalanceSheetCategoryRepository"/> implementation.
	/// </summary>

	public abstract class BalanceSheetCategoryRepositoryBase : Repository<BalanceSheetCategory>, Quamelor.DataAccess.IBalanceSheetCategoryRepository
	{
		#region Constructors

		/// <summary>
		/// Creates an instance of the <see cref="BalanceSheetCategoryRepository"/> class.
		/// </summary>
		public BalanceSheetCategoryRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
		{
		}


        public BalanceSheetCategoryRepositoryBase(Database dataBase, DbConnection connection) :base(dataBase, connection,"Quamelor.DataAccess")
        {
        }

		#endregion


		#region GetAll methods
	
	/// <summary>
	///	Gets All entities of the BalanceSheetCategory type.
	/// </summary>
	/// <returns> A <see cref="List<BalanceSheetCategory>"/> containing BalanceSheetCategory instances.</returns>
	
	        public virtual List<BalanceSheetCategory> GetAll(params string[] attachedProperties)
	        {
	            return new List<BalanceSheetCategory>(this.GetAllIQ(attachedProperties));
	        }
		#endregion

		#region GetById methods

	/// <summary>
	/// Gets an instance of the <see cref="BalanceSheetCategory"/> class.
	/// </summary>
		public virtual BalanceSheetCategory GetById(System.Int32 bSCategoryId, params string[] attachedProperties)
		{
			List<BalanceSheetCategory> tmp= Find("BSCategoryId = " + SculptureHelpers.GetWhereValue(bSCategoryId.ToString()), attachedProperties);
			if(tmp.Count == 1)
			{
				return tmp[0];
			}
	
			return null;
		}


		#endregion


		#region GetByXXX methods

	
	
				
		                    
		        /// <summary>
		        ///	Gets BalanceSheetCategory objects from the datasource based on ES_Company key.
		        /// </summary>
		        /// <param name="companyId"> key.</param>
		        /// <returns><see cref="List<BalanceSheetCategory>"/> instance.</returns>
		        public List<BalanceSheetCategory> GetByCompany(System.Int32 companyId, params string[] attachedProperties)
		        {
		            return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
		        }				


		#endregion

		#region Find methods

		/// <summary>
		/// Finds a List of BalanceSheetCategory instances  based on the search creteria passed in the first param.<br/>
		/// </summary>
		/// <param name="conditionString" cref="System.String">String representing the search criteria. Equivelant to the WHERE Clause in T-SQL.</param>
		/// <returns>A List object containing the entities that matches the search criteria.</returns>
		/// <remarks>
		/// This method is a wrapper for the repository's FindIQ(System.String conditionString) method. <br/>
		/// The calling code must handle any SQL injection security concerns.<br/>
		/// </remarks>
		public virtual List<BalanceSheetCategory> Find(string conditionString, params string[] attachedProperties)
		{
			if (conditionString == null) conditionString = string.Empty;
			return new List<BalanceSheetCategory>(this.FindIQ(conditionString, attachedProperties));
		}

		/// <summary>
		/// Finds the number of BalanceSheetCategory instances  in the database based on the search creteria passed in the first param.<br/>
		/// </summary>
		/// <param name="conditionString" cref="System.String">String representing the search criteria. Equivelant to the WHERE Clause in T-SQL.</param>
		/// <returns>Returns the total count of BalanceSheetCategory instances in the datasource based on the search criteria provided.</returns>
		public virtual int FindCount(string conditionString)
		{
			if (conditionString == null) conditionString = string.Empty;
			return this.FindCountIQ(conditionString);
		}

		#endregion

		#region Insert methods

		public virtual void Insert(BalanceSheetCategory balanceSheetCategory, params string[] attachedProperties)
		{
			balanceSheetCategory.EntityState = EntityState.Added;
			this.SaveIQ(balanceSheetCategory, TransactionManager.Transaction, attachedProperties);
		}


		public virtual void Insert(List<BalanceSheetCategory> balanceSheetCategoryList, params string[] attachedProperties)
		{
			foreach (BalanceSheetCategory balanceSheetCategory in balanceSheetCategoryList)
			{
				balanceSheetCategory.EntityState = EntityState.Added;
			}

            this.SaveIQ(new Collection<BalanceSheetCategory>(balanceSheetCategoryList), TransactionManager.Transaction, attachedProperties);
		}


		#endregion


		#region Update methods

		public virtual void Update(BalanceSheetCategory balanceSheetCategory, params string[] attachedProperties)
		{
			balanceSheetCategory.EntityState = EntityState.Changed;
			this.SaveIQ(balanceSheetCategory, TransactionManager.Transaction, attachedProperties);
		}

		public virtual void Update(List<BalanceSheetCategory> balanceSheetCategoryList, params string[] attachedProperties)
		{
			foreach (BalanceSheetCategory balanceSheetCategory in balanceSheetCategoryList)
			{
				balanceSheetCategory.EntityState = EntityState.Changed;
			}

            this.SaveIQ(new Collection<BalanceSheetCategory>(balanceSheetCategoryList), TransactionManager.Transaction, attachedProperties);
		}

		#endregion


		#region Delete methods

		public virtual void Delete(BalanceSheetCategory balanceSheetCategory)
		{
			this.DeleteIQ(balanceSheetCategory, TransactionManager.Transaction);
		}

		public virtual void Delete(List<BalanceSheetCategory> balanceSheetCategoryCollection)
		{
            this.DeleteIQ(new Collection<BalanceSheetCategory>(balanceSheetCategoryCollection), TransactionManager.Transaction);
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
