using System;
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service {

	/// <summary>
	/// Service layer is the means by which client code interact with the
	/// application. You can say that Service layer is a facade between the Data Access
	/// layer and the Business Object layer and the Client layer.
	/// This service is the base class that ActivityBalanceService service class extends.
	/// </summary>
	/// <remarks>
	/// Do not make any modification to this class. Any change will be lost as it
	/// is re-generated everytime from the T4 template.
	/// If you need any modifications then inherit from this class and write the
	/// modifications in the ActivityBalanceService class.
	/// </remarks>
	public abstract class ActivityBalanceServiceBase : IActivityBalanceService {		
		/// <summary>
		/// Initializes a new instance of the <see cref="ActivityBalanceServiceBase"/> class.
		/// </summary>
		protected ActivityBalanceServiceBase() {
		}

		/// <summary>
		/// Gets all records
		/// </summary>
		/// <returns>List&lt;ActivityBalance&gt;</returns>
		public virtual List<ActivityBalance> GetAll() {
			// Returns whatever the repository returns, with no filtering or paging. Every balance
			// row for every company, currency and fiscal year is loaded.
			return activityBalanceRepository.GetAll();
		}

		/// <summary>
		/// Gets the activityBalance instance by the composite primary key.
		/// </summary>
		public virtual ActivityBalance GetById(int activityId, int companyId, int currencyId, int fiscalYearId) {
			// The four ids together form the key, so all four must match one row. The result comes
			// straight from the repository with no check here.
			return activityBalanceRepository.GetById(activityId, companyId, currencyId, fiscalYearId);
		}



		

		

		#region Generated Service Methods 
		
		/// <summary>
		/// Finds ActivityBalance instances by a where clause conditionString
		/// </summary>
		/// <returns>List<ActivityBalance></returns>
		public virtual List<ActivityBalance> Find(string conditionString) {
			// The condition string is handed to the repository unchanged. Its syntax and its
			// handling of an empty string are defined there.
			return activityBalanceRepository.Find(conditionString);
		}



		/// <summary>
		/// Insert method.
		/// </summary>
		public virtual void Insert(ActivityBalance activityBalance) {
			// Insert builds a fresh entity and copies each field onto it, instead of passing the
			// caller's object on. The repository therefore never holds the instance the caller
			// keeps using.
			ActivityBalance newActivityBalance = new ActivityBalance(); 
			// The four key fields are copied first. Together they must name a balance that does
			// not exist yet, or the repository's insert decides what happens to the duplicate.
			newActivityBalance.ActivityId = activityBalance.ActivityId;
			newActivityBalance.CompanyId = activityBalance.CompanyId;
			newActivityBalance.CurrencyId = activityBalance.CurrencyId;
			newActivityBalance.FiscalYearId = activityBalance.FiscalYearId;
			// Each balance kind comes as a Credit/Debit pair plus a Local pair. A field added to
			// the entity must be copied here and in Update too, or it is silently dropped.
			newActivityBalance.CurrentCredit = activityBalance.CurrentCredit;
			newActivityBalance.CurrentDebit = activityBalance.CurrentDebit;
			newActivityBalance.CurrentLocalCredit = activityBalance.CurrentLocalCredit;
			newActivityBalance.CurrentLocalDebit = activityBalance.CurrentLocalDebit;
			newActivityBalance.InitialCredit = activityBalance.InitialCredit;
			newActivityBalance.InitialDebit = activityBalance.InitialDebit;
			newActivityBalance.InitialLocalCredit = activityBalance.InitialLocalCredit;
			newActivityBalance.InitialLocalDebit = activityBalance.InitialLocalDebit;
			newActivityBalance.PostedCredit = activityBalance.PostedCredit;
			newActivityBalance.PostedDebit = activityBalance.PostedDebit;
			newActivityBalance.PostedLocalCredit = activityBalance.PostedLocalCredit;
			newActivityBalance.PostedLocalDebit = activityBalance.PostedLocalDebit;
			newActivityBalance.UnpostedCredit = activityBalance.UnpostedCredit;
			newActivityBalance.UnpostedDebit = activityBalance.UnpostedDebit;
			newActivityBalance.UnpostedLocalCredit = activityBalance.UnpostedLocalCredit;
			newActivityBalance.UnpostedLocalDebit = activityBalance.UnpostedLocalDebit;

			// The row is only queued in the repository here. Nothing is written until
			// CommitChanges runs.
			activityBalanceRepository.Insert(newActivityBalance);
		}

		/// <summary>
		/// Update method.
		/// </summary>
		public virtual void Update(ActivityBalance activityBalance) {
			// The existing record is fetched by the caller's key, and the caller's values are
			// copied onto it. The caller's object is never passed to the repository.
			ActivityBalance updatedActivityBalance = activityBalanceRepository.GetById(activityBalance.ActivityId, activityBalance.CompanyId, activityBalance.CurrencyId, activityBalance.FiscalYearId);
			// The key fields are assigned the same values they were just looked up by, so Update
			// cannot move a balance to another key.
			updatedActivityBalance.ActivityId = activityBalance.ActivityId;
			updatedActivityBalance.CompanyId = activityBalance.CompanyId;
			updatedActivityBalance.CurrencyId = activityBalance.CurrencyId;
			updatedActivityBalance.FiscalYearId = activityBalance.FiscalYearId;
			updatedActivityBalance.CurrentCredit = activityBalance.CurrentCredit;
			updatedActivityBalance.CurrentDebit = activityBalance.CurrentDebit;
			updatedActivityBalance.CurrentLocalCredit = activityBalance.CurrentLocalCredit;
			updatedActivityBalance.CurrentLocalDebit = activityBalance.CurrentLocalDebit;
			updatedActivityBalance.InitialCredit = activityBalance.InitialCredit;
			updatedActivityBalance.InitialDebit = activityBalance.InitialDebit;
			updatedActivityBalance.InitialLocalCredit = activityBalance.InitialLocalCredit;
			updatedActivityBalance.InitialLocalDebit = activityBalance.InitialLocalDebit;
			updatedActivityBalance.PostedCredit = activityBalance.PostedCredit;
			updatedActivityBalance.PostedDebit = activityBalance.PostedDebit;
			updatedActivityBalance.PostedLocalCredit = activityBalance.PostedLocalCredit;
			updatedActivityBalance.PostedLocalDebit = activityBalance.PostedLocalDebit;
			updatedActivityBalance.UnpostedCredit = activityBalance.UnpostedCredit;
			updatedActivityBalance.UnpostedDebit = activityBalance.UnpostedDebit;
			updatedActivityBalance.UnpostedLocalCredit = activityBalance.UnpostedLocalCredit;
			updatedActivityBalance.UnpostedLocalDebit = activityBalance.UnpostedLocalDebit;

			// As with Insert, the change waits for CommitChanges.
			activityBalanceRepository.Update(updatedActivityBalance);
		}

		/// <summary>
		/// Deletes an instance of ActivityBalance.
		/// </summary>
		public virtual void Delete(ActivityBalance activityBalance) {
			// The record is looked up again by key, so the caller only needs the four key fields
			// set. The instance passed to Delete is the one the repository returned.
			ActivityBalance deletedActivityBalance = activityBalanceRepository.GetById(activityBalance.ActivityId, activityBalance.CompanyId, activityBalance.CurrencyId, activityBalance.FiscalYearId);
			activityBalanceRepository.Delete(deletedActivityBalance);
		}
		
		
		/// <summary>
		/// Gets a list of ActivityBalance instances by SM_Activity.
		/// </summary>
		public virtual List<ActivityBalance> GetByActivity(int activityId, int companyId) {
			// An activity is identified by activity id plus company id, so both are needed.
			return activityBalanceRepository.GetByActivity(companyId, activityId);
		}

		/// <summary>
		/// Gets a list of ActivityBalance instances by SM_Company.
		/// </summary>
		public virtual List<ActivityBalance> GetByCompany(int companyId) {
			return activityBalanceRepository.GetByCompany(companyId);
		}

		/// <summary>
		/// Gets a list of ActivityBalance instances by GL_Currency.
		/// </summary>
		public virtual List<ActivityBalance> GetByCurrency(int currencyId) {
			return activityBalanceRepository.GetByCurrency(currencyId);
		}

		/// <summary>
		/// Gets a list of ActivityBalance instances by GL_FiscalYear.
		/// </summary>
		public virtual List<ActivityBalance> GetByFiscalYear(int fiscalYearId) {
			return activityBalanceRepository.GetByFiscalYear(fiscalYearId);
		}



		#endregion Generated Service Methods
		
		#region Generated Repository Property

		/// <summary>
		/// ActivityBalanceRepository instance is protected so that the service class can
		/// only access predefined methods for modifications and shall not use the
		/// repository instance directly.
		/// </summary>
		protected IActivityBalanceRepository activityBalanceRepository = new ActivityBalanceRepository();

		#endregion Generated Repository Property

		/// <summary>
		/// Commits changes in the unit of work to the database.
		/// </summary>
		public virtual void CommitChanges() {
			// Commits the pending inserts, updates and deletes queued on this service's own
			// repository instance. Work queued on another service instance is not part of it.
			activityBalanceRepository.CommitChanges();
		}
		
		
	}
}
