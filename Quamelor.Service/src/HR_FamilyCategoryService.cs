using System.Security.Cryptography;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
    /// <summary>
    ///		نموذج مسئول الفئة العائلية 
    /// </summary>
    public class HR_FamilyCategoryService : HR_FamilyCategoryServiceBase
    {
    }
}
