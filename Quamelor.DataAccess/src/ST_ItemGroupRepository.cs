/*
 * Instantiable ST_ItemGroup repository whose two constructors pass straight through to the base
 * class; every data operation is inherited unchanged.
 */
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Quamelor.DataAccess
{
	public class ST_ItemGroupRepository : ST_ItemGroupRepositoryBase
	{
		//Default constructor
		public ST_ItemGroupRepository() : base()
		{

		}
		//Optional constructors
		public ST_ItemGroupRepository(Database dataBase, DbConnection connection)
			: base(dataBase, connection)
		{
		}
	}
}
