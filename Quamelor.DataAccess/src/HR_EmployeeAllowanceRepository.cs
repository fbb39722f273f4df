/*
 * Reads and writes HR_EmployeeAllowance rows through the generic Repository base class, taking the
 * database and connection either from the static TransactionManager or from the caller. Every
 * lookup builds a text condition by joining column names with values passed through GetWhereValue
 * and hands it to Find, which forwards it to FindIQ. Insert, Update and the list overloads set
 * EntityState on each entity before one SaveIQ call, and all writes and deletes pass
 * TransactionManager.Transaction. CommitChanges then commits that same shared transaction, so the
 * writes it covers are the ones made on it since it began.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Common;

using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;

using Quamelor.Entities;
using Quamelor.DataAccess;

using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Quamelor.DataAccess
{
    /// <summary>
    /// Abstract so that the concrete HR_EmployeeAllowanceRepository below can be the class callers
    /// create, while the query and save logic lives here.
    /// </summary>
    public abstract class HR_EmployeeAllowanceRepositoryBase : Repository<HR_EmployeeAllowance>, IHR_EmployeeAllowanceRepository
    {
        /// <summary>
        /// Takes both Database and Connection from TransactionManager, so this repository works on
        /// the same shared connection as the transaction it later commits.
        /// </summary>
        public HR_EmployeeAllowanceRepositoryBase()
            : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
        {
            // NOP
        }

        /// <summary>
        /// Lets a caller supply its own database and connection; writes still pass
        /// TransactionManager.Transaction, whatever connection is given here.
        /// </summary>
        public HR_EmployeeAllowanceRepositoryBase(Database dataBase, DbConnection connection)
            : base(dataBase, connection, "Quamelor.DataAccess")
        {
            // NOP
        }

    //  GetAll...
        public virtual List<HR_EmployeeAllowance> GetAll(params string[] attachedProperties)
        {
            // Copies the base result into a new List so callers get the concrete List type the
            // interface returns.
            return new List<HR_EmployeeAllowance>(GetAllIQ(attachedProperties));
        }

    //  GetById...
        public virtual HR_EmployeeAllowance GetById(int employeeAllowanceId, params string[] attachedProperties)
        {
            // Builds a condition such as "EmployeeAllowanceId = " followed by GetWhereValue("42")
            // for id 42, then reuses Find.
            List<HR_EmployeeAllowance> list = this.Find("EmployeeAllowanceId = " + employeeAllowanceId.ToString().GetWhereValue(), attachedProperties);
            // Returns the entity only when exactly one row matches; zero rows or duplicate ids
            // both yield null rather than an exception.
            return (list.Count == 1 ? list[0] : null);
        }

	//  GetByAccount...
        public List<HR_EmployeeAllowance> GetByAccount(int? companyId, string allowanceAccountId, params string[] attachedProperties)
        {
            // Most lookups here scope by CompanyId first; a null companyId becomes an empty string
            // through Nullable ToString before GetWhereValue, and a null allowanceAccountId string
            // throws NullReferenceException at ToString.
            return this.Find(" CompanyId = " + companyId.ToString().GetWhereValue() + " And  AllowanceAccountId = " + allowanceAccountId.ToString().GetWhereValue(), attachedProperties);
        }

	//  GetByActivity...
        public List<HR_EmployeeAllowance> GetByActivity(int? companyId, int? allowanceActivityId, params string[] attachedProperties)
        {
            return this.Find(" CompanyId = " + companyId.ToString().GetWhereValue() + " And  AllowanceActivityId = " + allowanceActivityId.ToString().GetWhereValue(), attachedProperties);
        }

	//  GetByBranch...
        public List<HR_EmployeeAllowance> GetByBranch(int? companyId, int? allowanceBranchId, params string[] attachedProperties)
        {
            return this.Find(" CompanyId = " + companyId.ToString().GetWhereValue() + " And  AllowanceBranchId = " + allowanceBranchId.ToString().GetWhereValue(), attachedProperties);
        }

	//  GetByCompany...
        public List<HR_EmployeeAllowance> GetByCompany(int? companyId, params string[] attachedProperties)
        {
            return this.Find(" CompanyId = " + companyId.ToString().GetWhereValue(), attachedProperties);
        }

	//  GetByCostCenter...
        public List<HR_EmployeeAllowance> GetByCostCenter(int? companyId, int? allowanceCostCenterId, params string[] attachedProperties)
        {
            return this.Find(" CompanyId = " + companyId.ToString().GetWhereValue() + " And  AllowanceCostCenterId = " + allowanceCostCenterId.ToString().GetWhereValue(), attachedProperties);
        }

	//  GetByFirstAnalysis...
        public List<HR_EmployeeAllowance> GetByFirstAnalysis(int? companyId, int? allowanceFirstAnalysisId, params string[] attachedProperties)
        {
            return this.Find(" CompanyId = " + companyId.ToString().GetWhereValue() + " And  AllowanceFirstAnalysisId = " + allowanceFirstAnalysisId.ToString().GetWhereValue(), attachedProperties);
        }

	//  GetByHR_Employee...
        public List<HR_EmployeeAllowance> GetByHR_Employee(int? companyId, string employeeId, params string[] attachedProperties)
        {
            // employeeId is a string key, so as with GetByAccount a null value fails at ToString
            // before any query runs.
            return this.Find(" CompanyId = " + companyId.ToString().GetWhereValue() + " And  EmployeeId = " + employeeId.ToString().GetWhereValue(), attachedProperties);
        }

	//  GetByProject...
        public List<HR_EmployeeAllowance> GetByProject(int? companyId, int? allowanceProjectId, params string[] attachedProperties)
        {
            return this.Find(" CompanyId = " + companyId.ToString().GetWhereValue() + " And  AllowanceProjectId = " + allowanceProjectId.ToString().GetWhereValue(), attachedProperties);
        }

	//  GetBySecondAnalysis...
        public List<HR_EmployeeAllowance> GetBySecondAnalysis(int? companyId, int? allowanceSecondAnalysisId, params string[] attachedProperties)
        {
            return this.Find(" CompanyId = " + companyId.ToString().GetWhereValue() + " And  AllowanceSecondAnalysisId = " + allowanceSecondAnalysisId.ToString().GetWhereValue(), attachedProperties);
        }

	//  GetByHR_AllowanceType...
        public List<HR_EmployeeAllowance> GetByHR_AllowanceType(int? allowanceTypeId, params string[] attachedProperties)
        {
            // Unlike the other lookups, this filter has no CompanyId part and matches the
            // allowance type across all companies.
            return this.Find(" AllowanceTypeId = " + allowanceTypeId.ToString().GetWhereValue(), attachedProperties);
        }


    //  Find...
        public virtual List<HR_EmployeeAllowance> Find(string conditionString, params string[] attachedProperties)
        {
            // A null condition is replaced by an empty string so FindIQ never receives null; the
            // same substitution happens in FindCount.
            if (conditionString == null)
            {
                conditionString = string.Empty;
            }
            return new List<HR_EmployeeAllowance>(FindIQ(conditionString, attachedProperties));
        }

    //  FindCount...
        public virtual int FindCount(string conditionString)
        {
            if (conditionString == null)
            {
                conditionString = string.Empty;
            }
            // Returns only a count, so no entities or attached properties are loaded.
            return base.FindCountIQ(conditionString);
        }


    //  Insert...
        public virtual void Insert(HR_EmployeeAllowance hR_EmployeeAllowance, params string[] attachedProperties)
        {
            // The state is written on the caller's own object before SaveIQ, which receives the
            // shared transaction.
            hR_EmployeeAllowance.EntityState = EntityState.Added;
            SaveIQ(hR_EmployeeAllowance, TransactionManager.Transaction, attachedProperties);
        }

        public virtual void Insert(List<HR_EmployeeAllowance> hR_EmployeeAllowanceList, params string[] attachedProperties)
        {
            // All entities are marked before the single SaveIQ call, so the whole list goes to the
            // base class in one call.
            foreach (HR_EmployeeAllowance hR_EmployeeAllowance in hR_EmployeeAllowanceList)
            {
                hR_EmployeeAllowance.EntityState = EntityState.Added;
            }
            // Collection wraps the caller's list rather than copying it, so SaveIQ sees the same
            // entity objects that were just marked.
            SaveIQ(new Collection<HR_EmployeeAllowance>(hR_EmployeeAllowanceList), TransactionManager.Transaction, attachedProperties);
        }

        public virtual void Update(HR_EmployeeAllowance hR_EmployeeAllowance, params string[] attachedProperties)
        {
            // Marked Modified instead of Added; otherwise the path matches Insert.
            hR_EmployeeAllowance.EntityState = EntityState.Modified;
            SaveIQ(hR_EmployeeAllowance, TransactionManager.Transaction, attachedProperties);
        }

        public virtual void Update(List<HR_EmployeeAllowance> hR_EmployeeAllowanceList, params string[] attachedProperties)
        {
            foreach (HR_EmployeeAllowance hR_EmployeeAllowance in hR_EmployeeAllowanceList)
            {
                hR_EmployeeAllowance.EntityState = EntityState.Modified;
            }
            SaveIQ(new Collection<HR_EmployeeAllowance>(hR_EmployeeAllowanceList), TransactionManager.Transaction, attachedProperties);
        }
             
        public virtual void Delete(HR_EmployeeAllowance hR_EmployeeAllowance)
        {
            // Deletes carry no EntityState change and go straight to DeleteIQ on the shared
            // transaction.
            base.DeleteIQ(hR_EmployeeAllowance, TransactionManager.Transaction);
        }

        public virtual void Delete(List<HR_EmployeeAllowance> hR_EmployeeAllowanceCollection)
        {
            base.DeleteIQ(new Collection<HR_EmployeeAllowance>(hR_EmployeeAllowanceCollection), TransactionManager.Transaction);
        }

        public virtual void Delete(string conditionString)
        {
            // The condition text is passed through as given, with no null-to-empty substitution as
            // in Find and FindCount.
            base.DeleteIQ(conditionString, TransactionManager.Transaction);
        }
        public virtual void CommitChanges()
        {
            try
            {
                // Commits the transaction that every write above was given, so the repository
                // commits work done on that transaction, not just its own.
                TransactionManager.Transaction.Commit();
            }
            catch
            {
                // Rethrows with the original stack trace; the catch adds no handling.
                throw;
            }
        }
    }

    /// <summary>
    /// Adds nothing to the base class; its constructors forward their arguments unchanged.
    /// </summary>
    public class HR_EmployeeAllowanceRepository : HR_EmployeeAllowanceRepositoryBase
    {
        public HR_EmployeeAllowanceRepository()
            : base()
        {
            // NOP
        }
        public HR_EmployeeAllowanceRepository(Database dataBase, DbConnection connection)
            : base(dataBase, connection)
        {
            // NOP
        }
    }
}
