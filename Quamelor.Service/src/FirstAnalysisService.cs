namespace Quamelor.Service
{
    /// <summary>
    /// Provides service methods for FirstAnalysis Service logic
    /// </summary>
    public class FirstAnalysisService : FirstAnalysisServiceBase
    {

        #region Extended methods



        #endregion

    }
}
