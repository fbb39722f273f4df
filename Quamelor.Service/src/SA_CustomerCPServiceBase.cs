/*
 * Serves SA_CustomerCP records, each addressed by a single CP id, through a repository created in
 * the constructor. Insert copies the caller's twelve fields into a new entity, and Update copies
 * them onto the entity fetched by CPId. Delete fetches by CPId before removing, and CommitChanges
 * is a separate call that the writes never make.
 */
using System.Collections.Generic;
using System.Linq;

using Quamelor.DataAccess;
using Quamelor.Entities;

namespace Quamelor.Service
{	
	/// <summary>
	/// SA_CustomerCP ServiceBase Layer.
	/// </summary>
	public abstract class SA_CustomerCPServiceBase : ISA_CustomerCPService
	{
		#region Repository
		
		/// <summary>
		/// Protected and used by every method, so a subclass can replace it.
		/// </summary>
		protected ISA_CustomerCPRepository sA_CustomerCPRepository;
		
		#endregion
		#region Constructor

		
		protected SA_CustomerCPServiceBase()
		{
			sA_CustomerCPRepository = new SA_CustomerCPRepository();
		}	
		#endregion

		#region Methods
		
		public virtual List<SA_CustomerCP> GetAll() 
		{
			return sA_CustomerCPRepository.GetAll(new string[0]);
		}			
		public virtual SA_CustomerCP GetById(int cPId) 
		{
			return sA_CustomerCPRepository.GetById(cPId, new string[0]);
		}
		
		public virtual List<SA_CustomerCP> Find(string conditionString) 
		{
			return sA_CustomerCPRepository.Find(conditionString, new string[0]);
		}
		
		public virtual void Insert(SA_CustomerCP sA_CustomerCP) 
		{
			SA_CustomerCP em = new SA_CustomerCP();
			em.CPId = sA_CustomerCP.CPId;
			em.CompanyId = sA_CustomerCP.CompanyId;
			em.CPName = sA_CustomerCP.CPName;
			em.CustomerId = sA_CustomerCP.CustomerId;
			em.Department = sA_CustomerCP.Department;
			em.EMail = sA_CustomerCP.EMail;
			em.Fax = sA_CustomerCP.Fax;
			em.Mobile = sA_CustomerCP.Mobile;
			em.Notes = sA_CustomerCP.Notes;
			em.Phone = sA_CustomerCP.Phone;
			em.PhoneSwitch = sA_CustomerCP.PhoneSwitch;
			em.Position = sA_CustomerCP.Position;

			// No commit follows the insert.
			sA_CustomerCPRepository.Insert( em, new string[0]);
		}
		
		public virtual void Update(SA_CustomerCP sA_CustomerCP) 
		{
			// A null result from GetById for an unknown CPId makes the next line throw
			// NullReferenceException. Since only CPId is used for the lookup, Update can change
			// CompanyId and CustomerId.
			SA_CustomerCP sA_CustomerCPTmp = sA_CustomerCPRepository.GetById(sA_CustomerCP.CPId, new string[0]) ;
			sA_CustomerCPTmp.CPId = sA_CustomerCP.CPId;
			sA_CustomerCPTmp.CompanyId = sA_CustomerCP.CompanyId;
			sA_CustomerCPTmp.CPName = sA_CustomerCP.CPName;
			sA_CustomerCPTmp.CustomerId = sA_CustomerCP.CustomerId;
			sA_CustomerCPTmp.Department = sA_CustomerCP.Department;
			sA_CustomerCPTmp.EMail = sA_CustomerCP.EMail;
			sA_CustomerCPTmp.Fax = sA_CustomerCP.Fax;
			sA_CustomerCPTmp.Mobile = sA_CustomerCP.Mobile;
			sA_CustomerCPTmp.Notes = sA_CustomerCP.Notes;
			sA_CustomerCPTmp.Phone = sA_CustomerCP.Phone;
			sA_CustomerCPTmp.PhoneSwitch = sA_CustomerCP.PhoneSwitch;
			sA_CustomerCPTmp.Position = sA_CustomerCP.Position;

			sA_CustomerCPRepository.Update(sA_CustomerCPTmp, new string[0]);
		}		
		public virtual void Delete(SA_CustomerCP sA_CustomerCP) 
		{
			// Only CPId on the argument matters here.
			SA_CustomerCP sA_CustomerCPTmp = sA_CustomerCPRepository.GetById(sA_CustomerCP.CPId, new string[0]) ;
			sA_CustomerCPRepository.Delete(sA_CustomerCPTmp);
		}

				/// <summary>
				/// Gets a SA_CustomerCP object from the DB using the SA_Customer dataKey.
				/// </summary>
		/// <returns>List<SA_CustomerCP></returns>		
		public virtual List<SA_CustomerCP> GetBySA_Customer(int customerId, int companyId)
		{
			// Arguments arrive as (customerId, companyId) and go out as (companyId, customerId).
			// For example, GetBySA_Customer(40, 2) calls the repository with (2, 40). Both are
			// int, so a swap would compile.
			return sA_CustomerCPRepository.GetBySA_Customer(companyId, customerId, new string[0]);
		
		} 

			
		#endregion 

		#region CommitChanges

		public virtual void CommitChanges()
		{
			sA_CustomerCPRepository.CommitChanges();
		}

		#endregion 
	} //End of class
}
