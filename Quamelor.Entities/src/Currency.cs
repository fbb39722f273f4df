/*
 * Holds a currency record (a numeric id plus short and full names in Arabic and English) for the
 * Dawliasoft Sculpture entity base class. It keeps two snapshots of the data: the live values that
 * the properties read and write, and an original copy taken at AcceptChanges. Each scalar setter
 * acts only on a real change: it calls SendPropertyChanging, stores the value, calls
 * SendPropertyChanged, and moves the entity from Unchanged to Modified. Changing the id also
 * pushes the new value into every loaded related object. HasDataChanged, ChangedProperties and
 * EqualOriginal compare the live values against the snapshot, and CancelChanges rolls back to it.
 */
using System;
using System.Collections.ObjectModel;
using System.Text;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Dawliasoft.Sculpture.DAAB.Entities;
using Quamelor.Entities;

namespace Quamelor.Entities
{
	/// <summary>
	/// Two CurrencyEntityData instances carry all state, so Copy, AcceptChanges and CancelChanges
	/// work by swapping or copying whole data objects rather than single fields. Clone returns a
	/// Copy, so its result can be cast back to Currency.
	/// </summary>
	public class Currency : EntityBase, ICloneable
	{
		/// <summary>
		/// Live values: every property getter and setter goes through this object, and
		/// CancelChanges replaces it with a copy of the snapshot.
		/// </summary>
		private CurrencyEntityData _entityData;
		/// <summary>
		/// Snapshot used as the baseline for change detection; it is only replaced by
		/// AcceptChanges, which copies the live data into it.
		/// </summary>
		private CurrencyEntityData _originalData;

		/// <summary>
		/// Both data objects start with default fields (id 0, null strings), so a new instance
		/// reports no changed data until a property is set.
		/// </summary>
		public Currency()
		{
			this._entityData = new CurrencyEntityData();
			this._originalData = new CurrencyEntityData();
		}

		/// <summary>
		/// The values go only into the live data, and the snapshot keeps its defaults. For example,
		/// new Currency(3, ...) leaves the original CurrencyId at 0, so HasDataChanged returns true
		/// and ChangedProperties lists CurrencyId until AcceptChanges is called. Fields are
		/// assigned directly, so no change events are raised.
		/// </summary>
		public Currency( int currencyId , String arabicBrief , String arabicName , String englishBrief , String englishName ) 
		{
			 this._entityData = new CurrencyEntityData();
			 this._originalData = new CurrencyEntityData();
			 this._entityData.CurrencyId = currencyId;
			 this._entityData.ArabicBrief = arabicBrief;
			 this._entityData.ArabicName = arabicName;
			 this._entityData.EnglishBrief = englishBrief;
			 this._entityData.EnglishName = englishName;
		}

		/// <summary>
		/// Has the same effect as the five-argument constructor: it sets live fields directly,
		/// raises no events and leaves the snapshot at defaults. It writes into the private data
		/// because a static member of the class may reach another instance's private fields.
		/// </summary>
		public static Currency CreateCurrency( int currencyId , String arabicBrief , String arabicName , String englishBrief , String englishName ) 
		{
			Currency objCurrency = new Currency();
			objCurrency._entityData.CurrencyId = currencyId;
			objCurrency._entityData.ArabicBrief = arabicBrief;
			objCurrency._entityData.ArabicName = arabicName;
			objCurrency._entityData.EnglishBrief = englishBrief;
			objCurrency._entityData.EnglishName = englishName;
			return objCurrency;
		}


		/// <summary>
		/// The only setter with side effects beyond its own field. A new id is copied into every
		/// related object held in the loaded lists, so children already in memory keep pointing at
		/// this currency.
		/// </summary>
		public int CurrencyId
		{
			get
			{
				return this._entityData.CurrencyId;
			}
			set
			{
				// Equal values return early, so assigning the current id raises no events,
				// rewrites no children and leaves the state untouched.
				if( this._entityData.CurrencyId != value )
				{
					// Changing is signalled before the value is stored, and Changed only after all
					// children have been updated. Handlers of the second call therefore see the
					// new id both here and in the related objects.
					this.SendPropertyChanging();

					this._entityData.CurrencyId = value;

					//
					// This change might have occurred because
					// the primary key of this object changed.
					// To effect this change we must look for
					// other references to this object that
					// will need to be modified.
					//
					foreach( AccountBalance accountBalanceObject in this._entityData.AccountBalanceList )
					{
						 // Each loop reads its list through the CurrencyEntityData getter, which
						 // creates an empty list when none is set. A single id change therefore
						 // allocates all 22 lists and leaves them non-null. Each child gets the
						 // new id through its own public property.
						 accountBalanceObject.CurrencyId = this._entityData.CurrencyId;
 					}

					foreach( ActivityBalance activityBalanceObject in this._entityData.ActivityBalanceList )
					{
						 activityBalanceObject.CurrencyId = this._entityData.CurrencyId;
 					}

					foreach( BoxBalance boxBalanceObject in this._entityData.BoxBalanceList )
					{
						 boxBalanceObject.CurrencyId = this._entityData.CurrencyId;
 					}

					foreach( BranchBalance branchBalanceObject in this._entityData.BranchBalanceList )
					{
						 branchBalanceObject.CurrencyId = this._entityData.CurrencyId;
 					}

					foreach( CompanySetting companySettingObject in this._entityData.CompanySettingList )
					{
						 // Company settings refer to this currency through LocalCurrencyId rather
						 // than CurrencyId, so this loop sets that property instead.
						 companySettingObject.LocalCurrencyId = this._entityData.CurrencyId;
 					}

					foreach( CostCenterBalance costCenterBalanceObject in this._entityData.CostCenterBalanceList )
					{
						 costCenterBalanceObject.CurrencyId = this._entityData.CurrencyId;
 					}

					foreach( CurrencyCost currencyCostObject in this._entityData.CurrencyCostList )
					{
						 currencyCostObject.CurrencyId = this._entityData.CurrencyId;
 					}

					foreach( EntryDetail entryDetailObject in this._entityData.EntryDetailList )
					{
						 entryDetailObject.CurrencyId = this._entityData.CurrencyId;
 					}

					foreach( EstimateBudgetAccount estimateBudgetAccountObject in this._entityData.EstimateBudgetAccountList )
					{
						 estimateBudgetAccountObject.CurrencyId = this._entityData.CurrencyId;
 					}

					foreach( FA_Transaction fA_TransactionObject in this._entityData.FA_TransactionList )
					{
						 fA_TransactionObject.CurrencyId = this._entityData.CurrencyId;
 					}

					foreach( FirstAnalysisBalance firstAnalysisBalanceObject in this._entityData.FirstAnalysisBalanceList )
					{
						 firstAnalysisBalanceObject.CurrencyId = this._entityData.CurrencyId;
 					}

					foreach( Payment paymentObject in this._entityData.PaymentList )
					{
						 paymentObject.CurrencyId = this._entityData.CurrencyId;
 					}

					foreach( ProjectBalance projectBalanceObject in this._entityData.ProjectBalanceList )
					{
						 projectBalanceObject.CurrencyId = this._entityData.CurrencyId;
 					}

					foreach( PU_PurchaseInvoice pU_PurchaseInvoiceObject in this._entityData.PU_PurchaseInvoiceList )
					{
						 pU_PurchaseInvoiceObject.CurrencyId = this._entityData.CurrencyId;
 					}

					foreach( PU_SupplierBalance pU_SupplierBalanceObject in this._entityData.PU_SupplierBalanceList )
					{
						 pU_SupplierBalanceObject.CurrencyId = this._entityData.CurrencyId;
 					}

					foreach( PU_SupplierNotice pU_SupplierNoticeObject in this._entityData.PU_SupplierNoticeList )
					{
						 pU_SupplierNoticeObject.CurrencyId = this._entityData.CurrencyId;
 					}

					foreach( Receipt receiptObject in this._entityData.ReceiptList )
					{
						 receiptObject.CurrencyId = this._entityData.CurrencyId;
 					}

					foreach( SA_CustomerBalance sA_CustomerBalanceObject in this._entityData.SA_CustomerBalanceList )
					{
						 sA_CustomerBalanceObject.CurrencyId = this._entityData.CurrencyId;
 					}

					foreach( SA_CustomerNotice sA_CustomerNoticeObject in this._entityData.SA_CustomerNoticeList )
					{
						 sA_CustomerNoticeObject.CurrencyId = this._entityData.CurrencyId;
 					}

					foreach( SA_SalesInvoice sA_SalesInvoiceObject in this._entityData.SA_SalesInvoiceList )
					{
						 sA_SalesInvoiceObject.CurrencyId = this._entityData.CurrencyId;
 					}

					foreach( SecondAnalysisBalance secondAnalysisBalanceObject in this._entityData.SecondAnalysisBalanceList )
					{
						 secondAnalysisBalanceObject.CurrencyId = this._entityData.CurrencyId;
 					}

					foreach( BankBalance bankBalanceObject in this._entityData.BankBalanceList )
					{
						 bankBalanceObject.CurrencyId = this._entityData.CurrencyId;
 					}


					// The property name is passed as a literal, so it must be edited if the
					// property is renamed.
					this.SendPropertyChanged("CurrencyId");

					// Only Unchanged is promoted to Modified, and any other state is left as it
					// is. The state is not set back to Unchanged if the value is later restored by
					// hand; only AcceptChanges or CancelChanges does that.
					if( this._entityState == EntityState.Unchanged )
					{
						this._entityState = EntityState.Modified;
					}
				}
			}
		}

		/// <summary>
		/// The attribute allows 0 to 5 characters inclusive, so "USD" passes and a six-character
		/// brief fails. The setter does not check it; it takes effect only when Enterprise Library
		/// validation is run on the object. A null value is counted by the validator, not by this
		/// code.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 5, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 5.")]
		public String ArabicBrief
		{
			get
			{
				return this._entityData.ArabicBrief;
			}
			set
			{
				// String != compares contents, not references, so assigning an equal string is a
				// no-op, while switching between null and "" counts as a change.
				if( this._entityData.ArabicBrief != value )
				{
					this.SendPropertyChanging();

					//
					// Set the current value.
					//
					this._entityData.ArabicBrief = value;
						
					this.SendPropertyChanged("ArabicBrief");

					if( this._entityState == EntityState.Unchanged )
					{
						this._entityState = EntityState.Modified;
					}
				}
			}
		}

		/// <summary>
		/// Same rule as the brief, with a limit of 200 characters inclusive, enforced only when
		/// validation is run.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 200, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 200.")]
		public String ArabicName
		{
			get
			{
				return this._entityData.ArabicName;
			}
			set
			{
				if( this._entityData.ArabicName != value )
				{
					this.SendPropertyChanging();

					//
					// Set the current value.
					//
					this._entityData.ArabicName = value;
						
					this.SendPropertyChanged("ArabicName");

					if( this._entityState == EntityState.Unchanged )
					{
						this._entityState = EntityState.Modified;
					}
				}
			}
		}

		/// <summary>
		/// Limit is 5 characters inclusive, the same as ArabicBrief; like the other names, it is
		/// not enforced by the setter itself.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 5, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 5.")]
		public String EnglishBrief
		{
			get
			{
				return this._entityData.EnglishBrief;
			}
			set
			{
				if( this._entityData.EnglishBrief != value )
				{
					this.SendPropertyChanging();

					//
					// Set the current value.
					//
					this._entityData.EnglishBrief = value;
						
					this.SendPropertyChanged("EnglishBrief");

					if( this._entityState == EntityState.Unchanged )
					{
						this._entityState = EntityState.Modified;
					}
				}
			}
		}

		/// <summary>
		/// Limit is 200 characters inclusive; the setter follows the same change-and-notify pattern
		/// as the other string properties.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 200, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 200.")]
		public String EnglishName
		{
			get
			{
				return this._entityData.EnglishName;
			}
			set
			{
				if( this._entityData.EnglishName != value )
				{
					this.SendPropertyChanging();

					//
					// Set the current value.
					//
					this._entityData.EnglishName = value;
						
					this.SendPropertyChanged("EnglishName");

					if( this._entityState == EntityState.Unchanged )
					{
						this._entityState = EntityState.Modified;
					}
				}
			}
		}



		/// <summary>
		/// The related-list properties simply pass through to the live data object. Their setters
		/// raise no change events and never alter the entity state, and they are not considered by
		/// HasDataChanged or ChangedProperties.
		/// </summary>
		public System.Collections.Generic.List<AccountBalance> AccountBalanceList
		{
			get
			{
				return this._entityData.AccountBalanceList;
			}
			set
			{
				this._entityData.AccountBalanceList = value;
			}
		}

		public System.Collections.Generic.List<ActivityBalance> ActivityBalanceList
		{
			get
			{
				return this._entityData.ActivityBalanceList;
			}
			set
			{
				this._entityData.ActivityBalanceList = value;
			}
		}

		public System.Collections.Generic.List<BoxBalance> BoxBalanceList
		{
			get
			{
				return this._entityData.BoxBalanceList;
			}
			set
			{
				this._entityData.BoxBalanceList = value;
			}
		}

		public System.Collections.Generic.List<BranchBalance> BranchBalanceList
		{
			get
			{
				return this._entityData.BranchBalanceList;
			}
			set
			{
				this._entityData.BranchBalanceList = value;
			}
		}

		/// <summary>
		/// This list is the one the CurrencyId setter updates through LocalCurrencyId instead of
		/// CurrencyId.
		/// </summary>
		public System.Collections.Generic.List<CompanySetting> CompanySettingList
		{
			get
			{
				return this._entityData.CompanySettingList;
			}
			set
			{
				this._entityData.CompanySettingList = value;
			}
		}

		public System.Collections.Generic.List<CostCenterBalance> CostCenterBalanceList
		{
			get
			{
				return this._entityData.CostCenterBalanceList;
			}
			set
			{
				this._entityData.CostCenterBalanceList = value;
			}
		}

		public System.Collections.Generic.List<CurrencyCost> CurrencyCostList
		{
			get
			{
				return this._entityData.CurrencyCostList;
			}
			set
			{
				this._entityData.CurrencyCostList = value;
			}
		}

		public System.Collections.Generic.List<EntryDetail> EntryDetailList
		{
			get
			{
				return this._entityData.EntryDetailList;
			}
			set
			{
				this._entityData.EntryDetailList = value;
			}
		}

		public System.Collections.Generic.List<EstimateBudgetAccount> EstimateBudgetAccountList
		{
			get
			{
				return this._entityData.EstimateBudgetAccountList;
			}
			set
			{
				this._entityData.EstimateBudgetAccountList = value;
			}
		}

		public System.Collections.Generic.List<FA_Transaction> FA_TransactionList
		{
			get
			{
				return this._entityData.FA_TransactionList;
			}
			set
			{
				this._entityData.FA_TransactionList = value;
			}
		}

		public System.Collections.Generic.List<FirstAnalysisBalance> FirstAnalysisBalanceList
		{
			get
			{
				return this._entityData.FirstAnalysisBalanceList;
			}
			set
			{
				this._entityData.FirstAnalysisBalanceList = value;
			}
		}

		public System.Collections.Generic.List<Payment> PaymentList
		{
			get
			{
				return this._entityData.PaymentList;
			}
			set
			{
				this._entityData.PaymentList = value;
			}
		}

		public System.Collections.Generic.List<ProjectBalance> ProjectBalanceList
		{
			get
			{
				return this._entityData.ProjectBalanceList;
			}
			set
			{
				this._entityData.ProjectBalanceList = value;
			}
		}

		public System.Collections.Generic.List<PU_PurchaseInvoice> PU_PurchaseInvoiceList
		{
			get
			{
				return this._entityData.PU_PurchaseInvoiceList;
			}
			set
			{
				this._entityData.PU_PurchaseInvoiceList = value;
			}
		}

		public System.Collections.Generic.List<PU_SupplierBalance> PU_SupplierBalanceList
		{
			get
			{
				return this._entityData.PU_SupplierBalanceList;
			}
			set
			{
				this._entityData.PU_SupplierBalanceList = value;
			}
		}

		public System.Collections.Generic.List<PU_SupplierNotice> PU_SupplierNoticeList
		{
			get
			{
				return this._entityData.PU_SupplierNoticeList;
			}
			set
			{
				this._entityData.PU_SupplierNoticeList = value;
			}
		}

		public System.Collections.Generic.List<Receipt> ReceiptList
		{
			get
			{
				return this._entityData.ReceiptList;
			}
			set
			{
				this._entityData.ReceiptList = value;
			}
		}

		public System.Collections.Generic.List<SA_CustomerBalance> SA_CustomerBalanceList
		{
			get
			{
				return this._entityData.SA_CustomerBalanceList;
			}
			set
			{
				this._entityData.SA_CustomerBalanceList = value;
			}
		}

		public System.Collections.Generic.List<SA_CustomerNotice> SA_CustomerNoticeList
		{
			get
			{
				return this._entityData.SA_CustomerNoticeList;
			}
			set
			{
				this._entityData.SA_CustomerNoticeList = value;
			}
		}

		public System.Collections.Generic.List<SA_SalesInvoice> SA_SalesInvoiceList
		{
			get
			{
				return this._entityData.SA_SalesInvoiceList;
			}
			set
			{
				this._entityData.SA_SalesInvoiceList = value;
			}
		}

		public System.Collections.Generic.List<SecondAnalysisBalance> SecondAnalysisBalanceList
		{
			get
			{
				return this._entityData.SecondAnalysisBalanceList;
			}
			set
			{
				this._entityData.SecondAnalysisBalanceList = value;
			}
		}

		public System.Collections.Generic.List<BankBalance> BankBalanceList
		{
			get
			{
				return this._entityData.BankBalanceList;
			}
			set
			{
				this._entityData.BankBalanceList = value;
			}
		}


		/// <summary>
		/// Returns the snapshot object itself, not a copy. Writing to its public fields moves the
		/// baseline that HasDataChanged, ChangedProperties, EqualOriginal and CancelChanges compare
		/// against or restore from.
		/// </summary>
		public CurrencyEntityData OriginalData
		{
			get
			{
				return this._originalData;
			}
		}

		/// <summary>
		/// The parameterless constructor first builds two empty data objects, which are then
		/// replaced by copies of this instance's live and original data.
		/// </summary>
		public Currency Copy()
		{
			Currency _Currency = new Currency();
			// CurrencyEntityData.Copy copies scalars but shares list references, so the new
			// Currency and this one hold the same related-object lists. Adding to a list through
			// either one shows up in both.
			_Currency._entityData = this._entityData.Copy();
			_Currency._originalData = this._originalData.Copy();
			// State, the event-suspension flag and the tag are copied as well, so a Modified
			// source yields a Modified copy whose snapshot matches the source's.
			_Currency._entityState = this._entityState;
			_Currency._suspendEntityEvents = this._suspendEntityEvents;
			_Currency._tag = this._tag;
			return _Currency;
		}


		/// <summary>
		/// This implements ICloneable and returns a Currency typed as object.
		/// </summary>
		public object Clone()
		{
			return this.Copy();
		}


		/// <summary>
		/// It takes a new baseline from the current values, so HasDataChanged is false and
		/// ChangedProperties is empty right afterwards. The state is forced to Unchanged whatever
		/// it was before.
		/// </summary>
		public override void AcceptChanges()
		{
			this._originalData = this._entityData.Copy();
			this._entityState = EntityState.Unchanged;
		}

		/// <summary>
		/// The live data is rebuilt from the snapshot through Copy, so scalars return to their
		/// accepted values. Lists go back to the references held at AcceptChanges time, which are
		/// the same list objects unless a list setter replaced them. No change events are raised,
		/// and the state is forced to Unchanged.
		/// </summary>
		public override void CancelChanges()
		{
			this._entityData = this._originalData.Copy();
			this._entityState = EntityState.Unchanged;
		}


		/// <summary>
		/// Returns true if any of the five scalar fields differs from the snapshot; the related
		/// lists are not compared. The OR chain stops evaluating comparisons once one is true.
		/// </summary>
		public override bool HasDataChanged()
		{
			bool hasDataChanged = false;

			hasDataChanged = hasDataChanged || ! ( _entityData.CurrencyId == _originalData.CurrencyId );
			hasDataChanged = hasDataChanged || _entityData.ArabicBrief != _originalData.ArabicBrief;
			hasDataChanged = hasDataChanged || _entityData.ArabicName != _originalData.ArabicName;
			hasDataChanged = hasDataChanged || _entityData.EnglishBrief != _originalData.EnglishBrief;
			hasDataChanged = hasDataChanged || _entityData.EnglishName != _originalData.EnglishName;
			return hasDataChanged;
		}

		/// <summary>
		/// Returns the names of the differing scalar fields in declaration order. For example,
		/// changing only EnglishName and CurrencyId yields ["CurrencyId", "EnglishName"]. The
		/// collection is empty when nothing differs and is never null.
		/// </summary>
		public override Collection<string> ChangedProperties()
		{
			Collection<string> properties = new Collection<string>();
			if( _entityData.CurrencyId != _originalData.CurrencyId ) properties.Add("CurrencyId");
			if( _entityData.ArabicBrief != _originalData.ArabicBrief ) properties.Add("ArabicBrief");
			if( _entityData.ArabicName != _originalData.ArabicName ) properties.Add("ArabicName");
			if( _entityData.EnglishBrief != _originalData.EnglishBrief ) properties.Add("EnglishBrief");
			if( _entityData.EnglishName != _originalData.EnglishName ) properties.Add("EnglishName");
			return properties;
		}

		/// <summary>
		/// Compares the five current scalar values of both entities and ignores related lists,
		/// entity state and tag. This is an overload, not an override of object.Equals, so calls
		/// made through an object reference do not reach it.
		/// </summary>
		public bool Equals(Currency obj)
		{
			if( obj.CurrencyId != CurrencyId ) return false;
			if( obj.ArabicBrief != ArabicBrief ) return false;
			if( obj.ArabicName != ArabicName ) return false;
			if( obj.EnglishBrief != EnglishBrief ) return false;
			if( obj.EnglishName != EnglishName ) return false;
			return true;
		}

		/// <summary>
		/// Compares the other entity's current values against this entity's snapshot, not against
		/// its current values. It returns true when obj matches what this entity held at its last
		/// AcceptChanges.
		/// </summary>
		public bool EqualOriginal(Currency obj)
		{
			if( obj.CurrencyId != _originalData.CurrencyId ) return false;
			if( obj.ArabicBrief != _originalData.ArabicBrief ) return false;
			if( obj.ArabicName != _originalData.ArabicName ) return false;
			if( obj.EnglishBrief != _originalData.EnglishBrief ) return false;
			if( obj.EnglishName != _originalData.EnglishName ) return false;
			return true;
		}

		/// <summary>
		/// Delegates to the live data object, so the output always reflects current values, never
		/// the snapshot.
		/// </summary>
		public override String ToString()
		{
			return this._entityData.ToString();
		}


		/// <summary>
		/// Plain data holder with public scalar fields and lazily created related lists. Currency
		/// keeps two of these and exchanges them wholesale.
		/// </summary>
		public class CurrencyEntityData : ICloneable
		{
			 
			/// <summary>
			/// The scalar fields are public and have no change tracking. Writing to them directly,
			/// as the constructors do, raises no events and leaves the entity state alone.
			/// </summary>
			public Int32 CurrencyId;
			public String ArabicBrief;
			public String ArabicName;
			public String EnglishBrief;
			public String EnglishName;

			/// <summary>
			/// The backing fields start as null; each getter below replaces null with a new empty
			/// list on first read.
			/// </summary>
			private System.Collections.Generic.List<AccountBalance> _accountBalanceList;
			private System.Collections.Generic.List<ActivityBalance> _activityBalanceList;
			private System.Collections.Generic.List<BoxBalance> _boxBalanceList;
			private System.Collections.Generic.List<BranchBalance> _branchBalanceList;
			private System.Collections.Generic.List<CompanySetting> _companySettingList;
			private System.Collections.Generic.List<CostCenterBalance> _costCenterBalanceList;
			private System.Collections.Generic.List<CurrencyCost> _currencyCostList;
			private System.Collections.Generic.List<EntryDetail> _entryDetailList;
			private System.Collections.Generic.List<EstimateBudgetAccount> _estimateBudgetAccountList;
			private System.Collections.Generic.List<FA_Transaction> _fA_TransactionList;
			private System.Collections.Generic.List<FirstAnalysisBalance> _firstAnalysisBalanceList;
			private System.Collections.Generic.List<Payment> _paymentList;
			private System.Collections.Generic.List<ProjectBalance> _projectBalanceList;
			private System.Collections.Generic.List<PU_PurchaseInvoice> _pU_PurchaseInvoiceList;
			private System.Collections.Generic.List<PU_SupplierBalance> _pU_SupplierBalanceList;
			private System.Collections.Generic.List<PU_SupplierNotice> _pU_SupplierNoticeList;
			private System.Collections.Generic.List<Receipt> _receiptList;
			private System.Collections.Generic.List<SA_CustomerBalance> _sA_CustomerBalanceList;
			private System.Collections.Generic.List<SA_CustomerNotice> _sA_CustomerNoticeList;
			private System.Collections.Generic.List<SA_SalesInvoice> _sA_SalesInvoiceList;
			private System.Collections.Generic.List<SecondAnalysisBalance> _secondAnalysisBalanceList;
			private System.Collections.Generic.List<BankBalance> _bankBalanceList;

			public System.Collections.Generic.List<AccountBalance> AccountBalanceList
			{
				get
				{
					// Lazy creation means the getter never returns null: a list set to null is
					// replaced by a fresh empty list on the next read. The same pattern repeats
					// for each related list below.
					if( this._accountBalanceList == null )
					{
						this._accountBalanceList = new System.Collections.Generic.List<AccountBalance>();
					}
					return this._accountBalanceList;
				}
				// The setter stores the given reference as is, including null, and does not copy
				// the list.
				set
				{
					this._accountBalanceList = value;
				}
			}

			public System.Collections.Generic.List<ActivityBalance> ActivityBalanceList
			{
				get
				{
					if( this._activityBalanceList == null )
					{
						this._activityBalanceList = new System.Collections.Generic.List<ActivityBalance>();
					}
					return this._activityBalanceList;
				}
				set
				{
					this._activityBalanceList = value;
				}
			}

			public System.Collections.Generic.List<BoxBalance> BoxBalanceList
			{
				get
				{
					if( this._boxBalanceList == null )
					{
						this._boxBalanceList = new System.Collections.Generic.List<BoxBalance>();
					}
					return this._boxBalanceList;
				}
				set
				{
					this._boxBalanceList = value;
				}
			}

			public System.Collections.Generic.List<BranchBalance> BranchBalanceList
			{
				get
				{
					if( this._branchBalanceList == null )
					{
						this._branchBalanceList = new System.Collections.Generic.List<BranchBalance>();
					}
					return this._branchBalanceList;
				}
				set
				{
					this._branchBalanceList = value;
				}
			}

			public System.Collections.Generic.List<CompanySetting> CompanySettingList
			{
				get
				{
					if( this._companySettingList == null )
					{
						this._companySettingList = new System.Collections.Generic.List<CompanySetting>();
					}
					return this._companySettingList;
				}
				set
				{
					this._companySettingList = value;
				}
			}

			public System.Collections.Generic.List<CostCenterBalance> CostCenterBalanceList
			{
				get
				{
					if( this._costCenterBalanceList == null )
					{
						this._costCenterBalanceList = new System.Collections.Generic.List<CostCenterBalance>();
					}
					return this._costCenterBalanceList;
				}
				set
				{
					this._costCenterBalanceList = value;
				}
			}

			public System.Collections.Generic.List<CurrencyCost> CurrencyCostList
			{
				get
				{
					if( this._currencyCostList == null )
					{
						this._currencyCostList = new System.Collections.Generic.List<CurrencyCost>();
					}
					return this._currencyCostList;
				}
				set
				{
					this._currencyCostList = value;
				}
			}

			public System.Collections.Generic.List<EntryDetail> EntryDetailList
			{
				get
				{
					if( this._entryDetailList == null )
					{
						this._entryDetailList = new System.Collections.Generic.List<EntryDetail>();
					}
					return this._entryDetailList;
				}
				set
				{
					this._entryDetailList = value;
				}
			}

			public System.Collections.Generic.List<EstimateBudgetAccount> EstimateBudgetAccountList
			{
				get
				{
					if( this._estimateBudgetAccountList == null )
					{
						this._estimateBudgetAccountList = new System.Collections.Generic.List<EstimateBudgetAccount>();
					}
					return this._estimateBudgetAccountList;
				}
				set
				{
					this._estimateBudgetAccountList = value;
				}
			}

			public System.Collections.Generic.List<FA_Transaction> FA_TransactionList
			{
				get
				{
					if( this._fA_TransactionList == null )
					{
						this._fA_TransactionList = new System.Collections.Generic.List<FA_Transaction>();
					}
					return this._fA_TransactionList;
				}
				set
				{
					this._fA_TransactionList = value;
				}
			}

			public System.Collections.Generic.List<FirstAnalysisBalance> FirstAnalysisBalanceList
			{
				get
				{
					if( this._firstAnalysisBalanceList == null )
					{
						this._firstAnalysisBalanceList = new System.Collections.Generic.List<FirstAnalysisBalance>();
					}
					return this._firstAnalysisBalanceList;
				}
				set
				{
					this._firstAnalysisBalanceList = value;
				}
			}

			public System.Collections.Generic.List<Payment> PaymentList
			{
				get
				{
					if( this._paymentList == null )
					{
						this._paymentList = new System.Collections.Generic.List<Payment>();
					}
					return this._paymentList;
				}
				set
				{
					this._paymentList = value;
				}
			}

			public System.Collections.Generic.List<ProjectBalance> ProjectBalanceList
			{
				get
				{
					if( this._projectBalanceList == null )
					{
						this._projectBalanceList = new System.Collections.Generic.List<ProjectBalance>();
					}
					return this._projectBalanceList;
				}
				set
				{
					this._projectBalanceList = value;
				}
			}

			public System.Collections.Generic.List<PU_PurchaseInvoice> PU_PurchaseInvoiceList
			{
				get
				{
					if( this._pU_PurchaseInvoiceList == null )
					{
						this._pU_PurchaseInvoiceList = new System.Collections.Generic.List<PU_PurchaseInvoice>();
					}
					return this._pU_PurchaseInvoiceList;
				}
				set
				{
					this._pU_PurchaseInvoiceList = value;
				}
			}

			public System.Collections.Generic.List<PU_SupplierBalance> PU_SupplierBalanceList
			{
				get
				{
					if( this._pU_SupplierBalanceList == null )
					{
						this._pU_SupplierBalanceList = new System.Collections.Generic.List<PU_SupplierBalance>();
					}
					return this._pU_SupplierBalanceList;
				}
				set
				{
					this._pU_SupplierBalanceList = value;
				}
			}

			public System.Collections.Generic.List<PU_SupplierNotice> PU_SupplierNoticeList
			{
				get
				{
					if( this._pU_SupplierNoticeList == null )
					{
						this._pU_SupplierNoticeList = new System.Collections.Generic.List<PU_SupplierNotice>();
					}
					return this._pU_SupplierNoticeList;
				}
				set
				{
					this._pU_SupplierNoticeList = value;
				}
			}

			public System.Collections.Generic.List<Receipt> ReceiptList
			{
				get
				{
					if( this._receiptList == null )
					{
						this._receiptList = new System.Collections.Generic.List<Receipt>();
					}
					return this._receiptList;
				}
				set
				{
					this._receiptList = value;
				}
			}

			public System.Collections.Generic.List<SA_CustomerBalance> SA_CustomerBalanceList
			{
				get
				{
					if( this._sA_CustomerBalanceList == null )
					{
						this._sA_CustomerBalanceList = new System.Collections.Generic.List<SA_CustomerBalance>();
					}
					return this._sA_CustomerBalanceList;
				}
				set
				{
					this._sA_CustomerBalanceList = value;
				}
			}

			public System.Collections.Generic.List<SA_CustomerNotice> SA_CustomerNoticeList
			{
				get
				{
					if( this._sA_CustomerNoticeList == null )
					{
						this._sA_CustomerNoticeList = new System.Collections.Generic.List<SA_CustomerNotice>();
					}
					return this._sA_CustomerNoticeList;
				}
				set
				{
					this._sA_CustomerNoticeList = value;
				}
			}

			public System.Collections.Generic.List<SA_SalesInvoice> SA_SalesInvoiceList
			{
				get
				{
					if( this._sA_SalesInvoiceList == null )
					{
						this._sA_SalesInvoiceList = new System.Collections.Generic.List<SA_SalesInvoice>();
					}
					return this._sA_SalesInvoiceList;
				}
				set
				{
					this._sA_SalesInvoiceList = value;
				}
			}

			public System.Collections.Generic.List<SecondAnalysisBalance> SecondAnalysisBalanceList
			{
				get
				{
					if( this._secondAnalysisBalanceList == null )
					{
						this._secondAnalysisBalanceList = new System.Collections.Generic.List<SecondAnalysisBalance>();
					}
					return this._secondAnalysisBalanceList;
				}
				set
				{
					this._secondAnalysisBalanceList = value;
				}
			}

			public System.Collections.Generic.List<BankBalance> BankBalanceList
			{
				get
				{
					if( this._bankBalanceList == null )
					{
						this._bankBalanceList = new System.Collections.Generic.List<BankBalance>();
					}
					return this._bankBalanceList;
				}
				set
				{
					this._bankBalanceList = value;
				}
			}



			/// <summary>
			/// Makes a shallow copy: scalars are copied by value (strings are immutable, so sharing
			/// them is harmless), while each list is passed by reference.
			/// </summary>
			public CurrencyEntityData Copy()
			{
				CurrencyEntityData _currencyEntityData = new CurrencyEntityData();
				_currencyEntityData.CurrencyId = this.CurrencyId;
				_currencyEntityData.ArabicBrief = this.ArabicBrief;
				_currencyEntityData.ArabicName = this.ArabicName;
				_currencyEntityData.EnglishBrief = this.EnglishBrief;
				_currencyEntityData.EnglishName = this.EnglishName;

				// The lists are read through the getters, so copying also creates every missing
				// list on this source object before sharing it with the copy. After Copy, both
				// objects hold the same 22 list instances.
				_currencyEntityData.AccountBalanceList = this.AccountBalanceList;
				_currencyEntityData.ActivityBalanceList = this.ActivityBalanceList;
				_currencyEntityData.BoxBalanceList = this.BoxBalanceList;
				_currencyEntityData.BranchBalanceList = this.BranchBalanceList;
				_currencyEntityData.CompanySettingList = this.CompanySettingList;
				_currencyEntityData.CostCenterBalanceList = this.CostCenterBalanceList;
				_currencyEntityData.CurrencyCostList = this.CurrencyCostList;
				_currencyEntityData.EntryDetailList = this.EntryDetailList;
				_currencyEntityData.EstimateBudgetAccountList = this.EstimateBudgetAccountList;
				_currencyEntityData.FA_TransactionList = this.FA_TransactionList;
				_currencyEntityData.FirstAnalysisBalanceList = this.FirstAnalysisBalanceList;
				_currencyEntityData.PaymentList = this.PaymentList;
				_currencyEntityData.ProjectBalanceList = this.ProjectBalanceList;
				_currencyEntityData.PU_PurchaseInvoiceList = this.PU_PurchaseInvoiceList;
				_currencyEntityData.PU_SupplierBalanceList = this.PU_SupplierBalanceList;
				_currencyEntityData.PU_SupplierNoticeList = this.PU_SupplierNoticeList;
				_currencyEntityData.ReceiptList = this.ReceiptList;
				_currencyEntityData.SA_CustomerBalanceList = this.SA_CustomerBalanceList;
				_currencyEntityData.SA_CustomerNoticeList = this.SA_CustomerNoticeList;
				_currencyEntityData.SA_SalesInvoiceList = this.SA_SalesInvoiceList;
				_currencyEntityData.SecondAnalysisBalanceList = this.SecondAnalysisBalanceList;
				_currencyEntityData.BankBalanceList = this.BankBalanceList;
				return _currencyEntityData;
			}


			/// <summary>
			/// This implements ICloneable with the same shallow semantics as Copy.
			/// </summary>
			public object Clone()
			{
				return this.Copy();
			}


			/// <summary>
			/// Builds one tag-style line per field, each ending in Environment.NewLine. Values are
			/// inserted as they are, without escaping.
			/// </summary>
			public override String ToString()
			{
				StringBuilder strRet = new StringBuilder();
				// CurrencyId is always written, even when it is 0. For example, id 3 with only
				// EnglishBrief "USD" set yields a CurrencyId line holding 3, followed by an
				// EnglishBrief line holding USD.
				strRet.AppendFormat("<CurrencyId>{0}</CurrencyId>{1}", CurrencyId.ToString(), Environment.NewLine);
				// Null strings are skipped entirely rather than written as empty elements, while
				// an empty string still produces its line.
				if( ArabicBrief != null )
				strRet.AppendFormat("<ArabicBrief>{0}</ArabicBrief>{1}", ArabicBrief.ToString(), Environment.NewLine);
				if( ArabicName != null )
				strRet.AppendFormat("<ArabicName>{0}</ArabicName>{1}", ArabicName.ToString(), Environment.NewLine);
				if( EnglishBrief != null )
				strRet.AppendFormat("<EnglishBrief>{0}</EnglishBrief>{1}", EnglishBrief.ToString(), Environment.NewLine);
				if( EnglishName != null )
				strRet.AppendFormat("<EnglishName>{0}</EnglishName>{1}", EnglishName.ToString(), Environment.NewLine);
				return strRet.ToString();
			}
		}
	}
}
