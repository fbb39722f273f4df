namespace Quamelor.Service
{
    #region

    using Quamelor.DataAccess;
    using Quamelor.Entities;


    #endregion

    /// <summary>
    /// Empty subclass of the generated base; every operation comes from BranchBalanceServiceBase
    /// and can be overridden here.
    /// </summary>
    public class BranchBalanceService : BranchBalanceServiceBase
    {
    }
}
