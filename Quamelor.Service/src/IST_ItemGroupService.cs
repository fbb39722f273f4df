/*
 * Declares the contract for ST_ItemGroup records, with reads, insert, update, delete, a
 * condition-string search, a per-company lookup and a separate CommitChanges.
 */
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
	public interface IST_ItemGroupService
	{
		List<ST_ItemGroup> GetAll();
		/// <summary>
		/// A group is identified by company id and group id together, company first.
		/// </summary>
		ST_ItemGroup GetById(int companyId, int itemGroupId);
		List<ST_ItemGroup> Find(string conditionString);
		void Insert(ST_ItemGroup sT_ItemGroup);
		void Update(ST_ItemGroup sT_ItemGroup);
		void Delete(ST_ItemGroup sT_ItemGroup);
		List<ST_ItemGroup> GetByCompany(int companyId);
		void CommitChanges();
	}
}
