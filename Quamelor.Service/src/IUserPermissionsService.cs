/*
 * Declares the contract for UserPermissions records: reads, insert, update, delete, a
 * condition-string search, lookups by menu name or user, and a separate CommitChanges.
 */
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
	public interface IUserPermissionsService
	{
		List<UserPermissions> GetAll();
		UserPermissions GetById(int permissionId);
		List<UserPermissions> Find(string conditionString);
		void Insert(UserPermissions userPermissions);
		void Update(UserPermissions userPermissions);
		void Delete(UserPermissions userPermissions);
		/// <summary>
		/// Filters by a string menu name rather than a numeric id.
		/// </summary>
		List<UserPermissions> GetByMenuName(string menuSysName);
		List<UserPermissions> GetByQuareniaUsers(int userId);
		void CommitChanges();
	}
}
