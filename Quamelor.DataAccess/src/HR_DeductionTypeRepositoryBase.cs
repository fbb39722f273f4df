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
	/// Encapsulates the data access methods for database table HR_DeductionType.
	/// </summary>
	public abstract class HR_DeductionTypeRepositoryBase : Repository<HR_DeductionType>, IHR_DeductionTypeRepository
	{
		/// <summary>
		/// Instantiates a new instance of the repository using the default connection.
		/// </summary>
		public HR_DeductionTypeRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess") {}

		/// <summary>
		///  Instantiates a new instance of the repository using the given Database and connection.
		/// </summary>
		/// <param name="dataBase"></param>
		/// <param name="connection"></param>
		public HR_DeductionTypeRepositoryBase(Database dataBase, DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess") {}

		/// <summary>
		/// 	Gets all rows from the HR_DeductionType table.   NOTE: This function is recommended for tables with a small number of rows only.
		/// </summary>
		/// <returns>A typed collection of HR_DeductionType objects.</returns>
public virtual List<HR_DeductionType> GetAll(params string[] attachedProperties)
{
	return new List<HR_DeductionType>(GetAllIQ(attachedProperties));
}

		/// <summary>
		/// Gets an instance of the HR_DeductionType class using the supplied parameters from the HR_DeductionType table.
		/// </summary>
		/// <param name="deductionTypeId"></param>
		/// <returns>An instance of the HR_DeductionType class if a match is found, otherwise null.</returns>
public virtual HR_DeductionType GetById(int deductionTypeId, params string[] attachedProperties)
{
List<HR_DeductionType> hR_DeductionTypeTmpList = Find("DeductionTypeId = " + SculptureHelpers.GetWhereValue(deductionTypeId.ToString()), attachedProperties);
if (hR_DeductionTypeTmpList.Count == 1) {
	return hR_DeductionTypeTmpList[0];
}
return null;

}

		/// <summary>
		/// 	Finds rows that match the specified criteria in the HR_DeductionType table.  NOTE: This form of the Find function is useful if you want to return only certain columns (i.e. "SELECT FirstName, LastName, Address FROM Employee WHERE LastName = 'Smith'")
		/// </summary>
		/// <param name="conditionString"></param>
		/// <returns>A typed collection of HR_DeductionType objects.</returns>
		public virtual List<HR_DeductionType> Find(string conditionString, params string[] attachedProperties)
		{
			if (conditionString == null) {
				conditionString = String.Empty;
			}
			return new List<HR_DeductionType>(FindIQ(conditionString, attachedProperties));
		}

		/// <summary>
		/// Returns a count of the number of records matching a set of criteria in the HR_DeductionType table.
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

		//Inserts a new row in the HR_DeductionType table by supplying all the non-default fields, attached properties will be saved
		public virtual void Insert(HR_DeductionType hR_DeductionType, params string[] attachedProperties)
		{
			hR_DeductionType.EntityState = EntityState.Added;
			SaveIQ(hR_DeductionType, TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// Inserts a collection of HR_DeductionType objects into the HR_DeductionType table.
		/// </summary>
		/// <param name="hR_DeductionTypeList"></param>
		public virtual void Insert(List<HR_DeductionType> hR_DeductionTypeList, params string[] attachedProperties)
		{
			foreach (HR_DeductionType hR_DeductionType in hR_DeductionTypeList) {
				hR_DeductionType.EntityState = EntityState.Added;
			}
			SaveIQ(new Collection<HR_DeductionType>(hR_DeductionTypeList), TransactionManager.Transaction, attachedProperties);
		}

		//Updates an existing row in the HR_DeductionType table, attached properties will be saved
		public virtual void Update(HR_DeductionType hR_DeductionType, params string[] attachedProperties)
		{
			hR_DeductionType.EntityState = EntityState.Changed;
			SaveIQ(hR_DeductionType, TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// Saves a collection of HR_DeductionType objects into the HR_DeductionType table.
		/// </summary>
		/// <param name="hR_DeductionTypeList"></param>
		public virtual void Update(List<HR_DeductionType> hR_DeductionTypeList, params string[] attachedProperties)
		{
			foreach (HR_DeductionType hR_DeductionType in hR_DeductionTypeList) {
				hR_DeductionType.EntityState = EntityState.Changed;
			}
			SaveIQ(new Collection<HR_DeductionType>(hR_DeductionTypeList), TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// Deletes an instance of the HR_DeductionType class from the HR_DeductionType table.
		/// </summary>
		/// <param name="hR_DeductionType"></param>
		public virtual void Delete(HR_DeductionType hR_DeductionType)
		{
			DeleteIQ(hR_DeductionType, TransactionManager.Transaction);
		}

		/// <summary>
		/// Deletes a collection of HR_DeductionType objects from the HR_DeductionType table.
		/// </summary>
		/// <param name="hR_DeductionTypeCollection"></param>
		public virtual void Delete(List<HR_DeductionType> hR_DeductionTypeCollection)
		{
			DeleteIQ(new Collection<HR_DeductionType>(hR_DeductionTypeCollection), TransactionManager.Transaction);
		}

		/// <summary>
		/// Deletes rows from the HR_DeductionType table that match the supplied criteria.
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
			catch { throw; }
		}

	}
	
}
