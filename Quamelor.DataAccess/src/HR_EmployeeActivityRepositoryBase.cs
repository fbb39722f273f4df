using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Common;
using System.Data;
using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{

	/// <summary>
	/// Encapsulates the data access methods for database table HR_EmployeeActivity.
	/// </summary>
	public abstract class HR_EmployeeActivityRepositoryBase : Repository<HR_EmployeeActivity>, IHR_EmployeeActivityRepository
	{
		/// <summary>
		/// Instantiates a new instance of the repository using the default connection.
		/// </summary>
		public HR_EmployeeActivityRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess") {}

		/// <summary>
		///  Instantiates a new instance of the repository using the given Database and connection.
		/// </summary>
		/// <param name="dataBase"></param>
		/// <param name="connection"></param>
		public HR_EmployeeActivityRepositoryBase(Database dataBase, DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess") {}

		/// <summary>
		/// 	Gets all rows from the HR_EmployeeActivity table.   NOTE: This function is recommended for tables with a small number of rows only.
		/// </summary>
		/// <returns>A typed collection of HR_EmployeeActivity objects.</returns>
public virtual List<HR_EmployeeActivity> GetAll(params string[] attachedProperties)
{
	return new List<HR_EmployeeActivity>(GetAllIQ(attachedProperties));
}

		/// <summary>
		/// Gets an instance of the HR_EmployeeActivity class using the supplied parameters from the HR_EmployeeActivity table.
		/// </summary>
		/// <param name="employeeActivityId"></param>
		/// <returns>An instance of the HR_EmployeeActivity class if a match is found, otherwise null.</returns>
public virtual HR_EmployeeActivity GetById(int employeeActivityId, params string[] attachedProperties)
{
List<HR_EmployeeActivity> hR_EmployeeActivityTmpList = Find("EmployeeActivityId = " + SculptureHelpers.GetWhereValue(employeeActivityId.ToString()), attachedProperties);
if (hR_EmployeeActivityTmpList.Count == 1) {
	return hR_EmployeeActivityTmpList[0];
}
return null;

}

		/// <summary>
		/// 	Finds rows that match the specified criteria in the HR_EmployeeActivity table.  NOTE: This form of the Find function is useful if you want to return only certain columns (i.e. "SELECT FirstName, LastName, Address FROM Employee WHERE LastName = 'Smith'")
		/// </summary>
		/// <param name="conditionString"></param>
		/// <returns>A typed collection of HR_EmployeeActivity objects.</returns>
		public virtual List<HR_EmployeeActivity> Find(string conditionString, params string[] attachedProperties)
		{
			if (conditionString == null) {
				conditionString = String.Empty;
			}
			return new List<HR_EmployeeActivity>(FindIQ(conditionString, attachedProperties));
		}

		/// <summary>
		/// Returns a count of the number of records matching a set of criteria in the HR_EmployeeActivity table.
		/// </summary>
		/// <param name="conditionString"></param>
		/// <returns>An integer representing the number of rows that match the criteria specified in the <see cref="conditionString">WHERE clause string</see> parameter.</returns>
		public virtual int FindCount(string conditionString)
		{
			if (conditionString == null) {
				conditionString = String.Empty;
			}
			return FindCountIQ(conditionString);
		}

		//Inserts a new row in the HR_EmployeeActivity table by supplying all the non-default fields, attached properties will be saved
		public virtual void Insert(HR_EmployeeActivity hR_EmployeeActivity, params string[] attachedProperties)
		{
			hR_EmployeeActivity.EntityState = EntityState.Added;
			SaveIQ(hR_EmployeeActivity, TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// Inserts a collection of HR_EmployeeActivity objects into the HR_EmployeeActivity table.
		/// </summary>
		/// <param name="hR_EmployeeActivityList"></param>
		public virtual void Insert(List<HR_EmployeeActivity> hR_EmployeeActivityList, params string[] attachedProperties)
		{
			foreach (HR_EmployeeActivity hR_EmployeeActivity in hR_EmployeeActivityList) {
				hR_EmployeeActivity.EntityState = EntityState.Added;
			}
			SaveIQ(new Collection<HR_EmployeeActivity>(hR_EmployeeActivityList), TransactionManager.Transaction, attachedProperties);
		}

		//Updates an existing row in the HR_EmployeeActivity table, attached properties will be saved
		public virtual void Update(HR_EmployeeActivity hR_EmployeeActivity, params string[] attachedProperties)
		{
			hR_EmployeeActivity.EntityState = EntityState.Changed;
			SaveIQ(hR_EmployeeActivity, TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// Saves a collection of HR_EmployeeActivity objects into the HR_EmployeeActivity table.
		/// </summary>
		/// <param name="hR_EmployeeActivityList"></param>
		public virtual void Update(List<HR_EmployeeActivity> hR_EmployeeActivityList, params string[] attachedProperties)
		{
			foreach (HR_EmployeeActivity hR_EmployeeActivity in hR_EmployeeActivityList) {
				hR_EmployeeActivity.EntityState = EntityState.Changed;
			}
			SaveIQ(new Collection<HR_EmployeeActivity>(hR_EmployeeActivityList), TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// Deletes an instance of the HR_EmployeeActivity class from the HR_EmployeeActivity table.
		/// </summary>
		/// <param name="hR_EmployeeActivity"></param>
		public virtual void Delete(HR_EmployeeActivity hR_EmployeeActivity)
		{
			DeleteIQ(hR_EmployeeActivity, TransactionManager.Transaction);
		}

		/// <summary>
		/// Deletes a collection of HR_EmployeeActivity objects from the HR_EmployeeActivity table.
		/// </summary>
		/// <param name="hR_EmployeeActivityCollection"></param>
		public virtual void Delete(List<HR_EmployeeActivity> hR_EmployeeActivityCollection)
		{
			DeleteIQ(new Collection<HR_EmployeeActivity>(hR_EmployeeActivityCollection), TransactionManager.Transaction);
		}

		/// <summary>
		/// Deletes rows from the HR_EmployeeActivity table that match the supplied criteria.
		/// </summary>
		/// <param name="conditionString"></param>
		public virtual void Delete(string conditionString)
		{
			DeleteIQ(conditionString, TransactionManager.Transaction);
		}

		/// <summary>
		/// Commits all changes made within the repository.
		/// </summary>
		public virtual void CommitChanges()
		{
			try {
				TransactionManager.Transaction.Commit();
			}
			catch {
				throw;
			}
		}

	}
	
}
