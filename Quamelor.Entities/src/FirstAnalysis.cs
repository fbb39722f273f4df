/*
 * Keeps one analysis record of a company as a change-tracked entity, holding a live data block and
 * a snapshot block, both of type FirstAnalysisEntityData. Scalar setters raise changing and
 * changed notifications, push key changes into the loaded child lists, drop cached related objects
 * whose key no longer matches, and move the state from Unchanged to Modified. Relation setters
 * copy keys from the assigned object before storing the reference. AcceptChanges copies the live
 * block into the snapshot and CancelChanges copies it back, while HasDataChanged,
 * ChangedProperties and EqualOriginal compare the eight scalar fields against that snapshot. The
 * data block's Copy duplicates scalars but shares every list and related-object reference.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Dawliasoft.Sculpture.DAAB.Entities;

namespace Quamelor.Entities
{    
    /// <summary>
    /// _entityState, _suspendEntityEvents, _tag, SendPropertyChanging and SendPropertyChanged are
    /// not declared in this class, so they come from EntityBase. Clone makes the type usable
    /// through ICloneable.
    /// </summary>
    public  class FirstAnalysis : EntityBase, ICloneable
    {

        
        /// <summary>
        /// Live values that every getter reads and every setter writes. CancelChanges and Copy
        /// replace this whole object rather than editing its fields.
        /// </summary>
        private FirstAnalysisEntityData _entityData;
        /// <summary>
        /// Snapshot that holds the values as of the last AcceptChanges. Until then it holds type
        /// defaults (0, null, false), so any non-default live value counts as a change.
        /// </summary>
        private FirstAnalysisEntityData _originalData;

        #region Constructors
        /// <summary>
        /// Both blocks start with defaults: ints 0, strings null, booleans false, and
        /// ParentFirstAnalysisId null. No relation is loaded and the lists are created on first
        /// read.
        /// </summary>
        public FirstAnalysis()
        {
            _entityData = new FirstAnalysisEntityData();
            _originalData= new FirstAnalysisEntityData();
        }
        
        /// <summary>
        /// Writes go straight into _entityData and bypass the property setters. No notifications
        /// are raised, no child lists are touched and the entity state is not changed. The snapshot
        /// stays at defaults, so new FirstAnalysis(1, 10, "a", "b", 1, false, false, null) reports
        /// HasDataChanged true, and ChangedProperties lists CompanyId, FirstAnalysisId, ArabicName,
        /// EnglishName and FirstAnalysisLevel until AcceptChanges is called.
        /// </summary>
        public FirstAnalysis(Int32 companyId,Int32 firstAnalysisId,String arabicName,String englishName,Int32 firstAnalysisLevel,Boolean isMain,Boolean isUsed,Nullable<Int32> parentFirstAnalysisId)
        {
            _entityData = new FirstAnalysisEntityData();
            _originalData= new FirstAnalysisEntityData();
            _entityData.CompanyId=companyId;
            _entityData.FirstAnalysisId=firstAnalysisId;
            _entityData.ArabicName=arabicName;
            _entityData.EnglishName=englishName;
            _entityData.FirstAnalysisLevel=firstAnalysisLevel;
            _entityData.IsMain=isMain;
            _entityData.IsUsed=isUsed;
            _entityData.ParentFirstAnalysisId=parentFirstAnalysisId;
        }

        /// <summary>
        /// Builds the same result as the eight-argument constructor, but starts from the
        /// parameterless one and then fills the live block directly. Setters, events and state
        /// handling are skipped in the same way.
        /// </summary>
        public static FirstAnalysis CreateFirstAnalysis(Int32 companyId,Int32 firstAnalysisId,String arabicName,String englishName,Int32 firstAnalysisLevel,Boolean isMain,Boolean isUsed,Nullable<Int32> parentFirstAnalysisId)
        {
             FirstAnalysis objFirstAnalysis = new FirstAnalysis();
            objFirstAnalysis._entityData.CompanyId= companyId;
            objFirstAnalysis._entityData.FirstAnalysisId= firstAnalysisId;
            objFirstAnalysis._entityData.ArabicName= arabicName;
            objFirstAnalysis._entityData.EnglishName= englishName;
            objFirstAnalysis._entityData.FirstAnalysisLevel= firstAnalysisLevel;
            objFirstAnalysis._entityData.IsMain= isMain;
            objFirstAnalysis._entityData.IsUsed= isUsed;
            objFirstAnalysis._entityData.ParentFirstAnalysisId= parentFirstAnalysisId;
            return objFirstAnalysis;
        }
        #endregion

        #region IIdentifiableEntity Properties
		
        public Int32 CompanyId
        {
            get { return _entityData.CompanyId; }
            // Assigning the value already held does nothing at all: no event is raised and the
            // state is not touched.
            set
            {
                if(_entityData.CompanyId != value)
                {
                	// Raised before the field changes, so listeners can still read the old
                	// CompanyId.
                	SendPropertyChanging();

                    _entityData.CompanyId= value;
                     // A cached Company whose key no longer matches is dropped, so the Company
                     // getter returns null until a new object is assigned. The Company setter
                     // relies on this order: it sets the id first and stores its reference
                     // afterwards.
                     if (_entityData.Company != null)
                     {
                         _entityData.Company = null;
                     }
					// Each loaded child list is walked and its CompanyId rewritten, so children
					// already in memory follow the new key. Lists never read are empty, because
					// the data getter creates them on first access, so nothing is cascaded for
					// them.
					foreach(Bank childEntity in _entityData.BankList)
                    {
                        childEntity.CompanyId = _entityData.CompanyId;
                    }
					foreach(Box childEntity in _entityData.BoxList)
                    {
                        childEntity.CompanyId = _entityData.CompanyId;
                    }
					foreach(HR_Employee childEntity in _entityData.HR_EmployeeList)
                    {
                        childEntity.CompanyId = _entityData.CompanyId;
                    }
					foreach(Payment childEntity in _entityData.PaymentList)
                    {
                        childEntity.CompanyId = _entityData.CompanyId;
                    }
					foreach(PU_SupplierAccounts childEntity in _entityData.PU_SupplierAccountsList)
                    {
                        childEntity.CompanyId = _entityData.CompanyId;
                    }
					foreach(PU_SupplierNoticeDetail childEntity in _entityData.PU_SupplierNoticeDetailList)
                    {
                        childEntity.CompanyId = _entityData.CompanyId;
                    }
					foreach(Receipt childEntity in _entityData.ReceiptList)
                    {
                        childEntity.CompanyId = _entityData.CompanyId;
                    }
					foreach(SA_CustomerAccounts childEntity in _entityData.SA_CustomerAccountsList)
                    {
                        childEntity.CompanyId = _entityData.CompanyId;
                    }
					foreach(SA_CustomerNoticeDetail childEntity in _entityData.SA_CustomerNoticeDetailList)
                    {
                        childEntity.CompanyId = _entityData.CompanyId;
                    }
					foreach(ST_ItemAccounts childEntity in _entityData.ST_ItemAccountsList)
                    {
                        childEntity.CompanyId = _entityData.CompanyId;
                    }
					foreach(CompanyAccounts childEntity in _entityData.CompanyAccountsList)
                    {
                        childEntity.CompanyId = _entityData.CompanyId;
                    }
                    // Raised only after the value and all child keys have been updated, so a
                    // handler sees a consistent graph.
                    SendPropertyChanged("CompanyId");
                    
                    // Only Unchanged moves to Modified. Any other state the base class holds is
                    // left as it is, and setting the value back later does not return the entity
                    // to Unchanged.
                    if (this._entityState == EntityState.Unchanged)
                    	this._entityState = EntityState.Modified;
                        
                  
                 }
            }
        }
		
        public Int32 FirstAnalysisId
        {
            get { return _entityData.FirstAnalysisId; }
            set
            {
                // Same no-op rule as CompanyId: an equal value skips events, the cascade and the
                // state change.
                if(_entityData.FirstAnalysisId != value)
                {
                	SendPropertyChanging();

                    _entityData.FirstAnalysisId= value;
					// Each child type carries this key under its own property name, which is why
					// the loops assign EntryDetail.FirstAnalysisId,
					// FA_FixedAsset.DepreciationFirstAnalysisId,
					// FA_FixedAssetDetail.AssetFirstAnalysisId and so on. Only objects already
					// present in the loaded lists are updated.
					foreach(EntryDetail childEntity in _entityData.EntryDetailList)
                    {
                        childEntity.FirstAnalysisId = _entityData.FirstAnalysisId;
                    }
					foreach(FA_FixedAsset childEntity in _entityData.FA_FixedAssetList)
                    {
                        childEntity.DepreciationFirstAnalysisId = _entityData.FirstAnalysisId;
                    }
					foreach(FA_FixedAssetDetail childEntity in _entityData.FA_FixedAssetDetailList)
                    {
                        childEntity.AssetFirstAnalysisId = _entityData.FirstAnalysisId;
                    }
					foreach(FA_ReEvaluarte childEntity in _entityData.FA_ReEvaluarteList)
                    {
                        childEntity.ReevaluateFirstAnalysisId = _entityData.FirstAnalysisId;
                    }
					foreach(FA_Transaction childEntity in _entityData.FA_TransactionList)
                    {
                        childEntity.TransactionFirstAnalysisId = _entityData.FirstAnalysisId;
                    }
					// Sub-records in FirstAnalysisList get the new id through their own
					// ParentFirstAnalysisId setter. That setter clears each child's cached
					// ParentFirstAnalysis and marks an Unchanged child Modified. For example,
					// changing this id from 10 to 12 leaves every loaded child with
					// ParentFirstAnalysisId 12 and no cached parent object.
					foreach(FirstAnalysis childEntity in _entityData.FirstAnalysisList)
                    {
                        childEntity.ParentFirstAnalysisId = _entityData.FirstAnalysisId;
                    }
					foreach(FirstAnalysisBalance childEntity in _entityData.FirstAnalysisBalanceList)
                    {
                        childEntity.FirstAnalysisId = _entityData.FirstAnalysisId;
                    }
					foreach(HR_EmployeeAllowance childEntity in _entityData.HR_EmployeeAllowanceList)
                    {
                        childEntity.AllowanceFirstAnalysisId = _entityData.FirstAnalysisId;
                    }
					foreach(HR_EmployeeDeduction childEntity in _entityData.HR_EmployeeDeductionList)
                    {
                        childEntity.DeductionFirstAnalysisId = _entityData.FirstAnalysisId;
                    }
					foreach(HR_EmployeePayrollAllowances childEntity in _entityData.HR_EmployeePayrollAllowancesList)
                    {
                        childEntity.AllowanceFirstAnalysisId = _entityData.FirstAnalysisId;
                    }
					foreach(HR_EmployeePayrollDeductions childEntity in _entityData.HR_EmployeePayrollDeductionsList)
                    {
                        childEntity.DeductionFirstAnalysisId = _entityData.FirstAnalysisId;
                    }
                    // Notification follows the whole cascade, matching the CompanyId setter.
                    SendPropertyChanged("FirstAnalysisId");
                    
                    if (this._entityState == EntityState.Unchanged)
                    	this._entityState = EntityState.Modified;
                        
                  
                 }
            }
        }
		
        /// <summary>
        /// The attribute allows 0 to 200 characters inclusive. It is checked only when Enterprise
        /// Library validation is run on the object: the setter itself stores a 201-character name
        /// and raises events as usual.
        /// </summary>
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 200, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 200.")]
		
        public String ArabicName
        {
            get { return _entityData.ArabicName; }
            set
            {
                // String inequality compares contents, not references. Null and an empty string
                // count as different, so switching between them marks the entity Modified.
                if(_entityData.ArabicName != value)
                {
                	SendPropertyChanging();

                    _entityData.ArabicName= value;
                    SendPropertyChanged("ArabicName");
                    
                    if (this._entityState == EntityState.Unchanged)
                    	this._entityState = EntityState.Modified;
                        
                  
                 }
            }
        }
		
        /// <summary>
        /// Same 0 to 200 character rule and same setter pattern as ArabicName. The limit is only
        /// reported when a validator is run.
        /// </summary>
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 200, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 200.")]
		
        public String EnglishName
        {
            get { return _entityData.EnglishName; }
            set
            {
                if(_entityData.EnglishName != value)
                {
                	SendPropertyChanging();

                    _entityData.EnglishName= value;
                    SendPropertyChanged("EnglishName");
                    
                    if (this._entityState == EntityState.Unchanged)
                    	this._entityState = EntityState.Modified;
                        
                  
                 }
            }
        }
		
        public Int32 FirstAnalysisLevel
        {
            get { return _entityData.FirstAnalysisLevel; }
            set
            {
                // Plain scalar setter: no related object or child list depends on this value, so
                // only events and the state change follow.
                if(_entityData.FirstAnalysisLevel != value)
                {
                	SendPropertyChanging();

                    _entityData.FirstAnalysisLevel= value;
                    SendPropertyChanged("FirstAnalysisLevel");
                    
                    if (this._entityState == EntityState.Unchanged)
                    	this._entityState = EntityState.Modified;
                        
                  
                 }
            }
        }
		
        public Boolean IsMain
        {
            get { return _entityData.IsMain; }
            set
            {
                // Same pattern as the other scalar setters. A boolean can only differ by flipping,
                // so every accepted assignment marks an Unchanged entity Modified.
                if(_entityData.IsMain != value)
                {
                	SendPropertyChanging();

                    _entityData.IsMain= value;
                    SendPropertyChanged("IsMain");
                    
                    if (this._entityState == EntityState.Unchanged)
                    	this._entityState = EntityState.Modified;
                        
                  
                 }
            }
        }
		
        public Boolean IsUsed
        {
            get { return _entityData.IsUsed; }
            set
            {
                if(_entityData.IsUsed != value)
                {
                	SendPropertyChanging();

                    _entityData.IsUsed= value;
                    SendPropertyChanged("IsUsed");
                    
                    if (this._entityState == EntityState.Unchanged)
                    	this._entityState = EntityState.Modified;
                        
                  
                 }
            }
        }
		
        public Nullable<Int32> ParentFirstAnalysisId
        {
            get { return _entityData.ParentFirstAnalysisId; }
            set
            {
                // The comparison is on the nullable value: null and null are equal, while null and
                // 5 differ. So clearing a parent that is already absent is a no-op.
                if(_entityData.ParentFirstAnalysisId != value)
                {
                	SendPropertyChanging();

                    _entityData.ParentFirstAnalysisId= value;
                     // A cached ParentFirstAnalysis that belongs to the old key is dropped. The
                     // ParentFirstAnalysis setter depends on this happening before it stores its
                     // own reference.
                     if (_entityData.ParentFirstAnalysis != null)
                     {
                         _entityData.ParentFirstAnalysis = null;
                     }
                    SendPropertyChanged("ParentFirstAnalysisId");
                    
                    if (this._entityState == EntityState.Unchanged)
                    	this._entityState = EntityState.Modified;
                        
                  
                 }
            }
        }
        #endregion

		#region Relation Properties

	
		/// <summary>
		/// Holds the loaded Company object, or null when none has been assigned. The getter never
		/// loads one.
		/// </summary>
		public Company Company
        {
            get { return _entityData.Company; }
            set
            {
             	// Reference comparison: assigning the same Company object again does nothing.
             	if(_entityData.Company != value)
                {
                	SendPropertyChanging();
					// A null assignment clears the reference but leaves CompanyId at its current
					// value.
					if (value != null)
                    { 
						// This goes through the CompanyId setter, so it cascades into child lists,
						// clears the old cached Company and may mark the entity Modified. If the
						// new company has the same id, that setter does nothing and only the
						// reference changes.
						this.CompanyId = value.CompanyId;
					}

                    // Stored after the id update on purpose. The CompanyId setter nulls
                    // _entityData.Company, so storing first would lose the new reference. The
                    // setter itself never changes _entityState; only the id change above can.
                    _entityData.Company= value;
                    SendPropertyChanged("Company");                 
                 }
            }
        }
		
		/// <summary>
		/// The list accessors pass straight through to the data block. The getter never returns
		/// null, because the block creates an empty list on demand. The setter raises no events and
		/// leaves the state alone: assigning null and then reading returns a new empty list.
		/// </summary>
		public List<Bank> BankList
        {
        	get
            {
            	return _entityData.BankList;
            }
            set
            {
            	_entityData.BankList= value;
            }
        }
		
		public List<Box> BoxList
        {
        	get
            {
            	return _entityData.BoxList;
            }
            set
            {
            	_entityData.BoxList= value;
            }
        }
		
		public List<EntryDetail> EntryDetailList
        {
        	get
            {
            	return _entityData.EntryDetailList;
            }
            set
            {
            	_entityData.EntryDetailList= value;
            }
        }
		
		public List<FA_FixedAsset> FA_FixedAssetList
        {
        	get
            {
            	return _entityData.FA_FixedAssetList;
            }
            set
            {
            	_entityData.FA_FixedAssetList= value;
            }
        }
		
		public List<FA_FixedAssetDetail> FA_FixedAssetDetailList
        {
        	get
            {
            	return _entityData.FA_FixedAssetDetailList;
            }
            set
            {
            	_entityData.FA_FixedAssetDetailList= value;
            }
        }
		
		public List<FA_ReEvaluarte> FA_ReEvaluarteList
        {
        	get
            {
            	return _entityData.FA_ReEvaluarteList;
            }
            set
            {
            	_entityData.FA_ReEvaluarteList= value;
            }
        }
		
		public List<FA_Transaction> FA_TransactionList
        {
        	get
            {
            	return _entityData.FA_TransactionList;
            }
            set
            {
            	_entityData.FA_TransactionList= value;
            }
        }
		
		/// <summary>
		/// Sub-records of this analysis. Their ParentFirstAnalysisId is kept equal to this
		/// FirstAnalysisId by the FirstAnalysisId setter, but adding an item here does not set that
		/// key.
		/// </summary>
		public List<FirstAnalysis> FirstAnalysisList
        {
        	get
            {
            	return _entityData.FirstAnalysisList;
            }
            set
            {
            	_entityData.FirstAnalysisList= value;
            }
        }
		
	
		/// <summary>
		/// The cached parent record, or null. Like Company, it is never loaded by the getter.
		/// </summary>
		public FirstAnalysis ParentFirstAnalysis
        {
            get { return _entityData.ParentFirstAnalysis; }
            set
            {
             	if(_entityData.ParentFirstAnalysis != value)
                {
                	SendPropertyChanging();
					// A null assignment drops the reference but keeps ParentFirstAnalysisId and
					// CompanyId unchanged.
					if (value != null)
                    { 
						// Runs through the ParentFirstAnalysisId setter, which clears the old
						// cached parent and may mark this entity Modified.
						this.ParentFirstAnalysisId = value.FirstAnalysisId;
						// The record also takes the parent's CompanyId. When that id differs, the
						// CompanyId setter cascades it into every loaded child list and drops the
						// cached Company.
						this.CompanyId = value.CompanyId;
					}

                    // Stored last, because the ParentFirstAnalysisId setter above would otherwise
                    // null this reference.
                    _entityData.ParentFirstAnalysis= value;
                    SendPropertyChanged("ParentFirstAnalysis");                 
                 }
            }
        }
		
		public List<FirstAnalysisBalance> FirstAnalysisBalanceList
        {
        	get
            {
            	return _entityData.FirstAnalysisBalanceList;
            }
            set
            {
            	_entityData.FirstAnalysisBalanceList= value;
            }
        }
		
		public List<HR_Employee> HR_EmployeeList
        {
        	get
            {
            	return _entityData.HR_EmployeeList;
            }
            set
            {
            	_entityData.HR_EmployeeList= value;
            }
        }
		
		public List<HR_EmployeeAllowance> HR_EmployeeAllowanceList
        {
        	get
            {
            	return _entityData.HR_EmployeeAllowanceList;
            }
            set
            {
            	_entityData.HR_EmployeeAllowanceList= value;
            }
        }
		
		public List<HR_EmployeeDeduction> HR_EmployeeDeductionList
        {
        	get
            {
            	return _entityData.HR_EmployeeDeductionList;
            }
            set
            {
            	_entityData.HR_EmployeeDeductionList= value;
            }
        }
		
		public List<Payment> PaymentList
        {
        	get
            {
            	return _entityData.PaymentList;
            }
            set
            {
            	_entityData.PaymentList= value;
            }
        }
		
		public List<PU_SupplierAccounts> PU_SupplierAccountsList
        {
        	get
            {
            	return _entityData.PU_SupplierAccountsList;
            }
            set
            {
            	_entityData.PU_SupplierAccountsList= value;
            }
        }
		
		public List<PU_SupplierNoticeDetail> PU_SupplierNoticeDetailList
        {
        	get
            {
            	return _entityData.PU_SupplierNoticeDetailList;
            }
            set
            {
            	_entityData.PU_SupplierNoticeDetailList= value;
            }
        }
		
		public List<Receipt> ReceiptList
        {
        	get
            {
            	return _entityData.ReceiptList;
            }
            set
            {
            	_entityData.ReceiptList= value;
            }
        }
		
		public List<SA_CustomerAccounts> SA_CustomerAccountsList
        {
        	get
            {
            	return _entityData.SA_CustomerAccountsList;
            }
            set
            {
            	_entityData.SA_CustomerAccountsList= value;
            }
        }
		
		public List<SA_CustomerNoticeDetail> SA_CustomerNoticeDetailList
        {
        	get
            {
            	return _entityData.SA_CustomerNoticeDetailList;
            }
            set
            {
            	_entityData.SA_CustomerNoticeDetailList= value;
            }
        }
		
		public List<ST_ItemAccounts> ST_ItemAccountsList
        {
        	get
            {
            	return _entityData.ST_ItemAccountsList;
            }
            set
            {
            	_entityData.ST_ItemAccountsList= value;
            }
        }
		
		public List<CompanyAccounts> CompanyAccountsList
        {
        	get
            {
            	return _entityData.CompanyAccountsList;
            }
            set
            {
            	_entityData.CompanyAccountsList= value;
            }
        }
		
		public List<HR_EmployeePayrollAllowances> HR_EmployeePayrollAllowancesList
        {
        	get
            {
            	return _entityData.HR_EmployeePayrollAllowancesList;
            }
            set
            {
            	_entityData.HR_EmployeePayrollAllowancesList= value;
            }
        }
		
		public List<HR_EmployeePayrollDeductions> HR_EmployeePayrollDeductionsList
        {
        	get
            {
            	return _entityData.HR_EmployeePayrollDeductionsList;
            }
            set
            {
            	_entityData.HR_EmployeePayrollDeductionsList= value;
            }
        }
		
		#endregion

		/// <summary>
		/// Returns the snapshot object itself, not a copy. Writing its public fields changes what
		/// HasDataChanged, ChangedProperties, EqualOriginal and CancelChanges work with.
		/// </summary>
		public FirstAnalysisEntityData OriginalData
		{
			 get { return _originalData ; }
		}

        #region Methods

	    /// <summary>
	    /// Produces a second entity with its own live and snapshot blocks, the same state, the same
	    /// event-suspension flag and the same tag. Changing a scalar on the copy leaves the source
	    /// unchanged, but both still hold the same list and related-object instances.
	    /// </summary>
	    public FirstAnalysis Copy()
	    {
		    FirstAnalysis copy= new FirstAnalysis();
		    // EntityData.Copy creates any list that is still null on the source before sharing it,
		    // so copying also allocates empty lists on this entity.
		    copy._entityData= _entityData.Copy();
		    copy._originalData = this._originalData.Copy();
            // The state is copied as it stands: a Modified source gives a Modified copy, and the
            // copy's HasDataChanged matches the source's.
            copy._entityState = this._entityState;
            copy._suspendEntityEvents = this._suspendEntityEvents;
            copy._tag = this._tag;
		    return copy;
	    }

        /// <summary>
        /// ICloneable entry point. It returns the same result as Copy, typed as Object.
        /// </summary>
        public Object Clone()
        {
   	        return this.Copy();
        }

       /// <summary>
       /// Makes the current values the new baseline. Afterwards HasDataChanged is false and
       /// ChangedProperties is empty until a setter changes a scalar.
       /// </summary>
       public override void AcceptChanges()
       {
           // A fresh block is taken, so later scalar edits do not reach the snapshot. Lists are
           // shared by reference, though, so items added to a list afterwards show up in both
           // blocks.
           _originalData = _entityData.Copy();
           this._entityState = EntityState.Unchanged;
       }

       /// <summary>
       /// Replaces the live block with a copy of the snapshot, so all eight scalars and the cached
       /// Company and ParentFirstAnalysis return to their values at the last AcceptChanges. No
       /// change notifications are raised. Keys already pushed into child objects by earlier
       /// setters are not reverted.
       /// </summary>
       public override void CancelChanges()
       {
           // The list references revert to the ones captured at the snapshot. Because those lists
           // were shared with the live block, they still hold any items added since.
           _entityData = _originalData.Copy();
           this._entityState = EntityState.Unchanged;
       }
 
        /// <summary>
        /// Compares only the eight scalar fields. Related objects and list contents never count as
        /// a change.
        /// </summary>
        public override bool HasDataChanged()
        {
            Boolean changed = false;
            // Each line short-circuits once changed is true, so comparisons stop at the first
            // difference. For example, a changed CompanyId means the remaining seven are never
            // evaluated.
            changed = changed || (_entityData.CompanyId != _originalData.CompanyId );
            changed = changed || (_entityData.FirstAnalysisId != _originalData.FirstAnalysisId );
            changed = changed || (_entityData.ArabicName != _originalData.ArabicName );
            changed = changed || (_entityData.EnglishName != _originalData.EnglishName );
            changed = changed || (_entityData.FirstAnalysisLevel != _originalData.FirstAnalysisLevel );
            changed = changed || (_entityData.IsMain != _originalData.IsMain );
            changed = changed || (_entityData.IsUsed != _originalData.IsUsed );
            changed = changed || (_entityData.ParentFirstAnalysisId != _originalData.ParentFirstAnalysisId );
            return changed;
        }

        /// <summary>
        /// Returns the names of scalar fields that differ from the snapshot, in declaration order.
        /// Editing ArabicName and IsMain gives ["ArabicName", "IsMain"]. A field changed and then
        /// set back to its snapshot value is not listed, even though the state may still be
        /// Modified.
        /// </summary>
        public override Collection<String> ChangedProperties()
        {
            Collection<String> changedProperties = new Collection<string>();
            if (_entityData.CompanyId != _originalData.CompanyId)
            {
               changedProperties.Add("CompanyId");
            }
            if (_entityData.FirstAnalysisId != _originalData.FirstAnalysisId)
            {
               changedProperties.Add("FirstAnalysisId");
            }
            if (_entityData.ArabicName != _originalData.ArabicName)
            {
               changedProperties.Add("ArabicName");
            }
            if (_entityData.EnglishName != _originalData.EnglishName)
            {
               changedProperties.Add("EnglishName");
            }
            if (_entityData.FirstAnalysisLevel != _originalData.FirstAnalysisLevel)
            {
               changedProperties.Add("FirstAnalysisLevel");
            }
            if (_entityData.IsMain != _originalData.IsMain)
            {
               changedProperties.Add("IsMain");
            }
            if (_entityData.IsUsed != _originalData.IsUsed)
            {
               changedProperties.Add("IsUsed");
            }
            if (_entityData.ParentFirstAnalysisId != _originalData.ParentFirstAnalysisId)
            {
               changedProperties.Add("ParentFirstAnalysisId");
            }
            
            
            return changedProperties;
        }



        /// <summary>
        /// Compares the eight scalar values of two entities and ignores relations, lists, state and
        /// tag. It is an overload taking FirstAnalysis, so it is chosen only when the argument's
        /// static type is FirstAnalysis. The argument is dereferenced directly, so it must not be
        /// null.
        /// </summary>
        public bool Equals(FirstAnalysis obj)
        {
            // Returns at the first mismatch. Strings compare by content, and ParentFirstAnalysisId
            // is equal when both are null.
            if (obj.CompanyId != this.CompanyId) { return false; }
            if (obj.FirstAnalysisId != this.FirstAnalysisId) { return false; }
            if (obj.ArabicName != this.ArabicName) { return false; }
            if (obj.EnglishName != this.EnglishName) { return false; }
            if (obj.FirstAnalysisLevel != this.FirstAnalysisLevel) { return false; }
            if (obj.IsMain != this.IsMain) { return false; }
            if (obj.IsUsed != this.IsUsed) { return false; }
            if (obj.ParentFirstAnalysisId != this.ParentFirstAnalysisId) { return false; }
			return true;
        }

        /// <summary>
        /// Compares obj's current values against this entity's snapshot, not its live values. This
        /// answers whether obj matches what was last accepted here. The argument must not be null.
        /// </summary>
        public bool EqualOriginal(FirstAnalysis obj)
        {
            if (obj.CompanyId != this._originalData.CompanyId) { return false; }
            if (obj.FirstAnalysisId != this._originalData.FirstAnalysisId) { return false; }
            if (obj.ArabicName != this._originalData.ArabicName) { return false; }
            if (obj.EnglishName != this._originalData.EnglishName) { return false; }
            if (obj.FirstAnalysisLevel != this._originalData.FirstAnalysisLevel) { return false; }
            if (obj.IsMain != this._originalData.IsMain) { return false; }
            if (obj.IsUsed != this._originalData.IsUsed) { return false; }
            if (obj.ParentFirstAnalysisId != this._originalData.ParentFirstAnalysisId) { return false; }
			return true;
        }
        
        
        /// <summary>
        /// Delegates to the live data block, so the text shows current values, not the snapshot.
        /// </summary>
        public override string ToString()
        {
            return this._entityData.ToString();
        }
        
        
        #endregion
        /// <summary>
        /// Plain value holder behind the entity. Scalars are public fields with no notification,
        /// and relations sit behind properties whose list getters create empty lists on demand. The
        /// outer class wraps every write that needs events or state tracking.
        /// </summary>
        public class FirstAnalysisEntityData : ICloneable
        {
   
            #region   Data Struct

        	/// <summary>
        	/// Relation fields start null. The list ones are filled on first read by their getters,
        	/// while Company and ParentFirstAnalysis stay null until assigned.
        	/// </summary>
        	private Company _company = null;
        	private List<Bank> _bankList = null;
        	private List<Box> _boxList = null;
        	private List<EntryDetail> _entryDetailList = null;
        	private List<FA_FixedAsset> _fA_FixedAssetList = null;
        	private List<FA_FixedAssetDetail> _fA_FixedAssetDetailList = null;
        	private List<FA_ReEvaluarte> _fA_ReEvaluarteList = null;
        	private List<FA_Transaction> _fA_TransactionList = null;
        	private List<FirstAnalysis> _firstAnalysisList = null;
        	private FirstAnalysis _parentFirstAnalysis = null;
        	private List<FirstAnalysisBalance> _firstAnalysisBalanceList = null;
        	private List<HR_Employee> _hR_EmployeeList = null;
        	private List<HR_EmployeeAllowance> _hR_EmployeeAllowanceList = null;
        	private List<HR_EmployeeDeduction> _hR_EmployeeDeductionList = null;
        	private List<Payment> _paymentList = null;
        	private List<PU_SupplierAccounts> _pU_SupplierAccountsList = null;
        	private List<PU_SupplierNoticeDetail> _pU_SupplierNoticeDetailList = null;
        	private List<Receipt> _receiptList = null;
        	private List<SA_CustomerAccounts> _sA_CustomerAccountsList = null;
        	private List<SA_CustomerNoticeDetail> _sA_CustomerNoticeDetailList = null;
        	private List<ST_ItemAccounts> _sT_ItemAccountsList = null;
        	private List<CompanyAccounts> _companyAccountsList = null;
        	private List<HR_EmployeePayrollAllowances> _hR_EmployeePayrollAllowancesList = null;
        	private List<HR_EmployeePayrollDeductions> _hR_EmployeePayrollDeductionsList = null;
            /// <summary>
            /// Scalar columns as public fields. Writing them directly, as the constructors, Copy
            /// and OriginalData callers do, bypasses the owning entity's events and state.
            /// </summary>
            public  Int32 CompanyId;

            public  Int32 FirstAnalysisId;

            public  String ArabicName;

            public  String EnglishName;

            public  Int32 FirstAnalysisLevel;

            public  Boolean IsMain;

            public  Boolean IsUsed;

            public  Nullable<Int32> ParentFirstAnalysisId;

            #endregion

		/// <summary>
		/// Simple storage with no lazy creation, so null means no related object is held.
		/// </summary>
		public Company Company
        {
            get { return _company; }
            set { _company = value; }
        }
		    
		/// <summary>
		/// Each list getter allocates an empty list the first time it is read while null. Callers
		/// therefore never see null, and merely reading a list, as Copy does, creates it.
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
            set
            {
            	// Null may be stored here, and the next read replaces it with a new empty list.
            	_bankList= value;
            }
        }
		    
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
            set
            {
            	_boxList= value;
            }
        }
		    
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
            set
            {
            	_entryDetailList= value;
            }
        }
		    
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
            set
            {
            	_fA_FixedAssetList= value;
            }
        }
		    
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
            set
            {
            	_fA_FixedAssetDetailList= value;
            }
        }
		    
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
            set
            {
            	_fA_ReEvaluarteList= value;
            }
        }
		    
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
            set
            {
            	_fA_TransactionList= value;
            }
        }
		    
		/// <summary>
		/// Same lazy pattern. This list holds child records of the same type as the owner.
		/// </summary>
		public List<FirstAnalysis> FirstAnalysisList
        {
        	get
            {
            	if (_firstAnalysisList == null)
            	{
               		_firstAnalysisList = new List<FirstAnalysis>();
            	}
         
            	return _firstAnalysisList;
            }
            set
            {
            	_firstAnalysisList= value;
            }
        }
		    
		/// <summary>
		/// Like Company, no lazy creation: it stays null until assigned.
		/// </summary>
		public FirstAnalysis ParentFirstAnalysis
        {
            get { return _parentFirstAnalysis; }
            set { _parentFirstAnalysis = value; }
        }
		    
		public List<FirstAnalysisBalance> FirstAnalysisBalanceList
        {
        	get
            {
            	if (_firstAnalysisBalanceList == null)
            	{
               		_firstAnalysisBalanceList = new List<FirstAnalysisBalance>();
            	}
         
            	return _firstAnalysisBalanceList;
            }
            set
            {
            	_firstAnalysisBalanceList= value;
            }
        }
		    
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
            set
            {
            	_hR_EmployeeList= value;
            }
        }
		    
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
            set
            {
            	_hR_EmployeeAllowanceList= value;
            }
        }
		    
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
            set
            {
            	_hR_EmployeeDeductionList= value;
            }
        }
		    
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
            set
            {
            	_paymentList= value;
            }
        }
		    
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
            set
            {
            	_pU_SupplierAccountsList= value;
            }
        }
		    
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
            set
            {
            	_pU_SupplierNoticeDetailList= value;
            }
        }
		    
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
            set
            {
            	_receiptList= value;
            }
        }
		    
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
            set
            {
            	_sA_CustomerAccountsList= value;
            }
        }
		    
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
            set
            {
            	_sA_CustomerNoticeDetailList= value;
            }
        }
		    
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
            set
            {
            	_sT_ItemAccountsList= value;
            }
        }
		    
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
            set
            {
            	_companyAccountsList= value;
            }
        }
		    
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
            set
            {
            	_hR_EmployeePayrollAllowancesList= value;
            }
        }
		    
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
            set
            {
            	_hR_EmployeePayrollDeductionsList= value;
            }
        }
		  /// <summary>
		  /// Scalars are copied by value. The Company and ParentFirstAnalysis references and every
		  /// list are assigned, not duplicated, so the original and the copy share the same list
		  /// objects. Adding an item through either block shows up in both.
		  /// </summary>
		  public FirstAnalysisEntityData Copy()
	      {
		    FirstAnalysisEntityData copy= new FirstAnalysisEntityData();
		    copy.CompanyId=this.CompanyId;
		    copy.FirstAnalysisId=this.FirstAnalysisId;
		    copy.ArabicName=this.ArabicName;
		    copy.EnglishName=this.EnglishName;
		    copy.FirstAnalysisLevel=this.FirstAnalysisLevel;
		    copy.IsMain=this.IsMain;
		    copy.IsUsed=this.IsUsed;
		    copy.ParentFirstAnalysisId=this.ParentFirstAnalysisId;
		    copy.Company = this.Company;
		    // Reading through the getters means any list still null on this block is created here
		    // first. Source and copy then hold the same new empty list instead of both staying
		    // null.
		    copy.BankList = this.BankList;
		    copy.BoxList = this.BoxList;
		    copy.EntryDetailList = this.EntryDetailList;
		    copy.FA_FixedAssetList = this.FA_FixedAssetList;
		    copy.FA_FixedAssetDetailList = this.FA_FixedAssetDetailList;
		    copy.FA_ReEvaluarteList = this.FA_ReEvaluarteList;
		    copy.FA_TransactionList = this.FA_TransactionList;
		    copy.FirstAnalysisList = this.FirstAnalysisList;
		    copy.ParentFirstAnalysis = this.ParentFirstAnalysis;
		    copy.FirstAnalysisBalanceList = this.FirstAnalysisBalanceList;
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
		    return copy;
	      }

          /// <summary>
          /// ICloneable form of Copy, with the same shared-reference behavior.
          /// </summary>
          public object Clone()
          {
            return this.Copy();
          }
          /// <summary>
          /// Emits one "&lt;Name&gt;value&lt;/Name&gt;" line per scalar, each followed by
          /// Environment.NewLine. For example, CompanyId 3 gives
          /// "&lt;CompanyId&gt;3&lt;/CompanyId&gt;". Values are inserted as they are, with no
          /// escaping.
          /// </summary>
          public override string ToString()
          {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.AppendFormat("<{0}>{1}</{0}>{2}", "CompanyId", this.CompanyId.ToString(), Environment.NewLine);
            builder.AppendFormat("<{0}>{1}</{0}>{2}", "FirstAnalysisId", this.FirstAnalysisId.ToString(), Environment.NewLine);
            // A null ArabicName or EnglishName leaves its element out entirely, instead of writing
            // an empty one.
            if (this.ArabicName != null)
            {
              builder.AppendFormat("<{0}>{1}</{0}>{2}", "ArabicName", this.ArabicName.ToString(), Environment.NewLine);
            }
            if (this.EnglishName != null)
            {
              builder.AppendFormat("<{0}>{1}</{0}>{2}", "EnglishName", this.EnglishName.ToString(), Environment.NewLine);
            }
            builder.AppendFormat("<{0}>{1}</{0}>{2}", "FirstAnalysisLevel", this.FirstAnalysisLevel.ToString(), Environment.NewLine);
            builder.AppendFormat("<{0}>{1}</{0}>{2}", "IsMain", this.IsMain.ToString(), Environment.NewLine);
            builder.AppendFormat("<{0}>{1}</{0}>{2}", "IsUsed", this.IsUsed.ToString(), Environment.NewLine);
            // When ParentFirstAnalysisId has no value, Nullable ToString yields an empty string,
            // so the element is still written, with nothing between the tags.
            builder.AppendFormat("<{0}>{1}</{0}>{2}", "ParentFirstAnalysisId", this.ParentFirstAnalysisId.ToString(), Environment.NewLine);
            return builder.ToString();
          }
        }
    }
}
