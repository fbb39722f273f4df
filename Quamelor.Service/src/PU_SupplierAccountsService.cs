/*
 * Concrete service class whose empty body inherits all behaviour from
 * PU_SupplierAccountsServiceBase.
 */
namespace Quamelor.Service
{
	public class PU_SupplierAccountsService: PU_SupplierAccountsServiceBase
	{
	} // end class
}
