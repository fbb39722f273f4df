/*
 * Concrete sales-invoice service that inherits all of its behavior from
 * SA_SalesInvoiceServiceBase.
 */
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
    public class SA_SalesInvoiceService : SA_SalesInvoiceServiceBase
    {
    }
}
