namespace Quamelor.DataAccess
{
	#region using

	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Data;
	using System.Xml.Serialization;
	using Quamelor.Entities;
	using Quamelor.DataAccess;

	using Dawliasoft.Sculpture.DAAB.Entities;
	using Dawliasoft.Sculpture.DAAB.Repository;

	#endregion

	#region SecondAnalysisRepositoryBase Class

	/// <summary>
	/// Represents the base class for a Repository stub.
	/// </summary>
	public abstract class SecondAnalysisRepositoryBase: Repository<SecondAnalysis>, ISecondAnalysisRepository
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the SecondAnalysisRepositoryBase class.
		/// </summary>
		public SecondAnalysisRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess") {}
		
		/// <summary>
		/// Initializes a new instance of the SecondAnalysisRepositoryBase class.
		/// </summary>
		/// <param name="dataBase"></param>
		/// <param name="connection"></param>
		public SecondAnalysisRepositoryBase(Microsoft.Practices.EnterpriseLibrary.Data.Database dataBase, System.Data.Common.DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess") {}

		#endregion

		#region Methods

		#region GetAll
		
		/// <summary>
		/// Gets a List of SecondAnalysis objects.
		/// </summary>
		/// <param name="attachedProperties"></param>
		/// <returns>SecondAnalysis List</returns>
		public virtual List<SecondAnalysis> GetAll(params string[] attachedProperties)
		{
			// This loads every second analysis row for all companies.
			IEnumerable<SecondAnalysis> secondAnalysisList = GetAllIQ(attachedProperties);
			// The result is copied into a new List so that the caller's list is separate from the
			// base repository's list.
			return new List<SecondAnalysis>(secondAnalysisList);
		}
		
		#endregion
		
		#region GetById
		
		/// <summary>
		/// Returns a SecondAnalysis object based on its ID
		/// </summary>
		/// <param name="companyId">Primary Key</param>
		/// <param name="secondAnalysisId">Primary Key</param>
		/// <param name="attachedProperties"></param>
		/// <returns>SecondAnalysis object</returns>		
		public virtual SecondAnalysis GetById(int companyId, int secondAnalysisId, params string[] attachedProperties)
		{
			// The key has two parts, CompanyId and SecondAnalysisId, and both are required. For
			// example, (1, 5) builds "CompanyId = <1> And SecondAnalysisId = <5>".
			List<SecondAnalysis>  secondAnalysisCollection = this.Find("CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And " + "SecondAnalysisId = " + SculptureHelpers.GetWhereValue(secondAnalysisId.ToString()), attachedProperties);
			
			// The result is null unless exactly one row matches both key parts.
			if (secondAnalysisCollection.Count == 1)
			{
				return secondAnalysisCollection[0];
			}
			
			return null;
		}
		
		#endregion

				#region GetByCompany
		
		/// <summary>
		/// Gets a list of SecondAnalysis objects matching the search criteria.
		/// </summary>
		/// <param name="companyId"></param>
		/// <param name="attachedProperties"></param>
		/// <returns> A list of SecondAnalysis objects</returns>		
		public List<SecondAnalysis> GetByCompany(int companyId, params string[] attachedProperties)
		{
			// This returns every second analysis code for the company, at every level of the
			// parent chain.
			return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
		}		
		#endregion
		#region GetByParentSecondAnalysis
		
		/// <summary>
		/// Gets a list of SecondAnalysis objects matching the search criteria.
		/// </summary>
		/// <param name="companyId"></param>
		/// <param name="parentSecondAnalysisId"></param>
		/// <param name="attachedProperties"></param>
		/// <returns> A list of SecondAnalysis objects</returns>		
		public List<SecondAnalysis> GetByParentSecondAnalysis(int companyId, Nullable<int> parentSecondAnalysisId, params string[] attachedProperties)
		{
			// parentSecondAnalysisId is nullable. A null parent matches rows whose
			// ParentSecondAnalysisId Is Null, that is, the top-level codes.
			string parentCondition = parentSecondAnalysisId.HasValue ? " ParentSecondAnalysisId = " + SculptureHelpers.GetWhereValue(parentSecondAnalysisId.Value.ToString()) : " ParentSecondAnalysisId Is Null";
			return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) +  " And " + parentCondition, attachedProperties);
		}		
		#endregion
				
		#region Find
		
		/// <summary>
		/// Returns a List filled with all of the SecondAnalysis objects in the database.
		/// </summary>
		/// <param name="conditionString"></param>
		/// <param name="attachedProperties"></param>
		/// <returns></returns>
		public virtual List<SecondAnalysis> Find(string conditionString, params string[] attachedProperties)
		{
			
			// A null condition becomes an empty string, which means no filter.
			if (conditionString == null)
			{
				conditionString = string.Empty;
			}
			
			// The condition text is passed on exactly as given.
			IEnumerable<SecondAnalysis> secondAnalysisList = FindIQ(conditionString, attachedProperties);
			return new List<SecondAnalysis>(secondAnalysisList);
		}
		
		/// <summary>
		/// Returns the number of secondAnalysis in the source that qualify for the condition string.
		/// </summary>
		/// <param name="conditionString"></param>
		/// <returns>SecondAnalysis Count</returns>
		public virtual int FindCount(string conditionString)
		{
			
			// Null is handled the same way as in Find, so counting and loading agree.
			if (conditionString == null)
			{
				conditionString = string.Empty;
			}
			
			return FindCountIQ(conditionString);
		}
		
		#endregion
		
		#region Insert
		
		/// <summary>
		/// Insert the SecondAnalysis Object into the Datasource.
		/// </summary>
		/// <param name="secondAnalysis">SecondAnalysis Object</param>
		/// <param name="attachedProperties"></param>
		public virtual void Insert(SecondAnalysis secondAnalysis, params string[] attachedProperties)
		{
			// Added must be set before saving so that SaveIQ inserts a new row.
			secondAnalysis.EntityState = EntityState.Added;
			SaveIQ(secondAnalysis, TransactionManager.Transaction, attachedProperties);
		}	
		
		/// <summary>
		/// Insert the SecondAnalysis Objects into the Datasource.
		/// </summary>
		/// <param name="secondAnalysisList">SecondAnalysis List</param>
		/// <param name="attachedProperties"></param>
		public virtual void Insert(List<SecondAnalysis> secondAnalysisList, params string[] attachedProperties)
		{
			// Every item is forced to Added before the batch save.
			foreach(SecondAnalysis secondAnalysis in secondAnalysisList)
			{
				secondAnalysis.EntityState = EntityState.Added;
			}
			
			// The list is wrapped in a Collection so the collection overload of SaveIQ is used, on
			// the shared transaction.
			SaveIQ(new Collection<SecondAnalysis>(secondAnalysisList), TransactionManager.Transaction, attachedProperties);

		}		
		
		#endregion
		
		#region Update
        
 		/// <summary>
		/// Updates the SecondAnalysis into the Datasource.
		/// </summary>
		/// <param name="secondAnalysis">SecondAnalysis Object</param>
		/// <param name="attachedProperties"></param>
		public virtual void Update(SecondAnalysis secondAnalysis, params string[] attachedProperties)
		{		
			// Modified tells SaveIQ to update the row that matches both parts of the key.
			secondAnalysis.EntityState = EntityState.Modified;
			SaveIQ(secondAnalysis, TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// Updates the SecondAnalysis into the Datasource.
		/// </summary>
		/// <param name="secondAnalysisList">SecondAnalysis List</param>
		/// <param name="attachedProperties"></param>
		public virtual void Update(List<SecondAnalysis> secondAnalysisList, params string[] attachedProperties)
		{
			// Every item in the list is forced to Modified.
			foreach(SecondAnalysis secondAnalysis in secondAnalysisList)
			{
				secondAnalysis.EntityState = EntityState.Modified;
			}
			
			SaveIQ(new Collection<SecondAnalysis>(secondAnalysisList), TransactionManager.Transaction, attachedProperties);
		}
		
		#endregion
				
		#region Delete
		
		/// <summary>
		/// Deletes the SecondAnalysis Object from the Datasource.
		/// </summary>
		/// <param name="secondAnalysis">SecondAnalysis Object</param>
		public virtual void Delete(SecondAnalysis secondAnalysis)
		{
			// The row is deleted inside the shared transaction, and the delete waits for
			// CommitChanges.
			DeleteIQ(secondAnalysis, TransactionManager.Transaction);
		}

		/// <summary>
		/// Deletes the SecondAnalysis Objects from the Datasource.
		/// </summary>
		/// <param name="secondAnalysisCollection">SecondAnalysis List</param>
		public virtual void Delete(List<SecondAnalysis> secondAnalysisCollection)
		{
			DeleteIQ(new Collection<SecondAnalysis>(secondAnalysisCollection), TransactionManager.Transaction);
		}
		
		/// <summary>
		/// Deletes the SecondAnalysis Object from the Datasource.
		/// </summary>
		/// <param name="conditionString"></param>
		public virtual void Delete(string conditionString)
		{
			// Every row that matches the condition is deleted.
			DeleteIQ(conditionString, TransactionManager.Transaction);
		}
		
		#endregion

		#region CommitChanges

		/// <summary>
		/// Commits the current Transaction.
		/// </summary>
		public virtual void CommitChanges()
		{
			try
			{
				// This commits the transaction shared by every repository, including pending work
				// from other repositories.
				TransactionManager.Transaction.Commit();
			}
			catch
			{
				throw;
			}
		}
		#endregion

		#endregion
	}
	#endregion
}
