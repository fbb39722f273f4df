/*
 * Forwards reads and lookups for Payment records to a repository that each service instance
 * creates for itself, with PaymentId as the single key. Insert copies the payment fields into a
 * new entity. Update and Delete reload the payment by PaymentId and act on the loaded instance.
 * Lookups scoped to a company take companyId first and pass it second, while GetByCompany,
 * GetByCurrency and GetByPaymentType take one id. CommitChanges reaches the same repository object
 * that received the writes.
 */
using Quamelor.DataAccess;
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
	#region Payment
	public abstract class PaymentServiceBase: IPaymentService
	{
		/// <summary>
		/// Protected and not readonly, so a subclass may replace it; otherwise each service object
		/// holds its own new PaymentRepository.
		/// </summary>
		protected IPaymentRepository paymentRepository = new PaymentRepository();
		#region Select
		 public virtual List < Payment > GetAll()
		{
			return paymentRepository.GetAll();		
		}
		
		public virtual Payment GetById(int paymentId)
		{
			return paymentRepository.GetById(paymentId);
		}
		#endregion
		
		#region FindBy
		public virtual List < Payment > Find(string conditionString)
		{
			return paymentRepository.Find(conditionString);
		}
		#endregion
		
		#region Insert
		/// <summary>
		/// Twenty fields are copied into a new object. BankId and BoxId are both copied as given,
		/// with no choice between them made here, and Value is stored with no conversion by
		/// CurrencyId.
		/// </summary>
		public virtual void Insert(Payment payment)
		{
			Payment addPayment = new Payment();
			addPayment.PaymentId = payment.PaymentId;
			addPayment.BankId = payment.BankId;
			addPayment.BoxId = payment.BoxId;
			addPayment.ChequeNo = payment.ChequeNo;
			addPayment.CompanyId = payment.CompanyId;
			addPayment.CurrencyId = payment.CurrencyId;
			addPayment.DueDate = payment.DueDate;
			addPayment.Notes = payment.Notes;
			// The seven Opposite ids form one group: account, activity, branch, cost center, first
			// analysis, project and second analysis.
			addPayment.OppositeAccountId = payment.OppositeAccountId;
			addPayment.OppositeActivityId = payment.OppositeActivityId;
			addPayment.OppositeBranchId = payment.OppositeBranchId;
			addPayment.OppositeCostCenterId = payment.OppositeCostCenterId;
			addPayment.OppositeFirstAnalysisId = payment.OppositeFirstAnalysisId;
			addPayment.OppositeProjectId = payment.OppositeProjectId;
			addPayment.OppositeSecondanalysisId = payment.OppositeSecondanalysisId;
			addPayment.PaymentDate = payment.PaymentDate;
			addPayment.PaymentNo = payment.PaymentNo;
			addPayment.PaymentTo = payment.PaymentTo;
			addPayment.Value = payment.Value;
			addPayment.PaymentTypeId = payment.PaymentTypeId;
			
			paymentRepository.Insert(addPayment);
		}
		#endregion
		
		#region Update
		/// <summary>
		/// All twenty fields are replaced from the argument, so a partly filled Payment overwrites
		/// the loaded values with its defaults. If GetById returns null for an unknown PaymentId,
		/// the first assignment throws NullReferenceException.
		/// </summary>
		public virtual void Update(Payment payment)
		{
		
			Payment updatePayment = paymentRepository.GetById(payment.PaymentId);
			updatePayment.PaymentId = payment.PaymentId;
			updatePayment.BankId = payment.BankId;
			updatePayment.BoxId = payment.BoxId;
			updatePayment.ChequeNo = payment.ChequeNo;
			updatePayment.CompanyId = payment.CompanyId;
			updatePayment.CurrencyId = payment.CurrencyId;
			updatePayment.DueDate = payment.DueDate;
			updatePayment.Notes = payment.Notes;
			updatePayment.OppositeAccountId = payment.OppositeAccountId;
			updatePayment.OppositeActivityId = payment.OppositeActivityId;
			updatePayment.OppositeBranchId = payment.OppositeBranchId;
			updatePayment.OppositeCostCenterId = payment.OppositeCostCenterId;
			updatePayment.OppositeFirstAnalysisId = payment.OppositeFirstAnalysisId;
			updatePayment.OppositeProjectId = payment.OppositeProjectId;
			updatePayment.OppositeSecondanalysisId = payment.OppositeSecondanalysisId;
			updatePayment.PaymentDate = payment.PaymentDate;
			updatePayment.PaymentNo = payment.PaymentNo;
			updatePayment.PaymentTo = payment.PaymentTo;
			updatePayment.Value = payment.Value;
			updatePayment.PaymentTypeId = payment.PaymentTypeId;
			
			paymentRepository.Update(updatePayment);
		}
		#endregion
		
		#region Delete
		/// <summary>
		/// Only PaymentId is read from the argument; the object deleted is the reloaded one.
		/// </summary>
		public virtual void Delete(Payment payment)
		{
			Payment deletePayment = paymentRepository.GetById(payment.PaymentId);
			paymentRepository.Delete(deletePayment);
		}
		#endregion
		
		#region FK_OPFPaymentAccount
		/// <summary>
		/// accountId is a string, unlike the int ids of the other lookups, and it is passed to the
		/// repository ahead of companyId.
		/// </summary>
		public virtual List<Payment> GetByAccount(int companyId, string accountId)
		{
			return paymentRepository.GetByAccount(accountId, companyId);
		}
		#endregion
		
		#region FK_OPFPaymentActivity
		public virtual List<Payment> GetByActivity(int companyId, int activityId)
		{
			return paymentRepository.GetByActivity(activityId, companyId);
		}
		#endregion
		
		#region FK_OPFPayment_FBanks
		public virtual List<Payment> GetByBank(int companyId, int bankId)
		{
			return paymentRepository.GetByBank(bankId, companyId);
		}
		#endregion
		
		#region FK_OPFPayment_FBox
		public virtual List<Payment> GetByBox(int companyId, int boxId)
		{
			return paymentRepository.GetByBox(boxId, companyId);
		}
		#endregion
		
		#region FK_OPFPaymentBranch
		public virtual List<Payment> GetByBranch(int companyId, int branchId)
		{
			return paymentRepository.GetByBranch(branchId, companyId);
		}
		#endregion
		
		#region Company
		/// <summary>
		/// Takes only companyId, so the id is passed on as is, with no reordering.
		/// </summary>
		public virtual List<Payment> GetByCompany(int companyId)
		{
			return paymentRepository.GetByCompany(companyId);
		}
		#endregion
		
		#region FK_OPFPaymentCostCenter
		public virtual List<Payment> GetByCostCenter(int companyId, int costCenterId)
		{
			return paymentRepository.GetByCostCenter(costCenterId, companyId);
		}
		#endregion
		
		#region FK_OPayment_Currency
		public virtual List<Payment> GetByCurrency(int currencyId)
		{
			return paymentRepository.GetByCurrency(currencyId);
		}
		#endregion
		
		#region FK_OPFPayment_AnalysisType
		public virtual List<Payment> GetByFirstAnalysis(int companyId, int firstAnalysisId)
		{
			return paymentRepository.GetByFirstAnalysis(firstAnalysisId, companyId);
		}
		#endregion
		
		#region FK_OPFPaymentType_OPFPayment
		/// <summary>
		/// Filters by payment type alone, with no companyId.
		/// </summary>
		public virtual List<Payment> GetByPaymentType(int paymentTypeId)
		{
			return paymentRepository.GetByPaymentType(paymentTypeId);
		}
		#endregion
		
		#region FK_OPFPayment_AProject
		public virtual List<Payment> GetByProject(int companyId, int projectId)
		{
			return paymentRepository.GetByProject(projectId, companyId);
		}
		#endregion
		
		#region FK_OPFPayment_AnalysisType1
		public virtual List<Payment> GetBySecondAnalysis(int companyId, int secondAnalysisId)
		{
			return paymentRepository.GetBySecondAnalysis(secondAnalysisId, companyId);
		}
		#endregion
		
		#region CommitChanges
		/// <summary>
		/// Commits through the repository object held by this instance only.
		/// </summary>
		public virtual void CommitChanges()
		{
			this.paymentRepository.CommitChanges();
		}
		#endregion
		
		
	} // end class
	#endregion
}
