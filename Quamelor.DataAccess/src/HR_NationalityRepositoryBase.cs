/*
 * Reads and writes HR_Nationality rows through the inherited Repository<HR_Nationality> methods.
 * Reads build a text condition and go through Find, which turns a null condition into an empty
 * string and copies the result of FindIQ into a new list. Writes set each entity's EntityState to
 * Added or Modified and then hand it to SaveIQ, while deletes go to DeleteIQ. Every insert, update
 * and delete passes TransactionManager.Transaction, and CommitChanges commits that same
 * transaction, so it belongs after the writes it should cover.
 */
#region Namespaces
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Microsoft.Practices.EnterpriseLibrary.Data;

using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;

using Quamelor.Entities;
#endregion

namespace Quamelor.DataAccess
{
	public abstract partial class HR_NationalityRepositoryBase : Repository<HR_Nationality>, IHR_NationalityRepository
	{
		#region Constructors		
		/// <summary>
		/// Takes the database and connection from TransactionManager at construction, which is the
		/// same place the write methods get their transaction from.
		/// </summary>
		public HR_NationalityRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess") {}		
		
		public HR_NationalityRepositoryBase(Database dataBase, DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess") {}
		#endregion
	
		#region Get methods
		public virtual List<HR_Nationality> GetAll(params string[] attachedProperties)
		{
			return new List<HR_Nationality>(GetAllIQ(attachedProperties));
		}
		
		public virtual HR_Nationality GetById(int nationalityId, params string[] attachedProperties)
		{
			// For example, a nationalityId of 7 gives the condition "NationalityId = " followed by
			// whatever SculptureHelpers.GetWhereValue returns for "7".
			List<HR_Nationality> hR_NationalityCollection =  Find("NationalityId = " + SculptureHelpers.GetWhereValue(nationalityId.ToString()), attachedProperties);
			// Null is returned both when no row matches and when more than one row matches, so
			// only a single match is returned.
			if(hR_NationalityCollection.Count == 1) return hR_NationalityCollection[0];
			return null;
		}
		
		
			
		public virtual List<HR_Nationality> Find(string conditionString, params string[] attachedProperties)
		{
			// A null condition becomes an empty string before it reaches FindIQ, and FindCount
			// does the same.
			if(conditionString == null) conditionString = string.Empty;
			return new List<HR_Nationality>(FindIQ(conditionString, attachedProperties));
		}
		
		public virtual int FindCount(string conditionString)
		{
			if(conditionString == null) conditionString = string.Empty;
			return FindCountIQ(conditionString);
		}
		#endregion
		
				
		#region Insert Methods		
		public virtual void Insert(HR_Nationality hR_Nationality, params string[] attachedProperties)
		{
			// Insert and Update differ only in the state they set here, so this value is the only
			// thing that decides how SaveIQ treats the entity.
			hR_Nationality.EntityState = EntityState.Added;
			SaveIQ(hR_Nationality, TransactionManager.Transaction, attachedProperties);			
		}
		
		public virtual void Insert(List<HR_Nationality> hR_NationalityList, params string[] attachedProperties)
		{
		    foreach(HR_Nationality item in hR_NationalityList)
		        item.EntityState = EntityState.Added;
			SaveIQ(new Collection<HR_Nationality>(hR_NationalityList), TransactionManager.Transaction, attachedProperties);
			
		}
		#endregion	
		
		#region Update Methods
		public virtual void Update(HR_Nationality hR_Nationality, params string[] attachedProperties)
		{
			hR_Nationality.EntityState = EntityState.Modified;
			SaveIQ(hR_Nationality, TransactionManager.Transaction, attachedProperties);
		}
		
		public virtual void Update(List<HR_Nationality> hR_NationalityList, params string[] attachedProperties)
		{
		    foreach(HR_Nationality item in hR_NationalityList)
		        item.EntityState = EntityState.Modified;		    
			SaveIQ(new Collection<HR_Nationality>(hR_NationalityList), TransactionManager.Transaction, attachedProperties);
		}
		#endregion	
		
		#region Delete Methods		
		public virtual void Delete(HR_Nationality hR_Nationality)
		{
			base.DeleteIQ(hR_Nationality, TransactionManager.Transaction);
		}
		
		public virtual void Delete(List<HR_Nationality> hR_NationalityCollection)
		{
			DeleteIQ(new Collection<HR_Nationality>(hR_NationalityCollection), TransactionManager.Transaction);
		}
		
		public virtual void Delete(string conditionString)
		{
			DeleteIQ(conditionString, TransactionManager.Transaction);
		}
		
		public virtual void CommitChanges()
		{
			// A failing Commit is passed on to the caller.
			TransactionManager.Transaction.Commit();
		}
		#endregion		
	}
}
