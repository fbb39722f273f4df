/*
 * Adds no members; HR_DeductionTypeServiceBase copies the incoming fields onto a fresh entity
 * before inserting it.
 */
namespace Quamelor.Service
{
	public class HR_DeductionTypeService : HR_DeductionTypeServiceBase
	{
	}
}
