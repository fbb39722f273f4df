/*
 * Concrete, instantiable form of CurrencyServiceBase, adding and overriding no members.
 */
namespace Quamelor.Service
{
    #region

    using Quamelor.DataAccess;
    using Quamelor.Entities;


    #endregion

    public class CurrencyService : CurrencyServiceBase
    {
    }
}
