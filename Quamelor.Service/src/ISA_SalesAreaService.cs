/*
 * Declares reads, writes and a company lookup for sales areas, which are keyed by company and
 * sales area id.
 */
namespace Quamelor.Service
{
    using System.Collections.Generic;
    using Quamelor.Entities;
		
    public interface ISA_SalesAreaService
    {
        List<SA_SalesArea> GetAll();
        SA_SalesArea GetById(int companyId, int salesAreaId);
        List<SA_SalesArea> Find(string conditionString);
        void Insert(SA_SalesArea sA_SalesArea);
        void Update(SA_SalesArea sA_SalesArea);
        void Delete(SA_SalesArea sA_SalesArea);


        List<SA_SalesArea> GetByCompany(int companyId);



        void CommitChanges();
    }
}
