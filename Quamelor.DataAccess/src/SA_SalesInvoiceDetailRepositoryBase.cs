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
    /// Invoice details
    /// </summary>
    public abstract class SA_SalesInvoiceDetailRepositoryBase 
        : Repository<SA_SalesInvoiceDetail>, ISA_SalesInvoiceDetailRepository
    {
        /// <summary>
        /// Binds to the TransactionManager database and connection, the same ones the write
        /// transaction uses.
        /// </summary>
        public SA_SalesInvoiceDetailRepositoryBase() 
            : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
        {}

        /// <summary>
        /// Reads use the given connection, but every write uses TransactionManager.Transaction.
        /// </summary>
        public SA_SalesInvoiceDetailRepositoryBase(Database dataBase, DbConnection connection) 
            : base(dataBase, connection, "Quamelor.DataAccess")
        {}

        /// <summary>
        /// Gets all instances from the database, without any conditions
        /// </summary>
        /// <remarks>
        /// This method is NOT recommended for databases that have large amount of data.
        /// </remarks>
        public virtual List<SA_SalesInvoiceDetail> GetAll(params string[] attachedProperties)
        {
            return new List<SA_SalesInvoiceDetail>(this.GetAllIQ(attachedProperties));
        }

        /// <summary>
        /// Gets an instance from the database.
        /// </summary>
		public virtual SA_SalesInvoiceDetail GetById(int salesInvoiceDetailId, params string[] attachedProperties)
        {
			// Only one match returns a line; none or several return null.
			List<SA_SalesInvoiceDetail> list = this.Find("SalesInvoiceDetailId = " + salesInvoiceDetailId.ToString().GetWhereValue(), attachedProperties);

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
        /// Gets all SA_SalesInvoiceDetail instances from the database with a filter kind SA_SalesInvoice.
        /// </summary>
        public List<SA_SalesInvoiceDetail> GetBySA_SalesInvoice(int salesInvoiceId, params string[] attachedProperties)
        {
            // Lists all lines of one invoice with no company filter, because the invoice id alone
            // picks the parent.
            return this.Find(" SalesInvoiceId = " + salesInvoiceId.ToString().GetWhereValue(), attachedProperties);
        }

        /// <summary>
        /// Gets all SA_SalesInvoiceDetail instances from the database with a filter kind ST_Item.
        /// </summary>
        public List<SA_SalesInvoiceDetail> GetByST_Item(int companyId, int itemId, params string[] attachedProperties)
        {
            // Company comes first and then item; both are int, so a swapped call still compiles.
            return this.Find(" CompanyId = " + companyId.ToString().GetWhereValue()      + " And "
                           + " ItemId = " + itemId.ToString().GetWhereValue(), attachedProperties);
        }

        /// <summary>
        /// Gets all SA_SalesInvoiceDetail instances from the database with a filter kind ST_ItemUnit.
        /// </summary>
        public List<SA_SalesInvoiceDetail> GetByST_ItemUnit(int unitId, params string[] attachedProperties)
        {
            // There is no company filter, so lines from every company that use this unit id are
            // returned.
            return this.Find(" UnitId = " + unitId.ToString().GetWhereValue(), attachedProperties);
        }

        /// <summary>
        /// Gets all instances from the database based on the condition.
        /// </summary>
        /// <param name="conditionString">Condition as in a WHERE clause. ex: "SurveyId = 3 AND SurveyName IS NOT NULL"</param>
        /// <returns>A collection of SA_SalesInvoiceDetail instances</returns>
        public virtual List<SA_SalesInvoiceDetail> Find(string conditionString, params string[] attachedProperties)
        {
            // Null becomes an empty condition before the query is built.
            if (conditionString == null)
            {
                conditionString = string.Empty;
            }

            return new List<SA_SalesInvoiceDetail>(this.FindIQ(conditionString, attachedProperties));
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
        public virtual void Insert(SA_SalesInvoiceDetail sA_SalesInvoiceDetail, 
            params string[] attachedProperties)
        {
            // New makes SaveIQ insert the line; any state the caller set is overwritten.
            sA_SalesInvoiceDetail.EntityState = EntityState.New;
            
            this.SaveIQ(sA_SalesInvoiceDetail, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// All lines are marked New and saved together in the shared transaction; an empty list
        /// still calls SaveIQ.
        /// </summary>
        public virtual void Insert(List<SA_SalesInvoiceDetail> sA_SalesInvoiceDetailList, 
            params string[] attachedProperties)
        {
            foreach (SA_SalesInvoiceDetail sA_SalesInvoiceDetail in sA_SalesInvoiceDetailList)
            {
                sA_SalesInvoiceDetail.EntityState = EntityState.New;
            }

            this.SaveIQ(new Collection<SA_SalesInvoiceDetail>(sA_SalesInvoiceDetailList),
                        TransactionManager.Transaction,
                        attachedProperties);
        }

        /// <summary>
        /// Updates an instance into the database.
        /// </summary>
		public virtual void Update(SA_SalesInvoiceDetail sA_SalesInvoiceDetail, 
            params string[] attachedProperties)
		{
            // Modified makes SaveIQ update an existing line by its id.
            sA_SalesInvoiceDetail.EntityState = EntityState.Modified;

            this.SaveIQ(sA_SalesInvoiceDetail, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Updates a collection of SalesInvoiceDetail instances into the database.
        /// </summary>
        public virtual void Update(List<SA_SalesInvoiceDetail> sA_SalesInvoiceDetailList, 
            params string[] attachedProperties)
        {
            // Every line is forced to Modified, so a new line in this list is saved as an update.
            foreach (SA_SalesInvoiceDetail sA_SalesInvoiceDetail in sA_SalesInvoiceDetailList)
            {
                sA_SalesInvoiceDetail.EntityState = EntityState.Modified;
            }

            this.SaveIQ(new Collection<SA_SalesInvoiceDetail>(sA_SalesInvoiceDetailList),
                        TransactionManager.Transaction,
                        attachedProperties);
        }

        /// <summary>
        /// Deletes an instance to the database.
        /// </summary>
        public virtual void Delete(SA_SalesInvoiceDetail sA_SalesInvoiceDetail)
        {
            // The delete runs in the shared transaction and is lasting only after a commit.
            this.DeleteIQ(sA_SalesInvoiceDetail, TransactionManager.Transaction);
        }

        /// <summary>
        /// Deletes a collection of SA_SalesInvoiceDetail instances to the database.
        /// </summary>
        public virtual void Delete(List<SA_SalesInvoiceDetail> sA_SalesInvoiceDetailCollection)
        {
            this.DeleteIQ(new Collection<SA_SalesInvoiceDetail>(sA_SalesInvoiceDetailCollection),
                          TransactionManager.Transaction);
        }

        /// <summary>
        /// Deletes all instances to the database base on condition string.
        /// </summary>
        public virtual void Delete(String conditionString)
        {
            // The condition text goes to DeleteIQ unchanged.
            this.DeleteIQ(conditionString, TransactionManager.Transaction);
        }

        /// <summary>
        /// Commits work done by every repository on the shared transaction; an error is passed on to the caller.
        /// </summary>
        public virtual void CommitChanges()
        {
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
