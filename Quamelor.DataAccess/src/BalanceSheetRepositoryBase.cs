#region Using Directives
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Data; 
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.ObjectModel;

using Dawliasoft.Sculpture.DAAB.Entities; 
using Dawliasoft.Sculpture.DAAB.Repository; 

using Quamelor.Entities;
#endregion Using Directives 

namespace Quamelor.DataAccess
{
	/// <summary>
	/// This Class is the Base Repository Class that contains all CRUD methods to operate the BalanceSheet domain objects while using the Diffix tool.<br />
	/// NOTE: Please do not change anything in this class, instead write all your code in BalanceSheetRepository in the Custom Partition.
	/// </summary>
	public abstract class BalanceSheetRepositoryBase : Repository<BalanceSheet>, IBalanceSheetRepository
	{
		#region Constructors
		/// <summary>
		/// Creates a new  instance.
		/// </summary>
		public BalanceSheetRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
		{
		}
		
		/// <summary>
		/// Creates a new <see cref="BalanceSheetRepositoryBase"/> instance that uses the specific connection.
		/// </summary>
		public BalanceSheetRepositoryBase(Database dataBase, DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess")
		{
		}
		#endregion
		
		#region Base Methods 
		/// <summary>
		/// 	Gets all BalanceSheet objects.
		/// </summary>
		public virtual List<BalanceSheet> GetAll(params string[] attachedProperties)
		{
			return new List<BalanceSheet>(GetAllIQ(attachedProperties));
		}

		/// <summary>
		/// Gets a BalanceSheet object from the database using the given AccountId, BSCategoryId, CompanyId.
		/// </summary>
		/// <returns>A <see cref="BalanceSheet"/> object.</returns>
		public virtual BalanceSheet GetById(string accountId, int bSCategoryId, int companyId, params string[] attachedProperties)
		{
			// All three key parts must match. The key is account, balance sheet category and
			// company.
			List<BalanceSheet> tmp = Find(
				"AccountId = " + SculptureHelpers.GetWhereValue(accountId.ToString()) +
			" And BSCategoryId = " + SculptureHelpers.GetWhereValue(bSCategoryId.ToString()) +
			" And CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
			// If no row matches, or more than one does, the result is null.
			if (tmp.Count == 1)
			{
				return tmp[0];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the BalanceSheet objects of the given account and company.
		/// </summary>
		public List<BalanceSheet> GetByAccount(string accountId, int companyId, params string[] attachedProperties)
		{
			// accountId is a string, so a null account throws NullReferenceException at ToString
			// before any query is built.
			return Find(" AccountId = " + SculptureHelpers.GetWhereValue(accountId.ToString()) +
				" And  CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
		}

		/// <summary>
		/// Gets the BalanceSheet objects of the given balance sheet category.
		/// </summary>
		public List<BalanceSheet> GetByBalanceSheetCategory(int bSCategoryId, params string[] attachedProperties)
		{
			// Unlike the other lookups, this one is not narrowed by company, so it returns rows of
			// every company that use the category.
			return Find(" BSCategoryId = " + SculptureHelpers.GetWhereValue(bSCategoryId.ToString()), attachedProperties);
		}

		/// <summary>
		/// Gets the BalanceSheet objects of the given company.
		/// </summary>
		public List<BalanceSheet> GetByCompany(int companyId, params string[] attachedProperties)
		{
			return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
		}

		#endregion 
		
		#region Find Methods 
		/// <summary>
		///		Gets a list of <see cref="T:Quamelor.Entities.BalanceSheet"/> objects which are mapped to the database and complies the specified criteria.
		/// </summary>
		/// <returns>List of <see cref="T:Quamelor.Entities.BalanceSheet"/> objects.</returns>
		public virtual List<BalanceSheet> Find(string conditionString, params string[] attachedProperties)
		{
			// A null condition becomes an empty string, so FindIQ never receives null.
			if (null == conditionString)
				conditionString = string.Empty;
			return new List<BalanceSheet>(FindIQ(conditionString, attachedProperties));
		}

		/// <summary>
		/// Finds how many rows complies the specified criteria.
		/// </summary>
		/// <remarks>This function is similar to Find(), however it the returned rows are not populated into entities; 
		/// therefore it is much faster than Find()</remarks>
		/// <returns>Number of rows complies the specified criteria.</returns>
		public virtual int FindCount(string conditionString)
		{
			// FindCount uses the same null-to-empty rule as Find.
			if (null == conditionString)
				conditionString = string.Empty;
			return FindCountIQ(conditionString);
		}
		#endregion 
		
		#region Insert Methods 
		/// <summary>
		///		Inserts a <see cref="T:Quamelor.Entities.BalanceSheet"/> object into the database.
		/// </summary>
		public virtual void Insert(BalanceSheet balanceSheet, params string[] attachedProperties)
		{
			// The state is set to Added before saving so that SaveIQ inserts the object,
			// overwriting any earlier state.
			balanceSheet.EntityState = EntityState.Added;
			
			SaveIQ(balanceSheet, TransactionManager.Transaction, attachedProperties);
		}
		
		/// <summary>
		///		Inserts a collection of <see cref="T:Quamelor.Entities.BalanceSheet"/> object into the database.
		/// </summary>
		public virtual void Insert(List<BalanceSheet> balanceSheetList, params string[] attachedProperties)
		{
			// Each item is marked Added before the one save call. A null list throws here.
			foreach (BalanceSheet tmpBalanceSheet in balanceSheetList)
			{
				tmpBalanceSheet.EntityState = EntityState.Added;
			}
			
			// The Collection wraps the list without copying it, so the marked objects are the ones
			// saved.
			SaveIQ(new Collection<BalanceSheet>(balanceSheetList), TransactionManager.Transaction, attachedProperties);
		}
		#endregion 
		
		#region Update Methods 
		/// <summary>
		///		Updates an existing <see cref="T:Quamelor.Entities.BalanceSheet"/> object.
		/// </summary>
		public virtual void Update(BalanceSheet balanceSheet, params string[] attachedProperties)
		{
			// Marking Changed makes SaveIQ update the existing row.
			balanceSheet.EntityState = EntityState.Changed;
			
			SaveIQ(balanceSheet, TransactionManager.Transaction, attachedProperties);
		}
	
		/// <summary>
		///	Updates a collection of <see cref="T:Quamelor.Entities.BalanceSheet"/> objects.
		/// </summary>
		public virtual void Update(List<BalanceSheet> balanceSheetList, params string[] attachedProperties)
		{		
			// All items are marked Changed before the single SaveIQ call.
			foreach (BalanceSheet tmpBalanceSheet in balanceSheetList)
			{
				tmpBalanceSheet.EntityState = EntityState.Changed;
			}
			
			SaveIQ(new Collection<BalanceSheet>(balanceSheetList), TransactionManager.Transaction, attachedProperties);
		}
		#endregion

		#region Delete Methods
		/// <summary>
		///		Deletes a <see cref="T:Quamelor.Entities.BalanceSheet"/> object from the database.
		/// </summary>
		///<remarks>All 1M relations which have sub enumerators will be deleted as well.</remarks>
		public virtual void Delete(BalanceSheet balanceSheet)
		{
			// The delete runs in the current TransactionManager transaction and lasts only after a
			// commit.
			DeleteIQ(balanceSheet, TransactionManager.Transaction);
		}
		
		/// <summary>
		///		Deletes a collection of <see cref="T:Quamelor.Entities.BalanceSheet"/> objects from the database.
		/// </summary>
		///<remarks>All 1M relations which have sub enumerators will be deleted as well.</remarks>
		public virtual void Delete(List<BalanceSheet> balanceSheetCollection)
		{
			DeleteIQ(new Collection<BalanceSheet>(balanceSheetCollection), TransactionManager.Transaction);
		}
			
		/// <summary>
		///		Deletes a list of <see cref="T:Quamelor.Entities.BalanceSheet"/> objects from the database that comply a condition.
		/// </summary>
		public virtual void Delete(string conditionString)
		{
			// The condition goes to DeleteIQ unchanged; a null is not turned into an empty string
			// here.
			DeleteIQ(conditionString, TransactionManager.Transaction);
		}
		#endregion

		#region Transaction Methods
		///<summary>
		///		Calls Commit method for the Current transaction
		///</summary>
		public virtual void CommitChanges()
		{
			try
			{
				// This commits the shared transaction that all repositories using
				// TransactionManager write through.
				TransactionManager.Transaction.Commit();
			}
			catch
			{
				throw;
			}
		}
		#endregion
		
		#region Paging 

		#endregion 

	}
}
