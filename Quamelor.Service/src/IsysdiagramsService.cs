/*
 * Declares the contract for sysdiagrams records: read all or by diagram_id, search by condition
 * string, insert, update, delete, and a separate CommitChanges.
 */
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
	public interface IsysdiagramsService
	{
		List<sysdiagrams> GetAll();
		sysdiagrams GetById(int diagram_id);
		List<sysdiagrams> Find(string conditionString);
		void Insert(sysdiagrams sysdiagrams);
		void Update(sysdiagrams sysdiagrams);
		void Delete(sysdiagrams sysdiagrams);
		void CommitChanges();
	}
}
