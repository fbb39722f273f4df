using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Data.Common;
using Quamelor.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Dawliasoft.Sculpture.DAAB.Entities;

namespace Quamelor.DataAccess
{
    /// <summary>
    /// Transaction details
    /// تفاصيل الحركة
    /// </summary>
    public abstract class ST_StoreTransactionDetailRepositoryBase 
        : Repository<ST_StoreTransactionDetail>, IST_StoreTransactionDetailRepository
    {
        /// <summary>
        /// The parameterless form takes the database and connection from TransactionManager, so
        /// every repository built this way shares one connection with the shared transaction used
        /// by the writes.
        /// </summary>
        public ST_StoreTransactionDetailRepositoryBase() 
            : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
        {}

        /// <summary>
        /// This form uses the given database and connection for reads, but writes still go through
        /// TransactionManager.Transaction, so that transaction must belong to the same connection.
        /// </summary>
        public ST_StoreTransactionDetailRepositoryBase(Database dataBase, DbConnection connection) 
            : base(dataBase, connection, "Quamelor.DataAccess")
        {}

        /// <summary>
        /// Gets all instances from the database, without any conditions
        /// </summary>
        /// <remarks>
        /// This method is NOT recommended for databases that have large amount of data.
        /// </remarks>
        public virtual List<ST_StoreTransactionDetail> GetAll(params string[] attachedProperties)
        {
            // The result is copied into a new List, so changes to the returned list do not touch
            // the repository.
            return new List<ST_StoreTransactionDetail>(this.GetAllIQ(attachedProperties));
        }

        /// <summary>
        /// Gets an instance from the database.
        /// </summary>
		public virtual ST_StoreTransactionDetail GetById(int transactionDetailId, params string[] attachedProperties)
        {
			// The id is formatted by GetWhereValue and joined into the condition text, so the
			// lookup is only as exact as that formatting.
			List<ST_StoreTransactionDetail> list = this.Find("TransactionDetailId = " + transactionDetailId.ToString().GetWhereValue(), attachedProperties);

            // Zero matches and more than one match both give null, so null does not mean the row
            // is missing; duplicate ids are never reported as an error.
            if (list.Count == 1)
            {
                return list[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Gets all ST_StoreTransactionDetail instances from the database with a filter kind Account.
        /// </summary>
        public List<ST_StoreTransactionDetail> GetByAccount(string accountId, int companyId, params string[] attachedProperties)
        {
            // Every lookup except those by unit or by parent transaction also filters by
            // CompanyId, so rows of other companies never come back even when the other id
            // matches.
            return this.Find(" AccountId = " + accountId.ToString().GetWhereValue()      + " And "
                           + " CompanyId = " + companyId.ToString().GetWhereValue(), attachedProperties);
        }

        /// <summary>
        /// Gets all ST_StoreTransactionDetail instances from the database with a filter kind Activity.
        /// </summary>
        public List<ST_StoreTransactionDetail> GetByActivity(int activityId, int companyId, params string[] attachedProperties)
        {
            return this.Find(" ActivityId = " + activityId.ToString().GetWhereValue()      + " And "
                           + " CompanyId = " + companyId.ToString().GetWhereValue(), attachedProperties);
        }

        /// <summary>
        /// Gets all ST_StoreTransactionDetail instances from the database with a filter kind Branch.
        /// </summary>
        public List<ST_StoreTransactionDetail> GetByBranch(int branchId, int companyId, params string[] attachedProperties)
        {
            return this.Find(" BranchId = " + branchId.ToString().GetWhereValue()      + " And "
                           + " CompanyId = " + companyId.ToString().GetWhereValue(), attachedProperties);
        }

        /// <summary>
        /// Gets all ST_StoreTransactionDetail instances from the database with a filter kind GLCompany.
        /// </summary>
        public List<ST_StoreTransactionDetail> GetByCompany(int companyId, params string[] attachedProperties)
        {
            return this.Find(" CompanyId = " + companyId.ToString().GetWhereValue(), attachedProperties);
        }

        /// <summary>
        /// Gets all ST_StoreTransactionDetail instances from the database with a filter kind CostCenter.
        /// </summary>
        public List<ST_StoreTransactionDetail> GetByCostCenter(int costCenterId, int companyId, params string[] attachedProperties)
        {
            return this.Find(" CostCenterId = " + costCenterId.ToString().GetWhereValue()      + " And "
                           + " CompanyId = " + companyId.ToString().GetWhereValue(), attachedProperties);
        }

        /// <summary>
        /// Gets all ST_StoreTransactionDetail instances from the database with a filter kind FirstAnalysis.
        /// </summary>
        public List<ST_StoreTransactionDetail> GetByFirstAnalysis(int firstAnalysisId, int companyId, params string[] attachedProperties)
        {
            return this.Find(" FirstAnalysisId = " + firstAnalysisId.ToString().GetWhereValue()      + " And "
                           + " CompanyId = " + companyId.ToString().GetWhereValue(), attachedProperties);
        }

        /// <summary>
        /// Gets all ST_StoreTransactionDetail instances from the database with a filter kind Project.
        /// </summary>
        public List<ST_StoreTransactionDetail> GetByProject(int projectId, int companyId, params string[] attachedProperties)
        {
            return this.Find(" ProjectId = " + projectId.ToString().GetWhereValue()      + " And "
                           + " CompanyId = " + companyId.ToString().GetWhereValue(), attachedProperties);
        }

        /// <summary>
        /// Gets all ST_StoreTransactionDetail instances from the database with a filter kind SecondAnalysis.
        /// </summary>
        public List<ST_StoreTransactionDetail> GetBySecondAnalysis(int secondAnalysisId, int companyId, params string[] attachedProperties)
        {
            return this.Find(" SecondAnalysisId = " + secondAnalysisId.ToString().GetWhereValue()      + " And "
                           + " CompanyId = " + companyId.ToString().GetWhereValue(), attachedProperties);
        }

        /// <summary>
        /// Gets all ST_StoreTransactionDetail instances from the database with a filter kind ST_Item.
        /// </summary>
        public List<ST_StoreTransactionDetail> GetByST_Item(int companyId, int itemId, params string[] attachedProperties)
        {
            // The company comes first here, unlike the other filters; callers must pass company
            // then item, and since both are int a swapped call still compiles.
            return this.Find(" CompanyId = " + companyId.ToString().GetWhereValue()      + " And "
                           + " ItemId = " + itemId.ToString().GetWhereValue(), attachedProperties);
        }

        /// <summary>
        /// Gets all ST_StoreTransactionDetail instances from the database with a filter kind ST_ItemUnit.
        /// </summary>
        public List<ST_StoreTransactionDetail> GetByST_ItemUnit(int unitId, params string[] attachedProperties)
        {
            // There is no company filter here, so units that share an id across companies return
            // rows from all of them.
            return this.Find(" UnitId = " + unitId.ToString().GetWhereValue(), attachedProperties);
        }

        /// <summary>
        /// Gets all ST_StoreTransactionDetail instances from the database with a filter kind ST_StoreTransaction.
        /// </summary>
        public List<ST_StoreTransactionDetail> GetByST_StoreTransaction(int transactionId, params string[] attachedProperties)
        {
            // This lists all lines of one transaction, with no company filter, because the
            // transaction id alone picks the parent.
            return this.Find(" TransactionId = " + transactionId.ToString().GetWhereValue(), attachedProperties);
        }

        /// <summary>
        /// Gets all instances from the database based on the condition.
        /// </summary>
        /// <param name="conditionString">Condition as in a WHERE clause. ex: "SurveyId = 3 AND SurveyName IS NOT NULL"</param>
        /// <returns>A collection of ST_StoreTransactionDetail instances</returns>
        public virtual List<ST_StoreTransactionDetail> Find(string conditionString, params string[] attachedProperties)
        {
            // A null condition turns into an empty string, which FindIQ receives the same way as
            // any other condition; the text is passed through unchecked.
            if (conditionString == null)
            {
                conditionString = string.Empty;
            }

            return new List<ST_StoreTransactionDetail>(this.FindIQ(conditionString, attachedProperties));
        }

        /// <summary>
        /// Gets the count of the specified find.
        /// </summary>
        /// <param name="conditionString">The condition string.</param>
        public virtual int FindCount(string conditionString)
        {
            // A null condition is counted the same way as an empty one.
            if (conditionString == null)
            {
                conditionString = string.Empty;
            }

            return this.FindCountIQ(conditionString);
        }


        /// <summary>
        /// Inserts an instance into the database.
        /// </summary>
        public virtual void Insert(ST_StoreTransactionDetail sT_StoreTransactionDetail, 
            params string[] attachedProperties)
        {
            // The state must be set to New before SaveIQ, because SaveIQ receives only the entity
            // and the transaction; any state the caller set before is overwritten.
            sT_StoreTransactionDetail.EntityState = EntityState.New;
            
            this.SaveIQ(sT_StoreTransactionDetail, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Every item is marked New before one SaveIQ call for the whole collection. An empty list
        /// still reaches SaveIQ, and a null list throws before anything is saved.
        /// </summary>
        public virtual void Insert(List<ST_StoreTransactionDetail> sT_StoreTransactionDetailList, 
            params string[] attachedProperties)
        {
            foreach (ST_StoreTransactionDetail sT_StoreTransactionDetail in sT_StoreTransactionDetailList)
            {
                sT_StoreTransactionDetail.EntityState = EntityState.New;
            }

            // SaveIQ takes a Collection, so the list is wrapped in one; the wrapper is a view over
            // the same list, not a copy.
            this.SaveIQ(new Collection<ST_StoreTransactionDetail>(sT_StoreTransactionDetailList),
                        TransactionManager.Transaction,
                        attachedProperties);
        }

        /// <summary>
        /// Updates an instance into the database.
        /// </summary>
		public virtual void Update(ST_StoreTransactionDetail sT_StoreTransactionDetail, 
            params string[] attachedProperties)
		{
            // Marking Modified makes the same SaveIQ call update instead of insert; the entity
            // must already carry its key.
            sT_StoreTransactionDetail.EntityState = EntityState.Modified;

            this.SaveIQ(sT_StoreTransactionDetail, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Updates a collection of StoreTransactionDetail instances into the database.
        /// </summary>
        public virtual void Update(List<ST_StoreTransactionDetail> sT_StoreTransactionDetailList, 
            params string[] attachedProperties)
        {
            // Every item is forced to Modified, so a new item put in this list is saved as an
            // update, not an insert.
            foreach (ST_StoreTransactionDetail sT_StoreTransactionDetail in sT_StoreTransactionDetailList)
            {
                sT_StoreTransactionDetail.EntityState = EntityState.Modified;
            }

            this.SaveIQ(new Collection<ST_StoreTransactionDetail>(sT_StoreTransactionDetailList),
                        TransactionManager.Transaction,
                        attachedProperties);
        }

        /// <summary>
        /// Deletes an instance to the database.
        /// </summary>
        public virtual void Delete(ST_StoreTransactionDetail sT_StoreTransactionDetail)
        {
            // All deletes run in the shared TransactionManager transaction and take effect only
            // when that transaction commits.
            this.DeleteIQ(sT_StoreTransactionDetail, TransactionManager.Transaction);
        }

        /// <summary>
        /// Deletes a collection of ST_StoreTransactionDetail instances to the database.
        /// </summary>
        public virtual void Delete(List<ST_StoreTransactionDetail> sT_StoreTransactionDetailCollection)
        {
            this.DeleteIQ(new Collection<ST_StoreTransactionDetail>(sT_StoreTransactionDetailCollection),
                          TransactionManager.Transaction);
        }

        /// <summary>
        /// Deletes all instances to the database base on condition string.
        /// </summary>
        public virtual void Delete(String conditionString)
        {
            // The condition text goes to DeleteIQ unchanged; unlike Find, there is no null check
            // here.
            this.DeleteIQ(conditionString, TransactionManager.Transaction);
        }

        /// <summary>
        /// The shared transaction is committed for all repositories at once, not just this one.
        /// </summary>
        public virtual void CommitChanges()
        {
            // Any failure, including a missing transaction, is passed on, so the caller can tell
            // whether the commit happened.
            try
            {
                TransactionManager.Transaction.Commit();
            }
            catch
            {
                throw;
            }
        }
    }
}
