/*
 * Hands main document records to and from one repository, keyed by mainDocumentId only. No company
 * id appears in the key or among the copied fields. Insert fills a new HR_MainDocument with five
 * values. Update loads the stored record by id, overwrites those values and passes it back, and
 * Delete removes the loaded record. CommitChanges is exposed as a separate call.
 */
namespace Quamelor.Service
{
	using System.Collections.Generic;

	using Quamelor.DataAccess;
	using Quamelor.Entities;

	/// <summary>
	/// This object represents the properties and methods of a HR_MainDocument.
	/// </summary>
	public abstract class HR_MainDocumentServiceBase : IHR_MainDocumentService
	{
		public virtual List<HR_MainDocument> GetAll()
		{
			return hR_MainDocumentRepository.GetAll();
		}

		public virtual HR_MainDocument GetById(int mainDocumentId)
		{
			return hR_MainDocumentRepository.GetById(mainDocumentId);
		}

		public virtual List<HR_MainDocument> Find(string conditionString)
		{
			return hR_MainDocumentRepository.Find(conditionString);
		}

		public virtual void Insert(HR_MainDocument hR_MainDocument)
		{
			HR_MainDocument _hR_MainDocument = new HR_MainDocument();
			_hR_MainDocument.MainDocumentId = hR_MainDocument.MainDocumentId;
			_hR_MainDocument.arMainDocumentName = hR_MainDocument.arMainDocumentName;
			_hR_MainDocument.Created = hR_MainDocument.Created;
			_hR_MainDocument.enMainDocumentName = hR_MainDocument.enMainDocumentName;
			_hR_MainDocument.LastUpdated = hR_MainDocument.LastUpdated;
			hR_MainDocumentRepository.Insert(_hR_MainDocument);
		}

		public virtual void Update(HR_MainDocument hR_MainDocument)
		{
			// Created and LastUpdated are both taken from the argument, so the caller must supply
			// them to keep or change the stored timestamps. A null lookup result makes the next
			// line throw.
			HR_MainDocument _hR_MainDocument = hR_MainDocumentRepository.GetById(hR_MainDocument.MainDocumentId);
			_hR_MainDocument.MainDocumentId = hR_MainDocument.MainDocumentId;
			_hR_MainDocument.arMainDocumentName = hR_MainDocument.arMainDocumentName;
			_hR_MainDocument.Created = hR_MainDocument.Created;
			_hR_MainDocument.enMainDocumentName = hR_MainDocument.enMainDocumentName;
			_hR_MainDocument.LastUpdated = hR_MainDocument.LastUpdated;
			hR_MainDocumentRepository.Update(_hR_MainDocument);
		}

		public virtual void Delete(HR_MainDocument hR_MainDocument)
		{
			// Only MainDocumentId is read from the argument, and the loaded instance is deleted.
			HR_MainDocument _hR_MainDocument = hR_MainDocumentRepository.GetById(hR_MainDocument.MainDocumentId);
			hR_MainDocumentRepository.Delete(_hR_MainDocument);
		}

		public virtual void CommitChanges()
		{
			hR_MainDocumentRepository.CommitChanges();
		}

		#region Members

		/// <summary>
		/// This is the per-instance repository behind every method above.
		/// </summary>
		protected IHR_MainDocumentRepository hR_MainDocumentRepository = new HR_MainDocumentRepository();

		#endregion
	}
}
