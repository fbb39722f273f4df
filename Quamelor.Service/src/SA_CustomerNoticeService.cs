using Quamelor.Entities;
using Quamelor.DataAccess;


namespace Quamelor.Service
{
    /// <summary>
    ///		نموذج مسئول طلبات الاخطارات المنصرفة للعملاء 
    /// </summary>
    public class SA_CustomerNoticeService : SA_CustomerNoticeServiceBase
    {
    }
}
