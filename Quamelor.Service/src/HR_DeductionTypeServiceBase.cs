using System.Collections.Generic;

namespace Quamelor.Service
{
	/// <summary>
	/// Base service for payroll deduction types, keyed by DeductionTypeId.
	/// </summary>
	public abstract class HR_DeductionTypeServiceBase : IHR_DeductionTypeService
	{
		#region Fields

		/// <summary>
		/// One repository per service instance. Only this instance's CommitChanges saves the
		/// changes made through it.
		/// </summary>
		protected Quamelor.DataAccess.IHR_DeductionTypeRepository hR_DeductionTypeRepository = new Quamelor.DataAccess.HR_DeductionTypeRepository();

		#endregion

		#region Methods:Public

		public virtual List<Quamelor.Entities.HR_DeductionType> GetAll()
		{
			return hR_DeductionTypeRepository.GetAll();
		}

		public virtual Quamelor.Entities.HR_DeductionType GetById(int deductionTypeId)
		{
			return hR_DeductionTypeRepository.GetById(deductionTypeId);		
		}

		public virtual List<Quamelor.Entities.HR_DeductionType> Find(string conditionString)
		{
			return hR_DeductionTypeRepository.Find(conditionString);		
		}

		/// <summary>
		///  Inserts a hR_DeductionType. 
		/// </summary>
		/// <param name="hR_DeductionType">An instance of <see cref="Quamelor.Entities.HR_DeductionType"/> class.</param>
		/// <remarks>
		///  After calling this method you still need to call the <see cref="Quamelor.Service.HR_DeductionTypeServiceBase.CommitChanges()"/>
		///  to persist the changes to the database.
		/// </remarks>
		public virtual void Insert(Quamelor.Entities.HR_DeductionType hR_DeductionType)
		{
			// Created and LastUpdated are copied from the caller as given, not set here. The
			// caller must fill them.
			Quamelor.Entities.HR_DeductionType other = new Quamelor.Entities.HR_DeductionType();
			other.DeductionTypeId = hR_DeductionType.DeductionTypeId;
			other.arDeductionTypeName = hR_DeductionType.arDeductionTypeName;
			other.Created = hR_DeductionType.Created;
			other.enDeductionTypeName = hR_DeductionType.enDeductionTypeName;
			other.LastUpdated = hR_DeductionType.LastUpdated;
	
			
			hR_DeductionTypeRepository.Insert(other);
				
		}
		
		///<summary>
		/// Updates an instance of <see cref="Quamelor.Entities.HR_DeductionType"/> class.
		///</summary>
		///<param name="hR_DeductionType">An instance of <see cref="Quamelor.Entities.HR_DeductionType"/> class.</param>
		/// <remarks>
		///  After calling this method you still need to call the <see cref="Quamelor.Service.HR_DeductionTypeServiceBase.CommitChanges()"/>
		///  to persist the changes to the database.
		/// </remarks>
		public virtual void Update(Quamelor.Entities.HR_DeductionType hR_DeductionType)
		{
			// The row is found by DeductionTypeId. Created is overwritten with the caller's value,
			// so passing an unset value replaces the stored one.
			Quamelor.Entities.HR_DeductionType  other = hR_DeductionTypeRepository.GetById(hR_DeductionType.DeductionTypeId);
			
			other.DeductionTypeId = hR_DeductionType.DeductionTypeId;
			other.arDeductionTypeName = hR_DeductionType.arDeductionTypeName;
			other.Created = hR_DeductionType.Created;
			other.enDeductionTypeName = hR_DeductionType.enDeductionTypeName;
			other.LastUpdated = hR_DeductionType.LastUpdated;
				
			hR_DeductionTypeRepository.Update(other);		
		}
		
		///<summary>
		/// Delete an instance of <see cref="Quamelor.Entities.HR_DeductionType"/> class.
		///</summary>
		/// <param name="hR_DeductionType">An instance of <see cref="Quamelor.Entities.HR_DeductionType"/> class.</param>
		/// <remarks>
		///  After calling this method you still need to call the <see cref="Quamelor.Service.HR_DeductionTypeServiceBase.CommitChanges()"/>
		///  to persist the changes to the database.
		/// </remarks>
		public virtual void Delete(Quamelor.Entities.HR_DeductionType hR_DeductionType)
		{
			// Only DeductionTypeId of the argument is used.
			Quamelor.Entities.HR_DeductionType  other = hR_DeductionTypeRepository.GetById(hR_DeductionType.DeductionTypeId);
			
			hR_DeductionTypeRepository.Delete(other);
		}
		

		///<summary>
		///Saves all changes made though out the life time of this <see cref="HR_DeductionTypeService"/> instance.
		///</summary>
		/// <remarks>
		///  You must call this method to persist the changes to the database.
		/// </remarks>
		public virtual void CommitChanges()
		{
			hR_DeductionTypeRepository.CommitChanges();
		}
		

		#endregion

	}
}
