using System.Data;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Dawliasoft.Sculpture.DAAB.Entities;
using System.Data.SqlClient;
using Quamelor.Entities;
using Quamelor.DataAccess;
using Dawliasoft.Sculpture.DAAB.Repository;
using System.Linq;

namespace Quamelor.DataAccess
{
	/// <summary>
	/// A base class providing access to the HR_EmployeeBasicDocument table in the database.
	/// <seealso cref="HR_EmployeeBasicDocumentRepository"/>
	/// <seealso cref="Quamelor.Entities.HR_EmployeeBasicDocument"/>
	/// </summary>
	public abstract class HR_EmployeeBasicDocumentRepositoryBase : Repository<Quamelor.Entities.HR_EmployeeBasicDocument>, IHR_EmployeeBasicDocumentRepository
	{
		#region Constructors
		/// <summary>
		/// Creates a new instance of the HR_EmployeeBasicDocumentRepositoryBase class.
		/// </summary>
		public HR_EmployeeBasicDocumentRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess") {}
		/// <summary>
		/// Creates a new instance of the <see cref="HR_EmployeeBasicDocumentRepositoryBase"/> class with a prespecified database.
		/// </summary>
		/// <param name="dataBase">The database.</param>
		/// <param name="connection">The connection.</param>
		public HR_EmployeeBasicDocumentRepositoryBase(Database dataBase, System.Data.Common.DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess") {}
		#endregion

		#region Code
		/// <summary>
		/// Returns all HR_EmployeeBasicDocument objects.
		/// </summary>
		/// <param name="attachedProperties">Any properties which should be attached automatically.</param>
		/// <returns>List of all HR_EmployeeBasicDocument objects.</returns>
		public virtual List<Quamelor.Entities.HR_EmployeeBasicDocument> GetAll(params string[] attachedProperties)
		{
			// The list is built from the query result at once, so callers get a detached copy they
			// can change freely.
			return new List<Quamelor.Entities.HR_EmployeeBasicDocument>(GetAllIQ(attachedProperties));
		}

		/// <summary>
		///  Returns an HR_EmployeeBasicDocument object that matches given id.
		/// </summary>
		public virtual Quamelor.Entities.HR_EmployeeBasicDocument GetById(int employeeBasicDocumentId,  params string[] attachedProperties)
		{
			// The id goes through GetWhereValue and is appended after "EmployeeBasicDocumentId =
			// "; whatever text Find receives is used as the search condition.
			List<Quamelor.Entities.HR_EmployeeBasicDocument> objectList = Find("EmployeeBasicDocumentId = " + SculptureHelpers.GetWhereValue(employeeBasicDocumentId.ToString()), attachedProperties);
			// Null is returned both when no row matches and when more than one does, so callers
			// cannot tell the two apart.
			return (objectList.Count == 1) ? objectList[0] : null;
		}

		/// <summary>
		///  Returns all HR_EmployeeBasicDocument objects that matched the given CompanyId.
		/// </summary>
		public List<Quamelor.Entities.HR_EmployeeBasicDocument> GetByCompany(int? companyId, params string[] attachedProperties)
		{
			// For a nullable companyId with no value, ToString gives an empty string, and that
			// empty text is what reaches GetWhereValue.
			return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
		}

		/// <summary>
		///  Returns all HR_EmployeeBasicDocument objects that matched the given CompanyId and EmployeeId.
		/// </summary>
		public List<Quamelor.Entities.HR_EmployeeBasicDocument> GetByHR_Employee(int? companyId, string employeeId, params string[] attachedProperties)
		{
			// employeeId is a string, so a null employeeId throws NullReferenceException here
			// before any query runs. The two conditions are joined with And, so rows must match
			// both company and employee.
			return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And  EmployeeId = " + SculptureHelpers.GetWhereValue(employeeId.ToString()), attachedProperties);
		}

		/// <summary>
		///  Returns all HR_EmployeeBasicDocument objects that matched the given MainDocumentId.
		/// </summary>
		public List<Quamelor.Entities.HR_EmployeeBasicDocument> GetByHR_MainDocument(int? mainDocumentId, params string[] attachedProperties)
		{
			// As with the company lookup, a mainDocumentId with no value becomes an empty string
			// before GetWhereValue.
			return Find(" MainDocumentId = " + SculptureHelpers.GetWhereValue(mainDocumentId.ToString()), attachedProperties);
		}

		/// <summary>
		///  Returns all HR_EmployeeBasicDocument objects that matches given string of conditions.
		/// </summary>
		public virtual List<Quamelor.Entities.HR_EmployeeBasicDocument> Find(string conditionString, params string[] attachedProperties)
		{
			// A null condition is turned into an empty string, so FindIQ never receives null.
			conditionString = conditionString ?? string.Empty;
			return new List<Quamelor.Entities.HR_EmployeeBasicDocument>(FindIQ(conditionString, attachedProperties));
		}

		/// <summary>
		/// Returns the number of records that match the search condition specified in the Where clause.
		/// </summary>
		/// <param name="conditionString">The search condition.</param>
		/// <returns>HR_EmployeeBasicDocument count.</returns>
		public virtual int FindCount(string conditionString)
		{
			// Same null-to-empty step as in Find, so the count and the list use the same condition
			// handling.
			conditionString = conditionString ?? string.Empty;
			return FindCountIQ(conditionString);
		}

		/// <summary>
		/// Saves a given hR_EmployeeBasicDocument as a new record in the database.
		/// </summary>
		/// <param name="hR_EmployeeBasicDocument">The hR_EmployeeBasicDocument to be inserted.</param>
		/// <param name="attachedProperties">Any properties which should be updated automatically.</param>
		public virtual void Insert(Quamelor.Entities.HR_EmployeeBasicDocument hR_EmployeeBasicDocument, params string[] attachedProperties)
		{	   
			// The state must be set to New before SaveIQ, since the save is given only the entity
			// and the transaction and relies on the state to choose an insert.
			hR_EmployeeBasicDocument.EntityState = EntityState.New;
			SaveIQ(hR_EmployeeBasicDocument, TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// Insert the given collection of HR_EmployeeBasicDocument objects as new records in the database.
		/// </summary>
		/// <param name="hR_EmployeeBasicDocumentList">The list of objects to be inserted.</param>
		/// <param name="attachedProperties">Any properties which should be updated automatically.</param>
		public virtual void Insert(List<Quamelor.Entities.HR_EmployeeBasicDocument> hR_EmployeeBasicDocumentList, params string[] attachedProperties)
		{		
			// Every item is marked New first, so the single SaveIQ call below treats the whole
			// batch as inserts, whatever state the items had before. An empty list still reaches
			// SaveIQ with an empty collection.
			foreach (Quamelor.Entities.HR_EmployeeBasicDocument item in hR_EmployeeBasicDocumentList)
			{
				item.EntityState = EntityState.New;
			}
			// Collection<T> wraps the given list rather than copying it, so the items saved are
			// the same objects the caller holds.
			SaveIQ(new Collection<Quamelor.Entities.HR_EmployeeBasicDocument>(hR_EmployeeBasicDocumentList), TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// Updates the HR_EmployeeBasicDocument record associated with the specified hR_EmployeeBasicDocument object.
		/// </summary>
		/// <param name="hR_EmployeeBasicDocument">The HR_EmployeeBasicDocument to be updated.</param>
		/// <param name="attachedProperties">Any properties which should be updated automatically.</param>
		public virtual void Update(Quamelor.Entities.HR_EmployeeBasicDocument hR_EmployeeBasicDocument, params string[] attachedProperties)
		{
			// Changed makes SaveIQ treat the entity as an existing record to update rather than a
			// new one.
			hR_EmployeeBasicDocument.EntityState = EntityState.Changed;
			SaveIQ(hR_EmployeeBasicDocument, TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// Update the given collection of HR_EmployeeBasicDocument objects to the database.
		/// </summary>
		/// <param name="hR_EmployeeBasicDocumentList">The HR_EmployeeBasicDocument objects to update in the database.</param>
		/// <param name="attachedProperties">Any properties which should be updated automatically.</param>
		public virtual void Update(List<Quamelor.Entities.HR_EmployeeBasicDocument> hR_EmployeeBasicDocumentList, params string[] attachedProperties)
		{
			// All items are marked Changed before the one save call, so the batch is saved as
			// updates only.
			foreach (Quamelor.Entities.HR_EmployeeBasicDocument item in hR_EmployeeBasicDocumentList)
			{
				item.EntityState = EntityState.Changed;
			}
			SaveIQ(new Collection<Quamelor.Entities.HR_EmployeeBasicDocument>(hR_EmployeeBasicDocumentList), TransactionManager.Transaction, attachedProperties);
		 }

		/// <summary>
		/// Deletes a given hR_EmployeeBasicDocument object.
		/// </summary>
		/// <param name="hR_EmployeeBasicDocument">The hR_EmployeeBasicDocument to be deleted.</param>
		public virtual void Delete(Quamelor.Entities.HR_EmployeeBasicDocument hR_EmployeeBasicDocument)
		{
			// The delete joins the shared TransactionManager transaction, so it takes effect only
			// together with the other work committed on it.
			DeleteIQ(hR_EmployeeBasicDocument, TransactionManager.Transaction);
		}

		/// <summary>
		/// Deletes a given list of HR_EmployeeBasicDocument objects.
		/// </summary>
		/// <param name="hR_EmployeeBasicDocumentCollection">The list of HR_EmployeeBasicDocument objects to be deleted.</param>
		public virtual void Delete(List<Quamelor.Entities.HR_EmployeeBasicDocument> hR_EmployeeBasicDocumentCollection)
		{
			// The list is wrapped in a Collection so the base DeleteIQ overload for collections is
			// the one chosen.
			DeleteIQ(new Collection<Quamelor.Entities.HR_EmployeeBasicDocument>(hR_EmployeeBasicDocumentCollection), TransactionManager.Transaction);
		}

		/// <summary>
		/// Deletes the records from the database that match the given condition.
		/// </summary>
		/// <param name="conditionString">The conditionString.</param>
		public virtual void Delete(string conditionString)
		{
			// The condition is passed on as given, with no null-to-empty step as in Find and
			// FindCount.
			DeleteIQ(conditionString, TransactionManager.Transaction);
		}

		/// <summary>
		/// Commits the shared transaction held by TransactionManager, which also holds the inserts,
		/// updates and deletes made through other repositories on it.
		/// </summary>
		public virtual void CommitChanges()
		{
			try
			{
				// Any exception thrown by Commit is passed on, so the caller is told when the
				// commit did not succeed.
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
