/*
 * Forwards entry type reads and writes, keyed by a single entry type id, to one repository created
 * in the constructor. Insert and Update copy the id and both names into an entity the service owns
 * before passing it on, and Delete fetches by id first. No write commits; CommitChanges is a
 * separate call.
 */
using System.Collections.Generic;

using Quamelor.DataAccess;
using Quamelor.Entities;

namespace Quamelor.Service
{	
	/// <summary>
	/// ENTRY_TYPE ServiceBase Layer.
	/// </summary>
	public abstract class EntryTypeServiceBase : IEntryTypeService
	{
		#region Repository
		
		protected IEntryTypeRepository entryTypeRepository;
		
		#endregion
		#region Constructor

		
		protected EntryTypeServiceBase()
		{
			entryTypeRepository = new EntryTypeRepository();
		}	
		#endregion

		#region Methods
		
		public virtual List<EntryType> GetAll() 
		{
			return entryTypeRepository.GetAll(new string[0]);
		}			
		public virtual EntryType GetById(int entryTypeId) 
		{
			return entryTypeRepository.GetById(entryTypeId, new string[0]);
		}
		
		public virtual List<EntryType> Find(string conditionString) 
		{
			return entryTypeRepository.Find(conditionString, new string[0]);
		}	

		public virtual void Insert(EntryType entryType) 
		{
			EntryType em = new EntryType();
			em.EntryTypeId = entryType.EntryTypeId;
			em.ArabicName = entryType.ArabicName;
			em.EnglishName = entryType.EnglishName;

			entryTypeRepository.Insert( em, new string[0]);
		}
		
		public virtual void Update(EntryType entryType) 
		{
			// If GetById returns null for an unknown id, the next line throws
			// NullReferenceException.
			EntryType entryTypeTmp = entryTypeRepository.GetById(entryType.EntryTypeId, new string[0]) ;
			entryTypeTmp.EntryTypeId = entryType.EntryTypeId;
			entryTypeTmp.ArabicName = entryType.ArabicName;
			entryTypeTmp.EnglishName = entryType.EnglishName;

			entryTypeRepository.Update(entryTypeTmp, new string[0]);
		}		
		public virtual void Delete(EntryType entryType) 
		{
			// Only EntryTypeId on the argument is used; the fetched instance is the one deleted.
			EntryType entryTypeTmp = entryTypeRepository.GetById(entryType.EntryTypeId, new string[0]) ;
			entryTypeRepository.Delete(entryTypeTmp);
		}


			
		#endregion 

		#region CommitChanges

		/// <summary>
		/// The caller makes this call after its writes.
		/// </summary>
		public virtual void CommitChanges()
		{
			entryTypeRepository.CommitChanges();
		}

		#endregion 
	} //End of class
}
