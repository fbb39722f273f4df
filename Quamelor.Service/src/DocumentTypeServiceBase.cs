/*
 * Wraps a document-type repository keyed by a single DocumentTypeId. Reads delegate directly.
 * Insert copies three properties into a new entity, while Update and Delete fetch the stored
 * entity by id and act on it. Changes go to the repository's CommitChanges only when a caller
 * invokes CommitChanges here.
 */
using Quamelor.DataAccess;
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
	public abstract class DocumentTypeServiceBase : IDocumentTypeService
	{
		protected IDocumentTypeRepository documentTypeRepository = new DocumentTypeRepository();
		
		public virtual List<DocumentType> GetAll()
		{
			return documentTypeRepository.GetAll();
		}
		
		public virtual DocumentType GetById(int documentTypeId)
		{
			return documentTypeRepository.GetById(documentTypeId);
		}
		
		public virtual List<DocumentType> Find(string conditionString)
		{
			return documentTypeRepository.Find(conditionString);
		}
		
		public virtual void Insert(DocumentType documentType)
		{
		    // Only DocumentTypeId, ArabicName and EnglishName are copied; other properties keep
		    // the new object's defaults.
		    DocumentType newDocumentType = new DocumentType();
			newDocumentType.DocumentTypeId = documentType.DocumentTypeId;
			newDocumentType.ArabicName = documentType.ArabicName;
			newDocumentType.EnglishName = documentType.EnglishName;
			this.documentTypeRepository.Insert(newDocumentType);		}
		
		public virtual void Update(DocumentType documentType)
		{
		    // If GetById returns null for an unknown id, the assignments below throw
		    // NullReferenceException.
		    DocumentType tempDocumentType = documentTypeRepository.GetById(documentType.DocumentTypeId);
			tempDocumentType.DocumentTypeId = documentType.DocumentTypeId;
			tempDocumentType.ArabicName = documentType.ArabicName;
			tempDocumentType.EnglishName = documentType.EnglishName;
			this.documentTypeRepository.Update(tempDocumentType);		}
		
		public virtual void Delete(DocumentType documentType)
		{
		    // Only the argument's DocumentTypeId decides what is deleted.
		    DocumentType tempDocumentType = documentTypeRepository.GetById(documentType.DocumentTypeId);
			this.documentTypeRepository.Delete(tempDocumentType);		}
		
		public virtual void CommitChanges()
		{
			this.documentTypeRepository.CommitChanges();
		}
	}
}
