using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Collections.ObjectModel;
using System.Data.Common;


using Dawliasoft.Sculpture.DAAB.Repository;
using Dawliasoft.Sculpture.DAAB.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
	/// <summary>
	/// This class is the base class for any <see cref="HR_DependentInsuranceRepository"/> implementation.
	/// </summary>

	public abstract class HR_DependentInsuranceRepositoryBase : Repository<HR_DependentInsurance>, Quamelor.DataAccess.IHR_DependentInsuranceRepository
	{
		#region Constructors

		/// <summary>
		/// Creates an instance of the <see cref="HR_DependentInsuranceRepository"/> class.
		/// </summary>
		public HR_DependentInsuranceRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
		{
		}


        public HR_DependentInsuranceRepositoryBase(Database dataBase, DbConnection connection) :base(dataBase, connection,"Quamelor.DataAccess")
        {
        }

		#endregion


		#region GetAll methods
	
	/// <summary>
	///	Gets All entities of the HR_DependentInsurance type.
	/// </summary>
	/// <returns> A <see cref="List<HR_DependentInsurance>"/> containing HR_DependentInsurance instances.</returns>
	
	        public virtual List<HR_DependentInsurance> GetAll(params string[] attachedProperties)
	        {
	            return new List<HR_DependentInsurance>(this.GetAllIQ(attachedProperties));
	        }
		#endregion

		#region GetById methods

	/// <summary>
	/// Gets an instance of the <see cref="HR_DependentInsurance"/> class.
	/// </summary>
		public virtual HR_DependentInsurance GetById(System.Int32 dependentInsuranceId, params string[] attachedProperties)
		{
			List<HR_DependentInsurance> tmp= Find("DependentInsuranceId = " + SculptureHelpers.GetWhereValue(dependentInsuranceId.ToString()), attachedProperties);
			if(tmp.Count == 1)
			{
				return tmp[0];
			}
	
			return null;
		}


		#endregion


		#region GetByXXX methods

	
	
				
		                    
		        /// <summary>
		        ///	Gets HR_DependentInsurance objects from the datasource based on HR_EmployeeDependent key.
		        /// </summary>
		        /// <param name="employeeDependentId"> key.</param>
		        /// <returns><see cref="List<HR_DependentInsurance>"/> instance.</returns>
		        public List<HR_DependentInsurance> GetByHR_EmployeeDependent(System.Int32? employeeDependentId, params string[] attachedProperties)
		        {
		            return Find(" EmployeeDependentId = " + SculptureHelpers.GetWhereValue(employeeDependentId.ToString()), attachedProperties);
		        }				
		                    
		        /// <summary>
		        ///	Gets HR_DependentInsurance objects from the datasource based on HR_HealthInsuranceDegree key.
		        /// </summary>
		        /// <param name="healthInsuranceDegreeId"> key.</param>
		        /// <returns><see cref="List<HR_DependentInsurance>"/> instance.</returns>
		        public List<HR_DependentInsurance> GetByHR_HealthInsuranceDegree(System.Int32? healthInsuranceDegreeId, params string[] attachedProperties)
		        {
		            return Find(" HealthInsuranceDegreeId = " + SculptureHelpers.GetWhereValue(healthInsuranceDegreeId.ToString()), attachedProperties);
		        }				


		#endregion

		#region Find methods

		/// <summary>
		/// Finds a List of HR_DependentInsurance instances  based on the search creteria passed in the first param.<br/>
		/// </summary>
		/// <param name="conditionString" cref="System.String">String representing the search criteria. Equivelant to the WHERE Clause in T-SQL.</param>
		/// <returns>A List object containing the entities that matches the search criteria.</returns>
		/// <remarks>
		/// This method is a wrapper for the repository's FindIQ(System.String conditionString) method. <br/>
		/// The calling code must handle any SQL injection security concerns.<br/>
		/// </remarks>
		public virtual List<HR_DependentInsurance> Find(string conditionString, params string[] attachedProperties)
		{
			if (conditionString == null) conditionString = string.Empty;
			return new List<HR_DependentInsurance>(this.FindIQ(conditionString, attachedProperties));
		}

		/// <summary>
		/// Finds the number of HR_DependentInsurance instances  in the database based on the search creteria passed in the first param.<br/>
		/// </summary>
		/// <param name="conditionString" cref="System.String">String representing the search criteria. Equivelant to the WHERE Clause in T-SQL.</param>
		/// <returns>Returns the total count of HR_DependentInsurance instances in the datasource based on the search criteria provided.</returns>
		public virtual int FindCount(string conditionString)
		{
			if (conditionString == null) conditionString = string.Empty;
			return this.FindCountIQ(conditionString);
		}

		#endregion

		#region Insert methods

		public virtual void Insert(HR_DependentInsurance hR_DependentInsurance, params string[] attachedProperties)
		{
			hR_DependentInsurance.EntityState = EntityState.Added;
			this.SaveIQ(hR_DependentInsurance, TransactionManager.Transaction, attachedProperties);
		}


		public virtual void Insert(List<HR_DependentInsurance> hR_DependentInsuranceList, params string[] attachedProperties)
		{
			foreach (HR_DependentInsurance hR_DependentInsurance in hR_DependentInsuranceList)
			{
				hR_DependentInsurance.EntityState = EntityState.Added;
			}

            this.SaveIQ(new Collection<HR_DependentInsurance>(hR_DependentInsuranceList), TransactionManager.Transaction, attachedProperties);
		}


		#endregion


		#region Update methods

		public virtual void Update(HR_DependentInsurance hR_DependentInsurance, params string[] attachedProperties)
		{
			hR_DependentInsurance.EntityState = EntityState.Changed;
			this.SaveIQ(hR_DependentInsurance, TransactionManager.Transaction, attachedProperties);
		}

		public virtual void Update(List<HR_DependentInsurance> hR_DependentInsuranceList, params string[] attachedProperties)
		{
			foreach (HR_DependentInsurance hR_DependentInsurance in hR_DependentInsuranceList)
			{
				hR_DependentInsurance.EntityState = EntityState.Changed;
			}

            this.SaveIQ(new Collection<HR_DependentInsurance>(hR_DependentInsuranceList), TransactionManager.Transaction, attachedProperties);
		}

		#endregion


		#region Delete methods

		public virtual void Delete(HR_DependentInsurance hR_DependentInsurance)
		{
			this.DeleteIQ(hR_DependentInsurance, TransactionManager.Transaction);
		}

		public virtual void Delete(List<HR_DependentInsurance> hR_DependentInsuranceCollection)
		{
            this.DeleteIQ(new Collection<HR_DependentInsurance>(hR_DependentInsuranceCollection), TransactionManager.Transaction);
		}


		public virtual void Delete(string conditionString)
		{
            this.DeleteIQ(conditionString, TransactionManager.Transaction);
		}


		#endregion


		#region CommitChanges methods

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


		#endregion

	}
}
