/*
 * Forwards reads, writes and commits for ST_ItemTransfer records, each named by a single integer
 * transfer id, to a repository that each instance creates for itself. Insert copies the caller's
 * eight values into a new instance, Update loads the stored record by transfer id and overwrites
 * the same fields, and Delete removes the loaded record. The store filter passes a company id and
 * a store id through in reversed order.
 */
namespace Quamelor.Service
{
    #region

    using System.Collections.Generic;
    using System.Linq;
    using Quamelor.DataAccess;
    using Quamelor.Entities;

    #endregion

    public abstract class ST_ItemTransferServiceBase : IST_ItemTransferService
    {
        #region Fields

        protected IST_ItemTransferRepository sT_ItemTransferRepository = new ST_ItemTransferRepository();

        #endregion

        #region Constructors

        #endregion

        #region Public methods

        public virtual List<ST_ItemTransfer> GetAll()
        {
            return
                this.sT_ItemTransferRepository.GetAll();
        }

        public virtual ST_ItemTransfer GetById(int transferId)
        {
            return
                this.sT_ItemTransferRepository.GetById(
                    transferId);
        }

        /// <summary>
        ///   Use this function from the service class if the result is used to update.
        ///   AKA. Not used in reports.
        /// </summary>
        public virtual List<ST_ItemTransfer> Find(string conditionString)
        {
            return this.sT_ItemTransferRepository.Find(conditionString);
        }

        public virtual void Insert(ST_ItemTransfer sT_ItemTransfer)
        {
            // TotalValue and InvoiceSerial are copied as supplied; no total is computed here, and
            // FromStoreId and ToStoreId are not compared with each other.
            ST_ItemTransfer newST_ItemTransfer = new ST_ItemTransfer();
            newST_ItemTransfer.TransferId = sT_ItemTransfer.TransferId;
            newST_ItemTransfer.CompanyId = sT_ItemTransfer.CompanyId;
            newST_ItemTransfer.FromStoreId = sT_ItemTransfer.FromStoreId;
            newST_ItemTransfer.InvoiceSerial = sT_ItemTransfer.InvoiceSerial;
            newST_ItemTransfer.Notes = sT_ItemTransfer.Notes;
            newST_ItemTransfer.ToStoreId = sT_ItemTransfer.ToStoreId;
            newST_ItemTransfer.TotalValue = sT_ItemTransfer.TotalValue;
            newST_ItemTransfer.TransferDate = sT_ItemTransfer.TransferDate;
            this.sT_ItemTransferRepository.Insert(newST_ItemTransfer);
        }

        public virtual void Update(ST_ItemTransfer sT_ItemTransfer)
        {
            // Only TransferId drives the lookup; CompanyId, both store ids and TransferDate are
            // overwritten like the other fields, so Update can change where and when a transfer
            // took place.
            ST_ItemTransfer current = this.sT_ItemTransferRepository.GetById(sT_ItemTransfer.TransferId);
            current.TransferId = sT_ItemTransfer.TransferId;
            current.CompanyId = sT_ItemTransfer.CompanyId;
            current.FromStoreId = sT_ItemTransfer.FromStoreId;
            current.InvoiceSerial = sT_ItemTransfer.InvoiceSerial;
            current.Notes = sT_ItemTransfer.Notes;
            current.ToStoreId = sT_ItemTransfer.ToStoreId;
            current.TotalValue = sT_ItemTransfer.TotalValue;
            current.TransferDate = sT_ItemTransfer.TransferDate;
            this.sT_ItemTransferRepository.Update(current);
        }

        public virtual void Delete(ST_ItemTransfer sT_ItemTransfer)
        {
            // Only TransferId of the argument is read.
            ST_ItemTransfer current = this.sT_ItemTransferRepository.GetById(sT_ItemTransfer.TransferId);
            this.sT_ItemTransferRepository.Delete(current);
        }

        public virtual List<ST_ItemTransfer> GetByCompany(int companyId)
        {
            return
                this.sT_ItemTransferRepository.GetByCompany(companyId);
        }

        /// <summary>
        /// A store id is matched only within the given company; the repository takes the two values
        /// in the reverse order.
        /// </summary>
        public virtual List<ST_ItemTransfer> GetByST_Store(int companyId, int storeId)
        {
            // For example, GetByST_Store(2, 9) calls the repository with (9, 2); both are ints, so
            // an exchange of the two would not be caught by the compiler.
            return
                this.sT_ItemTransferRepository.GetByST_Store(
                    storeId,
                    companyId);
        }

        /// <summary>
        ///   Commit all changes made to entities (if any) to database
        /// </summary>
        public virtual void CommitChanges()
        {
            // Commits through the same repository instance that received this service's Insert,
            // Update and Delete calls.
            this.sT_ItemTransferRepository.CommitChanges();
        }

        #endregion
    }
}
