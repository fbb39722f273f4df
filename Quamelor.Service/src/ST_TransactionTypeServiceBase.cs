using System.Collections.Generic;

namespace Quamelor.Service
{
	/// <summary>
	/// Base service for stock transaction types, keyed by TransactionTypeId.
	/// </summary>
	public abstract class ST_TransactionTypeServiceBase : IST_TransactionTypeService
	{
		#region Fields

		/// <summary>
		/// Each instance creates its own repository. Pending changes belong to this instance until
		/// CommitChanges runs.
		/// </summary>
		protected Quamelor.DataAccess.IST_TransactionTypeRepository sT_TransactionTypeRepository = new Quamelor.DataAccess.ST_TransactionTypeRepository();

		#endregion

		#region Methods:Public

		public virtual List<Quamelor.Entities.ST_TransactionType> GetAll()
		{
			return sT_TransactionTypeRepository.GetAll();
		}

		public virtual Quamelor.Entities.ST_TransactionType GetById(int transactionTypeId)
		{
			return sT_TransactionTypeRepository.GetById(transactionTypeId);		
		}

		public virtual List<Quamelor.Entities.ST_TransactionType> Find(string conditionString)
		{
			return sT_TransactionTypeRepository.Find(conditionString);		
		}

		/// <summary>
		///  Inserts a sT_TransactionType. 
		/// </summary>
		/// <param name="sT_TransactionType">An instance of <see cref="Quamelor.Entities.ST_TransactionType"/> class.</param>
		/// <remarks>
		///  After calling this method you still need to call the <see cref="Quamelor.Service.ST_TransactionTypeServiceBase.CommitChanges()"/>
		///  to persist the changes to the database.
		/// </remarks>
		public virtual void Insert(Quamelor.Entities.ST_TransactionType sT_TransactionType)
		{
			// The caller's object is copied into a new instance, so later edits to the caller's
			// object are not saved.
			Quamelor.Entities.ST_TransactionType other = new Quamelor.Entities.ST_TransactionType();
			other.TransactionTypeId = sT_TransactionType.TransactionTypeId;
			other.IsAddition = sT_TransactionType.IsAddition;
			other.TransactionTypeNameAr = sT_TransactionType.TransactionTypeNameAr;
			other.TransactionTypeNameEn = sT_TransactionType.TransactionTypeNameEn;
	
			
			sT_TransactionTypeRepository.Insert(other);
				
		}
		
		///<summary>
		/// Updates an instance of <see cref="Quamelor.Entities.ST_TransactionType"/> class.
		///</summary>
		///<param name="sT_TransactionType">An instance of <see cref="Quamelor.Entities.ST_TransactionType"/> class.</param>
		/// <remarks>
		///  After calling this method you still need to call the <see cref="Quamelor.Service.ST_TransactionTypeServiceBase.CommitChanges()"/>
		///  to persist the changes to the database.
		/// </remarks>
		public virtual void Update(Quamelor.Entities.ST_TransactionType sT_TransactionType)
		{
			// The row is loaded by TransactionTypeId. The id is rewritten with the same value, so
			// Update cannot change it.
			Quamelor.Entities.ST_TransactionType  other = sT_TransactionTypeRepository.GetById(sT_TransactionType.TransactionTypeId);
			
			other.TransactionTypeId = sT_TransactionType.TransactionTypeId;
			other.IsAddition = sT_TransactionType.IsAddition;
			other.TransactionTypeNameAr = sT_TransactionType.TransactionTypeNameAr;
			other.TransactionTypeNameEn = sT_TransactionType.TransactionTypeNameEn;
				
			sT_TransactionTypeRepository.Update(other);		
		}
		
		///<summary>
		/// Delete an instance of <see cref="Quamelor.Entities.ST_TransactionType"/> class.
		///</summary>
		/// <param name="sT_TransactionType">An instance of <see cref="Quamelor.Entities.ST_TransactionType"/> class.</param>
		/// <remarks>
		///  After calling this method you still need to call the <see cref="Quamelor.Service.ST_TransactionTypeServiceBase.CommitChanges()"/>
		///  to persist the changes to the database.
		/// </remarks>
		public virtual void Delete(Quamelor.Entities.ST_TransactionType sT_TransactionType)
		{
			// Only TransactionTypeId is read from the argument.
			Quamelor.Entities.ST_TransactionType  other = sT_TransactionTypeRepository.GetById(sT_TransactionType.TransactionTypeId);
			
			sT_TransactionTypeRepository.Delete(other);
		}
		

		///<summary>
		///Saves all changes made though out the life time of this <see cref="ST_TransactionTypeService"/> instance.
		///</summary>
		/// <remarks>
		///  You must call this method to persist the changes to the database.
		/// </remarks>
		public virtual void CommitChanges()
		{
			sT_TransactionTypeRepository.CommitChanges();
		}
		

		#endregion

	}
}
