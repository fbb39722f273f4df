namespace Quamelor.Service
{
	using System;
	using System.Collections.Generic;
	using Quamelor.Entities;
	using Quamelor.DataAccess;

	/// <summary>
	/// Base class for sysdiagramsService
	/// </summary>
	public abstract class sysdiagramsServiceBase : IsysdiagramsService
	{
		/// <summary>
		/// Created per instance. Pair the changes with CommitChanges on the same object.
		/// </summary>
		protected IsysdiagramsRepository sysdiagramsRepository = new sysdiagramsRepository();
		
	
		#region IsysdiagramsService Members
		
		/// <summary>
		/// Gets all sysdiagramss
		/// </summary>
		/// <returns>sysdiagrams collection.</returns>
		public virtual List<sysdiagrams> GetAll()
		{
			return this.sysdiagramsRepository.GetAll();
		}
		
		/// <summary>
		/// Gets the sysdiagrams by diagram_id
		/// </summary>
		/// <param name="diagram_id">diagram_id value</param>
		/// <returns>sysdiagrams object</returns>
		public virtual sysdiagrams GetById(int diagram_id)
		{
			return this.sysdiagramsRepository.GetById(diagram_id);
		}
		
		/// <summary>
		/// Gets the sysdiagramss By Criteria
		/// </summary>
		/// <param name="conditionString">condition String</param>
		public virtual List<sysdiagrams> Find(string conditionString)
		{
			return this.sysdiagramsRepository.Find(conditionString);
		}
		
		/// <summary>
		/// Inserts a sysdiagrams in sysdiagramss
		/// </summary>
		/// <param name="sysdiagrams">sysdiagrams object</param>
		public virtual void Insert(sysdiagrams sysdiagrams)
		{
			// Copies the five listed fields into a new entity before inserting.
			sysdiagrams addsysdiagrams = new sysdiagrams();
			addsysdiagrams.diagram_id = sysdiagrams.diagram_id;
			addsysdiagrams.definition = sysdiagrams.definition;
			addsysdiagrams.name = sysdiagrams.name;
			addsysdiagrams.principal_id = sysdiagrams.principal_id;
			addsysdiagrams.version = sysdiagrams.version;
			this.sysdiagramsRepository.Insert(addsysdiagrams);
		}
		
		/// <summary>
		/// Updates the sysdiagrams in sysdiagramss
		/// </summary>
		/// <param name="sysdiagrams">sysdiagrams object</param>
		public virtual void Update(sysdiagrams sysdiagrams)
		{
			// Looked up by diagram_id. Every field listed below is then replaced from the
			// argument.
			sysdiagrams updatesysdiagrams = this.sysdiagramsRepository.GetById(sysdiagrams.diagram_id);
			updatesysdiagrams.diagram_id = sysdiagrams.diagram_id;
			updatesysdiagrams.definition = sysdiagrams.definition;
			updatesysdiagrams.name = sysdiagrams.name;
			updatesysdiagrams.principal_id = sysdiagrams.principal_id;
			updatesysdiagrams.version = sysdiagrams.version;
			this.sysdiagramsRepository.Update(updatesysdiagrams);
		}
		
		/// <summary>
		/// Deletes the sysdiagrams in sysdiagramss
		/// </summary>
		/// <param name="sysdiagrams">sysdiagrams object</param>
		public virtual void Delete(sysdiagrams sysdiagrams)
		{
			// Only diagram_id is read from the argument.
			sysdiagrams deletesysdiagrams = this.sysdiagramsRepository.GetById(sysdiagrams.diagram_id);
			this.sysdiagramsRepository.Delete(deletesysdiagrams);
		}
		
		/// <summary>
		/// Commits changes occured by SqlConmmandsin sysdiagramsRepository.
		/// </summary>
		public virtual void CommitChanges()
		{
			this.sysdiagramsRepository.CommitChanges();
		}
		
		#endregion
	}
}
