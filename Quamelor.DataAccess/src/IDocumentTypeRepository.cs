/*
 * Declares the contract for DocumentType records, keyed by documentTypeId, with condition queries,
 * GetAll, single and list writes and CommitChanges, and no lookup by company.
 */
using System.Collections.Generic;
using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;
namespace Quamelor.DataAccess 
{
	public interface IDocumentTypeRepository
	{
		List<DocumentType> Find(string conditionString,params string[] attachedProperties) ;
		int FindCount(string conditionString) ;
		List<DocumentType> GetAll(params string[] attachedProperties) ;
		/// <summary>
		/// Returns a single DocumentType for one int id; IEntryRepository.GetByDocumentType takes
		/// the same kind of id, though as int?.
		/// </summary>
		DocumentType GetById(int  documentTypeId,params string[] attachedProperties) ;
		void Insert(DocumentType documentType ,params string[] attachedProperties) ;
		void Insert(List<DocumentType> documentTypeList ,params string[] attachedProperties) ;
		void Update(DocumentType documentType,params string[] attachedProperties) ;
		void Update(List<DocumentType> documentTypeList,params string[] attachedProperties) ;
		void Delete(DocumentType documentType) ;
		void Delete(List<DocumentType> documentTypeList) ;
		void Delete(string conditionString) ;
		void CommitChanges() ;
	}
}
