/*
 * Concrete cost-center service; it adds nothing to CostCenterServiceBase's inherited behavior.
 */
using Quamelor.DataAccess;
using Quamelor.Entities;

namespace Quamelor.Service
{
	public class CostCenterService : CostCenterServiceBase
	{
	}
}
