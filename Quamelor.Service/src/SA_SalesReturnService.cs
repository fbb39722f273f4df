namespace Quamelor.Service
{
    /// <summary>
    /// Provides service methods for SA_SalesReturn Service logic
    /// </summary>
    public class SA_SalesReturnService : SA_SalesReturnServiceBase
    {

        #region Extended methods



        #endregion

    }
}
