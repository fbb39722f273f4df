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

	#region CustomerSupplierRateRepositoryBase Class

	/// <summary>
	/// Represents the base class for a Repository stub.
	/// </summary>
	public abstract class CustomerSupplierRateRepositoryBase: Repository<CustomerSupplierRate>, ICustomerSupplierRateRepository
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the CustomerSupplierRateRepositoryBase class.
		/// </summary>
		public CustomerSupplierRateRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess") {}
		
		/// <summary>
		/// Initializes a new instance of the CustomerSupplierRateRepositoryBase class.
		/// </summary>
		/// <param name="dataBase"></param>
		/// <param name="connection"></param>
		public CustomerSupplierRateRepositoryBase(Microsoft.Practices.EnterpriseLibrary.Data.Database dataBase, System.Data.Common.DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess") {}

		#endregion

		#region Methods

		#region GetAll
		
		/// <summary>
		/// Gets a List of CustomerSupplierRate objects.
		/// </summary>
		/// <param name="attachedProperties"></param>
		/// <returns>CustomerSupplierRate List</returns>
		public virtual List<CustomerSupplierRate> GetAll(params string[] attachedProperties)
		{
			// GetAllIQ applies no condition, so this loads every rate row. The attachedProperties
			// names are passed through unchanged to the base repository.
			IEnumerable<CustomerSupplierRate> customerSupplierRateList = GetAllIQ(attachedProperties);
			// The result is copied into a new List so callers get the concrete List type that the
			// interface promises. Adding to or removing from the returned list does not change the
			// repository's own list.
			return new List<CustomerSupplierRate>(customerSupplierRateList);
		}
		
		#endregion
		
		#region GetById
		
		/// <summary>
		/// Returns a CustomerSupplierRate object based on its ID
		/// </summary>
		/// <param name="rateId">Primary Key</param>
		/// <param name="attachedProperties"></param>
		/// <returns>CustomerSupplierRate object</returns>		
		public virtual CustomerSupplierRate GetById(int rateId, params string[] attachedProperties)
		{
			// The key is turned into a condition string and run through Find. A lookup by key
			// therefore follows the same path as any other search.
			List<CustomerSupplierRate>  rateCollection = this.Find("RateId = " + SculptureHelpers.GetWhereValue(rateId.ToString()), attachedProperties);
			
			// Only an exact single match is returned. If no row matches, or more than one row
			// shares the key, the result is null, so callers must check for null.
			if (rateCollection.Count == 1)
			{
				return rateCollection[0];
			}
			
			return null;
		}
		
		#endregion
				
		#region Find
		
		/// <summary>
		/// Returns a List filled with all of the CustomerSupplierRate objects in the database.
		/// </summary>
		/// <param name="conditionString"></param>
		/// <param name="attachedProperties"></param>
		/// <returns></returns>
		public virtual List<CustomerSupplierRate> Find(string conditionString, params string[] attachedProperties)
		{
			
			// A null condition is turned into an empty string before it reaches FindIQ. Callers
			// may pass null to mean no filter.
			if (conditionString == null)
			{
				conditionString = string.Empty;
			}
			
			// The condition text is passed on exactly as given. It must already be valid for the
			// data source, with values formatted as GetWhereValue formats them.
			IEnumerable<CustomerSupplierRate> customerSupplierRateList = FindIQ(conditionString, attachedProperties);
			return new List<CustomerSupplierRate>(customerSupplierRateList);
		}
		
		/// <summary>
		/// Returns the number of customerSupplierRate in the source that qualify for the condition string.
		/// </summary>
		/// <param name="conditionString"></param>
		/// <returns>CustomerSupplierRate Count</returns>
		public virtual int FindCount(string conditionString)
		{
			
			// This treats null the same way Find does, so FindCount(x) and Find(x).Count use the
			// same condition.
			if (conditionString == null)
			{
				conditionString = string.Empty;
			}
			
			return FindCountIQ(conditionString);
		}
		
		#endregion
		
		#region Insert
		
		/// <summary>
		/// Insert the CustomerSupplierRate Object into the Datasource.
		/// </summary>
		/// <param name="customerSupplierRate">CustomerSupplierRate Object</param>
		/// <param name="attachedProperties"></param>
		public virtual void Insert(CustomerSupplierRate customerSupplierRate, params string[] attachedProperties)
		{
			// The state must be set before SaveIQ runs, because SaveIQ reads EntityState to decide
			// how to write the object. Leaving the object in another state would save it
			// differently.
			customerSupplierRate.EntityState = EntityState.Added;
			// The write joins the shared TransactionManager transaction. It is not kept until
			// CommitChanges is called on that transaction.
			SaveIQ(customerSupplierRate, TransactionManager.Transaction, attachedProperties);
		}	
		
		/// <summary>
		/// Insert the CustomerSupplierRate Objects into the Datasource.
		/// </summary>
		/// <param name="customerSupplierRateList">CustomerSupplierRate List</param>
		/// <param name="attachedProperties"></param>
		public virtual void Insert(List<CustomerSupplierRate> customerSupplierRateList, params string[] attachedProperties)
		{
			// Every item is marked Added, whatever state it had before. A list that mixes new and
			// existing rows would therefore try to insert all of them.
			foreach(CustomerSupplierRate customerSupplierRate in customerSupplierRateList)
			{
				customerSupplierRate.EntityState = EntityState.Added;
			}
			
			// The list is wrapped in a Collection so the collection overload of SaveIQ is used.
			// The list must not be null, because both the foreach loop and the Collection
			// constructor need it.
			SaveIQ(new Collection<CustomerSupplierRate>(customerSupplierRateList), TransactionManager.Transaction, attachedProperties);

		}		
		
		#endregion
		
		#region Update
        
 		/// <summary>
		/// Updates the CustomerSupplierRate into the Datasource.
		/// </summary>
		/// <param name="customerSupplierRate">CustomerSupplierRate Object</param>
		/// <param name="attachedProperties"></param>
		public virtual void Update(CustomerSupplierRate customerSupplierRate, params string[] attachedProperties)
		{		
			// Modified tells SaveIQ to write this object over the existing row. The object's key
			// must identify a row that already exists.
			customerSupplierRate.EntityState = EntityState.Modified;
			SaveIQ(customerSupplierRate, TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// Updates the CustomerSupplierRate into the Datasource.
		/// </summary>
		/// <param name="customerSupplierRateList">CustomerSupplierRate List</param>
		/// <param name="attachedProperties"></param>
		public virtual void Update(List<CustomerSupplierRate> customerSupplierRateList, params string[] attachedProperties)
		{
			// Every item is forced to Modified, including items that were created new and never
			// saved.
			foreach(CustomerSupplierRate customerSupplierRate in customerSupplierRateList)
			{
				customerSupplierRate.EntityState = EntityState.Modified;
			}
			
			SaveIQ(new Collection<CustomerSupplierRate>(customerSupplierRateList), TransactionManager.Transaction, attachedProperties);
		}
		
		#endregion
				
		#region Delete
		
		/// <summary>
		/// Deletes the CustomerSupplierRate Object from the Datasource.
		/// </summary>
		/// <param name="customerSupplierRate">CustomerSupplierRate Object</param>
		public virtual void Delete(CustomerSupplierRate customerSupplierRate)
		{
			// The delete runs on the shared transaction and only becomes permanent once that
			// transaction is committed.
			DeleteIQ(customerSupplierRate, TransactionManager.Transaction);
		}

		/// <summary>
		/// Deletes the CustomerSupplierRate Objects from the Datasource.
		/// </summary>
		/// <param name="customerSupplierRateCollection">CustomerSupplierRate List</param>
		public virtual void Delete(List<CustomerSupplierRate> customerSupplierRateCollection)
		{
			DeleteIQ(new Collection<CustomerSupplierRate>(customerSupplierRateCollection), TransactionManager.Transaction);
		}
		
		/// <summary>
		/// Deletes the CustomerSupplierRate Object from the Datasource.
		/// </summary>
		/// <param name="conditionString"></param>
		public virtual void Delete(string conditionString)
		{
			// Every row that matches the condition is deleted. An empty condition has no filter,
			// so the effect depends on how DeleteIQ treats an empty condition.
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
				// This commits the single transaction shared by all repositories. Pending work
				// from other repositories that use TransactionManager is committed along with this
				// one's.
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
