/*
 * Keeps one fixed-asset transaction as two snapshots of the nested data class: the live values
 * that every property reads and writes, and an original copy that AcceptChanges refreshes. Scalar
 * setters write the live snapshot only when the value differs, call the inherited change hooks
 * around the write, and move an Unchanged entity to Modified. Related-entity setters copy the key
 * and company id from the assigned object through those same scalar setters, then store the
 * reference again. HasDataChanged, ChangedProperties and EqualOriginal compare values against the
 * original snapshot, and CancelChanges restores it.
 */
using System;
using System.Collections.ObjectModel;
using Dawliasoft.Sculpture.DAAB.Entities;
using Quamelor.Entities;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Quamelor.Entities
{
	/// <summary>
	/// The class is not partial, so _entityState, _suspendEntityEvents, _tag and the
	/// SendPropertyChanging/SendPropertyChanged hooks used below come from EntityBase; this class
	/// only decides when to call them.
	/// </summary>
	public class FA_Transaction : EntityBase, ICloneable
	{
		/// <summary>
		/// Holds every value of one snapshot so that a whole snapshot can be duplicated or restored
		/// with a single Copy call.
		/// </summary>
		public class FA_TransactionEntityData : ICloneable
		{
			/// <summary>
			/// These are plain public fields, so Copy, HasDataChanged and the comparisons can read
			/// both snapshots directly. Writing them directly skips the outer class's notifications
			/// and state tracking.
			/// </summary>
			public int TransactionId;
			public int CompanyId;
			public int CurrencyId;
			public string FixedAssetId;
			public bool IsAdd;
			public DateTime? LastUpdated;
			public string TransactionAccountId;
			public int? TransactionActivityId;
			public int? TransactionBranchId;
			public int? TransactionCostCenterId;
			public DateTime TransactionDate;
			public string TransactionDescription;
			public int? TransactionFirstAnalysisId;
			public int? TransactionProjectId;
			public int? TransactionSecondAnalysisId;
			public decimal TransactionValue;

			/// <summary>
			/// Related-entity references kept beside their ids. The outer id setters null the
			/// matching reference whenever its id changes, so no reference stays paired with a
			/// different key through those setters.
			/// </summary>
			private Account _account;
			private Activity _activity;
			private Branch _branch;
			private Company _company;
			private CostCenter _costCenter;
			private Currency _currency;
			private FA_FixedAsset _fA_FixedAsset;
			private FirstAnalysis _firstAnalysis;
			private Project _project;
			private SecondAnalysis _secondAnalysis;

			/// <summary>
			/// These accessors do no checks or key syncing; the outer class's related-entity
			/// setters do that work.
			/// </summary>
			public Account Account
			{
				get { return _account; }
				set { _account = value; }
			}
			public Activity Activity
			{
				get { return _activity; }
				set { _activity = value; }
			}
			public Branch Branch
			{
				get { return _branch; }
				set { _branch = value; }
			}
			public Company Company
			{
				get { return _company; }
				set { _company = value; }
			}
			public CostCenter CostCenter
			{
				get { return _costCenter; }
				set { _costCenter = value; }
			}
			public Currency Currency
			{
				get { return _currency; }
				set { _currency = value; }
			}
			public FA_FixedAsset FA_FixedAsset
			{
				get { return _fA_FixedAsset; }
				set { _fA_FixedAsset = value; }
			}
			public FirstAnalysis FirstAnalysis
			{
				get { return _firstAnalysis; }
				set { _firstAnalysis = value; }
			}
			public Project Project
			{
				get { return _project; }
				set { _project = value; }
			}
			public SecondAnalysis SecondAnalysis
			{
				get { return _secondAnalysis; }
				set { _secondAnalysis = value; }
			}

			/// <summary>
			/// Builds a new holder with every scalar field and every related reference set from
			/// this one. Afterwards, assigning a field on either holder does not change the other,
			/// which is what lets AcceptChanges and CancelChanges keep the two snapshots apart.
			/// </summary>
			public FA_TransactionEntityData Copy()
			{
				FA_TransactionEntityData data = new FA_TransactionEntityData();
				
				data.TransactionId = TransactionId;
				data.CompanyId = CompanyId;
				data.CurrencyId = CurrencyId;
				data.FixedAssetId = FixedAssetId;
				data.IsAdd = IsAdd;
				data.LastUpdated = LastUpdated;
				data.TransactionAccountId = TransactionAccountId;
				data.TransactionActivityId = TransactionActivityId;
				data.TransactionBranchId = TransactionBranchId;
				data.TransactionCostCenterId = TransactionCostCenterId;
				data.TransactionDate = TransactionDate;
				data.TransactionDescription = TransactionDescription;
				data.TransactionFirstAnalysisId = TransactionFirstAnalysisId;
				data.TransactionProjectId = TransactionProjectId;
				data.TransactionSecondAnalysisId = TransactionSecondAnalysisId;
				data.TransactionValue = TransactionValue;
				
				// The related entities are assigned as they stand, with no Copy call on them, so
				// both holders refer to the same related objects.
				data.Account = this.Account;
				data.Activity = this.Activity;
				data.Branch = this.Branch;
				data.Company = this.Company;
				data.CostCenter = this.CostCenter;
				data.Currency = this.Currency;
				data.FA_FixedAsset = this.FA_FixedAsset;
				data.FirstAnalysis = this.FirstAnalysis;
				data.Project = this.Project;
				data.SecondAnalysis = this.SecondAnalysis;
				
				return data;
			}

			/// <summary>
			/// Gives ICloneable callers the same result as Copy, typed as object.
			/// </summary>
			public object Clone()
			{
				return this.Copy();
			}

			/// <summary>
			/// Builds one XML-like element per scalar field, each followed by Environment.NewLine.
			/// Related entities are not written.
			/// </summary>
			public override string ToString()
			{
	            System.Text.StringBuilder XmlString = new System.Text.StringBuilder();
                XmlString.AppendFormat("<TransactionId>{0}</TransactionId>{1}",TransactionId.ToString(), System.Environment.NewLine);
                XmlString.AppendFormat("<CompanyId>{0}</CompanyId>{1}",CompanyId.ToString(), System.Environment.NewLine);
                XmlString.AppendFormat("<CurrencyId>{0}</CurrencyId>{1}",CurrencyId.ToString(), System.Environment.NewLine);
			// The three string fields are written only when non-null, because calling ToString on
			// a null string would throw. The other fields are value types and are always written.
			if( FixedAssetId != null)
			{
                XmlString.AppendFormat("<FixedAssetId>{0}</FixedAssetId>{1}", FixedAssetId.ToString(), System.Environment.NewLine); 
			}
                XmlString.AppendFormat("<IsAdd>{0}</IsAdd>{1}",IsAdd.ToString(), System.Environment.NewLine);
                // A null DateTime? gives an empty string from ToString, so this line yields an
                // empty LastUpdated element rather than being left out.
                XmlString.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}",LastUpdated.ToString(), System.Environment.NewLine);
			if( TransactionAccountId != null)
			{
                XmlString.AppendFormat("<TransactionAccountId>{0}</TransactionAccountId>{1}", TransactionAccountId.ToString(), System.Environment.NewLine); 
			}
                // The nullable ids follow the same rule: a null id gives an empty element, and an
                // id of 12 gives <TransactionActivityId>12</TransactionActivityId>.
                XmlString.AppendFormat("<TransactionActivityId>{0}</TransactionActivityId>{1}",TransactionActivityId.ToString(), System.Environment.NewLine);
                XmlString.AppendFormat("<TransactionBranchId>{0}</TransactionBranchId>{1}",TransactionBranchId.ToString(), System.Environment.NewLine);
                XmlString.AppendFormat("<TransactionCostCenterId>{0}</TransactionCostCenterId>{1}",TransactionCostCenterId.ToString(), System.Environment.NewLine);
                XmlString.AppendFormat("<TransactionDate>{0}</TransactionDate>{1}",TransactionDate.ToString(), System.Environment.NewLine);
			if( TransactionDescription != null)
			{
                XmlString.AppendFormat("<TransactionDescription>{0}</TransactionDescription>{1}", TransactionDescription.ToString(), System.Environment.NewLine); 
			}
                XmlString.AppendFormat("<TransactionFirstAnalysisId>{0}</TransactionFirstAnalysisId>{1}",TransactionFirstAnalysisId.ToString(), System.Environment.NewLine);
                XmlString.AppendFormat("<TransactionProjectId>{0}</TransactionProjectId>{1}",TransactionProjectId.ToString(), System.Environment.NewLine);
                XmlString.AppendFormat("<TransactionSecondAnalysisId>{0}</TransactionSecondAnalysisId>{1}",TransactionSecondAnalysisId.ToString(), System.Environment.NewLine);
                XmlString.AppendFormat("<TransactionValue>{0}</TransactionValue>{1}",TransactionValue.ToString(), System.Environment.NewLine);

				return XmlString.ToString();
			}
		}

		/// <summary>
		/// The live snapshot. Every public property reads and writes here, and ToString and Equals
		/// report from it.
		/// </summary>
		private FA_TransactionEntityData _entityData;
		/// <summary>
		/// The baseline snapshot. AcceptChanges replaces it, CancelChanges copies it back into
		/// _entityData, and the change queries compare against it.
		/// </summary>
		private FA_TransactionEntityData _originalData;

		/// <summary>
		/// Both snapshots start with default values: 0 for the ints and the decimal, false for
		/// IsAdd, null for the strings and nullable ids, and DateTime.MinValue for TransactionDate.
		/// </summary>
		public FA_Transaction()
		{
			_entityData = new FA_TransactionEntityData();
			_originalData = new FA_TransactionEntityData();
		}

		/// <summary>
		/// Fills only the live snapshot and leaves the original at its defaults. For example, after
		/// passing companyId 5, HasDataChanged sees 5 against 0 and returns true until
		/// AcceptChanges is called. The fields are written directly, so no change hooks run and the
		/// state is not set here.
		/// </summary>
		public FA_Transaction(int transactionId,int companyId,int currencyId,string fixedAssetId,bool isAdd,DateTime? lastUpdated,string transactionAccountId,int? transactionActivityId,int? transactionBranchId,int? transactionCostCenterId,DateTime transactionDate,string transactionDescription,int? transactionFirstAnalysisId,int? transactionProjectId,int? transactionSecondAnalysisId,decimal transactionValue)
		{
			_entityData = new FA_TransactionEntityData();
			_originalData = new FA_TransactionEntityData();
			
			_entityData.TransactionId=transactionId;
			_entityData.CompanyId=companyId;
			_entityData.CurrencyId=currencyId;
			_entityData.FixedAssetId=fixedAssetId;
			_entityData.IsAdd=isAdd;
			_entityData.LastUpdated=lastUpdated;
			_entityData.TransactionAccountId=transactionAccountId;
			_entityData.TransactionActivityId=transactionActivityId;
			_entityData.TransactionBranchId=transactionBranchId;
			_entityData.TransactionCostCenterId=transactionCostCenterId;
			_entityData.TransactionDate=transactionDate;
			_entityData.TransactionDescription=transactionDescription;
			_entityData.TransactionFirstAnalysisId=transactionFirstAnalysisId;
			_entityData.TransactionProjectId=transactionProjectId;
			_entityData.TransactionSecondAnalysisId=transactionSecondAnalysisId;
			_entityData.TransactionValue=transactionValue;
		}
		
		/// <summary>
		/// Gives the same result as the parameterised constructor: the values go straight into the
		/// new instance's live snapshot, bypassing the setters, so no notifications are sent and
		/// the original snapshot stays at its defaults.
		/// </summary>
		static public FA_Transaction CreateFA_Transaction(int transactionId,int companyId,int currencyId,string fixedAssetId,bool isAdd,DateTime? lastUpdated,string transactionAccountId,int? transactionActivityId,int? transactionBranchId,int? transactionCostCenterId,DateTime transactionDate,string transactionDescription,int? transactionFirstAnalysisId,int? transactionProjectId,int? transactionSecondAnalysisId,decimal transactionValue)
		{
			FA_Transaction _Instance = new FA_Transaction();
			_Instance._entityData.TransactionId=transactionId;
			_Instance._entityData.CompanyId=companyId;
			_Instance._entityData.CurrencyId=currencyId;
			_Instance._entityData.FixedAssetId=fixedAssetId;
			_Instance._entityData.IsAdd=isAdd;
			_Instance._entityData.LastUpdated=lastUpdated;
			_Instance._entityData.TransactionAccountId=transactionAccountId;
			_Instance._entityData.TransactionActivityId=transactionActivityId;
			_Instance._entityData.TransactionBranchId=transactionBranchId;
			_Instance._entityData.TransactionCostCenterId=transactionCostCenterId;
			_Instance._entityData.TransactionDate=transactionDate;
			_Instance._entityData.TransactionDescription=transactionDescription;
			_Instance._entityData.TransactionFirstAnalysisId=transactionFirstAnalysisId;
			_Instance._entityData.TransactionProjectId=transactionProjectId;
			_Instance._entityData.TransactionSecondAnalysisId=transactionSecondAnalysisId;
			_Instance._entityData.TransactionValue=transactionValue;
			return _Instance;
		}
		
		/// <summary>
		/// Every scalar property uses the same setter pattern. It does nothing when the value is
		/// equal. Otherwise it calls SendPropertyChanging, writes the live snapshot, calls
		/// SendPropertyChanged with the property name, and marks the entity Modified if it was
		/// Unchanged.
		/// </summary>
		public int TransactionId
		{
			get	{ return _entityData.TransactionId; }
			set
			{
				// Assigning the current value again returns here without sending notifications or
				// changing the state.
				if (_entityData.TransactionId != value)
				{
					SendPropertyChanging();
					_entityData.TransactionId = value;
					SendPropertyChanged("TransactionId");
					// Only Unchanged moves to Modified. Every other state is left as it is, so
					// editing an entity that is not Unchanged does not alter its state.
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Modified;
					}
				}
			}
		}

		/// <summary>
		/// Changing CompanyId also drops the cached Company reference, because that reference may
		/// no longer match the new id.
		/// </summary>
		public int CompanyId
		{
			get	{ return _entityData.CompanyId; }
			set
			{
				if (_entityData.CompanyId != value)
				{
					SendPropertyChanging();
					_entityData.CompanyId = value;
	// The reference is cleared before SendPropertyChanged runs, so a handler already sees Company
	// as null.
	if(_entityData.Company != null)
				{
					_entityData.Company = null;
				}
					SendPropertyChanged("CompanyId");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Modified;
					}
				}
			}
		}

		public int CurrencyId
		{
			get	{ return _entityData.CurrencyId; }
			set
			{
				if (_entityData.CurrencyId != value)
				{
					SendPropertyChanging();
					_entityData.CurrencyId = value;
	if(_entityData.Currency != null)
				{
					_entityData.Currency = null;
				}
					SendPropertyChanged("CurrencyId");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Modified;
					}
				}
			}
		}

		/// <summary>
		/// The Enterprise Library validator accepts lengths from 0 to 50 inclusive. For example, a
		/// 51-character id fails with this message. The attribute only takes effect when validation
		/// is run against the object; the setter itself does not check the length.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 50.")] 
		public string FixedAssetId
		{
			get	{ return _entityData.FixedAssetId; }
			set
			{
				// The string != operator compares text by value, so assigning an equal string held
				// in a different instance counts as no change.
				if (_entityData.FixedAssetId != value)
				{
					SendPropertyChanging();
					_entityData.FixedAssetId = value;
	// Changing the id clears FA_FixedAsset so that the reference is not left pointing at an asset
	// with a different key.
	if(_entityData.FA_FixedAsset != null)
				{
					_entityData.FA_FixedAsset = null;
				}
					SendPropertyChanged("FixedAssetId");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Modified;
					}
				}
			}
		}

		public bool IsAdd
		{
			get	{ return _entityData.IsAdd; }
			set
			{
				if (_entityData.IsAdd != value)
				{
					SendPropertyChanging();
					_entityData.IsAdd = value;
					SendPropertyChanged("IsAdd");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Modified;
					}
				}
			}
		}

		/// <summary>
		/// Comparing nullable values treats two nulls as equal and treats null against any date as
		/// different, so setting null over null does nothing.
		/// </summary>
		public DateTime? LastUpdated
		{
			get	{ return _entityData.LastUpdated; }
			set
			{
				if (_entityData.LastUpdated != value)
				{
					SendPropertyChanging();
					_entityData.LastUpdated = value;
					SendPropertyChanged("LastUpdated");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Modified;
					}
				}
			}
		}

		/// <summary>
		/// Same 0 to 50 inclusive length rule as FixedAssetId, written with the full attribute
		/// class name.
		/// </summary>
		[StringLengthValidatorAttribute(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 50.")] 
		public string TransactionAccountId
		{
			get	{ return _entityData.TransactionAccountId; }
			set
			{
				if (_entityData.TransactionAccountId != value)
				{
					SendPropertyChanging();
					_entityData.TransactionAccountId = value;
	if(_entityData.Account != null)
				{
					_entityData.Account = null;
				}
					SendPropertyChanged("TransactionAccountId");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Modified;
					}
				}
			}
		}

		/// <summary>
		/// Setting any of the nullable ids to null also counts as a change when a value was
		/// present, and it clears the related reference in the same way.
		/// </summary>
		public int? TransactionActivityId
		{
			get	{ return _entityData.TransactionActivityId; }
			set
			{
				if (_entityData.TransactionActivityId != value)
				{
					SendPropertyChanging();
					_entityData.TransactionActivityId = value;
	if(_entityData.Activity != null)
				{
					_entityData.Activity = null;
				}
					SendPropertyChanged("TransactionActivityId");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Modified;
					}
				}
			}
		}

		public int? TransactionBranchId
		{
			get	{ return _entityData.TransactionBranchId; }
			set
			{
				if (_entityData.TransactionBranchId != value)
				{
					SendPropertyChanging();
					_entityData.TransactionBranchId = value;
	if(_entityData.Branch != null)
				{
					_entityData.Branch = null;
				}
					SendPropertyChanged("TransactionBranchId");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Modified;
					}
				}
			}
		}

		public int? TransactionCostCenterId
		{
			get	{ return _entityData.TransactionCostCenterId; }
			set
			{
				if (_entityData.TransactionCostCenterId != value)
				{
					SendPropertyChanging();
					_entityData.TransactionCostCenterId = value;
	if(_entityData.CostCenter != null)
				{
					_entityData.CostCenter = null;
				}
					SendPropertyChanged("TransactionCostCenterId");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Modified;
					}
				}
			}
		}

		/// <summary>
		/// TransactionDate and TransactionValue have no related reference to clear, so they follow
		/// the basic pattern only.
		/// </summary>
		public DateTime TransactionDate
		{
			get	{ return _entityData.TransactionDate; }
			set
			{
				if (_entityData.TransactionDate != value)
				{
					SendPropertyChanging();
					_entityData.TransactionDate = value;
					SendPropertyChanged("TransactionDate");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Modified;
					}
				}
			}
		}

		/// <summary>
		/// The upper bound is Int32.MaxValue, so in practice only the lower bound of 0 can fail.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 2147483647.")] 
		public string TransactionDescription
		{
			get	{ return _entityData.TransactionDescription; }
			set
			{
				if (_entityData.TransactionDescription != value)
				{
					SendPropertyChanging();
					_entityData.TransactionDescription = value;
					SendPropertyChanged("TransactionDescription");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Modified;
					}
				}
			}
		}

		public int? TransactionFirstAnalysisId
		{
			get	{ return _entityData.TransactionFirstAnalysisId; }
			set
			{
				if (_entityData.TransactionFirstAnalysisId != value)
				{
					SendPropertyChanging();
					_entityData.TransactionFirstAnalysisId = value;
	if(_entityData.FirstAnalysis != null)
				{
					_entityData.FirstAnalysis = null;
				}
					SendPropertyChanged("TransactionFirstAnalysisId");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Modified;
					}
				}
			}
		}

		public int? TransactionProjectId
		{
			get	{ return _entityData.TransactionProjectId; }
			set
			{
				if (_entityData.TransactionProjectId != value)
				{
					SendPropertyChanging();
					_entityData.TransactionProjectId = value;
	if(_entityData.Project != null)
				{
					_entityData.Project = null;
				}
					SendPropertyChanged("TransactionProjectId");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Modified;
					}
				}
			}
		}

		public int? TransactionSecondAnalysisId
		{
			get	{ return _entityData.TransactionSecondAnalysisId; }
			set
			{
				if (_entityData.TransactionSecondAnalysisId != value)
				{
					SendPropertyChanging();
					_entityData.TransactionSecondAnalysisId = value;
	if(_entityData.SecondAnalysis != null)
				{
					_entityData.SecondAnalysis = null;
				}
					SendPropertyChanged("TransactionSecondAnalysisId");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Modified;
					}
				}
			}
		}

		public decimal TransactionValue
		{
			get	{ return _entityData.TransactionValue; }
			set
			{
				if (_entityData.TransactionValue != value)
				{
					SendPropertyChanging();
					_entityData.TransactionValue = value;
					SendPropertyChanged("TransactionValue");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Modified;
					}
				}
			}
		}
		
		/// <summary>
		/// Setting a non-null Account copies its AccountId and CompanyId through the scalar
		/// setters, so those keys trigger their own notifications and state change. Setting null
		/// clears only the reference and leaves TransactionAccountId as it was.
		/// </summary>
		public Account Account 
		{
			get { return _entityData.Account; }
			set
			{
				if (_entityData.Account != value)
				{				
					SendPropertyChanging();
					
					_entityData.Account = value; 
					
					SendPropertyChanged("Account");

					if (value != null) 
					{ 
						// If AccountId differs, the TransactionAccountId setter clears
						// _entityData.Account, which was just assigned above.
						this.TransactionAccountId = value.AccountId;
						// This can also drop a cached Company. For example, with CompanyId 3,
						// assigning an Account whose CompanyId is 7 sets CompanyId to 7, and that
						// setter nulls Company.
						this.CompanyId = value.CompanyId;
						// Stores the reference again after the id setters may have nulled it.
						// Without this line, assigning an Account with a new key would leave
						// Account null.
						_entityData.Account = value;
					}
				}
			}
		}
		/// <summary>
		/// Activity, Branch, CostCenter, FirstAnalysis, Project and SecondAnalysis follow the
		/// Account pattern: copy the key, copy CompanyId, then restore the reference.
		/// </summary>
		public Activity Activity 
		{
			get { return _entityData.Activity; }
			set
			{
				if (_entityData.Activity != value)
				{				
					SendPropertyChanging();
					
					_entityData.Activity = value; 
					
					SendPropertyChanged("Activity");

					if (value != null) 
					{ 
						this.TransactionActivityId = value.ActivityId;
						this.CompanyId = value.CompanyId;
						_entityData.Activity = value;
					}
				}
			}
		}
		public Branch Branch 
		{
			get { return _entityData.Branch; }
			set
			{
				if (_entityData.Branch != value)
				{				
					SendPropertyChanging();
					
					_entityData.Branch = value; 
					
					SendPropertyChanged("Branch");

					if (value != null) 
					{ 
						this.TransactionBranchId = value.BranchId;
						this.CompanyId = value.CompanyId;
						_entityData.Branch = value;
					}
				}
			}
		}
		/// <summary>
		/// The CompanyId setter clears _entityData.Company when the id changes, so the reference is
		/// written again afterwards. If the ids are equal it stays as assigned.
		/// </summary>
		public Company Company 
		{
			get { return _entityData.Company; }
			set
			{
				if (_entityData.Company != value)
				{				
					SendPropertyChanging();
					
					_entityData.Company = value; 
					
					SendPropertyChanged("Company");

					if (value != null) 
					{ 
						this.CompanyId = value.CompanyId;
						_entityData.Company = value;
					}
				}
			}
		}
		public CostCenter CostCenter 
		{
			get { return _entityData.CostCenter; }
			set
			{
				if (_entityData.CostCenter != value)
				{				
					SendPropertyChanging();
					
					_entityData.CostCenter = value; 
					
					SendPropertyChanged("CostCenter");

					if (value != null) 
					{ 
						this.TransactionCostCenterId = value.CostCenterId;
						this.CompanyId = value.CompanyId;
						_entityData.CostCenter = value;
					}
				}
			}
		}
		/// <summary>
		/// Currency carries no company link here, so only CurrencyId is synced from it.
		/// </summary>
		public Currency Currency 
		{
			get { return _entityData.Currency; }
			set
			{
				if (_entityData.Currency != value)
				{				
					SendPropertyChanging();
					
					_entityData.Currency = value; 
					
					SendPropertyChanged("Currency");

					if (value != null) 
					{ 
						this.CurrencyId = value.CurrencyId;
						_entityData.Currency = value;
					}
				}
			}
		}
		/// <summary>
		/// FixedAssetId receives value.FixedAssetId through its setter, so the 50-character rule
		/// applies to it when validation is run.
		/// </summary>
		public FA_FixedAsset FA_FixedAsset 
		{
			get { return _entityData.FA_FixedAsset; }
			set
			{
				if (_entityData.FA_FixedAsset != value)
				{				
					SendPropertyChanging();
					
					_entityData.FA_FixedAsset = value; 
					
					SendPropertyChanged("FA_FixedAsset");

					if (value != null) 
					{ 
						this.FixedAssetId = value.FixedAssetId;
						this.CompanyId = value.CompanyId;
						_entityData.FA_FixedAsset = value;
					}
				}
			}
		}
		public FirstAnalysis FirstAnalysis 
		{
			get { return _entityData.FirstAnalysis; }
			set
			{
				if (_entityData.FirstAnalysis != value)
				{				
					SendPropertyChanging();
					
					_entityData.FirstAnalysis = value; 
					
					SendPropertyChanged("FirstAnalysis");

					if (value != null) 
					{ 
						this.TransactionFirstAnalysisId = value.FirstAnalysisId;
						this.CompanyId = value.CompanyId;
						_entityData.FirstAnalysis = value;
					}
				}
			}
		}
		public Project Project 
		{
			get { return _entityData.Project; }
			set
			{
				if (_entityData.Project != value)
				{				
					SendPropertyChanging();
					
					_entityData.Project = value; 
					
					SendPropertyChanged("Project");

					if (value != null) 
					{ 
						this.TransactionProjectId = value.ProjectId;
						this.CompanyId = value.CompanyId;
						_entityData.Project = value;
					}
				}
			}
		}
		public SecondAnalysis SecondAnalysis 
		{
			get { return _entityData.SecondAnalysis; }
			set
			{
				if (_entityData.SecondAnalysis != value)
				{				
					SendPropertyChanging();
					
					_entityData.SecondAnalysis = value; 
					
					SendPropertyChanged("SecondAnalysis");

					if (value != null) 
					{ 
						this.TransactionSecondAnalysisId = value.SecondAnalysisId;
						this.CompanyId = value.CompanyId;
						_entityData.SecondAnalysis = value;
					}
				}
			}
		}				
		/// <summary>
		/// Returns the live baseline object, not a copy. Writing its public fields changes what
		/// HasDataChanged, ChangedProperties and EqualOriginal compare against.
		/// </summary>
		public FA_TransactionEntityData OriginalData
		{
			get { return _originalData; }
		}
		
		/// <summary>
		/// Both snapshots are duplicated with Copy, so scalar edits on the copy leave this instance
		/// unchanged. The related entities are the same objects in both instances.
		/// </summary>
		public FA_Transaction Copy()
		{			
			FA_Transaction copy = new FA_Transaction();
			
			copy._entityData = _entityData.Copy();
			copy._originalData = _originalData.Copy();
			// The tracking fields are copied as well, so a Modified entity yields a Modified copy
			// whose snapshots differ in the same way.
			copy._entityState = _entityState;
			copy._suspendEntityEvents = _suspendEntityEvents;
			copy._tag = _tag;
				
			return copy;
		}

		public object Clone()
		{
			return this.Copy();
		}
		
		/// <summary>
		/// Makes the current values the new baseline and marks the entity Unchanged. HasDataChanged
		/// returns false straight after this call.
		/// </summary>
		public override void AcceptChanges()
		{					
			// A fresh copy is needed here. If _originalData pointed at the live object, later
			// edits would change both snapshots together.
			_originalData = _entityData.Copy();
			_entityState = EntityState.Unchanged;
		}

		/// <summary>
		/// Restores the baseline values and references without calling the change hooks, so
		/// listeners receive no property notifications for the rollback.
		/// </summary>
		public override void CancelChanges()
		{
			// Copying again keeps _originalData separate, so a later edit after the rollback does
			// not also change the baseline.
			_entityData = _originalData.Copy();
			_entityState = EntityState.Unchanged;
		}

		/// <summary>
		/// Compares the same 16 scalar fields that ChangedProperties checks. Related-entity
		/// references are not compared, so swapping in an object with identical keys counts as no
		/// change.
		/// </summary>
		public override bool HasDataChanged()
		{
			bool result = false;			
			
			// Because || short-circuits, once one field differs the remaining comparisons are
			// skipped and the result stays true.
			result = result || (_entityData.TransactionId != _originalData.TransactionId);
			result = result || (_entityData.CompanyId != _originalData.CompanyId);
			result = result || (_entityData.CurrencyId != _originalData.CurrencyId);
			result = result || (_entityData.FixedAssetId != _originalData.FixedAssetId);
			result = result || (_entityData.IsAdd != _originalData.IsAdd);
			result = result || (_entityData.LastUpdated != _originalData.LastUpdated);
			result = result || (_entityData.TransactionAccountId != _originalData.TransactionAccountId);
			result = result || (_entityData.TransactionActivityId != _originalData.TransactionActivityId);
			result = result || (_entityData.TransactionBranchId != _originalData.TransactionBranchId);
			result = result || (_entityData.TransactionCostCenterId != _originalData.TransactionCostCenterId);
			result = result || (_entityData.TransactionDate != _originalData.TransactionDate);
			result = result || (_entityData.TransactionDescription != _originalData.TransactionDescription);
			result = result || (_entityData.TransactionFirstAnalysisId != _originalData.TransactionFirstAnalysisId);
			result = result || (_entityData.TransactionProjectId != _originalData.TransactionProjectId);
			result = result || (_entityData.TransactionSecondAnalysisId != _originalData.TransactionSecondAnalysisId);
			result = result || (_entityData.TransactionValue != _originalData.TransactionValue);
			
			return result;
		}

		/// <summary>
		/// Returns the names of the differing scalar fields in declaration order. For example, if
		/// only CompanyId and TransactionValue changed, the result is CompanyId followed by
		/// TransactionValue; if nothing changed, the collection is empty.
		/// </summary>
		public override Collection<string> ChangedProperties()
		{
			Collection<string> changedProperties = new Collection<string>();

			if (_entityData.TransactionId != _originalData.TransactionId) changedProperties.Add("TransactionId");
			if (_entityData.CompanyId != _originalData.CompanyId) changedProperties.Add("CompanyId");
			if (_entityData.CurrencyId != _originalData.CurrencyId) changedProperties.Add("CurrencyId");
			if (_entityData.FixedAssetId != _originalData.FixedAssetId) changedProperties.Add("FixedAssetId");
			if (_entityData.IsAdd != _originalData.IsAdd) changedProperties.Add("IsAdd");
			if (_entityData.LastUpdated != _originalData.LastUpdated) changedProperties.Add("LastUpdated");
			if (_entityData.TransactionAccountId != _originalData.TransactionAccountId) changedProperties.Add("TransactionAccountId");
			if (_entityData.TransactionActivityId != _originalData.TransactionActivityId) changedProperties.Add("TransactionActivityId");
			if (_entityData.TransactionBranchId != _originalData.TransactionBranchId) changedProperties.Add("TransactionBranchId");
			if (_entityData.TransactionCostCenterId != _originalData.TransactionCostCenterId) changedProperties.Add("TransactionCostCenterId");
			if (_entityData.TransactionDate != _originalData.TransactionDate) changedProperties.Add("TransactionDate");
			if (_entityData.TransactionDescription != _originalData.TransactionDescription) changedProperties.Add("TransactionDescription");
			if (_entityData.TransactionFirstAnalysisId != _originalData.TransactionFirstAnalysisId) changedProperties.Add("TransactionFirstAnalysisId");
			if (_entityData.TransactionProjectId != _originalData.TransactionProjectId) changedProperties.Add("TransactionProjectId");
			if (_entityData.TransactionSecondAnalysisId != _originalData.TransactionSecondAnalysisId) changedProperties.Add("TransactionSecondAnalysisId");
			if (_entityData.TransactionValue != _originalData.TransactionValue) changedProperties.Add("TransactionValue");
			
			return changedProperties;
		}

		/// <summary>
		/// Compares the current values of both instances field by field and stops at the first
		/// difference. The argument must not be null, because its properties are read directly.
		/// This overload does not override object.Equals.
		/// </summary>
		public bool Equals(FA_Transaction obj)
		{
			if (obj.TransactionId != TransactionId) return false;
			if (obj.CompanyId != CompanyId) return false;
			if (obj.CurrencyId != CurrencyId) return false;
			if (obj.FixedAssetId != FixedAssetId) return false;
			if (obj.IsAdd != IsAdd) return false;
			if (obj.LastUpdated != LastUpdated) return false;
			if (obj.TransactionAccountId != TransactionAccountId) return false;
			if (obj.TransactionActivityId != TransactionActivityId) return false;
			if (obj.TransactionBranchId != TransactionBranchId) return false;
			if (obj.TransactionCostCenterId != TransactionCostCenterId) return false;
			if (obj.TransactionDate != TransactionDate) return false;
			if (obj.TransactionDescription != TransactionDescription) return false;
			if (obj.TransactionFirstAnalysisId != TransactionFirstAnalysisId) return false;
			if (obj.TransactionProjectId != TransactionProjectId) return false;
			if (obj.TransactionSecondAnalysisId != TransactionSecondAnalysisId) return false;
			if (obj.TransactionValue != TransactionValue) return false;			
			
			return true;
		}

		/// <summary>
		/// Compares the other instance's current values with this instance's baseline snapshot
		/// rather than with its live values. The argument must not be null here either.
		/// </summary>
		public bool EqualOriginal(FA_Transaction obj)
		{
			if (obj.TransactionId != _originalData.TransactionId) return false;
			if (obj.CompanyId != _originalData.CompanyId) return false;
			if (obj.CurrencyId != _originalData.CurrencyId) return false;
			if (obj.FixedAssetId != _originalData.FixedAssetId) return false;
			if (obj.IsAdd != _originalData.IsAdd) return false;
			if (obj.LastUpdated != _originalData.LastUpdated) return false;
			if (obj.TransactionAccountId != _originalData.TransactionAccountId) return false;
			if (obj.TransactionActivityId != _originalData.TransactionActivityId) return false;
			if (obj.TransactionBranchId != _originalData.TransactionBranchId) return false;
			if (obj.TransactionCostCenterId != _originalData.TransactionCostCenterId) return false;
			if (obj.TransactionDate != _originalData.TransactionDate) return false;
			if (obj.TransactionDescription != _originalData.TransactionDescription) return false;
			if (obj.TransactionFirstAnalysisId != _originalData.TransactionFirstAnalysisId) return false;
			if (obj.TransactionProjectId != _originalData.TransactionProjectId) return false;
			if (obj.TransactionSecondAnalysisId != _originalData.TransactionSecondAnalysisId) return false;
			if (obj.TransactionValue != _originalData.TransactionValue) return false;			
			
			return true;
	}

		/// <summary>
		/// Reports the live snapshot only; the original values are not included.
		/// </summary>
		public override string ToString()
		{
			return _entityData.ToString();
		}
    }
}
