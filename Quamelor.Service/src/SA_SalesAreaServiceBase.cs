namespace Quamelor.Service
{
	using System.Collections.Generic;
	
	using Quamelor.Entities;
	using Quamelor.DataAccess;
	using Quamelor.Service;
	
	/// <summary>
	/// The service base class for SA_SalesArea objects.
	/// </summary>
	public abstract class SA_SalesAreaServiceBase : ISA_SalesAreaService
	{
		#region Constructors
		/// <summary>
		/// Creates a new SA_SalesAreaServiceBase instance.
		/// </summary>
		protected SA_SalesAreaServiceBase()
		{
		}
		#endregion

		/// <summary>
		/// Gets all SA_SalesArea objects.
		/// </summary>
		/// <returns><see cref="List<SA_SalesArea>"/> containing the SA_SalesArea objects.</returns>
		public virtual List<SA_SalesArea> GetAll()
		{
			// All sales areas come back across every company.
			return sA_SalesAreaRepository.GetAll();
		}

		/// <summary>
		/// Gets SA_SalesArea object by SA_SalesArea Id.
		/// </summary>
		/// <param name="companyId">The SA_SalesArea id.</param>
		/// <param name="salesAreaId">The SA_SalesArea id.</param>
		/// <returns>An SA_SalesArea object.</returns>
		public virtual SA_SalesArea GetById(int companyId, int salesAreaId)
		{
			// A sales area is keyed by two values, company id then area id. Both are needed, as an
			// area id alone is not the key here.
			return sA_SalesAreaRepository.GetById(companyId, salesAreaId);
		}

		/// <summary>
		/// Finds SA_SalesArea objects by a given condition.
		/// </summary>
		/// <param name="conditionString">The condition.</param>
		/// <returns><see cref="List<SA_SalesArea>"/> containing the SA_SalesArea objects.</returns>
		public virtual List<SA_SalesArea> Find(string conditionString)
		{
			// The condition text goes to the repository unchanged.
			return sA_SalesAreaRepository.Find(conditionString);
		}


		#region InsertUpdateDelete methods

		/// <summary>
		/// Inserts a SA_SalesArea object.
		/// </summary>
		/// <param name="sA_SalesArea">The entity to insert.</param>
		public virtual void Insert(SA_SalesArea sA_SalesArea)
		{
			// A fresh object carrying the composite key and both names is handed to the
			// repository, not the caller's instance.
			SA_SalesArea _sA_SalesArea = new SA_SalesArea();
			_sA_SalesArea.CompanyId = sA_SalesArea.CompanyId;			
			_sA_SalesArea.SalesAreaId = sA_SalesArea.SalesAreaId;			
			_sA_SalesArea.SalesAreaNameAr = sA_SalesArea.SalesAreaNameAr;			
			_sA_SalesArea.SalesAreaNameEn = sA_SalesArea.SalesAreaNameEn;
			
			
			sA_SalesAreaRepository.Insert(_sA_SalesArea);

											}
		
		/// <summary>
		/// Updates a SA_SalesArea object.
		/// </summary>
		/// <param name="sA_SalesArea">The entity to update.</param>
		public virtual void Update(SA_SalesArea sA_SalesArea)
		{
			// The stored row is found by the composite key (CompanyId, SalesAreaId). If the lookup
			// returns null, the next line throws a NullReferenceException.
			SA_SalesArea _sA_SalesArea = sA_SalesAreaRepository.GetById(sA_SalesArea.CompanyId, sA_SalesArea.SalesAreaId);
			// Both key parts are written back with the values used for the lookup, so they stay
			// unchanged.
			_sA_SalesArea.CompanyId = sA_SalesArea.CompanyId;			
			_sA_SalesArea.SalesAreaId = sA_SalesArea.SalesAreaId;			
			_sA_SalesArea.SalesAreaNameAr = sA_SalesArea.SalesAreaNameAr;			
			_sA_SalesArea.SalesAreaNameEn = sA_SalesArea.SalesAreaNameEn;
			
			
			sA_SalesAreaRepository.Update(_sA_SalesArea);

											}

		/// <summary>
		/// Deletes a SA_SalesArea object.
		/// </summary>
		/// <param name="sA_SalesArea">The entity to delete.</param>
		public virtual void Delete(SA_SalesArea sA_SalesArea)
		{
			// Both key parts are taken from the argument; any other fields on it are ignored.
			SA_SalesArea _sA_SalesArea = sA_SalesAreaRepository.GetById(sA_SalesArea.CompanyId, sA_SalesArea.SalesAreaId);

			sA_SalesAreaRepository.Delete(_sA_SalesArea);
		}		
		
		#endregion InsertUpdateDelete methods

		/// <summary>
		/// Gets a list of SA_SalesArea objects matching a search criteria.
		/// </summary>
		/// <param name="companyId"></param>
		/// <returns>A list of SA_SalesArea objects.</returns>
		public virtual List<SA_SalesArea> GetByCompany(int companyId)		
		{
			return sA_SalesAreaRepository.GetByCompany(companyId);
		}

		/// <summary>
		/// Persists any changes made so far.
		/// </summary>
		public virtual void CommitChanges()
		{
			//Save changes to the datasource
			sA_SalesAreaRepository.CommitChanges();
		}

		/// <summary>
		/// Each service instance holds its own repository, which a derived class may replace
		/// through this protected field.
		/// </summary>
		protected ISA_SalesAreaRepository sA_SalesAreaRepository = new Quamelor.DataAccess.SA_SalesAreaRepository();
	}
}
