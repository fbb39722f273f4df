/*
 * Reads and writes PU_SupplierCP rows through the inherited Repository<PU_SupplierCP> methods.
 * Lookups by id or by company and supplier build a text condition and call Find. Find turns a null
 * condition into an empty string and copies the result of FindIQ into a new list. Inserts and
 * updates set each entity's EntityState before calling SaveIQ. All writes and deletes use
 * TransactionManager.Transaction, and CommitChanges commits that transaction after them.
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
	public abstract partial class PU_SupplierCPRepositoryBase : Repository<PU_SupplierCP>, IPU_SupplierCPRepository
	{
		#region Constructors		
		/// <summary>
		/// Takes the database and connection from TransactionManager at construction, which is the
		/// same place the write methods get their transaction from.
		/// </summary>
		public PU_SupplierCPRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess") {}		
		
		public PU_SupplierCPRepositoryBase(Database dataBase, DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess") {}
		#endregion
	
		#region Get methods
		public virtual List<PU_SupplierCP> GetAll(params string[] attachedProperties)
		{
			return new List<PU_SupplierCP>(GetAllIQ(attachedProperties));
		}
		
		public virtual PU_SupplierCP GetById(int cPId, params string[] attachedProperties)
		{
			// For example, a cPId of 5 gives "CPId = " followed by whatever
			// SculptureHelpers.GetWhereValue returns for "5".
			List<PU_SupplierCP> pU_SupplierCPCollection =  Find("CPId = " + SculptureHelpers.GetWhereValue(cPId.ToString()), attachedProperties);
			// Null is returned when there are zero matches and also when there are several.
			if(pU_SupplierCPCollection.Count == 1) return pU_SupplierCPCollection[0];
			return null;
		}
		
		public List<PU_SupplierCP> GetByPU_Supplier(int companyId, int supplierId, params string[] attachedProperties)
		{
			// Both ids must match. For example, companyId 1 and supplierId 9 give " CompanyId = v1
			// And  SupplierId = v9", where each v is what GetWhereValue returns for that part.
			return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And " +  " SupplierId = " + SculptureHelpers.GetWhereValue(supplierId.ToString()), attachedProperties);
		}		
			
		public virtual List<PU_SupplierCP> Find(string conditionString, params string[] attachedProperties)
		{
			// A null condition becomes an empty string before it reaches FindIQ, and FindCount
			// does the same.
			if(conditionString == null) conditionString = string.Empty;
			return new List<PU_SupplierCP>(FindIQ(conditionString, attachedProperties));
		}
		
		public virtual int FindCount(string conditionString)
		{
			if(conditionString == null) conditionString = string.Empty;
			return FindCountIQ(conditionString);
		}
		#endregion
		
				
		#region Insert Methods		
		public virtual void Insert(PU_SupplierCP pU_SupplierCP, params string[] attachedProperties)
		{
			pU_SupplierCP.EntityState = EntityState.Added;
			SaveIQ(pU_SupplierCP, TransactionManager.Transaction, attachedProperties);			
		}
		
		public virtual void Insert(List<PU_SupplierCP> pU_SupplierCPList, params string[] attachedProperties)
		{
		    // Every item in the list is marked Added before the list is wrapped in a Collection
		    // and saved in a single SaveIQ call.
		    foreach(PU_SupplierCP item in pU_SupplierCPList)
		        item.EntityState = EntityState.Added;
			SaveIQ(new Collection<PU_SupplierCP>(pU_SupplierCPList), TransactionManager.Transaction, attachedProperties);
			
		}
		#endregion	
		
		#region Update Methods
		public virtual void Update(PU_SupplierCP pU_SupplierCP, params string[] attachedProperties)
		{
			pU_SupplierCP.EntityState = EntityState.Modified;
			SaveIQ(pU_SupplierCP, TransactionManager.Transaction, attachedProperties);
		}
		
		public virtual void Update(List<PU_SupplierCP> pU_SupplierCPList, params string[] attachedProperties)
		{
		    foreach(PU_SupplierCP item in pU_SupplierCPList)
		        item.EntityState = EntityState.Modified;		    
			SaveIQ(new Collection<PU_SupplierCP>(pU_SupplierCPList), TransactionManager.Transaction, attachedProperties);
		}
		#endregion	
		
		#region Delete Methods		
		public virtual void Delete(PU_SupplierCP pU_SupplierCP)
		{
			base.DeleteIQ(pU_SupplierCP, TransactionManager.Transaction);
		}
		
		public virtual void Delete(List<PU_SupplierCP> pU_SupplierCPCollection)
		{
			DeleteIQ(new Collection<PU_SupplierCP>(pU_SupplierCPCollection), TransactionManager.Transaction);
		}
		
		public virtual void Delete(string conditionString)
		{
			DeleteIQ(conditionString, TransactionManager.Transaction);
		}
		
		public virtual void CommitChanges()
		{
			// Any exception thrown by Commit is rethrown, so the caller can tell from this
			// method whether the commit succeeded.
			try{ TransactionManager.Transaction.Commit();}catch{ throw; }
		}
		#endregion		
	}
}
