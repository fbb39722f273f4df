/*
 * Concrete, instantiable form of HR_EmployeelFellowshipServiceBase, adding and overriding no
 * members.
 */
namespace Quamelor.Service
{
    #region

    using Quamelor.DataAccess;
    using Quamelor.Entities;


    #endregion

    public class HR_EmployeelFellowshipService : HR_EmployeelFellowshipServiceBase
    {
    }
}
