namespace Quamelor.Service
{
    /// <summary>
    /// Provides service methods for EntryDetail Service logic
    /// </summary>
    public class EntryDetailService : EntryDetailServiceBase
    {

        #region Extended methods



        #endregion

    }
}
