namespace Quamelor.Service
{
	using System;
	using System.Collections.Generic;
	using Quamelor.Entities;
	using Quamelor.DataAccess;

	/// <summary>
	/// Base class for HR_NationalityService
	/// </summary>
	public abstract class HR_NationalityServiceBase : IHR_NationalityService
	{
		/// <summary>
		/// Created per instance. Commit through the same service object.
		/// </summary>
		protected IHR_NationalityRepository hR_NationalityRepository = new HR_NationalityRepository();
		
	
		#region IHR_NationalityService Members
		
		/// <summary>
		/// Gets all HR_Nationalitys
		/// </summary>
		/// <returns>HR_Nationality collection.</returns>
		public virtual List<HR_Nationality> GetAll()
		{
			return this.hR_NationalityRepository.GetAll();
		}
		
		/// <summary>
		/// Gets the HR_Nationality by HR_NationalityId
		/// </summary>
		/// <param name="nationalityId">nationalityId value</param>
		/// <returns>HR_Nationality object</returns>
		public virtual HR_Nationality GetById(int nationalityId)
		{
			return this.hR_NationalityRepository.GetById(nationalityId);
		}
		
		/// <summary>
		/// Gets the HR_Nationalitys By Criteria
		/// </summary>
		/// <param name="conditionString">condition String</param>
		public virtual List<HR_Nationality> Find(string conditionString)
		{
			return this.hR_NationalityRepository.Find(conditionString);
		}
		
		/// <summary>
		/// Inserts a HR_Nationality in HR_Nationalitys
		/// </summary>
		/// <param name="hR_Nationality">HR_Nationality object</param>
		public virtual void Insert(HR_Nationality hR_Nationality)
		{
			// Created and LastUpdated are copied from the caller and are not set to the current
			// time here.
			HR_Nationality addHR_Nationality = new HR_Nationality();
			addHR_Nationality.NationalityId = hR_Nationality.NationalityId;
			addHR_Nationality.arNationalityName = hR_Nationality.arNationalityName;
			addHR_Nationality.Created = hR_Nationality.Created;
			addHR_Nationality.enNationalityName = hR_Nationality.enNationalityName;
			addHR_Nationality.LastUpdated = hR_Nationality.LastUpdated;
			this.hR_NationalityRepository.Insert(addHR_Nationality);
		}
		
		/// <summary>
		/// Updates the HR_Nationality in HR_Nationalitys
		/// </summary>
		/// <param name="hR_Nationality">HR_Nationality object</param>
		public virtual void Update(HR_Nationality hR_Nationality)
		{
			// Created is overwritten on every Update with the caller's value, so pass the stored
			// value to keep it.
			HR_Nationality updateHR_Nationality = this.hR_NationalityRepository.GetById(hR_Nationality.NationalityId);
			updateHR_Nationality.NationalityId = hR_Nationality.NationalityId;
			updateHR_Nationality.arNationalityName = hR_Nationality.arNationalityName;
			updateHR_Nationality.Created = hR_Nationality.Created;
			updateHR_Nationality.enNationalityName = hR_Nationality.enNationalityName;
			updateHR_Nationality.LastUpdated = hR_Nationality.LastUpdated;
			this.hR_NationalityRepository.Update(updateHR_Nationality);
		}
		
		/// <summary>
		/// Deletes the HR_Nationality in HR_Nationalitys
		/// </summary>
		/// <param name="hR_Nationality">HR_Nationality object</param>
		public virtual void Delete(HR_Nationality hR_Nationality)
		{
			// Only NationalityId is read from the argument.
			HR_Nationality deleteHR_Nationality = this.hR_NationalityRepository.GetById(hR_Nationality.NationalityId);
			this.hR_NationalityRepository.Delete(deleteHR_Nationality);
		}
		
		/// <summary>
		/// Commits changes occured by SqlConmmandsin HR_NationalityRepository.
		/// </summary>
		public virtual void CommitChanges()
		{
			this.hR_NationalityRepository.CommitChanges();
		}
		
		#endregion
	}
}
