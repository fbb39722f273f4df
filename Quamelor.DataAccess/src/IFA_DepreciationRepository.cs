/*
 * Declares the contract for FA_Depreciation records, identified by a string fixedAssetId plus
 * month and year numbers, with a list lookup per fixed asset within a company, condition queries,
 * single and list writes and CommitChanges.
 */
using System.Collections.Generic;
using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;
namespace Quamelor.DataAccess 
{
	public interface IFA_DepreciationRepository
	{
		List<FA_Depreciation> Find(string conditionString,params string[] attachedProperties) ;
		int FindCount(string conditionString) ;
		List<FA_Depreciation> GetAll(params string[] attachedProperties) ;
		/// <summary>
		/// monthNumber and yearNumber are both int, so swapping them compiles; this key also omits
		/// the companyId that GetByFA_FixedAsset takes.
		/// </summary>
		FA_Depreciation GetById(string  fixedAssetId,int  monthNumber,int  yearNumber,params string[] attachedProperties) ;
		List<FA_Depreciation> GetByFA_FixedAsset(int  companyId,string  fixedAssetId,params string[] attachedProperties) ;
		void Insert(FA_Depreciation fA_Depreciation ,params string[] attachedProperties) ;
		void Insert(List<FA_Depreciation> fA_DepreciationList ,params string[] attachedProperties) ;
		void Update(FA_Depreciation fA_Depreciation,params string[] attachedProperties) ;
		void Update(List<FA_Depreciation> fA_DepreciationList,params string[] attachedProperties) ;
		void Delete(FA_Depreciation fA_Depreciation) ;
		void Delete(List<FA_Depreciation> fA_DepreciationList) ;
		void Delete(string conditionString) ;
		void CommitChanges() ;
	}
}
