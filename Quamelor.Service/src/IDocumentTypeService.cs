/*
 * Contract for document types keyed by one integer id, with CRUD and commit;
 * DocumentTypeServiceBase implements it.
 */
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
	public interface IDocumentTypeService
	{
		List<DocumentType> GetAll();
		
		DocumentType GetById(int documentTypeId);
		
		List<DocumentType> Find(string conditionString);
		
		void Insert(DocumentType documentType);
		
		void Update(DocumentType documentType);
		
		void Delete(DocumentType documentType);
		
		void CommitChanges();
		
	}
}
