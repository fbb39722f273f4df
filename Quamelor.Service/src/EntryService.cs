namespace Quamelor.Service
{
    /// <summary>
    /// Provides service methods for Entry Service logic
    /// </summary>
    public class EntryService : EntryServiceBase
    {

        #region Extended methods



        #endregion

    }
}
