namespace Quamelor.DataAccess
{
	#region using

	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Data;
	using System.Xml.Serialization;
	using Quamelor.Entities;
	using Quamelor.DataAccess;

	using Dawliasoft.Sculpture.DAAB.Entities;
	using Dawliasoft.Sculpture.DAAB.Repository;

	#endregion

	#region CompanyRepositoryBase Class

	/// <summary>
	/// Represents the base class for a Repository stub.
	/// </summary>
	public abstract class CompanyRepositoryBase: Repository<Company>, ICompanyRepository
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the CompanyRepositoryBase class.
		/// </summary>
		public CompanyRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess") {}
		
		/// <summary>
		/// Initializes a new instance of the CompanyRepositoryBase class.
		/// </summary>
		/// <param name="dataBase"></param>
		/// <param name="connection"></param>
		public CompanyRepositoryBase(Microsoft.Practices.EnterpriseLibrary.Data.Database dataBase, System.Data.Common.DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess") {}

		#endregion

		#region Methods

		#region GetAll
		
		/// <summary>
		/// Gets a List of Company objects.
		/// </summary>
		/// <param name="attachedProperties"></param>
		/// <returns>Company List</returns>
		public virtual List<Company> GetAll(params string[] attachedProperties)
		{
			// This loads every company row with no filter. The attachedProperties names are passed
			// through unchanged.
			IEnumerable<Company> companyList = GetAllIQ(attachedProperties);
			// The result is copied into a new List, so changes to the returned list do not affect
			// the list produced by the base repository.
			return new List<Company>(companyList);
		}
		
		#endregion
		
		#region GetById
		
		/// <summary>
		/// Returns a Company object based on its ID
		/// </summary>
		/// <param name="companyId">Primary Key</param>
		/// <param name="attachedProperties"></param>
		/// <returns>Company object</returns>		
		public virtual Company GetById(int companyId, params string[] attachedProperties)
		{
			// GetById builds a "CompanyId = value" condition and sends it through Find. Changing
			// Find also changes how lookup by key behaves.
			List<Company>  companyCollection = this.Find("CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
			
			// The result is null unless exactly one row matches. A duplicate key gives null, the
			// same as a missing row.
			if (companyCollection.Count == 1)
			{
				return companyCollection[0];
			}
			
			return null;
		}
		
		#endregion
				
		#region Find
		
		/// <summary>
		/// Returns a List filled with all of the Company objects in the database.
		/// </summary>
		/// <param name="conditionString"></param>
		/// <param name="attachedProperties"></param>
		/// <returns></returns>
		public virtual List<Company> Find(string conditionString, params string[] attachedProperties)
		{
			
			// A null condition becomes an empty string, which means no filter.
			if (conditionString == null)
			{
				conditionString = string.Empty;
			}
			
			IEnumerable<Company> companyList = FindIQ(conditionString, attachedProperties);
			return new List<Company>(companyList);
		}
		
		/// <summary>
		/// Returns the number of company in the source that qualify for the condition string.
		/// </summary>
		/// <param name="conditionString"></param>
		/// <returns>Company Count</returns>
		public virtual int FindCount(string conditionString)
		{
			
			// Null is handled the same way as in Find, so counting and loading agree for the same
			// condition.
			if (conditionString == null)
			{
				conditionString = string.Empty;
			}
			
			return FindCountIQ(conditionString);
		}
		
		#endregion
		
		#region Insert
		
		/// <summary>
		/// Insert the Company Object into the Datasource.
		/// </summary>
		/// <param name="company">Company Object</param>
		/// <param name="attachedProperties"></param>
		public virtual void Insert(Company company, params string[] attachedProperties)
		{
			// The object is marked Added before saving so that SaveIQ inserts it instead of
			// updating it.
			company.EntityState = EntityState.Added;
			SaveIQ(company, TransactionManager.Transaction, attachedProperties);
		}	
		
		/// <summary>
		/// Insert the Company Objects into the Datasource.
		/// </summary>
		/// <param name="companyList">Company List</param>
		/// <param name="attachedProperties"></param>
		public virtual void Insert(List<Company> companyList, params string[] attachedProperties)
		{
			// The existing state of each item is overwritten with Added before the batch save.
			foreach(Company company in companyList)
			{
				company.EntityState = EntityState.Added;
			}
			
			SaveIQ(new Collection<Company>(companyList), TransactionManager.Transaction, attachedProperties);

		}		
		
		#endregion
		
		#region Update
        
 		/// <summary>
		/// Updates the Company into the Datasource.
		/// </summary>
		/// <param name="company">Company Object</param>
		/// <param name="attachedProperties"></param>
		public virtual void Update(Company company, params string[] attachedProperties)
		{		
			// The object is marked Modified so that SaveIQ updates the existing row. The row is
			// identified by the object's key.
			company.EntityState = EntityState.Modified;
			SaveIQ(company, TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// Updates the Company into the Datasource.
		/// </summary>
		/// <param name="companyList">Company List</param>
		/// <param name="attachedProperties"></param>
		public virtual void Update(List<Company> companyList, params string[] attachedProperties)
		{
			// Every item in the list is forced to Modified, whatever state it had before.
			foreach(Company company in companyList)
			{
				company.EntityState = EntityState.Modified;
			}
			
			SaveIQ(new Collection<Company>(companyList), TransactionManager.Transaction, attachedProperties);
		}
		
		#endregion
				
		#region Delete
		
		/// <summary>
		/// Deletes the Company Object from the Datasource.
		/// </summary>
		/// <param name="company">Company Object</param>
		public virtual void Delete(Company company)
		{
			// The delete is carried out inside the shared transaction and waits for CommitChanges.
			DeleteIQ(company, TransactionManager.Transaction);
		}

		/// <summary>
		/// Deletes the Company Objects from the Datasource.
		/// </summary>
		/// <param name="companyCollection">Company List</param>
		public virtual void Delete(List<Company> companyCollection)
		{
			DeleteIQ(new Collection<Company>(companyCollection), TransactionManager.Transaction);
		}
		
		/// <summary>
		/// Deletes the Company Object from the Datasource.
		/// </summary>
		/// <param name="conditionString"></param>
		public virtual void Delete(string conditionString)
		{
			// This deletes every row that matches the condition text, on the shared transaction.
			DeleteIQ(conditionString, TransactionManager.Transaction);
		}
		
		#endregion

		#region CommitChanges

		/// <summary>
		/// Commits the current Transaction.
		/// </summary>
		public virtual void CommitChanges()
		{
			try
			{
				// This commits the one transaction shared by every repository, including any
				// writes still pending from other repositories.
				TransactionManager.Transaction.Commit();
			}
			catch
			{
				throw;
			}
		}
		#endregion

		#endregion
	}
	#endregion
}
