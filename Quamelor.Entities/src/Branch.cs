/*
 * Holds one branch record as two BranchEntityData snapshots: _entityData carries the current
 * values and _originalData the values as of the last AcceptChanges. The scalar setters wrap each
 * real change in SendPropertyChanging/SendPropertyChanged, copy key values down into the related
 * child lists, and move the inherited state from Unchanged to Changed. AcceptChanges,
 * CancelChanges, HasDataChanged, ChangedProperties and EqualOriginal all work by copying or
 * comparing the five scalar fields of the two snapshots. BranchEntityData.Copy copies scalars but
 * shares list and Company references, so in-place edits to child lists are never tracked or
 * undone.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Text;
using System.Xml.Serialization;

using Dawliasoft.Sculpture.DAAB.Entities;

using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Quamelor.Entities
{    
    /// <summary>
	/// The business entity representing Branch.
	/// </summary>
	public class Branch: EntityBase, ICloneable
	{
		#region State Fields

		/// <summary>
		/// Live values read and written by every public property. CancelChanges replaces this
		/// object with a copy of _originalData.
		/// </summary>
		BranchEntityData _entityData;
		/// <summary>
		/// Snapshot used by the change-tracking methods. It is replaced only by AcceptChanges, and
		/// it is exposed unchanged through OriginalData.
		/// </summary>
		BranchEntityData _originalData;

		#endregion
		
		#region Construction

		/// <summary>
		/// Creates a new Branch instance.
		/// </summary>
		public Branch()
		{
			// Both snapshots start with default scalars (0, null, false). Their child lists are
			// created lazily on first access.
			_entityData = new BranchEntityData();
			_originalData = new BranchEntityData();
		}


	

		/// <summary>
		/// Creates a new Branch instance.
		/// </summary>
		public Branch
		(
			System.Int32 branchId, 
			System.Int32 companyId, 
			System.String arabicName, 
			System.String englishName, 
			System.Boolean isUsed
		)
		{
			// The original snapshot keeps its defaults here. For example, a branch built with
			// branchId 7 reports HasDataChanged true and lists BranchId in ChangedProperties until
			// AcceptChanges is called.
			_entityData = new BranchEntityData();
			_originalData = new BranchEntityData();
			

			// Writes go straight to the data fields, bypassing the setters. No change events fire,
			// no child cascade runs and the entity state is left as is.
			_entityData.BranchId = branchId;
			_entityData.CompanyId = companyId;
			_entityData.ArabicName = arabicName;
			_entityData.EnglishName = englishName;
			_entityData.IsUsed = isUsed;
		}

		/// <summary>
		/// Creates a new Branch instance with the given field values.
		/// </summary>
		public static Branch CreateBranch
		(
			System.Int32 branchId, 
			System.Int32 companyId, 
			System.String arabicName, 
			System.String englishName, 
			System.Boolean isUsed
		)
		{
			// Same result as the five-argument constructor. Values are written into the data
			// fields directly, so nothing is notified and _originalData stays at its defaults.
			Branch newBranch = new Branch();

			newBranch._entityData.BranchId = branchId;
			newBranch._entityData.CompanyId = companyId;
			newBranch._entityData.ArabicName = arabicName;
			newBranch._entityData.EnglishName = englishName;
			newBranch._entityData.IsUsed = isUsed;

			return newBranch;
		}

		#endregion
		#region Public Properties
		
		/// <summary>
		/// Branch key. Changing it rewrites the matching branch column on every child already
		/// loaded in the branch-keyed lists.
		/// </summary>
		public System.Int32 BranchId 
		{
			get { return _entityData.BranchId; }
			
			set
			{
				// Assigning the value already held does nothing, so repeated assignments raise no
				// events and never mark the entity Changed.
				if (_entityData.BranchId != value)
				{
					 
					// Called while the old value is still in place, before any field or child is
					// touched.
					SendPropertyChanging();
					_entityData.BranchId = value;
					
					// The list getters never return null, because a null field is replaced by a
					// new empty list. This loop and the ones below therefore also create empty
					// lists as a side effect. Children in other lists, such as BankList, are not
					// touched by a BranchId change.
					foreach(BranchBalance o in _entityData.BranchBalanceList)
					{
					    o.BranchId = _entityData.BranchId;
					}

					foreach(EntryDetail o in _entityData.EntryDetailList)
					{
					    o.BranchId = _entityData.BranchId;
					}

					foreach(FA_FixedAsset o in _entityData.FA_FixedAssetList)
					{
					    o.DepreciationBranchId = _entityData.BranchId;
					}

					foreach(FA_FixedAssetDetail o in _entityData.FA_FixedAssetDetailList)
					{
					    o.AssetBranchId = _entityData.BranchId;
					}

					foreach(FA_ReEvaluarte o in _entityData.FA_ReEvaluarteList)
					{
					    o.ReevaluateBranchId = _entityData.BranchId;
					}

					foreach(FA_Transaction o in _entityData.FA_TransactionList)
					{
					    o.TransactionBranchId = _entityData.BranchId;
					}

					foreach(HR_EmployeeAllowance o in _entityData.HR_EmployeeAllowanceList)
					{
					    o.AllowanceBranchId = _entityData.BranchId;
					}

					foreach(HR_EmployeeDeduction o in _entityData.HR_EmployeeDeductionList)
					{
					    o.DeductionBranchId = _entityData.BranchId;
					}

					foreach(HR_EmployeePayrollAllowances o in _entityData.HR_EmployeePayrollAllowancesList)
					{
					    o.AllowanceBranchId = _entityData.BranchId;
					}

					foreach(HR_EmployeePayrollDeductions o in _entityData.HR_EmployeePayrollDeductionsList)
					{
					    o.DeductionBranchId = _entityData.BranchId;
					}

					// The cascade finishes before this notification, so a handler of the changed
					// event already sees the children carrying the new id.
					SendPropertyChanged("BranchId");
					
					// Only Unchanged is promoted. Any other state is kept, and setting the value
					// back to the original does not return the entity to Unchanged.
					if( _entityState == EntityState.Unchanged )
					{
						_entityState = EntityState.Changed;
					}					
				}
			}
		}
		
		/// <summary>
		/// Company key. Changing it pushes the new id into every company-keyed child list and may
		/// drop the cached Company.
		/// </summary>
		public System.Int32 CompanyId 
		{
			get { return _entityData.CompanyId; }
			
			set
			{
				if (_entityData.CompanyId != value)
				{
					 
					SendPropertyChanging();
					_entityData.CompanyId = value;
					
					// These eleven lists are a different set from the ten updated by BranchId. A
					// child appearing in both would have to be reached through both setters.
					foreach(Bank o in _entityData.BankList)
					{
					    o.CompanyId = _entityData.CompanyId;
					}

					foreach(Box o in _entityData.BoxList)
					{
					    o.CompanyId = _entityData.CompanyId;
					}

					foreach(HR_Employee o in _entityData.HR_EmployeeList)
					{
					    o.CompanyId = _entityData.CompanyId;
					}

					foreach(Payment o in _entityData.PaymentList)
					{
					    o.CompanyId = _entityData.CompanyId;
					}

					foreach(PU_SupplierAccounts o in _entityData.PU_SupplierAccountsList)
					{
					    o.CompanyId = _entityData.CompanyId;
					}

					foreach(PU_SupplierNoticeDetail o in _entityData.PU_SupplierNoticeDetailList)
					{
					    o.CompanyId = _entityData.CompanyId;
					}

					foreach(Receipt o in _entityData.ReceiptList)
					{
					    o.CompanyId = _entityData.CompanyId;
					}

					foreach(SA_CustomerAccounts o in _entityData.SA_CustomerAccountsList)
					{
					    o.CompanyId = _entityData.CompanyId;
					}

					foreach(SA_CustomerNoticeDetail o in _entityData.SA_CustomerNoticeDetailList)
					{
					    o.CompanyId = _entityData.CompanyId;
					}

					foreach(ST_ItemAccounts o in _entityData.ST_ItemAccountsList)
					{
					    o.CompanyId = _entityData.CompanyId;
					}

					foreach(CompanyAccounts o in _entityData.CompanyAccountsList)
					{
					    o.CompanyId = _entityData.CompanyId;
					}

					// A cached Company object that no longer matches the new CompanyId is
					// dropped. Readers of Company will see null until it is set again.
					if(_entityData.Company != null && _entityData.Company.CompanyId != _entityData.CompanyId)
					{
						_entityData.Company = null;
					}


					SendPropertyChanged("CompanyId");
					
					if( _entityState == EntityState.Unchanged )
					{
						_entityState = EntityState.Changed;
					}					
				}
			}
		}
		
		/// <summary>
		/// The length rule (0 to 200 characters, inclusive) is checked only when Enterprise Library
		/// validation is run on the entity. The setter itself accepts any length.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 200, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 200.")]		
		public System.String ArabicName 
		{
			get { return _entityData.ArabicName; }
			
			set
			{
				// String comparison is by value, so assigning an equal string is a no-op. Null and
				// an empty string count as different values.
				if (_entityData.ArabicName != value)
				{
					 
					SendPropertyChanging();
					_entityData.ArabicName = value;
					
					
					SendPropertyChanged("ArabicName");
					
					if( _entityState == EntityState.Unchanged )
					{
						_entityState = EntityState.Changed;
					}					
				}
			}
		}
		
		/// <summary>
		/// Same 0 to 200 inclusive rule as ArabicName. It is also enforced only by a validation
		/// run, not by the setter.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 200, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 200.")]		
		public System.String EnglishName 
		{
			get { return _entityData.EnglishName; }
			
			set
			{
				if (_entityData.EnglishName != value)
				{
					 
					SendPropertyChanging();
					_entityData.EnglishName = value;
					
					
					SendPropertyChanged("EnglishName");
					
					if( _entityState == EntityState.Unchanged )
					{
						_entityState = EntityState.Changed;
					}					
				}
			}
		}
		
		/// <summary>
		/// Plain flag with the same notify-then-mark-Changed sequence as the other scalars. No
		/// children are updated.
		/// </summary>
		public System.Boolean IsUsed 
		{
			get { return _entityData.IsUsed; }
			
			set
			{
				if (_entityData.IsUsed != value)
				{
					 
					SendPropertyChanging();
					_entityData.IsUsed = value;
					
					
					SendPropertyChanged("IsUsed");
					
					if( _entityState == EntityState.Unchanged )
					{
						_entityState = EntityState.Changed;
					}					
				}
			}
		}
		


		/// <summary>
		/// This and the other list properties forward to the data object with no events and no
		/// state change. Assigning null makes the next read return a fresh empty list. List
		/// contents are ignored by HasDataChanged and ChangedProperties.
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
		
		public List<BranchBalance> BranchBalanceList 
		{
			get { return _entityData.BranchBalanceList; }
			
			set { _entityData.BranchBalanceList = value; }
			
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
		

		/// <summary>
		/// Navigation reference to the owning company, kept in step with CompanyId by this setter
		/// and by the CompanyId setter.
		/// </summary>
		public Company Company
		{
			get { return _entityData.Company; }
			
			set 
			{ 
				// Uses the != operator of Company, so assigning the same instance again is
				// ignored.
				if( _entityData.Company != value )
				{
					SendPropertyChanging();
					_entityData.Company = value; 
					SendPropertyChanged("Company");

					// A non-null Company pushes its CompanyId through the CompanyId setter. That
					// setter cascades to the company-related children, marks the entity Changed
					// and keeps the cached Company, whose id matches. Assigning null leaves CompanyId as it is,
					// and the state is not marked Changed by this setter.
					if(value != null)
					{
						// Example: CompanyId is 3 and a Company with CompanyId 5 is assigned. The
						// id becomes 5, the eleven lists are updated, and the Company is kept
						// because the ids now match. If CompanyId were already 5, that setter
						// would return early and only the Company events would fire.
						CompanyId = value.CompanyId;
					}
				}
			}
		}		
		

		/// <summary>
		/// Gets the entity data for the original version of the entity.
		/// </summary>
		public BranchEntityData OriginalData
		{
			// Returns the snapshot object itself rather than a copy. Writing to its public fields
			// changes what HasDataChanged, ChangedProperties, EqualOriginal and CancelChanges
			// compare against.
			get { return _originalData; }
		}
		
		#endregion
		
		#region Public Methods

		/// <summary>
		/// Returns a copy of the entity.
		/// </summary>
		public Branch Copy()
		{
			// The parameterless constructor creates two fresh data objects that are replaced
			// immediately below.
			Branch copy = new Branch();

			// The data copies share child lists and Company with this entity. Adding a child
			// through the copy is therefore visible from the source, while later scalar edits on
			// either side stay separate.
			copy._entityData = _entityData.Copy();
			copy._originalData = _originalData.Copy();
			// State, the event-suspension flag and the tag are carried over, so the copy reports
			// the same change status as its source.
			copy._entityState = _entityState;
			copy._suspendEntityEvents = _suspendEntityEvents;
			copy._tag = _tag;

			return copy;
		}
		
		#region ICloneable Members
		
		/// <summary>
		/// Creates a copy of the entity
		/// </summary>
		public object Clone()
		{
			// Implements ICloneable by returning the same object Copy produces, typed as object.
			return Copy();
		}
		
		#endregion

		/// <summary>
		/// Promotes the Current entity values to the Original entity values. 
		/// </summary>
		public override void AcceptChanges()
		{
			// After this, HasDataChanged returns false and ChangedProperties is empty until a
			// scalar is set to a different value. No change events are raised.
			_originalData = _entityData.Copy();
			_entityState = EntityState.Unchanged;
		}

		/// <summary>
		/// Resets the Current entity values to the Original entity values. 
		/// </summary>
		public override void CancelChanges()
		{
			// Restores the scalars and the Company reference from the snapshot without firing
			// property events. List references also revert to those held at the last
			// AcceptChanges, but edits made in place to those shared lists remain.
			_entityData = _originalData.Copy();
			_entityState = EntityState.Unchanged;
		}
		
		/// <summary>
		/// Determines if the data of the entity has changed.
		/// </summary>
		public override bool HasDataChanged()
		{
			bool hasDataChanged = false;
			
			// Short-circuits on the first difference and looks only at the five scalars. Example:
			// ArabicName set from "A" to "B" and back to "A" leaves the state Changed, yet this
			// method returns false.
			hasDataChanged = hasDataChanged || (_entityData.BranchId != _originalData.BranchId); 
			hasDataChanged = hasDataChanged || (_entityData.CompanyId != _originalData.CompanyId); 
			hasDataChanged = hasDataChanged || _entityData.ArabicName != _originalData.ArabicName; 
			hasDataChanged = hasDataChanged || _entityData.EnglishName != _originalData.EnglishName; 
			hasDataChanged = hasDataChanged || (_entityData.IsUsed != _originalData.IsUsed); 
			
			return hasDataChanged;
		}
		
		/// <summary>
		/// Gets a collection of the changed properties of the entity since the last AcceptChanges call.
		/// </summary>
		public override Collection<string> ChangedProperties()
		{
			// Names are added in a fixed order (BranchId, CompanyId, ArabicName, EnglishName,
			// IsUsed). The collection is empty when nothing differs. Company and the lists are
			// never reported.
			Collection<string> changedProperties = new Collection<string>();
			
			if(_entityData.BranchId != _originalData.BranchId)
			{
				changedProperties.Add("BranchId");
			}
			
			if(_entityData.CompanyId != _originalData.CompanyId)
			{
				changedProperties.Add("CompanyId");
			}
			
			if(_entityData.ArabicName != _originalData.ArabicName)
			{
				changedProperties.Add("ArabicName");
			}
			
			if(_entityData.EnglishName != _originalData.EnglishName)
			{
				changedProperties.Add("EnglishName");
			}
			
			if(_entityData.IsUsed != _originalData.IsUsed)
			{
				changedProperties.Add("IsUsed");
			}
			
			return changedProperties;
		}

		/// <summary>
		/// Returns true if the entity is semantically equal to the current entity.
		/// </summary>
		public bool Equals(Branch obj)
		{
			// Compares current values only, ignoring state, original snapshots, lists and Company.
			// This overload does not override object.Equals, and obj must be non-null because its
			// members are read directly.
			if(obj.BranchId != BranchId) return false;
			if(obj.CompanyId != CompanyId) return false;
			if(obj.ArabicName != ArabicName) return false;
			if(obj.EnglishName != EnglishName) return false;
			if(obj.IsUsed != IsUsed) return false;

			return true;
		}		

		/// <summary>
		/// Returns true if the entity is semantically equal to the Original entity.
		/// </summary>
		public bool EqualOriginal(Branch obj)
		{
			// Checks the other entity's current values against this entity's original snapshot.
			// This can, for example, tell whether obj matches how this branch looked at the last
			// AcceptChanges.
			if(obj.BranchId != _originalData.BranchId) return false;
			if(obj.CompanyId != _originalData.CompanyId) return false;
			if(obj.ArabicName != _originalData.ArabicName) return false;
			if(obj.EnglishName != _originalData.EnglishName) return false;
			if(obj.IsUsed != _originalData.IsUsed) return false;

			return true;
		}
		
		/// <summary>
		/// Returns a string version of the entity.
		/// </summary>
		public override string ToString()
		{
			// Output comes from BranchEntityData.ToString, so it reflects current values only.
			return _entityData.ToString();
		}

		#endregion

		#region Nested Types

		/// <summary>
		/// A simple structure to house all of the data for a entity.
		/// </summary>
		public class BranchEntityData : ICloneable
		{
		
			/// <summary>
			/// Scalar columns are public fields with no notification. Writing them directly, as the
			/// constructors do, bypasses every rule in the Branch setters.
			/// </summary>
			public System.Int32 BranchId;
			
			public System.Int32 CompanyId;
			
			public System.String ArabicName;
			
			public System.String EnglishName;
			
			public System.Boolean IsUsed;
			

			#region Property BankList

			/// <summary>
			/// Each backing list starts null and is created on first read by its getter. The same
			/// pattern repeats for every list below.
			/// </summary>
			private List<Bank> _bankList;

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
				set { _bankList = value; }		
			}
			
			#endregion
			#region Property BoxList

			private List<Box> _boxList;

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
				set { _boxList = value; }		
			}
			
			#endregion
			#region Property BranchBalanceList

			private List<BranchBalance> _branchBalanceList;

			public List<BranchBalance> BranchBalanceList 
			{
				get 
				{ 
					if(_branchBalanceList == null) 
					{ 
						_branchBalanceList = new List<BranchBalance>(); 
					} 
					return _branchBalanceList; 
				}
				set { _branchBalanceList = value; }		
			}
			
			#endregion
			#region Property EntryDetailList

			private List<EntryDetail> _entryDetailList;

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
				set { _entryDetailList = value; }		
			}
			
			#endregion
			#region Property FA_FixedAssetList

			private List<FA_FixedAsset> _fA_FixedAssetList;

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
				set { _fA_FixedAssetList = value; }		
			}
			
			#endregion
			#region Property FA_FixedAssetDetailList

			private List<FA_FixedAssetDetail> _fA_FixedAssetDetailList;

			public List<FA_FixedAssetDetail> FA_FixedAssetDetailList 
			{
				get 
				{ 
					if(_fA_FixedAssetDetailList == null) 
					{ 
						_fA_FixedAssetDetailList = new List<FA_FixedAssetDetail>(); 
					} 
					return _fA_FixedAssetDetailList; 
				}
				set { _fA_FixedAssetDetailList = value; }		
			}
			
			#endregion
			#region Property FA_ReEvaluarteList

			private List<FA_ReEvaluarte> _fA_ReEvaluarteList;

			public List<FA_ReEvaluarte> FA_ReEvaluarteList 
			{
				get 
				{ 
					if(_fA_ReEvaluarteList == null) 
					{ 
						_fA_ReEvaluarteList = new List<FA_ReEvaluarte>(); 
					} 
					return _fA_ReEvaluarteList; 
				}
				set { _fA_ReEvaluarteList = value; }		
			}
			
			#endregion
			#region Property FA_TransactionList

			private List<FA_Transaction> _fA_TransactionList;

			public List<FA_Transaction> FA_TransactionList 
			{
				get 
				{ 
					if(_fA_TransactionList == null) 
					{ 
						_fA_TransactionList = new List<FA_Transaction>(); 
					} 
					return _fA_TransactionList; 
				}
				set { _fA_TransactionList = value; }		
			}
			
			#endregion
			#region Property HR_EmployeeList

			private List<HR_Employee> _hR_EmployeeList;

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
				set { _hR_EmployeeList = value; }		
			}
			
			#endregion
			#region Property HR_EmployeeAllowanceList

			private List<HR_EmployeeAllowance> _hR_EmployeeAllowanceList;

			public List<HR_EmployeeAllowance> HR_EmployeeAllowanceList 
			{
				get 
				{ 
					if(_hR_EmployeeAllowanceList == null) 
					{ 
						_hR_EmployeeAllowanceList = new List<HR_EmployeeAllowance>(); 
					} 
					return _hR_EmployeeAllowanceList; 
				}
				set { _hR_EmployeeAllowanceList = value; }		
			}
			
			#endregion
			#region Property HR_EmployeeDeductionList

			private List<HR_EmployeeDeduction> _hR_EmployeeDeductionList;

			public List<HR_EmployeeDeduction> HR_EmployeeDeductionList 
			{
				get 
				{ 
					if(_hR_EmployeeDeductionList == null) 
					{ 
						_hR_EmployeeDeductionList = new List<HR_EmployeeDeduction>(); 
					} 
					return _hR_EmployeeDeductionList; 
				}
				set { _hR_EmployeeDeductionList = value; }		
			}
			
			#endregion
			#region Property PaymentList

			private List<Payment> _paymentList;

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
				set { _paymentList = value; }		
			}
			
			#endregion
			#region Property PU_SupplierAccountsList

			private List<PU_SupplierAccounts> _pU_SupplierAccountsList;

			public List<PU_SupplierAccounts> PU_SupplierAccountsList 
			{
				get 
				{ 
					if(_pU_SupplierAccountsList == null) 
					{ 
						_pU_SupplierAccountsList = new List<PU_SupplierAccounts>(); 
					} 
					return _pU_SupplierAccountsList; 
				}
				set { _pU_SupplierAccountsList = value; }		
			}
			
			#endregion
			#region Property PU_SupplierNoticeDetailList

			private List<PU_SupplierNoticeDetail> _pU_SupplierNoticeDetailList;

			public List<PU_SupplierNoticeDetail> PU_SupplierNoticeDetailList 
			{
				get 
				{ 
					if(_pU_SupplierNoticeDetailList == null) 
					{ 
						_pU_SupplierNoticeDetailList = new List<PU_SupplierNoticeDetail>(); 
					} 
					return _pU_SupplierNoticeDetailList; 
				}
				set { _pU_SupplierNoticeDetailList = value; }		
			}
			
			#endregion
			#region Property ReceiptList

			private List<Receipt> _receiptList;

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
				set { _receiptList = value; }		
			}
			
			#endregion
			#region Property SA_CustomerAccountsList

			private List<SA_CustomerAccounts> _sA_CustomerAccountsList;

			public List<SA_CustomerAccounts> SA_CustomerAccountsList 
			{
				get 
				{ 
					if(_sA_CustomerAccountsList == null) 
					{ 
						_sA_CustomerAccountsList = new List<SA_CustomerAccounts>(); 
					} 
					return _sA_CustomerAccountsList; 
				}
				set { _sA_CustomerAccountsList = value; }		
			}
			
			#endregion
			#region Property SA_CustomerNoticeDetailList

			private List<SA_CustomerNoticeDetail> _sA_CustomerNoticeDetailList;

			public List<SA_CustomerNoticeDetail> SA_CustomerNoticeDetailList 
			{
				get 
				{ 
					if(_sA_CustomerNoticeDetailList == null) 
					{ 
						_sA_CustomerNoticeDetailList = new List<SA_CustomerNoticeDetail>(); 
					} 
					return _sA_CustomerNoticeDetailList; 
				}
				set { _sA_CustomerNoticeDetailList = value; }		
			}
			
			#endregion
			#region Property ST_ItemAccountsList

			private List<ST_ItemAccounts> _sT_ItemAccountsList;

			public List<ST_ItemAccounts> ST_ItemAccountsList 
			{
				get 
				{ 
					if(_sT_ItemAccountsList == null) 
					{ 
						_sT_ItemAccountsList = new List<ST_ItemAccounts>(); 
					} 
					return _sT_ItemAccountsList; 
				}
				set { _sT_ItemAccountsList = value; }		
			}
			
			#endregion
			#region Property CompanyAccountsList

			private List<CompanyAccounts> _companyAccountsList;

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
				set { _companyAccountsList = value; }		
			}
			
			#endregion
			#region Property HR_EmployeePayrollAllowancesList

			private List<HR_EmployeePayrollAllowances> _hR_EmployeePayrollAllowancesList;

			public List<HR_EmployeePayrollAllowances> HR_EmployeePayrollAllowancesList 
			{
				get 
				{ 
					if(_hR_EmployeePayrollAllowancesList == null) 
					{ 
						_hR_EmployeePayrollAllowancesList = new List<HR_EmployeePayrollAllowances>(); 
					} 
					return _hR_EmployeePayrollAllowancesList; 
				}
				set { _hR_EmployeePayrollAllowancesList = value; }		
			}
			
			#endregion
			#region Property HR_EmployeePayrollDeductionsList

			private List<HR_EmployeePayrollDeductions> _hR_EmployeePayrollDeductionsList;

			public List<HR_EmployeePayrollDeductions> HR_EmployeePayrollDeductionsList 
			{
				get 
				{ 
					if(_hR_EmployeePayrollDeductionsList == null) 
					{ 
						_hR_EmployeePayrollDeductionsList = new List<HR_EmployeePayrollDeductions>(); 
					} 
					return _hR_EmployeePayrollDeductionsList; 
				}
				set { _hR_EmployeePayrollDeductionsList = value; }		
			}
			
			#endregion
			

			#region Property Company

			/// <summary>
			/// Plain reference with no id check. Keeping it consistent with CompanyId is left to
			/// the Branch setters.
			/// </summary>
			private Company _company;
			
			public Company Company 
			{ 
				get { return _company; }
				set { _company = value; }			
			}
			
			#endregion
			

			
			
			#region Public Methods
			
			/// <summary>
			/// Returns a copy of the entity data; related lists are shared.
			/// </summary>
			public BranchEntityData Copy()
			{
				// Reading each list through its getter gives both the source and the copy non-null
				// lists that point to the same instances.
				BranchEntityData copy = new BranchEntityData();

				copy.BranchId = this.BranchId;
				copy.CompanyId = this.CompanyId;
				copy.ArabicName = this.ArabicName;
				copy.EnglishName = this.EnglishName;
				copy.IsUsed = this.IsUsed;
				copy.BankList = this.BankList;
				copy.BoxList = this.BoxList;
				copy.BranchBalanceList = this.BranchBalanceList;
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
				copy.ST_ItemAccountsList = this.ST_ItemAccountsList;
				copy.CompanyAccountsList = this.CompanyAccountsList;
				copy.HR_EmployeePayrollAllowancesList = this.HR_EmployeePayrollAllowancesList;
				copy.HR_EmployeePayrollDeductionsList = this.HR_EmployeePayrollDeductionsList;

				// Company is shared, not duplicated, so both data objects see changes made to that
				// Company instance.
				copy.Company = this.Company;

				return copy;
			}
			
			#region ICloneable Members
			
			/// <summary>
			/// Creates a copy of the entity data
			/// </summary>
			public object Clone()
			{
				// Returns the same shallow copy produced by Copy, typed as object for ICloneable.
				return Copy();
			}
			
			#endregion

			
			/// <summary>
			/// Produces one XML-style element per line and leaves out null names. Example: BranchId
			/// 7, CompanyId 2, ArabicName null, EnglishName "Main", IsUsed true gives four lines,
			/// from &lt;BranchId&gt;7&lt;/BranchId&gt; through &lt;IsUsed&gt;True&lt;/IsUsed&gt;.
			/// </summary>
			public override string ToString()
			{
				StringBuilder sb = new StringBuilder();
				
				sb.AppendFormat("<BranchId>{0}</BranchId>{1}", BranchId.ToString(),Environment.NewLine);
				sb.AppendFormat("<CompanyId>{0}</CompanyId>{1}", CompanyId.ToString(),Environment.NewLine);
				if(ArabicName != null) sb.AppendFormat("<ArabicName>{0}</ArabicName>{1}", ArabicName.ToString(),Environment.NewLine);
				if(EnglishName != null) sb.AppendFormat("<EnglishName>{0}</EnglishName>{1}", EnglishName.ToString(),Environment.NewLine);
				sb.AppendFormat("<IsUsed>{0}</IsUsed>{1}", IsUsed.ToString(),Environment.NewLine);				
				
				return sb.ToString();
			}
			#endregion
			
		}
		
		#endregion
	}
}
