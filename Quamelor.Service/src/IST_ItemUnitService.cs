/*
 * Declares the contract for ST_ItemUnit records: read all or by id, search by condition string,
 * insert, update, delete, and a separate CommitChanges.
 */
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
	public interface IST_ItemUnitService
	{
		List<ST_ItemUnit> GetAll();
		ST_ItemUnit GetById(int itemUnitId);
		List<ST_ItemUnit> Find(string conditionString);
		void Insert(ST_ItemUnit sT_ItemUnit);
		void Update(ST_ItemUnit sT_ItemUnit);
		void Delete(ST_ItemUnit sT_ItemUnit);
		void CommitChanges();
	}
}
