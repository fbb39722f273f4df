using Quamelor.Entities;
using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace Quamelor.DataAccess
{
	/// <summary>
	/// A Data Access Base class for handling 'ST_TransactionType' entities in the database.
	/// </summary>
	/// <exception cref="KeyNotFoundException">Thrown when misusing the Resource classes.</exception>
	/// <exception cref="ArgumentNullException">Following the .Net Coding Guidlines standards for a constructor.</exception>
	public abstract class ST_TransactionTypeRepositoryBase : Repository<ST_TransactionType>, IST_TransactionTypeRepository
	{
		/// <summary>
		/// Uses the shared TransactionManager database and connection, so writes join the
		/// transaction committed by CommitChanges.
		/// </summary>
		public ST_TransactionTypeRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
		{
		}

		/// <summary>
		/// Reads go through the given database and connection, but writes still pass
		/// TransactionManager.Transaction.
		/// </summary>
		public ST_TransactionTypeRepositoryBase(Database dataBase, DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess")
		{
		}


		/// <summary>
		/// Gets all ST_TransactionTypes
		/// </summary>
		/// <returns>List of ST_TransactionType</returns>
		public virtual List<ST_TransactionType> GetAll(params string[] attachedProperties)
		{
			// Copies the results into a new List the caller owns.
			var sT_TransactionTypes = new List<ST_TransactionType>();
			sT_TransactionTypes.AddRange(GetAllIQ(attachedProperties));

			return sT_TransactionTypes;
		}


		/// <summary>
		/// Gets a ST_TransactionType
		/// </summary>
		/// <returns>ST_TransactionType</returns>
		public virtual ST_TransactionType GetById(int transactionTypeId, params string[] attachedProperties)
		{
			// Looks up by TransactionTypeId alone. The id is formatted by GetWhereValue before
			// being joined into the condition.
			List<ST_TransactionType> sT_TransactionTypes = Find("TransactionTypeId = " + SculptureHelpers.GetWhereValue(transactionTypeId.ToString()), attachedProperties);
			// Exactly one match is required; none or several both give null.
			if (sT_TransactionTypes.Count == 1)
				return sT_TransactionTypes[0];
			return null;
		}

		/// <summary>
		/// Finds one or more ST_TransactionTypes by the specified condition.
		/// </summary>
		/// <returns>List of ST_TransactionType</returns>
		/// <exception cref="SqlException">Thrown when error occurs while interacting with sql objects.</exception>
		/// <exception cref="ArgumentException">Thrown when the sql statement is empty.</exception>
		/// <exception cref="KeyNotFoundException">Thrown when dealing with unknown operators or property names.</exception>
		/// <exception cref="ArgumentNullException">Thrown when falling to fill up mandatory properties.</exception>
		public virtual List<ST_TransactionType> Find(string conditionString, params string[] attachedProperties)
		{
			// Null is turned into an empty string, so FindIQ never receives null.
			if (conditionString == null)
				conditionString = string.Empty;
			var sT_TransactionTypes = new List<ST_TransactionType>();
			sT_TransactionTypes.AddRange(FindIQ(conditionString, attachedProperties));

			return sT_TransactionTypes;
		}

		/// <summary>
		/// Finds the count of the ST_TransactionTypes
		/// </summary>
		/// <returns>count of ST_TransactionType</returns>
		public virtual int FindCount(string conditionString)
		{
			if (conditionString == null)
				conditionString = string.Empty;
			// Uses the same normalised condition rule as Find, so counts match what Find would
			// return for the same string.
			return FindCountIQ(conditionString);
		}

		/// <summary>
		/// Inserts a new ST_TransactionType
		/// </summary>
		/// <param name="sT_TransactionType">ST_TransactionType</param>
		public virtual void Insert(ST_TransactionType sT_TransactionType, params string[] attachedProperties)
		{
			// The state is overwritten to New, so the save is an insert.
			sT_TransactionType.EntityState = EntityState.New;
			SaveIQ( sT_TransactionType, TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// Inserts a new ST_TransactionType List.
		/// </summary>
		/// <param name="sT_TransactionTypeList">sT_TransactionType list to be inserted</param>
		public virtual void Insert(List<ST_TransactionType> sT_TransactionTypeList, params string[] attachedProperties)
		{
			// Every item is marked before the single SaveIQ call, which takes a Collection
			// wrapping the list.
			foreach (ST_TransactionType item in sT_TransactionTypeList)
			{
				item.EntityState = EntityState.New;
			}
			SaveIQ(new  System.Collections.ObjectModel.Collection<ST_TransactionType>(sT_TransactionTypeList), TransactionManager.Transaction, attachedProperties);

		}

		/// <summary>
		/// Updates an existing ST_TransactionType
		/// </summary>
		/// <param name="sT_TransactionType">ST_TransactionType</param>
		public virtual void Update(ST_TransactionType sT_TransactionType, params string[] attachedProperties)
		{
			// The state is overwritten to Modified, so the save is an update.
			sT_TransactionType.EntityState = EntityState.Modified;
			SaveIQ(sT_TransactionType, TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// Updates a ST_TransactionType List
		/// </summary>
		/// <param name="sT_TransactionTypeList">sT_TransactionType list to be updated</param>
		public virtual void Update(List<ST_TransactionType> sT_TransactionTypeList, params string[] attachedProperties)
		{
			foreach (ST_TransactionType item in sT_TransactionTypeList)
			{
				item.EntityState = EntityState.Modified;
			}
			SaveIQ(new System.Collections.ObjectModel.Collection<ST_TransactionType>(sT_TransactionTypeList), TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// Deletes a ST_TransactionType
		/// </summary>
		/// <param name="sT_TransactionType">ST_TransactionType</param>
		public virtual void Delete(ST_TransactionType sT_TransactionType)
		{
			// The delete stays pending in the shared transaction until CommitChanges runs.
			DeleteIQ(sT_TransactionType,TransactionManager.Transaction);
		}

		/// <summary>
		/// Deletes ST_TransactionType List
		/// </summary>
		/// <param name="sT_TransactionTypeCollection">Strongly Typed Collection of ST_TransactionTypeList </param>
		public virtual void Delete(List<ST_TransactionType> sT_TransactionTypeCollection)
		{
			DeleteIQ(new System.Collections.ObjectModel.Collection<ST_TransactionType>(sT_TransactionTypeCollection), TransactionManager.Transaction);
		}

		/// <summary>
		/// Deletes one or more ST_TransactionTypes by a specified criteria
		/// </summary>
		/// <param name="conditionString">a sql where clause with only the search criteria- without 'Where'</param>
		public virtual void Delete(string conditionString)
		{
			// The criteria are given without the WHERE keyword.
			DeleteIQ(conditionString, TransactionManager.Transaction);
		}

		/// <summary>
		/// Commits the shared transaction, which also ends the pending changes made through other
		/// repositories on TransactionManager.
		/// </summary>
		public virtual void CommitChanges()
		{
			try
			{
				TransactionManager.Transaction.Commit();
			}
			catch
			{
				throw;
			}
		}
	}
}
