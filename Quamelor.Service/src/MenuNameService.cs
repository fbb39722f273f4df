/*
 * Concrete, instantiable form of MenuNameServiceBase, adding and overriding no members.
 */
namespace Quamelor.Service
{
    #region

    using Quamelor.DataAccess;
    using Quamelor.Entities;


    #endregion

    public class MenuNameService : MenuNameServiceBase
    {
    }
}
