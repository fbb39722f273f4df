/*
 * Loads and saves dependent records through the generic Repository base. Every GetBy lookup
 * concatenates column names with SculptureHelpers.GetWhereValue output into a condition, which
 * Find sends to FindIQ, copying the results into a new List. Insert and Update set EntityState to
 * Added or Changed on each entity before calling SaveIQ. Delete forwards to DeleteIQ. All writes
 * use the static TransactionManager.Transaction, which CommitChanges commits for every repository
 * that shares it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.Common;
using Quamelor.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;

namespace Quamelor.DataAccess
{
	public abstract class HR_EmployeeDependentRepositoryBase : Repository<HR_EmployeeDependent>, IHR_EmployeeDependentRepository
	{
		#region Constructors.....
		/// <summary>
		/// The static TransactionManager supplies the database and connection here. The second
		/// constructor accepts an explicit pair instead, and both pass the same
		/// "Quamelor.DataAccess" string to the base.
		/// </summary>
		public HR_EmployeeDependentRepositoryBase()
			: base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
		{
		}
		public HR_EmployeeDependentRepositoryBase(Microsoft.Practices.EnterpriseLibrary.Data.Database dataBase, DbConnection connection)
			: base(dataBase, connection, "Quamelor.DataAccess")
		{
		}
		#endregion

		#region Get By Method

#region "GetAll Overloads"

		public virtual List<HR_EmployeeDependent> GetAll(params string[] attachedProperties)
		{
			return new List<HR_EmployeeDependent>(GetAllIQ(attachedProperties));
		}

#endregion

		/// <summary>
		/// The condition is "EmployeeDependentId = " plus GetWhereValue of the id text. Only a
		/// result of exactly one row is returned; zero or several rows yield null.
		/// </summary>
		public virtual HR_EmployeeDependent GetById(int employeeDependentId, params string[] attachedProperties)
		{
			List<HR_EmployeeDependent> hR_EmployeeDependentCollection=Find("EmployeeDependentId = " + SculptureHelpers.GetWhereValue(employeeDependentId.ToString()) ,attachedProperties);
			if (hR_EmployeeDependentCollection == null || hR_EmployeeDependentCollection.Count != 1)
				return null;
			else
				return hR_EmployeeDependentCollection[0];
		}

		public List<HR_EmployeeDependent>  GetByCompany(System.Int32? companyId,params string[] attachedProperties)
		{
			// When companyId is null, its ToString gives "", and that empty text is what
			// GetWhereValue receives.
			return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) ,attachedProperties);
		}

		public List<HR_EmployeeDependent>  GetByHR_Employee(System.Int32? companyId,System.String employeeId,params string[] attachedProperties)
		{
			// CompanyId and EmployeeId are joined with And. A null employeeId throws
			// NullReferenceException at its ToString call, before any query runs.
			return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And " +  " EmployeeId = " + SculptureHelpers.GetWhereValue(employeeId.ToString()) ,attachedProperties);
		}

		public List<HR_EmployeeDependent>  GetByHR_FamilyCategory(System.Int32? familyCategoryId,params string[] attachedProperties)
		{
			// The filter is on FamilyCategoryId alone, with no CompanyId condition, unlike the
			// other lookups.
			return Find(" FamilyCategoryId = " + SculptureHelpers.GetWhereValue(familyCategoryId.ToString()) ,attachedProperties);
		}
		#endregion

		#region Finder Methods......
		#region "Find Overloads"
		
		public virtual List<HR_EmployeeDependent> Find(string conditionString, params string[] attachedProperties)
		{
			// A null condition is turned into an empty string before FindIQ. Delete(string) below
			// has no such substitution.
			if (conditionString==null)
				conditionString = string.Empty;
			
			return new List<HR_EmployeeDependent>(FindIQ(conditionString, attachedProperties));
		}
		
		public virtual int FindCount(string conditionString)
		{
			if (conditionString==null)
				conditionString = string.Empty;
			
			return FindCountIQ(conditionString);
		}
		
		#endregion	
		#endregion
	
		#region Insert methods......
		public virtual void Insert(HR_EmployeeDependent hR_EmployeeDependent,params string[] attachedProperties)
		{
			// SaveIQ serves both Insert and Update, so this Added state is what marks the entity
			// for insertion rather than change.
			hR_EmployeeDependent.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Added;
			SaveIQ(hR_EmployeeDependent, TransactionManager.Transaction, attachedProperties);
		}

		public virtual void Insert(List<HR_EmployeeDependent> hR_EmployeeDependentList,params string[] attachedProperties)
		{
			// All entities are marked before the single SaveIQ call. Wrapping the list in a
			// Collection does not copy it.
			foreach (HR_EmployeeDependent hR_EmployeeDependent in hR_EmployeeDependentList)
				hR_EmployeeDependent.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Added;
			SaveIQ(new Collection<HR_EmployeeDependent>(hR_EmployeeDependentList), TransactionManager.Transaction, attachedProperties);
		}
		#endregion

		#region	Update methods........
		public virtual void Update(HR_EmployeeDependent hR_EmployeeDependent,params string[] attachedProperties)
		{
			hR_EmployeeDependent.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
			SaveIQ(hR_EmployeeDependent, TransactionManager.Transaction, attachedProperties);
		}	

		public virtual void Update(List<HR_EmployeeDependent> hR_EmployeeDependentList, params string[] attachedProperties)
		{
			foreach (HR_EmployeeDependent hR_EmployeeDependent in hR_EmployeeDependentList)
				hR_EmployeeDependent.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
			SaveIQ(new Collection<HR_EmployeeDependent>(hR_EmployeeDependentList), TransactionManager.Transaction, attachedProperties);
		}		
		#endregion	

					
		#region Delete Methods......
		public virtual void Delete(HR_EmployeeDependent hR_EmployeeDependent)
		{
			DeleteIQ(hR_EmployeeDependent, TransactionManager.Transaction);
		}

		public virtual void Delete(List<HR_EmployeeDependent> hR_EmployeeDependentCollection)
		{
			DeleteIQ(new Collection<HR_EmployeeDependent>(hR_EmployeeDependentCollection), TransactionManager.Transaction);
		}

		public virtual void Delete(string conditionString)
		{
			DeleteIQ(conditionString, TransactionManager.Transaction);
		}
		#endregion	
	
		#region CommitChanges
		/// <summary>
		/// Commits the shared transaction, which also covers other repositories' pending work.
		/// If Commit fails, the exception is passed on.
		/// </summary>
		public virtual void CommitChanges()
		{
			try
			{
				// The commit affects pending work from every repository that uses
				// TransactionManager, not only this one.
				TransactionManager.Transaction.Commit();
			}
			catch
			{
				// A bare throw keeps the original stack trace.
				throw;
			}
		}
		#endregion
	}
}
