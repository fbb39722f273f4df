namespace Quamelor.Service
{
	using System.Collections.Generic;
	
	using Quamelor.Entities;
	using Quamelor.DataAccess;
	using Quamelor.Service;
	
	/// <summary>
	/// The service base class for SA_CustomerNoticeDetail objects.
	/// </summary>
	public abstract class SA_CustomerNoticeDetailServiceBase : ISA_CustomerNoticeDetailService
	{
		#region Constructors
		/// <summary>
		/// Creates a new SA_CustomerNoticeDetailServiceBase instance.
		/// </summary>
		protected SA_CustomerNoticeDetailServiceBase()
		{
		}
		#endregion

		/// <summary>
		/// Gets all SA_CustomerNoticeDetail objects.
		/// </summary>
		/// <returns><see cref="List<SA_CustomerNoticeDetail>"/> containing the SA_CustomerNoticeDetail objects.</returns>
		public virtual List<SA_CustomerNoticeDetail> GetAll()
		{
			// All notice lines come back across every company and notice.
			return sA_CustomerNoticeDetailRepository.GetAll();
		}

		/// <summary>
		/// Gets SA_CustomerNoticeDetail object by SA_CustomerNoticeDetail Id.
		/// </summary>
		/// <param name="customerNoticeDetailId">The SA_CustomerNoticeDetail id.</param>
		/// <returns>An SA_CustomerNoticeDetail object.</returns>
		public virtual SA_CustomerNoticeDetail GetById(int customerNoticeDetailId)
		{
			// The key is the line id alone.
			return sA_CustomerNoticeDetailRepository.GetById(customerNoticeDetailId);
		}

		/// <summary>
		/// Finds SA_CustomerNoticeDetail objects by a given condition.
		/// </summary>
		/// <param name="conditionString">The condition.</param>
		/// <returns><see cref="List<SA_CustomerNoticeDetail>"/> containing the SA_CustomerNoticeDetail objects.</returns>
		public virtual List<SA_CustomerNoticeDetail> Find(string conditionString)
		{
			// The condition text is handed on unchanged.
			return sA_CustomerNoticeDetailRepository.Find(conditionString);
		}


		#region InsertUpdateDelete methods

		/// <summary>
		/// Inserts a SA_CustomerNoticeDetail object.
		/// </summary>
		/// <param name="sA_CustomerNoticeDetail">The entity to insert.</param>
		public virtual void Insert(SA_CustomerNoticeDetail sA_CustomerNoticeDetail)
		{
			// All seventeen fields are copied onto a fresh object. The Opposite* ids, BoxId,
			// BankId and OppositeType are passed as given, with no rule here tying them to one
			// another.
			SA_CustomerNoticeDetail _sA_CustomerNoticeDetail = new SA_CustomerNoticeDetail();
			_sA_CustomerNoticeDetail.CustomerNoticeDetailId = sA_CustomerNoticeDetail.CustomerNoticeDetailId;			
			_sA_CustomerNoticeDetail.AccountTypeId = sA_CustomerNoticeDetail.AccountTypeId;			
			_sA_CustomerNoticeDetail.CompanyId = sA_CustomerNoticeDetail.CompanyId;			
			_sA_CustomerNoticeDetail.CustomerNoticeId = sA_CustomerNoticeDetail.CustomerNoticeId;			
			_sA_CustomerNoticeDetail.OppositeAccountId = sA_CustomerNoticeDetail.OppositeAccountId;			
			_sA_CustomerNoticeDetail.OppositeActivityId = sA_CustomerNoticeDetail.OppositeActivityId;			
			_sA_CustomerNoticeDetail.OppositeBranchId = sA_CustomerNoticeDetail.OppositeBranchId;			
			_sA_CustomerNoticeDetail.OppositeCostCenterId = sA_CustomerNoticeDetail.OppositeCostCenterId;			
			_sA_CustomerNoticeDetail.OppositeFirstAnalysisId = sA_CustomerNoticeDetail.OppositeFirstAnalysisId;			
			_sA_CustomerNoticeDetail.OppositeProjectId = sA_CustomerNoticeDetail.OppositeProjectId;			
			_sA_CustomerNoticeDetail.OppositeSecondanalysisId = sA_CustomerNoticeDetail.OppositeSecondanalysisId;			
			_sA_CustomerNoticeDetail.SalesInvoiceId = sA_CustomerNoticeDetail.SalesInvoiceId;			
			// Value is copied without any sign or range check.
			_sA_CustomerNoticeDetail.Value = sA_CustomerNoticeDetail.Value;			
			_sA_CustomerNoticeDetail.BoxId = sA_CustomerNoticeDetail.BoxId;			
			_sA_CustomerNoticeDetail.BankId = sA_CustomerNoticeDetail.BankId;			
			_sA_CustomerNoticeDetail.OppositeType = sA_CustomerNoticeDetail.OppositeType;			
			_sA_CustomerNoticeDetail.Description = sA_CustomerNoticeDetail.Description;
			
			
			sA_CustomerNoticeDetailRepository.Insert(_sA_CustomerNoticeDetail);

											}
		
		/// <summary>
		/// Updates a SA_CustomerNoticeDetail object.
		/// </summary>
		/// <param name="sA_CustomerNoticeDetail">The entity to update.</param>
		public virtual void Update(SA_CustomerNoticeDetail sA_CustomerNoticeDetail)
		{
			// The stored line is loaded by id and every listed field is overwritten, so the caller
			// must send the full line. A null lookup result makes the next line throw a
			// NullReferenceException.
			SA_CustomerNoticeDetail _sA_CustomerNoticeDetail = sA_CustomerNoticeDetailRepository.GetById(sA_CustomerNoticeDetail.CustomerNoticeDetailId);
			_sA_CustomerNoticeDetail.CustomerNoticeDetailId = sA_CustomerNoticeDetail.CustomerNoticeDetailId;			
			_sA_CustomerNoticeDetail.AccountTypeId = sA_CustomerNoticeDetail.AccountTypeId;			
			_sA_CustomerNoticeDetail.CompanyId = sA_CustomerNoticeDetail.CompanyId;			
			// Reassigning CustomerNoticeId moves the line to another notice if the caller changed
			// it.
			_sA_CustomerNoticeDetail.CustomerNoticeId = sA_CustomerNoticeDetail.CustomerNoticeId;			
			_sA_CustomerNoticeDetail.OppositeAccountId = sA_CustomerNoticeDetail.OppositeAccountId;			
			_sA_CustomerNoticeDetail.OppositeActivityId = sA_CustomerNoticeDetail.OppositeActivityId;			
			_sA_CustomerNoticeDetail.OppositeBranchId = sA_CustomerNoticeDetail.OppositeBranchId;			
			_sA_CustomerNoticeDetail.OppositeCostCenterId = sA_CustomerNoticeDetail.OppositeCostCenterId;			
			_sA_CustomerNoticeDetail.OppositeFirstAnalysisId = sA_CustomerNoticeDetail.OppositeFirstAnalysisId;			
			_sA_CustomerNoticeDetail.OppositeProjectId = sA_CustomerNoticeDetail.OppositeProjectId;			
			_sA_CustomerNoticeDetail.OppositeSecondanalysisId = sA_CustomerNoticeDetail.OppositeSecondanalysisId;			
			_sA_CustomerNoticeDetail.SalesInvoiceId = sA_CustomerNoticeDetail.SalesInvoiceId;			
			_sA_CustomerNoticeDetail.Value = sA_CustomerNoticeDetail.Value;			
			_sA_CustomerNoticeDetail.BoxId = sA_CustomerNoticeDetail.BoxId;			
			_sA_CustomerNoticeDetail.BankId = sA_CustomerNoticeDetail.BankId;			
			_sA_CustomerNoticeDetail.OppositeType = sA_CustomerNoticeDetail.OppositeType;			
			_sA_CustomerNoticeDetail.Description = sA_CustomerNoticeDetail.Description;
			
			
			sA_CustomerNoticeDetailRepository.Update(_sA_CustomerNoticeDetail);

											}

		/// <summary>
		/// Deletes a SA_CustomerNoticeDetail object.
		/// </summary>
		/// <param name="sA_CustomerNoticeDetail">The entity to delete.</param>
		public virtual void Delete(SA_CustomerNoticeDetail sA_CustomerNoticeDetail)
		{
			// Only CustomerNoticeDetailId on the argument is used to find the line.
			SA_CustomerNoticeDetail _sA_CustomerNoticeDetail = sA_CustomerNoticeDetailRepository.GetById(sA_CustomerNoticeDetail.CustomerNoticeDetailId);

			sA_CustomerNoticeDetailRepository.Delete(_sA_CustomerNoticeDetail);
		}		
		
		#endregion InsertUpdateDelete methods

		/// <summary>
		/// Gets a list of SA_CustomerNoticeDetail objects matching a search criteria.
		/// </summary>
		/// <param name="companyId"></param>
		/// <param name="accountId"></param>
		/// <returns>A list of SA_CustomerNoticeDetail objects.</returns>
		public virtual List<SA_CustomerNoticeDetail> GetByAccount(int companyId, string accountId)		
		{
			// This method receives the company id first, but the repository takes the account id
			// first, so the arguments are swapped on purpose to match.
			return sA_CustomerNoticeDetailRepository.GetByAccount(accountId, companyId);
		}

		/// <summary>
		/// Gets a list of SA_CustomerNoticeDetail objects matching a search criteria.
		/// </summary>
		/// <param name="accountTypeId"></param>
		/// <returns>A list of SA_CustomerNoticeDetail objects.</returns>
		public virtual List<SA_CustomerNoticeDetail> GetByAccountType(int accountTypeId)		
		{
			// The account type filter has no company argument, so results can span companies.
			return sA_CustomerNoticeDetailRepository.GetByAccountType(accountTypeId);
		}

		/// <summary>
		/// Gets a list of SA_CustomerNoticeDetail objects matching a search criteria.
		/// </summary>
		/// <param name="companyId"></param>
		/// <param name="activityId"></param>
		/// <returns>A list of SA_CustomerNoticeDetail objects.</returns>
		public virtual List<SA_CustomerNoticeDetail> GetByActivity(int companyId, int activityId)		
		{
			// From here on, the repository calls take the company id second, the reverse of
			// these parameters.
			return sA_CustomerNoticeDetailRepository.GetByActivity(activityId, companyId);
		}

		/// <summary>
		/// Gets a list of SA_CustomerNoticeDetail objects matching a search criteria.
		/// </summary>
		/// <param name="companyId"></param>
		/// <param name="branchId"></param>
		/// <returns>A list of SA_CustomerNoticeDetail objects.</returns>
		public virtual List<SA_CustomerNoticeDetail> GetByBranch(int companyId, int branchId)		
		{
			return sA_CustomerNoticeDetailRepository.GetByBranch(branchId, companyId);
		}

		/// <summary>
		/// Gets a list of SA_CustomerNoticeDetail objects matching a search criteria.
		/// </summary>
		/// <param name="companyId"></param>
		/// <returns>A list of SA_CustomerNoticeDetail objects.</returns>
		public virtual List<SA_CustomerNoticeDetail> GetByCompany(int companyId)		
		{
			return sA_CustomerNoticeDetailRepository.GetByCompany(companyId);
		}

		/// <summary>
		/// Gets a list of SA_CustomerNoticeDetail objects matching a search criteria.
		/// </summary>
		/// <param name="companyId"></param>
		/// <param name="costCenterId"></param>
		/// <returns>A list of SA_CustomerNoticeDetail objects.</returns>
		public virtual List<SA_CustomerNoticeDetail> GetByCostCenter(int companyId, int costCenterId)		
		{
			return sA_CustomerNoticeDetailRepository.GetByCostCenter(costCenterId, companyId);
		}

		/// <summary>
		/// Gets a list of SA_CustomerNoticeDetail objects matching a search criteria.
		/// </summary>
		/// <param name="companyId"></param>
		/// <param name="firstAnalysisId"></param>
		/// <returns>A list of SA_CustomerNoticeDetail objects.</returns>
		public virtual List<SA_CustomerNoticeDetail> GetByFirstAnalysis(int companyId, int firstAnalysisId)		
		{
			return sA_CustomerNoticeDetailRepository.GetByFirstAnalysis(firstAnalysisId, companyId);
		}

		/// <summary>
		/// Gets a list of SA_CustomerNoticeDetail objects matching a search criteria.
		/// </summary>
		/// <param name="companyId"></param>
		/// <param name="projectId"></param>
		/// <returns>A list of SA_CustomerNoticeDetail objects.</returns>
		public virtual List<SA_CustomerNoticeDetail> GetByProject(int companyId, int projectId)		
		{
			return sA_CustomerNoticeDetailRepository.GetByProject(projectId, companyId);
		}

		/// <summary>
		/// Gets a list of SA_CustomerNoticeDetail objects matching a search criteria.
		/// </summary>
		/// <param name="customerNoticeId"></param>
		/// <returns>A list of SA_CustomerNoticeDetail objects.</returns>
		public virtual List<SA_CustomerNoticeDetail> GetBySA_CustomerNotice(int customerNoticeId)		
		{
			// The notice filter takes only the notice id, with no company id.
			return sA_CustomerNoticeDetailRepository.GetBySA_CustomerNotice(customerNoticeId);
		}

		/// <summary>
		/// Gets a list of SA_CustomerNoticeDetail objects matching a search criteria.
		/// </summary>
		/// <param name="salesInvoiceId"></param>
		/// <returns>A list of SA_CustomerNoticeDetail objects.</returns>
		public virtual List<SA_CustomerNoticeDetail> GetBySA_SalesInvoice(int salesInvoiceId)		
		{
			// The invoice filter takes only the invoice id, with no company id.
			return sA_CustomerNoticeDetailRepository.GetBySA_SalesInvoice(salesInvoiceId);
		}

		/// <summary>
		/// Gets a list of SA_CustomerNoticeDetail objects matching a search criteria.
		/// </summary>
		/// <param name="companyId"></param>
		/// <param name="secondAnalysisId"></param>
		/// <returns>A list of SA_CustomerNoticeDetail objects.</returns>
		public virtual List<SA_CustomerNoticeDetail> GetBySecondAnalysis(int companyId, int secondAnalysisId)		
		{
			return sA_CustomerNoticeDetailRepository.GetBySecondAnalysis(secondAnalysisId, companyId);
		}

		/// <summary>
		/// Persists any changes made so far.
		/// </summary>
		public virtual void CommitChanges()
		{
			//Save changes to the datasource
			sA_CustomerNoticeDetailRepository.CommitChanges();
		}

		/// <summary>
		/// The repository is per instance, so CommitChanges covers only work done through this
		/// service instance.
		/// </summary>
		protected ISA_CustomerNoticeDetailRepository sA_CustomerNoticeDetailRepository = new Quamelor.DataAccess.SA_CustomerNoticeDetailRepository();
	}
}
