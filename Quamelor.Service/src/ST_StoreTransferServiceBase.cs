namespace Quamelor.Service
{
	using System.Collections.Generic;
	
	using Quamelor.Entities;
	using Quamelor.DataAccess;
	using Quamelor.Service;
	
	/// <summary>
	/// The service base class for ST_StoreTransfer objects.
	/// </summary>
	public abstract class ST_StoreTransferServiceBase : IST_StoreTransferService
	{
		#region Constructors
		/// <summary>
		/// Creates a new ST_StoreTransferServiceBase instance.
		/// </summary>
		protected ST_StoreTransferServiceBase()
		{
		}
		#endregion

		/// <summary>
		/// Gets all ST_StoreTransfer objects.
		/// </summary>
		/// <returns><see cref="List<ST_StoreTransfer>"/> containing the ST_StoreTransfer objects.</returns>
		public virtual List<ST_StoreTransfer> GetAll()
		{
			// All transfers come back regardless of company; use GetByCompany to narrow by
			// company.
			return sT_StoreTransferRepository.GetAll();
		}

		/// <summary>
		/// Gets ST_StoreTransfer object by ST_StoreTransfer Id.
		/// </summary>
		/// <param name="transferId">The ST_StoreTransfer id.</param>
		/// <returns>An ST_StoreTransfer object.</returns>
		public virtual ST_StoreTransfer GetById(int transferId)
		{
			// The key is the transfer id alone, although transfers also carry a CompanyId.
			return sT_StoreTransferRepository.GetById(transferId);
		}

		/// <summary>
		/// Finds ST_StoreTransfer objects by a given condition.
		/// </summary>
		/// <param name="conditionString">The condition.</param>
		/// <returns><see cref="List<ST_StoreTransfer>"/> containing the ST_StoreTransfer objects.</returns>
		public virtual List<ST_StoreTransfer> Find(string conditionString)
		{
			// The condition text is handed on unchanged; this layer does not check or escape it.
			return sT_StoreTransferRepository.Find(conditionString);
		}


		#region InsertUpdateDelete methods

		/// <summary>
		/// Inserts a ST_StoreTransfer object.
		/// </summary>
		/// <param name="sT_StoreTransfer">The entity to insert.</param>
		public virtual void Insert(ST_StoreTransfer sT_StoreTransfer)
		{
			// All eleven fields are copied onto a fresh object, including Posted, PrintCount and
			// TotalValue exactly as the caller set them. Nothing here derives or validates them.
			ST_StoreTransfer _sT_StoreTransfer = new ST_StoreTransfer();
			_sT_StoreTransfer.TransferId = sT_StoreTransfer.TransferId;			
			_sT_StoreTransfer.CompanyId = sT_StoreTransfer.CompanyId;			
			_sT_StoreTransfer.InvoiceSerial = sT_StoreTransfer.InvoiceSerial;			
			_sT_StoreTransfer.Notes = sT_StoreTransfer.Notes;			
			_sT_StoreTransfer.Posted = sT_StoreTransfer.Posted;			
			_sT_StoreTransfer.PrintCount = sT_StoreTransfer.PrintCount;			
			_sT_StoreTransfer.ReceiverStoreId = sT_StoreTransfer.ReceiverStoreId;			
			_sT_StoreTransfer.SenderStoreId = sT_StoreTransfer.SenderStoreId;			
			_sT_StoreTransfer.TotalValue = sT_StoreTransfer.TotalValue;			
			_sT_StoreTransfer.TransactionTypeId = sT_StoreTransfer.TransactionTypeId;			
			_sT_StoreTransfer.TransferDate = sT_StoreTransfer.TransferDate;
			
			
			sT_StoreTransferRepository.Insert(_sT_StoreTransfer);

											}
		
		/// <summary>
		/// Updates a ST_StoreTransfer object.
		/// </summary>
		/// <param name="sT_StoreTransfer">The entity to update.</param>
		public virtual void Update(ST_StoreTransfer sT_StoreTransfer)
		{
			// The stored row is loaded by TransferId and then has every listed field overwritten,
			// so the caller must supply complete values, not just the changed ones. A null lookup
			// result makes the next line throw a NullReferenceException.
			ST_StoreTransfer _sT_StoreTransfer = sT_StoreTransferRepository.GetById(sT_StoreTransfer.TransferId);
			// Assigning the key back onto a row found by that same key leaves it unchanged.
			_sT_StoreTransfer.TransferId = sT_StoreTransfer.TransferId;			
			_sT_StoreTransfer.CompanyId = sT_StoreTransfer.CompanyId;			
			_sT_StoreTransfer.InvoiceSerial = sT_StoreTransfer.InvoiceSerial;			
			_sT_StoreTransfer.Notes = sT_StoreTransfer.Notes;			
			_sT_StoreTransfer.Posted = sT_StoreTransfer.Posted;			
			_sT_StoreTransfer.PrintCount = sT_StoreTransfer.PrintCount;			
			_sT_StoreTransfer.ReceiverStoreId = sT_StoreTransfer.ReceiverStoreId;			
			_sT_StoreTransfer.SenderStoreId = sT_StoreTransfer.SenderStoreId;			
			_sT_StoreTransfer.TotalValue = sT_StoreTransfer.TotalValue;			
			_sT_StoreTransfer.TransactionTypeId = sT_StoreTransfer.TransactionTypeId;			
			_sT_StoreTransfer.TransferDate = sT_StoreTransfer.TransferDate;
			
			
			sT_StoreTransferRepository.Update(_sT_StoreTransfer);

											}

		/// <summary>
		/// Deletes a ST_StoreTransfer object.
		/// </summary>
		/// <param name="sT_StoreTransfer">The entity to delete.</param>
		public virtual void Delete(ST_StoreTransfer sT_StoreTransfer)
		{
			// Only TransferId on the argument matters; the loaded instance is the one handed to
			// the repository.
			ST_StoreTransfer _sT_StoreTransfer = sT_StoreTransferRepository.GetById(sT_StoreTransfer.TransferId);

			sT_StoreTransferRepository.Delete(_sT_StoreTransfer);
		}		
		
		#endregion InsertUpdateDelete methods

		/// <summary>
		/// Gets a list of ST_StoreTransfer objects matching a search criteria.
		/// </summary>
		/// <param name="companyId"></param>
		/// <returns>A list of ST_StoreTransfer objects.</returns>
		public virtual List<ST_StoreTransfer> GetByCompany(int companyId)		
		{
			return sT_StoreTransferRepository.GetByCompany(companyId);
		}

		/// <summary>
		/// Gets a list of ST_StoreTransfer objects matching a search criteria.
		/// </summary>
		/// <param name="companyId"></param>
		/// <param name="storeId"></param>
		/// <returns>A list of ST_StoreTransfer objects.</returns>
		public virtual List<ST_StoreTransfer> GetByST_Store(int companyId, int storeId)		
		{
			// This method takes the company id first, the repository the store id. No rule at this
			// layer says whether the store is matched as sender or receiver.
			return sT_StoreTransferRepository.GetByST_Store(storeId, companyId);
		}

		/// <summary>
		/// Gets a list of ST_StoreTransfer objects matching a search criteria.
		/// </summary>
		/// <param name="transactionTypeId"></param>
		/// <returns>A list of ST_StoreTransfer objects.</returns>
		public virtual List<ST_StoreTransfer> GetByST_TransactionType(int transactionTypeId)		
		{
			return sT_StoreTransferRepository.GetByST_TransactionType(transactionTypeId);
		}

		/// <summary>
		/// Persists any changes made so far.
		/// </summary>
		public virtual void CommitChanges()
		{
			//Save changes to the datasource
			sT_StoreTransferRepository.CommitChanges();
		}

		/// <summary>
		/// This repository belongs to this service instance, so CommitChanges covers only work done
		/// through this instance.
		/// </summary>
		protected IST_StoreTransferRepository sT_StoreTransferRepository = new Quamelor.DataAccess.ST_StoreTransferRepository();
	}
}
