/*
 * Reads and writes Receipt rows through the generic Repository base class, with the database and
 * connection taken from TransactionManager or given by the caller. Each lookup turns its arguments
 * into a text condition, with values passed through GetWhereValue, and calls Find, which forwards
 * to FindIQ. Most lookups pair a foreign key with CompanyId; currency and payment type do not.
 * Writes mark EntityState and call SaveIQ or DeleteIQ on TransactionManager.Transaction, and
 * CommitChanges commits that transaction.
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
    /// Abstract base carrying all queries and writes; ReceiptRepository below only forwards
    /// constructors.
    /// </summary>
    public abstract class ReceiptRepositoryBase : Repository<Receipt>, IReceiptRepository
    {
        /// <summary>
        /// Shares database and connection with TransactionManager, whose transaction the write
        /// methods use.
        /// </summary>
        public ReceiptRepositoryBase()
            : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
        {
            // NOP
        }

        /// <summary>
        /// Explicit database and connection for callers; writes still run on
        /// TransactionManager.Transaction.
        /// </summary>
        public ReceiptRepositoryBase(Database dataBase, DbConnection connection)
            : base(dataBase, connection, "Quamelor.DataAccess")
        {
            // NOP
        }

    //  GetAll...
        public virtual List<Receipt> GetAll(params string[] attachedProperties)
        {
            // Copies the base result into a new List for the interface's return type.
            return new List<Receipt>(GetAllIQ(attachedProperties));
        }

    //  GetById...
        public virtual Receipt GetById(int receiptId, params string[] attachedProperties)
        {
            // For id 15 the condition is "ReceiptId = " followed by GetWhereValue("15").
            List<Receipt> list = this.Find("ReceiptId = " + receiptId.ToString().GetWhereValue(), attachedProperties);
            // Returns null both when no receipt matches and when more than one does.
            return (list.Count == 1 ? list[0] : null);
        }

	//  GetByAccount...
        public List<Receipt> GetByAccount(string oppositeAccountId, int companyId, params string[] attachedProperties)
        {
            // The foreign key comes first and CompanyId second, the reverse of the HR
            // repositories' parameter order; a null oppositeAccountId string throws at ToString.
            return this.Find(" OppositeAccountId = " + oppositeAccountId.ToString().GetWhereValue() + " And  CompanyId = " + companyId.ToString().GetWhereValue(), attachedProperties);
        }

	//  GetByActivity...
        public List<Receipt> GetByActivity(int oppositeActivityId, int companyId, params string[] attachedProperties)
        {
            return this.Find(" OppositeActivityId = " + oppositeActivityId.ToString().GetWhereValue() + " And  CompanyId = " + companyId.ToString().GetWhereValue(), attachedProperties);
        }

	//  GetByBank...
        public List<Receipt> GetByBank(int? bankId, int companyId, params string[] attachedProperties)
        {
            // bankId is nullable while companyId is not, so only the bank part can become an empty
            // string through Nullable ToString.
            return this.Find(" BankId = " + bankId.ToString().GetWhereValue() + " And  CompanyId = " + companyId.ToString().GetWhereValue(), attachedProperties);
        }

	//  GetByBox...
        public List<Receipt> GetByBox(int? boxId, int companyId, params string[] attachedProperties)
        {
            // Same shape as GetByBank, with the nullable boxId as the key.
            return this.Find(" BoxId = " + boxId.ToString().GetWhereValue() + " And  CompanyId = " + companyId.ToString().GetWhereValue(), attachedProperties);
        }

	//  GetByBranch...
        public List<Receipt> GetByBranch(int oppositeBranchId, int companyId, params string[] attachedProperties)
        {
            return this.Find(" OppositeBranchId = " + oppositeBranchId.ToString().GetWhereValue() + " And  CompanyId = " + companyId.ToString().GetWhereValue(), attachedProperties);
        }

	//  GetByCompany...
        public List<Receipt> GetByCompany(int companyId, params string[] attachedProperties)
        {
            // companyId is a plain int here, so ToString always yields digits.
            return this.Find(" CompanyId = " + companyId.ToString().GetWhereValue(), attachedProperties);
        }

	//  GetByCostCenter...
        public List<Receipt> GetByCostCenter(int oppositeCostCenterId, int companyId, params string[] attachedProperties)
        {
            return this.Find(" OppositeCostCenterId = " + oppositeCostCenterId.ToString().GetWhereValue() + " And  CompanyId = " + companyId.ToString().GetWhereValue(), attachedProperties);
        }

	//  GetByCurrency...
        public List<Receipt> GetByCurrency(int currencyId, params string[] attachedProperties)
        {
            // Not scoped by company: every receipt with this currency is returned.
            return this.Find(" CurrencyId = " + currencyId.ToString().GetWhereValue(), attachedProperties);
        }

	//  GetByFirstAnalysis...
        public List<Receipt> GetByFirstAnalysis(int oppositeFirstAnalysisId, int companyId, params string[] attachedProperties)
        {
            return this.Find(" OppositeFirstAnalysisId = " + oppositeFirstAnalysisId.ToString().GetWhereValue() + " And  CompanyId = " + companyId.ToString().GetWhereValue(), attachedProperties);
        }

	//  GetByPaymentType...
        public List<Receipt> GetByPaymentType(int paymentTypeId, params string[] attachedProperties)
        {
            // Like GetByCurrency, this matches across all companies.
            return this.Find(" PaymentTypeId = " + paymentTypeId.ToString().GetWhereValue(), attachedProperties);
        }

	//  GetByProject...
        public List<Receipt> GetByProject(int oppositeProjectId, int companyId, params string[] attachedProperties)
        {
            return this.Find(" OppositeProjectId = " + oppositeProjectId.ToString().GetWhereValue() + " And  CompanyId = " + companyId.ToString().GetWhereValue(), attachedProperties);
        }

	//  GetBySecondAnalysis...
        public List<Receipt> GetBySecondAnalysis(int oppositeSecondanalysisId, int companyId, params string[] attachedProperties)
        {
            // Column name and parameter are used exactly as spelled in the condition text.
            return this.Find(" OppositeSecondanalysisId = " + oppositeSecondanalysisId.ToString().GetWhereValue() + " And  CompanyId = " + companyId.ToString().GetWhereValue(), attachedProperties);
        }


    //  Find...
        public virtual List<Receipt> Find(string conditionString, params string[] attachedProperties)
        {
            // Null becomes an empty string before FindIQ; FindCount does the same.
            if (conditionString == null)
            {
                conditionString = string.Empty;
            }
            return new List<Receipt>(FindIQ(conditionString, attachedProperties));
        }

    //  FindCount...
        public virtual int FindCount(string conditionString)
        {
            if (conditionString == null)
            {
                conditionString = string.Empty;
            }
            // Only the count comes back; no entities are loaded.
            return base.FindCountIQ(conditionString);
        }


    //  Insert...
        public virtual void Insert(Receipt receipt, params string[] attachedProperties)
        {
            // Marks the caller's receipt Added, then saves it on the shared transaction.
            receipt.EntityState = EntityState.Added;
            SaveIQ(receipt, TransactionManager.Transaction, attachedProperties);
        }

        public virtual void Insert(List<Receipt> receiptList, params string[] attachedProperties)
        {
            foreach (Receipt receipt in receiptList)
            {
                receipt.EntityState = EntityState.Added;
            }
            // All receipts are marked before one SaveIQ call; the Collection wraps the same list
            // object.
            SaveIQ(new Collection<Receipt>(receiptList), TransactionManager.Transaction, attachedProperties);
        }

        public virtual void Update(Receipt receipt, params string[] attachedProperties)
        {
            // Same path as Insert, but the state is Modified.
            receipt.EntityState = EntityState.Modified;
            SaveIQ(receipt, TransactionManager.Transaction, attachedProperties);
        }

        public virtual void Update(List<Receipt> receiptList, params string[] attachedProperties)
        {
            foreach (Receipt receipt in receiptList)
            {
                receipt.EntityState = EntityState.Modified;
            }
            // Marks every receipt in the loop above first; SaveIQ then gets the wrapped list once.
            SaveIQ(new Collection<Receipt>(receiptList), TransactionManager.Transaction, attachedProperties);
        }
             
        public virtual void Delete(Receipt receipt)
        {
            // No EntityState change; DeleteIQ receives the entity and the shared transaction.
            base.DeleteIQ(receipt, TransactionManager.Transaction);
        }

        public virtual void Delete(List<Receipt> receiptCollection)
        {
            // Wraps the caller's list without copying before DeleteIQ.
            base.DeleteIQ(new Collection<Receipt>(receiptCollection), TransactionManager.Transaction);
        }

        public virtual void Delete(string conditionString)
        {
            // The condition goes to DeleteIQ as given, without Find's null-to-empty substitution.
            base.DeleteIQ(conditionString, TransactionManager.Transaction);
        }
        public virtual void CommitChanges()
        {
            try
            {
                // Commits the transaction every write above was given, covering all work on it,
                // not just this repository's.
                TransactionManager.Transaction.Commit();
            }
            catch
            {
                // Rethrows unchanged, keeping the original stack trace.
                throw;
            }
        }
    }

    /// <summary>
    /// Concrete type with no extra members; its constructors forward to ReceiptRepositoryBase.
    /// </summary>
    public class ReceiptRepository : ReceiptRepositoryBase
    {
        public ReceiptRepository()
            : base()
        {
            // NOP
        }
        public ReceiptRepository(Database dataBase, DbConnection connection)
            : base(dataBase, connection)
        {
            // NOP
        }
    }
}
