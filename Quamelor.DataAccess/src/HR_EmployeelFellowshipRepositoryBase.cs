using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Collections.Generic;
using System.Data.Common;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;
using Dawliasoft.Sculpture.DAAB.Entities;

namespace Quamelor.DataAccess
{
    /// <summary>
    /// Encapsulates access to the HR_EmployeelFellowship Repository.
    /// Inherits from the Repository generic class for common methods.
    /// </summary>
    public abstract class HR_EmployeelFellowshipRepositoryBase : Dawliasoft.Sculpture.DAAB.Repository.Repository<Quamelor.Entities.HR_EmployeelFellowship>, IHR_EmployeelFellowshipRepository
    {
		#region ctor's
		public HR_EmployeelFellowshipRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess") 
        {
        }

        public HR_EmployeelFellowshipRepositoryBase(Database dataBase, DbConnection connection) : 
            base(dataBase, connection, "Quamelor.DataAccess") 
        { 
        }
		#endregion

		#region Get methods
		/// <summary>
		/// Select all records as a List of HR_EmployeelFellowship
		/// </summary>
        public virtual List<HR_EmployeelFellowship> GetAll(params string[] attachedProperties)
        {
            return new List<HR_EmployeelFellowship>(GetAllIQ(attachedProperties));
        }

		/// <summary>
		/// Gets a record from the HR_EmployeelFellowship table   
		/// using the supplied EmployeelFellowshipId
		/// </summary>
		/// <param name="EmployeelFellowshipId">Database column: EmployeelFellowshipId Data Type: Int</param>
        public virtual HR_EmployeelFellowship GetById(int employeelFellowshipId, params string[] attachedProperties)
        {
			List<HR_EmployeelFellowship> _list = Find("EmployeelFellowshipId = " + SculptureHelpers.GetWhereValue(employeelFellowshipId.ToString()), attachedProperties);
			return (_list.Count == 1 ? _list[0] : null);
        }


		/// <summary>
		/// Gets a record from the HR_EmployeelFellowship table   
		/// using the supplied CompanyId
		/// </summary>
		/// <param name="CompanyId">Database column: CompanyId Data Type: Int</param>
        public List<HR_EmployeelFellowship> GetByCompany(Nullable<Int32> companyId, params string[] attachedProperties)
        {
            return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
        }

		/// <summary>
		/// Gets a record from the HR_EmployeelFellowship table   
		/// using the supplied HR_Employee Entity
		/// </summary>
		/// <param name="CompanyId">Database column: CompanyId Data Type: Int</param>
		/// <param name="EmployeeId">Database column: EmployeeId Data Type: NVarChar</param>
        public List<HR_EmployeelFellowship> GetByHR_Employee(Nullable<Int32> companyId, String employeeId, params string[] attachedProperties)
        {
            return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And  EmployeeId = " + SculptureHelpers.GetWhereValue(employeeId.ToString()), attachedProperties);
        }
		#endregion

		#region Find methods
		/// <summary>
		/// Gets a List of HR_EmployeelFellowship using a SQL WHERE clause
		/// </summary>
		/// <param name="conditionString">SQL WHERE condition, without the WHERE keyword.</param>
        public virtual List<HR_EmployeelFellowship> Find(string conditionString, params string[] attachedProperties)
        {
            if (conditionString == null)
                conditionString = string.Empty;
            return new List<HR_EmployeelFellowship>(FindIQ(conditionString, attachedProperties));
        }

		/// <summary>
		/// Searches HR_EmployeelFellowship using the supplied SQL WHERE clause
		/// and a count of the found rows.
		/// .
		/// </summary>
		/// <param name="conditionString">SQL WHERE condition, without the WHERE keyword.</param>
        public virtual int FindCount(string conditionString)
        {
            if (conditionString == null)
                conditionString = string.Empty;

            return FindCountIQ(conditionString);
        }
		#endregion

		#region Insert with overrides
		/// <summary>
		/// Inserts an entity into the HR_EmployeelFellowship table
		/// </summary>
        public virtual void Insert(HR_EmployeelFellowship hR_EmployeelFellowship, params string[] attachedProperties)
        {
            hR_EmployeelFellowship.EntityState = EntityState.New;

            SaveIQ(hR_EmployeelFellowship, TransactionManager.Transaction, attachedProperties);
        }
        
        /// <summary>
        /// Inserts a collection of type HR_EmployeelFellowship
        /// </summary>
        public virtual void Insert(List<HR_EmployeelFellowship> hR_EmployeelFellowshipList, params string[] attachedProperties)
        {
            foreach (HR_EmployeelFellowship hR_EmployeelFellowship in hR_EmployeelFellowshipList)
            {
                hR_EmployeelFellowship.EntityState = EntityState.New;
            }
            SaveIQ(new Collection<HR_EmployeelFellowship>(hR_EmployeelFellowshipList), TransactionManager.Transaction, attachedProperties);
        }
		#endregion

		#region Update with overrides
		/// <summary>
		/// Updates an entity into the HR_EmployeelFellowship table
		/// </summary>
        public virtual void Update(HR_EmployeelFellowship hR_EmployeelFellowship, params string[] attachedProperties)
        {
            hR_EmployeelFellowship.EntityState = EntityState.Changed;

            SaveIQ(hR_EmployeelFellowship, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Updates a collection of type HR_EmployeelFellowship
        /// </summary>
        public virtual void Update(List<HR_EmployeelFellowship> hR_EmployeelFellowshipList, params string[] attachedProperties)
        {
            foreach (HR_EmployeelFellowship hR_EmployeelFellowship in hR_EmployeelFellowshipList)
            {
                hR_EmployeelFellowship.EntityState = EntityState.Changed;
            }
            SaveIQ(new Collection<HR_EmployeelFellowship>(hR_EmployeelFellowshipList), TransactionManager.Transaction, attachedProperties);
        }
		#endregion

		#region Delete methods
		/// <summary>
		/// Deletes the HR_EmployeelFellowship record associated with the passed entity object
		/// </summary>
        public virtual void Delete(HR_EmployeelFellowship hR_EmployeelFellowship)
        {
            DeleteIQ(hR_EmployeelFellowship, TransactionManager.Transaction);
        }

        /// <summary>
        /// Deletes a collection of type HR_EmployeelFellowship
        /// </summary>
        public virtual void Delete(List<HR_EmployeelFellowship> hR_EmployeelFellowshipCollection)
        {
            DeleteIQ(new Collection<HR_EmployeelFellowship>(hR_EmployeelFellowshipCollection), TransactionManager.Transaction);
        }

 		/// <summary>
		/// Deletes the HR_EmployeelFellowship records matching the passed condition
		/// </summary>
		/// <param name="conditionString">SQL WHERE condition, without the WHERE keyword.</param>
        public virtual void Delete(string conditionString) 
        {
            //delete by using a where clause.
            DeleteIQ(conditionString, TransactionManager.Transaction);
        }
		#endregion
        
        #region CommitChange
        /// <summary>
        /// Commits the current transaction if it hasn't been comitted yet.
        /// </summary>
        public virtual void CommitChanges()
        {
            try
            {
                TransactionManager.Transaction.Commit();
            }
            catch (InvalidOperationException)
            {
                //transaction has been already committed - ignore.
            }
        }
        #endregion
	}
}
