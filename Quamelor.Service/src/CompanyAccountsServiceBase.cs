/*
 * Wraps a company-accounts repository in a service that offers lookups, inserts, updates and
 * deletes, all sent to the one repository created in the constructor. Reads pass straight through.
 * Writes copy the caller's values into an entity the service builds or fetches itself, and only
 * then hand it to the repository. No write calls CommitChanges, so committing is a separate call
 * the caller makes afterwards. Every method is virtual and the repository field is protected, so a
 * subclass can override a step or swap the repository; CompanyAccountsService adds nothing to this
 * base.
 */
using System.Collections.Generic;
using System.Linq;

using Quamelor.DataAccess;
using Quamelor.Entities;

namespace Quamelor.Service
{	
	/// <summary>
	/// FIN_CompanyAccounts ServiceBase Layer.
	/// </summary>
	public abstract class CompanyAccountsServiceBase : ICompanyAccountsService
	{
		#region Repository
		
		/// <summary>
		/// The one repository every method here uses. The constructor sets it, and because it is
		/// protected a subclass may replace it after the base constructor has run.
		/// </summary>
		protected ICompanyAccountsRepository companyAccountsRepository;
		
		#endregion
		#region Constructor

		
		protected CompanyAccountsServiceBase()
		{
			// A concrete repository is created here rather than passed in, so each service
			// instance works through its own repository object.
			companyAccountsRepository = new CompanyAccountsRepository();
		}	
		#endregion

		#region Methods
		
		public virtual List<CompanyAccounts> GetAll() 
		{
			// Reads return the repository's result unchanged; like every repository call in this
			// class, it passes a new empty string array as the last argument.
			return companyAccountsRepository.GetAll(new string[0]);
		}			
		public virtual CompanyAccounts GetById(int companyId) 
		{
			// Records are addressed by company id alone, and GetById, Update and Delete all look
			// them up by this single value.
			return companyAccountsRepository.GetById(companyId, new string[0]);
		}
		
		public virtual List<CompanyAccounts> Find(string conditionString) 
		{
			// conditionString is passed on untouched; this layer neither checks nor rewrites it.
			return companyAccountsRepository.Find(conditionString, new string[0]);
		}
		
		public virtual void Insert(CompanyAccounts companyAccounts) 
		{
			// Builds a fresh entity and copies each field across, so the caller's object is not
			// the one handed to the repository. Changes the repository makes to em are not seen on
			// the caller's object, and any property not copied below keeps its default.
			CompanyAccounts em = new CompanyAccounts();
			// The fields come in five groups (pay, Absence, Overtime, TicketExpose,
			// VacationExpose), each with the same seven ids: account, activity, branch, cost
			// centre, first analysis, project and second analysis. A new field must be added here
			// and in Update, or the caller's value for it never reaches the repository.
			em.CompanyId = companyAccounts.CompanyId;
			em.payAccountId = companyAccounts.payAccountId;
			em.payActivityId = companyAccounts.payActivityId;
			em.payBranchId = companyAccounts.payBranchId;
			em.payCostCenterId = companyAccounts.payCostCenterId;
			em.payFirstAnalysisId = companyAccounts.payFirstAnalysisId;
			em.payProjectId = companyAccounts.payProjectId;
			em.paySecondAnalysisId = companyAccounts.paySecondAnalysisId;
			em.AbsenceAccountId = companyAccounts.AbsenceAccountId;
			em.AbsenceActivityId = companyAccounts.AbsenceActivityId;
			em.AbsenceBranchId = companyAccounts.AbsenceBranchId;
			em.AbsenceCostCenterId = companyAccounts.AbsenceCostCenterId;
			em.AbsenceFirstAnalysisId = companyAccounts.AbsenceFirstAnalysisId;
			em.AbsenceProjectId = companyAccounts.AbsenceProjectId;
			em.AbsenceSecondAnalysisId = companyAccounts.AbsenceSecondAnalysisId;
			em.OvertimeAccountId = companyAccounts.OvertimeAccountId;
			em.OvertimeActivityId = companyAccounts.OvertimeActivityId;
			em.OvertimeBranchId = companyAccounts.OvertimeBranchId;
			em.OvertimeCostCenterId = companyAccounts.OvertimeCostCenterId;
			em.OvertimeFirstAnalysisId = companyAccounts.OvertimeFirstAnalysisId;
			em.OvertimeProjectId = companyAccounts.OvertimeProjectId;
			em.OvertimeSecondAnalysisId = companyAccounts.OvertimeSecondAnalysisId;
			em.TicketExposeAccountId = companyAccounts.TicketExposeAccountId;
			em.TicketExposeActivityId = companyAccounts.TicketExposeActivityId;
			em.TicketExposeBranchId = companyAccounts.TicketExposeBranchId;
			em.TicketExposeCostCenterId = companyAccounts.TicketExposeCostCenterId;
			em.TicketExposeFirstAnalysisId = companyAccounts.TicketExposeFirstAnalysisId;
			em.TicketExposeProjectId = companyAccounts.TicketExposeProjectId;
			em.TicketExposeSecondAnalysisId = companyAccounts.TicketExposeSecondAnalysisId;
			em.VacationExposeAccountId = companyAccounts.VacationExposeAccountId;
			em.VacationExposeActivityId = companyAccounts.VacationExposeActivityId;
			em.VacationExposeBranchId = companyAccounts.VacationExposeBranchId;
			em.VacationExposeCostCenterId = companyAccounts.VacationExposeCostCenterId;
			em.VacationExposeFirstAnalysisId = companyAccounts.VacationExposeFirstAnalysisId;
			em.VacationExposeProjectId = companyAccounts.VacationExposeProjectId;
			em.VacationExposeSecondAnalysisId = companyAccounts.VacationExposeSecondAnalysisId;

			// Nothing here calls CommitChanges after the insert.
			companyAccountsRepository.Insert( em, new string[0]);
		}
		
		public virtual void Update(CompanyAccounts companyAccounts) 
		{
			// Loads the stored entity by company id and overwrites its fields instead of passing
			// the caller's object on. If no record has that id and GetById returns null, the next
			// line throws NullReferenceException.
			CompanyAccounts companyAccountsTmp = companyAccountsRepository.GetById(companyAccounts.CompanyId, new string[0]) ;
			// Update cannot change a record's company id, because the lookup uses the caller's
			// CompanyId and this line writes back that same value.
			companyAccountsTmp.CompanyId = companyAccounts.CompanyId;
			companyAccountsTmp.payAccountId = companyAccounts.payAccountId;
			companyAccountsTmp.payActivityId = companyAccounts.payActivityId;
			companyAccountsTmp.payBranchId = companyAccounts.payBranchId;
			companyAccountsTmp.payCostCenterId = companyAccounts.payCostCenterId;
			companyAccountsTmp.payFirstAnalysisId = companyAccounts.payFirstAnalysisId;
			companyAccountsTmp.payProjectId = companyAccounts.payProjectId;
			companyAccountsTmp.paySecondAnalysisId = companyAccounts.paySecondAnalysisId;
			companyAccountsTmp.AbsenceAccountId = companyAccounts.AbsenceAccountId;
			companyAccountsTmp.AbsenceActivityId = companyAccounts.AbsenceActivityId;
			companyAccountsTmp.AbsenceBranchId = companyAccounts.AbsenceBranchId;
			companyAccountsTmp.AbsenceCostCenterId = companyAccounts.AbsenceCostCenterId;
			companyAccountsTmp.AbsenceFirstAnalysisId = companyAccounts.AbsenceFirstAnalysisId;
			companyAccountsTmp.AbsenceProjectId = companyAccounts.AbsenceProjectId;
			companyAccountsTmp.AbsenceSecondAnalysisId = companyAccounts.AbsenceSecondAnalysisId;
			companyAccountsTmp.OvertimeAccountId = companyAccounts.OvertimeAccountId;
			companyAccountsTmp.OvertimeActivityId = companyAccounts.OvertimeActivityId;
			companyAccountsTmp.OvertimeBranchId = companyAccounts.OvertimeBranchId;
			companyAccountsTmp.OvertimeCostCenterId = companyAccounts.OvertimeCostCenterId;
			companyAccountsTmp.OvertimeFirstAnalysisId = companyAccounts.OvertimeFirstAnalysisId;
			companyAccountsTmp.OvertimeProjectId = companyAccounts.OvertimeProjectId;
			companyAccountsTmp.OvertimeSecondAnalysisId = companyAccounts.OvertimeSecondAnalysisId;
			companyAccountsTmp.TicketExposeAccountId = companyAccounts.TicketExposeAccountId;
			companyAccountsTmp.TicketExposeActivityId = companyAccounts.TicketExposeActivityId;
			companyAccountsTmp.TicketExposeBranchId = companyAccounts.TicketExposeBranchId;
			companyAccountsTmp.TicketExposeCostCenterId = companyAccounts.TicketExposeCostCenterId;
			companyAccountsTmp.TicketExposeFirstAnalysisId = companyAccounts.TicketExposeFirstAnalysisId;
			companyAccountsTmp.TicketExposeProjectId = companyAccounts.TicketExposeProjectId;
			companyAccountsTmp.TicketExposeSecondAnalysisId = companyAccounts.TicketExposeSecondAnalysisId;
			companyAccountsTmp.VacationExposeAccountId = companyAccounts.VacationExposeAccountId;
			companyAccountsTmp.VacationExposeActivityId = companyAccounts.VacationExposeActivityId;
			companyAccountsTmp.VacationExposeBranchId = companyAccounts.VacationExposeBranchId;
			companyAccountsTmp.VacationExposeCostCenterId = companyAccounts.VacationExposeCostCenterId;
			companyAccountsTmp.VacationExposeFirstAnalysisId = companyAccounts.VacationExposeFirstAnalysisId;
			companyAccountsTmp.VacationExposeProjectId = companyAccounts.VacationExposeProjectId;
			companyAccountsTmp.VacationExposeSecondAnalysisId = companyAccounts.VacationExposeSecondAnalysisId;

			// The fetched and modified instance is the one sent to the repository.
			companyAccountsRepository.Update(companyAccountsTmp, new string[0]);
		}		
		public virtual void Delete(CompanyAccounts companyAccounts) 
		{
			// Looks the record up again by company id and deletes the fetched instance. Only
			// CompanyId on the argument matters; its other fields are ignored.
			CompanyAccounts companyAccountsTmp = companyAccountsRepository.GetById(companyAccounts.CompanyId, new string[0]) ;
			companyAccountsRepository.Delete(companyAccountsTmp);
		}

				/// <summary>
				/// Gets a FIN_CompanyAccounts object from the DB using the FIN_Account dataKey.
				/// </summary>
		/// <returns>List<FIN_CompanyAccounts></returns>		
		public virtual List<CompanyAccounts> GetByAccount(int companyId, string accountId)
		{
			// The service takes the company id first, but the repository takes the account id
			// first. The two types differ (string account id, int company id), so the compiler
			// would reject a swap here.
			return companyAccountsRepository.GetByAccount(accountId, companyId, new string[0]);
		
		} 

				/// <summary>
				/// Gets a FIN_CompanyAccounts object from the DB using the FIN_Activity dataKey.
				/// </summary>
		/// <returns>List<FIN_CompanyAccounts></returns>		
		public virtual List<CompanyAccounts> GetByActivity(int companyId, int activityId)
		{
			// Activity, branch, cost centre, analysis and project lookups all take the company id
			// first but pass it second, as the repository takes it.
			return companyAccountsRepository.GetByActivity(activityId, companyId, new string[0]);
		
		} 

				/// <summary>
				/// Gets a FIN_CompanyAccounts object from the DB using the FIN_Branch dataKey.
				/// </summary>
		/// <returns>List<FIN_CompanyAccounts></returns>		
		public virtual List<CompanyAccounts> GetByBranch(int companyId, int branchId)
		{
			return companyAccountsRepository.GetByBranch(branchId, companyId, new string[0]);
		
		} 

				/// <summary>
				/// Gets a FIN_CompanyAccounts object from the DB using the company dataKey.
				/// </summary>
		/// <returns>List<FIN_CompanyAccounts></returns>		
		public virtual List<CompanyAccounts> GetByCompany(int companyId)
		{
			return companyAccountsRepository.GetByCompany(companyId, new string[0]);
		
		} 

				/// <summary>
				/// Gets a FIN_CompanyAccounts object from the DB using the FIN_CostCenter dataKey.
				/// </summary>
		/// <returns>List<FIN_CompanyAccounts></returns>		
		public virtual List<CompanyAccounts> GetByCostCenter(int companyId, int costCenterId)
		{
			// Both ids are int here, so a swap would still compile. For example,
			// GetByCostCenter(1, 7) must become repository GetByCostCenter(7, 1).
			return companyAccountsRepository.GetByCostCenter(costCenterId, companyId, new string[0]);
		
		} 

				/// <summary>
				/// Gets a FIN_CompanyAccounts object from the DB using the FIN_Analysis dataKey.
				/// </summary>
		/// <returns>List<FIN_CompanyAccounts></returns>		
		public virtual List<CompanyAccounts> GetByFirstAnalysis(int companyId, int firstAnalysisId)
		{
			return companyAccountsRepository.GetByFirstAnalysis(firstAnalysisId, companyId, new string[0]);
		
		} 

				/// <summary>
				/// Gets a FIN_CompanyAccounts object from the DB using the FIN_Project dataKey.
				/// </summary>
		/// <returns>List<FIN_CompanyAccounts></returns>		
		public virtual List<CompanyAccounts> GetByProject(int companyId, int projectId)
		{
			return companyAccountsRepository.GetByProject(projectId, companyId, new string[0]);
		
		} 

				/// <summary>
				/// Gets a FIN_CompanyAccounts object from the DB using the FIN_Analysis dataKey.
				/// </summary>
		/// <returns>List<FIN_CompanyAccounts></returns>		
		public virtual List<CompanyAccounts> GetBySecondAnalysis(int companyId, int secondAnalysisId)
		{
			return companyAccountsRepository.GetBySecondAnalysis(secondAnalysisId, companyId, new string[0]);
		
		} 

			
		#endregion 

		#region CommitChanges

		/// <summary>
		/// Insert, Update and Delete never call this. It is the separate step that asks the
		/// repository to commit, left to the caller after one or more writes.
		/// </summary>
		public virtual void CommitChanges()
		{
			companyAccountsRepository.CommitChanges();
		}

		#endregion 
	} //End of class
}
