#region Using Directives
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Data; 
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.ObjectModel;

using Dawliasoft.Sculpture.DAAB.Entities; 
using Dawliasoft.Sculpture.DAAB.Repository; 

using Quamelor.Entities;
#endregion Using Directives 

namespace Quamelor.DataAccess
{
	/// <summary>
	/// This Class is the Base Repository Class that contains all CRUD methods to operate the Box domain objects while using the Diffix tool.<br />
	/// NOTE: Please do not change anything in this class, instead write all your code in BoxRepository in the Custom Partition.
	/// </summary>
	public abstract class BoxRepositoryBase : Repository<Box>, IBoxRepository
	{
		#region Constructors
		/// <summary>
		/// Creates a new  instance.
		/// </summary>
		public BoxRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
		{
		}
		
		/// <summary>
		/// Creates a new <see cref="BoxRepositoryBase"/> instance that uses the specific connection.
		/// </summary>
		public BoxRepositoryBase(Database dataBase, DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess")
		{
		}
		#endregion
		
		#region Base Methods 
		/// <summary>
		/// 	Gets all Box objects.
		/// </summary>
		public virtual List<Box> GetAll(params string[] attachedProperties)
		{
			return new List<Box>(GetAllIQ(attachedProperties));
		}

		/// <summary>
		/// Gets a Box object from the database using the given BoxId, CompanyId.
		/// </summary>
		/// <returns>A <see cref="Box"/> object.</returns>
		public virtual Box GetById(int boxId, int companyId, params string[] attachedProperties)
		{
			// Both key values must match. If no row matches, or more than one does, the result is
			// null, so callers cannot tell "missing" from "ambiguous".
			List<Box> tmp = Find(
				"BoxId = " + SculptureHelpers.GetWhereValue(boxId.ToString()) +
			" And CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
			// This holds only for exactly one row. For example, two rows sharing BoxId 7 and
			// CompanyId 3 give null, not the first row.
			if (tmp.Count == 1)
			{
				return tmp[0];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the Box objects of the given account and company.
		/// </summary>
		public List<Box> GetByAccount(string boxAccountId, int companyId, params string[] attachedProperties)
		{
			// boxAccountId is a string, so a null account throws NullReferenceException at
			// ToString before any query runs. The integer lookups below cannot hit this.
			return Find(" BoxAccountId = " + SculptureHelpers.GetWhereValue(boxAccountId.ToString()) +
				" And  CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
		}

		/// <summary>
		/// Gets the Box objects of the given activity and company.
		/// </summary>
		public List<Box> GetByActivity(int boxActivityId, int companyId, params string[] attachedProperties)
		{
			return Find(" BoxActivityId = " + SculptureHelpers.GetWhereValue(boxActivityId.ToString()) +
				" And  CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
		}

		/// <summary>
		/// Gets the Box objects of the given branch and company.
		/// </summary>
		public List<Box> GetByBranch(int boxBranchId, int companyId, params string[] attachedProperties)
		{
			return Find(" BoxBranchId = " + SculptureHelpers.GetWhereValue(boxBranchId.ToString()) +
				" And  CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
		}

		/// <summary>
		/// Gets the Box objects of the given company.
		/// </summary>
		public List<Box> GetByCompany(int companyId, params string[] attachedProperties)
		{
			// This is the only Box lookup that is not also narrowed by company, because the
			// company is its sole key.
			return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
		}

		/// <summary>
		/// Gets the Box objects of the given cost center and company.
		/// </summary>
		public List<Box> GetByCostCenter(int boxCostCenterId, int companyId, params string[] attachedProperties)
		{
			return Find(" BoxCostCenterId = " + SculptureHelpers.GetWhereValue(boxCostCenterId.ToString()) +
				" And  CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
		}

		/// <summary>
		/// Gets the Box objects of the given first analysis and company.
		/// </summary>
		public List<Box> GetByFirstAnalysis(int boxFirstAnalysisId, int companyId, params string[] attachedProperties)
		{
			return Find(" BoxFirstAnalysisId = " + SculptureHelpers.GetWhereValue(boxFirstAnalysisId.ToString()) +
				" And  CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
		}

		/// <summary>
		/// Gets the Box objects of the given project and company.
		/// </summary>
		public List<Box> GetByProject(int boxProjectId, int companyId, params string[] attachedProperties)
		{
			return Find(" BoxProjectId = " + SculptureHelpers.GetWhereValue(boxProjectId.ToString()) +
				" And  CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
		}

		/// <summary>
		/// Gets the Box objects of the given second analysis and company.
		/// </summary>
		public List<Box> GetBySecondAnalysis(int boxSecondanalysisId, int companyId, params string[] attachedProperties)
		{
			return Find(" BoxSecondanalysisId = " + SculptureHelpers.GetWhereValue(boxSecondanalysisId.ToString()) +
				" And  CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
		}

		#endregion 
		
		#region Find Methods 
		/// <summary>
		///		Gets a list of <see cref="T:Quamelor.Entities.Box"/> objects which are mapped to the database and complies the specified criteria.
		/// </summary>
		/// <returns>List of <see cref="T:Quamelor.Entities.Box"/> objects.</returns>
		public virtual List<Box> Find(string conditionString, params string[] attachedProperties)
		{
			// A null condition becomes an empty string before it reaches FindIQ, so the base query
			// never receives null.
			if (null == conditionString)
				conditionString = string.Empty;
			return new List<Box>(FindIQ(conditionString, attachedProperties));
		}

		/// <summary>
		/// Finds how many rows complies the specified criteria.
		/// </summary>
		/// <remarks>This function is similar to Find(), however it the returned rows are not populated into entities; 
		/// therefore it is much faster than Find()</remarks>
		/// <returns>Number of rows complies the specified criteria.</returns>
		public virtual int FindCount(string conditionString)
		{
			// FindCount uses the same null-to-empty rule as Find, so both see the same condition
			// for the same input.
			if (null == conditionString)
				conditionString = string.Empty;
			return FindCountIQ(conditionString);
		}
		#endregion 
		
		#region Insert Methods 
		/// <summary>
		///		Inserts a <see cref="T:Quamelor.Entities.Box"/> object into the database.
		/// </summary>
		public virtual void Insert(Box box, params string[] attachedProperties)
		{
			// The state is set before saving so that SaveIQ treats the object as new. Any earlier
			// state on the object is overwritten.
			box.EntityState = EntityState.Added;
			
			// The save joins the transaction held by TransactionManager, so the row is only
			// durable once that transaction commits.
			SaveIQ(box, TransactionManager.Transaction, attachedProperties);
		}
		
		/// <summary>
		///		Inserts a collection of <see cref="T:Quamelor.Entities.Box"/> object into the database.
		/// </summary>
		public virtual void Insert(List<Box> boxList, params string[] attachedProperties)
		{
			// Every item is marked Added before the single save call, so the whole list is saved
			// as new rows. A null list throws here.
			foreach (Box tmpBox in boxList)
			{
				tmpBox.EntityState = EntityState.Added;
			}
			
			// Collection<T> wraps the list rather than copying it, so the items saved are the same
			// objects just marked.
			SaveIQ(new Collection<Box>(boxList), TransactionManager.Transaction, attachedProperties);
		}
		#endregion 
		
		#region Update Methods 
		/// <summary>
		///		Updates an existing <see cref="T:Quamelor.Entities.Box"/> object.
		/// </summary>
		public virtual void Update(Box box, params string[] attachedProperties)
		{
			// Marking Changed makes SaveIQ treat the object as an existing row, whatever state it
			// held before.
			box.EntityState = EntityState.Changed;
			
			SaveIQ(box, TransactionManager.Transaction, attachedProperties);
		}
	
		/// <summary>
		///	Updates a collection of <see cref="T:Quamelor.Entities.Box"/> objects.
		/// </summary>
		public virtual void Update(List<Box> boxList, params string[] attachedProperties)
		{		
			// All items are marked Changed first, so one SaveIQ call handles the whole list.
			foreach (Box tmpBox in boxList)
			{
				tmpBox.EntityState = EntityState.Changed;
			}
			
			SaveIQ(new Collection<Box>(boxList), TransactionManager.Transaction, attachedProperties);
		}
		#endregion

		#region Delete Methods
		/// <summary>
		///		Deletes a <see cref="T:Quamelor.Entities.Box"/> object from the database.
		/// </summary>
		///<remarks>All 1M relations which have sub enumerators will be deleted as well.</remarks>
		public virtual void Delete(Box box)
		{
			// The delete runs inside the current TransactionManager transaction, like Insert and
			// Update.
			DeleteIQ(box, TransactionManager.Transaction);
		}
		
		/// <summary>
		///		Deletes a collection of <see cref="T:Quamelor.Entities.Box"/> objects from the database.
		/// </summary>
		///<remarks>All 1M relations which have sub enumerators will be deleted as well.</remarks>
		public virtual void Delete(List<Box> boxCollection)
		{
			DeleteIQ(new Collection<Box>(boxCollection), TransactionManager.Transaction);
		}
			
		/// <summary>
		///		Deletes a list of <see cref="T:Quamelor.Entities.Box"/> objects from the database that comply a condition.
		/// </summary>
		public virtual void Delete(string conditionString)
		{
			// The condition is handed to DeleteIQ as given, without the null-to-empty step that
			// Find applies.
			DeleteIQ(conditionString, TransactionManager.Transaction);
		}
		#endregion

		#region Transaction Methods
		///<summary>
		///		Calls Commit method for the Current transaction
		///</summary>
		public virtual void CommitChanges()
		{
			try
			{
				// This commits the shared transaction that every Insert, Update and Delete above
				// has used, so it affects all pending work on it, not only Box rows.
				TransactionManager.Transaction.Commit();
			}
			catch
			{
				throw;
			}
		}
		#endregion
		
		#region Paging 

		#endregion 

	}
}
