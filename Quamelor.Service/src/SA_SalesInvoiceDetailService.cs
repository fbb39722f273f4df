namespace Quamelor.Service
{
    /// <summary>
    /// Provides service methods for SA_SalesInvoiceDetail Service logic
    /// </summary>
    public class SA_SalesInvoiceDetailService : SA_SalesInvoiceDetailServiceBase
    {

        #region Extended methods



        #endregion

    }
}
