/*
 * Declares the data-access contract for ProjectBalance entities, identified by four integers:
 * company, currency, fiscal year and project. Balances can also be listed by company, by currency,
 * by fiscal year, or by project within a company. These sit next to the shared condition queries,
 * counts, listing, single and list writes, and CommitChanges.
 */
using System.Collections.Generic;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    public interface IProjectBalanceRepository
    {


		#region Find

		List<ProjectBalance> Find(string conditionString, params string[] attachedProperties);

		#endregion
		#region FindCount

		int FindCount(string conditionString);

		#endregion
		#region GetAll

		List<ProjectBalance> GetAll(params string[] attachedProperties);

		#endregion
		#region GetById

		/// <summary>
		/// The four int key parts come in the order company, currency, fiscal year, project, the
		/// same order as the PU_SupplierBalance key. Swapped arguments still compile.
		/// </summary>
		ProjectBalance GetById(int companyId, int currencyId, int fiscalYearId, int projectId, params string[] attachedProperties);

		#endregion
		#region GetByCompany

		List<ProjectBalance> GetByCompany(int companyId, params string[] attachedProperties);

		#endregion
		#region GetByCurrency

		List<ProjectBalance> GetByCurrency(int currencyId, params string[] attachedProperties);

		#endregion
		#region GetByFiscalYear

		List<ProjectBalance> GetByFiscalYear(int fiscalYearId, params string[] attachedProperties);

		#endregion
		#region GetByProject

		/// <summary>
		/// Project is scoped by company, with companyId first, while the currency and fiscal year
		/// lookups take one id only.
		/// </summary>
		List<ProjectBalance> GetByProject(int companyId, int projectId, params string[] attachedProperties);

		#endregion
		#region Insert

		void Insert(ProjectBalance projectBalance, params string[] attachedProperties);

		void Insert(List<ProjectBalance> projectBalanceList, params string[] attachedProperties);

		#endregion
		#region Update

		void Update(ProjectBalance projectBalance, params string[] attachedProperties);

		void Update(List<ProjectBalance> projectBalanceList, params string[] attachedProperties);

		#endregion
		#region Delete

		void Delete(ProjectBalance projectBalance);

		void Delete(List<ProjectBalance> projectBalanceList);

		void Delete(string conditionString);

		#endregion
		#region CommitChanges

		void CommitChanges();

		#endregion

    }
}
