/*
 * Concrete service class whose empty body inherits all behaviour from
 * PU_SupplierNoticeServiceBase.
 */
namespace Quamelor.Service
{
	public class PU_SupplierNoticeService: PU_SupplierNoticeServiceBase
	{
	} // end class
}
