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
    /// Item sale prices
    /// </summary>
    public abstract class ST_ItemPriceRepositoryBase 
        : Repository<ST_ItemPrice>, IST_ItemPriceRepository
    {
        /// <summary>
        /// Like the other repositories, the default form binds to the TransactionManager connection
        /// that the write transaction belongs to.
        /// </summary>
        public ST_ItemPriceRepositoryBase() 
            : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
        {}

        /// <summary>
        /// Reads use the given connection, while writes still use TransactionManager.Transaction.
        /// </summary>
        public ST_ItemPriceRepositoryBase(Database dataBase, DbConnection connection) 
            : base(dataBase, connection, "Quamelor.DataAccess")
        {}

        /// <summary>
        /// Gets all instances from the database, without any conditions
        /// </summary>
        /// <remarks>
        /// This method is NOT recommended for databases that have large amount of data.
        /// </remarks>
        public virtual List<ST_ItemPrice> GetAll(params string[] attachedProperties)
        {
            return new List<ST_ItemPrice>(this.GetAllIQ(attachedProperties));
        }

        /// <summary>
        /// Gets an instance from the database.
        /// </summary>
		public virtual ST_ItemPrice GetById(int companyId, int itemId, int priceTypeId, int unitId, params string[] attachedProperties)
        {
			// A price row is identified by four parts together: company, item, price type and
			// unit. Leaving one out would match several rows, and the Count check would then give
			// null.
			var list = this.Find("CompanyId = " + companyId.ToString().GetWhereValue() + 
                " And ItemId = " + itemId.ToString().GetWhereValue() +
                " And PriceTypeId = " + priceTypeId.ToString().GetWhereValue() +
                " And UnitId = " + unitId.ToString().GetWhereValue(), attachedProperties);

            // Only one match counts as found; none or several both give null.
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
        /// Gets all ST_ItemPrice instances from the database with a filter kind ST_ItemPriceType.
        /// </summary>
        public List<ST_ItemPrice> GetByPriceType(int priceTypeId, int companyId, params string[] attachedProperties)
        {
            // Lists every price of one price type within one company, across all items and units.
            return this.Find(" PriceTypeId = " + priceTypeId.ToString().GetWhereValue()      + " And "
                           + " CompanyId = " + companyId.ToString().GetWhereValue(), attachedProperties);
        }

        /// <summary>
        /// Gets all ST_ItemPrice instances from the database with a filter kind ST_Item.
        /// </summary>
        public List<ST_ItemPrice> GetByST_Item(int companyId, int itemId, params string[] attachedProperties)
        {
            // Company comes first and then item, the same order as the other ST_Item lookups.
            return this.Find(" CompanyId = " + companyId.ToString().GetWhereValue()      + " And "
                           + " ItemId = " + itemId.ToString().GetWhereValue(), attachedProperties);
        }

        /// <summary>
        /// Gets all ST_ItemPrice instances from the database with a filter kind ST_ItemUnit.
        /// </summary>
        public List<ST_ItemPrice> GetByST_ItemUnit(int unitId, params string[] attachedProperties)
        {
            // There is no company filter, so matching unit ids from every company are returned.
            return this.Find(" UnitId = " + unitId.ToString().GetWhereValue(), attachedProperties);
        }

        /// <summary>
        /// Gets all instances from the database based on the condition.
        /// </summary>
        /// <param name="conditionString">Condition as in a WHERE clause. ex: "SurveyId = 3 AND SurveyName IS NOT NULL"</param>
        /// <returns>A collection of ST_ItemPrice instances</returns>
        public virtual List<ST_ItemPrice> Find(string conditionString, params string[] attachedProperties)
        {
            // Null becomes an empty condition before it reaches FindIQ.
            if (conditionString == null)
            {
                conditionString = string.Empty;
            }

            return new List<ST_ItemPrice>(this.FindIQ(conditionString, attachedProperties));
        }

        /// <summary>
        /// Gets the count of the specified find.
        /// </summary>
        /// <param name="conditionString">The condition string.</param>
        public virtual int FindCount(string conditionString)
        {
            // Null is counted the same way as an empty condition.
            if (conditionString == null)
            {
                conditionString = string.Empty;
            }

            return this.FindCountIQ(conditionString);
        }


        /// <summary>
        /// Inserts an instance into the database.
        /// </summary>
        public virtual void Insert(ST_ItemPrice sT_ItemPrice, 
            params string[] attachedProperties)
        {
            // The New state is what makes SaveIQ insert; any earlier state is overwritten.
            sT_ItemPrice.EntityState = EntityState.New;
            
            this.SaveIQ(sT_ItemPrice, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Every price is marked New and then saved in one SaveIQ call inside the shared
        /// transaction.
        /// </summary>
        public virtual void Insert(List<ST_ItemPrice> sT_ItemPriceList, 
            params string[] attachedProperties)
        {
            foreach (ST_ItemPrice sT_ItemPrice in sT_ItemPriceList)
            {
                sT_ItemPrice.EntityState = EntityState.New;
            }

            this.SaveIQ(new Collection<ST_ItemPrice>(sT_ItemPriceList),
                        TransactionManager.Transaction,
                        attachedProperties);
        }

        /// <summary>
        /// Updates an instance into the database.
        /// </summary>
		public virtual void Update(ST_ItemPrice sT_ItemPrice, 
            params string[] attachedProperties)
		{
            // Modified makes SaveIQ update the row found by its four-part key.
            sT_ItemPrice.EntityState = EntityState.Modified;

            this.SaveIQ(sT_ItemPrice, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Updates a collection of ItemPrice instances into the database.
        /// </summary>
        public virtual void Update(List<ST_ItemPrice> sT_ItemPriceList, 
            params string[] attachedProperties)
        {
            // Every item is forced to Modified, whatever state it had before.
            foreach (ST_ItemPrice sT_ItemPrice in sT_ItemPriceList)
            {
                sT_ItemPrice.EntityState = EntityState.Modified;
            }

            this.SaveIQ(new Collection<ST_ItemPrice>(sT_ItemPriceList),
                        TransactionManager.Transaction,
                        attachedProperties);
        }

        /// <summary>
        /// Deletes an instance to the database.
        /// </summary>
        public virtual void Delete(ST_ItemPrice sT_ItemPrice)
        {
            // The delete only becomes lasting when the shared transaction commits.
            this.DeleteIQ(sT_ItemPrice, TransactionManager.Transaction);
        }

        /// <summary>
        /// Deletes a collection of ST_ItemPrice instances to the database.
        /// </summary>
        public virtual void Delete(List<ST_ItemPrice> sT_ItemPriceCollection)
        {
            this.DeleteIQ(new Collection<ST_ItemPrice>(sT_ItemPriceCollection),
                          TransactionManager.Transaction);
        }

        /// <summary>
        /// Deletes all instances to the database base on condition string.
        /// </summary>
        public virtual void Delete(String conditionString)
        {
            // The condition is passed as-is, with no null handling.
            this.DeleteIQ(conditionString, TransactionManager.Transaction);
        }

        /// <summary>
        /// Errors are passed on to the caller, so a failed commit is not mistaken for a good
        /// one.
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
