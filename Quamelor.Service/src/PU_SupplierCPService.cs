namespace Quamelor.Service
{
	using Quamelor.DataAccess;
	using Quamelor.Entities;

	/// <summary>
	/// This object represents the properties and methods of a PU_SupplierCPService.
	/// </summary>
	public class PU_SupplierCPService : PU_SupplierCPServiceBase
	{
	}
}
