using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
    /// <summary>
    /// Business logic for table(s): Quarenia_Modules
    /// </summary>
    public abstract class ModuleServiceBase : IModuleService
    {
        /// <summary>
        /// Each service instance builds its own repository.
        /// </summary>
        protected IModuleRepository moduleRepository = new ModuleRepository();

        #region Constructor
        protected ModuleServiceBase()
        {
        }
        #endregion

        #region Common Methods
        /// <summary>
        /// Return all Module
        /// </summary>
        /// <returns>List representing the list of Module.</returns>
        public virtual List<Module> GetAll()
        {
            return moduleRepository.GetAll();
        }

        /// <summary>
        /// Return Module with the specified Id
        /// </summary>
        public virtual Module GetById(int moduleId)
        {
            return moduleRepository.GetById( moduleId);
        }

        /// <summary>
        /// Return List<Module> that matches the specified condition string.
        /// e.g. "City= 'Alexandria' And LocationID = '1234'"
        /// </summary>
        public virtual List<Module> Find(string conditionString)
        {
            return moduleRepository.Find(conditionString);
        }


        /// <summary>
        /// Insert a row into Quarenia_Modules table.
        /// </summary>
        public virtual void Insert(Module module)
        {
            // Copies the id and both names into a new entity. The caller supplies ModuleId.
            Module tmpModule = new Module();
            tmpModule.ModuleId = module.ModuleId;
            tmpModule.ArabicName = module.ArabicName;
            tmpModule.EnglishName = module.EnglishName;
            moduleRepository.Insert(tmpModule);
        }


        /// <summary>
        /// Update a row into Quarenia_Modules table.
        /// </summary>
        public virtual void Update(Module module)
        {
            // Loads the module by id. An unknown id makes the next lines throw
            // NullReferenceException.
            Module tmpModule = moduleRepository.GetById(module.ModuleId);
            tmpModule.ModuleId = module.ModuleId;
            tmpModule.ArabicName = module.ArabicName;
            tmpModule.EnglishName = module.EnglishName;
            moduleRepository.Update(tmpModule);
        }

        /// <summary>
        /// Delete a row into Quarenia_Modules table.
        /// </summary>
        public virtual void Delete(Module module)
        {
            // Only ModuleId of the argument is used.
            Module tmpModule = moduleRepository.GetById(module.ModuleId);
            moduleRepository.Delete(tmpModule);
        }
        #endregion

    

        /// <summary>
        /// Saves pending module changes.
        /// </summary>
        public virtual void CommitChanges()
        {
            moduleRepository.CommitChanges();
        }
    }

    /// <summary>
    /// Provides additional instance members (not generated)
    /// </summary>
    public class ModuleService : ModuleServiceBase
    {
        public ModuleService()
        {
        }
    }

}
