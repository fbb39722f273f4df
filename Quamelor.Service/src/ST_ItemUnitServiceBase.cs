using System.Collections.Generic;

namespace Quamelor.Service
{
	/// <summary>
	/// Base service for item units, keyed by ItemUnitId.
	/// </summary>
	public abstract class ST_ItemUnitServiceBase : IST_ItemUnitService
	{
		#region Fields

		/// <summary>
		/// One repository per service instance. Its CommitChanges saves only this instance's work.
		/// </summary>
		protected Quamelor.DataAccess.IST_ItemUnitRepository sT_ItemUnitRepository = new Quamelor.DataAccess.ST_ItemUnitRepository();

		#endregion

		#region Methods:Public

		public virtual List<Quamelor.Entities.ST_ItemUnit> GetAll()
		{
			return sT_ItemUnitRepository.GetAll();
		}

		public virtual Quamelor.Entities.ST_ItemUnit GetById(int itemUnitId)
		{
			return sT_ItemUnitRepository.GetById(itemUnitId);		
		}

		public virtual List<Quamelor.Entities.ST_ItemUnit> Find(string conditionString)
		{
			return sT_ItemUnitRepository.Find(conditionString);		
		}

		/// <summary>
		///  Inserts a sT_ItemUnit. 
		/// </summary>
		/// <param name="sT_ItemUnit">An instance of <see cref="Quamelor.Entities.ST_ItemUnit"/> class.</param>
		/// <remarks>
		///  After calling this method you still need to call the <see cref="Quamelor.Service.ST_ItemUnitServiceBase.CommitChanges()"/>
		///  to persist the changes to the database.
		/// </remarks>
		public virtual void Insert(Quamelor.Entities.ST_ItemUnit sT_ItemUnit)
		{
			// The repository receives a copy, not the caller's object.
			Quamelor.Entities.ST_ItemUnit other = new Quamelor.Entities.ST_ItemUnit();
			other.ItemUnitId = sT_ItemUnit.ItemUnitId;
			other.ItemUnitNameAr = sT_ItemUnit.ItemUnitNameAr;
			other.ItemUnitNameEn = sT_ItemUnit.ItemUnitNameEn;
	
			
			sT_ItemUnitRepository.Insert(other);
				
		}
		
		///<summary>
		/// Updates an instance of <see cref="Quamelor.Entities.ST_ItemUnit"/> class.
		///</summary>
		///<param name="sT_ItemUnit">An instance of <see cref="Quamelor.Entities.ST_ItemUnit"/> class.</param>
		/// <remarks>
		///  After calling this method you still need to call the <see cref="Quamelor.Service.ST_ItemUnitServiceBase.CommitChanges()"/>
		///  to persist the changes to the database.
		/// </remarks>
		public virtual void Update(Quamelor.Entities.ST_ItemUnit sT_ItemUnit)
		{
			// The row is looked up by ItemUnitId. The id is copied back unchanged, so only the two
			// names can change.
			Quamelor.Entities.ST_ItemUnit  other = sT_ItemUnitRepository.GetById(sT_ItemUnit.ItemUnitId);
			
			other.ItemUnitId = sT_ItemUnit.ItemUnitId;
			other.ItemUnitNameAr = sT_ItemUnit.ItemUnitNameAr;
			other.ItemUnitNameEn = sT_ItemUnit.ItemUnitNameEn;
				
			sT_ItemUnitRepository.Update(other);		
		}
		
		///<summary>
		/// Delete an instance of <see cref="Quamelor.Entities.ST_ItemUnit"/> class.
		///</summary>
		/// <param name="sT_ItemUnit">An instance of <see cref="Quamelor.Entities.ST_ItemUnit"/> class.</param>
		/// <remarks>
		///  After calling this method you still need to call the <see cref="Quamelor.Service.ST_ItemUnitServiceBase.CommitChanges()"/>
		///  to persist the changes to the database.
		/// </remarks>
		public virtual void Delete(Quamelor.Entities.ST_ItemUnit sT_ItemUnit)
		{
			// Only ItemUnitId of the argument is used to find the row to remove.
			Quamelor.Entities.ST_ItemUnit  other = sT_ItemUnitRepository.GetById(sT_ItemUnit.ItemUnitId);
			
			sT_ItemUnitRepository.Delete(other);
		}
		

		///<summary>
		///Saves all changes made though out the life time of this <see cref="ST_ItemUnitService"/> instance.
		///</summary>
		/// <remarks>
		///  You must call this method to persist the changes to the database.
		/// </remarks>
		public virtual void CommitChanges()
		{
			sT_ItemUnitRepository.CommitChanges();
		}
		

		#endregion

	}
}
