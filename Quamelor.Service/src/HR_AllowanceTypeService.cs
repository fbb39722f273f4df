namespace Quamelor.Service
{
    /// <summary>
    /// Provides service methods for HR_AllowanceType Service logic
    /// </summary>
    public class HR_AllowanceTypeService : HR_AllowanceTypeServiceBase
    {

        #region Extended methods



        #endregion

    }
}
