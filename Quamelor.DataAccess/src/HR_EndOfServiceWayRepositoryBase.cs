/*
 * Reads and writes HR_EndOfServiceWay rows through the generic Repository base, with typed List
 * signatures wrapped around the base GetAllIQ, FindIQ, FindCountIQ, SaveIQ and DeleteIQ calls.
 * GetById builds an "EndOfServiceWayId = ..." condition and sends it through Find. The save
 * methods tag entities as Added or Changed before handing them to SaveIQ. Every write, and
 * CommitChanges, uses TransactionManager.Transaction, so callers make their writes first and then
 * commit.
 */
#region Using system library
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Collections.ObjectModel;
#endregion
#region Using Sculpture library
using Dawliasoft.Sculpture.DAAB.Repository;
using Dawliasoft.Sculpture.DAAB.Entities;
#endregion
#region Using Enterprise data library
using Microsoft.Practices.EnterpriseLibrary.Data;
#endregion
#region Using Quamelor group libraries
using EntitiesNameSpace = Quamelor.Entities;
using DataAccessNameSpace = Quamelor.DataAccess ;
#endregion

namespace Quamelor.DataAccess
{
	// <summary>
	// A HR_EndOfServiceWayRepositoryBase class is data access layer for HR_EndOfServiceWay table
	// that provides all the methods like Get, Find, Insert, Update, Delete.
	// </summary>
	public abstract class HR_EndOfServiceWayRepositoryBase : Repository<EntitiesNameSpace.HR_EndOfServiceWay>, 
		IHR_EndOfServiceWayRepository
	{
		#region Constructors
		/// <summary>
		/// The parameterless form draws its database and connection from TransactionManager, the
		/// same holder that supplies the transaction for writes.
		/// </summary>
		public HR_EndOfServiceWayRepositoryBase(): base(TransactionManager.Database, TransactionManager.Connection, 
			"Quamelor.DataAccess")
		{
		}
		
		/// <summary>
		/// Only reads and the base setup use the supplied database and connection; writes still
		/// pass TransactionManager.Transaction.
		/// </summary>
		public HR_EndOfServiceWayRepositoryBase(Microsoft.Practices.EnterpriseLibrary.Data.Database dataBase, 
			 DbConnection connection): base(dataBase, connection, 
			"Quamelor.DataAccess")
		{
		}
		#endregion
		
		

		#region Get methods

		public virtual List<EntitiesNameSpace.HR_EndOfServiceWay> GetAll(
			params string[] attachedProperties)
		{
			// Wraps the base result in a new List, so callers get a List they can add to or remove
			// from.
			return new List<EntitiesNameSpace.HR_EndOfServiceWay>(GetAllIQ(attachedProperties));
		}

		public virtual EntitiesNameSpace.HR_EndOfServiceWay GetById(int endOfServiceWayId, params string[] attachedProperties)
		{
			// Delegates to Find with a text condition; for example, id 3 yields "EndOfServiceWayId
			// = " plus the text GetWhereValue makes from "3".
			List<EntitiesNameSpace.HR_EndOfServiceWay> hR_EndOfServiceWays = Find("EndOfServiceWayId = " + SculptureHelpers.GetWhereValue(endOfServiceWayId.ToString()), attachedProperties);
			// A single row is the only case that returns an entity; zero rows or duplicate ids
			// return null, so callers must check for null.
			if (hR_EndOfServiceWays.Count == 1)
			{
				return hR_EndOfServiceWays[0];
			}
			return null;
		}

		#endregion

		#region Find method

		public virtual List<EntitiesNameSpace.HR_EndOfServiceWay> Find(string conditionString, params string[] attachedProperties)
		{
			// Turns a null condition into an empty string before FindIQ sees it.
			if (conditionString == null)
			{
				conditionString = string.Empty;
			}
			return new List<EntitiesNameSpace.HR_EndOfServiceWay>(FindIQ(conditionString, attachedProperties));
		}

		public virtual int FindCount(string conditionString)
		{ 
			// Uses the same null handling as Find, so a null condition is counted the same way it
			// would be listed.
			if (conditionString == null)
			{
				conditionString = string.Empty;
			}	
			return FindCountIQ(conditionString);
		}
		#endregion

		#region Insert method
		
		public virtual void Insert(EntitiesNameSpace.HR_EndOfServiceWay hR_EndOfServiceWay, params string[] attachedProperties)
		{
			// Writes the state onto the caller's object, so it stays Added after the call; a null
			// argument throws at this line.
			hR_EndOfServiceWay.EntityState = EntityState.Added;
			SaveIQ(hR_EndOfServiceWay, TransactionManager.Transaction, attachedProperties);
		}

		public virtual void Insert(List<EntitiesNameSpace.HR_EndOfServiceWay> hR_EndOfServiceWayList, params string[] attachedProperties)
		{
			// Every entity in the list is tagged before the one batch SaveIQ call; a null list
			// throws here, and an empty list passes an empty Collection.
			foreach(EntitiesNameSpace.HR_EndOfServiceWay hR_EndOfServiceWay in hR_EndOfServiceWayList)
			{
				hR_EndOfServiceWay.EntityState = EntityState.Added;
			}
			SaveIQ(new Collection<EntitiesNameSpace.HR_EndOfServiceWay>(hR_EndOfServiceWayList), TransactionManager.Transaction, attachedProperties);
		}
		#endregion
		
		
		#region Update methods

		public virtual void Update(EntitiesNameSpace.HR_EndOfServiceWay hR_EndOfServiceWay, params string[] attachedProperties)
		{
			// The Changed state is what separates this path from Insert, since both call the same
			// SaveIQ.
			hR_EndOfServiceWay.EntityState = EntityState.Changed;
			SaveIQ(hR_EndOfServiceWay, TransactionManager.Transaction, attachedProperties);
		}

		public virtual void Update(List<EntitiesNameSpace.HR_EndOfServiceWay> hR_EndOfServiceWayList, params string[] attachedProperties)
		{
			// Tags the whole list as Changed first, so SaveIQ receives the batch with uniform
			// state.
			foreach(EntitiesNameSpace.HR_EndOfServiceWay  hR_EndOfServiceWay in hR_EndOfServiceWayList)
			{
				hR_EndOfServiceWay.EntityState = EntityState.Changed;
			}
			SaveIQ(new Collection<EntitiesNameSpace.HR_EndOfServiceWay>(hR_EndOfServiceWayList), TransactionManager.Transaction, attachedProperties);
		}

		#endregion

		#region Delete methods

		public virtual void Delete(EntitiesNameSpace.HR_EndOfServiceWay hR_EndOfServiceWay)
		{
			DeleteIQ(hR_EndOfServiceWay, TransactionManager.Transaction);
		}

		public virtual void Delete(List<EntitiesNameSpace.HR_EndOfServiceWay> hR_EndOfServiceWayCollection)
		{
			DeleteIQ(new Collection<EntitiesNameSpace.HR_EndOfServiceWay>(hR_EndOfServiceWayCollection), TransactionManager.Transaction);
		}

		public virtual void Delete(string conditionString)
		{
			// The condition goes straight to DeleteIQ; unlike Find, null is not turned into an
			// empty string.
			DeleteIQ(conditionString, TransactionManager.Transaction);
		}
		
		#endregion		
		
		#region Commiting Changes

		/// <summary>
		/// Commits the shared transaction; any exception is passed on to the caller.
		/// </summary>
		public virtual void CommitChanges()
		{
			try
			{
				// Commits the transaction that the write methods above passed to SaveIQ and
				// DeleteIQ.
				TransactionManager.Transaction.Commit();
			}
			catch
			{
				throw;
			}
		}

		#endregion		
	} // end Repository
} // end namespace
