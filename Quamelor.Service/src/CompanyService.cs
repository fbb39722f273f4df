/*
 * Adds no members; CompanyServiceBase reloads a company by CompanyId before updating or deleting
 * it.
 */
namespace Quamelor.Service
{
	public class CompanyService : CompanyServiceBase
	{
	}
}
