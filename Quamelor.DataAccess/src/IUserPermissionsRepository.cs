/*
 * Declares the repository contract for UserPermissions entries. It covers reads by condition
 * string, by single id, by menu system name or by user, plus single and list forms of insert,
 * update and delete. Commit is a separate call. Reads and writes accept attached property names,
 * except FindCount, the Delete overloads and CommitChanges.
 */
using System;
using System.Collections.Generic;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    public interface IUserPermissionsRepository
    {
        List<UserPermissions> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<UserPermissions> GetAll(params string[] attachedProperties);
        /// <summary>
        /// Unlike the other repositories here, a permission is identified by one integer id.
        /// </summary>
        UserPermissions GetById(Int32 permissionId, params string[] attachedProperties);
        /// <summary>
        /// The menu is matched by its system name string rather than a numeric id.
        /// </summary>
        List<UserPermissions> GetByMenuName(string menuSysName, params string[] attachedProperties);
        List<UserPermissions> GetByQuareniaUsers(Int32 userId, params string[] attachedProperties);
        void Insert(UserPermissions userPermissions, params string[] attachedProperties);
        void Insert(List<UserPermissions> userPermissionsList, params string[] attachedProperties);
        void Update(UserPermissions userPermissions, params string[] attachedProperties);
        void Update(List<UserPermissions> userPermissionsList, params string[] attachedProperties);
        void Delete(UserPermissions userPermissions);
        void Delete(List<UserPermissions> userPermissionsList);
        void Delete(string conditionString);
        void CommitChanges();
    }
}
