using Quamelor.DataAccess;
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
	#region Payment
	/// <summary>
	/// Service base for payments, keyed by PaymentId.
	/// </summary>
	public abstract class PaymentServiceBase: IPaymentService
	{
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
		/// Copies every stored payment field onto a new entity before staging the insert. This
		/// covers bank and box, cheque data, the Opposite* posting fields and the payment type. New
		/// fields must be added here and in Update.
		/// </summary>
		public virtual void Insert(Payment payment)
		{
			Payment payment_0 = new Payment();
			payment_0.PaymentId = payment.PaymentId;
			payment_0.BankId = payment.BankId;
			payment_0.BoxId = payment.BoxId;
			payment_0.ChequeNo = payment.ChequeNo;
			payment_0.CompanyId = payment.CompanyId;
			payment_0.CurrencyId = payment.CurrencyId;
			payment_0.DueDate = payment.DueDate;
			payment_0.Notes = payment.Notes;
			payment_0.OppositeAccountId = payment.OppositeAccountId;
			payment_0.OppositeActivityId = payment.OppositeActivityId;
			payment_0.OppositeBranchId = payment.OppositeBranchId;
			payment_0.OppositeCostCenterId = payment.OppositeCostCenterId;
			payment_0.OppositeFirstAnalysisId = payment.OppositeFirstAnalysisId;
			payment_0.OppositeProjectId = payment.OppositeProjectId;
			payment_0.OppositeSecondanalysisId = payment.OppositeSecondanalysisId;
			payment_0.PaymentDate = payment.PaymentDate;
			payment_0.PaymentNo = payment.PaymentNo;
			payment_0.PaymentTo = payment.PaymentTo;
			payment_0.Value = payment.Value;
			payment_0.PaymentTypeId = payment.PaymentTypeId;
			
			paymentRepository.Insert(payment_0);
		}
		#endregion
		
		#region Update
		/// <summary>
		/// Overwrites the stored payment found by PaymentId with all incoming values. A missing
		/// record causes a null dereference rather than an insert.
		/// </summary>
		public virtual void Update(Payment payment)
		{
		
			Payment payment_1 = paymentRepository.GetById(payment.PaymentId);
			payment_1.PaymentId = payment.PaymentId;
			payment_1.BankId = payment.BankId;
			payment_1.BoxId = payment.BoxId;
			payment_1.ChequeNo = payment.ChequeNo;
			payment_1.CompanyId = payment.CompanyId;
			payment_1.CurrencyId = payment.CurrencyId;
			payment_1.DueDate = payment.DueDate;
			payment_1.Notes = payment.Notes;
			payment_1.OppositeAccountId = payment.OppositeAccountId;
			payment_1.OppositeActivityId = payment.OppositeActivityId;
			payment_1.OppositeBranchId = payment.OppositeBranchId;
			payment_1.OppositeCostCenterId = payment.OppositeCostCenterId;
			payment_1.OppositeFirstAnalysisId = payment.OppositeFirstAnalysisId;
			payment_1.OppositeProjectId = payment.OppositeProjectId;
			payment_1.OppositeSecondanalysisId = payment.OppositeSecondanalysisId;
			payment_1.PaymentDate = payment.PaymentDate;
			payment_1.PaymentNo = payment.PaymentNo;
			payment_1.PaymentTo = payment.PaymentTo;
			payment_1.Value = payment.Value;
			payment_1.PaymentTypeId = payment.PaymentTypeId;
			
			paymentRepository.Update(payment_1);
		}
		#endregion
		
		#region Delete
		/// <summary>
		/// Only PaymentId is read from the argument; the deleted record is the one reloaded from
		/// the repository.
		/// </summary>
		public virtual void Delete(Payment payment)
		{
			Payment payment_2 = paymentRepository.GetById(payment.PaymentId);
			paymentRepository.Delete(payment_2);
		}
		#endregion
		
		#region FK_OPFPaymentAccount
		/// <summary>
		/// The repository takes the string accountId before companyId, so the order is reversed
		/// here.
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
		/// Lists payments for a whole company without any further filter.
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
		/// <summary>
		/// Currency and payment type lookups take no company id, so their results span all
		/// companies.
		/// </summary>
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
		/// Nothing staged by Insert, Update or Delete is persisted until this is called.
		/// </summary>
		public virtual void CommitChanges()
		{
			this.paymentRepository.CommitChanges();
		}
		#endregion
		
		
	} // end class
	#endregion
}
