namespace Quamelor.Service
{
    /// <summary>
    /// Provides service methods for EntryVw Service logic
    /// </summary>
    public class EntryVwService : EntryVwServiceBase
    {

        #region Extended methods



        #endregion

    }
}
