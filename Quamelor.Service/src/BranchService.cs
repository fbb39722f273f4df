/*
 * Concrete, instantiable form of BranchServiceBase, adding and overriding no members.
 */
namespace Quamelor.Service
{
    #region

    using Quamelor.DataAccess;
    using Quamelor.Entities;


    #endregion

    public class BranchService : BranchServiceBase
    {
    }
}
