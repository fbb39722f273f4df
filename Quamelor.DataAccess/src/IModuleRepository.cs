/*
 * Declares the data-access contract for Module entities: condition-string Find and FindCount,
 * GetAll, GetById on one integer key, single and list writes, Delete by condition, and
 * CommitChanges.
 */
using System.Collections.Generic;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    public interface IModuleRepository
    {


		#region Find

		List<Module> Find(string conditionString, params string[] attachedProperties);

		#endregion
		#region FindCount

		int FindCount(string conditionString);

		#endregion
		#region GetAll

		List<Module> GetAll(params string[] attachedProperties);

		#endregion
		#region GetById

		Module GetById(int moduleId, params string[] attachedProperties);

		#endregion
		#region Insert

		void Insert(Module module, params string[] attachedProperties);

		void Insert(List<Module> moduleList, params string[] attachedProperties);

		#endregion
		#region Update

		void Update(Module module, params string[] attachedProperties);

		void Update(List<Module> moduleList, params string[] attachedProperties);

		#endregion
		#region Delete

		void Delete(Module module);

		void Delete(List<Module> moduleList);

		/// <summary>
		/// Takes a condition string instead of entities, so records can be targeted without first
		/// loading Module instances.
		/// </summary>
		void Delete(string conditionString);

		#endregion
		#region CommitChanges

		void CommitChanges();

		#endregion

    }
}
