using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Common;
using System.Data;
using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{

	/// <summary>
	/// Encapsulates the data access methods for database table CompanySetting.
	/// </summary>
	public abstract class CompanySettingRepositoryBase : Repository<CompanySetting>, ICompanySettingRepository
	{
		/// <summary>
		/// Instantiates a new instance of the repository using the default connection.
		/// </summary>
		public CompanySettingRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess") {}

		/// <summary>
		///  Instantiates a new instance of the repository using the given Database and connection.
		/// </summary>
		/// <param name="dataBase"></param>
		/// <param name="connection"></param>
		public CompanySettingRepositoryBase(Database dataBase, DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess") {}

		/// <summary>
		/// 	Gets all rows from the CompanySetting table.   NOTE: This function is recommended for tables with a small number of rows only.
		/// </summary>
		/// <returns>A typed collection of CompanySetting objects.</returns>
public virtual List<CompanySetting> GetAll(params string[] attachedProperties)
{
	return new List<CompanySetting>(GetAllIQ(attachedProperties));
}

		/// <summary>
		/// Gets an instance of the CompanySetting class using the supplied parameters from the CompanySetting table.
		/// </summary>
		/// <param name="companyId"></param>
		/// <returns>An instance of the CompanySetting class if a match is found, otherwise null.</returns>
public virtual CompanySetting GetById(int companyId, params string[] attachedProperties)
{
List<CompanySetting> companySettingTmpList = Find("CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
if (companySettingTmpList.Count == 1) {
	return companySettingTmpList[0];
}
return null;

}
		public List<CompanySetting>  GetByAccount(string currencyDiffAccountId,int companyId, params string[] attachedProperties)
		{
			return Find(" CurrencyDiffAccountId = " + SculptureHelpers.GetWhereValue(currencyDiffAccountId.ToString())+" And " +" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
		}
		public List<CompanySetting>  GetByCompany(int companyId, params string[] attachedProperties)
		{
			return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
		}
		public List<CompanySetting>  GetByCurrency(int localCurrencyId, params string[] attachedProperties)
		{
			return Find(" LocalCurrencyId = " + SculptureHelpers.GetWhereValue(localCurrencyId.ToString()), attachedProperties);
		}
		/// <summary>
		/// 	Finds rows that match the specified criteria in the CompanySetting table.  NOTE: This form of the Find function is useful if you want to return only certain columns (i.e. "SELECT FirstName, LastName, Address FROM Employee WHERE LastName = 'Smith'")
		/// </summary>
		/// <param name="conditionString"></param>
		/// <returns>A typed collection of CompanySetting objects.</returns>
		public virtual List<CompanySetting> Find(string conditionString, params string[] attachedProperties)
		{
			if (conditionString == null) {
				conditionString = String.Empty;
			}
			return new List<CompanySetting>(FindIQ(conditionString, attachedProperties));
		}

		/// <summary>
		/// Returns a count of the number of records matching a set of criteria in the CompanySetting table.
		/// </summary>
		/// <param name="conditionString"></param>
		/// <returns>An integer representing the number of rows that match the criteria specified in the <see cref="conditionString">WHERE clause string</see> parameter.</returns>
		public virtual int FindCount(string conditionString)
		{
			if (conditionString == null) {
				conditionString = String.Empty;
			}
			return FindCountIQ(conditionString);
		}

		//Inserts a new row in the CompanySetting table by supplying all the non-default fields, attached properties will be saved
		public virtual void Insert(CompanySetting companySetting, params string[] attachedProperties)
		{
			companySetting.EntityState = EntityState.Added;
			SaveIQ(companySetting, TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// Inserts a collection of CompanySetting objects into the CompanySetting table.
		/// </summary>
		/// <param name="companySettingList"></param>
		public virtual void Insert(List<CompanySetting> companySettingList, params string[] attachedProperties)
		{
			foreach (CompanySetting companySetting in companySettingList) {
				companySetting.EntityState = EntityState.Added;
			}
			SaveIQ(new Collection<CompanySetting>(companySettingList), TransactionManager.Transaction, attachedProperties);
		}

		//Updates an existing row in the CompanySetting table, attached properties will be saved
		public virtual void Update(CompanySetting companySetting, params string[] attachedProperties)
		{
			companySetting.EntityState = EntityState.Changed;
			SaveIQ(companySetting, TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// Saves a collection of CompanySetting objects into the CompanySetting table.
		/// </summary>
		/// <param name="companySettingList"></param>
		public virtual void Update(List<CompanySetting> companySettingList, params string[] attachedProperties)
		{
			foreach (CompanySetting companySetting in companySettingList) {
				companySetting.EntityState = EntityState.Changed;
			}
			SaveIQ(new Collection<CompanySetting>(companySettingList), TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// Deletes an instance of the CompanySetting class from the CompanySetting table.
		/// </summary>
		/// <param name="companySetting"></param>
		public virtual void Delete(CompanySetting companySetting)
		{
			DeleteIQ(companySetting, TransactionManager.Transaction);
		}

		/// <summary>
		/// Deletes a collection of CompanySetting objects from the CompanySetting table.
		/// </summary>
		/// <param name="companySettingCollection"></param>
		public virtual void Delete(List<CompanySetting> companySettingCollection)
		{
			DeleteIQ(new Collection<CompanySetting>(companySettingCollection), TransactionManager.Transaction);
		}

		/// <summary>
		/// Deletes rows from the CompanySetting table that match the supplied criteria.
		/// </summary>
		/// <param name="conditionString"></param>
		public virtual void Delete(string conditionString)
		{
			DeleteIQ(conditionString, TransactionManager.Transaction);
		}

		/// <summary>
		/// Commits all changes made within the repository.
		/// </summary>
		public virtual void CommitChanges()
		{
			try {
				TransactionManager.Transaction.Commit();
			}
			catch { throw; }
		}

	}
	
}
