using Quamelor.DataAccess;
using Quamelor.Entities;

namespace Quamelor.Service
{
    ///<summary>
    /// There are no comments for Quamelor.Service.HR_DayService in the schema.
    ///</summary>
    public class HR_DayService : HR_DayServiceBase
    {
    }    
}
