/*
 * Stores per-user permission rows, each pairing a UserId and a MenuSysName with four flags
 * (CanCreate, CanDelete, CanShow, CanUpdate), through a repository created per service instance.
 * Rows can be listed by menu name or by user. Insert copies seven properties into a new entity.
 * Update and Delete reload the row by PermissionId first. CommitChanges is the separate forwarding
 * call for saving.
 */
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
    public abstract class UserPermissionsServiceBase : IUserPermissionsService
    {
        /// <summary>
        /// Each service instance gets its own repository; the field is protected so a subclass can
        /// replace it.
        /// </summary>
        protected IUserPermissionsRepository userPermissionsRepository = new UserPermissionsRepository();
        
        #region IUserPermissionsService Members

        public virtual List<UserPermissions> GetAll()
        {
            return userPermissionsRepository.GetAll(new string[0]);
        }

        public virtual UserPermissions GetById(int permissionId)
        {
            return userPermissionsRepository.GetById(permissionId, new string[0]);
        }

        public virtual List<UserPermissions> Find(string conditionString)
        {
            return userPermissionsRepository.Find(conditionString, new string[0]);
        }

        public virtual void Insert(UserPermissions userPermissions)
        {
            // No lookup for an existing row with the same UserId and MenuSysName happens here;
            // each call passes one new entity to the repository.
            var newUserPermissions = new UserPermissions();
            newUserPermissions.PermissionId = userPermissions.PermissionId;
            newUserPermissions.CanCreate = userPermissions.CanCreate;
            newUserPermissions.CanDelete = userPermissions.CanDelete;
            newUserPermissions.CanShow = userPermissions.CanShow;
            newUserPermissions.CanUpdate = userPermissions.CanUpdate;
            newUserPermissions.MenuSysName = userPermissions.MenuSysName;
            newUserPermissions.UserId = userPermissions.UserId;

            
            userPermissionsRepository.Insert(newUserPermissions, new string[0]);
            

        }

        public virtual void Update(UserPermissions userPermissions)
        {
            // Update is keyed by PermissionId only, so it can change UserId and MenuSysName just
            // as it changes the four flags. If the lookup yields null, the next assignment throws.
            var newUserPermissions = userPermissionsRepository.GetById(userPermissions.PermissionId, new string[0]);
            newUserPermissions.PermissionId = userPermissions.PermissionId;
            newUserPermissions.CanCreate = userPermissions.CanCreate;
            newUserPermissions.CanDelete = userPermissions.CanDelete;
            newUserPermissions.CanShow = userPermissions.CanShow;
            newUserPermissions.CanUpdate = userPermissions.CanUpdate;
            newUserPermissions.MenuSysName = userPermissions.MenuSysName;
            newUserPermissions.UserId = userPermissions.UserId;


           userPermissionsRepository.Update(newUserPermissions, new string[0]);
            

        }

        public virtual void Delete(UserPermissions userPermissions)
        {
            // Only PermissionId is read from the argument; the loaded row is what gets deleted.
            var oldUserPermissions = userPermissionsRepository.GetById(userPermissions.PermissionId, new string[0]);
            userPermissionsRepository.Delete(oldUserPermissions);
        }

        public virtual List<UserPermissions> GetByMenuName(string menuSysName)
        {
            // The menu name is passed through as given; the repository does the matching.
            return userPermissionsRepository.GetByMenuName(menuSysName, new string[0]);
        }

        public virtual List<UserPermissions> GetByQuareniaUsers(int userId)
        {
            // The userId is passed through unchanged; the repository does the filtering.
            return userPermissionsRepository.GetByQuareniaUsers(userId, new string[0]);
        }

        public virtual void CommitChanges()
        {
            // None of Insert, Update or Delete call this themselves.
            userPermissionsRepository.CommitChanges();
        }
        #endregion
    }

    public class UserPermissionsService : UserPermissionsServiceBase
    {
    }
}
