/*
 * Reads and writes IncomeStatement rows through the inherited Repository<IncomeStatement> methods,
 * where a row is keyed by account, company and category together. Each lookup builds a text
 * condition from SculptureHelpers.GetWhereValue pieces joined with "And" and then calls Find. Find
 * turns a null condition into an empty string and copies the result of FindIQ into a new list.
 * Writes set EntityState before calling SaveIQ. All writes and deletes use
 * TransactionManager.Transaction, which CommitChanges then commits.
 */
#region Namespaces
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Microsoft.Practices.EnterpriseLibrary.Data;

using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;

using Quamelor.Entities;
#endregion

namespace Quamelor.DataAccess
{
	public abstract partial class IncomeStatementRepositoryBase : Repository<IncomeStatement>, IIncomeStatementRepository
	{
		#region Constructors		
		/// <summary>
		/// Takes the database and connection from TransactionManager at construction, which is the
		/// same place the write methods get their transaction from.
		/// </summary>
		public IncomeStatementRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess") {}		
		
		public IncomeStatementRepositoryBase(Database dataBase, DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess") {}
		#endregion
	
		#region Get methods
		public virtual List<IncomeStatement> GetAll(params string[] attachedProperties)
		{
			return new List<IncomeStatement>(GetAllIQ(attachedProperties));
		}
		
		public virtual IncomeStatement GetById(string accountId, int companyId, int iSCategoryId, params string[] attachedProperties)
		{
			// All three key parts must match. For example, accountId "A1", companyId 2 and
			// iSCategoryId 3 give "AccountId = v1 And CompanyId = v2 And ISCategoryId = v3", where
			// each v is what GetWhereValue returns for that part. A null accountId throws on
			// ToString before any query runs.
			List<IncomeStatement> incomeStatementCollection =  Find("AccountId = " + SculptureHelpers.GetWhereValue(accountId.ToString())+ " And CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And ISCategoryId = " + SculptureHelpers.GetWhereValue(iSCategoryId.ToString()), attachedProperties);
			// Null is returned when there is no match and also when there are duplicate matches.
			if(incomeStatementCollection.Count == 1) return incomeStatementCollection[0];
			return null;
		}
		
		/// <summary>
		/// Matches on the account and company parts of the key and returns every category for them.
		/// Unlike the other lookups, this method and the next two are not virtual.
		/// </summary>
		public List<IncomeStatement> GetByAccount(string accountId, int companyId, params string[] attachedProperties)
		{
			return Find(" AccountId = " + SculptureHelpers.GetWhereValue(accountId.ToString()) + " And " +  " CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
		}		
		
		public List<IncomeStatement> GetByCompany(int companyId, params string[] attachedProperties)
		{
			return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
		}		
		
		public List<IncomeStatement> GetByIncomeStatementCategory(int iSCategoryId, params string[] attachedProperties)
		{
			return Find(" ISCategoryId = " + SculptureHelpers.GetWhereValue(iSCategoryId.ToString()), attachedProperties);
		}		
			
		public virtual List<IncomeStatement> Find(string conditionString, params string[] attachedProperties)
		{
			// A null condition becomes an empty string before it reaches FindIQ.
			if(conditionString == null) conditionString = string.Empty;
			return new List<IncomeStatement>(FindIQ(conditionString, attachedProperties));
		}
		
		public virtual int FindCount(string conditionString)
		{
			if(conditionString == null) conditionString = string.Empty;
			return FindCountIQ(conditionString);
		}
		#endregion
		
				
		#region Insert Methods		
		public virtual void Insert(IncomeStatement incomeStatement, params string[] attachedProperties)
		{
			incomeStatement.EntityState = EntityState.Added;
			SaveIQ(incomeStatement, TransactionManager.Transaction, attachedProperties);			
		}
		
		public virtual void Insert(List<IncomeStatement> incomeStatementList, params string[] attachedProperties)
		{
		    foreach(IncomeStatement item in incomeStatementList)
		        item.EntityState = EntityState.Added;
			SaveIQ(new Collection<IncomeStatement>(incomeStatementList), TransactionManager.Transaction, attachedProperties);
			
		}
		#endregion	
		
		#region Update Methods
		public virtual void Update(IncomeStatement incomeStatement, params string[] attachedProperties)
		{
			// This line is the only difference from the matching Insert, and the state it sets
			// tells SaveIQ how to treat the entity.
			incomeStatement.EntityState = EntityState.Modified;
			SaveIQ(incomeStatement, TransactionManager.Transaction, attachedProperties);
		}
		
		public virtual void Update(List<IncomeStatement> incomeStatementList, params string[] attachedProperties)
		{
		    foreach(IncomeStatement item in incomeStatementList)
		        item.EntityState = EntityState.Modified;		    
			SaveIQ(new Collection<IncomeStatement>(incomeStatementList), TransactionManager.Transaction, attachedProperties);
		}
		#endregion	
		
		#region Delete Methods		
		public virtual void Delete(IncomeStatement incomeStatement)
		{
			base.DeleteIQ(incomeStatement, TransactionManager.Transaction);
		}
		
		public virtual void Delete(List<IncomeStatement> incomeStatementCollection)
		{
			DeleteIQ(new Collection<IncomeStatement>(incomeStatementCollection), TransactionManager.Transaction);
		}
		
		public virtual void Delete(string conditionString)
		{
			// The condition is passed to DeleteIQ as given, and unlike in Find a null value is not
			// replaced here.
			DeleteIQ(conditionString, TransactionManager.Transaction);
		}
		
		public virtual void CommitChanges()
		{
			// Commit errors are passed on, so a failed commit reaches the caller.
			try{ TransactionManager.Transaction.Commit();}catch{ throw; }
		}
		#endregion		
	}
}
