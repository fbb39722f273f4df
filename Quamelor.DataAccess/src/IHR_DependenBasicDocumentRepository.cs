/*
 * Declares the data-access contract for documents linked to employee dependents. Besides find,
 * count, fetch all and fetch by int id, records can be listed by the dependent they belong to or
 * by the main document they point to. They are written singly, in lists or by condition string,
 * with CommitChanges declared separately.
 */
using System.Collections.Generic;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    public interface IHR_DependenBasicDocumentRepository
    {
        List<HR_DependenBasicDocument> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<HR_DependenBasicDocument> GetAll(params string[] attachedProperties);
        HR_DependenBasicDocument GetById(int dependenBasicDocumentId, params string[] attachedProperties);
        /// <summary>
        /// Both foreign-key lookups take an int? id and no company id, so the dependent or
        /// main-document id alone scopes the list.
        /// </summary>
        List<HR_DependenBasicDocument> GetByHR_EmployeeDependent(int? employeeDependentId, params string[] attachedProperties);
        /// <summary>
        /// A null mainDocumentId can be passed. The signature does not say whether null lists
        /// unlinked records or none.
        /// </summary>
        List<HR_DependenBasicDocument> GetByHR_MainDocument(int? mainDocumentId, params string[] attachedProperties);
        void Insert(HR_DependenBasicDocument hR_DependenBasicDocument, params string[] attachedProperties);
        void Insert(List<HR_DependenBasicDocument> hR_DependenBasicDocumentList, params string[] attachedProperties);
        void Update(HR_DependenBasicDocument hR_DependenBasicDocument, params string[] attachedProperties);
        void Update(List<HR_DependenBasicDocument> hR_DependenBasicDocumentList, params string[] attachedProperties);
        void Delete(HR_DependenBasicDocument hR_DependenBasicDocument);
        void Delete(List<HR_DependenBasicDocument> hR_DependenBasicDocumentList);
        void Delete(string conditionString);

        void CommitChanges();
    }
}
