/*
 * Reads and writes absence records through the generic Repository base. Each lookup builds a
 * condition string from a column name and SculptureHelpers.GetWhereValue and funnels it through
 * Find, which copies the results of FindIQ into a new List. Inserts and updates first set each
 * entity's EntityState to Added or Changed and then call SaveIQ. Deletes call DeleteIQ. Every
 * write passes the static TransactionManager.Transaction, so writes from this and other
 * repositories are committed together by CommitChanges.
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
	public abstract class HR_EmployeeAbsentRepositoryBase : Repository<HR_EmployeeAbsent>, IHR_EmployeeAbsentRepository
	{
		#region Constructors.....
		/// <summary>
		/// The database and connection come from the static TransactionManager, so instances built
		/// this way share them with other repositories. The overload below lets a caller supply its
		/// own pair.
		/// </summary>
		public HR_EmployeeAbsentRepositoryBase()
			: base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
		{
		}
		public HR_EmployeeAbsentRepositoryBase(Microsoft.Practices.EnterpriseLibrary.Data.Database dataBase, DbConnection connection)
			: base(dataBase, connection, "Quamelor.DataAccess")
		{
		}
		#endregion

		#region Get By Method

#region "GetAll Overloads"

		public virtual List<HR_EmployeeAbsent> GetAll(params string[] attachedProperties)
		{
			return new List<HR_EmployeeAbsent>(GetAllIQ(attachedProperties));
		}

#endregion

		/// <summary>
		/// For id 7 the condition is "EmployeeAbsentId = " followed by GetWhereValue("7"). The
		/// method returns null unless exactly one row matches, so no match and duplicate matches
		/// both give null.
		/// </summary>
		public virtual HR_EmployeeAbsent GetById(int employeeAbsentId, params string[] attachedProperties)
		{
			List<HR_EmployeeAbsent> hR_EmployeeAbsentCollection=Find("EmployeeAbsentId = " + SculptureHelpers.GetWhereValue(employeeAbsentId.ToString()) ,attachedProperties);
			if (hR_EmployeeAbsentCollection == null || hR_EmployeeAbsentCollection.Count != 1)
				return null;
			else
				return hR_EmployeeAbsentCollection[0];
		}

		public List<HR_EmployeeAbsent>  GetByCompany(System.Int32? companyId,params string[] attachedProperties)
		{
			// A null companyId reaches GetWhereValue as an empty string, because ToString on an
			// empty Nullable returns "".
			return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) ,attachedProperties);
		}

		public List<HR_EmployeeAbsent>  GetByHR_Employee(System.Int32? companyId,System.String employeeId,params string[] attachedProperties)
		{
			// The two conditions are joined with And. employeeId must not be null, since calling
			// ToString on a null string throws NullReferenceException.
			return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And " +  " EmployeeId = " + SculptureHelpers.GetWhereValue(employeeId.ToString()) ,attachedProperties);
		}
		#endregion

		#region Finder Methods......
		#region "Find Overloads"
		
		public virtual List<HR_EmployeeAbsent> Find(string conditionString, params string[] attachedProperties)
		{
			// A null condition becomes an empty string before FindIQ. FindCount does the same, but
			// Delete(string) passes its condition through unchanged.
			if (conditionString==null)
				conditionString = string.Empty;
			
			return new List<HR_EmployeeAbsent>(FindIQ(conditionString, attachedProperties));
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
		public virtual void Insert(HR_EmployeeAbsent hR_EmployeeAbsent,params string[] attachedProperties)
		{
			// Insert and Update make the same SaveIQ call, so the EntityState set here is the only
			// thing that separates them.
			hR_EmployeeAbsent.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Added;
			SaveIQ(hR_EmployeeAbsent, TransactionManager.Transaction, attachedProperties);
		}

		public virtual void Insert(List<HR_EmployeeAbsent> hR_EmployeeAbsentList,params string[] attachedProperties)
		{
			foreach (HR_EmployeeAbsent hR_EmployeeAbsent in hR_EmployeeAbsentList)
				hR_EmployeeAbsent.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Added;
			// Every item is marked before the save. The list is then wrapped, not copied, in a
			// Collection for SaveIQ.
			SaveIQ(new Collection<HR_EmployeeAbsent>(hR_EmployeeAbsentList), TransactionManager.Transaction, attachedProperties);
		}
		#endregion

		#region	Update methods........
		public virtual void Update(HR_EmployeeAbsent hR_EmployeeAbsent,params string[] attachedProperties)
		{
			hR_EmployeeAbsent.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
			SaveIQ(hR_EmployeeAbsent, TransactionManager.Transaction, attachedProperties);
		}	

		public virtual void Update(List<HR_EmployeeAbsent> hR_EmployeeAbsentList, params string[] attachedProperties)
		{
			foreach (HR_EmployeeAbsent hR_EmployeeAbsent in hR_EmployeeAbsentList)
				hR_EmployeeAbsent.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
			SaveIQ(new Collection<HR_EmployeeAbsent>(hR_EmployeeAbsentList), TransactionManager.Transaction, attachedProperties);
		}		
		#endregion	

					
		#region Delete Methods......
		public virtual void Delete(HR_EmployeeAbsent hR_EmployeeAbsent)
		{
			DeleteIQ(hR_EmployeeAbsent, TransactionManager.Transaction);
		}

		public virtual void Delete(List<HR_EmployeeAbsent> hR_EmployeeAbsentCollection)
		{
			DeleteIQ(new Collection<HR_EmployeeAbsent>(hR_EmployeeAbsentCollection), TransactionManager.Transaction);
		}

		public virtual void Delete(string conditionString)
		{
			DeleteIQ(conditionString, TransactionManager.Transaction);
		}
		#endregion	
	
		#region CommitChanges
		/// <summary>
		/// Commits the shared transaction, which covers pending writes from every repository using
		/// it. Exceptions are passed on to the caller.
		/// </summary>
		public virtual void CommitChanges()
		{
			try
			{
				TransactionManager.Transaction.Commit();
			}
			catch
			{
				// A bare throw rethrows the original exception and keeps its stack trace.
				throw;
			}
		}
		#endregion
	}
}
