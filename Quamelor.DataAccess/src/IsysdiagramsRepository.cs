/*
 * Declares the repository contract for sysdiagrams entries, keyed by a single integer diagram id.
 * It offers condition-string queries and counts, single and list insert, update and delete, and a
 * separate commit call.
 */
using System;
using System.Collections.Generic;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    public interface IsysdiagramsRepository
    {
        List<sysdiagrams> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<sysdiagrams> GetAll(params string[] attachedProperties);
        sysdiagrams GetById(Int32 diagram_id, params string[] attachedProperties);
        void Insert(sysdiagrams sysdiagrams, params string[] attachedProperties);
        void Insert(List<sysdiagrams> sysdiagramsList, params string[] attachedProperties);
        void Update(sysdiagrams sysdiagrams, params string[] attachedProperties);
        void Update(List<sysdiagrams> sysdiagramsList, params string[] attachedProperties);
        void Delete(sysdiagrams sysdiagrams);
        void Delete(List<sysdiagrams> sysdiagramsList);
        /// <summary>
        /// This overload removes by condition string instead of by entity instance.
        /// </summary>
        void Delete(string conditionString);
        void CommitChanges();
    }
}
