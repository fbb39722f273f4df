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
	/// Encapsulates the data access methods for database table UserPermissions.
	/// </summary>
	public abstract class UserPermissionsRepositoryBase : Repository<UserPermissions>, IUserPermissionsRepository
	{
		/// <summary>
		/// Instantiates a new instance of the repository using the default connection.
		/// </summary>
		public UserPermissionsRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess") {}

		/// <summary>
		///  Instantiates a new instance of the repository using the given Database and connection.
		/// </summary>
		/// <param name="dataBase"></param>
		/// <param name="connection"></param>
		public UserPermissionsRepositoryBase(Database dataBase, DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess") {}

		/// <summary>
		/// 	Gets all rows from the UserPermissions table.   NOTE: This function is recommended for tables with a small number of rows only.
		/// </summary>
		/// <returns>A typed collection of UserPermissions objects.</returns>
public virtual List<UserPermissions> GetAll(params string[] attachedProperties)
{
	return new List<UserPermissions>(GetAllIQ(attachedProperties));
}

		/// <summary>
		/// Gets an instance of the UserPermissions class using the supplied parameters from the UserPermissions table.
		/// </summary>
		/// <param name="permissionId"></param>
		/// <returns>An instance of the UserPermissions class if a match is found, otherwise null.</returns>
public virtual UserPermissions GetById(int permissionId, params string[] attachedProperties)
{
List<UserPermissions> userPermissionsTmpList = Find("PermissionId = " + SculptureHelpers.GetWhereValue(permissionId.ToString()), attachedProperties);
if (userPermissionsTmpList.Count == 1) {
	return userPermissionsTmpList[0];
}
return null;

}
public List<UserPermissions>  GetByMenuName(string menuSysName, params string[] attachedProperties)
{
return Find(" MenuSysName = " + SculptureHelpers.GetWhereValue(menuSysName.ToString()), attachedProperties);
}
public List<UserPermissions>  GetByQuareniaUsers(int userId, params string[] attachedProperties)
{
return Find(" UserId = " + SculptureHelpers.GetWhereValue(userId.ToString()), attachedProperties);
}

		/// <summary>
		/// 	Finds rows that match the specified criteria in the UserPermissions table.  NOTE: This form of the Find function is useful if you want to return only certain columns (i.e. "SELECT FirstName, LastName, Address FROM Employee WHERE LastName = 'Smith'")
		/// </summary>
		/// <param name="conditionString"></param>
		/// <returns>A typed collection of UserPermissions objects.</returns>
		public virtual List<UserPermissions> Find(string conditionString, params string[] attachedProperties)
		{
			if (conditionString == null) {
				conditionString = String.Empty;
			}
			return new List<UserPermissions>(FindIQ(conditionString, attachedProperties));
		}

		/// <summary>
		/// Returns a count of the number of records matching a set of criteria in the UserPermissions table.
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

		//Inserts a new row in the UserPermissions table by supplying all the non-default fields, attached properties will be saved
		public virtual void Insert(UserPermissions userPermissions, params string[] attachedProperties)
		{
			userPermissions.EntityState = EntityState.Added;
			SaveIQ(userPermissions, TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// Inserts a collection of UserPermissions objects into the UserPermissions table.
		/// </summary>
		/// <param name="userPermissionsList"></param>
		public virtual void Insert(List<UserPermissions> userPermissionsList, params string[] attachedProperties)
		{
			foreach (UserPermissions userPermissions in userPermissionsList) {
				userPermissions.EntityState = EntityState.Added;
			}
			SaveIQ(new Collection<UserPermissions>(userPermissionsList), TransactionManager.Transaction, attachedProperties);
		}

		//Updates an existing row in the UserPermissions table, attached properties will be saved
		public virtual void Update(UserPermissions userPermissions, params string[] attachedProperties)
		{
			userPermissions.EntityState = EntityState.Changed;
			SaveIQ(userPermissions, TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// Saves a collection of UserPermissions objects into the UserPermissions table.
		/// </summary>
		/// <param name="userPermissionsList"></param>
		public virtual void Update(List<UserPermissions> userPermissionsList, params string[] attachedProperties)
		{
			foreach (UserPermissions userPermissions in userPermissionsList) {
				userPermissions.EntityState = EntityState.Changed;
			}
			SaveIQ(new Collection<UserPermissions>(userPermissionsList), TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// Deletes an instance of the UserPermissions class from the UserPermissions table.
		/// </summary>
		/// <param name="userPermissions"></param>
		public virtual void Delete(UserPermissions userPermissions)
		{
			DeleteIQ(userPermissions, TransactionManager.Transaction);
		}

		/// <summary>
		/// Deletes a collection of UserPermissions objects from the UserPermissions table.
		/// </summary>
		/// <param name="userPermissionsCollection"></param>
		public virtual void Delete(List<UserPermissions> userPermissionsCollection)
		{
			DeleteIQ(new Collection<UserPermissions>(userPermissionsCollection), TransactionManager.Transaction);
		}

		/// <summary>
		/// Deletes rows from the UserPermissions table that match the supplied criteria.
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
