/*
 * Concrete, instantiable form of ST_ItemTransferServiceBase, adding and overriding no members.
 */
namespace Quamelor.Service
{
    #region

    using Quamelor.DataAccess;
    using Quamelor.Entities;


    #endregion

    public class ST_ItemTransferService : ST_ItemTransferServiceBase
    {
    }
}
