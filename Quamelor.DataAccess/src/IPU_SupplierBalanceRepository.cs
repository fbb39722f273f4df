/*
 * Declares the data-access contract for PU_SupplierBalance entities, identified by four integers:
 * company, currency, fiscal year and supplier. Balances can also be listed by currency, by fiscal
 * year, or by supplier within a company. These sit alongside the shared condition queries, counts,
 * listing, single and list writes, and CommitChanges.
 */
using System.Collections.Generic;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    public interface IPU_SupplierBalanceRepository
    {


		#region Find

		List<PU_SupplierBalance> Find(string conditionString, params string[] attachedProperties);

		#endregion
		#region FindCount

		int FindCount(string conditionString);

		#endregion
		#region GetAll

		List<PU_SupplierBalance> GetAll(params string[] attachedProperties);

		#endregion
		#region GetById

		/// <summary>
		/// All four key parts are int, in the order company, currency, fiscal year, supplier.
		/// Swapped arguments compile, so callers must match this order themselves.
		/// </summary>
		PU_SupplierBalance GetById(int companyId, int currencyId, int fiscalYearId, int supplierId, params string[] attachedProperties);

		#endregion
		#region GetByCurrency

		/// <summary>
		/// The currency and fiscal year lookups take no companyId, so their parameters do not limit
		/// them to one company.
		/// </summary>
		List<PU_SupplierBalance> GetByCurrency(int currencyId, params string[] attachedProperties);

		#endregion
		#region GetByFiscalYear

		List<PU_SupplierBalance> GetByFiscalYear(int fiscalYearId, params string[] attachedProperties);

		#endregion
		#region GetByPU_Supplier

		List<PU_SupplierBalance> GetByPU_Supplier(int companyId, int supplierId, params string[] attachedProperties);

		#endregion
		#region Insert

		void Insert(PU_SupplierBalance pU_SupplierBalance, params string[] attachedProperties);

		void Insert(List<PU_SupplierBalance> pU_SupplierBalanceList, params string[] attachedProperties);

		#endregion
		#region Update

		void Update(PU_SupplierBalance pU_SupplierBalance, params string[] attachedProperties);

		void Update(List<PU_SupplierBalance> pU_SupplierBalanceList, params string[] attachedProperties);

		#endregion
		#region Delete

		void Delete(PU_SupplierBalance pU_SupplierBalance);

		void Delete(List<PU_SupplierBalance> pU_SupplierBalanceList);

		void Delete(string conditionString);

		#endregion
		#region CommitChanges

		void CommitChanges();

		#endregion

    }
}
