/*
 * Declares the plain read, write and commit operations for QuareniaUsers records, identified by a
 * single int user id, with no extra lookups.
 */
namespace Quamelor.Service
{
    using System.Collections.Generic;
    using Quamelor.Entities;
		
    public interface IQuareniaUsersService
    {
        List<QuareniaUsers> GetAll();
        QuareniaUsers GetById(int userId);
        List<QuareniaUsers> Find(string conditionString);
        void Insert(QuareniaUsers quareniaUsers);
        void Update(QuareniaUsers quareniaUsers);
        void Delete(QuareniaUsers quareniaUsers);



        void CommitChanges();
    }
}
