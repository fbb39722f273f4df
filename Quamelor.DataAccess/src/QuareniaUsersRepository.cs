/*
 * Concrete QuareniaUsers repository with no members of its own; it only chooses the database and
 * connection passed to the inherited base.
 */
using System.Data.Common;
using Quamelor.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Quamelor.DataAccess
{
	public class QuareniaUsersRepository : QuareniaUsersRepositoryBase
	{
		#region Constructors
		/// <summary>
		/// Defaults to the database and connection shared through TransactionManager.
		/// </summary>
		public QuareniaUsersRepository() : base(TransactionManager.Database, TransactionManager.Connection){}
		
		public QuareniaUsersRepository(Database dataBase, DbConnection connection) : base(dataBase, connection){}
		#endregion
		
	}
}
