/*
 * Declares reads, writes and lookups for sales invoice detail lines, each identified by one int.
 * Lines can be listed by invoice, item or item unit.
 */
namespace Quamelor.Service
{
    using System.Collections.Generic;
    using Quamelor.Entities;
		
    public interface ISA_SalesInvoiceDetailService
    {
        List<SA_SalesInvoiceDetail> GetAll();
        SA_SalesInvoiceDetail GetById(int salesInvoiceDetailId);
        List<SA_SalesInvoiceDetail> Find(string conditionString);
        void Insert(SA_SalesInvoiceDetail sA_SalesInvoiceDetail);
        void Update(SA_SalesInvoiceDetail sA_SalesInvoiceDetail);
        void Delete(SA_SalesInvoiceDetail sA_SalesInvoiceDetail);


        List<SA_SalesInvoiceDetail> GetBySA_SalesInvoice(int salesInvoiceId);
        /// <summary>
        /// The item lookup takes itemId then companyId, while the item unit lookup takes no
        /// company.
        /// </summary>
        List<SA_SalesInvoiceDetail> GetByST_Item(int itemId, int companyId);
        List<SA_SalesInvoiceDetail> GetByST_ItemUnit(int itemUnitId);



        void CommitChanges();
    }
}
