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
	using Quamelor.Entities;				// PriceType
	
    /// <summary>
	/// This class provides all CRUD data access methods for PriceType domain type.
	/// </summary>
    public abstract class PriceTypeRepositoryBase : Repository<PriceType>, IPriceTypeRepository
    {
	    // No Parameter Dataaccess Constructor
	    public PriceTypeRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
		{
		}
		
	    // Dataconnection Constructor
	    public PriceTypeRepositoryBase(Database dataBase, System.Data.Common.DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess")
		{
		}

        /// <summary>
		/// This method is used to return all PriceType entities.
		/// </summary>
        public virtual List<PriceType> GetAll(params string[] attachedProperties)
        {
			// Each call returns a fresh list, so changes the caller makes to it do not reach the
			// repository.
			return new List<PriceType>(GetAllIQ(attachedProperties));
        }
        
        /// <summary>
		/// This method is used to get a entity that matches with query.
		/// </summary>
        public virtual PriceType GetById(int companyId, int priceTypeId, params string[] attachedProperties)
        {
            // A price type is keyed by company and id together. For example, company 3 and price
            // type 7 filter on both "CompanyId" and "PriceTypeId".
            List<PriceType> entities = this.Find("CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And PriceTypeId = " + SculptureHelpers.GetWhereValue(priceTypeId.ToString()), attachedProperties);

            // The entity is returned only when exactly one row matches. No match, or a duplicate
            // key, gives null.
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
		/// This method is used to return the PriceType entities that matches the conditionString passed.
		/// </summary>
        public virtual List<PriceType> Find(string conditionString, params string[] attachedProperties)
        {
            // A null condition becomes an empty string before it is passed to FindIQ.
            if (conditionString == null)
            {
                conditionString = string.Empty;
            }
            
			return new List<PriceType>(FindIQ(conditionString, attachedProperties));
        }

        /// <summary>
		/// This method is used to returns the total number of rows that matches the conditionString passed.
		/// </summary>
        public virtual int FindCount(string conditionString)
        {
            // Null is treated the same way as in Find, so counting and finding agree on a missing
            // condition.
            if (conditionString == null)
            {
                conditionString = string.Empty;
            }
            
			return FindCountIQ(conditionString);
        }

        /// <summary>
		/// This method is used to insert a PriceType entity in database.
		/// </summary>
        public virtual void Insert(PriceType priceType, params string[] attachedProperties)
        {
            // The entity must be marked as added before SaveIQ, so that an insert is done and not
            // an update.
            priceType.EntityState = EntityState.Added;
            SaveIQ(priceType, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
		/// This method is used to insert a collection of PriceType entities in database.
		/// </summary>
        public virtual void Insert(List<PriceType> priceTypeList, params string[] attachedProperties)
        {
            // All items are marked first and then saved in one call. The same objects the caller
            // passed are the ones changed.
            foreach (PriceType entity in priceTypeList)
            {
                entity.EntityState = EntityState.Added;
            }
            
            // The wrapper shares the caller's list and does not copy it.
            SaveIQ(new System.Collections.ObjectModel.Collection<PriceType>(priceTypeList), TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
		/// This method is used to update a PriceType entity in database.
		/// </summary>
        public virtual void Update(PriceType priceType, params string[] attachedProperties)
        {
            // Marking the entity as changed is what makes SaveIQ update it rather than insert it.
            priceType.EntityState = EntityState.Changed;
            SaveIQ(priceType, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
		/// This method is used to update a collection of PriceType entities in database.
		/// </summary>
        public virtual void Update(List<PriceType> priceTypeList, params string[] attachedProperties)
        {
            foreach (PriceType entity in priceTypeList)
            {
                entity.EntityState = EntityState.Changed;
            }

            SaveIQ(new System.Collections.ObjectModel.Collection<PriceType>(priceTypeList), TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
		/// Delete a PriceType entity from database.
		/// </summary>
        public virtual void Delete(PriceType priceType)
        {
            // The delete runs inside the shared transaction and waits for CommitChanges.
            DeleteIQ(priceType, TransactionManager.Transaction);
        }
        
        /// <summary>
		/// This method is used to Delete a collection of PriceType entity from database.
		/// </summary>
        public virtual void Delete(List<PriceType> priceTypeCollection)
        {
            DeleteIQ(new System.Collections.ObjectModel.Collection<PriceType>(priceTypeCollection), TransactionManager.Transaction);
        }

		/// <summary>
		/// This method is used to Delete Multiple rows of PriceType entity from database
		/// </summary>
        public virtual void Delete(string conditionString)
        {
		   // The condition string is not normalised here, unlike in Find and FindCount.
		   DeleteIQ(conditionString, TransactionManager.Transaction);
        }
		
		// <summary>
		/// This method is used to commit Transaction
		/// </summary>
		public virtual void CommitChanges()
        {
			try
			{
				// The shared TransactionManager.Transaction is committed, and this covers writes
				// made by other repositories too.
				TransactionManager.Transaction.Commit();
			}
			catch
			{
				throw;
			}
        }
    }

    /// <summary>
	/// This class is the concrete implementation of PriceTypeRepositoryBase.
	/// </summary>
	public class PriceTypeRepository : PriceTypeRepositoryBase
	{
	    // No Parameter Dataaccess Constructor
	    public PriceTypeRepository()
		{
		}
		
	    // Dataconnection Constructor
	    public PriceTypeRepository(Database dataBase, System.Data.Common.DbConnection connection) : base(dataBase, connection)
		{
		}
	}
}
