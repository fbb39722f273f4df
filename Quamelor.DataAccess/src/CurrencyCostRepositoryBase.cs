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
	/// This class is the base class for any <see cref="CurrencyCostRepository"/> implementation.
	/// </summary>

	public abstract class CurrencyCostRepositoryBase : Repository<CurrencyCost>, Quamelor.DataAccess.ICurrencyCostRepository
	{
		#region Constructors

		/// <summary>
		/// Creates an instance of the <see cref="CurrencyCostRepository"/> class.
		/// </summary>
		public CurrencyCostRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
		{
		}


        public CurrencyCostRepositoryBase(Database dataBase, DbConnection connection) :base(dataBase, connection,"Quamelor.DataAccess")
        {
        }

		#endregion


		#region GetAll methods
	
	/// <summary>
	///	Gets All entities of the CurrencyCost type.
	/// </summary>
	/// <returns> A <see cref="List<CurrencyCost>"/> containing CurrencyCost instances.</returns>
	
	        public virtual List<CurrencyCost> GetAll(params string[] attachedProperties)
	        {
	            return new List<CurrencyCost>(this.GetAllIQ(attachedProperties));
	        }
		#endregion

		#region GetById methods

	/// <summary>
	/// Gets an instance of the <see cref="CurrencyCost"/> class.
	/// </summary>
		public virtual CurrencyCost GetById(System.Int32 currencyCostId, params string[] attachedProperties)
		{
			List<CurrencyCost> tmp= Find("CurrencyCostId = " + SculptureHelpers.GetWhereValue(currencyCostId.ToString()), attachedProperties);
			if(tmp.Count == 1)
			{
				return tmp[0];
			}
	
			return null;
		}


		#endregion


		#region GetByXXX methods

	
	
				
		                    
		        /// <summary>
		        ///	Gets CurrencyCost objects from the datasource based on ES_Company key.
		        /// </summary>
		        /// <param name="companyId"> key.</param>
		        /// <returns><see cref="List<CurrencyCost>"/> instance.</returns>
		        public List<CurrencyCost> GetByCompany(System.Int32 companyId, params string[] attachedProperties)
		        {
		            return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
		        }				
		                    
		        /// <summary>
		        ///	Gets CurrencyCost objects from the datasource based on ES_Currency key.
		        /// </summary>
		        /// <param name="currencyId"> key.</param>
		        /// <returns><see cref="List<CurrencyCost>"/> instance.</returns>
		        public List<CurrencyCost> GetByCurrency(System.Int32 currencyId, params string[] attachedProperties)
		        {
		            return Find(" CurrencyId = " + SculptureHelpers.GetWhereValue(currencyId.ToString()), attachedProperties);
		        }				


		#endregion

		#region Find methods

		/// <summary>
		/// Finds a List of CurrencyCost instances  based on the search creteria passed in the first param.<br/>
		/// </summary>
		/// <param name="conditionString" cref="System.String">String representing the search criteria. Equivelant to the WHERE Clause in T-SQL.</param>
		/// <returns>A List object containing the entities that matches the search criteria.</returns>
		/// <remarks>
		/// This method is a wrapper for the repository's FindIQ(System.String conditionString) method. <br/>
		/// The calling code must handle any SQL injection security concerns.<br/>
		/// </remarks>
		public virtual List<CurrencyCost> Find(string conditionString, params string[] attachedProperties)
		{
			if (conditionString == null) conditionString = string.Empty;
			return new List<CurrencyCost>(this.FindIQ(conditionString, attachedProperties));
		}

		/// <summary>
		/// Finds the number of CurrencyCost instances  in the database based on the search creteria passed in the first param.<br/>
		/// </summary>
		/// <param name="conditionString" cref="System.String">String representing the search criteria. Equivelant to the WHERE Clause in T-SQL.</param>
		/// <returns>Returns the total count of CurrencyCost instances in the datasource based on the search criteria provided.</returns>
		public virtual int FindCount(string conditionString)
		{
			if (conditionString == null) conditionString = string.Empty;
			return this.FindCountIQ(conditionString);
		}

		#endregion

		#region Insert methods

		public virtual void Insert(CurrencyCost currencyCost, params string[] attachedProperties)
		{
			currencyCost.EntityState = EntityState.Added;
			this.SaveIQ(currencyCost, TransactionManager.Transaction, attachedProperties);
		}


		public virtual void Insert(List<CurrencyCost> currencyCostList, params string[] attachedProperties)
		{
			foreach (CurrencyCost currencyCost in currencyCostList)
			{
				currencyCost.EntityState = EntityState.Added;
			}

            this.SaveIQ(new Collection<CurrencyCost>(currencyCostList), TransactionManager.Transaction, attachedProperties);
		}


		#endregion


		#region Update methods

		public virtual void Update(CurrencyCost currencyCost, params string[] attachedProperties)
		{
			currencyCost.EntityState = EntityState.Changed;
			this.SaveIQ(currencyCost, TransactionManager.Transaction, attachedProperties);
		}

		public virtual void Update(List<CurrencyCost> currencyCostList, params string[] attachedProperties)
		{
			foreach (CurrencyCost currencyCost in currencyCostList)
			{
				currencyCost.EntityState = EntityState.Changed;
			}

            this.SaveIQ(new Collection<CurrencyCost>(currencyCostList), TransactionManager.Transaction, attachedProperties);
		}

		#endregion


		#region Delete methods

		public virtual void Delete(CurrencyCost currencyCost)
		{
			this.DeleteIQ(currencyCost, TransactionManager.Transaction);
		}

		public virtual void Delete(List<CurrencyCost> currencyCostCollection)
		{
            this.DeleteIQ(new Collection<CurrencyCost>(currencyCostCollection), TransactionManager.Transaction);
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
