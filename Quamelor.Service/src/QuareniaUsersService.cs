using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
    /// <summary>
    /// Business logic for table(s): Quarenia_Users
    /// </summary>
    public abstract class QuareniaUsersServiceBase : IQuareniaUsersService
    {
        /// <summary>
        /// Each service instance builds its own repository.
        /// </summary>
        protected IQuareniaUsersRepository quareniaUsersRepository = new QuareniaUsersRepository();

        #region Constructor
        protected QuareniaUsersServiceBase()
        {
        }
        #endregion

        #region Common Methods
        /// <summary>
        /// Return all QuareniaUsers
        /// </summary>
        /// <returns>List representing the list of QuareniaUsers.</returns>
        public virtual List<QuareniaUsers> GetAll()
        {
            return quareniaUsersRepository.GetAll();
        }

        /// <summary>
        /// Return QuareniaUsers with the specified Id
        /// </summary>
        public virtual QuareniaUsers GetById(int userId)
        {
            // Looks up a user by UserId alone.
            return quareniaUsersRepository.GetById( userId);
        }

        /// <summary>
        /// Return List<QuareniaUsers> that matches the specified condition string.
        /// e.g. "City= 'Alexandria' And LocationID = '1234'"
        /// </summary>
        public virtual List<QuareniaUsers> Find(string conditionString)
        {
            return quareniaUsersRepository.Find(conditionString);
        }


        /// <summary>
        /// Insert a row into Quarenia_Users table.
        /// </summary>
        public virtual void Insert(QuareniaUsers quareniaUsers)
        {
            // Copies the four columns into a new entity. Password is stored as the caller passes
            // it, since this method does not change it.
            QuareniaUsers tmpQuareniaUsers = new QuareniaUsers();
            tmpQuareniaUsers.UserId = quareniaUsers.UserId;
            tmpQuareniaUsers.FullName = quareniaUsers.FullName;
            tmpQuareniaUsers.Password = quareniaUsers.Password;
            tmpQuareniaUsers.UserName = quareniaUsers.UserName;
            quareniaUsersRepository.Insert(tmpQuareniaUsers);
        }


        /// <summary>
        /// Update a row into Quarenia_Users table.
        /// </summary>
        public virtual void Update(QuareniaUsers quareniaUsers)
        {
            // Loads the user by UserId. An unknown id makes the next lines throw
            // NullReferenceException.
            QuareniaUsers tmpQuareniaUsers = quareniaUsersRepository.GetById(quareniaUsers.UserId);
            tmpQuareniaUsers.UserId = quareniaUsers.UserId;
            tmpQuareniaUsers.FullName = quareniaUsers.FullName;
            // Update always overwrites Password with the value supplied, so the caller must send
            // the current one to keep it.
            tmpQuareniaUsers.Password = quareniaUsers.Password;
            tmpQuareniaUsers.UserName = quareniaUsers.UserName;
            quareniaUsersRepository.Update(tmpQuareniaUsers);
        }

        /// <summary>
        /// Delete a row into Quarenia_Users table.
        /// </summary>
        public virtual void Delete(QuareniaUsers quareniaUsers)
        {
            // Only UserId of the argument is used.
            QuareniaUsers tmpQuareniaUsers = quareniaUsersRepository.GetById(quareniaUsers.UserId);
            quareniaUsersRepository.Delete(tmpQuareniaUsers);
        }
        #endregion

    

        /// <summary>
        /// Saves pending user changes.
        /// </summary>
        public virtual void CommitChanges()
        {
            quareniaUsersRepository.CommitChanges();
        }
    }

    /// <summary>
    /// Provides additional instance members (not generated)
    /// </summary>
    public class QuareniaUsersService : QuareniaUsersServiceBase
    {
        public QuareniaUsersService()
        {
        }
    }

}
