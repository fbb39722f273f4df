/*
 * Concrete, instantiable form of IncomeStatementServiceBase, adding and overriding no members.
 */
namespace Quamelor.Service
{
    #region

    using Quamelor.DataAccess;
    using Quamelor.Entities;


    #endregion

    public class IncomeStatementService : IncomeStatementServiceBase
    {
    }
}
