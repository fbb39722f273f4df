/*
 * Keeps one account row as a change-tracked entity. The current values live in one
 * AccountEntityData instance, and a second instance holds the snapshot that HasDataChanged,
 * ChangedProperties, EqualOriginal and CancelChanges compare against or restore. Each scalar
 * setter follows one sequence: skip equal values, raise SendPropertyChanging, write the field,
 * push the key into dependent child lists or drop a navigation reference that no longer matches,
 * raise SendPropertyChanged, then move an Unchanged entity to Changed. Navigation setters copy the
 * referenced key through those same setters and then reattach the reference that the key setter
 * cleared. AcceptChanges moves the snapshot forward, and the data copies share list and reference
 * instances rather than duplicating them.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Xml.Serialization;

using Dawliasoft.Sculpture.DAAB;
using Dawliasoft.Sculpture.DAAB.Entities;


namespace Quamelor.Entities
{
	/// <summary>
	/// Entity state, the event-suspension flag and the tag come from EntityBase. Copy and Clone
	/// carry all three over together with both data instances.
	/// </summary>
	public class Account : EntityBase, ICloneable
	{
		/// <summary>
		/// Current values and relation collections. Every property reads and writes here, and
		/// CancelChanges replaces this instance with a copy of _originalData.
		/// </summary>
		private AccountEntityData _entityData;
		/// <summary>
		/// Snapshot of the last accepted values. Until AcceptChanges runs, it holds whatever the
		/// constructor put there, which is null strings, zeros and false for a new object.
		/// </summary>
		private AccountEntityData _originalData;

		/// <summary>
		/// Both data instances start out separate and empty. The initial entity state is whatever
		/// EntityBase sets, because nothing here assigns it.
		/// </summary>
		public Account()
		{
			this._entityData = new AccountEntityData();
			_originalData = new AccountEntityData();
		}
		/// <summary>
		/// Writes the values straight into _entityData and bypasses the property setters. No change
		/// events fire, no child lists are touched and _originalData keeps its defaults, so
		/// HasDataChanged reports every non-default value as changed until AcceptChanges is called.
		/// </summary>
		public Account( string accountId, int companyId, int accountClassId, int accountLevel, int accountTypeId, string arabicName, string englishName, bool? isActive, bool isMain, bool isUsed, string notes, string parentAccountId)
		{
			this._entityData = new AccountEntityData();
			_originalData = new AccountEntityData();
			this._entityData.AccountId = accountId;
			this._entityData.CompanyId = companyId;
			this._entityData.AccountClassId = accountClassId;
			this._entityData.AccountLevel = accountLevel;
			this._entityData.AccountTypeId = accountTypeId;
			this._entityData.ArabicName = arabicName;
			this._entityData.EnglishName = englishName;
			this._entityData.IsActive = isActive;
			this._entityData.IsMain = isMain;
			this._entityData.IsUsed = isUsed;
			this._entityData.Notes = notes;
			this._entityData.ParentAccountId = parentAccountId;
		}
		/// <summary>
		/// Gives the same result as the parameterised constructor but builds it through the default
		/// constructor. The fields are written directly, so the new instance raises no events and
		/// its snapshot still holds default values.
		/// </summary>
		public static Account CreateAccount( string accountId, int companyId, int accountClassId, int accountLevel, int accountTypeId, string arabicName, string englishName, bool? isActive, bool isMain, bool isUsed, string notes, string parentAccountId)
		{
			Account _object = new Account();
			_object._entityData.AccountId = accountId;
			_object._entityData.CompanyId = companyId;
			_object._entityData.AccountClassId = accountClassId;
			_object._entityData.AccountLevel = accountLevel;
			_object._entityData.AccountTypeId = accountTypeId;
			_object._entityData.ArabicName = arabicName;
			_object._entityData.EnglishName = englishName;
			_object._entityData.IsActive = isActive;
			_object._entityData.IsMain = isMain;
			_object._entityData.IsUsed = isUsed;
			_object._entityData.Notes = notes;
			_object._entityData.ParentAccountId = parentAccountId;
			return _object;
		}

		/// <summary>
		/// The setter does not enforce this 50-character limit. The limit is checked only when
		/// Enterprise Library validation is run against the object, so a longer value is stored
		/// until then.
		/// </summary>
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(0, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, 50, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 50.")]
		public string AccountId
		{
			get	{ return _entityData.AccountId; }
			set{
				// String inequality compares contents, so assigning an equal string is a no-op
				// that raises no events and leaves the entity state alone.
				if ((_entityData.AccountId != value))
				{
					this.SendPropertyChanging();
					this._entityData.AccountId = value;
					// Children in AccountList are updated through their own ParentAccountId
					// setter. For each child whose value differs, that setter raises the child's
					// events, marks it Changed if it was Unchanged, and drops its cached
					// ParentAccount reference. Only the child's ParentAccountId is written, so its
					// own AccountId setter does not run and its lists are not walked.
					foreach (Account item in _entityData.AccountList)
					{
						item.ParentAccountId = this._entityData.AccountId;
					}	
					// The remaining lists copy the new key into each dependent item's foreign-key
					// property. A list that was never loaded is created empty by the
					// AccountEntityData getter, so these loops never see null and simply do
					// nothing for it.
					foreach (AccountBalance item in _entityData.AccountBalanceList)
					{
						item.AccountId = this._entityData.AccountId;
					}	
					foreach (EntryDetail item in _entityData.EntryDetailList)
					{
						item.AccountId = this._entityData.AccountId;
					}	
					foreach (EstimateBudgetAccount item in _entityData.EstimateBudgetAccountList)
					{
						item.AccountId = this._entityData.AccountId;
					}	
					// Fixed-asset, payroll and similar items keep this account under differently
					// named key properties. Each of them receives the same new id.
					foreach (FA_FixedAsset item in _entityData.FA_FixedAssetList)
					{
						item.DepreciationAccountId = this._entityData.AccountId;
					}	
					foreach (FA_FixedAssetDetail item in _entityData.FA_FixedAssetDetailList)
					{
						item.AssetAccountId = this._entityData.AccountId;
					}	
					foreach (FA_ReEvaluarte item in _entityData.FA_ReEvaluarteList)
					{
						item.ReevaluateAccountId = this._entityData.AccountId;
					}	
					foreach (FA_Transaction item in _entityData.FA_TransactionList)
					{
						item.TransactionAccountId = this._entityData.AccountId;
					}	
					foreach (HR_EmployeeAllowance item in _entityData.HR_EmployeeAllowanceList)
					{
						item.AllowanceAccountId = this._entityData.AccountId;
					}	
					foreach (HR_EmployeeDeduction item in _entityData.HR_EmployeeDeductionList)
					{
						item.DeductionAccountId = this._entityData.AccountId;
					}	
					foreach (HR_EmployeePayrollAllowances item in _entityData.HR_EmployeePayrollAllowancesList)
					{
						item.AllowanceAccountId = this._entityData.AccountId;
					}	
					foreach (HR_EmployeePayrollDeductions item in _entityData.HR_EmployeePayrollDeductionsList)
					{
						item.DeductionAccountId = this._entityData.AccountId;
					}	
					// Changed is raised only after every dependent list holds the new key, so a
					// handler already sees the updated children.
					this.SendPropertyChanged("AccountId");
					// Only Unchanged moves to Changed, and any other state is kept. Setting the
					// value back to its original later leaves the state Changed, even though
					// HasDataChanged would then return false.
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}

		public int CompanyId
		{
			get	{ return _entityData.CompanyId; }
			set{
				// Example: changing CompanyId from 3 to 5 sets CompanyId to 5 on every item in the
				// fifteen lists below. It then drops the cached Company, whose key would still be
				// 3.
				if ((_entityData.CompanyId != value))
				{
					this.SendPropertyChanging();
					this._entityData.CompanyId = value;
					// Each item is updated through its own CompanyId property, and only the key
					// value is passed on from here.
					foreach (BalanceSheet item in _entityData.BalanceSheetList)
					{
						item.CompanyId = this._entityData.CompanyId;
					}	
					foreach (Bank item in _entityData.BankList)
					{
						item.CompanyId = this._entityData.CompanyId;
					}	
					foreach (Box item in _entityData.BoxList)
					{
						item.CompanyId = this._entityData.CompanyId;
					}	
					foreach (HR_Employee item in _entityData.HR_EmployeeList)
					{
						item.CompanyId = this._entityData.CompanyId;
					}	
					foreach (IncomeStatement item in _entityData.IncomeStatementList)
					{
						item.CompanyId = this._entityData.CompanyId;
					}	
					foreach (Payment item in _entityData.PaymentList)
					{
						item.CompanyId = this._entityData.CompanyId;
					}	
					foreach (PU_SupplierAccounts item in _entityData.PU_SupplierAccountsList)
					{
						item.CompanyId = this._entityData.CompanyId;
					}	
					foreach (PU_SupplierNoticeDetail item in _entityData.PU_SupplierNoticeDetailList)
					{
						item.CompanyId = this._entityData.CompanyId;
					}	
					foreach (Receipt item in _entityData.ReceiptList)
					{
						item.CompanyId = this._entityData.CompanyId;
					}	
					foreach (SA_CustomerAccounts item in _entityData.SA_CustomerAccountsList)
					{
						item.CompanyId = this._entityData.CompanyId;
					}	
					foreach (SA_CustomerNoticeDetail item in _entityData.SA_CustomerNoticeDetailList)
					{
						item.CompanyId = this._entityData.CompanyId;
					}	
					foreach (ST_ItemAccounts item in _entityData.ST_ItemAccountsList)
					{
						item.CompanyId = this._entityData.CompanyId;
					}	
					foreach (TrialBalance item in _entityData.TrialBalanceList)
					{
						item.CompanyId = this._entityData.CompanyId;
					}	
					foreach (CompanyAccounts item in _entityData.CompanyAccountsList)
					{
						item.CompanyId = this._entityData.CompanyId;
					}	
					foreach (CompanySetting item in _entityData.CompanySettingList)
					{
						item.CompanyId = this._entityData.CompanyId;
					}	
					// The cached Company no longer matches the new key, so it is dropped rather
					// than left stale. The Company setter calls this setter first and then
					// reattaches the reference itself.
					if (_entityData.Company != null)
					{
						_entityData.Company = null;
					}
					this.SendPropertyChanged("CompanyId");
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}

		public int AccountClassId
		{
			get	{ return _entityData.AccountClassId; }
			set{
				if ((_entityData.AccountClassId != value))
				{
					this.SendPropertyChanging();
					this._entityData.AccountClassId = value;
					// Drops the cached AccountClass because its key no longer matches. The
					// AccountClass setter relies on this and reassigns the reference right after
					// calling here.
					if (_entityData.AccountClass != null)
					{
						_entityData.AccountClass = null;
					}
					this.SendPropertyChanged("AccountClassId");
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}

		public int AccountLevel
		{
			get	{ return _entityData.AccountLevel; }
			set{
				// A plain value with no dependants, so only the change events and state tracking
				// run.
				if ((_entityData.AccountLevel != value))
				{
					this.SendPropertyChanging();
					this._entityData.AccountLevel = value;
					this.SendPropertyChanged("AccountLevel");
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}

		public int AccountTypeId
		{
			get	{ return _entityData.AccountTypeId; }
			set{
				if ((_entityData.AccountTypeId != value))
				{
					this.SendPropertyChanging();
					this._entityData.AccountTypeId = value;
					// Same reasoning as AccountClassId: a mismatched AccountType is dropped, and
					// the AccountType setter restores it after setting the id.
					if (_entityData.AccountType != null)
					{
						_entityData.AccountType = null;
					}
					this.SendPropertyChanged("AccountTypeId");
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}

		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(0, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, 200, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 200.")]
		public string ArabicName
		{
			// Uses the same 200-character validation limit as EnglishName. There are no
			// dependants, so only events and state tracking apply.
			get	{ return _entityData.ArabicName; }
			set{
				if ((_entityData.ArabicName != value))
				{
					this.SendPropertyChanging();
					this._entityData.ArabicName = value;
					this.SendPropertyChanged("ArabicName");
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}

		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(0, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, 200, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 200.")]
		public string EnglishName
		{
			get	{ return _entityData.EnglishName; }
			set{
				if ((_entityData.EnglishName != value))
				{
					this.SendPropertyChanging();
					this._entityData.EnglishName = value;
					this.SendPropertyChanged("EnglishName");
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}

		public bool? IsActive
		{
			get	{ return _entityData.IsActive; }
			set{
				// This is a lifted comparison on bool?. Going from null to false, or null to true,
				// counts as a change, while null to null does not.
				if ((_entityData.IsActive != value))
				{
					this.SendPropertyChanging();
					this._entityData.IsActive = value;
					this.SendPropertyChanged("IsActive");
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}

		public bool IsMain
		{
			get	{ return _entityData.IsMain; }
			set{
				// An equal write is ignored. Any other write raises events and marks an Unchanged
				// entity Changed, the same as for IsUsed below.
				if ((_entityData.IsMain != value))
				{
					this.SendPropertyChanging();
					this._entityData.IsMain = value;
					this.SendPropertyChanged("IsMain");
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}

		public bool IsUsed
		{
			get	{ return _entityData.IsUsed; }
			set{
				if ((_entityData.IsUsed != value))
				{
					this.SendPropertyChanging();
					this._entityData.IsUsed = value;
					this.SendPropertyChanged("IsUsed");
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}

		/// <summary>
		/// The upper bound is Int32.MaxValue, so in practice any string passes this validation.
		/// </summary>
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(0, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, Int32.MaxValue, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 2147483647.")]
		public string Notes
		{
			get	{ return _entityData.Notes; }
			set{
				if ((_entityData.Notes != value))
				{
					this.SendPropertyChanging();
					this._entityData.Notes = value;
					this.SendPropertyChanged("Notes");
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}

		/// <summary>
		/// The 50-character limit matches AccountId, which is the value a parent copies into this
		/// field on its children when its own id changes.
		/// </summary>
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(0, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, 50, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 50.")]
		public string ParentAccountId
		{
			get	{ return _entityData.ParentAccountId; }
			set{
				if ((_entityData.ParentAccountId != value))
				{
					this.SendPropertyChanging();
					this._entityData.ParentAccountId = value;
					// Drops the cached parent when its key no longer matches, and the
					// ParentAccount setter reassigns it right after calling here. This same path
					// runs on each child when a parent's AccountId changes.
					if (_entityData.ParentAccount != null)
					{
						_entityData.ParentAccount = null;
					}
					this.SendPropertyChanged("ParentAccountId");
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}

		/// <summary>
		/// Collection setters on this class only swap the list. They raise no events, leave the
		/// entity state alone and do not update keys on the new items. Assigning null makes the
		/// next read create a fresh empty list.
		/// </summary>
		public List<Account> AccountList
		{
			get	{ return _entityData.AccountList; }
			set { _entityData.AccountList = value; }
		}
		public Account ParentAccount
		{
			get	{ return _entityData.ParentAccount; }
			set{ 
				// Order matters here. The reference is stored and ParentAccount is raised first.
				// ParentAccountId is then set through its own setter, which clears the reference
				// again when the key differs, so the following line restores it.
				if ((_entityData.ParentAccount != value))
				{
					this.SendPropertyChanging();
					this._entityData.ParentAccount = value;
					this.SendPropertyChanged("ParentAccount");
					// Assigning null clears only the reference. ParentAccountId, CompanyId and the
					// entity state keep their values, because this setter does not change the
					// state itself.
					if (value != null)
					{
						this.ParentAccountId = value.AccountId;
						this._entityData.ParentAccount = value;
						// The account takes the parent's company through the CompanyId setter,
						// which also drops the cached Company. Example: a parent in company 5
						// moves this account and all its company-keyed lists to company 5.
						this.CompanyId = value.CompanyId;
					}
				}
			}
		}
		public List<AccountBalance> AccountBalanceList
		{
			get	{ return _entityData.AccountBalanceList; }
			set { _entityData.AccountBalanceList = value; }
		}
		public List<BalanceSheet> BalanceSheetList
		{
			get	{ return _entityData.BalanceSheetList; }
			set { _entityData.BalanceSheetList = value; }
		}
		public List<Bank> BankList
		{
			get	{ return _entityData.BankList; }
			set { _entityData.BankList = value; }
		}
		public List<Box> BoxList
		{
			get	{ return _entityData.BoxList; }
			set { _entityData.BoxList = value; }
		}
		public List<EntryDetail> EntryDetailList
		{
			get	{ return _entityData.EntryDetailList; }
			set { _entityData.EntryDetailList = value; }
		}
		public List<EstimateBudgetAccount> EstimateBudgetAccountList
		{
			get	{ return _entityData.EstimateBudgetAccountList; }
			set { _entityData.EstimateBudgetAccountList = value; }
		}
		public List<FA_FixedAsset> FA_FixedAssetList
		{
			get	{ return _entityData.FA_FixedAssetList; }
			set { _entityData.FA_FixedAssetList = value; }
		}
		public List<FA_FixedAssetDetail> FA_FixedAssetDetailList
		{
			get	{ return _entityData.FA_FixedAssetDetailList; }
			set { _entityData.FA_FixedAssetDetailList = value; }
		}
		public List<FA_ReEvaluarte> FA_ReEvaluarteList
		{
			get	{ return _entityData.FA_ReEvaluarteList; }
			set { _entityData.FA_ReEvaluarteList = value; }
		}
		public List<FA_Transaction> FA_TransactionList
		{
			get	{ return _entityData.FA_TransactionList; }
			set { _entityData.FA_TransactionList = value; }
		}
		public List<HR_Employee> HR_EmployeeList
		{
			get	{ return _entityData.HR_EmployeeList; }
			set { _entityData.HR_EmployeeList = value; }
		}
		public List<HR_EmployeeAllowance> HR_EmployeeAllowanceList
		{
			get	{ return _entityData.HR_EmployeeAllowanceList; }
			set { _entityData.HR_EmployeeAllowanceList = value; }
		}
		public List<HR_EmployeeDeduction> HR_EmployeeDeductionList
		{
			get	{ return _entityData.HR_EmployeeDeductionList; }
			set { _entityData.HR_EmployeeDeductionList = value; }
		}
		public List<IncomeStatement> IncomeStatementList
		{
			get	{ return _entityData.IncomeStatementList; }
			set { _entityData.IncomeStatementList = value; }
		}
		public List<Payment> PaymentList
		{
			get	{ return _entityData.PaymentList; }
			set { _entityData.PaymentList = value; }
		}
		public List<PU_SupplierAccounts> PU_SupplierAccountsList
		{
			get	{ return _entityData.PU_SupplierAccountsList; }
			set { _entityData.PU_SupplierAccountsList = value; }
		}
		public List<PU_SupplierNoticeDetail> PU_SupplierNoticeDetailList
		{
			get	{ return _entityData.PU_SupplierNoticeDetailList; }
			set { _entityData.PU_SupplierNoticeDetailList = value; }
		}
		public List<Receipt> ReceiptList
		{
			get	{ return _entityData.ReceiptList; }
			set { _entityData.ReceiptList = value; }
		}
		public List<SA_CustomerAccounts> SA_CustomerAccountsList
		{
			get	{ return _entityData.SA_CustomerAccountsList; }
			set { _entityData.SA_CustomerAccountsList = value; }
		}
		public List<SA_CustomerNoticeDetail> SA_CustomerNoticeDetailList
		{
			get	{ return _entityData.SA_CustomerNoticeDetailList; }
			set { _entityData.SA_CustomerNoticeDetailList = value; }
		}
		public List<ST_ItemAccounts> ST_ItemAccountsList
		{
			get	{ return _entityData.ST_ItemAccountsList; }
			set { _entityData.ST_ItemAccountsList = value; }
		}
		public List<TrialBalance> TrialBalanceList
		{
			get	{ return _entityData.TrialBalanceList; }
			set { _entityData.TrialBalanceList = value; }
		}
		public List<CompanyAccounts> CompanyAccountsList
		{
			get	{ return _entityData.CompanyAccountsList; }
			set { _entityData.CompanyAccountsList = value; }
		}
		public List<CompanySetting> CompanySettingList
		{
			get	{ return _entityData.CompanySettingList; }
			set { _entityData.CompanySettingList = value; }
		}
		public List<HR_EmployeePayrollAllowances> HR_EmployeePayrollAllowancesList
		{
			get	{ return _entityData.HR_EmployeePayrollAllowancesList; }
			set { _entityData.HR_EmployeePayrollAllowancesList = value; }
		}
		public List<HR_EmployeePayrollDeductions> HR_EmployeePayrollDeductionsList
		{
			get	{ return _entityData.HR_EmployeePayrollDeductionsList; }
			set { _entityData.HR_EmployeePayrollDeductionsList = value; }
		}
		public AccountClass AccountClass
		{
			get	{ return _entityData.AccountClass; }
			set{ 
				// Same pattern as ParentAccount: the id setter clears the reference when the id
				// differs, so the reference is assigned again after it. A null value leaves
				// AccountClassId as it was.
				if ((_entityData.AccountClass != value))
				{
					this.SendPropertyChanging();
					this._entityData.AccountClass = value;
					this.SendPropertyChanged("AccountClass");
					if (value != null)
					{
						this.AccountClassId = value.AccountClassId;
						this._entityData.AccountClass = value;
					}
				}
			}
		}
		public AccountType AccountType
		{
			get	{ return _entityData.AccountType; }
			set{ 
				// Mirrors AccountClass. The id goes through AccountTypeId, which drops the
				// reference it then gets back.
				if ((_entityData.AccountType != value))
				{
					this.SendPropertyChanging();
					this._entityData.AccountType = value;
					this.SendPropertyChanged("AccountType");
					if (value != null)
					{
						this.AccountTypeId = value.AccountTypeId;
						this._entityData.AccountType = value;
					}
				}
			}
		}
		public Company Company
		{
			get	{ return _entityData.Company; }
			set{ 
				// Unlike ParentAccount, this path changes only CompanyId and the company-keyed
				// lists. ParentAccountId and the parent reference are left as they are.
				if ((_entityData.Company != value))
				{
					this.SendPropertyChanging();
					this._entityData.Company = value;
					this.SendPropertyChanged("Company");
					if (value != null)
					{
						this.CompanyId = value.CompanyId;
						this._entityData.Company = value;
					}
				}
			}
		}

		/// <summary>
		/// Exposes the snapshot instance itself, not a copy. Writing to its public fields changes
		/// what HasDataChanged, ChangedProperties, EqualOriginal and CancelChanges work against.
		/// </summary>
		public AccountEntityData OriginalData { get { return _originalData; } }
		/// <summary>
		/// Copies both data instances plus the base-class state, event-suspension flag and tag.
		/// AccountEntityData.Copy shares lists and references, so the copy and the source work on
		/// the same child lists, and an item added through one shows up in the other.
		/// </summary>
		public Account Copy()
		{
			Account _copy = new Account();
			_copy._entityData = this._entityData.Copy();
			_copy._originalData = this._originalData.Copy();
			_copy._entityState = this._entityState;
			_copy._suspendEntityEvents = this._suspendEntityEvents;
			_copy._tag = this._tag;
			return _copy;
		}

		#region ICloneable Members
		/// <summary>
		/// Returns the same result as Copy, so a clone also shares its child lists with the source.
		/// </summary>
		public object Clone() { return Copy(); }
		#endregion

		/// <summary>
		/// Takes a new snapshot of the current data and marks the entity Unchanged, without raising
		/// any property events. The snapshot shares the current list instances, so list contents
		/// are not kept as a separate baseline.
		/// </summary>
		public override void AcceptChanges()
		{
			_originalData = this._entityData.Copy();
			this._entityState = EntityState.Unchanged;
		}

		/// <summary>
		/// Restores the scalar values from the snapshot and marks the entity Unchanged, with no
		/// property events. Lists and references come from the snapshot as well. After an
		/// AcceptChanges they are the same instances as before, so items added since then stay.
		/// Before any AcceptChanges, the snapshot has its own separately created lists, which
		/// replace the current ones.
		/// </summary>
		public override void CancelChanges()
		{
			_entityData = _originalData.Copy();
			this._entityState = EntityState.Unchanged;
		}

		/// <summary>
		/// Answers from the stored values, not from the entity state. For example, changing
		/// EnglishName from A to B and back to A leaves the state Changed, but this method returns
		/// false.
		/// </summary>
		public override bool HasDataChanged()
		{
			// Compares only the twelve scalar fields, and ignores list contents and navigation
			// references. Once one difference is found, the || operator skips the remaining
			// comparisons.
			bool _result = false;
			_result = _result || (_entityData.AccountId != _originalData.AccountId);
			_result = _result || (_entityData.CompanyId != _originalData.CompanyId);
			_result = _result || (_entityData.AccountClassId != _originalData.AccountClassId);
			_result = _result || (_entityData.AccountLevel != _originalData.AccountLevel);
			_result = _result || (_entityData.AccountTypeId != _originalData.AccountTypeId);
			_result = _result || (_entityData.ArabicName != _originalData.ArabicName);
			_result = _result || (_entityData.EnglishName != _originalData.EnglishName);
			_result = _result || (_entityData.IsActive != _originalData.IsActive);
			_result = _result || (_entityData.IsMain != _originalData.IsMain);
			_result = _result || (_entityData.IsUsed != _originalData.IsUsed);
			_result = _result || (_entityData.Notes != _originalData.Notes);
			_result = _result || (_entityData.ParentAccountId != _originalData.ParentAccountId);
			return _result;
		}

		public override Collection<string> ChangedProperties()
		{
			// Names come back in field declaration order. An unchanged entity yields an empty
			// collection, never null. The comparisons are the same as in HasDataChanged.
			Collection<string> _result = new Collection<string>();
			if ((_entityData.AccountId != _originalData.AccountId))
			{
				_result.Add("AccountId");
			}
			if ((_entityData.CompanyId != _originalData.CompanyId))
			{
				_result.Add("CompanyId");
			}
			if ((_entityData.AccountClassId != _originalData.AccountClassId))
			{
				_result.Add("AccountClassId");
			}
			if ((_entityData.AccountLevel != _originalData.AccountLevel))
			{
				_result.Add("AccountLevel");
			}
			if ((_entityData.AccountTypeId != _originalData.AccountTypeId))
			{
				_result.Add("AccountTypeId");
			}
			if ((_entityData.ArabicName != _originalData.ArabicName))
			{
				_result.Add("ArabicName");
			}
			if ((_entityData.EnglishName != _originalData.EnglishName))
			{
				_result.Add("EnglishName");
			}
			if ((_entityData.IsActive != _originalData.IsActive))
			{
				_result.Add("IsActive");
			}
			if ((_entityData.IsMain != _originalData.IsMain))
			{
				_result.Add("IsMain");
			}
			if ((_entityData.IsUsed != _originalData.IsUsed))
			{
				_result.Add("IsUsed");
			}
			if ((_entityData.Notes != _originalData.Notes))
			{
				_result.Add("Notes");
			}
			if ((_entityData.ParentAccountId != _originalData.ParentAccountId))
			{
				_result.Add("ParentAccountId");
			}
			return _result;
		}

		/// <summary>
		/// This is an overload taking Account, so calls typed as object do not reach it. It
		/// compares the twelve scalar values only and stops at the first difference. A null
		/// argument throws NullReferenceException on the first property read.
		/// </summary>
		public bool Equals(Account obj)
		{
			if (obj.AccountId != this.AccountId){ return false; }
			if (obj.CompanyId != this.CompanyId){ return false; }
			if (obj.AccountClassId != this.AccountClassId){ return false; }
			if (obj.AccountLevel != this.AccountLevel){ return false; }
			if (obj.AccountTypeId != this.AccountTypeId){ return false; }
			if (obj.ArabicName != this.ArabicName){ return false; }
			if (obj.EnglishName != this.EnglishName){ return false; }
			if (obj.IsActive != this.IsActive){ return false; }
			if (obj.IsMain != this.IsMain){ return false; }
			if (obj.IsUsed != this.IsUsed){ return false; }
			if (obj.Notes != this.Notes){ return false; }
			if (obj.ParentAccountId != this.ParentAccountId){ return false; }
			return true;
		}

		/// <summary>
		/// Compares the other entity's current values with this entity's snapshot rather than its
		/// current values. The result can therefore be true while Equals on the same pair is false.
		/// </summary>
		public bool EqualOriginal(Account obj)
		{
			if (obj.AccountId != this._originalData.AccountId){ return false; }
			if (obj.CompanyId != this._originalData.CompanyId){ return false; }
			if (obj.AccountClassId != this._originalData.AccountClassId){ return false; }
			if (obj.AccountLevel != this._originalData.AccountLevel){ return false; }
			if (obj.AccountTypeId != this._originalData.AccountTypeId){ return false; }
			if (obj.ArabicName != this._originalData.ArabicName){ return false; }
			if (obj.EnglishName != this._originalData.EnglishName){ return false; }
			if (obj.IsActive != this._originalData.IsActive){ return false; }
			if (obj.IsMain != this._originalData.IsMain){ return false; }
			if (obj.IsUsed != this._originalData.IsUsed){ return false; }
			if (obj.Notes != this._originalData.Notes){ return false; }
			if (obj.ParentAccountId != this._originalData.ParentAccountId){ return false; }
			return true;
		}

		public override string ToString()
		{
			// Delegates to the current data, so the snapshot never appears in the output.
			return _entityData.ToString();
		}

		/// <summary>
		/// A plain holder for one set of values. Scalars are public fields with no tracking, and
		/// relations are properties. Lists are created empty on first read, while single references
		/// stay null until they are assigned.
		/// </summary>
		public class AccountEntityData : ICloneable
		{
			public string AccountId;
			public int CompanyId;
			public int AccountClassId;
			public int AccountLevel;
			public int AccountTypeId;
			public string ArabicName;
			public string EnglishName;
			public bool? IsActive;
			public bool IsMain;
			public bool IsUsed;
			public string Notes;
			public string ParentAccountId;

			/// <summary>
			/// Backing fields for the relations. Each list field stays null until its property is
			/// read or assigned.
			/// </summary>
			private List<Account> _accountList;
			private Account _parentAccount;
			private List<AccountBalance> _accountBalanceList;
			private List<BalanceSheet> _balanceSheetList;
			private List<Bank> _bankList;
			private List<Box> _boxList;
			private List<EntryDetail> _entryDetailList;
			private List<EstimateBudgetAccount> _estimateBudgetAccountList;
			private List<FA_FixedAsset> _fA_FixedAssetList;
			private List<FA_FixedAssetDetail> _fA_FixedAssetDetailList;
			private List<FA_ReEvaluarte> _fA_ReEvaluarteList;
			private List<FA_Transaction> _fA_TransactionList;
			private List<HR_Employee> _hR_EmployeeList;
			private List<HR_EmployeeAllowance> _hR_EmployeeAllowanceList;
			private List<HR_EmployeeDeduction> _hR_EmployeeDeductionList;
			private List<IncomeStatement> _incomeStatementList;
			private List<Payment> _paymentList;
			private List<PU_SupplierAccounts> _pU_SupplierAccountsList;
			private List<PU_SupplierNoticeDetail> _pU_SupplierNoticeDetailList;
			private List<Receipt> _receiptList;
			private List<SA_CustomerAccounts> _sA_CustomerAccountsList;
			private List<SA_CustomerNoticeDetail> _sA_CustomerNoticeDetailList;
			private List<ST_ItemAccounts> _sT_ItemAccountsList;
			private List<TrialBalance> _trialBalanceList;
			private List<CompanyAccounts> _companyAccountsList;
			private List<CompanySetting> _companySettingList;
			private List<HR_EmployeePayrollAllowances> _hR_EmployeePayrollAllowancesList;
			private List<HR_EmployeePayrollDeductions> _hR_EmployeePayrollDeductionsList;
			private AccountClass _accountClass;
			private AccountType _accountType;
			private Company _company;
			public List<Account> AccountList 
			{ 
				get 
				{ 
					// Because creation is lazy, any read of a list allocates it on this instance,
					// including the reads made by Copy.
					if(_accountList == null){ _accountList = new List<Account>(); }
					return _accountList; 
				}
				set { _accountList = value; } 
			}
			public Account ParentAccount 
			{ 
				get { return _parentAccount; }
				set { _parentAccount = value; } 
			}
			public List<AccountBalance> AccountBalanceList 
			{ 
				get 
				{ 
					if(_accountBalanceList == null){ _accountBalanceList = new List<AccountBalance>(); }
					return _accountBalanceList; 
				}
				set { _accountBalanceList = value; } 
			}
			public List<BalanceSheet> BalanceSheetList 
			{ 
				get 
				{ 
					if(_balanceSheetList == null){ _balanceSheetList = new List<BalanceSheet>(); }
					return _balanceSheetList; 
				}
				set { _balanceSheetList = value; } 
			}
			public List<Bank> BankList 
			{ 
				get 
				{ 
					if(_bankList == null){ _bankList = new List<Bank>(); }
					return _bankList; 
				}
				set { _bankList = value; } 
			}
			public List<Box> BoxList 
			{ 
				get 
				{ 
					if(_boxList == null){ _boxList = new List<Box>(); }
					return _boxList; 
				}
				set { _boxList = value; } 
			}
			public List<EntryDetail> EntryDetailList 
			{ 
				get 
				{ 
					if(_entryDetailList == null){ _entryDetailList = new List<EntryDetail>(); }
					return _entryDetailList; 
				}
				set { _entryDetailList = value; } 
			}
			public List<EstimateBudgetAccount> EstimateBudgetAccountList 
			{ 
				get 
				{ 
					if(_estimateBudgetAccountList == null){ _estimateBudgetAccountList = new List<EstimateBudgetAccount>(); }
					return _estimateBudgetAccountList; 
				}
				set { _estimateBudgetAccountList = value; } 
			}
			public List<FA_FixedAsset> FA_FixedAssetList 
			{ 
				get 
				{ 
					if(_fA_FixedAssetList == null){ _fA_FixedAssetList = new List<FA_FixedAsset>(); }
					return _fA_FixedAssetList; 
				}
				set { _fA_FixedAssetList = value; } 
			}
			public List<FA_FixedAssetDetail> FA_FixedAssetDetailList 
			{ 
				get 
				{ 
					if(_fA_FixedAssetDetailList == null){ _fA_FixedAssetDetailList = new List<FA_FixedAssetDetail>(); }
					return _fA_FixedAssetDetailList; 
				}
				set { _fA_FixedAssetDetailList = value; } 
			}
			public List<FA_ReEvaluarte> FA_ReEvaluarteList 
			{ 
				get 
				{ 
					if(_fA_ReEvaluarteList == null){ _fA_ReEvaluarteList = new List<FA_ReEvaluarte>(); }
					return _fA_ReEvaluarteList; 
				}
				set { _fA_ReEvaluarteList = value; } 
			}
			public List<FA_Transaction> FA_TransactionList 
			{ 
				get 
				{ 
					if(_fA_TransactionList == null){ _fA_TransactionList = new List<FA_Transaction>(); }
					return _fA_TransactionList; 
				}
				set { _fA_TransactionList = value; } 
			}
			public List<HR_Employee> HR_EmployeeList 
			{ 
				get 
				{ 
					if(_hR_EmployeeList == null){ _hR_EmployeeList = new List<HR_Employee>(); }
					return _hR_EmployeeList; 
				}
				set { _hR_EmployeeList = value; } 
			}
			public List<HR_EmployeeAllowance> HR_EmployeeAllowanceList 
			{ 
				get 
				{ 
					if(_hR_EmployeeAllowanceList == null){ _hR_EmployeeAllowanceList = new List<HR_EmployeeAllowance>(); }
					return _hR_EmployeeAllowanceList; 
				}
				set { _hR_EmployeeAllowanceList = value; } 
			}
			public List<HR_EmployeeDeduction> HR_EmployeeDeductionList 
			{ 
				get 
				{ 
					if(_hR_EmployeeDeductionList == null){ _hR_EmployeeDeductionList = new List<HR_EmployeeDeduction>(); }
					return _hR_EmployeeDeductionList; 
				}
				set { _hR_EmployeeDeductionList = value; } 
			}
			public List<IncomeStatement> IncomeStatementList 
			{ 
				get 
				{ 
					if(_incomeStatementList == null){ _incomeStatementList = new List<IncomeStatement>(); }
					return _incomeStatementList; 
				}
				set { _incomeStatementList = value; } 
			}
			public List<Payment> PaymentList 
			{ 
				get 
				{ 
					if(_paymentList == null){ _paymentList = new List<Payment>(); }
					return _paymentList; 
				}
				set { _paymentList = value; } 
			}
			public List<PU_SupplierAccounts> PU_SupplierAccountsList 
			{ 
				get 
				{ 
					if(_pU_SupplierAccountsList == null){ _pU_SupplierAccountsList = new List<PU_SupplierAccounts>(); }
					return _pU_SupplierAccountsList; 
				}
				set { _pU_SupplierAccountsList = value; } 
			}
			public List<PU_SupplierNoticeDetail> PU_SupplierNoticeDetailList 
			{ 
				get 
				{ 
					if(_pU_SupplierNoticeDetailList == null){ _pU_SupplierNoticeDetailList = new List<PU_SupplierNoticeDetail>(); }
					return _pU_SupplierNoticeDetailList; 
				}
				set { _pU_SupplierNoticeDetailList = value; } 
			}
			public List<Receipt> ReceiptList 
			{ 
				get 
				{ 
					if(_receiptList == null){ _receiptList = new List<Receipt>(); }
					return _receiptList; 
				}
				set { _receiptList = value; } 
			}
			public List<SA_CustomerAccounts> SA_CustomerAccountsList 
			{ 
				get 
				{ 
					if(_sA_CustomerAccountsList == null){ _sA_CustomerAccountsList = new List<SA_CustomerAccounts>(); }
					return _sA_CustomerAccountsList; 
				}
				set { _sA_CustomerAccountsList = value; } 
			}
			public List<SA_CustomerNoticeDetail> SA_CustomerNoticeDetailList 
			{ 
				get 
				{ 
					if(_sA_CustomerNoticeDetailList == null){ _sA_CustomerNoticeDetailList = new List<SA_CustomerNoticeDetail>(); }
					return _sA_CustomerNoticeDetailList; 
				}
				set { _sA_CustomerNoticeDetailList = value; } 
			}
			public List<ST_ItemAccounts> ST_ItemAccountsList 
			{ 
				get 
				{ 
					if(_sT_ItemAccountsList == null){ _sT_ItemAccountsList = new List<ST_ItemAccounts>(); }
					return _sT_ItemAccountsList; 
				}
				set { _sT_ItemAccountsList = value; } 
			}
			public List<TrialBalance> TrialBalanceList 
			{ 
				get 
				{ 
					if(_trialBalanceList == null){ _trialBalanceList = new List<TrialBalance>(); }
					return _trialBalanceList; 
				}
				set { _trialBalanceList = value; } 
			}
			public List<CompanyAccounts> CompanyAccountsList 
			{ 
				get 
				{ 
					if(_companyAccountsList == null){ _companyAccountsList = new List<CompanyAccounts>(); }
					return _companyAccountsList; 
				}
				set { _companyAccountsList = value; } 
			}
			public List<CompanySetting> CompanySettingList 
			{ 
				get 
				{ 
					if(_companySettingList == null){ _companySettingList = new List<CompanySetting>(); }
					return _companySettingList; 
				}
				set { _companySettingList = value; } 
			}
			public List<HR_EmployeePayrollAllowances> HR_EmployeePayrollAllowancesList 
			{ 
				get 
				{ 
					if(_hR_EmployeePayrollAllowancesList == null){ _hR_EmployeePayrollAllowancesList = new List<HR_EmployeePayrollAllowances>(); }
					return _hR_EmployeePayrollAllowancesList; 
				}
				set { _hR_EmployeePayrollAllowancesList = value; } 
			}
			public List<HR_EmployeePayrollDeductions> HR_EmployeePayrollDeductionsList 
			{ 
				get 
				{ 
					if(_hR_EmployeePayrollDeductionsList == null){ _hR_EmployeePayrollDeductionsList = new List<HR_EmployeePayrollDeductions>(); }
					return _hR_EmployeePayrollDeductionsList; 
				}
				set { _hR_EmployeePayrollDeductionsList = value; } 
			}
			public AccountClass AccountClass 
			{ 
				get { return _accountClass; }
				set { _accountClass = value; } 
			}
			public AccountType AccountType 
			{ 
				get { return _accountType; }
				set { _accountType = value; } 
			}
			public Company Company 
			{ 
				get { return _company; }
				set { _company = value; } 
			}

			/// <summary>
			/// This is a shallow copy. Scalars are duplicated, but each list and reference is
			/// assigned by reference, so both instances share the same objects. The list getters
			/// run on the source, so a list still null there is created first and then shared with
			/// the copy.
			/// </summary>
			public AccountEntityData Copy()
			{
				AccountEntityData _copy = new AccountEntityData();
				_copy.AccountId = this.AccountId;
				_copy.CompanyId = this.CompanyId;
				_copy.AccountClassId = this.AccountClassId;
				_copy.AccountLevel = this.AccountLevel;
				_copy.AccountTypeId = this.AccountTypeId;
				_copy.ArabicName = this.ArabicName;
				_copy.EnglishName = this.EnglishName;
				_copy.IsActive = this.IsActive;
				_copy.IsMain = this.IsMain;
				_copy.IsUsed = this.IsUsed;
				_copy.Notes = this.Notes;
				_copy.ParentAccountId = this.ParentAccountId;
				_copy.AccountList = this.AccountList;
				_copy.ParentAccount = this.ParentAccount;
				_copy.AccountBalanceList = this.AccountBalanceList;
				_copy.BalanceSheetList = this.BalanceSheetList;
				_copy.BankList = this.BankList;
				_copy.BoxList = this.BoxList;
				_copy.EntryDetailList = this.EntryDetailList;
				_copy.EstimateBudgetAccountList = this.EstimateBudgetAccountList;
				_copy.FA_FixedAssetList = this.FA_FixedAssetList;
				_copy.FA_FixedAssetDetailList = this.FA_FixedAssetDetailList;
				_copy.FA_ReEvaluarteList = this.FA_ReEvaluarteList;
				_copy.FA_TransactionList = this.FA_TransactionList;
				_copy.HR_EmployeeList = this.HR_EmployeeList;
				_copy.HR_EmployeeAllowanceList = this.HR_EmployeeAllowanceList;
				_copy.HR_EmployeeDeductionList = this.HR_EmployeeDeductionList;
				_copy.IncomeStatementList = this.IncomeStatementList;
				_copy.PaymentList = this.PaymentList;
				_copy.PU_SupplierAccountsList = this.PU_SupplierAccountsList;
				_copy.PU_SupplierNoticeDetailList = this.PU_SupplierNoticeDetailList;
				_copy.ReceiptList = this.ReceiptList;
				_copy.SA_CustomerAccountsList = this.SA_CustomerAccountsList;
				_copy.SA_CustomerNoticeDetailList = this.SA_CustomerNoticeDetailList;
				_copy.ST_ItemAccountsList = this.ST_ItemAccountsList;
				_copy.TrialBalanceList = this.TrialBalanceList;
				_copy.CompanyAccountsList = this.CompanyAccountsList;
				_copy.CompanySettingList = this.CompanySettingList;
				_copy.HR_EmployeePayrollAllowancesList = this.HR_EmployeePayrollAllowancesList;
				_copy.HR_EmployeePayrollDeductionsList = this.HR_EmployeePayrollDeductionsList;
				_copy.AccountClass = this.AccountClass;
				_copy.AccountType = this.AccountType;
				_copy.Company = this.Company;
				return _copy;
			}

			#region ICloneable Members
			/// <summary>
			/// Produces the same shallow result as Copy.
			/// </summary>
			public object Clone() { return Copy(); }
			#endregion

			public override string ToString()
			{
				// Writes one tag per line in declaration order. String fields are skipped when
				// null, while value fields always appear, and values are written as they are.
				// Example: AccountId 1101, CompanyId 3 and IsActive null give lines that begin
				// <AccountId>1101</AccountId> and <CompanyId>3</CompanyId>, and an empty
				// <IsActive></IsActive>, because a null bool? formats as an empty string.
				StringBuilder _result = new StringBuilder();
				if (this.AccountId != null)
				{_result.AppendFormat("<AccountId>{0}</AccountId>{1}",this.AccountId.ToString(),Environment.NewLine);}
				_result.AppendFormat("<CompanyId>{0}</CompanyId>{1}",this.CompanyId.ToString(),Environment.NewLine);
				_result.AppendFormat("<AccountClassId>{0}</AccountClassId>{1}",this.AccountClassId.ToString(),Environment.NewLine);
				_result.AppendFormat("<AccountLevel>{0}</AccountLevel>{1}",this.AccountLevel.ToString(),Environment.NewLine);
				_result.AppendFormat("<AccountTypeId>{0}</AccountTypeId>{1}",this.AccountTypeId.ToString(),Environment.NewLine);
				if (this.ArabicName != null)
				{_result.AppendFormat("<ArabicName>{0}</ArabicName>{1}",this.ArabicName.ToString(),Environment.NewLine);}
				if (this.EnglishName != null)
				{_result.AppendFormat("<EnglishName>{0}</EnglishName>{1}",this.EnglishName.ToString(),Environment.NewLine);}
				// IsActive has no null check: a missing value still produces the tag pair with
				// nothing inside it.
				_result.AppendFormat("<IsActive>{0}</IsActive>{1}",this.IsActive.ToString(),Environment.NewLine);
				_result.AppendFormat("<IsMain>{0}</IsMain>{1}",this.IsMain.ToString(),Environment.NewLine);
				_result.AppendFormat("<IsUsed>{0}</IsUsed>{1}",this.IsUsed.ToString(),Environment.NewLine);
				if (this.Notes != null)
				{_result.AppendFormat("<Notes>{0}</Notes>{1}",this.Notes.ToString(),Environment.NewLine);}
				if (this.ParentAccountId != null)
				{_result.AppendFormat("<ParentAccountId>{0}</ParentAccountId>{1}",this.ParentAccountId.ToString(),Environment.NewLine);}
				return _result.ToString();
			}
		}
	}
}
