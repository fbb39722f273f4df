namespace Quamelor.Service
{
	using System.Collections.Generic;
	
	using Quamelor.Entities;
	using Quamelor.DataAccess;
	using Quamelor.Service;
	
	/// <summary>
	/// The service base class for AccountType objects.
	/// </summary>
	public abstract class AccountTypeServiceBase : IAccountTypeService
	{
		#region Constructors
		/// <summary>
		/// Creates a new AccountTypeServiceBase instance.
		/// </summary>
		protected AccountTypeServiceBase()
		{
		}
		#endregion

		/// <summary>
		/// Gets all AccountType objects.
		/// </summary>
		/// <returns><see cref="List<AccountType>"/> containing the AccountType objects.</returns>
		public virtual List<AccountType> GetAll()
		{
			// The list comes straight from the repository with no filtering or copying at this
			// layer.
			return accountTypeRepository.GetAll();
		}

		/// <summary>
		/// Gets AccountType object by AccountType Id.
		/// </summary>
		/// <param name="accountTypeId">The AccountType id.</param>
		/// <returns>An AccountType object.</returns>
		public virtual AccountType GetById(int accountTypeId)
		{
			// No existence check is made here, so whatever the repository returns for an unknown
			// id reaches the caller unchanged.
			return accountTypeRepository.GetById(accountTypeId);
		}

		/// <summary>
		/// Finds AccountType objects by a given condition.
		/// </summary>
		/// <param name="conditionString">The condition.</param>
		/// <returns><see cref="List<AccountType>"/> containing the AccountType objects.</returns>
		public virtual List<AccountType> Find(string conditionString)
		{
			// The condition text is passed through untouched, so its syntax and any validation
			// belong to the repository.
			return accountTypeRepository.Find(conditionString);
		}


		#region InsertUpdateDelete methods

		/// <summary>
		/// Inserts a AccountType object.
		/// </summary>
		/// <param name="accountType">The entity to insert.</param>
		public virtual void Insert(AccountType accountType)
		{
			// The repository gets a fresh object rather than the caller's instance, and only the
			// three fields copied below travel with it.
			AccountType _accountType = new AccountType();
			_accountType.AccountTypeId = accountType.AccountTypeId;			
			_accountType.ArabicName = accountType.ArabicName;			
			_accountType.EnglishName = accountType.EnglishName;
			
			
			accountTypeRepository.Insert(_accountType);

											}
		
		/// <summary>
		/// Updates a AccountType object.
		/// </summary>
		/// <param name="accountType">The entity to update.</param>
		public virtual void Update(AccountType accountType)
		{
			// Update overwrites a loaded row rather than saving the caller's object, so stored
			// fields not copied below keep their values. If the lookup returns null, the next
			// assignment throws a NullReferenceException.
			AccountType _accountType = accountTypeRepository.GetById(accountType.AccountTypeId);
			_accountType.AccountTypeId = accountType.AccountTypeId;			
			_accountType.ArabicName = accountType.ArabicName;			
			_accountType.EnglishName = accountType.EnglishName;
			
			
			accountTypeRepository.Update(_accountType);

											}

		/// <summary>
		/// Deletes a AccountType object.
		/// </summary>
		/// <param name="accountType">The entity to delete.</param>
		public virtual void Delete(AccountType accountType)
		{
			// Only the key of the argument is used. The instance handed to Delete is the one
			// loaded by id, not the caller's.
			AccountType _accountType = accountTypeRepository.GetById(accountType.AccountTypeId);

			accountTypeRepository.Delete(_accountType);
		}		
		
		#endregion InsertUpdateDelete methods

		/// <summary>
		/// Persists any changes made so far.
		/// </summary>
		public virtual void CommitChanges()
		{
			//Save changes to the datasource
			accountTypeRepository.CommitChanges();
		}

		/// <summary>
		/// Each service instance creates its own repository, and CommitChanges acts on this
		/// instance only. The field is protected so a derived service can assign another
		/// implementation.
		/// </summary>
		protected IAccountTypeRepository accountTypeRepository = new Quamelor.DataAccess.AccountTypeRepository();
	}
}
