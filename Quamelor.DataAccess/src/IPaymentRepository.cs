/*
 * Declares the data-access contract for Payment entities, fetched by a single integer id. Payments
 * can be listed by each opposite accounting dimension within a company, by bank or box within a
 * company, by company, and by currency or payment type alone. Writes come in single and list
 * forms, deletion also works by condition, and CommitChanges is declared on its own.
 */
using System.Collections.Generic;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    public interface IPaymentRepository
    {


		#region Find

		List<Payment> Find(string conditionString, params string[] attachedProperties);

		#endregion
		#region FindCount

		int FindCount(string conditionString);

		#endregion
		#region GetAll

		List<Payment> GetAll(params string[] attachedProperties);

		#endregion
		#region GetById

		Payment GetById(int paymentId, params string[] attachedProperties);

		#endregion
		#region GetByAccount

		/// <summary>
		/// The opposite account id is a string, while the other opposite dimension ids are int. In
		/// each case the dimension id comes before companyId.
		/// </summary>
		List<Payment> GetByAccount(string oppositeAccountId, int companyId, params string[] attachedProperties);

		#endregion
		#region GetByActivity

		List<Payment> GetByActivity(int oppositeActivityId, int companyId, params string[] attachedProperties);

		#endregion
		#region GetByBank

		/// <summary>
		/// bankId is int?, and so is boxId below, so null may be passed while companyId is still
		/// required.
		/// </summary>
		List<Payment> GetByBank(int? bankId, int companyId, params string[] attachedProperties);

		#endregion
		#region GetByBox

		List<Payment> GetByBox(int? boxId, int companyId, params string[] attachedProperties);

		#endregion
		#region GetByBranch

		List<Payment> GetByBranch(int oppositeBranchId, int companyId, params string[] attachedProperties);

		#endregion
		#region GetByCompany

		List<Payment> GetByCompany(int companyId, params string[] attachedProperties);

		#endregion
		#region GetByCostCenter

		List<Payment> GetByCostCenter(int oppositeCostCenterId, int companyId, params string[] attachedProperties);

		#endregion
		#region GetByCurrency

		/// <summary>
		/// The currency and payment type lookups take no companyId.
		/// </summary>
		List<Payment> GetByCurrency(int currencyId, params string[] attachedProperties);

		#endregion
		#region GetByFirstAnalysis

		List<Payment> GetByFirstAnalysis(int oppositeFirstAnalysisId, int companyId, params string[] attachedProperties);

		#endregion
		#region GetByPaymentType

		List<Payment> GetByPaymentType(int paymentTypeId, params string[] attachedProperties);

		#endregion
		#region GetByProject

		List<Payment> GetByProject(int oppositeProjectId, int companyId, params string[] attachedProperties);

		#endregion
		#region GetBySecondAnalysis

		List<Payment> GetBySecondAnalysis(int oppositeSecondanalysisId, int companyId, params string[] attachedProperties);

		#endregion
		#region Insert

		void Insert(Payment payment, params string[] attachedProperties);

		void Insert(List<Payment> paymentList, params string[] attachedProperties);

		#endregion
		#region Update

		void Update(Payment payment, params string[] attachedProperties);

		void Update(List<Payment> paymentList, params string[] attachedProperties);

		#endregion
		#region Delete

		void Delete(Payment payment);

		void Delete(List<Payment> paymentList);

		void Delete(string conditionString);

		#endregion
		#region CommitChanges

		/// <summary>
		/// Takes no arguments, so it acts on the repository instance rather than on any one
		/// Payment.
		/// </summary>
		void CommitChanges();

		#endregion

    }
}
