/*
 * Forwards item-class reads and writes to one repository held per instance, keyed by ItemClassId
 * alone. Insert copies the id and both names onto a new object. Update and Delete reload the
 * stored record by id and act on that, so the caller's object never reaches the repository.
 */
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
	public abstract class ST_ItemClassServiceBase : IST_ItemClassService
	{
	#region Fields
	
		 /// <summary>
		 /// Each service instance creates and owns its own repository object, and CommitChanges
		 /// goes to this same object.
		 /// </summary>
		 protected IST_ItemClassRepository sT_ItemClassRepository = new ST_ItemClassRepository();
		 
		#endregion
		
		#region Constructors

		#endregion

		#region Methods

						public virtual List<ST_ItemClass> GetAll()
		{
							return sT_ItemClassRepository.GetAll();		
		}
		
		public virtual ST_ItemClass GetById(int itemClassId)
		{
							return sT_ItemClassRepository.GetById(itemClassId);		
		}

		public virtual List<ST_ItemClass> Find(string conditionString)
		{
			return sT_ItemClassRepository.Find(conditionString);
		}
			
		public virtual void Insert(ST_ItemClass sT_ItemClass)
		{
			ST_ItemClass toBeInserted = new ST_ItemClass();
			toBeInserted.ItemClassId = sT_ItemClass.ItemClassId;
			toBeInserted.ItemClassNameAr = sT_ItemClass.ItemClassNameAr;
			toBeInserted.ItemClassNameEn = sT_ItemClass.ItemClassNameEn;
			sT_ItemClassRepository.Insert(toBeInserted);		
		}
		
		public virtual void Update(ST_ItemClass sT_ItemClass)
		{
			// The stored record must exist; a null from GetById would throw at the next line.
			// ItemClassId is then reassigned its own lookup value.
			ST_ItemClass toBeUpdated = sT_ItemClassRepository.GetById(sT_ItemClass.ItemClassId );
			toBeUpdated.ItemClassId = sT_ItemClass.ItemClassId;
			toBeUpdated.ItemClassNameAr = sT_ItemClass.ItemClassNameAr;
			toBeUpdated.ItemClassNameEn = sT_ItemClass.ItemClassNameEn;
			sT_ItemClassRepository.Update(toBeUpdated);
		}
		
		public virtual void Delete(ST_ItemClass sT_ItemClass)
		{
						ST_ItemClass toBeDeleted = sT_ItemClassRepository.GetById(sT_ItemClass.ItemClassId );
						sT_ItemClassRepository.Delete(toBeDeleted);					
		}
		
		public virtual void CommitChanges()
		{
							sT_ItemClassRepository.CommitChanges();
		}
		
		#endregion
	}
}
