/*
 * Forwards reads, writes and commits for MenuName records to a repository that each instance
 * creates for itself, with a string MenuSysName naming each record. Insert copies the caller's
 * four values into a new instance, Update loads the stored record by MenuSysName and overwrites
 * it, and Delete removes the loaded record.
 */
namespace Quamelor.Service
{
    #region

    using System.Collections.Generic;
    using System.Linq;
    using Quamelor.DataAccess;
    using Quamelor.Entities;

    #endregion

    public abstract class MenuNameServiceBase : IMenuNameService
    {
        #region Fields

        /// <summary>
        /// Created per instance by the initializer; protected and writable, so a derived class can
        /// substitute another IMenuNameRepository.
        /// </summary>
        protected IMenuNameRepository menuNameRepository = new MenuNameRepository();

        #endregion

        #region Constructors

        #endregion

        #region Public methods

        public virtual List<MenuName> GetAll()
        {
            return
                this.menuNameRepository.GetAll();
        }

        public virtual MenuName GetById(string menuSysName)
        {
            return
                this.menuNameRepository.GetById(
                    menuSysName);
        }

        /// <summary>
        ///   Use this function from the service class if the result is used to update.
        ///   AKA. Not used in reports.
        /// </summary>
        public virtual List<MenuName> Find(string conditionString)
        {
            return this.menuNameRepository.Find(conditionString);
        }

        public virtual void Insert(MenuName menuName)
        {
            MenuName newMenuName = new MenuName();
            newMenuName.MenuSysName = menuName.MenuSysName;
            newMenuName.ArabicName = menuName.ArabicName;
            newMenuName.EnglishName = menuName.EnglishName;
            newMenuName.ModuleId = menuName.ModuleId;
            this.menuNameRepository.Insert(newMenuName);
        }

        public virtual void Update(MenuName menuName)
        {
            // The string key alone finds the record, so writing MenuSysName back below leaves it
            // unchanged; ModuleId is overwritten, so Update can move an entry to another module.
            // If the lookup yields null, the first assignment throws.
            MenuName current = this.menuNameRepository.GetById(menuName.MenuSysName);
            current.MenuSysName = menuName.MenuSysName;
            current.ArabicName = menuName.ArabicName;
            current.EnglishName = menuName.EnglishName;
            current.ModuleId = menuName.ModuleId;
            this.menuNameRepository.Update(current);
        }

        public virtual void Delete(MenuName menuName)
        {
            // Only MenuSysName of the argument is read.
            MenuName current = this.menuNameRepository.GetById(menuName.MenuSysName);
            this.menuNameRepository.Delete(current);
        }

        public virtual List<MenuName> GetByModule(int moduleId)
        {
            // The module id is passed through alone, with no company id.
            return
                this.menuNameRepository.GetByModule(
                    moduleId);
        }

        /// <summary>
        ///   Commit all changes made to entities (if any) to database
        /// </summary>
        public virtual void CommitChanges()
        {
            this.menuNameRepository.CommitChanges();
        }

        #endregion
    }
}
