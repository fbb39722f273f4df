/*
 * Defines a project record with change tracking: company and project keys, Arabic and English
 * names, two flags, an optional parent project key and a level, plus links to a company, a parent
 * project and many lists of related records. The current values live in one nested data holder,
 * and a second holder keeps the snapshot last accepted. Property setters raise changing and
 * changed notifications around each real change, move an Unchanged entity to Changed, and push a
 * new company or project key down into the related lists. AcceptChanges and CancelChanges move
 * values between the two holders, and HasDataChanged and ChangedProperties compare them field by
 * field.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Dawliasoft.Sculpture.DAAB.Entities;


namespace Quamelor.Entities
{
	/// <summary>
	/// Projects form a tree. ParentProject and ParentProjectId point upward, and ProjectList holds
	/// the children whose ParentProjectId is rewritten when this project's key changes.
	/// </summary>
	public class Project : EntityBase, ICloneable

	{

		#region Constructors
		/// <summary>
		/// Both holders start with default values (0, null, false), so a new entity compares as
		/// unchanged until a setter changes a field.
		/// </summary>
		public Project()
		{
			_entityData = new ProjectEntityData();
			_originalData = new ProjectEntityData();

		}

		/// <summary>
		/// Values go straight into _entityData and skip the setters, so no notifications are raised
		/// and the entity state is not touched. _originalData keeps its defaults, so for new
		/// Project(1, 5, "a", "b", true, false, null, 2) HasDataChanged returns true and
		/// ChangedProperties lists every field that differs from its default. That holds until
		/// AcceptChanges is called.
		/// </summary>
		public Project(
			int companyId,
			int projectId,
			string arabicName,
			string englishName,
			bool isMain,
			bool isUsed,
			int? parentProjectId,
			int projectLevel
			)
		{
			_entityData = new ProjectEntityData();
			_originalData = new ProjectEntityData();

			_entityData.CompanyId = companyId;
			_entityData.ProjectId = projectId;
			_entityData.ArabicName = arabicName;
			_entityData.EnglishName = englishName;
			_entityData.IsMain = isMain;
			_entityData.IsUsed = isUsed;
			_entityData.ParentProjectId = parentProjectId;
			_entityData.ProjectLevel = projectLevel;

		}
		#endregion // Constructors


		#region Factory Methods
		/// <summary>
		/// Produces the same result as the full constructor. It starts from the empty constructor
		/// and writes the fields directly, so no notifications fire and _originalData stays at
		/// defaults.
		/// </summary>
		public static Project CreateProject(
			int companyId,
			int projectId,
			string arabicName,
			string englishName,
			bool isMain,
			bool isUsed,
			int? parentProjectId,
			int projectLevel
			)
		{
			Project newProject = new Project();

			newProject._entityData.CompanyId = companyId;
			newProject._entityData.ProjectId = projectId;
			newProject._entityData.ArabicName = arabicName;
			newProject._entityData.EnglishName = englishName;
			newProject._entityData.IsMain = isMain;
			newProject._entityData.IsUsed = isUsed;
			newProject._entityData.ParentProjectId = parentProjectId;
			newProject._entityData.ProjectLevel = projectLevel;

			return newProject;
		}
		#endregion // Factory Methods


		#region Public Properties

		public int CompanyId
		{
			get { return _entityData.CompanyId; }
			// Each setter in this region follows one pattern. It does nothing when the value is
			// equal, raises SendPropertyChanging before the write and SendPropertyChanged after
			// it, and moves the state from Unchanged to Changed. Any other state is left as it is.
			set
			{
				if (_entityData.CompanyId != value)
				{
					SendPropertyChanging();
					_entityData.CompanyId = value;

					// The cached Company was loaded for the old key, so it is dropped once the key
					// no longer matches. The Company setter stores its reference again after
					// calling this setter.
					if (_entityData.Company != null)
					{
						_entityData.Company = null;
					}

					// The new company key is copied into every related list that carries a
					// CompanyId. Reading each list through the data holder creates an empty list
					// where none existed, so this step never meets a null list.
					foreach (Bank item in _entityData.BankList)
					{
						item.CompanyId = _entityData.CompanyId;
					}

					foreach (Box item in _entityData.BoxList)
					{
						item.CompanyId = _entityData.CompanyId;
					}

					foreach (HR_Employee item in _entityData.HR_EmployeeList)
					{
						item.CompanyId = _entityData.CompanyId;
					}

					foreach (Payment item in _entityData.PaymentList)
					{
						item.CompanyId = _entityData.CompanyId;
					}

					foreach (PU_SupplierAccounts item in _entityData.PU_SupplierAccountsList)
					{
						item.CompanyId = _entityData.CompanyId;
					}

					foreach (PU_SupplierNoticeDetail item in _entityData.PU_SupplierNoticeDetailList)
					{
						item.CompanyId = _entityData.CompanyId;
					}

					foreach (Receipt item in _entityData.ReceiptList)
					{
						item.CompanyId = _entityData.CompanyId;
					}

					foreach (SA_CustomerAccounts item in _entityData.SA_CustomerAccountsList)
					{
						item.CompanyId = _entityData.CompanyId;
					}

					foreach (SA_CustomerNoticeDetail item in _entityData.SA_CustomerNoticeDetailList)
					{
						item.CompanyId = _entityData.CompanyId;
					}

					foreach (ST_ItemAccounts item in _entityData.ST_ItemAccountsList)
					{
						item.CompanyId = _entityData.CompanyId;
					}

					foreach (CompanyAccounts item in _entityData.CompanyAccountsList)
					{
						item.CompanyId = _entityData.CompanyId;
					}

					SendPropertyChanged("CompanyId");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		public int ProjectId
		{
			get { return _entityData.ProjectId; }
			set
			{
				if (_entityData.ProjectId != value)
				{
					SendPropertyChanging();
					_entityData.ProjectId = value;

					// The new key goes into each related list, but the target property differs per
					// list: ProjectId, DepreciationProjectId, AssetProjectId and so on. A new
					// related list that refers to the project needs its own loop here, or its
					// items keep the old key.
					foreach (EntryDetail item in _entityData.EntryDetailList)
					{
						item.ProjectId = _entityData.ProjectId;
					}

					foreach (FA_FixedAsset item in _entityData.FA_FixedAssetList)
					{
						item.DepreciationProjectId = _entityData.ProjectId;
					}

					foreach (FA_FixedAssetDetail item in _entityData.FA_FixedAssetDetailList)
					{
						item.AssetProjectId = _entityData.ProjectId;
					}

					foreach (FA_ReEvaluarte item in _entityData.FA_ReEvaluarteList)
					{
						item.ReevaluateProjectId = _entityData.ProjectId;
					}

					foreach (FA_Transaction item in _entityData.FA_TransactionList)
					{
						item.TransactionProjectId = _entityData.ProjectId;
					}

					foreach (HR_EmployeeAllowance item in _entityData.HR_EmployeeAllowanceList)
					{
						item.AllowanceProjectId = _entityData.ProjectId;
					}

					foreach (HR_EmployeeDeduction item in _entityData.HR_EmployeeDeductionList)
					{
						item.DeductionProjectId = _entityData.ProjectId;
					}

					// Child projects get the new key through their own ParentProjectId setter.
					// When a child's value really changes, that setter clears the child's cached
					// ParentProject reference.
					foreach (Project item in _entityData.ProjectList)
					{
						item.ParentProjectId = _entityData.ProjectId;
					}

					foreach (ProjectBalance item in _entityData.ProjectBalanceList)
					{
						item.ProjectId = _entityData.ProjectId;
					}

					foreach (HR_EmployeePayrollAllowances item in _entityData.HR_EmployeePayrollAllowancesList)
					{
						item.AllowanceProjectId = _entityData.ProjectId;
					}

					foreach (HR_EmployeePayrollDeductions item in _entityData.HR_EmployeePayrollDeductionsList)
					{
						item.DeductionProjectId = _entityData.ProjectId;
					}

					SendPropertyChanged("ProjectId");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		/// <summary>
		/// The Enterprise Library attribute allows 0 to 200 characters inclusive. The setter does
		/// not check the length, so a 250-character name is stored and is reported only when
		/// validation is run on the object.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 200, RangeBoundaryType.Inclusive,
			MessageTemplate="Maximum size is 200.")]
		public string ArabicName
		{
			get { return _entityData.ArabicName; }
			set
			{
				if (_entityData.ArabicName != value)
				{
					SendPropertyChanging();
					_entityData.ArabicName = value;
					SendPropertyChanged("ArabicName");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 200, RangeBoundaryType.Inclusive,
			MessageTemplate="Maximum size is 200.")]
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
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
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
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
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
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		/// <summary>
		/// A nullable key, where null means no parent project. Comparison with a lifted != treats
		/// null and 5 as different, and two nulls as equal.
		/// </summary>
		public int? ParentProjectId
		{
			get { return _entityData.ParentProjectId; }
			set
			{
				if (_entityData.ParentProjectId != value)
				{
					SendPropertyChanging();
					_entityData.ParentProjectId = value;

					// The cached parent reference belonged to the old key, so it is cleared. The
					// ParentProject setter stores it again after calling this setter.
					if (_entityData.ParentProject != null)
					{
						_entityData.ParentProject = null;
					}

					SendPropertyChanged("ParentProjectId");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		public int ProjectLevel
		{
			get { return _entityData.ProjectLevel; }
			set
			{
				if (_entityData.ProjectLevel != value)
				{
					SendPropertyChanging();
					_entityData.ProjectLevel = value;
					SendPropertyChanged("ProjectLevel");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}


		public Company Company
		{
		get { return _entityData.Company; }
		set
			{
				// The Company reference is assigned first, and then CompanyId is copied from it.
				// That setter clears the cached Company whenever the id actually changes, so it
				// is stored again after. Setting null keeps the current CompanyId.
				if (_entityData.Company != value)
				{
						SendPropertyChanging();
						_entityData.Company = value;
						SendPropertyChanged("Company");
						if (value != null)
						{
							CompanyId = value.CompanyId;
							_entityData.Company = value;
						}
				}
			}
		}

		/// <summary>
		/// The list properties pass straight through to the data holder. They raise no
		/// notifications and do not change the entity state, and the list returned is the stored
		/// instance, so adding items changes the entity in place.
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

		public List<Project> ProjectList
		{
			get { return _entityData.ProjectList; }
			set { _entityData.ProjectList = value; }
		}

		public Project ParentProject
		{
		get { return _entityData.ParentProject; }
		set
			{
				// Works the same way as the Company setter. The reference is stored first, then
				// ParentProjectId and CompanyId are copied from the parent. Both setters can clear
				// cached references, so the parent is stored again at the end. A CompanyId change
				// here also cascades into this project's company-keyed lists. Setting null leaves
				// both keys as they are.
				if (_entityData.ParentProject != value)
				{
						SendPropertyChanging();
						_entityData.ParentProject = value;
						SendPropertyChanged("ParentProject");
						if (value != null)
						{
							ParentProjectId = value.ProjectId;
							CompanyId = value.CompanyId;
							_entityData.ParentProject = value;
						}
				}
			}
		}

		public List<ProjectBalance> ProjectBalanceList
		{
			get { return _entityData.ProjectBalanceList; }
			set { _entityData.ProjectBalanceList = value; }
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

		/// <summary>
		/// Returns the snapshot object itself, not a copy. Writing to its fields changes what
		/// HasDataChanged, ChangedProperties and CancelChanges work from.
		/// </summary>
		public ProjectEntityData OriginalData
		{
			get { return _originalData; }
		}

		#endregion // Public Properties


		#region Public Methods

		/// <summary>
		/// Both holders are copied with ProjectEntityData.Copy, which copies scalar fields but
		/// shares the Company and ParentProject references and every list instance. The copy and
		/// the source therefore see the same related records. State, the event-suspension flag and
		/// the tag are carried over, so a copy of a Changed entity is also Changed.
		/// </summary>
		public Project Copy()
		{
			Project entityCopy = new Project();
			entityCopy._entityData = _entityData.Copy();
			entityCopy._originalData = _originalData.Copy();
			entityCopy._entityState = _entityState;
			entityCopy._suspendEntityEvents = _suspendEntityEvents;
			entityCopy._tag = _tag;

			return entityCopy;
		}

		/// <summary>
		/// Implements ICloneable by returning the same result as Copy, typed as object.
		/// </summary>
		public object Clone()
		{
			return this.Copy();
		}

		/// <summary>
		/// The current values become the new baseline, so HasDataChanged returns false right after
		/// this call. Lists are shared between the two holders, so later list edits are never
		/// measured against this snapshot.
		/// </summary>
		public override void AcceptChanges()
		{
			_originalData = _entityData.Copy();
			_entityState = EntityState.Unchanged;

		}

		public override void CancelChanges()
		{

			// Restores the scalar values from the snapshot without raising any property
			// notifications, so bound listeners are not told about the rollback. Lists are shared
			// with the snapshot, so items added to or removed from them stay as they are.
			_entityData = _originalData.Copy();
			_entityState = EntityState.Unchanged;

		}

		/// <summary>
		/// Only the eight scalar fields are compared; the related references and lists are ignored.
		/// Strings use a null-aware ordinal Equals. For example, null against null counts as equal,
		/// "A" against null is a change, and "a" against "A" is a change.
		/// </summary>
		public override bool HasDataChanged()
		{
			bool isChanged = false;

			isChanged |= (!  (_entityData.CompanyId == _originalData.CompanyId));
			isChanged |= (!  (_entityData.ProjectId == _originalData.ProjectId));
			isChanged |= !( (_entityData.ArabicName == null)
				? (_originalData.ArabicName == null)
				: _entityData.ArabicName.Equals(_originalData.ArabicName));
			isChanged |= !( (_entityData.EnglishName == null)
				? (_originalData.EnglishName == null)
				: _entityData.EnglishName.Equals(_originalData.EnglishName));
			isChanged |= (!  (_entityData.IsMain == _originalData.IsMain));
			isChanged |= (!  (_entityData.IsUsed == _originalData.IsUsed));
			isChanged |= (!  (_entityData.ParentProjectId == _originalData.ParentProjectId));
			isChanged |= (!  (_entityData.ProjectLevel == _originalData.ProjectLevel));


			return isChanged;

		}

		/// <summary>
		/// Uses the same comparisons as HasDataChanged and adds names in field order. If only
		/// EnglishName and IsUsed differ from the snapshot, the result is ["EnglishName",
		/// "IsUsed"]. When nothing has changed, the collection is empty, never null.
		/// </summary>
		public override Collection<string> ChangedProperties()
		{
			Collection<string> changedProperties = new Collection<string>();

			if (! (_entityData.CompanyId == _originalData.CompanyId))
			{
				changedProperties.Add("CompanyId");
			}
			if (! (_entityData.ProjectId == _originalData.ProjectId))
			{
				changedProperties.Add("ProjectId");
			}
			if (!( (_entityData.ArabicName == null)
				? (_originalData.ArabicName == null)
				: _entityData.ArabicName.Equals(_originalData.ArabicName)))
			{
				changedProperties.Add("ArabicName");
			}
			if (!( (_entityData.EnglishName == null)
				? (_originalData.EnglishName == null)
				: _entityData.EnglishName.Equals(_originalData.EnglishName)))
			{
				changedProperties.Add("EnglishName");
			}
			if (! (_entityData.IsMain == _originalData.IsMain))
			{
				changedProperties.Add("IsMain");
			}
			if (! (_entityData.IsUsed == _originalData.IsUsed))
			{
				changedProperties.Add("IsUsed");
			}
			if (! (_entityData.ParentProjectId == _originalData.ParentProjectId))
			{
				changedProperties.Add("ParentProjectId");
			}
			if (! (_entityData.ProjectLevel == _originalData.ProjectLevel))
			{
				changedProperties.Add("ProjectLevel");
			}
			return changedProperties;
		}

		/// <summary>
		/// Compares the current scalar values of both entities, with the same null-aware string
		/// rule. State, relations and lists are not considered.
		/// </summary>
		public bool Equals(Project obj)
		{
			if (! (obj.CompanyId == this.CompanyId)) return false;
			if (! (obj.ProjectId == this.ProjectId)) return false;
			if (! (obj.ArabicName == null ? this.ArabicName == null : obj.ArabicName.Equals(ArabicName))) return false;
			if (! (obj.EnglishName == null ? this.EnglishName == null : obj.EnglishName.Equals(EnglishName))) return false;
			if (! (obj.IsMain == this.IsMain)) return false;
			if (! (obj.IsUsed == this.IsUsed)) return false;
			if (! (obj.ParentProjectId == this.ParentProjectId)) return false;
			if (! (obj.ProjectLevel == this.ProjectLevel)) return false;


			return true;
		}

		/// <summary>
		/// Compares obj's current values against this entity's snapshot rather than its current
		/// values. It can tell whether obj matches what this entity held at its last AcceptChanges.
		/// </summary>
		public bool EqualOriginal(Project obj)
		{
			if (! (obj.CompanyId == this._originalData.CompanyId)) return false;
			if (! (obj.ProjectId == this._originalData.ProjectId)) return false;
			if (! (obj.ArabicName == null
				? this._originalData.ArabicName == null
				: obj.ArabicName.Equals(this._originalData.ArabicName)))
				return false;
			if (! (obj.EnglishName == null
				? this._originalData.EnglishName == null
				: obj.EnglishName.Equals(this._originalData.EnglishName)))
				return false;
			if (! (obj.IsMain == this._originalData.IsMain)) return false;
			if (! (obj.IsUsed == this._originalData.IsUsed)) return false;
			if (! (obj.ParentProjectId == this._originalData.ParentProjectId)) return false;
			if (! (obj.ProjectLevel == this._originalData.ProjectLevel)) return false;


			return true;
		}

		public override string ToString()
		{
			// Delegates to the data holder, so the text shows the current values, not the
			// snapshot.
			return _entityData.ToString();
		}

		#endregion // Public Methods

		#region Nested ProjectEntityData Class
		/// <summary>
		/// Plain value holder used twice per entity, once for current values and once for the
		/// baseline. The scalar members are public fields with no notification logic, so writing
		/// them directly bypasses change tracking.
		/// </summary>
		public class ProjectEntityData : ICloneable
		{
			#region Constructors
			public ProjectEntityData()
			{

			}
			#endregion // Constructors


			#region Public Properties
				public int CompanyId = default(int);
				public int ProjectId = default(int);
				public string ArabicName = default(string);
				public string EnglishName = default(string);
				public bool IsMain = default(bool);
				public bool IsUsed = default(bool);
				public int? ParentProjectId = default(int?);
				public int ProjectLevel = default(int);

			/// <summary>
			/// Company and ParentProject are plain references with no lazy creation, so they stay
			/// null until assigned.
			/// </summary>
			private Company _company = null;
			public Company Company
			{
				get { return _company; }
				set { _company = value; }
			}

			private List<Bank> _bankList = null;
			/// <summary>
			/// Each list getter creates an empty list on first read, so reads never return null.
			/// Assigning null is allowed; the next read replaces it with a new empty list.
			/// </summary>
			public List<Bank> BankList
			{
				get
				{
					if (_bankList == null)
					{
						_bankList = new List<Bank>();
					}
					return _bankList;
				}
				set { _bankList = value; }
			}

			private List<Box> _boxList = null;
			public List<Box> BoxList
			{
				get
				{
					if (_boxList == null)
					{
						_boxList = new List<Box>();
					}
					return _boxList;
				}
				set { _boxList = value; }
			}

			private List<EntryDetail> _entryDetailList = null;
			public List<EntryDetail> EntryDetailList
			{
				get
				{
					if (_entryDetailList == null)
					{
						_entryDetailList = new List<EntryDetail>();
					}
					return _entryDetailList;
				}
				set { _entryDetailList = value; }
			}

			private List<FA_FixedAsset> _fA_FixedAssetList = null;
			public List<FA_FixedAsset> FA_FixedAssetList
			{
				get
				{
					if (_fA_FixedAssetList == null)
					{
						_fA_FixedAssetList = new List<FA_FixedAsset>();
					}
					return _fA_FixedAssetList;
				}
				set { _fA_FixedAssetList = value; }
			}

			private List<FA_FixedAssetDetail> _fA_FixedAssetDetailList = null;
			public List<FA_FixedAssetDetail> FA_FixedAssetDetailList
			{
				get
				{
					if (_fA_FixedAssetDetailList == null)
					{
						_fA_FixedAssetDetailList = new List<FA_FixedAssetDetail>();
					}
					return _fA_FixedAssetDetailList;
				}
				set { _fA_FixedAssetDetailList = value; }
			}

			private List<FA_ReEvaluarte> _fA_ReEvaluarteList = null;
			public List<FA_ReEvaluarte> FA_ReEvaluarteList
			{
				get
				{
					if (_fA_ReEvaluarteList == null)
					{
						_fA_ReEvaluarteList = new List<FA_ReEvaluarte>();
					}
					return _fA_ReEvaluarteList;
				}
				set { _fA_ReEvaluarteList = value; }
			}

			private List<FA_Transaction> _fA_TransactionList = null;
			public List<FA_Transaction> FA_TransactionList
			{
				get
				{
					if (_fA_TransactionList == null)
					{
						_fA_TransactionList = new List<FA_Transaction>();
					}
					return _fA_TransactionList;
				}
				set { _fA_TransactionList = value; }
			}

			private List<HR_Employee> _hR_EmployeeList = null;
			public List<HR_Employee> HR_EmployeeList
			{
				get
				{
					if (_hR_EmployeeList == null)
					{
						_hR_EmployeeList = new List<HR_Employee>();
					}
					return _hR_EmployeeList;
				}
				set { _hR_EmployeeList = value; }
			}

			private List<HR_EmployeeAllowance> _hR_EmployeeAllowanceList = null;
			public List<HR_EmployeeAllowance> HR_EmployeeAllowanceList
			{
				get
				{
					if (_hR_EmployeeAllowanceList == null)
					{
						_hR_EmployeeAllowanceList = new List<HR_EmployeeAllowance>();
					}
					return _hR_EmployeeAllowanceList;
				}
				set { _hR_EmployeeAllowanceList = value; }
			}

			private List<HR_EmployeeDeduction> _hR_EmployeeDeductionList = null;
			public List<HR_EmployeeDeduction> HR_EmployeeDeductionList
			{
				get
				{
					if (_hR_EmployeeDeductionList == null)
					{
						_hR_EmployeeDeductionList = new List<HR_EmployeeDeduction>();
					}
					return _hR_EmployeeDeductionList;
				}
				set { _hR_EmployeeDeductionList = value; }
			}

			private List<Payment> _paymentList = null;
			public List<Payment> PaymentList
			{
				get
				{
					if (_paymentList == null)
					{
						_paymentList = new List<Payment>();
					}
					return _paymentList;
				}
				set { _paymentList = value; }
			}

			private List<Project> _projectList = null;
			public List<Project> ProjectList
			{
				get
				{
					if (_projectList == null)
					{
						_projectList = new List<Project>();
					}
					return _projectList;
				}
				set { _projectList = value; }
			}

			private Project _parentProject = null;
			public Project ParentProject
			{
				get { return _parentProject; }
				set { _parentProject = value; }
			}

			private List<ProjectBalance> _projectBalanceList = null;
			public List<ProjectBalance> ProjectBalanceList
			{
				get
				{
					if (_projectBalanceList == null)
					{
						_projectBalanceList = new List<ProjectBalance>();
					}
					return _projectBalanceList;
				}
				set { _projectBalanceList = value; }
			}

			private List<PU_SupplierAccounts> _pU_SupplierAccountsList = null;
			public List<PU_SupplierAccounts> PU_SupplierAccountsList
			{
				get
				{
					if (_pU_SupplierAccountsList == null)
					{
						_pU_SupplierAccountsList = new List<PU_SupplierAccounts>();
					}
					return _pU_SupplierAccountsList;
				}
				set { _pU_SupplierAccountsList = value; }
			}

			private List<PU_SupplierNoticeDetail> _pU_SupplierNoticeDetailList = null;
			public List<PU_SupplierNoticeDetail> PU_SupplierNoticeDetailList
			{
				get
				{
					if (_pU_SupplierNoticeDetailList == null)
					{
						_pU_SupplierNoticeDetailList = new List<PU_SupplierNoticeDetail>();
					}
					return _pU_SupplierNoticeDetailList;
				}
				set { _pU_SupplierNoticeDetailList = value; }
			}

			private List<Receipt> _receiptList = null;
			public List<Receipt> ReceiptList
			{
				get
				{
					if (_receiptList == null)
					{
						_receiptList = new List<Receipt>();
					}
					return _receiptList;
				}
				set { _receiptList = value; }
			}

			private List<SA_CustomerAccounts> _sA_CustomerAccountsList = null;
			public List<SA_CustomerAccounts> SA_CustomerAccountsList
			{
				get
				{
					if (_sA_CustomerAccountsList == null)
					{
						_sA_CustomerAccountsList = new List<SA_CustomerAccounts>();
					}
					return _sA_CustomerAccountsList;
				}
				set { _sA_CustomerAccountsList = value; }
			}

			private List<SA_CustomerNoticeDetail> _sA_CustomerNoticeDetailList = null;
			public List<SA_CustomerNoticeDetail> SA_CustomerNoticeDetailList
			{
				get
				{
					if (_sA_CustomerNoticeDetailList == null)
					{
						_sA_CustomerNoticeDetailList = new List<SA_CustomerNoticeDetail>();
					}
					return _sA_CustomerNoticeDetailList;
				}
				set { _sA_CustomerNoticeDetailList = value; }
			}

			private List<ST_ItemAccounts> _sT_ItemAccountsList = null;
			public List<ST_ItemAccounts> ST_ItemAccountsList
			{
				get
				{
					if (_sT_ItemAccountsList == null)
					{
						_sT_ItemAccountsList = new List<ST_ItemAccounts>();
					}
					return _sT_ItemAccountsList;
				}
				set { _sT_ItemAccountsList = value; }
			}

			private List<CompanyAccounts> _companyAccountsList = null;
			public List<CompanyAccounts> CompanyAccountsList
			{
				get
				{
					if (_companyAccountsList == null)
					{
						_companyAccountsList = new List<CompanyAccounts>();
					}
					return _companyAccountsList;
				}
				set { _companyAccountsList = value; }
			}

			private List<HR_EmployeePayrollAllowances> _hR_EmployeePayrollAllowancesList = null;
			public List<HR_EmployeePayrollAllowances> HR_EmployeePayrollAllowancesList
			{
				get
				{
					if (_hR_EmployeePayrollAllowancesList == null)
					{
						_hR_EmployeePayrollAllowancesList = new List<HR_EmployeePayrollAllowances>();
					}
					return _hR_EmployeePayrollAllowancesList;
				}
				set { _hR_EmployeePayrollAllowancesList = value; }
			}

			private List<HR_EmployeePayrollDeductions> _hR_EmployeePayrollDeductionsList = null;
			public List<HR_EmployeePayrollDeductions> HR_EmployeePayrollDeductionsList
			{
				get
				{
					if (_hR_EmployeePayrollDeductionsList == null)
					{
						_hR_EmployeePayrollDeductionsList = new List<HR_EmployeePayrollDeductions>();
					}
					return _hR_EmployeePayrollDeductionsList;
				}
				set { _hR_EmployeePayrollDeductionsList = value; }
			}

			#endregion // Public Properties


			#region Public Methods
			/// <summary>
			/// Scalars are copied by value, but every reference and list is shared with the source.
			/// Reading the lists through their getters also creates any list that was still null in
			/// the source, so both holders end up pointing at the same instance.
			/// </summary>
			public ProjectEntityData Copy()
			{
				ProjectEntityData entityCopy = new ProjectEntityData();

				entityCopy.CompanyId = this.CompanyId;
				entityCopy.ProjectId = this.ProjectId;
				entityCopy.ArabicName = this.ArabicName;
				entityCopy.EnglishName = this.EnglishName;
				entityCopy.IsMain = this.IsMain;
				entityCopy.IsUsed = this.IsUsed;
				entityCopy.ParentProjectId = this.ParentProjectId;
				entityCopy.ProjectLevel = this.ProjectLevel;

				entityCopy.Company = this.Company;
				entityCopy.BankList = this.BankList;
				entityCopy.BoxList = this.BoxList;
				entityCopy.EntryDetailList = this.EntryDetailList;
				entityCopy.FA_FixedAssetList = this.FA_FixedAssetList;
				entityCopy.FA_FixedAssetDetailList = this.FA_FixedAssetDetailList;
				entityCopy.FA_ReEvaluarteList = this.FA_ReEvaluarteList;
				entityCopy.FA_TransactionList = this.FA_TransactionList;
				entityCopy.HR_EmployeeList = this.HR_EmployeeList;
				entityCopy.HR_EmployeeAllowanceList = this.HR_EmployeeAllowanceList;
				entityCopy.HR_EmployeeDeductionList = this.HR_EmployeeDeductionList;
				entityCopy.PaymentList = this.PaymentList;
				entityCopy.ProjectList = this.ProjectList;
				entityCopy.ParentProject = this.ParentProject;
				entityCopy.ProjectBalanceList = this.ProjectBalanceList;
				entityCopy.PU_SupplierAccountsList = this.PU_SupplierAccountsList;
				entityCopy.PU_SupplierNoticeDetailList = this.PU_SupplierNoticeDetailList;
				entityCopy.ReceiptList = this.ReceiptList;
				entityCopy.SA_CustomerAccountsList = this.SA_CustomerAccountsList;
				entityCopy.SA_CustomerNoticeDetailList = this.SA_CustomerNoticeDetailList;
				entityCopy.ST_ItemAccountsList = this.ST_ItemAccountsList;
				entityCopy.CompanyAccountsList = this.CompanyAccountsList;
				entityCopy.HR_EmployeePayrollAllowancesList = this.HR_EmployeePayrollAllowancesList;
				entityCopy.HR_EmployeePayrollDeductionsList = this.HR_EmployeePayrollDeductionsList;

				return entityCopy;
			}

			public object Clone()
			{
				return this.Copy();
			}

			/// <summary>
			/// Writes one tag-style line per scalar field, each ending with Environment.NewLine. A
			/// null name is left out entirely. A null ParentProjectId gives an empty element,
			/// because Nullable ToString returns an empty string. Booleans appear as True or False,
			/// for example "&lt;IsMain&gt;True&lt;/IsMain&gt;".
			/// </summary>
			public override string ToString()
			{
				StringBuilder sb = new StringBuilder();
				sb.AppendFormat("<CompanyId>{0}</CompanyId>{1}", this.CompanyId.ToString(),Environment.NewLine);
				sb.AppendFormat("<ProjectId>{0}</ProjectId>{1}", this.ProjectId.ToString(),Environment.NewLine);
				if (this.ArabicName != null)
				{
					sb.AppendFormat("<ArabicName>{0}</ArabicName>{1}", this.ArabicName.ToString(),Environment.NewLine);
				}
				if (this.EnglishName != null)
				{
					sb.AppendFormat("<EnglishName>{0}</EnglishName>{1}", this.EnglishName.ToString(),Environment.NewLine);
				}
				sb.AppendFormat("<IsMain>{0}</IsMain>{1}", this.IsMain.ToString(),Environment.NewLine);
				sb.AppendFormat("<IsUsed>{0}</IsUsed>{1}", this.IsUsed.ToString(),Environment.NewLine);
				sb.AppendFormat("<ParentProjectId>{0}</ParentProjectId>{1}", this.ParentProjectId.ToString(),Environment.NewLine);
				sb.AppendFormat("<ProjectLevel>{0}</ProjectLevel>{1}", this.ProjectLevel.ToString(),Environment.NewLine);

				return sb.ToString();
			}

			#endregion // Public Methods

		}
		#endregion // Nested ProjectEntityData Class


		#region Private Members
		/// <summary>
		/// Holds the live values that the public properties read and write. CancelChanges replaces
		/// it as a whole.
		/// </summary>
		private ProjectEntityData _entityData;
		/// <summary>
		/// Holds the baseline that change detection compares against. It starts at defaults and is
		/// replaced on each AcceptChanges.
		/// </summary>
		private ProjectEntityData _originalData;
		#endregion // Private Members

	}
}
