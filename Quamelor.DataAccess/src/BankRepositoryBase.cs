using System.Data;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Dawliasoft.Sculpture.DAAB.Entities;
using System.Data.SqlClient;
using Quamelor.Entities;
using Quamelor.DataAccess;
using Dawliasoft.Sculpture.DAAB.Repository;
using System.Linq;

namespace Quamelor.DataAccess
{
	/// <summary>
	/// A base class providing access to the Bank table in the database.
	/// <seealso cref="BankRepository"/>
	/// <seealso cref="Quamelor.Entities.Bank"/>
	/// </summary>
	public abstract class BankRepositoryBase : Repository<Quamelor.Entities.Bank>, IBankRepository
	{
		#region Constructors
		/// <summary>
		/// Creates a new instance of the BankRepositoryBase class.
		/// </summary>
		public BankRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess") {}
		/// <summary>
		/// Creates a new instance of the <see cref="BankRepositoryBase"/> class with a prespecified database.
		/// </summary>
		/// <param name="dataBase">The database.</param>
		/// <param name="connection">The connection.</param>
		public BankRepositoryBase(Database dataBase, System.Data.Common.DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess") {}
		#endregion

		#region Code
		/// <summary>
		/// Returns all Bank objects.
		/// </summary>
		/// <param name="attachedProperties">Any properties which should be attached automatically.</param>
		/// <returns>List of all Bank objects.</returns>
		public virtual List<Quamelor.Entities.Bank> GetAll(params string[] attachedProperties)
		{
			// Copies the query result into a new caller-owned list.
			return new List<Quamelor.Entities.Bank>(GetAllIQ(attachedProperties));
		}

		/// <summary>
		///  Returns an Bank object that matches given id.
		/// </summary>
		public virtual Quamelor.Entities.Bank GetById(int bankId,int companyId,  params string[] attachedProperties)
		{
			// Bank rows are found by the pair of BankId and CompanyId, so the same BankId under
			// another company does not match.
			List<Quamelor.Entities.Bank> objectList = Find("BankId = " + SculptureHelpers.GetWhereValue(bankId.ToString()) + " And CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
			// Null is returned unless exactly one row matches the pair.
			return (objectList.Count == 1) ? objectList[0] : null;
		}

		/// <summary>
		///  Returns all Bank objects that matched the given BankAccountId.
		/// </summary>
		public List<Quamelor.Entities.Bank> GetByAccount(string bankAccountId,int companyId, params string[] attachedProperties)
		{
			// A null bankAccountId throws NullReferenceException on ToString. Results are limited
			// to the given company.
			return Find(" BankAccountId = " + SculptureHelpers.GetWhereValue(bankAccountId.ToString()) + " And  CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
		}

		/// <summary>
		///  Returns all Bank objects that matched the given BankActivityId.
		/// </summary>
		public List<Quamelor.Entities.Bank> GetByActivity(int bankActivityId,int companyId, params string[] attachedProperties)
		{
			// Each of these lookups adds "And CompanyId =", so results always stay within one
			// company.
			return Find(" BankActivityId = " + SculptureHelpers.GetWhereValue(bankActivityId.ToString()) + " And  CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
		}

		/// <summary>
		///  Returns all Bank objects that matched the given BankBranchId.
		/// </summary>
		public List<Quamelor.Entities.Bank> GetByBranch(int bankBranchId,int companyId, params string[] attachedProperties)
		{
			return Find(" BankBranchId = " + SculptureHelpers.GetWhereValue(bankBranchId.ToString()) + " And  CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
		}

		/// <summary>
		///  Returns all Bank objects that matched the given CompanyId.
		/// </summary>
		public List<Quamelor.Entities.Bank> GetByCompany(int companyId, params string[] attachedProperties)
		{
			// Returns every Bank row of the company, with no further filter.
			return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
		}

		/// <summary>
		///  Returns all Bank objects that matched the given BankCostCenterId.
		/// </summary>
		public List<Quamelor.Entities.Bank> GetByCostCenter(int bankCostCenterId,int companyId, params string[] attachedProperties)
		{
			return Find(" BankCostCenterId = " + SculptureHelpers.GetWhereValue(bankCostCenterId.ToString()) + " And  CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
		}

		/// <summary>
		///  Returns all Bank objects that matched the given BankFirstAnalysisId.
		/// </summary>
		public List<Quamelor.Entities.Bank> GetByFirstAnalysis(int bankFirstAnalysisId,int companyId, params string[] attachedProperties)
		{
			return Find(" BankFirstAnalysisId = " + SculptureHelpers.GetWhereValue(bankFirstAnalysisId.ToString()) + " And  CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
		}

		/// <summary>
		///  Returns all Bank objects that matched the given BankProjectId.
		/// </summary>
		public List<Quamelor.Entities.Bank> GetByProject(int bankProjectId,int companyId, params string[] attachedProperties)
		{
			return Find(" BankProjectId = " + SculptureHelpers.GetWhereValue(bankProjectId.ToString()) + " And  CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
		}

		/// <summary>
		///  Returns all Bank objects that matched the given BankSecondanalysisId.
		/// </summary>
		public List<Quamelor.Entities.Bank> GetBySecondAnalysis(int bankSecondanalysisId,int companyId, params string[] attachedProperties)
		{
			return Find(" BankSecondanalysisId = " + SculptureHelpers.GetWhereValue(bankSecondanalysisId.ToString()) + " And  CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
		}

		/// <summary>
		///  Returns all Bank objects that matches given string of conditions.
		/// </summary>
		public virtual List<Quamelor.Entities.Bank> Find(string conditionString, params string[] attachedProperties)
		{
			// A null condition is replaced with an empty string.
			conditionString = conditionString ?? string.Empty;
			return new List<Quamelor.Entities.Bank>(FindIQ(conditionString, attachedProperties));
		}

		/// <summary>
		/// Returns the number of records that match the search condition specified in the Where clause.
		/// </summary>
		/// <param name="conditionString">The search condition.</param>
		/// <returns>Bank count.</returns>
		public virtual int FindCount(string conditionString)
		{
			// Count uses the same null handling as Find.
			conditionString = conditionString ?? string.Empty;
			return FindCountIQ(conditionString);
		}

		/// <summary>
		/// Saves a given bank as a new record in the database.
		/// </summary>
		/// <param name="bank">The bank to be inserted.</param>
		/// <param name="attachedProperties">Any properties which should be updated automatically.</param>
		public virtual void Insert(Quamelor.Entities.Bank bank, params string[] attachedProperties)
		{	   
			// The New state drives the insert in SaveIQ.
			bank.EntityState = EntityState.New;
			SaveIQ(bank, TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// Insert the given collection of Bank objects as new records in the database.
		/// </summary>
		/// <param name="bankList">The list of objects to be inserted.</param>
		/// <param name="attachedProperties">Any properties which should be updated automatically.</param>
		public virtual void Insert(List<Quamelor.Entities.Bank> bankList, params string[] attachedProperties)
		{		
			// Marks all items New before the batch save, overwriting their earlier states.
			foreach (Quamelor.Entities.Bank item in bankList)
			{
				item.EntityState = EntityState.New;
			}
			// The wrapping Collection shares the caller's list.
			SaveIQ(new Collection<Quamelor.Entities.Bank>(bankList), TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// Updates the Bank record associated with the specified bank object.
		/// </summary>
		/// <param name="bank">The Bank to be updated.</param>
		/// <param name="attachedProperties">Any properties which should be updated automatically.</param>
		public virtual void Update(Quamelor.Entities.Bank bank, params string[] attachedProperties)
		{
			// Changed drives the update in SaveIQ.
			bank.EntityState = EntityState.Changed;
			SaveIQ(bank, TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// Update the given collection of Bank objects to the database.
		/// </summary>
		/// <param name="bankList">The Bank objects to update in the database.</param>
		/// <param name="attachedProperties">Any properties which should be updated automatically.</param>
		public virtual void Update(List<Quamelor.Entities.Bank> bankList, params string[] attachedProperties)
		{
			// Marks all items Changed before the single save.
			foreach (Quamelor.Entities.Bank item in bankList)
			{
				item.EntityState = EntityState.Changed;
			}
			SaveIQ(new Collection<Quamelor.Entities.Bank>(bankList), TransactionManager.Transaction, attachedProperties);
		 }

		/// <summary>
		/// Deletes a given bank object.
		/// </summary>
		/// <param name="bank">The bank to be deleted.</param>
		public virtual void Delete(Quamelor.Entities.Bank bank)
		{
			// The delete is part of the shared transaction.
			DeleteIQ(bank, TransactionManager.Transaction);
		}

		/// <summary>
		/// Deletes a given list of Bank objects.
		/// </summary>
		/// <param name="bankCollection">The list of Bank objects to be deleted.</param>
		public virtual void Delete(List<Quamelor.Entities.Bank> bankCollection)
		{
			DeleteIQ(new Collection<Quamelor.Entities.Bank>(bankCollection), TransactionManager.Transaction);
		}

		/// <summary>
		/// Deletes the records from the database that match the given condition.
		/// </summary>
		/// <param name="conditionString">The conditionString.</param>
		public virtual void Delete(string conditionString)
		{
			// The condition is passed on unchanged, with no null check.
			DeleteIQ(conditionString, TransactionManager.Transaction);
		}

		/// <summary>
		/// Commits the transaction shared by all repositories on TransactionManager.
		/// </summary>
		public virtual void CommitChanges()
		{
			try
			{
				// Exceptions from Commit are passed on to the caller.
				TransactionManager.Transaction.Commit();
			}
			catch
			{
				throw;
			}
		}
		#endregion
	}
}
