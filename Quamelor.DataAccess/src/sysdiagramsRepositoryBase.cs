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
	/// A Data Access Base class for handling 'sysdiagrams' entities in the database.
	/// </summary>
	/// <exception cref="KeyNotFoundException">Thrown when misusing the Resource classes.</exception>
	/// <exception cref="ArgumentNullException">Following the .Net Coding Guidlines standards for a constructor.</exception>
	public abstract class sysdiagramsRepositoryBase : Repository<sysdiagrams>, IsysdiagramsRepository
	{
		/// <summary>
		/// Binds to the shared TransactionManager database and connection, so this repository's
		/// writes join the transaction that CommitChanges commits.
		/// </summary>
		public sysdiagramsRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
		{
		}

		/// <summary>
		/// Reads go through the given database and connection, while writes still use
		/// TransactionManager.Transaction.
		/// </summary>
		public sysdiagramsRepositoryBase(Database dataBase, DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess")
		{
		}


		/// <summary>
		/// Gets all sysdiagramss
		/// </summary>
		/// <returns>List of sysdiagrams</returns>
		public virtual List<sysdiagrams> GetAll(params string[] attachedProperties)
		{
			// Copies the results into a fresh List for the caller.
			var sysdiagramss = new List<sysdiagrams>();
			sysdiagramss.AddRange(GetAllIQ(attachedProperties));

			return sysdiagramss;
		}


		/// <summary>
		/// Gets a sysdiagrams
		/// </summary>
		/// <returns>sysdiagrams</returns>
		public virtual sysdiagrams GetById(int diagram_id, params string[] attachedProperties)
		{
			// The key here is diagram_id alone. Its value is formatted by GetWhereValue before
			// being joined into the condition.
			List<sysdiagrams> sysdiagramss = Find("diagram_id = " + SculptureHelpers.GetWhereValue(diagram_id.ToString()), attachedProperties);
			// Returns an entity only on exactly one match, and null for none or for duplicates.
			if (sysdiagramss.Count == 1)
				return sysdiagramss[0];
			return null;
		}
		/// <summary>
		/// Finds one or more sysdiagramss by the specified condition.
		/// </summary>
		/// <returns>List of sysdiagrams</returns>
		/// <exception cref="SqlException">Thrown when error occurs while interacting with sql objects.</exception>
		/// <exception cref="ArgumentException">Thrown when the sql statement is empty.</exception>
		/// <exception cref="KeyNotFoundException">Thrown when dealing with unknown operators or property names.</exception>
		/// <exception cref="ArgumentNullException">Thrown when falling to fill up mandatory properties.</exception>
		public virtual List<sysdiagrams> Find(string conditionString, params string[] attachedProperties)
		{
			// A null condition becomes an empty string before FindIQ sees it.
			if (conditionString == null)
				conditionString = string.Empty;
			var sysdiagramss = new List<sysdiagrams>();
			sysdiagramss.AddRange(FindIQ(conditionString, attachedProperties));

			return sysdiagramss;
		}

		/// <summary>
		/// Finds the count of the sysdiagramss
		/// </summary>
		/// <returns>count of sysdiagrams</returns>
		public virtual int FindCount(string conditionString)
		{
			if (conditionString == null)
				conditionString = string.Empty;
			return FindCountIQ(conditionString);
		}

		/// <summary>
		/// Inserts a new sysdiagrams
		/// </summary>
		/// <param name="sysdiagrams">sysdiagrams</param>
		public virtual void Insert(sysdiagrams sysdiagrams, params string[] attachedProperties)
		{
			// Forces the state to New, so any earlier state is discarded and the save is an
			// insert.
			sysdiagrams.EntityState = EntityState.New;
			SaveIQ( sysdiagrams, TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// Inserts a new sysdiagrams List.
		/// </summary>
		/// <param name="sysdiagramsList">sysdiagrams list to be inserted</param>
		public virtual void Insert(List<sysdiagrams> sysdiagramsList, params string[] attachedProperties)
		{
			// All items are marked New before one SaveIQ call on the wrapped collection.
			foreach (sysdiagrams item in sysdiagramsList)
			{
				item.EntityState = EntityState.New;
			}
			SaveIQ(new  System.Collections.ObjectModel.Collection<sysdiagrams>(sysdiagramsList), TransactionManager.Transaction, attachedProperties);

		}

		/// <summary>
		/// Updates an existing sysdiagrams
		/// </summary>
		/// <param name="sysdiagrams">sysdiagrams</param>
		public virtual void Update(sysdiagrams sysdiagrams, params string[] attachedProperties)
		{
			// Forces the state to Modified, so the save is an update.
			sysdiagrams.EntityState = EntityState.Modified;
			SaveIQ(sysdiagrams, TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// Updates a sysdiagrams List
		/// </summary>
		/// <param name="sysdiagramsList">sysdiagrams list to be updated</param>
		public virtual void Update(List<sysdiagrams> sysdiagramsList, params string[] attachedProperties)
		{
			foreach (sysdiagrams item in sysdiagramsList)
			{
				item.EntityState = EntityState.Modified;
			}
			SaveIQ(new System.Collections.ObjectModel.Collection<sysdiagrams>(sysdiagramsList), TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// Deletes a sysdiagrams
		/// </summary>
		/// <param name="sysdiagrams">sysdiagrams</param>
		public virtual void Delete(sysdiagrams sysdiagrams)
		{
			// The delete joins the shared transaction and is only made permanent by CommitChanges.
			DeleteIQ(sysdiagrams,TransactionManager.Transaction);
		}

		/// <summary>
		/// Deletes sysdiagrams List
		/// </summary>
		/// <param name="sysdiagramsCollection">Strongly Typed Collection of sysdiagramsList </param>
		public virtual void Delete(List<sysdiagrams> sysdiagramsCollection)
		{
			DeleteIQ(new System.Collections.ObjectModel.Collection<sysdiagrams>(sysdiagramsCollection), TransactionManager.Transaction);
		}

		/// <summary>
		/// Deletes one or more sysdiagramss by a specified criteria
		/// </summary>
		/// <param name="conditionString">a sql where clause with only the search criteria- without 'Where'</param>
		public virtual void Delete(string conditionString)
		{
			// The condition must leave out the WHERE keyword.
			DeleteIQ(conditionString, TransactionManager.Transaction);
		}

		/// <summary>
		/// Commits the shared transaction for all repositories bound to TransactionManager.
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
