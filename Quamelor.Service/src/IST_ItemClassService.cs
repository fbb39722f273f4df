/*
 * Declares plain read, write and commit operations for item classes, identified by a single int,
 * with no lookups beyond Find.
 */
namespace Quamelor.Service
{
    using System.Collections.Generic;
    using Quamelor.Entities;
		
    public interface IST_ItemClassService
    {
        List<ST_ItemClass> GetAll();
        ST_ItemClass GetById(int itemClassId);
        List<ST_ItemClass> Find(string conditionString);
        void Insert(ST_ItemClass sT_ItemClass);
        void Update(ST_ItemClass sT_ItemClass);
        void Delete(ST_ItemClass sT_ItemClass);



        void CommitChanges();
    }
}
