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
	/// A base class providing access to the DocumentType table in the database.
	/// <seealso cref="DocumentTypeRepository"/>
	/// <seealso cref="Quamelor.Entities.DocumentType"/>
	/// </summary>
	public abstract class DocumentTypeRepositoryBase : Repository<Quamelor.Entities.DocumentType>, IDocumentTypeRepository
	{
		#region Constructors
		/// <summary>
		/// Creates a new instance of the DocumentTypeRepositoryBase class.
		/// </summary>
		public DocumentTypeRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess") {}
		/// <summary>
		/// Creates a new instance of the <see cref="DocumentTypeRepositoryBase"/> class with a prespecified database.
		/// </summary>
		/// <param name="dataBase">The database.</param>
		/// <param name="connection">The connection.</param>
		public DocumentTypeRepositoryBase(Database dataBase, System.Data.Common.DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess") {}
		#endregion

		#region Code
		/// <summary>
		/// Returns all DocumentType objects.
		/// </summary>
		/// <param name="attachedProperties">Any properties which should be attached automatically.</param>
		/// <returns>List of all DocumentType objects.</returns>
		public virtual List<Quamelor.Entities.DocumentType> GetAll(params string[] attachedProperties)
		{
			// The result is copied into a new list owned by the caller.
			return new List<Quamelor.Entities.DocumentType>(GetAllIQ(attachedProperties));
		}

		/// <summary>
		///  Returns an DocumentType object that matches given id.
		/// </summary>
		public virtual Quamelor.Entities.DocumentType GetById(int documentTypeId,  params string[] attachedProperties)
		{
			// The condition is "DocumentTypeId = " plus the value from GetWhereValue.
			List<Quamelor.Entities.DocumentType> objectList = Find("DocumentTypeId = " + SculptureHelpers.GetWhereValue(documentTypeId.ToString()), attachedProperties);
			// Returns null when the match count is anything other than one.
			return (objectList.Count == 1) ? objectList[0] : null;
		}

		/// <summary>
		///  Returns all DocumentType objects that matches given string of conditions.
		/// </summary>
		public virtual List<Quamelor.Entities.DocumentType> Find(string conditionString, params string[] attachedProperties)
		{
			// A null condition is turned into an empty string before the query.
			conditionString = conditionString ?? string.Empty;
			return new List<Quamelor.Entities.DocumentType>(FindIQ(conditionString, attachedProperties));
		}

		/// <summary>
		/// Returns the number of records that match the search condition specified in the Where clause.
		/// </summary>
		/// <param name="conditionString">The search condition.</param>
		/// <returns>DocumentType count.</returns>
		public virtual int FindCount(string conditionString)
		{
			// Uses the same null-to-empty step as Find.
			conditionString = conditionString ?? string.Empty;
			return FindCountIQ(conditionString);
		}

		/// <summary>
		/// Saves a given documentType as a new record in the database.
		/// </summary>
		/// <param name="documentType">The documentType to be inserted.</param>
		/// <param name="attachedProperties">Any properties which should be updated automatically.</param>
		public virtual void Insert(Quamelor.Entities.DocumentType documentType, params string[] attachedProperties)
		{	   
			// SaveIQ decides on an insert from this New state, so it must be set first.
			documentType.EntityState = EntityState.New;
			SaveIQ(documentType, TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// Insert the given collection of DocumentType objects as new records in the database.
		/// </summary>
		/// <param name="documentTypeList">The list of objects to be inserted.</param>
		/// <param name="attachedProperties">Any properties which should be updated automatically.</param>
		public virtual void Insert(List<Quamelor.Entities.DocumentType> documentTypeList, params string[] attachedProperties)
		{		
			// Every item is set to New before the shared save, so prior states are overwritten.
			foreach (Quamelor.Entities.DocumentType item in documentTypeList)
			{
				item.EntityState = EntityState.New;
			}
			// The Collection wraps the list, it does not copy it.
			SaveIQ(new Collection<Quamelor.Entities.DocumentType>(documentTypeList), TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// Updates the DocumentType record associated with the specified documentType object.
		/// </summary>
		/// <param name="documentType">The DocumentType to be updated.</param>
		/// <param name="attachedProperties">Any properties which should be updated automatically.</param>
		public virtual void Update(Quamelor.Entities.DocumentType documentType, params string[] attachedProperties)
		{
			// Changed makes the save an update of the existing row.
			documentType.EntityState = EntityState.Changed;
			SaveIQ(documentType, TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// Update the given collection of DocumentType objects to the database.
		/// </summary>
		/// <param name="documentTypeList">The DocumentType objects to update in the database.</param>
		/// <param name="attachedProperties">Any properties which should be updated automatically.</param>
		public virtual void Update(List<Quamelor.Entities.DocumentType> documentTypeList, params string[] attachedProperties)
		{
			// The whole batch is marked Changed before one SaveIQ call.
			foreach (Quamelor.Entities.DocumentType item in documentTypeList)
			{
				item.EntityState = EntityState.Changed;
			}
			SaveIQ(new Collection<Quamelor.Entities.DocumentType>(documentTypeList), TransactionManager.Transaction, attachedProperties);
		 }

		/// <summary>
		/// Deletes a given documentType object.
		/// </summary>
		/// <param name="documentType">The documentType to be deleted.</param>
		public virtual void Delete(Quamelor.Entities.DocumentType documentType)
		{
			// Runs within the shared transaction.
			DeleteIQ(documentType, TransactionManager.Transaction);
		}

		/// <summary>
		/// Deletes a given list of DocumentType objects.
		/// </summary>
		/// <param name="documentTypeCollection">The list of DocumentType objects to be deleted.</param>
		public virtual void Delete(List<Quamelor.Entities.DocumentType> documentTypeCollection)
		{
			DeleteIQ(new Collection<Quamelor.Entities.DocumentType>(documentTypeCollection), TransactionManager.Transaction);
		}

		/// <summary>
		/// Deletes the records from the database that match the given condition.
		/// </summary>
		/// <param name="conditionString">The conditionString.</param>
		public virtual void Delete(string conditionString)
		{
			// Passes the condition through without replacing null.
			DeleteIQ(conditionString, TransactionManager.Transaction);
		}

		/// <summary>
		/// Commits the shared TransactionManager transaction for every repository using it.
		/// </summary>
		public virtual void CommitChanges()
		{
			try
			{
				// Any exception from Commit is passed on to the caller.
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
