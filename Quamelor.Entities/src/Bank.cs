#pragma warning disable 1591

namespace Quamelor.Entities
{
	/// <summary>
	///  Entity for Bank
	/// </summary>
	public class Bank
		: Dawliasoft.Sculpture.DAAB.Entities.EntityBase
		, System.ICloneable
	{
		/// <summary>
		/// Holds the current values. Every property reads and writes here, and CancelChanges
		/// replaces it wholesale.
		/// </summary>
		private Bank.BankEntityData _entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. HasDataChanged, ChangedProperties, EqualOriginal and
		/// CancelChanges all measure or restore against it.
		/// </summary>
		private Bank.BankEntityData _originalData;

		#region Constructors
			
		/// <summary>
		///    Default Constructor
		/// </summary>
		public Bank()
		{
			// Both holders start empty, so the ids are zero and the strings null until something
			// is set.
			_entityData = new BankEntityData();
			_originalData = new BankEntityData();
		}
		
		/// <summary>
		/// Fills only the current data. The original snapshot stays empty, so HasDataChanged
		/// reports true until AcceptChanges is called. No change events fire and the entity state
		/// is left as the base class set it.
		/// </summary>
		public Bank(
			System.Int32 bankId, 
			System.Int32 companyId, 
			string bankAccountId, 
			System.Int32 bankActivityId, 
			System.Int32 bankBranchId, 
			System.Int32 bankCostCenterId, 
			System.Int32 bankFirstAnalysisId, 
			string bankNameAr, 
			string bankNameEn, 
			System.Int32 bankProjectId, 
			System.Int32 bankSecondanalysisId, 
			string notes)
		{
			// Fresh holders per instance, so the current and original data never share a holder
			// object.
			_entityData = new BankEntityData();
			_originalData = new BankEntityData();

			// Writes go to the fields directly, not through the setters. This skips the change
			// events and state marking, and does not push BankId or CompanyId into child lists.
			_entityData.BankId = bankId;
			_entityData.CompanyId = companyId;
			_entityData.BankAccountId = bankAccountId;
			_entityData.BankActivityId = bankActivityId;
			_entityData.BankBranchId = bankBranchId;
			_entityData.BankCostCenterId = bankCostCenterId;
			_entityData.BankFirstAnalysisId = bankFirstAnalysisId;
			_entityData.BankNameAr = bankNameAr;
			_entityData.BankNameEn = bankNameEn;
			_entityData.BankProjectId = bankProjectId;
			_entityData.BankSecondanalysisId = bankSecondanalysisId;
			_entityData.Notes = notes;
		}
		#endregion

		#region Factory Method
		///<summary>
		/// Creates a new <see cref="Bank"/> instance.
		///</summary>
		/// <returns>An instance of the <see cref="Bank"/> class.</returns>
		public static Bank CreateBank(int bankId, int companyId, string bankAccountId, int bankActivityId, int bankBranchId, int bankCostCenterId, int bankFirstAnalysisId, string bankNameAr, string bankNameEn, int bankProjectId, int bankSecondanalysisId, string notes)
		{
			// Same effect as the full constructor. The fields are written directly, so no events
			// fire and the original snapshot stays empty.
			Bank entity = new Bank();

			entity._entityData.BankId = bankId;
			entity._entityData.CompanyId = companyId;
			entity._entityData.BankAccountId = bankAccountId;
			entity._entityData.BankActivityId = bankActivityId;
			entity._entityData.BankBranchId = bankBranchId;
			entity._entityData.BankCostCenterId = bankCostCenterId;
			entity._entityData.BankFirstAnalysisId = bankFirstAnalysisId;
			entity._entityData.BankNameAr = bankNameAr;
			entity._entityData.BankNameEn = bankNameEn;
			entity._entityData.BankProjectId = bankProjectId;
			entity._entityData.BankSecondanalysisId = bankSecondanalysisId;
			entity._entityData.Notes = notes;

			return entity;
		}
		
		#endregion
	
		#region Public Properties
		
		#region BankId
		public System.Int32 BankId
		{
			get
			{
				return _entityData.BankId;
			}
			set
			{
				// An assignment of the same value is a no-op: no events fire and the state stays
				// untouched.
				if(_entityData.BankId != value)
				{
					// The changing notice goes out before the field is written, so listeners still
					// see the old value.
					SendPropertyChanging();
					// The new id is stored before the loops below, because they read it back from
					// the data holder.
					_entityData.BankId = value;

					// update the key of each child
					foreach (BankChequeBook tmp in _entityData.BankChequeBookList)
					{
						// Cheque books carry this bank's id as their key, so renumbering the bank
						// renumbers each one already loaded. Children not in the list are not
						// touched.
						tmp.BankId = _entityData.BankId;
					}
					// update the key of each child
					foreach (BankBalance tmp in _entityData.BankBalanceList)
					{
						// Balances are keyed the same way and follow the new id.
						tmp.BankId = _entityData.BankId;
					}

					SendPropertyChanged("BankId");

					// Only Unchanged moves to Changed. Any other state, such as a new or deleted
					// entity, is kept as it is.
					if(_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					{
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
					}
				}
			}
		}
		#endregion
	
		#region CompanyId
		public System.Int32 CompanyId
		{
			get
			{
				return _entityData.CompanyId;
			}
			set
			{
				// Unlike BankId, a company change reaches far: cached related objects are dropped
				// and child lists are rekeyed.
				if(_entityData.CompanyId != value)
				{
					SendPropertyChanging();
					_entityData.CompanyId = value;
					// The account is looked up by company and account code. A cached account from
					// the old company no longer matches the key, so it is cleared rather than left
					// pointing at the wrong row.
					if (_entityData.Account != null)
						_entityData.Account = null;
					// Activity is keyed by company as well and is dropped for the same reason.
					if (_entityData.Activity != null)
						_entityData.Activity = null;

					// update the foreign key of each child
					foreach (Payment tmp in _entityData.PaymentList)
					{
						// Payments, invoices and receipts carry the company as part of their link
						// to this bank, so each loaded one is moved to the new company.
						tmp.CompanyId = _entityData.CompanyId;
					}
					// update the foreign key of each child
					foreach (PU_PurchaseInvoice tmp in _entityData.PU_PurchaseInvoiceList)
					{
						tmp.CompanyId = _entityData.CompanyId;
					}
					// update the foreign key of each child
					foreach (Receipt tmp in _entityData.ReceiptList)
					{
						tmp.CompanyId = _entityData.CompanyId;
					}
					// update the foreign key of each child
					foreach (SA_SalesInvoice tmp in _entityData.SA_SalesInvoiceList)
					{
						tmp.CompanyId = _entityData.CompanyId;
					}
				// Every remaining related object is company scoped. Those from another company are
				// cleared, leaving only the scalar codes, which now refer to the new company.
				if (_entityData.Branch != null && _entityData.Branch.CompanyId != value)
					_entityData.Branch = null;
				if (_entityData.Company != null && _entityData.Company.CompanyId != value)
					_entityData.Company = null;
				if (_entityData.CostCenter != null && _entityData.CostCenter.CompanyId != value)
					_entityData.CostCenter = null;
				if (_entityData.FirstAnalysis != null && _entityData.FirstAnalysis.CompanyId != value)
					_entityData.FirstAnalysis = null;
				if (_entityData.Project != null && _entityData.Project.CompanyId != value)
					_entityData.Project = null;
				if (_entityData.SecondAnalysis != null && _entityData.SecondAnalysis.CompanyId != value)
					_entityData.SecondAnalysis = null;

					// The changed notice follows the child updates and the clearing, so listeners
					// see a consistent entity.
					SendPropertyChanged("CompanyId");

					if(_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					{
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
					}
				}
			}
		}
		#endregion
	
		#region BankAccountId
		/// <summary>
		/// The Validation Application Block accepts 0 to 50 characters inclusive. A 51-character
		/// account code fails validation, but the setter itself still stores it.
		/// </summary>
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidatorAttribute(0, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, 50, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 50.")]
		public string BankAccountId
		{
			get
			{
				return _entityData.BankAccountId;
			}
			set
			{
				// String inequality here compares values, not references, so an equal string from
				// another source counts as no change.
				if(_entityData.BankAccountId != value)
				{
					SendPropertyChanging();
					_entityData.BankAccountId = value;

					SendPropertyChanged("BankAccountId");

					if(_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					{
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
					}
				}
			}
		}
		#endregion
	
		#region BankActivityId
		public System.Int32 BankActivityId
		{
			get
			{
				return _entityData.BankActivityId;
			}
			set
			{
				if(_entityData.BankActivityId != value)
				{
					SendPropertyChanging();
					_entityData.BankActivityId = value;

					SendPropertyChanged("BankActivityId");

					if(_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					{
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
					}
				}
			}
		}
		#endregion
	
		#region BankBranchId
		public System.Int32 BankBranchId
		{
			get
			{
				return _entityData.BankBranchId;
			}
			set
			{
				if(_entityData.BankBranchId != value)
				{
					SendPropertyChanging();
					_entityData.BankBranchId = value;

					SendPropertyChanged("BankBranchId");

					if(_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					{
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
					}
				}
			}
		}
		#endregion
	
		#region BankCostCenterId
		public System.Int32 BankCostCenterId
		{
			get
			{
				return _entityData.BankCostCenterId;
			}
			set
			{
				if(_entityData.BankCostCenterId != value)
				{
					SendPropertyChanging();
					_entityData.BankCostCenterId = value;

					SendPropertyChanged("BankCostCenterId");

					if(_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					{
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
					}
				}
			}
		}
		#endregion
	
		#region BankFirstAnalysisId
		public System.Int32 BankFirstAnalysisId
		{
			get
			{
				return _entityData.BankFirstAnalysisId;
			}
			set
			{
				if(_entityData.BankFirstAnalysisId != value)
				{
					SendPropertyChanging();
					_entityData.BankFirstAnalysisId = value;

					SendPropertyChanged("BankFirstAnalysisId");

					if(_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					{
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
					}
				}
			}
		}
		#endregion
	
		#region BankNameAr
		/// <summary>
		/// The upper bound is int.MaxValue, so in practice only the type limits the length.
		/// </summary>
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidatorAttribute(0, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, System.Int32.MaxValue, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 2147483647.")]
		public string BankNameAr
		{
			get
			{
				return _entityData.BankNameAr;
			}
			set
			{
				if(_entityData.BankNameAr != value)
				{
					SendPropertyChanging();
					_entityData.BankNameAr = value;

					SendPropertyChanged("BankNameAr");

					if(_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					{
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
					}
				}
			}
		}
		#endregion
	
		#region BankNameEn
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidatorAttribute(0, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, System.Int32.MaxValue, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 2147483647.")]
		public string BankNameEn
		{
			get
			{
				return _entityData.BankNameEn;
			}
			set
			{
				if(_entityData.BankNameEn != value)
				{
					SendPropertyChanging();
					_entityData.BankNameEn = value;

					SendPropertyChanged("BankNameEn");

					if(_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					{
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
					}
				}
			}
		}
		#endregion
	
		#region BankProjectId
		public System.Int32 BankProjectId
		{
			get
			{
				return _entityData.BankProjectId;
			}
			set
			{
				if(_entityData.BankProjectId != value)
				{
					SendPropertyChanging();
					_entityData.BankProjectId = value;

					SendPropertyChanged("BankProjectId");

					if(_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					{
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
					}
				}
			}
		}
		#endregion
	
		#region BankSecondanalysisId
		public System.Int32 BankSecondanalysisId
		{
			get
			{
				return _entityData.BankSecondanalysisId;
			}
			set
			{
				if(_entityData.BankSecondanalysisId != value)
				{
					SendPropertyChanging();
					_entityData.BankSecondanalysisId = value;

					SendPropertyChanged("BankSecondanalysisId");

					if(_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					{
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
					}
				}
			}
		}
		#endregion
	
		#region Notes
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidatorAttribute(0, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, System.Int32.MaxValue, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 2147483647.")]
		public string Notes
		{
			get
			{
				return _entityData.Notes;
			}
			set
			{
				if(_entityData.Notes != value)
				{
					SendPropertyChanging();
					_entityData.Notes = value;

					SendPropertyChanged("Notes");

					if(_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					{
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
					}
				}
			}
		}
		#endregion
	

		/// <summary>
		///		This Account instance that relates to this instance of Bank.
		/// </summary>
		public Account Account
		{
			get
			{
				return _entityData.Account;
			}
			set
			{
				// This is a reference comparison. A different instance with the same keys still
				// counts as a change.
				if(_entityData.Account != value)
				{
					SendPropertyChanging();
					_entityData.Account = value;
					// The changed notice goes out before the keys are synced, so the key setters
					// below raise their own notices afterwards.
					SendPropertyChanged("Account");

					// Set Relationship keys
					if (value != null)
					{
						// The keys are copied from the related object so that the scalar codes
						// agree with it. Each assignment goes through the public setter and so
						// follows that setter's rules.
						this.CompanyId = value.CompanyId;
						this.BankAccountId = value.AccountId;
						_entityData.Account = value;
					}
				}
			}
		}
		/// <summary>
		///		This Activity instance that relates to this instance of Bank.
		/// </summary>
		public Activity Activity
		{
			get
			{
				return _entityData.Activity;
			}
			set
			{
				if(_entityData.Activity != value)
				{
					SendPropertyChanging();
					_entityData.Activity = value;
					SendPropertyChanged("Activity");

					// Set Relationship keys
					if (value != null)
					{
						// Same key sync as Account, using the activity's company and id.
						this.CompanyId = value.CompanyId;
						this.BankActivityId = value.ActivityId;
						_entityData.Activity = value;
					}
				}
			}
		}
		/// <summary>
		///		A collection of <see cref="BankChequeBook">BankChequeBook</see> instances associated with this <see cref="Bank">Bank</see> instance.
		/// </summary>
		public System.Collections.Generic.List<Quamelor.Entities.BankChequeBook> BankChequeBookList
		{
			get
			{
				return _entityData.BankChequeBookList;
			}
			// Collection setters replace the list reference only. They raise no events, leave the
			// entity state alone and do not rekey the items.
			set
			{
				_entityData.BankChequeBookList = value;
			}
		}
		/// <summary>
		///		A collection of <see cref="Payment">Payment</see> instances associated with this <see cref="Bank">Bank</see> instance.
		/// </summary>
		public System.Collections.Generic.List<Quamelor.Entities.Payment> PaymentList
		{
			get
			{
				return _entityData.PaymentList;
			}
			set
			{
				_entityData.PaymentList = value;
			}
		}
		/// <summary>
		///		A collection of <see cref="PU_PurchaseInvoice">PU_PurchaseInvoice</see> instances associated with this <see cref="Bank">Bank</see> instance.
		/// </summary>
		public System.Collections.Generic.List<Quamelor.Entities.PU_PurchaseInvoice> PU_PurchaseInvoiceList
		{
			get
			{
				return _entityData.PU_PurchaseInvoiceList;
			}
			set
			{
				_entityData.PU_PurchaseInvoiceList = value;
			}
		}
		/// <summary>
		///		A collection of <see cref="Receipt">Receipt</see> instances associated with this <see cref="Bank">Bank</see> instance.
		/// </summary>
		public System.Collections.Generic.List<Quamelor.Entities.Receipt> ReceiptList
		{
			get
			{
				return _entityData.ReceiptList;
			}
			set
			{
				_entityData.ReceiptList = value;
			}
		}
		/// <summary>
		///		A collection of <see cref="SA_SalesInvoice">SA_SalesInvoice</see> instances associated with this <see cref="Bank">Bank</see> instance.
		/// </summary>
		public System.Collections.Generic.List<Quamelor.Entities.SA_SalesInvoice> SA_SalesInvoiceList
		{
			get
			{
				return _entityData.SA_SalesInvoiceList;
			}
			set
			{
				_entityData.SA_SalesInvoiceList = value;
			}
		}
		/// <summary>
		///		A collection of <see cref="BankBalance">BankBalance</see> instances associated with this <see cref="Bank">Bank</see> instance.
		/// </summary>
		public System.Collections.Generic.List<Quamelor.Entities.BankBalance> BankBalanceList
		{
			get
			{
				return _entityData.BankBalanceList;
			}
			set
			{
				_entityData.BankBalanceList = value;
			}
		}
		/// <summary>
		///		This Branch instance that relates to this instance of Bank.
		/// </summary>
		public Branch Branch
		{
			get
			{
				return _entityData.Branch;
			}
			set
			{
				if(_entityData.Branch != value)
				{
					SendPropertyChanging();
					_entityData.Branch = value;
					SendPropertyChanged("Branch");

					// Set Relationship keys
					if (value != null)
					{
						// The branch supplies both the company and the branch code.
						this.CompanyId = value.CompanyId;
						this.BankBranchId = value.BranchId;
					}
				}
			}
		}
		/// <summary>
		///		This Company instance that relates to this instance of Bank.
		/// </summary>
		public Company Company
		{
			get
			{
				return _entityData.Company;
			}
			set
			{
				if(_entityData.Company != value)
				{
					SendPropertyChanging();
					_entityData.Company = value;
					SendPropertyChanged("Company");

					// Set Relationship keys
					if (value != null)
					{
						// Company carries only the company key.
						this.CompanyId = value.CompanyId;
					}
				}
			}
		}
		/// <summary>
		///		This CostCenter instance that relates to this instance of Bank.
		/// </summary>
		public CostCenter CostCenter
		{
			get
			{
				return _entityData.CostCenter;
			}
			set
			{
				if(_entityData.CostCenter != value)
				{
					SendPropertyChanging();
					_entityData.CostCenter = value;
					SendPropertyChanged("CostCenter");

					// Set Relationship keys
					if (value != null)
					{
						// The cost centre supplies the company and the cost centre code.
						this.CompanyId = value.CompanyId;
						this.BankCostCenterId = value.CostCenterId;
					}
				}
			}
		}
		/// <summary>
		///		This FirstAnalysis instance that relates to this instance of Bank.
		/// </summary>
		public FirstAnalysis FirstAnalysis
		{
			get
			{
				return _entityData.FirstAnalysis;
			}
			set
			{
				if(_entityData.FirstAnalysis != value)
				{
					SendPropertyChanging();
					_entityData.FirstAnalysis = value;
					SendPropertyChanged("FirstAnalysis");

					// Set Relationship keys
					if (value != null)
					{
						this.CompanyId = value.CompanyId;
						this.BankFirstAnalysisId = value.FirstAnalysisId;
					}
				}
			}
		}
		/// <summary>
		///		This Project instance that relates to this instance of Bank.
		/// </summary>
		public Project Project
		{
			get
			{
				return _entityData.Project;
			}
			set
			{
				if(_entityData.Project != value)
				{
					SendPropertyChanging();
					_entityData.Project = value;
					SendPropertyChanged("Project");

					// Set Relationship keys
					if (value != null)
					{
						this.CompanyId = value.CompanyId;
						this.BankProjectId = value.ProjectId;
					}
				}
			}
		}
		/// <summary>
		///		This SecondAnalysis instance that relates to this instance of Bank.
		/// </summary>
		public SecondAnalysis SecondAnalysis
		{
			get
			{
				return _entityData.SecondAnalysis;
			}
			set
			{
				if(_entityData.SecondAnalysis != value)
				{
					SendPropertyChanging();
					_entityData.SecondAnalysis = value;
					SendPropertyChanged("SecondAnalysis");

					// Set Relationship keys
					if (value != null)
					{
						this.CompanyId = value.CompanyId;
						this.BankSecondanalysisId = value.SecondAnalysisId;
					}
				}
			}
		}
		#endregion

		
		/// <summary>
		/// Exposes the live snapshot object, not a copy. Writing to its fields changes what
		/// HasDataChanged and CancelChanges compare against.
		/// </summary>
		public Bank.BankEntityData OriginalData
		{
			get
			{
				return this._originalData;
			}
		}

			
		/// <summary>
		/// Both data holders are copied through BankEntityData.Copy. The scalar fields become
		/// independent, but related objects and child lists stay shared with this instance.
		/// </summary>
		public Bank Copy()
		{
			Bank copy = new Bank();
			copy._entityData = this._entityData.Copy();
			copy._originalData = this._originalData.Copy();
			// The state, event suspension and tag are carried over, so the copy reports the same
			// dirtiness as the source.
			copy._entityState = this._entityState;
			copy._suspendEntityEvents = this._suspendEntityEvents;
			copy._tag = this._tag;

			return copy;
		}

		/// <summary>
		/// This is the ICloneable form of Copy and has the same sharing of related objects and
		/// lists.
		/// </summary>
		public object Clone()
		{
			return this.Copy();
		}

		/// <summary>
		/// The current values become the new baseline. After this, HasDataChanged is false until a
		/// field differs again.
		/// </summary>
		public override void AcceptChanges()
		{
			// The snapshot is taken through Copy, so later scalar edits do not leak into it.
			// Lists, however, are the same objects as the current ones.
			this._originalData = _entityData.Copy();
			this._entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged;
		}

		/// <summary>
		/// This restores the scalar values and the related object references from the snapshot. No
		/// property change events fire, and the children are not rekeyed back.
		/// </summary>
		public override void CancelChanges()
		{
			// A copy is taken so that editing after the cancel does not alter the snapshot itself.
			this._entityData = this._originalData.Copy();
			this._entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged;
		}

		/// <summary>
		/// Returns true is the current <see ref="BankEntityData"/> does not match the <see ref="OriginalData"/>
		/// </summary>
		public override bool HasDataChanged()
		{
			bool hasChanged = false;
			// The or-chain stops checking at the first difference. Checking every field is
			// ChangedProperties' job.
			hasChanged = hasChanged || this._entityData.BankId != this._originalData.BankId;
			hasChanged = hasChanged || this._entityData.CompanyId != this._originalData.CompanyId;
			hasChanged = hasChanged || this._entityData.BankAccountId != this._originalData.BankAccountId;
			hasChanged = hasChanged || this._entityData.BankActivityId != this._originalData.BankActivityId;
			hasChanged = hasChanged || this._entityData.BankBranchId != this._originalData.BankBranchId;
			hasChanged = hasChanged || this._entityData.BankCostCenterId != this._originalData.BankCostCenterId;
			hasChanged = hasChanged || this._entityData.BankFirstAnalysisId != this._originalData.BankFirstAnalysisId;
			hasChanged = hasChanged || this._entityData.BankNameAr != this._originalData.BankNameAr;
			hasChanged = hasChanged || this._entityData.BankNameEn != this._originalData.BankNameEn;
			hasChanged = hasChanged || this._entityData.BankProjectId != this._originalData.BankProjectId;
			hasChanged = hasChanged || this._entityData.BankSecondanalysisId != this._originalData.BankSecondanalysisId;
			hasChanged = hasChanged || this._entityData.Notes != this._originalData.Notes;
			return hasChanged;
		}

		/// <summary>
		/// This lists every scalar field that differs from the snapshot, in declaration order. It
		/// returns an empty collection when nothing differs.
		/// </summary>
		public override System.Collections.ObjectModel.Collection<string> ChangedProperties()
		{
			System.Collections.ObjectModel.Collection<string> changedProps = new System.Collections.ObjectModel.Collection<string>();
			if(this._entityData.BankId != this._originalData.BankId)
				changedProps.Add("BankId");
			if(this._entityData.CompanyId != this._originalData.CompanyId)
				changedProps.Add("CompanyId");
			if(this._entityData.BankAccountId != this._originalData.BankAccountId)
				changedProps.Add("BankAccountId");
			if(this._entityData.BankActivityId != this._originalData.BankActivityId)
				changedProps.Add("BankActivityId");
			if(this._entityData.BankBranchId != this._originalData.BankBranchId)
				changedProps.Add("BankBranchId");
			if(this._entityData.BankCostCenterId != this._originalData.BankCostCenterId)
				changedProps.Add("BankCostCenterId");
			if(this._entityData.BankFirstAnalysisId != this._originalData.BankFirstAnalysisId)
				changedProps.Add("BankFirstAnalysisId");
			if(this._entityData.BankNameAr != this._originalData.BankNameAr)
				changedProps.Add("BankNameAr");
			if(this._entityData.BankNameEn != this._originalData.BankNameEn)
				changedProps.Add("BankNameEn");
			if(this._entityData.BankProjectId != this._originalData.BankProjectId)
				changedProps.Add("BankProjectId");
			if(this._entityData.BankSecondanalysisId != this._originalData.BankSecondanalysisId)
				changedProps.Add("BankSecondanalysisId");
			if(this._entityData.Notes != this._originalData.Notes)
				changedProps.Add("Notes");
			return changedProps;
		}

		#region ToString, Equals Overrides

		/// <summary>
		/// Compares current instance of <see cref="Bank">Bank</see> with another instance of <see cref="Bank">Bank</see>
		/// </summary>
		/// <param name="obj">The <see cref="Bank">Bank</see> instance to compare.</param>
		/// <returns>True is the instances are equal"/></returns>
		public bool Equals(Bank obj)
		{
			if (obj.BankId != this.BankId)
				return false;
			if (obj.CompanyId != this.CompanyId)
				return false;
			if (obj.BankAccountId != this.BankAccountId)
				return false;
			if (obj.BankActivityId != this.BankActivityId)
				return false;
			if (obj.BankBranchId != this.BankBranchId)
				return false;
			if (obj.BankCostCenterId != this.BankCostCenterId)
				return false;
			if (obj.BankFirstAnalysisId != this.BankFirstAnalysisId)
				return false;
			if (obj.BankNameAr != this.BankNameAr)
				return false;
			if (obj.BankNameEn != this.BankNameEn)
				return false;
			if (obj.BankProjectId != this.BankProjectId)
				return false;
			if (obj.BankSecondanalysisId != this.BankSecondanalysisId)
				return false;
			if (obj.Notes != this.Notes)
				return false;
			return true;
		}

		/// <summary>
		/// Compares another <see cref="Bank"/> with the original data of this instance.
		/// </summary>
		/// <param name="obj">The <see cref="Bank"/> to compare to the original data.</param>
		/// <returns>True if the <see cref="Bank"/> matches the original data.</returns>
		public bool EqualOriginal(Bank obj)
		{

			if (obj.BankId != this._originalData.BankId) 
				return false;
			if (obj.CompanyId != this._originalData.CompanyId) 
				return false;
			if (obj.BankAccountId != this._originalData.BankAccountId) 
				return false;
			if (obj.BankActivityId != this._originalData.BankActivityId) 
				return false;
			if (obj.BankBranchId != this._originalData.BankBranchId) 
				return false;
			if (obj.BankCostCenterId != this._originalData.BankCostCenterId) 
				return false;
			if (obj.BankFirstAnalysisId != this._originalData.BankFirstAnalysisId) 
				return false;
			if (obj.BankNameAr != this._originalData.BankNameAr) 
				return false;
			if (obj.BankNameEn != this._originalData.BankNameEn) 
				return false;
			if (obj.BankProjectId != this._originalData.BankProjectId) 
				return false;
			if (obj.BankSecondanalysisId != this._originalData.BankSecondanalysisId) 
				return false;
			if (obj.Notes != this._originalData.Notes) 
				return false;
			return true;
		}

		/// <summary>
		/// Generates an XML-like listing of this entity's properties.
		/// </summary>
		/// <returns>A <see cref="System.String"/> containing an XML-like listing of this entity's properties.</returns>
		public override string ToString()
		{
			// Delegates to the data holder, so it shows the current values and not the original
			// ones.
			return this._entityData.ToString();
		}

		#endregion

	#region EntityData

	/// <summary>
	/// This class holds the data for an instance of <see cref="Bank">Bank</see> and is used to support
	/// the storing of original data and copying.
	/// </summary>
	public class BankEntityData : System.ICloneable
	{
		/// <summary>
		///		Holds the value for <see cref="Bank.BankId">BankId</see> property.
		/// </summary>
		public System.Int32 BankId;
			
		/// <summary>
		///		Holds the value for <see cref="Bank.CompanyId">CompanyId</see> property.
		/// </summary>
		public System.Int32 CompanyId;
			
		/// <summary>
		///		Holds the value for <see cref="Bank.BankAccountId">BankAccountId</see> property.
		/// </summary>
		public string BankAccountId;
			
		/// <summary>
		///		Holds the value for <see cref="Bank.BankActivityId">BankActivityId</see> property.
		/// </summary>
		public System.Int32 BankActivityId;
			
		/// <summary>
		///		Holds the value for <see cref="Bank.BankBranchId">BankBranchId</see> property.
		/// </summary>
		public System.Int32 BankBranchId;
			
		/// <summary>
		///		Holds the value for <see cref="Bank.BankCostCenterId">BankCostCenterId</see> property.
		/// </summary>
		public System.Int32 BankCostCenterId;
			
		/// <summary>
		///		Holds the value for <see cref="Bank.BankFirstAnalysisId">BankFirstAnalysisId</see> property.
		/// </summary>
		public System.Int32 BankFirstAnalysisId;
			
		/// <summary>
		///		Holds the value for <see cref="Bank.BankNameAr">BankNameAr</see> property.
		/// </summary>
		public string BankNameAr;
			
		/// <summary>
		///		Holds the value for <see cref="Bank.BankNameEn">BankNameEn</see> property.
		/// </summary>
		public string BankNameEn;
			
		/// <summary>
		///		Holds the value for <see cref="Bank.BankProjectId">BankProjectId</see> property.
		/// </summary>
		public System.Int32 BankProjectId;
			
		/// <summary>
		///		Holds the value for <see cref="Bank.BankSecondanalysisId">BankSecondanalysisId</see> property.
		/// </summary>
		public System.Int32 BankSecondanalysisId;
			
		/// <summary>
		///		Holds the value for <see cref="Bank.Notes">Notes</see> property.
		/// </summary>
		public string Notes;
			
		#region Relationship Properties

		/// <summary>
		/// Related objects are stored by reference. Copies made through Copy point at the same
		/// instances.
		/// </summary>
		private Account _account;
		private Activity _activity;
		private System.Collections.Generic.List<Quamelor.Entities.BankChequeBook> _bankChequeBookList;
		private System.Collections.Generic.List<Quamelor.Entities.Payment> _paymentList;
		private System.Collections.Generic.List<Quamelor.Entities.PU_PurchaseInvoice> _pU_PurchaseInvoiceList;
		private System.Collections.Generic.List<Quamelor.Entities.Receipt> _receiptList;
		private System.Collections.Generic.List<Quamelor.Entities.SA_SalesInvoice> _sA_SalesInvoiceList;
		private System.Collections.Generic.List<Quamelor.Entities.BankBalance> _bankBalanceList;
		private Branch _branch;
		private Company _company;
		private CostCenter _costCenter;
		private FirstAnalysis _firstAnalysis;
		private Project _project;
		private SecondAnalysis _secondAnalysis;

		/// <summary>
		///		This Account instance that relates to this class of Bank.
		/// </summary>
		public Account Account
		{
			get
			{
				return this._account;
			}
			set
			{
				this._account = value;
			}
		}
		
		/// <summary>
		///		This Activity instance that relates to this class of Bank.
		/// </summary>
		public Activity Activity
		{
			get
			{
				return this._activity;
			}
			set
			{
				this._activity = value;
			}
		}
		
		/// <summary>
		///		A collection of <see cref="BankChequeBook">BankChequeBook</see> instances associated with this class of <see cref="Bank">Bank</see>.
		/// </summary>
		public System.Collections.Generic.List<Quamelor.Entities.BankChequeBook> BankChequeBookList
		{
			// The list is created lazily on first read. A null assigned through the setter is
			// replaced by a new empty list on the next read, so the getter never returns null.
			get
			{
				// Copy reads through this getter, which is why copying also materialises an empty
				// list on the source object.
				if (_bankChequeBookList == null)
					_bankChequeBookList = new System.Collections.Generic.List<Quamelor.Entities.BankChequeBook>();
				return _bankChequeBookList;
			}
			set
			{
				_bankChequeBookList = value;
			}
		}
		/// <summary>
		///		A collection of <see cref="Payment">Payment</see> instances associated with this class of <see cref="Bank">Bank</see>.
		/// </summary>
		public System.Collections.Generic.List<Quamelor.Entities.Payment> PaymentList
		{
			get
			{
				if (_paymentList == null)
					_paymentList = new System.Collections.Generic.List<Quamelor.Entities.Payment>();
				return _paymentList;
			}
			set
			{
				_paymentList = value;
			}
		}
		/// <summary>
		///		A collection of <see cref="PU_PurchaseInvoice">PU_PurchaseInvoice</see> instances associated with this class of <see cref="Bank">Bank</see>.
		/// </summary>
		public System.Collections.Generic.List<Quamelor.Entities.PU_PurchaseInvoice> PU_PurchaseInvoiceList
		{
			get
			{
				if (_pU_PurchaseInvoiceList == null)
					_pU_PurchaseInvoiceList = new System.Collections.Generic.List<Quamelor.Entities.PU_PurchaseInvoice>();
				return _pU_PurchaseInvoiceList;
			}
			set
			{
				_pU_PurchaseInvoiceList = value;
			}
		}
		/// <summary>
		///		A collection of <see cref="Receipt">Receipt</see> instances associated with this class of <see cref="Bank">Bank</see>.
		/// </summary>
		public System.Collections.Generic.List<Quamelor.Entities.Receipt> ReceiptList
		{
			get
			{
				if (_receiptList == null)
					_receiptList = new System.Collections.Generic.List<Quamelor.Entities.Receipt>();
				return _receiptList;
			}
			set
			{
				_receiptList = value;
			}
		}
		/// <summary>
		///		A collection of <see cref="SA_SalesInvoice">SA_SalesInvoice</see> instances associated with this class of <see cref="Bank">Bank</see>.
		/// </summary>
		public System.Collections.Generic.List<Quamelor.Entities.SA_SalesInvoice> SA_SalesInvoiceList
		{
			get
			{
				if (_sA_SalesInvoiceList == null)
					_sA_SalesInvoiceList = new System.Collections.Generic.List<Quamelor.Entities.SA_SalesInvoice>();
				return _sA_SalesInvoiceList;
			}
			set
			{
				_sA_SalesInvoiceList = value;
			}
		}
		/// <summary>
		///		A collection of <see cref="BankBalance">BankBalance</see> instances associated with this class of <see cref="Bank">Bank</see>.
		/// </summary>
		public System.Collections.Generic.List<Quamelor.Entities.BankBalance> BankBalanceList
		{
			get
			{
				if (_bankBalanceList == null)
					_bankBalanceList = new System.Collections.Generic.List<Quamelor.Entities.BankBalance>();
				return _bankBalanceList;
			}
			set
			{
				_bankBalanceList = value;
			}
		}
		/// <summary>
		///		This Branch instance that relates to this class of Bank.
		/// </summary>
		public Branch Branch
		{
			get
			{
				return this._branch;
			}
			set
			{
				this._branch = value;
			}
		}
		
		/// <summary>
		///		This Company instance that relates to this class of Bank.
		/// </summary>
		public Company Company
		{
			get
			{
				return this._company;
			}
			set
			{
				this._company = value;
			}
		}
		
		/// <summary>
		///		This CostCenter instance that relates to this class of Bank.
		/// </summary>
		public CostCenter CostCenter
		{
			get
			{
				return this._costCenter;
			}
			set
			{
				this._costCenter = value;
			}
		}
		
		/// <summary>
		///		This FirstAnalysis instance that relates to this class of Bank.
		/// </summary>
		public FirstAnalysis FirstAnalysis
		{
			get
			{
				return this._firstAnalysis;
			}
			set
			{
				this._firstAnalysis = value;
			}
		}
		
		/// <summary>
		///		This Project instance that relates to this class of Bank.
		/// </summary>
		public Project Project
		{
			get
			{
				return this._project;
			}
			set
			{
				this._project = value;
			}
		}
		
		/// <summary>
		///		This SecondAnalysis instance that relates to this class of Bank.
		/// </summary>
		public SecondAnalysis SecondAnalysis
		{
			get
			{
				return this._secondAnalysis;
			}
			set
			{
				this._secondAnalysis = value;
			}
		}
		
		#endregion

		/// <summary>
		/// Copies the values of the current instance to a new instance.
		/// </summary>
		public Bank.BankEntityData Copy()
		{
			Bank.BankEntityData copy = new Bank.BankEntityData();
			copy.BankId = this.BankId;
			copy.CompanyId = this.CompanyId;
			copy.BankAccountId = this.BankAccountId;
			copy.BankActivityId = this.BankActivityId;
			copy.BankBranchId = this.BankBranchId;
			copy.BankCostCenterId = this.BankCostCenterId;
			copy.BankFirstAnalysisId = this.BankFirstAnalysisId;
			copy.BankNameAr = this.BankNameAr;
			copy.BankNameEn = this.BankNameEn;
			copy.BankProjectId = this.BankProjectId;
			copy.BankSecondanalysisId = this.BankSecondanalysisId;
			copy.Notes = this.Notes;
			// References and lists are assigned, not duplicated. Adding a cheque book to the
			// copy's list also adds it to the source's list and to the snapshot's list.
			copy.Account = this.Account;
			copy.Activity = this.Activity;
			copy.BankChequeBookList = this.BankChequeBookList;
			copy.PaymentList = this.PaymentList;
			copy.PU_PurchaseInvoiceList = this.PU_PurchaseInvoiceList;
			copy.ReceiptList = this.ReceiptList;
			copy.SA_SalesInvoiceList = this.SA_SalesInvoiceList;
			copy.BankBalanceList = this.BankBalanceList;
			copy.Branch = this.Branch;
			copy.Company = this.Company;
			copy.CostCenter = this.CostCenter;
			copy.FirstAnalysis = this.FirstAnalysis;
			copy.Project = this.Project;
			copy.SecondAnalysis = this.SecondAnalysis;
			return copy;
		}

		#region ICloneable Members

		public object Clone()
		{
			return this.Copy();
		}

		#endregion

		#region ToString
		
		/// <summary>
		/// Produces one tag per line, such as "&lt;BankId&gt;7&lt;/BankId&gt;" followed by a
		/// newline. Values are not escaped.
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendFormat("<{0}>{1}</{0}>{2}", "BankId", this.BankId.ToString(), System.Environment.NewLine);
			sb.AppendFormat("<{0}>{1}</{0}>{2}", "CompanyId", this.CompanyId.ToString(), System.Environment.NewLine);
			// Null strings are left out entirely rather than written as empty tags. Integer fields
			// always appear, even when they are zero.
			if (this.BankAccountId != null)
				sb.AppendFormat("<{0}>{1}</{0}>{2}", "BankAccountId", this.BankAccountId.ToString(), System.Environment.NewLine);
			sb.AppendFormat("<{0}>{1}</{0}>{2}", "BankActivityId", this.BankActivityId.ToString(), System.Environment.NewLine);
			sb.AppendFormat("<{0}>{1}</{0}>{2}", "BankBranchId", this.BankBranchId.ToString(), System.Environment.NewLine);
			sb.AppendFormat("<{0}>{1}</{0}>{2}", "BankCostCenterId", this.BankCostCenterId.ToString(), System.Environment.NewLine);
			sb.AppendFormat("<{0}>{1}</{0}>{2}", "BankFirstAnalysisId", this.BankFirstAnalysisId.ToString(), System.Environment.NewLine);
			if (this.BankNameAr != null)
				sb.AppendFormat("<{0}>{1}</{0}>{2}", "BankNameAr", this.BankNameAr.ToString(), System.Environment.NewLine);
			if (this.BankNameEn != null)
				sb.AppendFormat("<{0}>{1}</{0}>{2}", "BankNameEn", this.BankNameEn.ToString(), System.Environment.NewLine);
			sb.AppendFormat("<{0}>{1}</{0}>{2}", "BankProjectId", this.BankProjectId.ToString(), System.Environment.NewLine);
			sb.AppendFormat("<{0}>{1}</{0}>{2}", "BankSecondanalysisId", this.BankSecondanalysisId.ToString(), System.Environment.NewLine);
			if (this.Notes != null)
				sb.AppendFormat("<{0}>{1}</{0}>{2}", "Notes", this.Notes.ToString(), System.Environment.NewLine);
			return sb.ToString();
		}
		#endregion
	}
	#endregion
}

#pragma warning restore 1591
}
