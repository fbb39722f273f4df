using System.Collections.Generic;

namespace Quamelor.Service
{
	/// <summary>
	/// Base service for customer posting accounts. A row is keyed by company and customer. It holds
	/// a debit set and a discount-allowed set, each with account, activity, branch, cost center,
	/// project and two analysis ids.
	/// </summary>
	public abstract class SA_CustomerAccountsServiceBase : ISA_CustomerAccountsService
	{
		#region Fields

		/// <summary>
		/// Each instance owns its own repository. Changes are pending there until CommitChanges.
		/// </summary>
		protected Quamelor.DataAccess.ISA_CustomerAccountsRepository sA_CustomerAccountsRepository = new Quamelor.DataAccess.SA_CustomerAccountsRepository();

		#endregion

		#region Methods:Public

		public virtual List<Quamelor.Entities.SA_CustomerAccounts> GetAll()
		{
			return sA_CustomerAccountsRepository.GetAll();
		}

		/// <summary>
		/// The key order here is company first, then customer.
		/// </summary>
		public virtual Quamelor.Entities.SA_CustomerAccounts GetById(int companyId, int customerId)
		{
			return sA_CustomerAccountsRepository.GetById(companyId, customerId);		
		}

		public virtual List<Quamelor.Entities.SA_CustomerAccounts> Find(string conditionString)
		{
			return sA_CustomerAccountsRepository.Find(conditionString);		
		}

		/// <summary>
		///  Inserts a sA_CustomerAccounts. 
		/// </summary>
		/// <param name="sA_CustomerAccounts">An instance of <see cref="Quamelor.Entities.SA_CustomerAccounts"/> class.</param>
		/// <remarks>
		///  After calling this method you still need to call the <see cref="Quamelor.Service.SA_CustomerAccountsServiceBase.CommitChanges()"/>
		///  to persist the changes to the database.
		/// </remarks>
		public virtual void Insert(Quamelor.Entities.SA_CustomerAccounts sA_CustomerAccounts)
		{
			// A new object receives every field of both sets. A field added to the entity must be
			// added here and in Update, or it is silently dropped.
			Quamelor.Entities.SA_CustomerAccounts other = new Quamelor.Entities.SA_CustomerAccounts();
			other.CompanyId = sA_CustomerAccounts.CompanyId;
			other.CustomerId = sA_CustomerAccounts.CustomerId;
			other.DebitAccountId = sA_CustomerAccounts.DebitAccountId;
			other.DebitActivityId = sA_CustomerAccounts.DebitActivityId;
			other.DebitBranchId = sA_CustomerAccounts.DebitBranchId;
			other.DebitCostCenterId = sA_CustomerAccounts.DebitCostCenterId;
			other.DebitFirstAnalysisId = sA_CustomerAccounts.DebitFirstAnalysisId;
			other.DebitProjectId = sA_CustomerAccounts.DebitProjectId;
			other.DebitSecondAnalysisId = sA_CustomerAccounts.DebitSecondAnalysisId;
			other.DiscountAllowAccountId = sA_CustomerAccounts.DiscountAllowAccountId;
			other.DiscountAllowActivityId = sA_CustomerAccounts.DiscountAllowActivityId;
			other.DiscountAllowBranchId = sA_CustomerAccounts.DiscountAllowBranchId;
			other.DiscountAllowCostCenterId = sA_CustomerAccounts.DiscountAllowCostCenterId;
			other.DiscountAllowFirstAnalysisId = sA_CustomerAccounts.DiscountAllowFirstAnalysisId;
			other.DiscountAllowProjectId = sA_CustomerAccounts.DiscountAllowProjectId;
			other.DiscountAllowSecondAnalysisId = sA_CustomerAccounts.DiscountAllowSecondAnalysisId;
	
			
			sA_CustomerAccountsRepository.Insert(other);
				
		}
		
		///<summary>
		/// Updates an instance of <see cref="Quamelor.Entities.SA_CustomerAccounts"/> class.
		///</summary>
		///<param name="sA_CustomerAccounts">An instance of <see cref="Quamelor.Entities.SA_CustomerAccounts"/> class.</param>
		/// <remarks>
		///  After calling this method you still need to call the <see cref="Quamelor.Service.SA_CustomerAccountsServiceBase.CommitChanges()"/>
		///  to persist the changes to the database.
		/// </remarks>
		public virtual void Update(Quamelor.Entities.SA_CustomerAccounts sA_CustomerAccounts)
		{
			// The row is loaded by company and customer. Those two keys are copied back with the
			// same values, so Update cannot move a row to another customer.
			Quamelor.Entities.SA_CustomerAccounts  other = sA_CustomerAccountsRepository.GetById(sA_CustomerAccounts.CompanyId, sA_CustomerAccounts.CustomerId);
			
			other.CompanyId = sA_CustomerAccounts.CompanyId;
			other.CustomerId = sA_CustomerAccounts.CustomerId;
			other.DebitAccountId = sA_CustomerAccounts.DebitAccountId;
			other.DebitActivityId = sA_CustomerAccounts.DebitActivityId;
			other.DebitBranchId = sA_CustomerAccounts.DebitBranchId;
			other.DebitCostCenterId = sA_CustomerAccounts.DebitCostCenterId;
			other.DebitFirstAnalysisId = sA_CustomerAccounts.DebitFirstAnalysisId;
			other.DebitProjectId = sA_CustomerAccounts.DebitProjectId;
			other.DebitSecondAnalysisId = sA_CustomerAccounts.DebitSecondAnalysisId;
			other.DiscountAllowAccountId = sA_CustomerAccounts.DiscountAllowAccountId;
			other.DiscountAllowActivityId = sA_CustomerAccounts.DiscountAllowActivityId;
			other.DiscountAllowBranchId = sA_CustomerAccounts.DiscountAllowBranchId;
			other.DiscountAllowCostCenterId = sA_CustomerAccounts.DiscountAllowCostCenterId;
			other.DiscountAllowFirstAnalysisId = sA_CustomerAccounts.DiscountAllowFirstAnalysisId;
			other.DiscountAllowProjectId = sA_CustomerAccounts.DiscountAllowProjectId;
			other.DiscountAllowSecondAnalysisId = sA_CustomerAccounts.DiscountAllowSecondAnalysisId;
				
			sA_CustomerAccountsRepository.Update(other);		
		}
		
		///<summary>
		/// Delete an instance of <see cref="Quamelor.Entities.SA_CustomerAccounts"/> class.
		///</summary>
		/// <param name="sA_CustomerAccounts">An instance of <see cref="Quamelor.Entities.SA_CustomerAccounts"/> class.</param>
		/// <remarks>
		///  After calling this method you still need to call the <see cref="Quamelor.Service.SA_CustomerAccountsServiceBase.CommitChanges()"/>
		///  to persist the changes to the database.
		/// </remarks>
		public virtual void Delete(Quamelor.Entities.SA_CustomerAccounts sA_CustomerAccounts)
		{
			// Only CompanyId and CustomerId of the argument matter.
			Quamelor.Entities.SA_CustomerAccounts  other = sA_CustomerAccountsRepository.GetById(sA_CustomerAccounts.CompanyId, sA_CustomerAccounts.CustomerId);
			
			sA_CustomerAccountsRepository.Delete(other);
		}
		

		/// <summary>
		/// The arguments are swapped, because the repository takes accountId before companyId.
		/// </summary>
		public virtual List<Quamelor.Entities.SA_CustomerAccounts> GetByAccount(int companyId, string accountId)
		{
			return sA_CustomerAccountsRepository.GetByAccount(accountId, companyId);		
		}
		
		public virtual List<Quamelor.Entities.SA_CustomerAccounts> GetByActivity(int companyId, int activityId)
		{
			return sA_CustomerAccountsRepository.GetByActivity(activityId, companyId);		
		}
		
		public virtual List<Quamelor.Entities.SA_CustomerAccounts> GetByBranch(int companyId, int branchId)
		{
			return sA_CustomerAccountsRepository.GetByBranch(branchId, companyId);		
		}
		
		public virtual List<Quamelor.Entities.SA_CustomerAccounts> GetByCostCenter(int companyId, int costCenterId)
		{
			return sA_CustomerAccountsRepository.GetByCostCenter(costCenterId, companyId);		
		}
		
		public virtual List<Quamelor.Entities.SA_CustomerAccounts> GetByFirstAnalysis(int companyId, int firstAnalysisId)
		{
			return sA_CustomerAccountsRepository.GetByFirstAnalysis(firstAnalysisId, companyId);		
		}
		
		public virtual List<Quamelor.Entities.SA_CustomerAccounts> GetByProject(int companyId, int projectId)
		{
			return sA_CustomerAccountsRepository.GetByProject(projectId, companyId);		
		}
		
		/// <summary>
		/// Unlike the other lookups, the customer comes first and the company second here; the
		/// repository takes the company first.
		/// </summary>
		public virtual List<Quamelor.Entities.SA_CustomerAccounts> GetBySA_Customer(int customerId, int companyId)
		{
			return sA_CustomerAccountsRepository.GetBySA_Customer(companyId, customerId);		
		}
		
		public virtual List<Quamelor.Entities.SA_CustomerAccounts> GetBySecondAnalysis(int companyId, int secondAnalysisId)
		{
			return sA_CustomerAccountsRepository.GetBySecondAnalysis(secondAnalysisId, companyId);		
		}
		

		///<summary>
		///Saves all changes made though out the life time of this <see cref="SA_CustomerAccountsService"/> instance.
		///</summary>
		/// <remarks>
		///  You must call this method to persist the changes to the database.
		/// </remarks>
		public virtual void CommitChanges()
		{
			sA_CustomerAccountsRepository.CommitChanges();
		}
		

		#endregion

	}
}
