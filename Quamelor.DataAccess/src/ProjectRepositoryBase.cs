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
	using Quamelor.Entities;				// Project
	
    /// <summary>
	/// This class provides all CRUD data access methods for Project domain type.
	/// </summary>
    public abstract class ProjectRepositoryBase : Repository<Project>, IProjectRepository
    {
	    // No Parameter Dataaccess Constructor
	    public ProjectRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
		{
		}
		
	    // Dataconnection Constructor
	    public ProjectRepositoryBase(Database dataBase, System.Data.Common.DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess")
		{
		}

        /// <summary>
		/// This method is used to return all Project entities.
		/// </summary>
        public virtual List<Project> GetAll(params string[] attachedProperties)
        {
			// Every call builds a new list from what GetAllIQ returns, so callers can add to it or
			// remove from it without changing the repository.
			return new List<Project>(GetAllIQ(attachedProperties));
        }
        
        /// <summary>
		/// This method is used to get a entity that matches with query.
		/// </summary>
        public virtual Project GetById(int companyId, int projectId, params string[] attachedProperties)
        {
            // Company 5 and project 12 give "CompanyId = " + GetWhereValue("5") + " And ProjectId
            // = " + GetWhereValue("12"). A project is keyed by both values, so the project id
            // alone is not enough.
            List<Project> entities = this.Find("CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And ProjectId = " + SculptureHelpers.GetWhereValue(projectId.ToString()), attachedProperties);

            // Only one exact match is returned. No rows, or more than one row for the key pair,
            // both give null, so callers must check the result for null.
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
		/// This method is used to get the collection of Project entity from database by Company.
		/// </summary>
        public List<Project> GetByCompany(int companyId, params string[] attachedProperties)
        {
            // All projects of one company are returned, with no filter on parent. An empty list
            // means the company has no projects.
            return this.Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
        }
        
        /// <summary>
		/// This method is used to get the collection of Project entity from database by ParentProject.
		/// </summary>
        public List<Project> GetByParentProject(int companyId, int? parentProjectId, params string[] attachedProperties)
        {
            // A null parentProjectId is tested with IS NULL, so top-level projects are returned.
            // The condition joins the company and the parent with And.
            return this.Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + (parentProjectId == null ? " And  ParentProjectId IS NULL" : " And  ParentProjectId = " + SculptureHelpers.GetWhereValue(parentProjectId.ToString())), attachedProperties);
        }

        /// <summary>
		/// This method is used to return the Project entities that matches the conditionString passed.
		/// </summary>
        public virtual List<Project> Find(string conditionString, params string[] attachedProperties)
        {
            // A null condition is turned into an empty string, so FindIQ always gets a string and
            // never a null.
            if (conditionString == null)
            {
                conditionString = string.Empty;
            }
            
			return new List<Project>(FindIQ(conditionString, attachedProperties));
        }

        /// <summary>
		/// This method is used to returns the total number of rows that matches the conditionString passed.
		/// </summary>
        public virtual int FindCount(string conditionString)
        {
            // The same null-to-empty rule as in Find is used here, so counting and finding handle
            // a missing condition the same way.
            if (conditionString == null)
            {
                conditionString = string.Empty;
            }
            
			return FindCountIQ(conditionString);
        }

        /// <summary>
		/// This method is used to insert a Project entity in database.
		/// </summary>
        public virtual void Insert(Project project, params string[] attachedProperties)
        {
            // The state is set before saving. This marks the entity for an insert rather than an
            // update, so it must come first.
            project.EntityState = EntityState.Added;
            SaveIQ(project, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
		/// This method is used to insert a collection of Project entities in database.
		/// </summary>
        public virtual void Insert(List<Project> projectList, params string[] attachedProperties)
        {
            // Every item is marked as added before the single SaveIQ call. An empty list still
            // reaches SaveIQ, and nothing is marked.
            foreach (Project entity in projectList)
            {
                entity.EntityState = EntityState.Added;
            }
            
            // Collection<T> wraps the given list instead of copying it, so the entities saved are
            // the same objects the caller holds.
            SaveIQ(new System.Collections.ObjectModel.Collection<Project>(projectList), TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
		/// This method is used to update a Project entity in database.
		/// </summary>
        public virtual void Update(Project project, params string[] attachedProperties)
        {
            // This marks the entity for an update. An entity left as added would be saved as a new
            // row instead.
            project.EntityState = EntityState.Changed;
            SaveIQ(project, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
		/// This method is used to update a collection of Project entities in database.
		/// </summary>
        public virtual void Update(List<Project> projectList, params string[] attachedProperties)
        {
            foreach (Project entity in projectList)
            {
                entity.EntityState = EntityState.Changed;
            }

            SaveIQ(new System.Collections.ObjectModel.Collection<Project>(projectList), TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
		/// Delete a Project entity from database.
		/// </summary>
        public virtual void Delete(Project project)
        {
            // The delete is enlisted in the shared TransactionManager.Transaction, so it is
            // permanent only once that transaction is committed.
            DeleteIQ(project, TransactionManager.Transaction);
        }
        
        /// <summary>
		/// This method is used to Delete a collection of Project entity from database.
		/// </summary>
        public virtual void Delete(List<Project> projectCollection)
        {
            DeleteIQ(new System.Collections.ObjectModel.Collection<Project>(projectCollection), TransactionManager.Transaction);
        }

		/// <summary>
		/// This method is used to Delete Multiple rows of Project entity from database
		/// </summary>
        public virtual void Delete(string conditionString)
        {
		   // The condition is passed through as it is. There is no null-to-empty step here, unlike
		   // in Find and FindCount.
		   DeleteIQ(conditionString, TransactionManager.Transaction);
        }
		
		// <summary>
		/// This method is used to commit Transaction
		/// </summary>
		public virtual void CommitChanges()
        {
			try
			{
				// This commits the one shared transaction, so every pending write from any
				// repository that uses TransactionManager is committed together.
				TransactionManager.Transaction.Commit();
			}
			catch
			{
				throw;
			}
        }
    }

    /// <summary>
	/// This class is the concrete implementation of ProjectRepositoryBase.
	/// </summary>
	public class ProjectRepository : ProjectRepositoryBase
	{
	    // No Parameter Dataaccess Constructor
	    public ProjectRepository()
		{
		}
		
	    // Dataconnection Constructor
	    public ProjectRepository(Database dataBase, System.Data.Common.DbConnection connection) : base(dataBase, connection)
		{
		}
	}
}
