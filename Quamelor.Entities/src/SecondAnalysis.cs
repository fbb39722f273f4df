/*
 * Holds one SecondAnalysis row as an in-memory entity that tracks its own edits against a saved
 * baseline. Each instance keeps two SecondAnalysisEntityData snapshots. The first holds the
 * current values, which each scalar setter writes between a changing and a changed notice. The
 * second is the baseline, replaced only by AcceptChanges or Copy and read back by CancelChanges.
 * Changing CompanyId or SecondAnalysisId pushes the new key into the children of the lists tied to
 * that key, and the Company and ParentSecondAnalysis setters copy keys from the object they are
 * given. HasDataChanged, ChangedProperties and EqualOriginal compare only the eight scalar fields
 * against the baseline; the related lists and references are shared between snapshots rather than
 * tracked.
 */
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using Dawliasoft.Sculpture.DAAB.Entities;

namespace Quamelor.Entities
{
	/// <summary>
	/// Encapsulates the 'SecondAnalysis' table
	/// </summary>
	public class SecondAnalysis : EntityBase, ICloneable
	{	
		/// <summary>
		/// Every property reads and writes these live values, while _originalData is the baseline
		/// used by change detection and CancelChanges.
		/// </summary>
		private SecondAnalysisEntityData _entityData;
		/// <summary>
		/// Both constructors start this at all defaults, so it reflects real values only after
		/// AcceptChanges copies the current snapshot into it.
		/// </summary>
		private SecondAnalysisEntityData _originalData;

		#region Constructors
		/// <summary>
		/// Leaves both snapshots at their defaults: zero ids and level, null names, false flags and
		/// a null parent id.
		/// </summary>
		public SecondAnalysis()
		{
			_entityData = new SecondAnalysisEntityData();
			_originalData = new SecondAnalysisEntityData();
		}
		
		/// <summary>
		/// Fills only the current snapshot and writes the fields directly, so no change events fire
		/// and the entity state is not touched. Because the baseline stays at defaults,
		/// HasDataChanged reports true right away: with companyId 5, CompanyId compares 5 against 0
		/// and ChangedProperties lists "CompanyId", until AcceptChanges copies the values across.
		/// </summary>
		public SecondAnalysis(int companyId, System.Int32 secondAnalysisId, string arabicName, string englishName, bool isMain, bool isUsed, System.Int32? parentSecondAnalysisId, int secondAnalysisLevel)
		{
			_entityData = new SecondAnalysisEntityData();
			_originalData = new SecondAnalysisEntityData();

			_entityData.CompanyId = companyId;
			_entityData.SecondAnalysisId = secondAnalysisId;
			_entityData.ArabicName = arabicName;
			_entityData.EnglishName = englishName;
			_entityData.IsMain = isMain;
			_entityData.IsUsed = isUsed;
			_entityData.ParentSecondAnalysisId = parentSecondAnalysisId;
			_entityData.SecondAnalysisLevel = secondAnalysisLevel;
		}
		
		/// <summary>
		/// Builds the same entity as the eight-argument constructor, starting from the empty one
		/// and writing each field straight into the current snapshot, so no events fire and the
		/// baseline still holds defaults.
		/// </summary>
		public static SecondAnalysis CreateSecondAnalysis(int companyId, System.Int32 secondAnalysisId, string arabicName, string englishName, bool isMain, bool isUsed, System.Int32? parentSecondAnalysisId, int secondAnalysisLevel)
		{
			SecondAnalysis newSecondAnalysis = new SecondAnalysis();
			newSecondAnalysis._entityData.CompanyId = companyId;
			newSecondAnalysis._entityData.SecondAnalysisId = secondAnalysisId;
			newSecondAnalysis._entityData.ArabicName = arabicName;
			newSecondAnalysis._entityData.EnglishName = englishName;
			newSecondAnalysis._entityData.IsMain = isMain;
			newSecondAnalysis._entityData.IsUsed = isUsed;
			newSecondAnalysis._entityData.ParentSecondAnalysisId = parentSecondAnalysisId;
			newSecondAnalysis._entityData.SecondAnalysisLevel = secondAnalysisLevel;
			return newSecondAnalysis;
		}		
		#endregion
		
		#region Properties
		public int CompanyId
		{
			get { return _entityData.CompanyId; }
			set
			{
				// Writing the value already held is a no-op: no events, no cascade to children and
				// no state change.
				if (_entityData.CompanyId != value)
				{
					// The changing notice goes out before anything is written, and the changed
					// notice only after the cascade below, so the changed notice comes when the
					// children already hold the new id.
					SendPropertyChanging();
					
					// The cached Company reference is dropped right after this whenever one is
					// held, since it may belong to the old id; the Company setter relies on this
					// and stores its object again afterwards.
					_entityData.CompanyId = value;

				//clear reference
				if (_entityData.Company != null) _entityData.Company = null;
					#region update foreign keys
					// Copies the new company id into each child already held in these twelve
					// lists, each through its own CompanyId member. Reading a list through its
					// getter creates an empty one if none was loaded, so the loop then simply does
					// nothing. Lists not named here, such as SecondAnalysisList or
					// EntryDetailList, keep their children's company ids as they are.
					foreach (Bank bank in _entityData.BankList)
					{
						bank.CompanyId = _entityData.CompanyId;
					}
					foreach (Box box in _entityData.BoxList)
					{
						box.CompanyId = _entityData.CompanyId;
					}


					foreach (FA_FixedAssetDetail fa_FixedAssetDetail in _entityData.FA_FixedAssetDetailList)
					{
						fa_FixedAssetDetail.CompanyId = _entityData.CompanyId;
					}
					foreach (HR_Employee hr_Employee in _entityData.HR_EmployeeList)
					{
						hr_Employee.CompanyId = _entityData.CompanyId;
					}
					foreach (Payment payment in _entityData.PaymentList)
					{
						payment.CompanyId = _entityData.CompanyId;
					}
					foreach (PU_SupplierAccounts pu_SupplierAccounts in _entityData.PU_SupplierAccountsList)
					{
						pu_SupplierAccounts.CompanyId = _entityData.CompanyId;
					}
					foreach (PU_SupplierNoticeDetail pu_SupplierNoticeDetail in _entityData.PU_SupplierNoticeDetailList)
					{
						pu_SupplierNoticeDetail.CompanyId = _entityData.CompanyId;
					}
					foreach (Receipt receipt in _entityData.ReceiptList)
					{
						receipt.CompanyId = _entityData.CompanyId;
					}
					foreach (SA_CustomerAccounts sa_CustomerAccount in _entityData.SA_CustomerAccountsList)
					{
						sa_CustomerAccount.CompanyId = _entityData.CompanyId;
					}
					foreach (SA_CustomerNoticeDetail sa_CustomerNoticeDetail in _entityData.SA_CustomerNoticeDetailList)
					{
						sa_CustomerNoticeDetail.CompanyId = _entityData.CompanyId;
					}
					foreach (ST_ItemAccounts st_ItemAccount in _entityData.ST_ItemAccountsList)
					{
						st_ItemAccount.CompanyId = _entityData.CompanyId;
					}
					foreach (CompanyAccounts acc in _entityData.CompanyAccountsList)
					{
						acc.CompanyId = _entityData.CompanyId;
					}
					#endregion
					SendPropertyChanged("CompanyId");
					// Only an Unchanged entity moves to Changed; an entity in any other state
					// keeps it.
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}
		        
		public System.Int32 SecondAnalysisId
		{
			get { return _entityData.SecondAnalysisId; }
			set
			{
				// As with CompanyId, assigning the value already held skips the events, the
				// cascade and the state change.
				if (_entityData.SecondAnalysisId != value)
				{
					SendPropertyChanging();
					
					_entityData.SecondAnalysisId = value;
					#region update collection primary keys
					// Each child list stores this entry's id under its own field name, such as
					// DepreciationSecondAnalysisId for fixed assets or AllowanceSecondAnalysisId
					// for allowances, and each loaded child is given the new id.
					foreach (EntryDetail entryDetail in _entityData.EntryDetailList)
					{
						entryDetail.SecondAnalysisId = _entityData.SecondAnalysisId;
					}
					foreach (FA_FixedAsset fa_FixedAsset in _entityData.FA_FixedAssetList)
					{
						fa_FixedAsset.DepreciationSecondAnalysisId = _entityData.SecondAnalysisId;
					}
					foreach (FA_ReEvaluarte fa_ReEvaluarte in _entityData.FA_ReEvaluarteList)
					{
						fa_ReEvaluarte.ReevaluateSecondAnalysisId = _entityData.SecondAnalysisId;
					}
					foreach (FA_Transaction fa_Transaction in _entityData.FA_TransactionList)
					{
						fa_Transaction.TransactionSecondAnalysisId = _entityData.SecondAnalysisId;
					}
					foreach (HR_EmployeeAllowance hr_EmployeeAllowance in _entityData.HR_EmployeeAllowanceList)
					{
						hr_EmployeeAllowance.AllowanceSecondAnalysisId = _entityData.SecondAnalysisId;
					}
					foreach (HR_EmployeeDeduction hr_EmployeeDeduction in _entityData.HR_EmployeeDeductionList)
					{
						hr_EmployeeDeduction.DeductionSecondAnalysisId = _entityData.SecondAnalysisId;
					}
					// Child entries point back through ParentSecondAnalysisId, and this assignment
					// runs the child's own setter: a child whose value changes drops its cached
					// ParentSecondAnalysis reference and moves from Unchanged to Changed.
					foreach (SecondAnalysis secondAnalysis in _entityData.SecondAnalysisList)
					{
						secondAnalysis.ParentSecondAnalysisId = _entityData.SecondAnalysisId;
					}
					foreach (SecondAnalysisBalance secondAnalysisBalance in _entityData.SecondAnalysisBalanceList)
					{
						secondAnalysisBalance.SecondAnalysisId = _entityData.SecondAnalysisId;
					}
					foreach (HR_EmployeePayrollAllowances hr_EmployeePayrollAllowances in _entityData.HR_EmployeePayrollAllowancesList)
					{
						hr_EmployeePayrollAllowances.AllowanceSecondAnalysisId = _entityData.SecondAnalysisId;
					}
					foreach (HR_EmployeePayrollDeductions hr_EmployeePayrollDeductions in _entityData.HR_EmployeePayrollDeductionsList)
					{
						hr_EmployeePayrollDeductions.DeductionSecondAnalysisId = _entityData.SecondAnalysisId;
					}
					#endregion
					// Sent only after every loaded child holds the new id.
					SendPropertyChanged("SecondAnalysisId");
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}
		    /// <summary>
		    /// The 0 to 200 character limit is checked by the Enterprise Library validator when
		    /// validation is run on the object; the setter below stores a value of any length.
		    /// </summary>
		    [StringLengthValidator(0, RangeBoundaryType.Inclusive, 200, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 200.")]
		        
		public string ArabicName
		{
			get { return _entityData.ArabicName; }
			set
			{
				// String equality here is ordinal and case-sensitive, so changing only letter case
				// counts as a change, and null and empty are treated as different values.
				if (_entityData.ArabicName != value)
				{
					SendPropertyChanging();
					
					_entityData.ArabicName = value;
					SendPropertyChanged("ArabicName");
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}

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
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}
		

		/// <summary>
		/// Same pattern as the name setters: compare, notify, write, notify, then mark Changed if
		/// the entity was Unchanged.
		/// </summary>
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
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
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
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}
		

		public System.Int32? ParentSecondAnalysisId
		{
			get { return _entityData.ParentSecondAnalysisId; }
			set
			{
				// Nullable comparison: null to null is no change, while null to 3 or 3 to null is
				// a change.
				if (_entityData.ParentSecondAnalysisId != value)
				{
					SendPropertyChanging();
					
					// The cached parent reference is dropped right after the id changes, since it
					// may point to the old parent; the ParentSecondAnalysis setter relies on this
					// and stores its object again.
					_entityData.ParentSecondAnalysisId = value;
				//clear reference
				if (_entityData.ParentSecondAnalysis != null) _entityData.ParentSecondAnalysis = null;
					SendPropertyChanged("ParentSecondAnalysisId");
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}
		

		/// <summary>
		/// Stored as given; nothing here relates it to the parent's level or to IsMain.
		/// </summary>
		public int SecondAnalysisLevel
		{
			get { return _entityData.SecondAnalysisLevel; }
			set
			{
				if (_entityData.SecondAnalysisLevel != value)
				{
					SendPropertyChanging();
					
					_entityData.SecondAnalysisLevel = value;
					SendPropertyChanged("SecondAnalysisLevel");
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}
		

		public Company Company
		{
			get {return _entityData.Company; }
			set
			{
				// Compares the references held, so assigning the same Company object again does
				// nothing, even if its CompanyId has changed since.
				if (_entityData.Company != value)
				{
					SendPropertyChanging();
					_entityData.Company = value;
					SendPropertyChanged("Company");
					// Assigning null clears only the reference, and CompanyId keeps its last
					// value. Example: setting a Company whose CompanyId is 7 while CompanyId is 5
					// first raises the events for "Company", then the CompanyId setter cascades 7
					// to the children and clears the reference, which the next line stores again.
					if (value != null)
					{
			// Setting the CompanyId clears the Company reference whenever the id differs,
			// so it is stored again after.
			CompanyId = value.CompanyId;
			_entityData.Company = value;
					}
				}
			}
		}

	

		/// <summary>
		/// This and the other list properties replace the whole list without change events or a
		/// state change, and lists are not part of HasDataChanged. A null passed in is replaced by
		/// a new empty list on the next read.
		/// </summary>
		public List<Bank> BankList
		{
			get {return _entityData.BankList; }
			set
			{
				_entityData.BankList = value;
			}
		}
	

		public List<Box> BoxList
		{
			get {return _entityData.BoxList; }
			set
			{
				_entityData.BoxList = value;
			}
		}
	

		public List<EntryDetail> EntryDetailList
		{
			get {return _entityData.EntryDetailList; }
			set
			{
				_entityData.EntryDetailList = value;
			}
		}
	

		public List<FA_FixedAsset> FA_FixedAssetList
		{
			get {return _entityData.FA_FixedAssetList; }
			set
			{
				_entityData.FA_FixedAssetList = value;
			}
		}

        public List<Quamelor.Entities.FA_FixedAssetDetail> FA_FixedAssetDetailList
		{
			get {return _entityData.FA_FixedAssetDetailList; }
			set
			{
				_entityData.FA_FixedAssetDetailList = value;
			}
		}

        public List<Quamelor.Entities.FA_ReEvaluarte> FA_ReEvaluarteList
		{
			get {return _entityData.FA_ReEvaluarteList; }
			set
			{
				_entityData.FA_ReEvaluarteList = value;
			}
		}

        public List<Quamelor.Entities.FA_Transaction> FA_TransactionList
		{
			get {return _entityData.FA_TransactionList; }
			set
			{
				_entityData.FA_TransactionList = value;
			}
		}

	

		public List<HR_Employee> HR_EmployeeList
		{
			get {return _entityData.HR_EmployeeList; }
			set
			{
				_entityData.HR_EmployeeList = value;
			}
		}

        public List<Quamelor.Entities.HR_EmployeeAllowance> HR_EmployeeAllowanceList
		{
			get {return _entityData.HR_EmployeeAllowanceList; }
			set
			{
				_entityData.HR_EmployeeAllowanceList = value;
			}
		}

        public List<Quamelor.Entities.HR_EmployeeDeduction> HR_EmployeeDeductionList
		{
			get {return _entityData.HR_EmployeeDeductionList; }
			set
			{
				_entityData.HR_EmployeeDeductionList = value;
			}
		}

	

		public List<Payment> PaymentList
		{
			get {return _entityData.PaymentList; }
			set
			{
				_entityData.PaymentList = value;
			}
		}

        public List<Quamelor.Entities.PU_SupplierAccounts> PU_SupplierAccountsList
		{
			get {return _entityData.PU_SupplierAccountsList; }
			set
			{
				_entityData.PU_SupplierAccountsList = value;
			}
		}

        public List<Quamelor.Entities.PU_SupplierNoticeDetail> PU_SupplierNoticeDetailList
		{
			get {return _entityData.PU_SupplierNoticeDetailList; }
			set
			{
				_entityData.PU_SupplierNoticeDetailList = value;
			}
		}

	

		public List<Receipt> ReceiptList
		{
			get {return _entityData.ReceiptList; }
			set
			{
				_entityData.ReceiptList = value;
			}
		}

        public List<Quamelor.Entities.SA_CustomerAccounts> SA_CustomerAccountsList
		{
			get {return _entityData.SA_CustomerAccountsList; }
			set
			{
				_entityData.SA_CustomerAccountsList = value;
			}
		}

        public List<Quamelor.Entities.SA_CustomerNoticeDetail> SA_CustomerNoticeDetailList
		{
			get {return _entityData.SA_CustomerNoticeDetailList; }
			set
			{
				_entityData.SA_CustomerNoticeDetailList = value;
			}
		}
	

		/// <summary>
		/// Child entries of this one. Their ParentSecondAnalysisId is kept in step only when this
		/// entry's SecondAnalysisId changes, and setting ParentSecondAnalysis on a child does not
		/// add it here.
		/// </summary>
		public List<SecondAnalysis> SecondAnalysisList
		{
			get {return _entityData.SecondAnalysisList; }
			set
			{
				_entityData.SecondAnalysisList = value;
			}
		}

		public SecondAnalysis ParentSecondAnalysis
		{
			get {return _entityData.ParentSecondAnalysis; }
			set
			{
				// Compares the references held, so assigning the same parent object again does
				// nothing and the copied keys are not refreshed.
				if (_entityData.ParentSecondAnalysis != value)
				{
					SendPropertyChanging();
					_entityData.ParentSecondAnalysis = value;
					SendPropertyChanged("ParentSecondAnalysis");
					// Assigning null clears only the reference, leaving ParentSecondAnalysisId and
					// CompanyId as they were.
					if (value != null)
					{
			// Setting the parent reference also copies the parent's key and company into this
			// entry. The ParentSecondAnalysisId setter clears the reference when the id
			// changes, so it is stored again after the keys.
			ParentSecondAnalysisId = value.SecondAnalysisId;
						// The child takes the parent's company, and the CompanyId setter then
						// cascades it into this entry's own company-keyed lists.
						CompanyId = value.CompanyId;
						_entityData.ParentSecondAnalysis = value;
					}
				}
			}
		}

	

		public List<SecondAnalysisBalance> SecondAnalysisBalanceList
		{
			get {return _entityData.SecondAnalysisBalanceList; }
			set
			{
				_entityData.SecondAnalysisBalanceList = value;
			}
		}

        public List<Quamelor.Entities.ST_ItemAccounts> ST_ItemAccountsList
		{
			get {return _entityData.ST_ItemAccountsList; }
			set
			{
				_entityData.ST_ItemAccountsList = value;
			}
		}

		public List<CompanyAccounts> CompanyAccountsList
		{
			get {return _entityData.CompanyAccountsList; }
			set
			{
				_entityData.CompanyAccountsList = value;
			}
		}

        public List<Quamelor.Entities.HR_EmployeePayrollAllowances> HR_EmployeePayrollAllowancesList
		{
			get {return _entityData.HR_EmployeePayrollAllowancesList; }
			set
			{
				_entityData.HR_EmployeePayrollAllowancesList = value;
			}
		}

        public List<Quamelor.Entities.HR_EmployeePayrollDeductions> HR_EmployeePayrollDeductionsList
		{
			get {return _entityData.HR_EmployeePayrollDeductionsList; }
			set
			{
				_entityData.HR_EmployeePayrollDeductionsList = value;
			}
		}
		#endregion
		
		#region Methods
		/// <summary>
		/// Used by custom serialization to get the original values if OriginalData is serialized 
		/// </summary>
		/// <value></value>
		public SecondAnalysisEntityData OriginalData { get { return _originalData; } }
		
		/// <summary>
		/// Returns a copy of this object
		/// </summary>
		/// <returns></returns>
		public SecondAnalysis Copy()
		{
			// The copy gets new snapshot objects but shares every list and referenced entity with
			// this one, because SecondAnalysisEntityData.Copy passes those across by reference.
			SecondAnalysis copy = new SecondAnalysis();
			
			copy._entityData = this._entityData.Copy();
			copy._originalData = this._originalData.Copy();
			// State, the event suspension flag and the tag are carried over unchanged, so a copy
			// of a Changed entity is also Changed.
			copy._entityState = this._entityState;
			copy._suspendEntityEvents = this._suspendEntityEvents;		
			copy._tag = this._tag;
			
			return copy;
		}
		
		/// <summary>
		/// Implements the ICloneable interface
		/// </summary>
		/// <returns></returns>		
		public object Clone()
		{
			return this.Copy();
		}

		/// <summary>
		/// Sets the _originalData object to the current values
		/// </summary>
		public override void AcceptChanges()
		{
			// The new baseline is a copy of the current scalars, after which HasDataChanged
			// returns false and ChangedProperties is empty. The lists are shared by both
			// snapshots, so their contents are not captured.
			_originalData = _entityData.Copy();
			_entityState = EntityState.Unchanged;
		}
		
		/// <summary>
		/// Restores the data to the original values.
		/// </summary>
		public override void CancelChanges()
		{
			// Restores the eight scalar fields and the Company and parent references from the
			// baseline, and sets Unchanged without sending change events. The lists come back as
			// the instances the baseline holds, which are the ones the current snapshot had at the
			// last AcceptChanges, so items added to or removed from them since are not undone.
			_entityData = _originalData.Copy();
			_entityState = EntityState.Unchanged;
		}

		/// <summary>
		/// Compares only the eight scalar fields of the two snapshots, so a change to Company,
		/// ParentSecondAnalysis or any list alone does not count. A field changed and then set back
		/// compares equal again: ArabicName "A" to "B" and back to "A" gives false, even though the
		/// entity state stays Changed.
		/// </summary>
		public override bool HasDataChanged()
		{
			bool hasChanged = false;

			
			// BEGIN check all properties if they have been changed
			hasChanged = hasChanged || (_entityData.CompanyId != _originalData.CompanyId);
			
			// Once one field differs, the || skips the remaining comparisons, though each line
			// still runs.
			hasChanged = hasChanged || (_entityData.SecondAnalysisId != _originalData.SecondAnalysisId);
			hasChanged = hasChanged || (_entityData.ArabicName != _originalData.ArabicName);
			hasChanged = hasChanged || (_entityData.EnglishName != _originalData.EnglishName);
			hasChanged = hasChanged || (_entityData.IsMain != _originalData.IsMain);
			hasChanged = hasChanged || (_entityData.IsUsed != _originalData.IsUsed);
			hasChanged = hasChanged || (_entityData.ParentSecondAnalysisId != _originalData.ParentSecondAnalysisId);
			hasChanged = hasChanged || (_entityData.SecondAnalysisLevel != _originalData.SecondAnalysisLevel);

			
			return hasChanged;
		}

		/// <summary>
		/// Returns a collection of changed property names
		/// </summary>
		/// <returns></returns>
		public override Collection<string> ChangedProperties()
		{
			// Adds one name per differing field, in declaration order, checking the same fields as
			// HasDataChanged, so the result is empty exactly when HasDataChanged is false.
			Collection<string> changedProperties = new Collection<string>();

			if (_entityData.CompanyId != _originalData.CompanyId)
			{
				changedProperties.Add("CompanyId");
			}

			if (_entityData.SecondAnalysisId != _originalData.SecondAnalysisId)
			{
				changedProperties.Add("SecondAnalysisId");
			}
			if (_entityData.ArabicName != _originalData.ArabicName)
			{
				changedProperties.Add("ArabicName");
			}
			if (_entityData.EnglishName != _originalData.EnglishName)
			{
				changedProperties.Add("EnglishName");
			}
			if (_entityData.IsMain != _originalData.IsMain)
			{
				changedProperties.Add("IsMain");
			}
			if (_entityData.IsUsed != _originalData.IsUsed)
			{
				changedProperties.Add("IsUsed");
			}
			if (_entityData.ParentSecondAnalysisId != _originalData.ParentSecondAnalysisId)
			{
				changedProperties.Add("ParentSecondAnalysisId");
			}
			if (_entityData.SecondAnalysisLevel != _originalData.SecondAnalysisLevel)
			{
				changedProperties.Add("SecondAnalysisLevel");
			}

			
			return changedProperties;
		}

		/// <summary>
		/// Determines if this instance is equal to obj.  
		/// </summary>
		/// <remarks>
		/// <p>Compares persisted values only.</p>
		/// </remarks>
		/// <param name="obj"></param>
		/// <returns></returns>
		public bool Equals(SecondAnalysis obj)
		{

			// An overload taking SecondAnalysis rather than an override of object.Equals, so it is
			// chosen only when the argument is typed as SecondAnalysis; obj must not be null. Only
			// the eight scalar values are compared, so entries with different lists or references
			// can still be equal.
			if(obj.CompanyId != this.CompanyId)
			{
				return false;
			}

			if(obj.SecondAnalysisId != this.SecondAnalysisId)
			{
				return false;
			}
			if(obj.ArabicName != this.ArabicName)
			{
				return false;
			}
			if(obj.EnglishName != this.EnglishName)
			{
				return false;
			}
			if(obj.IsMain != this.IsMain)
			{
				return false;
			}
			if(obj.IsUsed != this.IsUsed)
			{
				return false;
			}
			if(obj.ParentSecondAnalysisId != this.ParentSecondAnalysisId)
			{
				return false;
			}
			if(obj.SecondAnalysisLevel != this.SecondAnalysisLevel)
			{
				return false;
			}

			return true;
		}
		
		/// <summary>
		/// Determines if the current values equal the original persisted values
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public bool EqualOriginal(SecondAnalysis obj)
		{

			// Compares obj's current values with this instance's baseline, not with its current
			// values; passing this instance itself gives the inverse of HasDataChanged.
			if(obj.CompanyId != this._originalData.CompanyId)
			{
				return false;
			}

			if(obj.SecondAnalysisId != this._originalData.SecondAnalysisId)
			{
				return false;
			}
			if(obj.ArabicName != this._originalData.ArabicName)
			{
				return false;
			}
			if(obj.EnglishName != this._originalData.EnglishName)
			{
				return false;
			}
			if(obj.IsMain != this._originalData.IsMain)
			{
				return false;
			}
			if(obj.IsUsed != this._originalData.IsUsed)
			{
				return false;
			}
			if(obj.ParentSecondAnalysisId != this._originalData.ParentSecondAnalysisId)
			{
				return false;
			}
			if(obj.SecondAnalysisLevel != this._originalData.SecondAnalysisLevel)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>
		/// A string that represents the current object.
		/// </returns>
		public override string ToString()
		{
			// Describes only the current snapshot, in the tag-style text built by
			// SecondAnalysisEntityData.ToString.
			return this._entityData.ToString();
		}
		#endregion
		
		#region Data Structures
		
		/// <summary>
		/// One snapshot: the eight scalar columns as public fields, plus slots for the related
		/// entities and lists. For runtime serialization every field, including these lists and
		/// entities, must be of a serializable type.
		/// </summary>
		[Serializable()]
		public class SecondAnalysisEntityData : ICloneable
		{

			/// <summary>
			/// The field initializers give zero, null and false, which is what a newly constructed
			/// entity and its baseline start with.
			/// </summary>
			public System.Int32 CompanyId = default(System.Int32);
			public System.Int32 SecondAnalysisId = default(System.Int32);
			public string ArabicName = default(string);
			public string EnglishName = default(string);
			public bool IsMain = default(bool);
			public bool IsUsed = default(bool);
			public System.Int32? ParentSecondAnalysisId = default(System.Int32?);
			public int SecondAnalysisLevel = default(int);
			
			

			/// <summary>
			/// Company and the parent entry are plain references with no lazy creation, so they
			/// stay null until assigned; each list below is instead created empty on first read.
			/// </summary>
			private Company _company;

			
			private List<Bank> _bankList;

			
			private List<Box> _boxList;

			
			private List<EntryDetail> _entryDetailList;

			
			private List<FA_FixedAsset> _fA_FixedAssetList;

            private List<Quamelor.Entities.FA_FixedAssetDetail> _fA_FixedAssetDetailList;

            private List<Quamelor.Entities.FA_ReEvaluarte> _fA_ReEvaluarteList;

            private List<Quamelor.Entities.FA_Transaction> _fA_TransactionList;

			
			private List<HR_Employee> _hR_EmployeeList;

            private List<Quamelor.Entities.HR_EmployeeAllowance> _hR_EmployeeAllowanceList;

            private List<Quamelor.Entities.HR_EmployeeDeduction> _hR_EmployeeDeductionList;

			
			private List<Payment> _paymentList;

            private List<Quamelor.Entities.PU_SupplierAccounts> _pU_SupplierAccountsList;

            private List<Quamelor.Entities.PU_SupplierNoticeDetail> _pU_SupplierNoticeDetailList;

			
			private List<Receipt> _receiptList;

            private List<Quamelor.Entities.SA_CustomerAccounts> _sA_CustomerAccountsList;

            private List<Quamelor.Entities.SA_CustomerNoticeDetail> _sA_CustomerNoticeDetailList;

			
			private List<SecondAnalysis> _secondAnalysisList;

			/// <summary>
			/// Held alongside ParentSecondAnalysisId; the outer setters keep the two matched by
			/// clearing this reference whenever the id changes.
			/// </summary>
			private SecondAnalysis _parentSecondAnalysis;

			
			private List<SecondAnalysisBalance> _secondAnalysisBalanceList;

            private List<Quamelor.Entities.ST_ItemAccounts> _sT_ItemAccountsList;

			private List<CompanyAccounts> _companyAccountsList;

            private List<Quamelor.Entities.HR_EmployeePayrollAllowances> _hR_EmployeePayrollAllowancesList;

            private List<Quamelor.Entities.HR_EmployeePayrollDeductions> _hR_EmployeePayrollDeductionsList;

			
			public Company Company
			{
				get {return _company; }
				set {_company = value; }
			}

	
			/// <summary>
			/// Because of the lazy creation the getter never returns null, and any read, including
			/// one made by Copy, allocates a list that was never loaded.
			/// </summary>
			public List<Bank> BankList
			{
				get
				{
					if(_bankList == null)
					{
						_bankList = new List<Bank>();
					}
					
					return _bankList;
				}

			set {_bankList = value; }
			}

	
			public List<Box> BoxList
			{
				get
				{
					if(_boxList == null)
					{
						_boxList = new List<Box>();
					}
					
					return _boxList;
				}

			set {_boxList = value; }
			}

	
			public List<EntryDetail> EntryDetailList
			{
				get
				{
					if(_entryDetailList == null)
					{
						_entryDetailList = new List<EntryDetail>();
					}
					
					return _entryDetailList;
				}

			set {_entryDetailList = value; }
			}

	
			public List<FA_FixedAsset> FA_FixedAssetList
			{
				get
				{
					if(_fA_FixedAssetList == null)
					{
						_fA_FixedAssetList = new List<FA_FixedAsset>();
					}
					
					return _fA_FixedAssetList;
				}

			set {_fA_FixedAssetList = value; }
			}

            public List<Quamelor.Entities.FA_FixedAssetDetail> FA_FixedAssetDetailList
			{
				get
				{
					if(_fA_FixedAssetDetailList == null)
					{
						_fA_FixedAssetDetailList = new List<Quamelor.Entities.FA_FixedAssetDetail>();
					}
					
					return _fA_FixedAssetDetailList;
				}

			set {_fA_FixedAssetDetailList = value; }
			}

            public List<Quamelor.Entities.FA_ReEvaluarte> FA_ReEvaluarteList
			{
				get
				{
					if(_fA_ReEvaluarteList == null)
					{
						_fA_ReEvaluarteList = new List<Quamelor.Entities.FA_ReEvaluarte>();
					}
					
					return _fA_ReEvaluarteList;
				}

			set {_fA_ReEvaluarteList = value; }
			}

            public List<Quamelor.Entities.FA_Transaction> FA_TransactionList
			{
				get
				{
					if(_fA_TransactionList == null)
					{
						_fA_TransactionList = new List<Quamelor.Entities.FA_Transaction>();
					}
					
					return _fA_TransactionList;
				}

			set {_fA_TransactionList = value; }
			}

	
			public List<HR_Employee> HR_EmployeeList
			{
				get
				{
					if(_hR_EmployeeList == null)
					{
						_hR_EmployeeList = new List<HR_Employee>();
					}
					
					return _hR_EmployeeList;
				}

			set {_hR_EmployeeList = value; }
			}

            public List<Quamelor.Entities.HR_EmployeeAllowance> HR_EmployeeAllowanceList
			{
				get
				{
					if(_hR_EmployeeAllowanceList == null)
					{
						_hR_EmployeeAllowanceList = new List<Quamelor.Entities.HR_EmployeeAllowance>();
					}
					
					return _hR_EmployeeAllowanceList;
				}

			set {_hR_EmployeeAllowanceList = value; }
			}

            public List<Quamelor.Entities.HR_EmployeeDeduction> HR_EmployeeDeductionList
			{
				get
				{
					if(_hR_EmployeeDeductionList == null)
					{
						_hR_EmployeeDeductionList = new List<Quamelor.Entities.HR_EmployeeDeduction>();
					}
					
					return _hR_EmployeeDeductionList;
				}

			set {_hR_EmployeeDeductionList = value; }
			}

	
			public List<Payment> PaymentList
			{
				get
				{
					if(_paymentList == null)
					{
						_paymentList = new List<Payment>();
					}
					
					return _paymentList;
				}

			set {_paymentList = value; }
			}

            public List<Quamelor.Entities.PU_SupplierAccounts> PU_SupplierAccountsList
			{
				get
				{
					if(_pU_SupplierAccountsList == null)
					{
						_pU_SupplierAccountsList = new List<Quamelor.Entities.PU_SupplierAccounts>();
					}
					
					return _pU_SupplierAccountsList;
				}

			set {_pU_SupplierAccountsList = value; }
			}

            public List<Quamelor.Entities.PU_SupplierNoticeDetail> PU_SupplierNoticeDetailList
			{
				get
				{
					if(_pU_SupplierNoticeDetailList == null)
					{
						_pU_SupplierNoticeDetailList = new List<Quamelor.Entities.PU_SupplierNoticeDetail>();
					}
					
					return _pU_SupplierNoticeDetailList;
				}

			set {_pU_SupplierNoticeDetailList = value; }
			}

	
			public List<Receipt> ReceiptList
			{
				get
				{
					if(_receiptList == null)
					{
						_receiptList = new List<Receipt>();
					}
					
					return _receiptList;
				}

			set {_receiptList = value; }
			}

            public List<Quamelor.Entities.SA_CustomerAccounts> SA_CustomerAccountsList
			{
				get
				{
					if(_sA_CustomerAccountsList == null)
					{
						_sA_CustomerAccountsList = new List<Quamelor.Entities.SA_CustomerAccounts>();
					}
					
					return _sA_CustomerAccountsList;
				}

			set {_sA_CustomerAccountsList = value; }
			}

            public List<Quamelor.Entities.SA_CustomerNoticeDetail> SA_CustomerNoticeDetailList
			{
				get
				{
					if(_sA_CustomerNoticeDetailList == null)
					{
						_sA_CustomerNoticeDetailList = new List<Quamelor.Entities.SA_CustomerNoticeDetail>();
					}
					
					return _sA_CustomerNoticeDetailList;
				}

			set {_sA_CustomerNoticeDetailList = value; }
			}

	
			public List<SecondAnalysis> SecondAnalysisList
			{
				get
				{
					if(_secondAnalysisList == null)
					{
						_secondAnalysisList = new List<SecondAnalysis>();
					}
					
					return _secondAnalysisList;
				}

			set {_secondAnalysisList = value; }
			}

			
			public SecondAnalysis ParentSecondAnalysis
			{
				get {return _parentSecondAnalysis; }
				set {_parentSecondAnalysis = value; }
			}

	
			public List<SecondAnalysisBalance> SecondAnalysisBalanceList
			{
				get
				{
					if(_secondAnalysisBalanceList == null)
					{
						_secondAnalysisBalanceList = new List<SecondAnalysisBalance>();
					}
					
					return _secondAnalysisBalanceList;
				}

			set {_secondAnalysisBalanceList = value; }
			}

            public List<Quamelor.Entities.ST_ItemAccounts> ST_ItemAccountsList
			{
				get
				{
					if(_sT_ItemAccountsList == null)
					{
						_sT_ItemAccountsList = new List<Quamelor.Entities.ST_ItemAccounts>();
					}
					
					return _sT_ItemAccountsList;
				}

			set {_sT_ItemAccountsList = value; }
			}

			public List<CompanyAccounts> CompanyAccountsList
			{
				get
				{
					if(_companyAccountsList == null)
					{
						_companyAccountsList = new List<CompanyAccounts>();
					}

					return _companyAccountsList;
				}

				set {_companyAccountsList = value; }
			}

            public List<Quamelor.Entities.HR_EmployeePayrollAllowances> HR_EmployeePayrollAllowancesList
			{
				get
				{
					if(_hR_EmployeePayrollAllowancesList == null)
					{
						_hR_EmployeePayrollAllowancesList = new List<Quamelor.Entities.HR_EmployeePayrollAllowances>();
					}
					
					return _hR_EmployeePayrollAllowancesList;
				}

			set {_hR_EmployeePayrollAllowancesList = value; }
			}

            public List<Quamelor.Entities.HR_EmployeePayrollDeductions> HR_EmployeePayrollDeductionsList
			{
				get
				{
					if(_hR_EmployeePayrollDeductionsList == null)
					{
						_hR_EmployeePayrollDeductionsList = new List<Quamelor.Entities.HR_EmployeePayrollDeductions>();
					}
					
					return _hR_EmployeePayrollDeductionsList;
				}

			set {_hR_EmployeePayrollDeductionsList = value; }
			}

			/// <summary>
			/// Returns a copy of this object
			/// </summary>
			/// <returns></returns>
			public SecondAnalysisEntityData Copy()
			{
				// Scalars are copied by value; the string fields share references, which is
				// harmless because strings are immutable.
				SecondAnalysisEntityData copy = new SecondAnalysisEntityData();
				
				copy.CompanyId = this.CompanyId;
				copy.SecondAnalysisId = this.SecondAnalysisId;
				copy.ArabicName = this.ArabicName;
				copy.EnglishName = this.EnglishName;
				copy.IsMain = this.IsMain;
				copy.IsUsed = this.IsUsed;
				copy.ParentSecondAnalysisId = this.ParentSecondAnalysisId;
				copy.SecondAnalysisLevel = this.SecondAnalysisLevel;
				// The Company and parent references are shared, not copied.
				copy.Company = this.Company;
				// Lists are passed across by reference, so the copy and the source share each list
				// instance. Reading them through the getters here also creates any list that was
				// still null on the source, so both end up holding the same new list.
				copy.BankList = this.BankList;
				copy.BoxList = this.BoxList;
				copy.EntryDetailList = this.EntryDetailList;
				copy.FA_FixedAssetList = this.FA_FixedAssetList;
				copy.FA_FixedAssetDetailList = this.FA_FixedAssetDetailList;
				copy.FA_ReEvaluarteList = this.FA_ReEvaluarteList;
				copy.FA_TransactionList = this.FA_TransactionList;
				copy.HR_EmployeeList = this.HR_EmployeeList;
				copy.HR_EmployeeAllowanceList = this.HR_EmployeeAllowanceList;
				copy.HR_EmployeeDeductionList = this.HR_EmployeeDeductionList;
				copy.PaymentList = this.PaymentList;
				copy.PU_SupplierAccountsList = this.PU_SupplierAccountsList;
				copy.PU_SupplierNoticeDetailList = this.PU_SupplierNoticeDetailList;
				copy.ReceiptList = this.ReceiptList;
				copy.SA_CustomerAccountsList = this.SA_CustomerAccountsList;
				copy.SA_CustomerNoticeDetailList = this.SA_CustomerNoticeDetailList;
				copy.SecondAnalysisList = this.SecondAnalysisList;
				copy.ParentSecondAnalysis = this.ParentSecondAnalysis;
				copy.SecondAnalysisBalanceList = this.SecondAnalysisBalanceList;
				copy.ST_ItemAccountsList = this.ST_ItemAccountsList;
				copy.CompanyAccountsList = this.CompanyAccountsList;
				copy.HR_EmployeePayrollAllowancesList = this.HR_EmployeePayrollAllowancesList;
				copy.HR_EmployeePayrollDeductionsList = this.HR_EmployeePayrollDeductionsList;
				return copy;
			}
			
			/// <summary>
			/// Implements the ICloneable interface
			/// </summary>
			/// <returns></returns>		
			public object Clone()
			{
				return this.Copy();
			}
			/// <summary>
			/// Writes one tag-style line per field, each ending in Environment.NewLine, with values
			/// inserted as they are. Example: CompanyId 5 and SecondAnalysisId 12 start the text
			/// with &lt;CompanyId&gt;5&lt;/CompanyId&gt; and
			/// &lt;SecondAnalysisId&gt;12&lt;/SecondAnalysisId&gt; on separate lines.
			/// </summary>
			public override string ToString()
			{
				System.Text.StringBuilder builder = new System.Text.StringBuilder();
			
				builder.AppendFormat("<CompanyId>{0}</CompanyId>{1}", this.CompanyId.ToString(), Environment.NewLine);
				builder.AppendFormat("<SecondAnalysisId>{0}</SecondAnalysisId>{1}", this.SecondAnalysisId.ToString(), Environment.NewLine);
				// A null name leaves its element out entirely, while an empty string still
				// produces an empty element.
				if(this.ArabicName != null)
				{
					builder.AppendFormat("<ArabicName>{0}</ArabicName>{1}", this.ArabicName.ToString(), Environment.NewLine);
				}
				if(this.EnglishName != null)
				{
					builder.AppendFormat("<EnglishName>{0}</EnglishName>{1}", this.EnglishName.ToString(), Environment.NewLine);
				}
				// Booleans print as True or False.
				builder.AppendFormat("<IsMain>{0}</IsMain>{1}", this.IsMain.ToString(), Environment.NewLine);
				builder.AppendFormat("<IsUsed>{0}</IsUsed>{1}", this.IsUsed.ToString(), Environment.NewLine);
				// A null parent id prints as an empty element, because a nullable with no value
				// returns an empty string from ToString.
				builder.AppendFormat("<ParentSecondAnalysisId>{0}</ParentSecondAnalysisId>{1}", this.ParentSecondAnalysisId.ToString(), Environment.NewLine);
				builder.AppendFormat("<SecondAnalysisLevel>{0}</SecondAnalysisLevel>{1}", this.SecondAnalysisLevel.ToString(), Environment.NewLine);
				return builder.ToString();
			}
		}
		#endregion
	}
}
