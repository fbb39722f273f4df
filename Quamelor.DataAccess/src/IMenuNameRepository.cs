/*
 * Declares the data-access contract for MenuName entities. They are keyed by a string rather than
 * an integer and can also be listed by an integer module id. The remaining members are
 * condition-string queries and counts, a full listing, single and list writes, and a parameterless
 * CommitChanges.
 */
using System.Collections.Generic;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    public interface IMenuNameRepository
    {


		#region Find

		List<MenuName> Find(string conditionString, params string[] attachedProperties);

		#endregion
		#region FindCount

		int FindCount(string conditionString);

		#endregion
		#region GetAll

		List<MenuName> GetAll(params string[] attachedProperties);

		#endregion
		#region GetById

		/// <summary>
		/// The key is a string, unlike the integer ids of sibling repositories, so menuSysName is
		/// passed as text.
		/// </summary>
		MenuName GetById(string menuSysName, params string[] attachedProperties);

		#endregion
		#region GetByModule

		List<MenuName> GetByModule(int moduleId, params string[] attachedProperties);

		#endregion
		#region Insert

		void Insert(MenuName menuName, params string[] attachedProperties);

		void Insert(List<MenuName> menuNameList, params string[] attachedProperties);

		#endregion
		#region Update

		void Update(MenuName menuName, params string[] attachedProperties);

		void Update(List<MenuName> menuNameList, params string[] attachedProperties);

		#endregion
		#region Delete

		void Delete(MenuName menuName);

		void Delete(List<MenuName> menuNameList);

		void Delete(string conditionString);

		#endregion
		#region CommitChanges

		void CommitChanges();

		#endregion

    }
}
