namespace Quamelor.DataAccess
{
    using System.Collections.Generic;
    using System.Data;
	using System.Data.SqlClient;


	// Framework classes
	using Microsoft.Practices.EnterpriseLibrary.Data;		// Database	

	// Sculpture classes
    using Dawliasoft.Sculpture.DAAB.Entities;			    // EntityBase
    using Dawliasoft.Sculpture.DAAB.Repository;			    // SculptureHelpers
	
	// Quamelor classes
	using Quamelor.Entities;				// IncomeStatementCategory
	
    /// <summary>
	/// This class provides all CRUD data access methods for IncomeStatementCategory domain type.
	/// </summary>
    public abstract class IncomeStatementCategoryRepositoryBase : Repository<IncomeStatementCategory>, IIncomeStatementCategoryRepository
    {
	    // No Parameter Dataaccess Constructor
	    public IncomeStatementCategoryRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
		{
		}
		
	    // Dataconnection Constructor
	    public IncomeStatementCategoryRepositoryBase(Database dataBase, System.Data.Common.DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess")
		{
		}

        /// <summary>
		/// This method is used to return all IncomeStatementCategory entities.
		/// </summary>
        public virtual List<IncomeStatementCategory> GetAll(params string[] attachedProperties)
        {
			// A new list is returned each time, separate from the repository.
			return new List<IncomeStatementCategory>(GetAllIQ(attachedProperties));
        }
        
        /// <summary>
		/// This method is used to get a entity that matches with query.
		/// </summary>
        public virtual IncomeStatementCategory GetById(int iSCategoryId, params string[] attachedProperties)
        {
            // Unlike the other repositories, a category is looked up by ISCategoryId alone, with
            // no company in the condition. For example, id 9 gives "ISCategoryId = " +
            // GetWhereValue("9").
            List<IncomeStatementCategory> entities = this.Find("ISCategoryId = " + SculptureHelpers.GetWhereValue(iSCategoryId.ToString()), attachedProperties);

            // Exactly one match is required. Zero rows, or several rows with the same id, give
            // null.
            if (entities.Count == 1)
            {
                return entities[0];
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
		/// This method is used to get the collection of IncomeStatementCategory entity from database by Company.
		/// </summary>
        public List<IncomeStatementCategory> GetByCompany(int companyId, params string[] attachedProperties)
        {
            // This lists the categories of a company. GetById does not filter by company, so a
            // category found by id may belong to any company.
            return this.Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
        }

        /// <summary>
		/// This method is used to return the IncomeStatementCategory entities that matches the conditionString passed.
		/// </summary>
        public virtual List<IncomeStatementCategory> Find(string conditionString, params string[] attachedProperties)
        {
            // A null condition becomes an empty string before FindIQ is called.
            if (conditionString == null)
            {
                conditionString = string.Empty;
            }
            
			return new List<IncomeStatementCategory>(FindIQ(conditionString, attachedProperties));
        }

        /// <summary>
		/// This method is used to returns the total number of rows that matches the conditionString passed.
		/// </summary>
        public virtual int FindCount(string conditionString)
        {
            // The same null-to-empty step is used as in Find.
            if (conditionString == null)
            {
                conditionString = string.Empty;
            }
            
			return FindCountIQ(conditionString);
        }

        /// <summary>
		/// This method is used to insert a IncomeStatementCategory entity in database.
		/// </summary>
        public virtual void Insert(IncomeStatementCategory incomeStatementCategory, params string[] attachedProperties)
        {
            // The state is set before saving, so that SaveIQ inserts the category.
            incomeStatementCategory.EntityState = EntityState.Added;
            SaveIQ(incomeStatementCategory, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
		/// This method is used to insert a collection of IncomeStatementCategory entities in database.
		/// </summary>
        public virtual void Insert(List<IncomeStatementCategory> incomeStatementCategoryList, params string[] attachedProperties)
        {
            // Each item is marked as added before the one batch save. An empty list just results
            // in SaveIQ being called with nothing to insert.
            foreach (IncomeStatementCategory entity in incomeStatementCategoryList)
            {
                entity.EntityState = EntityState.Added;
            }
            
            // Collection<T> wraps the list the caller passed in, and does not copy it.
            SaveIQ(new System.Collections.ObjectModel.Collection<IncomeStatementCategory>(incomeStatementCategoryList), TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
		/// This method is used to update a IncomeStatementCategory entity in database.
		/// </summary>
        public virtual void Update(IncomeStatementCategory incomeStatementCategory, params string[] attachedProperties)
        {
            // This marks the entity for an update before saving it.
            incomeStatementCategory.EntityState = EntityState.Changed;
            SaveIQ(incomeStatementCategory, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
		/// This method is used to update a collection of IncomeStatementCategory entities in database.
		/// </summary>
        public virtual void Update(List<IncomeStatementCategory> incomeStatementCategoryList, params string[] attachedProperties)
        {
            // Every item is marked as changed first, so that the whole batch is saved as updates.
            foreach (IncomeStatementCategory entity in incomeStatementCategoryList)
            {
                entity.EntityState = EntityState.Changed;
            }

            SaveIQ(new System.Collections.ObjectModel.Collection<IncomeStatementCategory>(incomeStatementCategoryList), TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
		/// Delete a IncomeStatementCategory entity from database.
		/// </summary>
        public virtual void Delete(IncomeStatementCategory incomeStatementCategory)
        {
            // The delete is part of the shared transaction and lasts only after a commit.
            DeleteIQ(incomeStatementCategory, TransactionManager.Transaction);
        }
        
        /// <summary>
		/// This method is used to Delete a collection of IncomeStatementCategory entity from database.
		/// </summary>
        public virtual void Delete(List<IncomeStatementCategory> incomeStatementCategoryCollection)
        {
            DeleteIQ(new System.Collections.ObjectModel.Collection<IncomeStatementCategory>(incomeStatementCategoryCollection), TransactionManager.Transaction);
        }

		/// <summary>
		/// This method is used to Delete Multiple rows of IncomeStatementCategory entity from database
		/// </summary>
        public virtual void Delete(string conditionString)
        {
		   // The condition is passed on without the null check that Find does.
		   DeleteIQ(conditionString, TransactionManager.Transaction);
        }
		
		// <summary>
		/// This method is used to commit Transaction
		/// </summary>
		public virtual void CommitChanges()
        {
			try
			{
				// This commits the shared transaction, which covers every pending write made
				// through TransactionManager.
				TransactionManager.Transaction.Commit();
			}
			catch
			{
				throw;
			}
        }
    }

    /// <summary>
	/// This class is the concrete implementation of IncomeStatementCategoryRepositoryBase.
	/// </summary>
	public class IncomeStatementCategoryRepository : IncomeStatementCategoryRepositoryBase
	{
	    // No Parameter Dataaccess Constructor
	    public IncomeStatementCategoryRepository()
		{
		}
		
	    // Dataconnection Constructor
	    public IncomeStatementCategoryRepository(Database dataBase, System.Data.Common.DbConnection connection) : base(dataBase, connection)
		{
		}
	}
}
