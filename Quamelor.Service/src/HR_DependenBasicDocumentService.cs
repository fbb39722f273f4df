namespace Quamelor.Service
{
    /// <summary>
    /// Provides service methods for HR_DependenBasicDocument Service logic
    /// </summary>
    public class HR_DependenBasicDocumentService : HR_DependenBasicDocumentServiceBase
    {

        #region Extended methods



        #endregion

    }
}
