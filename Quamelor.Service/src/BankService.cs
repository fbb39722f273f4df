/*
 * Concrete, instantiable form of BankServiceBase, adding and overriding no members.
 */
namespace Quamelor.Service
{
    #region

    using Quamelor.DataAccess;
    using Quamelor.Entities;


    #endregion

    public class BankService : BankServiceBase
    {
    }
}
