/*
 * Concrete account class service that adds nothing to its abstract base.
 */
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{ 
	public class AccountClassService : AccountClassServiceBase
    {
        public AccountClassService()
        {
		}
    }
}
