/*
 * Wraps the inherited Repository<T> IQ methods to read and write Payment records. Most GetBy
 * methods join one column clause to a CompanyId clause with " And ". GetByCompany, GetByCurrency
 * and GetByPaymentType use a single clause. All of them pass the string to Find, which calls
 * FindIQ and copies the result into a new list. Writes set EntityState where needed and pass
 * TransactionManager.Transaction to SaveIQ or DeleteIQ, and CommitChanges commits that property's
 * transaction.
 */
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary.Data;

using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;

using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.DataAccess
{
    /// <summary>
    /// Abstract, so instances come only from subclasses. Both constructors pass a database, a
    /// connection and the fixed string "Quamelor.DataAccess" to Repository&lt;T&gt;.
    /// </summary>
    public abstract class PaymentRepositoryBase : Repository<Payment>, IPaymentRepository
    {

        //==================================================================================
        //==================================================================================
        //==================================================================================
        #region Constructors
        public PaymentRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess") { }
        /// <summary>
        /// Takes a caller-chosen Database and DbConnection instead of the TransactionManager values
        /// used by the parameterless constructor.
        /// </summary>
        public PaymentRepositoryBase(Database dataBase, DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess") { }
        #endregion



        //==================================================================================
        //==================================================================================
        //==================================================================================
        #region Select Methods

        //Get Methods
        public virtual List<Payment> GetAll(params string[] attachedProperties)
        {
            //Call base public method
            return new List<Payment>(base.GetAllIQ(attachedProperties));

        }

        /// <summary>
        /// Returns the entity only when exactly one row matches. No match, or for example two rows
        /// with the same PaymentId, returns null.
        /// </summary>
        public virtual Payment GetById(int paymentId, params string[] attachedProperties)
        {
            // The condition is the column name plus whatever GetWhereValue returns for the id's
            // text.
            List<Payment> results = Find("PaymentId = " + SculptureHelpers.GetWhereValue(paymentId.ToString()), attachedProperties);

            if (results.Count == 1)
            {
                //Return the first and only element
                return results[0];
            }
            else return null;
        }

        /// <summary>
        /// oppositeAccountId is a string, so a null value throws at its ToString() before Find is
        /// called.
        /// </summary>
        public List<Payment> GetByAccount(string oppositeAccountId, int companyId, params string[] attachedProperties)
        {
            // For example, with oppositeAccountId "A1" and companyId 3, the condition is "
            // OppositeAccountId = " + GetWhereValue("A1") + " And " + " CompanyId = " +
            // GetWhereValue("3").
            return Find(" OppositeAccountId = " + SculptureHelpers.GetWhereValue(oppositeAccountId.ToString()) + " And " +
                " CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
        }

        /// <summary>
        /// Both ids are non-nullable ints, so each clause always gets digit text to pass to
        /// GetWhereValue.
        /// </summary>
        public List<Payment> GetByActivity(int oppositeActivityId, int companyId, params string[] attachedProperties)
        {
            return Find(" OppositeActivityId = " + SculptureHelpers.GetWhereValue(oppositeActivityId.ToString()) + " And " +
                " CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
        }

        /// <summary>
        /// bankId is nullable. With no value its ToString() is empty, so the BankId clause is built
        /// from GetWhereValue(""), while the CompanyId clause is unaffected.
        /// </summary>
        public List<Payment> GetByBank(int? bankId, int companyId, params string[] attachedProperties)
        {
            return Find(" BankId = " + SculptureHelpers.GetWhereValue(bankId.ToString()) + " And " +
                " CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
        }

        /// <summary>
        /// Same shape as GetByBank for BoxId, including the empty text when boxId is null.
        /// </summary>
        public List<Payment> GetByBox(int? boxId, int companyId, params string[] attachedProperties)
        {
            return Find(" BoxId = " + SculptureHelpers.GetWhereValue(boxId.ToString()) + " And " +
                " CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
        }

        /// <summary>
        /// ANDs an OppositeBranchId clause with a CompanyId clause.
        /// </summary>
        public List<Payment> GetByBranch(int oppositeBranchId, int companyId, params string[] attachedProperties)
        {
            return Find(" OppositeBranchId = " + SculptureHelpers.GetWhereValue(oppositeBranchId.ToString()) + " And " +
                " CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
        }

        /// <summary>
        /// A single CompanyId clause, unlike the paired lookups around it.
        /// </summary>
        public List<Payment> GetByCompany(int companyId, params string[] attachedProperties)
        {
            return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
        }

        /// <summary>
        /// ANDs an OppositeCostCenterId clause with a CompanyId clause.
        /// </summary>
        public List<Payment> GetByCostCenter(int oppositeCostCenterId, int companyId, params string[] attachedProperties)
        {
            return Find(" OppositeCostCenterId = " + SculptureHelpers.GetWhereValue(oppositeCostCenterId.ToString()) + " And " +
                " CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
        }

        /// <summary>
        /// Filters on CurrencyId alone, with no CompanyId clause.
        /// </summary>
        public List<Payment> GetByCurrency(int currencyId, params string[] attachedProperties)
        {
            return Find(" CurrencyId = " + SculptureHelpers.GetWhereValue(currencyId.ToString()), attachedProperties);
        }

        /// <summary>
        /// ANDs an OppositeFirstAnalysisId clause with a CompanyId clause.
        /// </summary>
        public List<Payment> GetByFirstAnalysis(int oppositeFirstAnalysisId, int companyId, params string[] attachedProperties)
        {
            return Find(" OppositeFirstAnalysisId = " + SculptureHelpers.GetWhereValue(oppositeFirstAnalysisId.ToString()) + " And " +
                " CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
        }

        /// <summary>
        /// Filters on PaymentTypeId alone, with no CompanyId clause.
        /// </summary>
        public List<Payment> GetByPaymentType(int paymentTypeId, params string[] attachedProperties)
        {
            return Find(" PaymentTypeId = " + SculptureHelpers.GetWhereValue(paymentTypeId.ToString()), attachedProperties);
        }

        /// <summary>
        /// ANDs an OppositeProjectId clause with a CompanyId clause.
        /// </summary>
        public List<Payment> GetByProject(int oppositeProjectId, int companyId, params string[] attachedProperties)
        {
            return Find(" OppositeProjectId = " + SculptureHelpers.GetWhereValue(oppositeProjectId.ToString()) + " And " +
                " CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
        }

        /// <summary>
        /// Built the same way as the other pairs, using the column name OppositeSecondanalysisId as
        /// written.
        /// </summary>
        public List<Payment> GetBySecondAnalysis(int oppositeSecondanalysisId, int companyId, params string[] attachedProperties)
        {
            return Find(" OppositeSecondanalysisId = " + SculptureHelpers.GetWhereValue(oppositeSecondanalysisId.ToString()) + " And " +
                " CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
        }

        /// <summary>
        /// Every GetBy method and GetById ends here, and the condition goes to FindIQ as written.
        /// The result is copied into a new List&lt;Payment&gt;.
        /// </summary>
        public virtual List<Payment> Find(string conditionString, params string[] attachedProperties)
        {
            // A null condition becomes empty, so Find(null) and Find("") reach FindIQ with the
            // same argument.
            if (conditionString == null) conditionString = string.Empty;

            //Call base public method
            return new List<Payment>(base.FindIQ(conditionString, attachedProperties));

        }

        /// <summary>
        /// Counts rows for a Find-style condition, with the same null-to-empty rule and without
        /// loading entities.
        /// </summary>
        public virtual int FindCount(string conditionString)
        {
            if (conditionString == null) conditionString = string.Empty;

            //Call base public method
            return base.FindCountIQ(conditionString);
        }
        #endregion

        //==================================================================================
        //==================================================================================
        //==================================================================================
        #region Update Methods

        public virtual void Insert(Payment payment, params string[] attachedProperties)
        {
            // Insert and Update make the same SaveIQ call, so the EntityState set here is all that
            // separates them.
            payment.EntityState = EntityState.Added;

            //Call base public method
            base.SaveIQ(payment, TransactionManager.Transaction, attachedProperties);
        }

        public virtual void Insert(List<Payment> paymentList, params string[] attachedProperties)
        {
            // Every payment is marked Added before the list goes to SaveIQ as a Collection<T>. A
            // null list throws at this foreach; an empty list reaches SaveIQ with no items.
            foreach (Payment entity in paymentList)
            {
                entity.EntityState = EntityState.Added;
            }

            //Call base public method
            base.SaveIQ(new Collection<Payment>(paymentList), TransactionManager.Transaction, attachedProperties);
        }

        public virtual void Update(Payment payment, params string[] attachedProperties)
        {
            // Modified is set before the same SaveIQ call that Insert makes.
            payment.EntityState = EntityState.Modified;

            //Call base public method
            base.SaveIQ(payment, TransactionManager.Transaction, attachedProperties);
        }

        public virtual void Update(List<Payment> paymentList, params string[] attachedProperties)
        {
            // Marks each payment Modified, then saves the whole list under the transaction.
            foreach (Payment entity in paymentList)
            {
                entity.EntityState = EntityState.Modified;
            }

            //Call base public method
            base.SaveIQ(new Collection<Payment>(paymentList), TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Sets no EntityState; the payment goes straight to DeleteIQ with
        /// TransactionManager.Transaction.
        /// </summary>
        public virtual void Delete(Payment payment)
        {
            //Call base public method
            base.DeleteIQ(payment, TransactionManager.Transaction);
        }

        /// <summary>
        /// The list reaches DeleteIQ as a Collection&lt;T&gt; under the same transaction property.
        /// </summary>
        public virtual void Delete(List<Payment> paymentCollection)
        {
            //Call base public method
            base.DeleteIQ(new Collection<Payment>(paymentCollection), TransactionManager.Transaction);
        }

        /// <summary>
        /// Passes the condition to DeleteIQ exactly as given.
        /// </summary>
        public virtual void Delete(string conditionString)
        {
            //Call base public method
            base.DeleteIQ(conditionString, TransactionManager.Transaction);
        }

        /// <summary>
        /// Commit the changes made in a transaction
        /// </summary>
        public virtual void CommitChanges()
        {
            //Commit Transaction
            try
            {
                // Any exception thrown by Commit is passed on, so callers learn when a
                // commit fails.
                TransactionManager.Transaction.Commit();
            }
            catch { throw; }     
        }
        #endregion

    }
}
