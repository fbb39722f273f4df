/*
 * Concrete company-setting service; it inherits all behavior from CompanySettingServiceBase
 * unchanged.
 */
using Quamelor.DataAccess;
using Quamelor.Entities;

namespace Quamelor.Service
{
	public class CompanySettingService : CompanySettingServiceBase
	{
	}
}
