/*
 * Reads and writes CostCenterBalance records, each identified by company, cost center, currency
 * and fiscal year together. Lookup helpers build condition strings from those values and run them
 * through the virtual Find, which wraps FindIQ. Writes set EntityState and hand entities to SaveIQ
 * or DeleteIQ with the shared TransactionManager.Transaction, which CommitChanges later commits.
 * The constructor decides whether the base repository gets TransactionManager's database and
 * connection or the caller's.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Dawliasoft.Sculpture.DAAB.Repository;
using Entities = Quamelor.Entities;

namespace Quamelor.DataAccess
{
	public abstract class CostCenterBalanceRepositoryBase : Repository<Entities.CostCenterBalance>, ICostCenterBalanceRepository
	{
		#region Constructors
		/// <summary>
		/// Uses the shared TransactionManager database and connection, the same source as the
		/// transaction passed by the write methods.
		/// </summary>
		public CostCenterBalanceRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess") { }
		/// <summary>
		/// Only the base's database and connection come from the caller; writes and CommitChanges
		/// still use TransactionManager.Transaction.
		/// </summary>
		public CostCenterBalanceRepositoryBase(Database dataBase, DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess") { }
		#endregion

		#region Query Methods

		#region GetAll
		public virtual List<Entities.CostCenterBalance> GetAll(params string[] attachedProperties)
		{
			// Copies the sequence from GetAllIQ into a new List that the caller owns.
			return new List<Entities.CostCenterBalance>(this.GetAllIQ(attachedProperties));
		}
		#endregion

		#region GetById_CompanyId_CostCenterId_CurrencyId_FiscalYearId
		public virtual Entities.CostCenterBalance GetById(int companyId, int costCenterId, int currencyId, int fiscalYearId, params string[] attachedProperties)
		{
			// All four key parts are required; for companyId 1, costCenterId 10, currencyId 3 and
			// fiscalYearId 4 the condition joins "CompanyId = ", "CostCenterId = ", "CurrencyId =
			// " and "FiscalYearId = " with GetWhereValue of "1", "10", "3" and "4" by " And ".
			List<Entities.CostCenterBalance> results = this.Find("CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) +
																			" And CostCenterId = " + SculptureHelpers.GetWhereValue(costCenterId.ToString()) +
																			" And CurrencyId = " + SculptureHelpers.GetWhereValue(currencyId.ToString()) +
																			" And FiscalYearId = " + SculptureHelpers.GetWhereValue(fiscalYearId.ToString()), attachedProperties);
			// Null is returned when no row matches and also when more than one does; only a single
			// match is returned.
			if (results.Count == 1) return results[0];
			return null;
		}

		#endregion

		#region GetByCompanyId
		public List<Entities.CostCenterBalance> GetByCompany(int companyId, params string[] attachedProperties)
		{
			// Not virtual, but it still goes through the virtual Find, so an override of Find
			// applies here too.
			return this.Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
		}
		#endregion

		#region GetByCostCenterId
		public List<Entities.CostCenterBalance> GetByCostCenter(int companyId, int costCenterId, params string[] attachedProperties)
		{
			// Filters on both company and cost center, so all currencies and fiscal years of that
			// cost center are returned.
			return this.Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) +
							" And  CostCenterId = " + SculptureHelpers.GetWhereValue(costCenterId.ToString()), attachedProperties);
		}
		#endregion

		#region GetByCurrencyId
		public List<Entities.CostCenterBalance> GetByCurrency(int currencyId, params string[] attachedProperties)
		{
			// Only the currency is filtered, so matching balances from every company, cost center
			// and fiscal year are returned.
			return this.Find(" CurrencyId = " + SculptureHelpers.GetWhereValue(currencyId.ToString()), attachedProperties);
		}
		#endregion

		#region GetByFiscalYearId
		public List<Entities.CostCenterBalance> GetByFiscalYear(int fiscalYearId, params string[] attachedProperties)
		{
			// Only the fiscal year is filtered; results are not limited to one company.
			return this.Find(" FiscalYearId = " + SculptureHelpers.GetWhereValue(fiscalYearId.ToString()), attachedProperties);
		}
		#endregion

		#region Find
		public virtual List<Entities.CostCenterBalance> Find(string conditionString, params string[] attachedProperties)
		{
			// Null becomes an empty string so FindIQ never receives null.
			if (conditionString == null) conditionString = string.Empty;
			return new List<Entities.CostCenterBalance>(this.FindIQ(conditionString, attachedProperties));
		}
		#endregion

		#region FindCount
		public virtual int FindCount(string conditionString)
		{
			// Null becomes an empty string before FindCountIQ is called.
			if (conditionString == null) conditionString = string.Empty;
			return this.FindCountIQ(conditionString);
		}
		#endregion

		#endregion

		#region Transactional Methods

		#region Insert
		public virtual void Insert(Entities.CostCenterBalance costCenterBalance, params string[] attachedProperties)
		{
			// Marking the entity Added is what separates Insert from Update, since both make the
			// same SaveIQ call.
			costCenterBalance.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Added;
			this.SaveIQ(costCenterBalance, TransactionManager.Transaction, attachedProperties);
		}

		public virtual void Insert(List<Entities.CostCenterBalance> costCenterBalanceList, params string[] attachedProperties)
		{
			// Every entity is marked Added before the whole list goes to SaveIQ in one call; an
			// empty list still reaches SaveIQ.
			foreach(Entities.CostCenterBalance entity in costCenterBalanceList) entity.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Added;
			this.SaveIQ(new Collection<Entities.CostCenterBalance>(costCenterBalanceList), TransactionManager.Transaction,attachedProperties);
		}
		#endregion

		#region Update
		public virtual void Update(Entities.CostCenterBalance costCenterBalance, params string[] attachedProperties)
		{
			// Marked Changed so that SaveIQ gets the same call as Insert but with a different
			// state.
			costCenterBalance.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
			this.SaveIQ(costCenterBalance, TransactionManager.Transaction, attachedProperties);
		}

		public virtual void Update(List<Entities.CostCenterBalance> costCenterBalanceList, params string[] attachedProperties)
		{
			// Each entity is marked Changed before the single SaveIQ call for the list.
			foreach(Entities.CostCenterBalance entity in costCenterBalanceList) entity.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
			this.SaveIQ(new Collection<Entities.CostCenterBalance>(costCenterBalanceList), TransactionManager.Transaction,attachedProperties);
		}
		#endregion

		#region Delete
		public virtual void Delete(Entities.CostCenterBalance costCenterBalance)
		{
			this.DeleteIQ(costCenterBalance, TransactionManager.Transaction);
		}

		public virtual void Delete(List<Entities.CostCenterBalance> costCenterBalanceCollection)
		{
			this.DeleteIQ(new Collection<Entities.CostCenterBalance>(costCenterBalanceCollection), TransactionManager.Transaction);
		}

		public virtual void Delete(string conditionString)
		{
			// The condition text is passed on as given, with no null replacement as in Find.
			this.DeleteIQ(conditionString, TransactionManager.Transaction);
		}
		#endregion

		#region CommitChanges
		/// <summary>
		/// A failed commit is passed on to the caller.
		/// </summary>
		public virtual void CommitChanges()
		{
			try
			{
				TransactionManager.Transaction.Commit();
			}
			catch
			{
				// A bare throw rethrows the original exception with its stack trace intact.
				throw;
			}
		}
		#endregion

		#endregion

	}
}
