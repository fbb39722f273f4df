/*
 * Declares data access for HR_MainDocument records keyed by int mainDocumentId, with condition
 * queries, counts, single and list writes, delete by condition, and CommitChanges.
 */
using System.Collections.Generic;
using Quamelor.Entities;
namespace Quamelor.DataAccess
{
    public interface IHR_MainDocumentRepository
    {
        List<HR_MainDocument> Find(string conditionString, params string[] attachedProperties);
        /// <summary>
        /// FindCount takes only the condition and returns a number without loading rows.
        /// </summary>
        int FindCount(string conditionString);
        List<HR_MainDocument> GetAll(params string[] attachedProperties);
        HR_MainDocument GetById(int mainDocumentId, params string[] attachedProperties);
        void Insert(HR_MainDocument hR_MainDocument, params string[] attachedProperties);
        void Insert(List<HR_MainDocument> hR_MainDocumentList, params string[] attachedProperties);
        void Update(HR_MainDocument hR_MainDocument, params string[] attachedProperties);
        void Update(List<HR_MainDocument> hR_MainDocumentList, params string[] attachedProperties);
        /// <summary>
        /// Delete takes the entity itself and, unlike Insert and Update, no attachedProperties.
        /// </summary>
        void Delete(HR_MainDocument hR_MainDocument);
        void Delete(List<HR_MainDocument> hR_MainDocumentList);
        void Delete(string conditionString);
        void CommitChanges();
    }
}
