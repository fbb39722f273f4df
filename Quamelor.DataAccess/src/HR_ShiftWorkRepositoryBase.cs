/*
 * Wraps the generic Repository base for HR_ShiftWork rows, exposing typed List results and
 * foreign-key lookups. Each GetBy method builds a text condition from its arguments and passes it
 * to Find, so overriding the virtual Find also changes how these lookups run. Inserts and updates
 * set EntityState on each entity before SaveIQ, and all writes carry
 * TransactionManager.Transaction. CommitChanges commits that transaction, so it comes after the
 * writes it is meant to cover.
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
	// A HR_ShiftWorkRepositoryBase class is data access layer for HR_ShiftWork table
	// that provides all the methods like Get, Find, Insert, Update, Delete.
	// </summary>
	public abstract class HR_ShiftWorkRepositoryBase : Repository<EntitiesNameSpace.HR_ShiftWork>, 
		IHR_ShiftWorkRepository
	{
		#region Constructors
		/// <summary>
		/// Database and connection come from TransactionManager here, the same holder the write
		/// methods use for the transaction.
		/// </summary>
		public HR_ShiftWorkRepositoryBase(): base(TransactionManager.Database, TransactionManager.Connection, 
			"Quamelor.DataAccess")
		{
		}
		
		/// <summary>
		/// The supplied database and connection feed the base, but the writes still use
		/// TransactionManager.Transaction.
		/// </summary>
		public HR_ShiftWorkRepositoryBase(Microsoft.Practices.EnterpriseLibrary.Data.Database dataBase, 
			 DbConnection connection): base(dataBase, connection, 
			"Quamelor.DataAccess")
		{
		}
		#endregion
		
		

		#region Get methods

		public virtual List<EntitiesNameSpace.HR_ShiftWork> GetAll(
			params string[] attachedProperties)
		{
			// Copies the base result into a fresh List for the caller.
			return new List<EntitiesNameSpace.HR_ShiftWork>(GetAllIQ(attachedProperties));
		}

		public virtual EntitiesNameSpace.HR_ShiftWork GetById(int shiftWorkId, params string[] attachedProperties)
		{
			// For id 12 the condition is "ShiftWorkId = " followed by the text GetWhereValue
			// returns for "12".
			List<EntitiesNameSpace.HR_ShiftWork> shiftWorks = Find("ShiftWorkId = " + SculptureHelpers.GetWhereValue(shiftWorkId.ToString()), attachedProperties);
			// Returns an entity only when exactly one row matches; zero or several matches give
			// null.
			if (shiftWorks.Count == 1)
			{
				return shiftWorks[0];
			}
			return null;
		}

		public List<EntitiesNameSpace.HR_ShiftWork> GetByCompany(int? companyId, params string[] attachedProperties)
		{
			// The id is nullable; a null companyId makes ToString give an empty string, and that
			// empty text is what GetWhereValue receives.
			return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
		}

		public List<EntitiesNameSpace.HR_ShiftWork> GetByHR_Day(int? dayId, params string[] attachedProperties)
		{
			// Returns every matching row rather than one, so no match simply gives an empty list.
			return Find(" DayId = " + SculptureHelpers.GetWhereValue(dayId.ToString()), attachedProperties);
		}

		public List<EntitiesNameSpace.HR_ShiftWork> GetByHR_Employee(int? companyId, string employeeId, params string[] attachedProperties)
		{
			// Both columns must match, joined with And; employeeId must not be null, because
			// ToString is called on it, while a null companyId becomes an empty string.
			return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And  EmployeeId = " + SculptureHelpers.GetWhereValue(employeeId.ToString()), attachedProperties);
		}

		#endregion

		#region Find method

		public virtual List<EntitiesNameSpace.HR_ShiftWork> Find(string conditionString, params string[] attachedProperties)
		{
			// A null condition is replaced with an empty string, so FindIQ always receives a
			// string.
			if (conditionString == null)
			{
				conditionString = string.Empty;
			}
			return new List<EntitiesNameSpace.HR_ShiftWork>(FindIQ(conditionString, attachedProperties));
		}

		public virtual int FindCount(string conditionString)
		{ 
			// The same null rule as Find, keeping counts and lists in step for a given condition.
			if (conditionString == null)
			{
				conditionString = string.Empty;
			}	
			return FindCountIQ(conditionString);
		}
		#endregion

		#region Insert method
		
		public virtual void Insert(EntitiesNameSpace.HR_ShiftWork hR_ShiftWork, params string[] attachedProperties)
		{
			// The state change lands on the caller's object before saving, so a null hR_ShiftWork
			// throws before SaveIQ is reached.
			hR_ShiftWork.EntityState = EntityState.Added;
			SaveIQ(hR_ShiftWork, TransactionManager.Transaction, attachedProperties);
		}

		public virtual void Insert(List<EntitiesNameSpace.HR_ShiftWork> hR_ShiftWorkList, params string[] attachedProperties)
		{
			// All items are marked Added before one batched SaveIQ call; a null list throws here,
			// and an empty list still goes to SaveIQ as an empty Collection.
			foreach(EntitiesNameSpace.HR_ShiftWork hR_ShiftWork in hR_ShiftWorkList)
			{
				hR_ShiftWork.EntityState = EntityState.Added;
			}
			SaveIQ(new Collection<EntitiesNameSpace.HR_ShiftWork>(hR_ShiftWorkList), TransactionManager.Transaction, attachedProperties);
		}
		#endregion
		
		
		#region Update methods

		public virtual void Update(EntitiesNameSpace.HR_ShiftWork hR_ShiftWork, params string[] attachedProperties)
		{
			// Changed rather than Added is the only difference from Insert, since both go to the
			// same SaveIQ.
			hR_ShiftWork.EntityState = EntityState.Changed;
			SaveIQ(hR_ShiftWork, TransactionManager.Transaction, attachedProperties);
		}

		public virtual void Update(List<EntitiesNameSpace.HR_ShiftWork> hR_ShiftWorkList, params string[] attachedProperties)
		{
			// The whole list is marked Changed before the batch is saved.
			foreach(EntitiesNameSpace.HR_ShiftWork  hR_ShiftWork in hR_ShiftWorkList)
			{
				hR_ShiftWork.EntityState = EntityState.Changed;
			}
			SaveIQ(new Collection<EntitiesNameSpace.HR_ShiftWork>(hR_ShiftWorkList), TransactionManager.Transaction, attachedProperties);
		}

		#endregion

		#region Delete methods

		public virtual void Delete(EntitiesNameSpace.HR_ShiftWork hR_ShiftWork)
		{
			DeleteIQ(hR_ShiftWork, TransactionManager.Transaction);
		}

		public virtual void Delete(List<EntitiesNameSpace.HR_ShiftWork> hR_ShiftWorkCollection)
		{
			DeleteIQ(new Collection<EntitiesNameSpace.HR_ShiftWork>(hR_ShiftWorkCollection), TransactionManager.Transaction);
		}

		public virtual void Delete(string conditionString)
		{
			// Here a null condition is not replaced with an empty string, as it is in Find; it
			// reaches DeleteIQ unchanged.
			DeleteIQ(conditionString, TransactionManager.Transaction);
		}
		
		#endregion		
		
		#region Commiting Changes

		/// <summary>
		/// Errors from Commit are passed on to the caller, so a failed commit can be told apart from
		/// one that succeeded.
		/// </summary>
		public virtual void CommitChanges()
		{
			try
			{
				// The transaction committed is the one every write method above passed down.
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
