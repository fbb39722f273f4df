#region Directives
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Collections.ObjectModel;
using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;
using Quamelor.DataAccess;
using Microsoft.Practices.EnterpriseLibrary.Data;
#endregion

namespace Quamelor.DataAccess
{
	/// <summary>
	/// This class is the base repository class that provides access to the HR_VacationBalance that are stored
	///  in the 'HR_VacationBalance' table, 
	///     implements all Create, Read, Update and Delete, and additional custom finder methods.
	/// </summary>		
	[CLSCompliant(true)]
	public abstract class HR_VacationBalanceRepositoryBase : Repository<HR_VacationBalance>, IHR_VacationBalanceRepository
	{
		
		#region Constructors
		/// <summary>
		/// Class constructor without parameters.
		/// </summary>
		public HR_VacationBalanceRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess") { }
		
		/// <summary>
		/// Class constructor with Database and Connection parameters.
		/// </summary>
		/// <param name="dataBase">Database that is used to instantiate the connection.</param>
		/// <param name="connection">DbConnection that is used to instantiate the connection.</param>
		public HR_VacationBalanceRepositoryBase(Database dataBase, DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess") { }
		#endregion
		
		#region Public Methods
		
		/// <summary>
		/// Returns a collection of HR_VacationBalance as a collection of type List<HR_VacationBalance>.
		/// </summary>
		/// <returns>A collection of HR_VacationBalance as a collection of type List<HR_VacationBalance>.</returns>
		public virtual List<HR_VacationBalance> GetAll(params string[] attachedProperties)
		{
			// GetAllIQ may yield lazily; copying into a List runs the whole read now, so the
			// caller gets a fixed snapshot that later changes to the source do not alter.
			return new List<HR_VacationBalance>(GetAllIQ(attachedProperties));
		}

		/// <summary>
		/// Returns a HR_VacationBalance instance filtered by the primary key parameter.
		/// </summary>
		/// <param name="vacationBalancesId"> Primary Key.</param>
		/// <returns>An instance of HR_VacationBalance class.</returns>
		public virtual HR_VacationBalance GetById(int vacationBalancesId, params string[] attachedProperties)
		{
			// The key is turned into text and passed through GetWhereValue before it joins the
			// condition, so every lookup here is a condition string handed to Find, the same path
			// a caller's own filter takes.
			string sqlQuery = @"VacationBalancesId = " + SculptureHelpers.GetWhereValue(vacationBalancesId.ToString()) + "";
			List<HR_VacationBalance> filteredByPKCollection = Find(sqlQuery, attachedProperties);
			
			// Exactly one match returns it. Zero matches and also two or more matches both return
			// null, so a caller cannot tell a missing row from a duplicated key.
			if (filteredByPKCollection.Count == 1)
			{
				return filteredByPKCollection[0];
			}
			return null;
		}

		public List<HR_VacationBalance> GetByCompany(Nullable<int> companyId, params string[] attachedProperties)
		{
			string sqlQuery = String.Empty;

			// Calling ToString on a Nullable<int> with no value gives an empty string rather than
			// throwing, so a null companyId still builds a condition; what GetWhereValue makes of
			// that empty text decides the result.
			sqlQuery += @" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + "";

			return Find(sqlQuery, attachedProperties);
		}

		public List<HR_VacationBalance> GetByHR_Employee(Nullable<int> companyId, string employeeId, params string[] attachedProperties)
		{
			string sqlQuery = String.Empty;

			sqlQuery += @" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + "";
			// Clauses are joined by plain concatenation, and each appended piece begins with " And
			// " because the first clause already stands. Calling ToString on a null employeeId
			// throws NullReferenceException before any query runs.
			sqlQuery += @" And  EmployeeId = " + SculptureHelpers.GetWhereValue(employeeId.ToString()) + "";
			
			return Find(sqlQuery, attachedProperties);
		}
		
		/// <summary>
		/// Returns a collection of HR_VacationBalance instances filtered by the parameter.
		/// </summary>
		/// <param name="conditionString">conditions to be satisfied.</param>
		/// <param name="attachedProperties"></param>
		/// <returns>A collection of HR_VacationBalance instances.</returns>
		public virtual List<HR_VacationBalance> Find(string conditionString, params string[] attachedProperties)
		{
			// A null condition becomes the empty string, so FindIQ never receives null; what an
			// empty condition selects is decided by FindIQ.
			if (conditionString == null) conditionString = string.Empty;
			return new List<HR_VacationBalance>(FindIQ(conditionString, attachedProperties));
		}		
		
		/// <summary>
		/// Returns the number of HR_VacationBalance instances filtered by the parameter.
		/// </summary>
		/// <param name="conditionString">conditions to be satisfied.</param>
		/// <returns>Count of HR_VacationBalance type.</returns>
		public virtual int FindCount(string conditionString)
		{
			// The same null-to-empty rule as in Find, so a count and a find given the same
			// condition work on the same text.
			if (conditionString == null) conditionString = string.Empty;
			return FindCountIQ(conditionString);
		}
		
		/// <summary>
		/// 	Inserts the HR_VacationBalance instance.
		/// </summary>
		/// <param name="hR_VacationBalance"> the HR_VacationBalance instance to be saved.</param>
		public virtual void Insert(HR_VacationBalance hR_VacationBalance, params string[] attachedProperties)
		{
			// The state must be set before SaveIQ, which uses it to choose an insert; an entity
			// passed in with another state is forced to Added.
			hR_VacationBalance.EntityState = EntityState.Added;
			// The write joins the shared TransactionManager transaction and stays uncommitted
			// until CommitChanges runs.
			base.SaveIQ(hR_VacationBalance, TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// 	Inserts the HR_VacationBalance instances of the list.
		/// </summary>
		/// <param name="hR_VacationBalanceList"> the HR_VacationBalance instances to be saved.</param>
		public virtual void Insert(List<HR_VacationBalance> hR_VacationBalanceList, params string[] attachedProperties)
		{
			// Every item is marked Added before the single SaveIQ call, so the whole list is saved
			// as inserts in one call; an empty list still reaches SaveIQ.
			foreach (HR_VacationBalance item in hR_VacationBalanceList)
			{
				item.EntityState = EntityState.Added;
			}
			base.SaveIQ(new Collection<HR_VacationBalance>(hR_VacationBalanceList), TransactionManager.Transaction, attachedProperties);
		}		
		
		/// <summary>
		/// 	Updates the HR_VacationBalance instance.
		/// </summary>
		/// <param name="hR_VacationBalance"> the HR_VacationBalance instance to be saved.</param>
		public virtual void Update(HR_VacationBalance hR_VacationBalance, params string[] attachedProperties)
		{
			// Forcing Modified makes SaveIQ issue an update whatever state the entity had.
			hR_VacationBalance.EntityState = EntityState.Modified;
			base.SaveIQ(hR_VacationBalance, TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// 	Updates the HR_VacationBalance instances of the list.
		/// </summary>
		/// <param name="hR_VacationBalanceList"> the HR_VacationBalance instances to be saved.</param>
		public virtual void Update(List<HR_VacationBalance> hR_VacationBalanceList, params string[] attachedProperties)
		{
			foreach (HR_VacationBalance item in hR_VacationBalanceList)
			{
				item.EntityState = EntityState.Modified;
			}
			base.SaveIQ(new Collection<HR_VacationBalance>(hR_VacationBalanceList), TransactionManager.Transaction, attachedProperties);
		}
		
		/// <summary>
		/// 	Deletes the HR_VacationBalance instance.
		/// </summary>
		/// <param name="hR_VacationBalance"> the HR_VacationBalance instance to be deleted.</param>
		public virtual void Delete(HR_VacationBalance hR_VacationBalance)
		{
			// Deletion joins the shared transaction like the saves, so it can be committed
			// together with them.
			base.DeleteIQ(hR_VacationBalance, TransactionManager.Transaction);
		}
		
		/// <summary>
		/// 	Deletes the HR_VacationBalance collection instance.
		/// </summary>
		/// <param name="hR_VacationBalanceCollection"> the HR_VacationBalance collection instance to be deleted.</param>
		public virtual void Delete(List<HR_VacationBalance> hR_VacationBalanceCollection)
		{
			base.DeleteIQ(new Collection<HR_VacationBalance>(hR_VacationBalanceCollection), TransactionManager.Transaction);
		}
		
		/// <summary>
		/// 	Deletes the HR_VacationBalance collection by the condition passed in parameter
		/// </summary>
		/// <param name="conditionString"> condition to be satisfied.</param>
		public virtual void Delete(string conditionString)
		{
			// The condition string goes to DeleteIQ as given, with no null-to-empty step as in
			// Find, so its scope is whatever the caller wrote.
			base.DeleteIQ(conditionString, TransactionManager.Transaction);
		}
		
		/// <summary>
		/// 	Commits the changes to database.
		/// </summary>
		public virtual void CommitChanges()
		{
			// Any failure from Commit, including a missing transaction, is passed on to the
			// caller, so the caller knows the changes were not saved.
			try
			{
				TransactionManager.Transaction.Commit();
			}
			catch
			{
				throw;
			}
		}
		#endregion
	}
}
