/*
 * Concrete revaluation service that inherits its base's behaviour without any change.
 */
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{ 
	public class FA_ReEvaluarteService : FA_ReEvaluarteServiceBase
    {
        public FA_ReEvaluarteService()
        {
		}
    }
}
