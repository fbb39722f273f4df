namespace Quamelor.Service
{
	using System.Collections.Generic;
	
	using Quamelor.Entities;
	using Quamelor.DataAccess;
	using Quamelor.Service;
	
	/// <summary>
	/// The service base class for HR_JobName objects.
	/// </summary>
	public abstract class HR_JobNameServiceBase : IHR_JobNameService
	{
		#region Constructors
		/// <summary>
		/// Creates a new HR_JobNameServiceBase instance.
		/// </summary>
		protected HR_JobNameServiceBase()
		{
		}
		#endregion

		/// <summary>
		/// Gets all HR_JobName objects.
		/// </summary>
		/// <returns><see cref="List<HR_JobName>"/> containing the HR_JobName objects.</returns>
		public virtual List<HR_JobName> GetAll()
		{
			// All job names come back; the type has no company key.
			return hR_JobNameRepository.GetAll();
		}

		/// <summary>
		/// Gets HR_JobName object by HR_JobName Id.
		/// </summary>
		/// <param name="jobNameId">The HR_JobName id.</param>
		/// <returns>An HR_JobName object.</returns>
		public virtual HR_JobName GetById(string jobNameId)
		{
			// The key is a string, so it is matched exactly as given, with no trimming or case
			// change at this layer.
			return hR_JobNameRepository.GetById(jobNameId);
		}

		/// <summary>
		/// Finds HR_JobName objects by a given condition.
		/// </summary>
		/// <param name="conditionString">The condition.</param>
		/// <returns><see cref="List<HR_JobName>"/> containing the HR_JobName objects.</returns>
		public virtual List<HR_JobName> Find(string conditionString)
		{
			// The condition text is handed on unchanged.
			return hR_JobNameRepository.Find(conditionString);
		}


		#region InsertUpdateDelete methods

		/// <summary>
		/// Inserts a HR_JobName object.
		/// </summary>
		/// <param name="hR_JobName">The entity to insert.</param>
		public virtual void Insert(HR_JobName hR_JobName)
		{
			// Created and LastUpdated are copied from the caller as given. This layer never stamps
			// them.
			HR_JobName _hR_JobName = new HR_JobName();
			_hR_JobName.JobNameId = hR_JobName.JobNameId;			
			_hR_JobName.arJobName = hR_JobName.arJobName;			
			_hR_JobName.Created = hR_JobName.Created;			
			_hR_JobName.enJobName = hR_JobName.enJobName;			
			_hR_JobName.LastUpdated = hR_JobName.LastUpdated;
			
			
			hR_JobNameRepository.Insert(_hR_JobName);

											}
		
		/// <summary>
		/// Updates a HR_JobName object.
		/// </summary>
		/// <param name="hR_JobName">The entity to update.</param>
		public virtual void Update(HR_JobName hR_JobName)
		{
			// The stored row is found by the string key. A null lookup result makes the next line
			// throw a NullReferenceException.
			HR_JobName _hR_JobName = hR_JobNameRepository.GetById(hR_JobName.JobNameId);
			_hR_JobName.JobNameId = hR_JobName.JobNameId;			
			_hR_JobName.arJobName = hR_JobName.arJobName;			
			// Created is overwritten with the caller's value too, so a caller that leaves it unset
			// replaces the stored value.
			_hR_JobName.Created = hR_JobName.Created;			
			_hR_JobName.enJobName = hR_JobName.enJobName;			
			_hR_JobName.LastUpdated = hR_JobName.LastUpdated;
			
			
			hR_JobNameRepository.Update(_hR_JobName);

											}

		/// <summary>
		/// Deletes a HR_JobName object.
		/// </summary>
		/// <param name="hR_JobName">The entity to delete.</param>
		public virtual void Delete(HR_JobName hR_JobName)
		{
			// Only JobNameId on the argument is used to find the row to remove.
			HR_JobName _hR_JobName = hR_JobNameRepository.GetById(hR_JobName.JobNameId);

			hR_JobNameRepository.Delete(_hR_JobName);
		}		
		
		#endregion InsertUpdateDelete methods

		/// <summary>
		/// Persists any changes made so far.
		/// </summary>
		public virtual void CommitChanges()
		{
			//Save changes to the datasource
			hR_JobNameRepository.CommitChanges();
		}

		/// <summary>
		/// The repository is per instance; CommitChanges on another service instance does not cover
		/// it.
		/// </summary>
		protected IHR_JobNameRepository hR_JobNameRepository = new Quamelor.DataAccess.HR_JobNameRepository();
	}
}
