/*
 * Declares the contract for EntryDetail records, each with its own entryDetailId. Details can be
 * listed by their Entry, by currency, or within a company by account, activity, branch, cost
 * center, analysis or project. The usual condition queries, single and list writes and
 * CommitChanges are declared as well.
 */
using System.Collections.Generic;
using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;
namespace Quamelor.DataAccess 
{
	public interface IEntryDetailRepository
	{
		List<EntryDetail> Find(string conditionString,params string[] attachedProperties) ;
		int FindCount(string conditionString) ;
		List<EntryDetail> GetAll(params string[] attachedProperties) ;
		EntryDetail GetById(int  entryDetailId,params string[] attachedProperties) ;
		/// <summary>
		/// In this interface companyId comes first and the related id second, the reverse of
		/// IBankRepository and IBoxRepository, so code moving between them must reorder arguments.
		/// </summary>
		List<EntryDetail> GetByAccount(int  companyId,string  accountId,params string[] attachedProperties) ;
		List<EntryDetail> GetByActivity(int  companyId,int  activityId,params string[] attachedProperties) ;
		List<EntryDetail> GetByBranch(int  companyId,int  branchId,params string[] attachedProperties) ;
		List<EntryDetail> GetByCompany(int  companyId,params string[] attachedProperties) ;
		List<EntryDetail> GetByCostCenter(int  companyId,int  costCenterId,params string[] attachedProperties) ;
		List<EntryDetail> GetByCurrency(int  currencyId,params string[] attachedProperties) ;
		/// <summary>
		/// GetByEntry and GetByCurrency take no companyId; entryId alone selects the details listed
		/// for one Entry.
		/// </summary>
		List<EntryDetail> GetByEntry(int  entryId,params string[] attachedProperties) ;
		List<EntryDetail> GetByFirstAnalysis(int  companyId,int  firstAnalysisId,params string[] attachedProperties) ;
		List<EntryDetail> GetByProject(int  companyId,int  projectId,params string[] attachedProperties) ;
		List<EntryDetail> GetBySecondAnalysis(int  companyId,int  secondAnalysisId,params string[] attachedProperties) ;
		void Insert(EntryDetail entryDetail ,params string[] attachedProperties) ;
		void Insert(List<EntryDetail> entryDetailList ,params string[] attachedProperties) ;
		void Update(EntryDetail entryDetail,params string[] attachedProperties) ;
		void Update(List<EntryDetail> entryDetailList,params string[] attachedProperties) ;
		void Delete(EntryDetail entryDetail) ;
		void Delete(List<EntryDetail> entryDetailList) ;
		void Delete(string conditionString) ;
		void CommitChanges() ;
	}
}
