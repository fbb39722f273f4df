/*
 * Declares the data-access contract for Bank records: queries by free-form condition, lookup of
 * one bank by bankId and companyId, lists by one related id within a company, single and list
 * insert, update and delete, and CommitChanges.
 */
using System.Collections.Generic;
using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;
namespace Quamelor.DataAccess 
{
	public interface IBankRepository
	{
		/// <summary>
		/// Every attachedProperties parameter is params, so callers may leave it out and the method
		/// then receives an empty array.
		/// </summary>
		List<Bank> Find(string conditionString,params string[] attachedProperties) ;
		int FindCount(string conditionString) ;
		List<Bank> GetAll(params string[] attachedProperties) ;
		Bank GetById(int  bankId,int  companyId,params string[] attachedProperties) ;
		/// <summary>
		/// The account id is a string while every other related id here is an int; in each GetBy
		/// method of this interface the related id comes first and companyId second.
		/// </summary>
		List<Bank> GetByAccount(string  bankAccountId,int  companyId,params string[] attachedProperties) ;
		List<Bank> GetByActivity(int  bankActivityId,int  companyId,params string[] attachedProperties) ;
		List<Bank> GetByBranch(int  bankBranchId,int  companyId,params string[] attachedProperties) ;
		List<Bank> GetByCompany(int  companyId,params string[] attachedProperties) ;
		List<Bank> GetByCostCenter(int  bankCostCenterId,int  companyId,params string[] attachedProperties) ;
		List<Bank> GetByFirstAnalysis(int  bankFirstAnalysisId,int  companyId,params string[] attachedProperties) ;
		List<Bank> GetByProject(int  bankProjectId,int  companyId,params string[] attachedProperties) ;
		List<Bank> GetBySecondAnalysis(int  bankSecondanalysisId,int  companyId,params string[] attachedProperties) ;
		void Insert(Bank bank ,params string[] attachedProperties) ;
		void Insert(List<Bank> bankList ,params string[] attachedProperties) ;
		void Update(Bank bank,params string[] attachedProperties) ;
		void Update(List<Bank> bankList,params string[] attachedProperties) ;
		void Delete(Bank bank) ;
		void Delete(List<Bank> bankList) ;
		void Delete(string conditionString) ;
		void CommitChanges() ;
	}
}
