namespace Quamelor.DataAccess
{
	using System;
	using Microsoft.Practices.EnterpriseLibrary.Data;
	using System.Data.Common;
	using System.Collections.ObjectModel;
	using System.Collections.Generic;
	using Quamelor.Entities;
	using Dawliasoft.Sculpture.DAAB.Entities;
	using Dawliasoft.Sculpture.DAAB.Repository;

	/// <summary>Represents a repository for the entity object <see cref="Quamelor.Entities.HR_EmployeeCourse"/>.</summary>
	public abstract class HR_EmployeeCourseRepositoryBase : Repository<HR_EmployeeCourse>, IHR_EmployeeCourseRepository
	{
		/// <summary>Initializes a new instance of the <see cref="HR_EmployeeCourseRepositoryBase"/> class.</summary>
		public HR_EmployeeCourseRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
		{
		}
		/// <summary>Initializes a new instance of the <see cref="HR_EmployeeCourseRepositoryBase"/> class.</summary>
		/// <param name="dataBase">Instance of <see cref="Microsoft.Practices.EnterpriseLibrary.Data.Database"/>.</param>
		/// <param name="connection">Instance of the current <see cref="System.Data.Common.DbConnection"/>.</param>
		public HR_EmployeeCourseRepositoryBase(Database dataBase, DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess")
		{
		}
		/// <summary>Retrieves all entities stored in the database.</summary>
		/// <param name="attachedProperties">The names of the attached properties to be retrieved.</param>
		/// <returns>A list of entities of type <see cref="Quamelor.Entities.HR_EmployeeCourse"/>.</returns>
		public virtual List<HR_EmployeeCourse> GetAll(params string[] attachedProperties)
		{
			// The entities come back in a new List, so callers can change it without affecting the
			// collection GetAllIQ returned.
			return new List<HR_EmployeeCourse>(GetAllIQ(attachedProperties));
		}
		/// <summary>Retrieves the entity by its primary key from the database.</summary>
		/// <param name="employeeCourseId">Value of the 'EmployeeCourseId' column.</param>
		/// <param name="attachedProperties">The names of the attached properties to be retrieved.</param>
		/// <returns>An entity of type <see cref="Quamelor.Entities.HR_EmployeeCourse"/>.</returns>
		public virtual HR_EmployeeCourse GetById(int employeeCourseId, params string[] attachedProperties)
		{
			// The key lookup goes through Find, so it gets the same null handling and
			// attached-property loading as a filtered query.
			List<HR_EmployeeCourse> retList = Find("EmployeeCourseId = " + SculptureHelpers.GetWhereValue(employeeCourseId.ToString()), attachedProperties);
			// A single match is required. Zero rows, or more than one, both give null, so callers
			// must check for null.
			if(retList.Count == 1)
			{
				return retList[0];
			}
			else
			{
				return null;
			}
		}
		/// <summary>Retrieves a list of entities from the database by the foreign key column 'CompanyId'.</summary>
		/// <param name="companyId">Value of the 'CompanyId' column.</param>
		/// <param name="attachedProperties">The names of the attached properties to be retrieved.</param>
		/// <returns>A list of entities of type <see cref="Quamelor.Entities.HR_EmployeeCourse"/>.</returns>
		public List<HR_EmployeeCourse> GetByCompany(int? companyId, params string[] attachedProperties)
		{
			// The filter is built by joining text, with the key passed as a string through
			// GetWhereValue. If this column name changes, the text here must change with it.
			return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
		
		}
		/// <summary>Retrieves a list of entities from the database by the foreign key columns 'CompanyId' and 'EmployeeId'.</summary>
		/// <param name="companyId">Value of the 'CompanyId' column.</param>
		/// <param name="employeeId">Value of the 'EmployeeId' column.</param>
		/// <param name="attachedProperties">The names of the attached properties to be retrieved.</param>
		/// <returns>A list of entities of type <see cref="Quamelor.Entities.HR_EmployeeCourse"/>.</returns>
		public List<HR_EmployeeCourse> GetByHR_Employee(int? companyId, string employeeId, params string[] attachedProperties)
		{
			// Both keys are needed to pick out one employee's courses, because EmployeeId is
			// filtered together with CompanyId, for example company 3 and employee "E10". The two
			// conditions are joined with And.
			return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And  EmployeeId = " + SculptureHelpers.GetWhereValue(employeeId.ToString()), attachedProperties);
		
		}
		/// <summary>Retrieves all entities from the database using a filter.</summary>
		/// <param name="conditionString">The filter to retrieve specific entities.</param>
		/// <param name="attachedProperties">The names of the attached properties to be retrieved.</param>
		/// <returns>A list of entities of type <see cref="Quamelor.Entities.HR_EmployeeCourse"/>.</returns>
		public virtual List<HR_EmployeeCourse> Find(string conditionString, params string[] attachedProperties)
		{
			// A null filter becomes an empty string, so FindIQ never receives null.
			if (conditionString == null)
			{
				conditionString = string.Empty;
			}
			return new List<HR_EmployeeCourse>(FindIQ(conditionString, attachedProperties));
		}
		/// <summary>Retrieves the number of entities of type <see cref="Quamelor.Entities.HR_EmployeeCourse"/> from the database using a filter.</summary>
		/// <param name="conditionString">The filter to retrieve specific entities.</param>
		/// <returns>The number of entities of type <see cref="Quamelor.Entities.HR_EmployeeCourse"/>.</returns>
		public virtual int FindCount(string conditionString)
		{
			// A null filter becomes an empty string, so the count matches what Find would do with
			// the same input.
			if (conditionString == null)
			{
				conditionString = string.Empty;
			}
			return FindCountIQ(conditionString);
		}
		/// <summary>Insert a new <see cref="Quamelor.Entities.HR_EmployeeCourse"/>.</summary>
		/// <param name="hR_EmployeeCourse">The entity to save.</param>
		/// <param name="attachedProperties">The names of the attached properties to be saved.</param>
		public virtual void Insert(HR_EmployeeCourse hR_EmployeeCourse, params string[] attachedProperties)
		{
			// The state is forced to New, so SaveIQ inserts the entity even if it was loaded from
			// the database.
			hR_EmployeeCourse.EntityState = EntityState.New;
			this.SaveIQ(hR_EmployeeCourse, TransactionManager.Transaction, attachedProperties);
		}
		/// <summary>Inserts a list of entities atomically (all or nothing).</summary>
		/// <param name="hR_EmployeeCourseList">The list of entities to be inserted.</param>
		/// <param name="attachedProperties">The names of the attached properties to be saved.</param>
		public virtual void Insert(List<HR_EmployeeCourse> hR_EmployeeCourseList, params string[] attachedProperties)
		{
			// Every item is marked New before the single SaveIQ call, so the whole list is saved
			// in one call on the shared transaction.
			foreach (HR_EmployeeCourse hR_EmployeeCourse in hR_EmployeeCourseList)
			{
				hR_EmployeeCourse.EntityState = EntityState.New;
			}
			this.SaveIQ(new Collection<HR_EmployeeCourse>(hR_EmployeeCourseList), TransactionManager.Transaction, attachedProperties);
		}
		/// <summary>Updates an existing <see cref="Quamelor.Entities.HR_EmployeeCourse"/> entity.</summary>
		/// <param name="hR_EmployeeCourse">The entity to save.</param>
		/// <param name="attachedProperties">The names of the attached properties to be saved.</param>
		public virtual void Update(HR_EmployeeCourse hR_EmployeeCourse, params string[] attachedProperties)
		{
			// The state is forced to Changed, so SaveIQ takes the update path whatever state the
			// entity had before.
			hR_EmployeeCourse.EntityState = EntityState.Changed;
			this.SaveIQ(hR_EmployeeCourse, TransactionManager.Transaction, attachedProperties);
		}
		/// <summary>Updates a list of entities atomically (all or nothing).</summary>
		/// <param name="hR_EmployeeCourseList">The list of entities to be updated.</param>
		/// <param name="attachedProperties">The names of the attached properties to be saved.</param>
		public virtual void Update(List<HR_EmployeeCourse> hR_EmployeeCourseList, params string[] attachedProperties)
		{
			// All items are marked Changed first, then saved together in one call on the shared
			// transaction.
			foreach (HR_EmployeeCourse hR_EmployeeCourse in hR_EmployeeCourseList)
			{
				hR_EmployeeCourse.EntityState = EntityState.Changed;
			}
			this.SaveIQ(new Collection<HR_EmployeeCourse>(hR_EmployeeCourseList), TransactionManager.Transaction, attachedProperties);
		}
		/// <summary>Deletes a <see cref="Quamelor.Entities.HR_EmployeeCourse"/> entity.</summary>
		/// <param name="hR_EmployeeCourse">The entity to delete.</param>
		public virtual void Delete(HR_EmployeeCourse hR_EmployeeCourse)
		{
			// The delete runs on TransactionManager.Transaction and takes effect only when that
			// transaction is committed.
			this.DeleteIQ(hR_EmployeeCourse, TransactionManager.Transaction);
		}
		/// <summary>Deletes a list of entities atomically (all or nothing).</summary>
		/// <param name="hR_EmployeeCourseCollection">The list of entities to delete.</param>
		public virtual void Delete(List<HR_EmployeeCourse> hR_EmployeeCourseCollection)
		{
			this.DeleteIQ(new Collection<HR_EmployeeCourse>(hR_EmployeeCourseCollection), TransactionManager.Transaction);
		}
		/// <summary>Deletes the entities that match a filter.</summary>
		/// <param name="conditionString">A condition to delete <see cref="Quamelor.Entities.HR_EmployeeCourse"/> entities stored in the database.</param>
		public virtual void Delete(string conditionString)
		{
			// The filter goes straight to DeleteIQ without the null check that Find and FindCount
			// apply.
			this.DeleteIQ(conditionString, TransactionManager.Transaction);
		}
		/// <summary>Commits explicit transaction changes.</summary>
		/// <remarks>This method is only relevant in scenarios where transaction management is done through <see cref="Dawliasoft.Sculpture.DAAB.Repository.TransactionManager"/> class.</remarks>
		public virtual void CommitChanges()
		{
			// A failed Commit is rethrown to the caller.
			try
			{
				TransactionManager.Transaction.Commit();
			}
			catch (Exception)
			{
				// Supporting automatic transaction management
				throw;
			}
		}
	} // End of class HR_EmployeeCourseRepositoryBase.

} // End of namespace Quamelor.DataAccess
