/*
 * Holds one cost center record as a change-tracked entity: eight scalar values plus links to its
 * company, its parent cost center and many lists of related records. Current values live in one
 * CostCenterEntityData and a baseline snapshot in another. Property setters write the current
 * copy, call SendPropertyChanging and SendPropertyChanged around the write, and move a Loaded
 * entity to LoadedAndModified. Changing CompanyId or CostCenterId pushes the new key into the
 * related lists, and assigning Company or ParentCostCenter copies keys from the assigned object.
 * AcceptChanges and CancelChanges copy one snapshot over the other, while HasDataChanged,
 * ChangedProperties and EqualOriginal compare only the scalar fields of the two.
 */
namespace Quamelor.Entities
{
	using System; 
	using System.Data;
	using Microsoft.Practices.EnterpriseLibrary.Validation;
	using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
	using Dawliasoft.Sculpture.DAAB.Entities;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	
	/// <summary>
	/// Business Entity CostCenter
	/// </summary>
	public class CostCenter : EntityBase, ICloneable
	{
		#region Constructors
		/// <summary>
		/// Both snapshots start empty, so every scalar field is zero, false or null; this
		/// constructor does not set the entity state.
		/// </summary>
		public CostCenter() { _entityData = new CostCenterEntityData(); _originalData = new CostCenterEntityData(); }
		
		/// <summary>
		/// Fills only the current values, and the original snapshot keeps its defaults, so until
		/// AcceptChanges runs any non-default argument counts as a change. For example, companyId 1
		/// against the snapshot's 0 makes HasDataChanged true and puts "CompanyId" in
		/// ChangedProperties.
		/// </summary>
		public CostCenter(int companyId, int costCenterId, string arabicName, int costCenterLevel, string englishName, bool isMain, bool isUsed, int? parentCostCenterId)
		{
			 _entityData = new CostCenterEntityData();
			 _originalData = new CostCenterEntityData();
			// Fields are written directly rather than through the property setters, so no change
			// notifications fire, no related lists are updated and the state is not moved to
			// LoadedAndModified.
			_entityData.CompanyId = companyId;
			_entityData.CostCenterId = costCenterId;
			_entityData.ArabicName = arabicName;
			_entityData.CostCenterLevel = costCenterLevel;
			_entityData.EnglishName = englishName;
			_entityData.IsMain = isMain;
			_entityData.IsUsed = isUsed;
			_entityData.ParentCostCenterId = parentCostCenterId;
		}
		
		/// <summary>
		/// Gives the same result as the eight-argument constructor by going through the
		/// parameterless one and writing the fields directly; the snapshot stays at its defaults
		/// here as well.
		/// </summary>
		public static CostCenter CreateCostCenter(int companyId, int costCenterId, string arabicName, int costCenterLevel, string englishName, bool isMain, bool isUsed, int? parentCostCenterId)
		{
			CostCenter item = new CostCenter();
			item._entityData.CompanyId = companyId;
			item._entityData.CostCenterId = costCenterId;
			item._entityData.ArabicName = arabicName;
			item._entityData.CostCenterLevel = costCenterLevel;
			item._entityData.EnglishName = englishName;
			item._entityData.IsMain = isMain;
			item._entityData.IsUsed = isUsed;
			item._entityData.ParentCostCenterId = parentCostCenterId;
			
			return item;
		}
		#endregion
		#region Business Entity Properties
		public int CompanyId
		{
			get { return _entityData.CompanyId; }
			set
			{
				// An equal value returns at once: no notification, no cascade and no state change.
				if (_entityData.CompanyId != value)
				{
					// SendPropertyChanging is called before the key and the related lists change,
					// and SendPropertyChanged only after all of them are updated.
					SendPropertyChanging();
					_entityData.CompanyId = value;
					// A Company object whose key no longer matches is dropped rather than left
					// disagreeing with CompanyId. The Company setter relies on this and puts its
					// own object back afterwards.
					if(_entityData.Company != null) { _entityData.Company = null; }
					// Each related list receives the new key. Reading a list through the data
					// holder creates an empty list if it was null, so these loops get a list every
					// time but can leave newly allocated empty lists behind.
					foreach (Bank item in _entityData.BankList) { item.CompanyId = _entityData.CompanyId; }
					foreach (Box item in _entityData.BoxList) { item.CompanyId = _entityData.CompanyId; }
					foreach (HR_Employee item in _entityData.HR_EmployeeList) { item.CompanyId = _entityData.CompanyId; }
					foreach (Payment item in _entityData.PaymentList) { item.CompanyId = _entityData.CompanyId; }
					foreach (PU_SupplierAccounts item in _entityData.PU_SupplierAccountsList) { item.CompanyId = _entityData.CompanyId; }
					foreach (PU_SupplierNoticeDetail item in _entityData.PU_SupplierNoticeDetailList) { item.CompanyId = _entityData.CompanyId; }
					foreach (Receipt item in _entityData.ReceiptList) { item.CompanyId = _entityData.CompanyId; }
					foreach (SA_CustomerAccounts item in _entityData.SA_CustomerAccountsList) { item.CompanyId = _entityData.CompanyId; }
					foreach (SA_CustomerNoticeDetail item in _entityData.SA_CustomerNoticeDetailList) { item.CompanyId = _entityData.CompanyId; }
					foreach (ST_ItemAccounts item in _entityData.ST_ItemAccountsList) { item.CompanyId = _entityData.CompanyId; }
					foreach (CompanyAccounts item in _entityData.CompanyAccountsList) { item.CompanyId = _entityData.CompanyId; }
					SendPropertyChanged("CompanyId");
					// Only Loaded moves to LoadedAndModified; any other state is kept as it is.
					if (_entityState == EntityState.Loaded) { _entityState = EntityState.LoadedAndModified; }
				}
			}
		}
		
		public int CostCenterId
		{
			get { return _entityData.CostCenterId; }
			set
			{
				// Same early return as CompanyId: assigning the current id does nothing.
				if (_entityData.CostCenterId != value)
				{
					SendPropertyChanging();
					_entityData.CostCenterId = value;
					// Child cost centers get this id through their own ParentCostCenterId setter,
					// which also clears their ParentCostCenter reference when the id differs. For
					// example, changing this id from 5 to 7 sets each child's ParentCostCenterId
					// to 7 and drops its link to this object.
					foreach (CostCenter item in _entityData.CostCenterList) { item.ParentCostCenterId = _entityData.CostCenterId; }
					// The remaining lists are updated through whichever key property each related
					// type uses for this cost center, such as DepreciationCostCenterId on
					// FA_FixedAsset or AllowanceCostCenterId on HR_EmployeeAllowance.
					foreach (CostCenterBalance item in _entityData.CostCenterBalanceList) { item.CostCenterId = _entityData.CostCenterId; }
					foreach (EntryDetail item in _entityData.EntryDetailList) { item.CostCenterId = _entityData.CostCenterId; }
					foreach (FA_FixedAsset item in _entityData.FA_FixedAssetList) { item.DepreciationCostCenterId = _entityData.CostCenterId; }
					foreach (FA_FixedAssetDetail item in _entityData.FA_FixedAssetDetailList) { item.AssetCostCenterId = _entityData.CostCenterId; }
					foreach (FA_ReEvaluarte item in _entityData.FA_ReEvaluarteList) { item.ReevaluateCostCenterId = _entityData.CostCenterId; }
					foreach (FA_Transaction item in _entityData.FA_TransactionList) { item.TransactionCostCenterId = _entityData.CostCenterId; }
					foreach (HR_EmployeeAllowance item in _entityData.HR_EmployeeAllowanceList) { item.AllowanceCostCenterId = _entityData.CostCenterId; }
					foreach (HR_EmployeeDeduction item in _entityData.HR_EmployeeDeductionList) { item.DeductionCostCenterId = _entityData.CostCenterId; }
					foreach (HR_EmployeePayrollAllowances item in _entityData.HR_EmployeePayrollAllowancesList) { item.AllowanceCostCenterId = _entityData.CostCenterId; }
					foreach (HR_EmployeePayrollDeductions item in _entityData.HR_EmployeePayrollDeductionsList) { item.DeductionCostCenterId = _entityData.CostCenterId; }
					SendPropertyChanged("CostCenterId");
					if (_entityState == EntityState.Loaded) { _entityState = EntityState.LoadedAndModified; }
				}
			}
		}
		
		/// <summary>
		/// Lengths from 0 to 200 inclusive are declared for validation. The setter does not check
		/// the length, so longer text is stored until a validator is run against the entity.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 200, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 200.")]
		public string ArabicName
		{
			get { return _entityData.ArabicName; }
			set
			{
				// String != compares contents, so assigning text equal to the stored value does
				// nothing.
				if (_entityData.ArabicName != value)
				{
					SendPropertyChanging();
					_entityData.ArabicName = value;
					SendPropertyChanged("ArabicName");
					if (_entityState == EntityState.Loaded) { _entityState = EntityState.LoadedAndModified; }
				}
			}
		}
		
		/// <summary>
		/// The plain scalar setters follow one pattern: compare, notify, write, notify, then mark a
		/// Loaded entity modified. They do not touch any related objects.
		/// </summary>
		public int CostCenterLevel
		{
			get { return _entityData.CostCenterLevel; }
			set
			{
				if (_entityData.CostCenterLevel != value)
				{
					SendPropertyChanging();
					_entityData.CostCenterLevel = value;
					SendPropertyChanged("CostCenterLevel");
					if (_entityState == EntityState.Loaded) { _entityState = EntityState.LoadedAndModified; }
				}
			}
		}
		
		/// <summary>
		/// Carries the same 200-character validation rule as ArabicName, and likewise it is not
		/// enforced inside the setter.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 200, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 200.")]
		public string EnglishName
		{
			get { return _entityData.EnglishName; }
			set
			{
				if (_entityData.EnglishName != value)
				{
					SendPropertyChanging();
					_entityData.EnglishName = value;
					SendPropertyChanged("EnglishName");
					if (_entityState == EntityState.Loaded) { _entityState = EntityState.LoadedAndModified; }
				}
			}
		}
		
		public bool IsMain
		{
			get { return _entityData.IsMain; }
			set
			{
				if (_entityData.IsMain != value)
				{
					SendPropertyChanging();
					_entityData.IsMain = value;
					SendPropertyChanged("IsMain");
					if (_entityState == EntityState.Loaded) { _entityState = EntityState.LoadedAndModified; }
				}
			}
		}
		
		public bool IsUsed
		{
			get { return _entityData.IsUsed; }
			set
			{
				if (_entityData.IsUsed != value)
				{
					SendPropertyChanging();
					_entityData.IsUsed = value;
					SendPropertyChanged("IsUsed");
					if (_entityState == EntityState.Loaded) { _entityState = EntityState.LoadedAndModified; }
				}
			}
		}
		
		public int? ParentCostCenterId
		{
			get { return _entityData.ParentCostCenterId; }
			set
			{
				// In the nullable comparison, null against null counts as equal and null against a
				// number as different, so clearing an already empty parent id does nothing.
				if (_entityData.ParentCostCenterId != value)
				{
					SendPropertyChanging();
					_entityData.ParentCostCenterId = value;
					// Drops a ParentCostCenter object that may no longer match the id. The
					// ParentCostCenter setter restores its own object after calling this.
					if(_entityData.ParentCostCenter != null) { _entityData.ParentCostCenter = null; }
					SendPropertyChanged("ParentCostCenterId");
					if (_entityState == EntityState.Loaded) { _entityState = EntityState.LoadedAndModified; }
				}
			}
		}
		
		public Company Company
		{
			get { return _entityData.Company; }
			set
			{
				// Comparison is by reference as far as this code shows, so assigning the same
				// Company object again does nothing.
				if (_entityData.Company != value)
				{
					SendPropertyChanging();
					_entityData.Company = value;
					SendPropertyChanged("Company");
					// CompanyId is set through its property; if the key differs, that setter
					// clears Company, cascades the key and marks the entity modified, so the
					// object is assigned again at the end. Example: with CompanyId 1, assigning a
					// company whose CompanyId is 3 ends with CompanyId 3, the related lists
					// carrying 3, and Company pointing at that company. Assigning null leaves
					// CompanyId unchanged.
					if (value != null) { CompanyId = value.CompanyId; _entityData.Company = value; }
				}
			}
		}
		
		/// <summary>
		/// The related-list properties pass straight through to the data holder. Setting one
		/// replaces the list reference without a notification or a state change. If null is
		/// assigned, the holder creates a new empty list the next time the list is read.
		/// </summary>
		public List<Bank> BankList
		{
			get { return _entityData.BankList; }
			set { _entityData.BankList = value; }
		}
		
		public List<Box> BoxList
		{
			get { return _entityData.BoxList; }
			set { _entityData.BoxList = value; }
		}
		
		public List<CostCenter> CostCenterList
		{
			get { return _entityData.CostCenterList; }
			set { _entityData.CostCenterList = value; }
		}
		
		public CostCenter ParentCostCenter
		{
			get { return _entityData.ParentCostCenter; }
			set
			{
				if (_entityData.ParentCostCenter != value)
				{
					SendPropertyChanging();
					_entityData.ParentCostCenter = value;
					SendPropertyChanged("ParentCostCenter");
					// Copies both keys from the parent: first ParentCostCenterId, which clears the
					// parent reference and is why the reference is reassigned last, then
					// CompanyId, so the child ends up in the parent's company. If the company
					// differs, the CompanyId setter clears this entity's Company reference, and it
					// is not restored here.
					if (value != null) { ParentCostCenterId = value.CostCenterId; CompanyId = value.CompanyId; _entityData.ParentCostCenter = value; }
				}
			}
		}
		
		public List<CostCenterBalance> CostCenterBalanceList
		{
			get { return _entityData.CostCenterBalanceList; }
			set { _entityData.CostCenterBalanceList = value; }
		}
		
		public List<EntryDetail> EntryDetailList
		{
			get { return _entityData.EntryDetailList; }
			set { _entityData.EntryDetailList = value; }
		}
		
		public List<FA_FixedAsset> FA_FixedAssetList
		{
			get { return _entityData.FA_FixedAssetList; }
			set { _entityData.FA_FixedAssetList = value; }
		}
		
		public List<FA_FixedAssetDetail> FA_FixedAssetDetailList
		{
			get { return _entityData.FA_FixedAssetDetailList; }
			set { _entityData.FA_FixedAssetDetailList = value; }
		}
		
		public List<FA_ReEvaluarte> FA_ReEvaluarteList
		{
			get { return _entityData.FA_ReEvaluarteList; }
			set { _entityData.FA_ReEvaluarteList = value; }
		}
		
		public List<FA_Transaction> FA_TransactionList
		{
			get { return _entityData.FA_TransactionList; }
			set { _entityData.FA_TransactionList = value; }
		}
		
		public List<HR_Employee> HR_EmployeeList
		{
			get { return _entityData.HR_EmployeeList; }
			set { _entityData.HR_EmployeeList = value; }
		}
		
		public List<HR_EmployeeAllowance> HR_EmployeeAllowanceList
		{
			get { return _entityData.HR_EmployeeAllowanceList; }
			set { _entityData.HR_EmployeeAllowanceList = value; }
		}
		
		public List<HR_EmployeeDeduction> HR_EmployeeDeductionList
		{
			get { return _entityData.HR_EmployeeDeductionList; }
			set { _entityData.HR_EmployeeDeductionList = value; }
		}
		
		public List<Payment> PaymentList
		{
			get { return _entityData.PaymentList; }
			set { _entityData.PaymentList = value; }
		}
		
		public List<PU_SupplierAccounts> PU_SupplierAccountsList
		{
			get { return _entityData.PU_SupplierAccountsList; }
			set { _entityData.PU_SupplierAccountsList = value; }
		}
		
		public List<PU_SupplierNoticeDetail> PU_SupplierNoticeDetailList
		{
			get { return _entityData.PU_SupplierNoticeDetailList; }
			set { _entityData.PU_SupplierNoticeDetailList = value; }
		}
		
		public List<Receipt> ReceiptList
		{
			get { return _entityData.ReceiptList; }
			set { _entityData.ReceiptList = value; }
		}
		
		public List<SA_CustomerAccounts> SA_CustomerAccountsList
		{
			get { return _entityData.SA_CustomerAccountsList; }
			set { _entityData.SA_CustomerAccountsList = value; }
		}
		
		public List<SA_CustomerNoticeDetail> SA_CustomerNoticeDetailList
		{
			get { return _entityData.SA_CustomerNoticeDetailList; }
			set { _entityData.SA_CustomerNoticeDetailList = value; }
		}
		
		public List<ST_ItemAccounts> ST_ItemAccountsList
		{
			get { return _entityData.ST_ItemAccountsList; }
			set { _entityData.ST_ItemAccountsList = value; }
		}
		
		public List<CompanyAccounts> CompanyAccountsList
		{
			get { return _entityData.CompanyAccountsList; }
			set { _entityData.CompanyAccountsList = value; }
		}
		
		public List<HR_EmployeePayrollAllowances> HR_EmployeePayrollAllowancesList
		{
			get { return _entityData.HR_EmployeePayrollAllowancesList; }
			set { _entityData.HR_EmployeePayrollAllowancesList = value; }
		}
		
		public List<HR_EmployeePayrollDeductions> HR_EmployeePayrollDeductionsList
		{
			get { return _entityData.HR_EmployeePayrollDeductionsList; }
			set { _entityData.HR_EmployeePayrollDeductionsList = value; }
		}
		#endregion
		#region Data Structure
		/// <summary>
		/// Holds one set of values; each entity keeps two of these, current and original. The eight
		/// public fields are what change tracking and equality compare, and relations sit in
		/// private fields behind properties.
		/// </summary>
		public class CostCenterEntityData : ICloneable
		{
			public int CompanyId;
			public int CostCenterId;
			public string ArabicName;
			public int CostCenterLevel;
			public string EnglishName;
			public bool IsMain;
			public bool IsUsed;
			public int? ParentCostCenterId;

			/// <summary>
			/// Company and ParentCostCenter stay null until assigned, while each list field is
			/// created on first read by its getter.
			/// </summary>
			private Company _company;
			private List<Bank> _bankList;
			private List<Box> _boxList;
			private List<CostCenter> _costCenterList;
			private CostCenter _parentCostCenter;
			private List<CostCenterBalance> _costCenterBalanceList;
			private List<EntryDetail> _entryDetailList;
			private List<FA_FixedAsset> _fA_FixedAssetList;
			private List<FA_FixedAssetDetail> _fA_FixedAssetDetailList;
			private List<FA_ReEvaluarte> _fA_ReEvaluarteList;
			private List<FA_Transaction> _fA_TransactionList;
			private List<HR_Employee> _hR_EmployeeList;
			private List<HR_EmployeeAllowance> _hR_EmployeeAllowanceList;
			private List<HR_EmployeeDeduction> _hR_EmployeeDeductionList;
			private List<Payment> _paymentList;
			private List<PU_SupplierAccounts> _pU_SupplierAccountsList;
			private List<PU_SupplierNoticeDetail> _pU_SupplierNoticeDetailList;
			private List<Receipt> _receiptList;
			private List<SA_CustomerAccounts> _sA_CustomerAccountsList;
			private List<SA_CustomerNoticeDetail> _sA_CustomerNoticeDetailList;
			private List<ST_ItemAccounts> _sT_ItemAccountsList;
			private List<CompanyAccounts> _companyAccountsList;
			private List<HR_EmployeePayrollAllowances> _hR_EmployeePayrollAllowancesList;
			private List<HR_EmployeePayrollDeductions> _hR_EmployeePayrollDeductionsList;
			
			public Company Company
			{
				get { return _company; }
				set { _company = value; }
			}
			
			public List<Bank> BankList
			{
				// Because of this lazy creation, reading a list never returns null, but even
				// internal reads such as the key cascades and Copy allocate empty lists.
				get { if (_bankList == null) { _bankList = new List<Bank>(); } return _bankList; }
				set { _bankList = value; }
			}
			
			public List<Box> BoxList
			{
				get { if (_boxList == null) { _boxList = new List<Box>(); } return _boxList; }
				set { _boxList = value; }
			}
			
			public List<CostCenter> CostCenterList
			{
				get { if (_costCenterList == null) { _costCenterList = new List<CostCenter>(); } return _costCenterList; }
				set { _costCenterList = value; }
			}
			
			public CostCenter ParentCostCenter
			{
				get { return _parentCostCenter; }
				set { _parentCostCenter = value; }
			}
			
			public List<CostCenterBalance> CostCenterBalanceList
			{
				get { if (_costCenterBalanceList == null) { _costCenterBalanceList = new List<CostCenterBalance>(); } return _costCenterBalanceList; }
				set { _costCenterBalanceList = value; }
			}
			
			public List<EntryDetail> EntryDetailList
			{
				get { if (_entryDetailList == null) { _entryDetailList = new List<EntryDetail>(); } return _entryDetailList; }
				set { _entryDetailList = value; }
			}
			
			public List<FA_FixedAsset> FA_FixedAssetList
			{
				get { if (_fA_FixedAssetList == null) { _fA_FixedAssetList = new List<FA_FixedAsset>(); } return _fA_FixedAssetList; }
				set { _fA_FixedAssetList = value; }
			}
			
			public List<FA_FixedAssetDetail> FA_FixedAssetDetailList
			{
				get { if (_fA_FixedAssetDetailList == null) { _fA_FixedAssetDetailList = new List<FA_FixedAssetDetail>(); } return _fA_FixedAssetDetailList; }
				set { _fA_FixedAssetDetailList = value; }
			}
			
			public List<FA_ReEvaluarte> FA_ReEvaluarteList
			{
				get { if (_fA_ReEvaluarteList == null) { _fA_ReEvaluarteList = new List<FA_ReEvaluarte>(); } return _fA_ReEvaluarteList; }
				set { _fA_ReEvaluarteList = value; }
			}
			
			public List<FA_Transaction> FA_TransactionList
			{
				get { if (_fA_TransactionList == null) { _fA_TransactionList = new List<FA_Transaction>(); } return _fA_TransactionList; }
				set { _fA_TransactionList = value; }
			}
			
			public List<HR_Employee> HR_EmployeeList
			{
				get { if (_hR_EmployeeList == null) { _hR_EmployeeList = new List<HR_Employee>(); } return _hR_EmployeeList; }
				set { _hR_EmployeeList = value; }
			}
			
			public List<HR_EmployeeAllowance> HR_EmployeeAllowanceList
			{
				get { if (_hR_EmployeeAllowanceList == null) { _hR_EmployeeAllowanceList = new List<HR_EmployeeAllowance>(); } return _hR_EmployeeAllowanceList; }
				set { _hR_EmployeeAllowanceList = value; }
			}
			
			public List<HR_EmployeeDeduction> HR_EmployeeDeductionList
			{
				get { if (_hR_EmployeeDeductionList == null) { _hR_EmployeeDeductionList = new List<HR_EmployeeDeduction>(); } return _hR_EmployeeDeductionList; }
				set { _hR_EmployeeDeductionList = value; }
			}
			
			public List<Payment> PaymentList
			{
				get { if (_paymentList == null) { _paymentList = new List<Payment>(); } return _paymentList; }
				set { _paymentList = value; }
			}
			
			public List<PU_SupplierAccounts> PU_SupplierAccountsList
			{
				get { if (_pU_SupplierAccountsList == null) { _pU_SupplierAccountsList = new List<PU_SupplierAccounts>(); } return _pU_SupplierAccountsList; }
				set { _pU_SupplierAccountsList = value; }
			}
			
			public List<PU_SupplierNoticeDetail> PU_SupplierNoticeDetailList
			{
				get { if (_pU_SupplierNoticeDetailList == null) { _pU_SupplierNoticeDetailList = new List<PU_SupplierNoticeDetail>(); } return _pU_SupplierNoticeDetailList; }
				set { _pU_SupplierNoticeDetailList = value; }
			}
			
			public List<Receipt> ReceiptList
			{
				get { if (_receiptList == null) { _receiptList = new List<Receipt>(); } return _receiptList; }
				set { _receiptList = value; }
			}
			
			public List<SA_CustomerAccounts> SA_CustomerAccountsList
			{
				get { if (_sA_CustomerAccountsList == null) { _sA_CustomerAccountsList = new List<SA_CustomerAccounts>(); } return _sA_CustomerAccountsList; }
				set { _sA_CustomerAccountsList = value; }
			}
			
			public List<SA_CustomerNoticeDetail> SA_CustomerNoticeDetailList
			{
				get { if (_sA_CustomerNoticeDetailList == null) { _sA_CustomerNoticeDetailList = new List<SA_CustomerNoticeDetail>(); } return _sA_CustomerNoticeDetailList; }
				set { _sA_CustomerNoticeDetailList = value; }
			}
			
			public List<ST_ItemAccounts> ST_ItemAccountsList
			{
				get { if (_sT_ItemAccountsList == null) { _sT_ItemAccountsList = new List<ST_ItemAccounts>(); } return _sT_ItemAccountsList; }
				set { _sT_ItemAccountsList = value; }
			}
			
			public List<CompanyAccounts> CompanyAccountsList
			{
				get { if (_companyAccountsList == null) { _companyAccountsList = new List<CompanyAccounts>(); } return _companyAccountsList; }
				set { _companyAccountsList = value; }
			}
			
			public List<HR_EmployeePayrollAllowances> HR_EmployeePayrollAllowancesList
			{
				get { if (_hR_EmployeePayrollAllowancesList == null) { _hR_EmployeePayrollAllowancesList = new List<HR_EmployeePayrollAllowances>(); } return _hR_EmployeePayrollAllowancesList; }
				set { _hR_EmployeePayrollAllowancesList = value; }
			}
			
			public List<HR_EmployeePayrollDeductions> HR_EmployeePayrollDeductionsList
			{
				get { if (_hR_EmployeePayrollDeductionsList == null) { _hR_EmployeePayrollDeductionsList = new List<HR_EmployeePayrollDeductions>(); } return _hR_EmployeePayrollDeductionsList; }
				set { _hR_EmployeePayrollDeductionsList = value; }
			}
			
			
			/// <summary>
			/// Makes a shallow copy. Scalar values are duplicated, but Company, ParentCostCenter
			/// and every list are shared by reference, so adding to a list in one copy shows in the
			/// other. This is also why CancelChanges cannot undo list edits. Reading the lists
			/// through their getters also creates empty lists in the source before they are shared.
			/// </summary>
			public CostCenterEntityData Copy()
			{
				CostCenterEntityData data = new CostCenterEntityData();
				data.CompanyId = CompanyId;
				data.CostCenterId = CostCenterId;
				data.ArabicName = ArabicName;
				data.CostCenterLevel = CostCenterLevel;
				data.EnglishName = EnglishName;
				data.IsMain = IsMain;
				data.IsUsed = IsUsed;
				data.ParentCostCenterId = ParentCostCenterId;
				data.Company = Company;
				data.BankList = BankList;
				data.BoxList = BoxList;
				data.CostCenterList = CostCenterList;
				data.ParentCostCenter = ParentCostCenter;
				data.CostCenterBalanceList = CostCenterBalanceList;
				data.EntryDetailList = EntryDetailList;
				data.FA_FixedAssetList = FA_FixedAssetList;
				data.FA_FixedAssetDetailList = FA_FixedAssetDetailList;
				data.FA_ReEvaluarteList = FA_ReEvaluarteList;
				data.FA_TransactionList = FA_TransactionList;
				data.HR_EmployeeList = HR_EmployeeList;
				data.HR_EmployeeAllowanceList = HR_EmployeeAllowanceList;
				data.HR_EmployeeDeductionList = HR_EmployeeDeductionList;
				data.PaymentList = PaymentList;
				data.PU_SupplierAccountsList = PU_SupplierAccountsList;
				data.PU_SupplierNoticeDetailList = PU_SupplierNoticeDetailList;
				data.ReceiptList = ReceiptList;
				data.SA_CustomerAccountsList = SA_CustomerAccountsList;
				data.SA_CustomerNoticeDetailList = SA_CustomerNoticeDetailList;
				data.ST_ItemAccountsList = ST_ItemAccountsList;
				data.CompanyAccountsList = CompanyAccountsList;
				data.HR_EmployeePayrollAllowancesList = HR_EmployeePayrollAllowancesList;
				data.HR_EmployeePayrollDeductionsList = HR_EmployeePayrollDeductionsList;
				return data;
			}
			
			/// <summary>
			/// Implements ICloneable and returns the same shallow copy as Copy.
			/// </summary>
			public object Clone()
			{
				return this.Copy();
			}
			
			/// <summary>
			/// Writes each scalar field as an element named after it, one per line, for example
			/// "&lt;CompanyId&gt;1&lt;/CompanyId&gt;". Null names are left out. A null
			/// ParentCostCenterId still prints an empty element, because ToString on an empty
			/// Nullable returns an empty string. Relations are not included.
			/// </summary>
			public override string ToString()
			{
				System.Text.StringBuilder buffer = new System.Text.StringBuilder();
				buffer.AppendFormat("<{0}>{1}</{0}>{2}", "CompanyId", CompanyId.ToString(), System.Environment.NewLine);
				buffer.AppendFormat("<{0}>{1}</{0}>{2}", "CostCenterId", CostCenterId.ToString(), System.Environment.NewLine);
				if (ArabicName != null) buffer.AppendFormat("<{0}>{1}</{0}>{2}", "ArabicName", ArabicName.ToString(), System.Environment.NewLine);
				buffer.AppendFormat("<{0}>{1}</{0}>{2}", "CostCenterLevel", CostCenterLevel.ToString(), System.Environment.NewLine);
				if (EnglishName != null) buffer.AppendFormat("<{0}>{1}</{0}>{2}", "EnglishName", EnglishName.ToString(), System.Environment.NewLine);
				buffer.AppendFormat("<{0}>{1}</{0}>{2}", "IsMain", IsMain.ToString(), System.Environment.NewLine);
				buffer.AppendFormat("<{0}>{1}</{0}>{2}", "IsUsed", IsUsed.ToString(), System.Environment.NewLine);
				buffer.AppendFormat("<{0}>{1}</{0}>{2}", "ParentCostCenterId", ParentCostCenterId.ToString(), System.Environment.NewLine);
				return buffer.ToString();
			}
		}
		#endregion
		
		#region IEntity Methods
		/// <summary>
		/// Duplicates both snapshots with the shallow data Copy, so the new entity tracks scalar
		/// changes on its own but shares related objects and lists. _entityState,
		/// _suspendEntityEvents and _tag are carried over unchanged.
		/// </summary>
		public CostCenter Copy()
		{
			// The empty data holders made by this constructor are replaced straight away by the
			// copies below.
			CostCenter copy = new CostCenter();
			copy._entityData = _entityData.Copy();
			copy._originalData = _originalData.Copy();
			copy._entityState = this._entityState;
			copy._suspendEntityEvents = this._suspendEntityEvents;
			copy._tag = this._tag;
			return copy;
		}
		
		public object Clone()
		{
			return this.Copy();
		}
		
		/// <summary>
		/// Makes the current values the new baseline. Afterwards HasDataChanged is false and
		/// ChangedProperties is empty until a property is set again.
		/// </summary>
		public override void AcceptChanges()
		{
			_originalData = _entityData.Copy();
			_entityState = EntityState.Loaded;
		}
		
		/// <summary>
		/// Copies the baseline back so later edits cannot alter the snapshot. No property change
		/// notifications are raised here, and related lists stay as edited because both snapshots
		/// share them.
		/// </summary>
		public override void CancelChanges()
		{
			_entityData = _originalData.Copy();
			_entityState = EntityState.Loaded;
		}
		
		public override bool HasDataChanged()
		{
			// Compares only the eight scalar fields, and || stops evaluating once a difference is
			// found. Edits to related lists, Company or ParentCostCenter count only when they
			// changed a key.
			bool ok = false;
			ok = ok || _entityData.CompanyId != _originalData.CompanyId;
			ok = ok || _entityData.CostCenterId != _originalData.CostCenterId;
			ok = ok || _entityData.ArabicName != _originalData.ArabicName;
			ok = ok || _entityData.CostCenterLevel != _originalData.CostCenterLevel;
			ok = ok || _entityData.EnglishName != _originalData.EnglishName;
			ok = ok || _entityData.IsMain != _originalData.IsMain;
			ok = ok || _entityData.IsUsed != _originalData.IsUsed;
			ok = ok || _entityData.ParentCostCenterId != _originalData.ParentCostCenterId;
			return ok;
		}
		
		public override System.Collections.ObjectModel.Collection<string> ChangedProperties()
		{
			// Names are added in a fixed field order, whatever the order of the edits: changing
			// EnglishName and then CompanyId yields "CompanyId", "EnglishName". The collection is
			// empty when nothing differs.
			System.Collections.ObjectModel.Collection<string> properties = new System.Collections.ObjectModel.Collection<string>();
			if (_entityData.CompanyId != _originalData.CompanyId) properties.Add("CompanyId");
			if (_entityData.CostCenterId != _originalData.CostCenterId) properties.Add("CostCenterId");
			if (_entityData.ArabicName != _originalData.ArabicName) properties.Add("ArabicName");
			if (_entityData.CostCenterLevel != _originalData.CostCenterLevel) properties.Add("CostCenterLevel");
			if (_entityData.EnglishName != _originalData.EnglishName) properties.Add("EnglishName");
			if (_entityData.IsMain != _originalData.IsMain) properties.Add("IsMain");
			if (_entityData.IsUsed != _originalData.IsUsed) properties.Add("IsUsed");
			if (_entityData.ParentCostCenterId != _originalData.ParentCostCenterId) properties.Add("ParentCostCenterId");
			return properties;
		}
		
		/// <summary>
		/// Compares current scalar values only. This overload takes a CostCenter, so calls made
		/// through object use whichever Equals(object) the class inherits. obj must not be null,
		/// because the first line dereferences it.
		/// </summary>
		public bool Equals(CostCenter obj)
		{
			if (obj.CompanyId != this.CompanyId) return false;
			if (obj.CostCenterId != this.CostCenterId) return false;
			if (obj.ArabicName != this.ArabicName) return false;
			if (obj.CostCenterLevel != this.CostCenterLevel) return false;
			if (obj.EnglishName != this.EnglishName) return false;
			if (obj.IsMain != this.IsMain) return false;
			if (obj.IsUsed != this.IsUsed) return false;
			if (obj.ParentCostCenterId != this.ParentCostCenterId) return false;
			return true;
		}
		
		/// <summary>
		/// Compares the other entity's current values with this entity's baseline snapshot. For
		/// example, a copy edited and then compared here shows whether its edits still match what
		/// this entity last accepted or was loaded with.
		/// </summary>
		public bool EqualOriginal(CostCenter obj)
		{
			if (obj.CompanyId != this._originalData.CompanyId) return false;
			if (obj.CostCenterId != this._originalData.CostCenterId) return false;
			if (obj.ArabicName != this._originalData.ArabicName) return false;
			if (obj.CostCenterLevel != this._originalData.CostCenterLevel) return false;
			if (obj.EnglishName != this._originalData.EnglishName) return false;
			if (obj.IsMain != this._originalData.IsMain) return false;
			if (obj.IsUsed != this._originalData.IsUsed) return false;
			if (obj.ParentCostCenterId != this._originalData.ParentCostCenterId) return false;
			return true;
		}
		
		public override string ToString()
		{
			// Prints current values only, not the snapshot.
			return this._entityData.ToString();
		}
		
		/// <summary>
		/// Current values: written by the setters and replaced by CancelChanges.
		/// </summary>
		private CostCenterEntityData _entityData;
		/// <summary>
		/// Returns the snapshot object itself, not a copy, so writing its public fields shifts the
		/// baseline that HasDataChanged, ChangedProperties and CancelChanges use.
		/// </summary>
		public CostCenterEntityData OriginalData { get { return this._originalData; } }
		/// <summary>
		/// Baseline snapshot: replaced by AcceptChanges, and at its default values after
		/// construction until then.
		/// </summary>
		private CostCenterEntityData _originalData;

		#endregion
	}
}
