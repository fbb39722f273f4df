/*
 * Adds no members; ST_ItemUnitServiceBase keeps unit names and ids in one repository.
 */
namespace Quamelor.Service
{
	public class ST_ItemUnitService : ST_ItemUnitServiceBase
	{
	}
}
