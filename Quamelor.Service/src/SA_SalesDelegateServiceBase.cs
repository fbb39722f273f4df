/*
 * Serves sales delegate records, each addressed by one sales delegate id, through a repository
 * created in the constructor. Writes copy the seven listed fields into an entity the service
 * builds (Insert) or fetches by id (Update). Delete fetches by id before removing, and committing
 * is left to CommitChanges.
 */
using System.Collections.Generic;
using System.Linq;

using Quamelor.DataAccess;
using Quamelor.Entities;

namespace Quamelor.Service
{	
	/// <summary>
	/// SA_SalesDelegate ServiceBase Layer.
	/// </summary>
	public abstract class SA_SalesDelegateServiceBase : ISA_SalesDelegateService
	{
		#region Repository
		
		/// <summary>
		/// Protected and shared by every method.
		/// </summary>
		protected ISA_SalesDelegateRepository sA_SalesDelegateRepository;
		
		#endregion
		#region Constructor

		
		protected SA_SalesDelegateServiceBase()
		{
			sA_SalesDelegateRepository = new SA_SalesDelegateRepository();
		}	
		#endregion

		#region Methods
		
		public virtual List<SA_SalesDelegate> GetAll() 
		{
			return sA_SalesDelegateRepository.GetAll(new string[0]);
		}			
		public virtual SA_SalesDelegate GetById(int salesDelegateId) 
		{
			return sA_SalesDelegateRepository.GetById(salesDelegateId, new string[0]);
		}
		
		public virtual List<SA_SalesDelegate> Find(string conditionString) 
		{
			return sA_SalesDelegateRepository.Find(conditionString, new string[0]);
		}
		
		public virtual void Insert(SA_SalesDelegate sA_SalesDelegate) 
		{
			// The ratios and target value are copied as given; this layer does no range check.
			SA_SalesDelegate em = new SA_SalesDelegate();
			em.SalesDelegateId = sA_SalesDelegate.SalesDelegateId;
			em.CollectingRatio = sA_SalesDelegate.CollectingRatio;
			em.CompanyId = sA_SalesDelegate.CompanyId;
			em.DiscountRatio = sA_SalesDelegate.DiscountRatio;
			em.EmployeeId = sA_SalesDelegate.EmployeeId;
			em.MonthlyTargetValue = sA_SalesDelegate.MonthlyTargetValue;
			em.SalesRatio = sA_SalesDelegate.SalesRatio;

			sA_SalesDelegateRepository.Insert( em, new string[0]);
		}
		
		public virtual void Update(SA_SalesDelegate sA_SalesDelegate) 
		{
			// If GetById returns null for an unknown id, the next line throws
			// NullReferenceException. Since only SalesDelegateId is used to find the record,
			// Update can change EmployeeId and CompanyId.
			SA_SalesDelegate sA_SalesDelegateTmp = sA_SalesDelegateRepository.GetById(sA_SalesDelegate.SalesDelegateId, new string[0]) ;
			sA_SalesDelegateTmp.SalesDelegateId = sA_SalesDelegate.SalesDelegateId;
			sA_SalesDelegateTmp.CollectingRatio = sA_SalesDelegate.CollectingRatio;
			sA_SalesDelegateTmp.CompanyId = sA_SalesDelegate.CompanyId;
			sA_SalesDelegateTmp.DiscountRatio = sA_SalesDelegate.DiscountRatio;
			sA_SalesDelegateTmp.EmployeeId = sA_SalesDelegate.EmployeeId;
			sA_SalesDelegateTmp.MonthlyTargetValue = sA_SalesDelegate.MonthlyTargetValue;
			sA_SalesDelegateTmp.SalesRatio = sA_SalesDelegate.SalesRatio;

			sA_SalesDelegateRepository.Update(sA_SalesDelegateTmp, new string[0]);
		}		
		public virtual void Delete(SA_SalesDelegate sA_SalesDelegate) 
		{
			// Only SalesDelegateId on the argument is read.
			SA_SalesDelegate sA_SalesDelegateTmp = sA_SalesDelegateRepository.GetById(sA_SalesDelegate.SalesDelegateId, new string[0]) ;
			sA_SalesDelegateRepository.Delete(sA_SalesDelegateTmp);
		}

				/// <summary>
				/// Gets a SA_SalesDelegate object from the DB using the SA_Delegate dataKey.
				/// </summary>
		/// <returns>List<SA_SalesDelegate></returns>		
		public virtual List<SA_SalesDelegate> GetByHR_Employee(string employeeId, int companyId)
		{
			// Takes a string employee id and then an int company id, and passes them to the
			// repository in the opposite order; because the types differ, a swap would not
			// compile.
			return sA_SalesDelegateRepository.GetByHR_Employee(companyId, employeeId, new string[0]);
		
		} 

			
		#endregion 

		#region CommitChanges

		public virtual void CommitChanges()
		{
			sA_SalesDelegateRepository.CommitChanges();
		}

		#endregion 
	} //End of class
}
