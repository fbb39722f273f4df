namespace Quamelor.Service
{
    /// <summary>
    /// Provides service methods for HR_EmployeeActivity Service logic
    /// </summary>
    public class HR_EmployeeActivityService : HR_EmployeeActivityServiceBase
    {

        #region Extended methods



        #endregion

    }
}
