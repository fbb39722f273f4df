namespace Quamelor.Service
{
    /// <summary>
    /// Provides service methods for PaymentType Service logic
    /// </summary>
    public class PaymentTypeService : PaymentTypeServiceBase
    {

        #region Extended methods



        #endregion

    }
}
