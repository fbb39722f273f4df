using Quamelor.DataAccess;
using Quamelor.Entities;

namespace Quamelor.Service
{
    ///<summary>
    /// There are no comments for Quamelor.Service.FA_DepreciationService in the schema.
    ///</summary>
    public class FA_DepreciationService : FA_DepreciationServiceBase
    {
    }    
}
