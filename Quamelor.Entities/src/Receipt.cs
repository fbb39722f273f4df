/*
 * Holds one receipt as a change-tracked entity. The current values and a snapshot of the last
 * accepted values each live in a ReceiptEntityData holder. HasDataChanged, ChangedProperties,
 * EqualOriginal and CancelChanges compare the current holder with the snapshot or roll back to it.
 * Each scalar setter skips equal values, brackets the write with SendPropertyChanging and
 * SendPropertyChanged, and moves the state from Unchanged to Modified. Each reference setter
 * copies the referenced object's ids into the scalar properties. Changing CompanyId, CurrencyId or
 * PaymentTypeId drops the cached references tied to it, and the snapshot holds defaults until
 * AcceptChanges runs.
 */
using System;
using System.Collections.ObjectModel;
using System.Text;
using Dawliasoft.Sculpture.DAAB.Entities;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Quamelor.Entities
{
	/// <summary>
	/// Entity state, the SendPropertyChanging and SendPropertyChanged calls, and the
	/// _suspendEntityEvents and _tag fields come from EntityBase. This class keeps the two data
	/// holders in step with that state.
	/// </summary>
	public class Receipt:EntityBase, ICloneable
	{

		/// <summary>
		/// Current values, read and written by every property. It is replaced wholesale by
		/// CancelChanges.
		/// </summary>
		private ReceiptEntityData _entityData;

		/// <summary>
		/// Baseline for change detection, replaced by a fresh copy in AcceptChanges. Before the
		/// first AcceptChanges it holds only default values (0, null, DateTime.MinValue, 0m).
		/// </summary>
		private ReceiptEntityData _originalData;

		/// <summary>
		/// Both holders start empty, so a new receipt's scalar values match its snapshot until a
		/// setter runs.
		/// </summary>
		public Receipt()
		{
			_entityData = new ReceiptEntityData();
			_originalData = new ReceiptEntityData();
		}

		/// <summary>
		/// Writes the arguments straight into the current holder, bypassing the setters, so no
		/// change notifications are raised and _entityState is not touched here. The snapshot stays
		/// at defaults, so a receipt built with receiptId 5 reports ReceiptId in ChangedProperties
		/// until AcceptChanges is called. No reference objects are set.
		/// </summary>
		public Receipt
		(		int receiptId, 
		Nullable<int> bankId, 
		Nullable<int> boxId, 
		Nullable<int> chequeNo, 
		int companyId, 
		int currencyId, 
		Nullable<DateTime> dueDate, 
		string notes, 
		string oppositeAccountId, 
		int oppositeActivityId, 
		int oppositeBranchId, 
		int oppositeCostCenterId, 
		int oppositeFirstAnalysisId, 
		int oppositeProjectId, 
		int oppositeSecondanalysisId, 
		int paymentTypeId, 
		DateTime receiptDate, 
		string receiptFrom, 
		int receiptNo, 
		decimal value 
		)
		{
			_entityData = new ReceiptEntityData();
			_originalData = new ReceiptEntityData();

			_entityData.ReceiptId = receiptId;
			_entityData.BankId = bankId;
			_entityData.BoxId = boxId;
			_entityData.ChequeNo = chequeNo;
			_entityData.CompanyId = companyId;
			_entityData.CurrencyId = currencyId;
			_entityData.DueDate = dueDate;
			_entityData.Notes = notes;
			_entityData.OppositeAccountId = oppositeAccountId;
			_entityData.OppositeActivityId = oppositeActivityId;
			_entityData.OppositeBranchId = oppositeBranchId;
			_entityData.OppositeCostCenterId = oppositeCostCenterId;
			_entityData.OppositeFirstAnalysisId = oppositeFirstAnalysisId;
			_entityData.OppositeProjectId = oppositeProjectId;
			_entityData.OppositeSecondanalysisId = oppositeSecondanalysisId;
			_entityData.PaymentTypeId = paymentTypeId;
			_entityData.ReceiptDate = receiptDate;
			_entityData.ReceiptFrom = receiptFrom;
			_entityData.ReceiptNo = receiptNo;
			_entityData.Value = value;
		}

		/// <summary>
		/// Gives the same result as the parameterised constructor, reached by filling a
		/// default-constructed instance's private holder directly. It is likewise free of
		/// notifications and leaves the snapshot at defaults.
		/// </summary>
		public static Receipt CreateReceipt
		(		int receiptId, 
		Nullable<int> bankId, 
		Nullable<int> boxId, 
		Nullable<int> chequeNo, 
		int companyId, 
		int currencyId, 
		Nullable<DateTime> dueDate, 
		string notes, 
		string oppositeAccountId, 
		int oppositeActivityId, 
		int oppositeBranchId, 
		int oppositeCostCenterId, 
		int oppositeFirstAnalysisId, 
		int oppositeProjectId, 
		int oppositeSecondanalysisId, 
		int paymentTypeId, 
		DateTime receiptDate, 
		string receiptFrom, 
		int receiptNo, 
		decimal value 
		)
		{
			Receipt newReceipt = new Receipt();
			newReceipt._entityData.ReceiptId = receiptId;
			newReceipt._entityData.BankId = bankId;
			newReceipt._entityData.BoxId = boxId;
			newReceipt._entityData.ChequeNo = chequeNo;
			newReceipt._entityData.CompanyId = companyId;
			newReceipt._entityData.CurrencyId = currencyId;
			newReceipt._entityData.DueDate = dueDate;
			newReceipt._entityData.Notes = notes;
			newReceipt._entityData.OppositeAccountId = oppositeAccountId;
			newReceipt._entityData.OppositeActivityId = oppositeActivityId;
			newReceipt._entityData.OppositeBranchId = oppositeBranchId;
			newReceipt._entityData.OppositeCostCenterId = oppositeCostCenterId;
			newReceipt._entityData.OppositeFirstAnalysisId = oppositeFirstAnalysisId;
			newReceipt._entityData.OppositeProjectId = oppositeProjectId;
			newReceipt._entityData.OppositeSecondanalysisId = oppositeSecondanalysisId;
			newReceipt._entityData.PaymentTypeId = paymentTypeId;
			newReceipt._entityData.ReceiptDate = receiptDate;
			newReceipt._entityData.ReceiptFrom = receiptFrom;
			newReceipt._entityData.ReceiptNo = receiptNo;
			newReceipt._entityData.Value = value;
			return newReceipt;
		}

		/// <summary>
		/// This getter and setter show the pattern all scalar properties follow. Only ids-based
		/// fields are stored here; navigation references are handled by separate properties.
		/// </summary>
		public int ReceiptId
		{
			get
			{
				return _entityData.ReceiptId;
			}
			set
			{
				// Equal assignments return early, so assigning the current value raises no events
				// and leaves the state alone.
				if (_entityData.ReceiptId != value)
				{
					// The changing notice is sent while the old value is still stored, and the
					// changed notice only after the write.
					SendPropertyChanging();
					_entityData.ReceiptId = value;
					SendPropertyChanged("ReceiptId");
					// Only Unchanged becomes Modified. Any other state is left as it is, so
					// repeated edits do not reset it.
					if (this._entityState == EntityState.Unchanged) {	this._entityState = EntityState.Modified;	}
				}
			}
		}

		public Nullable<int> BankId
		{
			get
			{
				return _entityData.BankId;
			}
			set
			{
				// Nullable comparison treats null and null as equal, and null against 0 as
				// different, so clearing a set id counts as a change.
				if (_entityData.BankId != value)
				{
					SendPropertyChanging();
					_entityData.BankId = value;
					SendPropertyChanged("BankId");
					if (this._entityState == EntityState.Unchanged) {	this._entityState = EntityState.Modified;	}
				}
			}
		}

		public Nullable<int> BoxId
		{
			get
			{
				return _entityData.BoxId;
			}
			set
			{
				if (_entityData.BoxId != value)
				{
					SendPropertyChanging();
					_entityData.BoxId = value;
					SendPropertyChanged("BoxId");
					if (this._entityState == EntityState.Unchanged) {	this._entityState = EntityState.Modified;	}
				}
			}
		}

		public Nullable<int> ChequeNo
		{
			get
			{
				return _entityData.ChequeNo;
			}
			set
			{
				if (_entityData.ChequeNo != value)
				{
					SendPropertyChanging();
					_entityData.ChequeNo = value;
					SendPropertyChanged("ChequeNo");
					if (this._entityState == EntityState.Unchanged) {	this._entityState = EntityState.Modified;	}
				}
			}
		}

		/// <summary>
		/// Changing the company invalidates every company-scoped reference below, because each of
		/// those objects carries its own CompanyId.
		/// </summary>
		public int CompanyId
		{
			get
			{
				return _entityData.CompanyId;
			}
			set
			{
				if (_entityData.CompanyId != value)
				{
					SendPropertyChanging();
					_entityData.CompanyId = value;
			// Every cached reference except Currency and PaymentType is dropped, Company itself
			// included. The scalar ids such as BankId and OppositeAccountId keep their values, and
			// only the CompanyId change is announced.
			if(_entityData.Account != null) { _entityData.Account = null; }
			if(_entityData.Activity != null) { _entityData.Activity = null; }
			if(_entityData.Bank != null) { _entityData.Bank = null; }
			if(_entityData.Box != null) { _entityData.Box = null; }
			if(_entityData.Branch != null) { _entityData.Branch = null; }
			if(_entityData.Company != null) { _entityData.Company = null; }
			if(_entityData.CostCenter != null) { _entityData.CostCenter = null; }
			if(_entityData.FirstAnalysis != null) { _entityData.FirstAnalysis = null; }
			if(_entityData.Project != null) { _entityData.Project = null; }
			if(_entityData.SecondAnalysis != null) { _entityData.SecondAnalysis = null; }
					SendPropertyChanged("CompanyId");
					if (this._entityState == EntityState.Unchanged) {	this._entityState = EntityState.Modified;	}
				}
			}
		}

		public int CurrencyId
		{
			get
			{
				return _entityData.CurrencyId;
			}
			set
			{
				if (_entityData.CurrencyId != value)
				{
					SendPropertyChanging();
					_entityData.CurrencyId = value;
				// Only the Currency reference depends on CurrencyId, so only it is cleared; the
				// company-scoped references survive.
				if(_entityData.Currency != null) { _entityData.Currency = null; }
					SendPropertyChanged("CurrencyId");
					if (this._entityState == EntityState.Unchanged) {	this._entityState = EntityState.Modified;	}
				}
			}
		}

		public Nullable<DateTime> DueDate
		{
			get
			{
				return _entityData.DueDate;
			}
			set
			{
				// Lifted comparison on Nullable<DateTime>: two nulls are equal, and a null against
				// any date is a change.
				if (_entityData.DueDate != value)
				{
					SendPropertyChanging();
					_entityData.DueDate = value;
					SendPropertyChanged("DueDate");
					if (this._entityState == EntityState.Unchanged) {	this._entityState = EntityState.Modified;	}
				}
			}
		}

		/// <summary>
		/// Enterprise Library validators only report through a validation run over the object. The
		/// setter accepts any length, and the upper bound here is Int32.MaxValue.
		/// </summary>
		[StringLengthValidator( 0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 2147483647.")]
		public string Notes
		{
			get
			{
				return _entityData.Notes;
			}
			set
			{
				if (_entityData.Notes != value)
				{
					SendPropertyChanging();
					_entityData.Notes = value;
					SendPropertyChanged("Notes");
					if (this._entityState == EntityState.Unchanged) {	this._entityState = EntityState.Modified;	}
				}
			}
		}

		/// <summary>
		/// Strings of 0 to 50 characters inclusive pass a validation run. A 51-character value is
		/// still stored by the setter and only fails when validated.
		/// </summary>
		[StringLengthValidator( 0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 50.")]
		public string OppositeAccountId
		{
			get
			{
				return _entityData.OppositeAccountId;
			}
			set
			{
				if (_entityData.OppositeAccountId != value)
				{
					SendPropertyChanging();
					_entityData.OppositeAccountId = value;
					SendPropertyChanged("OppositeAccountId");
					if (this._entityState == EntityState.Unchanged) {	this._entityState = EntityState.Modified;	}
				}
			}
		}

		public int OppositeActivityId
		{
			get
			{
				return _entityData.OppositeActivityId;
			}
			set
			{
				if (_entityData.OppositeActivityId != value)
				{
					SendPropertyChanging();
					_entityData.OppositeActivityId = value;
					SendPropertyChanged("OppositeActivityId");
					if (this._entityState == EntityState.Unchanged) {	this._entityState = EntityState.Modified;	}
				}
			}
		}

		public int OppositeBranchId
		{
			get
			{
				return _entityData.OppositeBranchId;
			}
			set
			{
				if (_entityData.OppositeBranchId != value)
				{
					SendPropertyChanging();
					_entityData.OppositeBranchId = value;
					SendPropertyChanged("OppositeBranchId");
					if (this._entityState == EntityState.Unchanged) {	this._entityState = EntityState.Modified;	}
				}
			}
		}

		public int OppositeCostCenterId
		{
			get
			{
				return _entityData.OppositeCostCenterId;
			}
			set
			{
				if (_entityData.OppositeCostCenterId != value)
				{
					SendPropertyChanging();
					_entityData.OppositeCostCenterId = value;
					SendPropertyChanged("OppositeCostCenterId");
					if (this._entityState == EntityState.Unchanged) {	this._entityState = EntityState.Modified;	}
				}
			}
		}

		public int OppositeFirstAnalysisId
		{
			get
			{
				return _entityData.OppositeFirstAnalysisId;
			}
			set
			{
				if (_entityData.OppositeFirstAnalysisId != value)
				{
					SendPropertyChanging();
					_entityData.OppositeFirstAnalysisId = value;
					SendPropertyChanged("OppositeFirstAnalysisId");
					if (this._entityState == EntityState.Unchanged) {	this._entityState = EntityState.Modified;	}
				}
			}
		}

		public int OppositeProjectId
		{
			get
			{
				return _entityData.OppositeProjectId;
			}
			set
			{
				if (_entityData.OppositeProjectId != value)
				{
					SendPropertyChanging();
					_entityData.OppositeProjectId = value;
					SendPropertyChanged("OppositeProjectId");
					if (this._entityState == EntityState.Unchanged) {	this._entityState = EntityState.Modified;	}
				}
			}
		}

		public int OppositeSecondanalysisId
		{
			get
			{
				return _entityData.OppositeSecondanalysisId;
			}
			set
			{
				if (_entityData.OppositeSecondanalysisId != value)
				{
					SendPropertyChanging();
					_entityData.OppositeSecondanalysisId = value;
					SendPropertyChanged("OppositeSecondanalysisId");
					if (this._entityState == EntityState.Unchanged) {	this._entityState = EntityState.Modified;	}
				}
			}
		}

		public int PaymentTypeId
		{
			get
			{
				return _entityData.PaymentTypeId;
			}
			set
			{
				if (_entityData.PaymentTypeId != value)
				{
					SendPropertyChanging();
					_entityData.PaymentTypeId = value;
				// Mirrors CurrencyId: a new payment type id invalidates only the cached
				// PaymentType object.
				if(_entityData.PaymentType != null) { _entityData.PaymentType = null; }
					SendPropertyChanged("PaymentTypeId");
					if (this._entityState == EntityState.Unchanged) {	this._entityState = EntityState.Modified;	}
				}
			}
		}

		public DateTime ReceiptDate
		{
			get
			{
				return _entityData.ReceiptDate;
			}
			set
			{
				// DateTime equality compares ticks only, so the same instant with a different Kind
				// counts as unchanged.
				if (_entityData.ReceiptDate != value)
				{
					SendPropertyChanging();
					_entityData.ReceiptDate = value;
					SendPropertyChanged("ReceiptDate");
					if (this._entityState == EntityState.Unchanged) {	this._entityState = EntityState.Modified;	}
				}
			}
		}

		/// <summary>
		/// Same unbounded length rule as Notes; the validator accepts any string up to
		/// Int32.MaxValue characters.
		/// </summary>
		[StringLengthValidator( 0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 2147483647.")]
		public string ReceiptFrom
		{
			get
			{
				return _entityData.ReceiptFrom;
			}
			set
			{
				if (_entityData.ReceiptFrom != value)
				{
					SendPropertyChanging();
					_entityData.ReceiptFrom = value;
					SendPropertyChanged("ReceiptFrom");
					if (this._entityState == EntityState.Unchanged) {	this._entityState = EntityState.Modified;	}
				}
			}
		}

		public int ReceiptNo
		{
			get
			{
				return _entityData.ReceiptNo;
			}
			set
			{
				if (_entityData.ReceiptNo != value)
				{
					SendPropertyChanging();
					_entityData.ReceiptNo = value;
					SendPropertyChanged("ReceiptNo");
					if (this._entityState == EntityState.Unchanged) {	this._entityState = EntityState.Modified;	}
				}
			}
		}

		public decimal Value
		{
			get
			{
				return _entityData.Value;
			}
			set
			{
				// Decimal equality ignores trailing zeros. Assigning 1.00m when 1.0m is stored is
				// treated as no change, so the stored scale stays at one digit and no event fires.
				if (_entityData.Value != value)
				{
					SendPropertyChanging();
					_entityData.Value = value;
					SendPropertyChanged("Value");
					if (this._entityState == EntityState.Unchanged) {	this._entityState = EntityState.Modified;	}
				}
			}
		}

		/// <summary>
		/// Links the receipt to an Account and pulls its CompanyId and AccountId into the scalar
		/// fields. Setting null only clears the reference; the id fields keep their values.
		/// </summary>
		public Account Account
		{
			get
			{
				return _entityData.Account;
			}
			set
			{
				if (_entityData.Account != value)
				{
					SendPropertyChanging();
					_entityData.Account = value;
					SendPropertyChanged("Account");
					// Example: CompanyId is 1 and Bank is set, then an account with CompanyId 2
					// and AccountId "A" is assigned. CompanyId becomes 2 and clears Account, Bank
					// and the rest, OppositeAccountId becomes "A", and the state turns Modified.
					if(value != null)
					{
						this.CompanyId = value.CompanyId;
						this.OppositeAccountId = value.AccountId;
						// Needed because the CompanyId assignment above may have just cleared this
						// reference. Re-storing it keeps the account that was passed in.
						_entityData.Account = value;
					}
				}
			}
		}

		public Activity Activity
		{
			get
			{
				return _entityData.Activity;
			}
			set
			{
				if (_entityData.Activity != value)
				{
					SendPropertyChanging();
					_entityData.Activity = value;
					SendPropertyChanged("Activity");
					// Same flow as Account: a company change clears all company-scoped references,
					// then OppositeActivityId is synced and the activity is re-stored.
					if(value != null)
					{
						this.CompanyId = value.CompanyId;
						this.OppositeActivityId = value.ActivityId;
						_entityData.Activity = value;
					}
				}
			}
		}

		public Bank Bank
		{
			get
			{
				return _entityData.Bank;
			}
			set
			{
				if (_entityData.Bank != value)
				{
					SendPropertyChanging();
					_entityData.Bank = value;
					SendPropertyChanged("Bank");
					// Syncs CompanyId first, which can clear the reference, then BankId, and then
					// re-stores the bank. The state changes only if one of those ids differs.
					if(value != null)
					{
						this.CompanyId = value.CompanyId;
						this.BankId = value.BankId;
						_entityData.Bank = value;
					}
				}
			}
		}

		public Box Box
		{
			get
			{
				return _entityData.Box;
			}
			set
			{
				if (_entityData.Box != value)
				{
					SendPropertyChanging();
					_entityData.Box = value;
					SendPropertyChanged("Box");
					// Same order as Bank, for BoxId and the Box reference.
					if(value != null)
					{
						this.CompanyId = value.CompanyId;
						this.BoxId = value.BoxId;
						_entityData.Box = value;
					}
				}
			}
		}

		public Branch Branch
		{
			get
			{
				return _entityData.Branch;
			}
			set
			{
				if (_entityData.Branch != value)
				{
					SendPropertyChanging();
					_entityData.Branch = value;
					SendPropertyChanged("Branch");
					// Same order as Bank, writing the branch id into OppositeBranchId.
					if(value != null)
					{
						this.CompanyId = value.CompanyId;
						this.OppositeBranchId = value.BranchId;
						_entityData.Branch = value;
					}
				}
			}
		}

		public Company Company
		{
			get
			{
				return _entityData.Company;
			}
			set
			{
				if (_entityData.Company != value)
				{
					SendPropertyChanging();
					_entityData.Company = value;
					SendPropertyChanged("Company");
					// CompanyId is the only id synced. If it differs, the CompanyId setter nulls
					// this Company reference along with the others, so it is restored on the next
					// line.
					if(value != null)
					{
						this.CompanyId = value.CompanyId;
						_entityData.Company = value;
					}
				}
			}
		}

		public CostCenter CostCenter
		{
			get
			{
				return _entityData.CostCenter;
			}
			set
			{
				if (_entityData.CostCenter != value)
				{
					SendPropertyChanging();
					_entityData.CostCenter = value;
					SendPropertyChanged("CostCenter");
					// Same order as Bank, writing the cost center id into OppositeCostCenterId.
					if(value != null)
					{
						this.CompanyId = value.CompanyId;
						this.OppositeCostCenterId = value.CostCenterId;
						_entityData.CostCenter = value;
					}
				}
			}
		}

		public Currency Currency
		{
			get
			{
				return _entityData.Currency;
			}
			set
			{
				if (_entityData.Currency != value)
				{
					SendPropertyChanging();
					_entityData.Currency = value;
					SendPropertyChanged("Currency");
					// Only CurrencyId is synced. Its setter clears just the Currency reference, so
					// the company-scoped references are untouched.
					if(value != null)
					{
						this.CurrencyId = value.CurrencyId;
						// Restores the reference the CurrencyId setter cleared when the id
						// differed.
						_entityData.Currency = value;
					}
				}
			}
		}

		public FirstAnalysis FirstAnalysis
		{
			get
			{
				return _entityData.FirstAnalysis;
			}
			set
			{
				if (_entityData.FirstAnalysis != value)
				{
					SendPropertyChanging();
					_entityData.FirstAnalysis = value;
					SendPropertyChanged("FirstAnalysis");
					// Same order as Bank, writing the analysis id into OppositeFirstAnalysisId.
					if(value != null)
					{
						this.CompanyId = value.CompanyId;
						this.OppositeFirstAnalysisId = value.FirstAnalysisId;
						_entityData.FirstAnalysis = value;
					}
				}
			}
		}

		public PaymentType PaymentType
		{
			get
			{
				return _entityData.PaymentType;
			}
			set
			{
				if (_entityData.PaymentType != value)
				{
					SendPropertyChanging();
					_entityData.PaymentType = value;
					SendPropertyChanged("PaymentType");
					// Only PaymentTypeId is synced, and its setter clears just the PaymentType
					// reference.
					if(value != null)
					{
						this.PaymentTypeId = value.PaymentTypeId;
						// Restores the reference that PaymentTypeId's setter may have nulled.
						_entityData.PaymentType = value;
					}
				}
			}
		}

		public Project Project
		{
			get
			{
				return _entityData.Project;
			}
			set
			{
				if (_entityData.Project != value)
				{
					SendPropertyChanging();
					_entityData.Project = value;
					SendPropertyChanged("Project");
					// Same order as Bank, writing the project id into OppositeProjectId.
					if(value != null)
					{
						this.CompanyId = value.CompanyId;
						this.OppositeProjectId = value.ProjectId;
						_entityData.Project = value;
					}
				}
			}
		}

		public SecondAnalysis SecondAnalysis
		{
			get
			{
				return _entityData.SecondAnalysis;
			}
			set
			{
				if (_entityData.SecondAnalysis != value)
				{
					SendPropertyChanging();
					_entityData.SecondAnalysis = value;
					SendPropertyChanged("SecondAnalysis");
					// Same order as Bank, writing the analysis id into OppositeSecondanalysisId.
					if(value != null)
					{
						this.CompanyId = value.CompanyId;
						this.OppositeSecondanalysisId = value.SecondAnalysisId;
						_entityData.SecondAnalysis = value;
					}
				}
			}
		}

		/// <summary>
		/// Returns the snapshot holder itself, not a copy. Writing to its public fields moves the
		/// baseline that HasDataChanged and ChangedProperties compare against.
		/// </summary>
		public ReceiptEntityData OriginalData
		{
			get
			{
				return _originalData;
			}
		}

		/// <summary>
		/// Copies both holders, so editing the copy's values leaves this receipt untouched.
		/// Referenced objects such as Account are shared between the two, because
		/// ReceiptEntityData.Copy copies references only.
		/// </summary>
		public Receipt Copy()
		{
			Receipt copy = new Receipt();
			copy._entityData = _entityData.Copy();
			copy._originalData = _originalData.Copy();
			// Entity state, event suspension and tag are carried over, so a Modified receipt
			// yields a Modified copy.
			copy._entityState = _entityState;
			copy._suspendEntityEvents = _suspendEntityEvents;
			copy._tag = _tag;
			return copy;
		}

		/// <summary>
		/// ICloneable entry point; the result is the same as Copy, typed as object.
		/// </summary>
		public object Clone()
		{
			return this.Copy();
		}

		/// <summary>
		/// Makes the current values the new baseline, after which HasDataChanged returns false.
		/// </summary>
		public override void AcceptChanges()
		{
			// A copy is taken so the two holders stay separate objects. Sharing one instance would
			// make later edits change the baseline too, and change detection would always report
			// nothing.
			this._originalData = this._entityData.Copy();
			this._entityState = EntityState.Unchanged;
		}

		/// <summary>
		/// Rolls back values and references to the last AcceptChanges, or to defaults if it never
		/// ran. No property notifications are raised for the restored values.
		/// </summary>
		public override void CancelChanges()
		{
			// Copying again keeps the snapshot intact, so a second round of edits can also be
			// cancelled.
			this._entityData = this._originalData.Copy();
			this._entityState = EntityState.Unchanged;
		}

		/// <summary>
		/// Compares only the twenty scalar fields; a changed reference object with unchanged ids is
		/// not reported.
		/// </summary>
		public override bool HasDataChanged()
		{
			bool hasDataChanged = false;

			// Once one field differs, the || short-circuits and the remaining comparisons are
			// skipped.
			hasDataChanged = hasDataChanged || (_entityData.ReceiptId != _originalData.ReceiptId);
			hasDataChanged = hasDataChanged || (_entityData.BankId != _originalData.BankId);
			hasDataChanged = hasDataChanged || (_entityData.BoxId != _originalData.BoxId);
			hasDataChanged = hasDataChanged || (_entityData.ChequeNo != _originalData.ChequeNo);
			hasDataChanged = hasDataChanged || (_entityData.CompanyId != _originalData.CompanyId);
			hasDataChanged = hasDataChanged || (_entityData.CurrencyId != _originalData.CurrencyId);
			hasDataChanged = hasDataChanged || (_entityData.DueDate != _originalData.DueDate);
			hasDataChanged = hasDataChanged || (_entityData.Notes != _originalData.Notes);
			hasDataChanged = hasDataChanged || (_entityData.OppositeAccountId != _originalData.OppositeAccountId);
			hasDataChanged = hasDataChanged || (_entityData.OppositeActivityId != _originalData.OppositeActivityId);
			hasDataChanged = hasDataChanged || (_entityData.OppositeBranchId != _originalData.OppositeBranchId);
			hasDataChanged = hasDataChanged || (_entityData.OppositeCostCenterId != _originalData.OppositeCostCenterId);
			hasDataChanged = hasDataChanged || (_entityData.OppositeFirstAnalysisId != _originalData.OppositeFirstAnalysisId);
			hasDataChanged = hasDataChanged || (_entityData.OppositeProjectId != _originalData.OppositeProjectId);
			hasDataChanged = hasDataChanged || (_entityData.OppositeSecondanalysisId != _originalData.OppositeSecondanalysisId);
			hasDataChanged = hasDataChanged || (_entityData.PaymentTypeId != _originalData.PaymentTypeId);
			hasDataChanged = hasDataChanged || (_entityData.ReceiptDate != _originalData.ReceiptDate);
			hasDataChanged = hasDataChanged || (_entityData.ReceiptFrom != _originalData.ReceiptFrom);
			hasDataChanged = hasDataChanged || (_entityData.ReceiptNo != _originalData.ReceiptNo);
			hasDataChanged = hasDataChanged || (_entityData.Value != _originalData.Value);
			
			return hasDataChanged;
		}
		
		/// <summary>
		/// Lists the names of the differing scalar fields in declaration order. It returns an empty
		/// collection when nothing differs, never null.
		/// </summary>
		public override Collection<string> ChangedProperties()
		{
			Collection<string> changedProperties = new Collection<string>();
			
			// Each check is independent, so a receipt with edited ReceiptId and Value yields
			// exactly "ReceiptId" and "Value".
			if(_entityData.ReceiptId != _originalData.ReceiptId) { changedProperties.Add("ReceiptId"); }
			if(_entityData.BankId != _originalData.BankId) { changedProperties.Add("BankId"); }
			if(_entityData.BoxId != _originalData.BoxId) { changedProperties.Add("BoxId"); }
			if(_entityData.ChequeNo != _originalData.ChequeNo) { changedProperties.Add("ChequeNo"); }
			if(_entityData.CompanyId != _originalData.CompanyId) { changedProperties.Add("CompanyId"); }
			if(_entityData.CurrencyId != _originalData.CurrencyId) { changedProperties.Add("CurrencyId"); }
			if(_entityData.DueDate != _originalData.DueDate) { changedProperties.Add("DueDate"); }
			if(_entityData.Notes != _originalData.Notes) { changedProperties.Add("Notes"); }
			if(_entityData.OppositeAccountId != _originalData.OppositeAccountId) { changedProperties.Add("OppositeAccountId"); }
			if(_entityData.OppositeActivityId != _originalData.OppositeActivityId) { changedProperties.Add("OppositeActivityId"); }
			if(_entityData.OppositeBranchId != _originalData.OppositeBranchId) { changedProperties.Add("OppositeBranchId"); }
			if(_entityData.OppositeCostCenterId != _originalData.OppositeCostCenterId) { changedProperties.Add("OppositeCostCenterId"); }
			if(_entityData.OppositeFirstAnalysisId != _originalData.OppositeFirstAnalysisId) { changedProperties.Add("OppositeFirstAnalysisId"); }
			if(_entityData.OppositeProjectId != _originalData.OppositeProjectId) { changedProperties.Add("OppositeProjectId"); }
			if(_entityData.OppositeSecondanalysisId != _originalData.OppositeSecondanalysisId) { changedProperties.Add("OppositeSecondanalysisId"); }
			if(_entityData.PaymentTypeId != _originalData.PaymentTypeId) { changedProperties.Add("PaymentTypeId"); }
			if(_entityData.ReceiptDate != _originalData.ReceiptDate) { changedProperties.Add("ReceiptDate"); }
			if(_entityData.ReceiptFrom != _originalData.ReceiptFrom) { changedProperties.Add("ReceiptFrom"); }
			if(_entityData.ReceiptNo != _originalData.ReceiptNo) { changedProperties.Add("ReceiptNo"); }
			if(_entityData.Value != _originalData.Value) { changedProperties.Add("Value"); }

			return changedProperties;
		}

		/// <summary>
		/// Compares current scalar values only; references, state and snapshot are ignored. obj
		/// must not be null, since the first comparison dereferences it.
		/// </summary>
		public bool Equals(Receipt obj)
		{
			// The first mismatch returns false, so the field order here only affects speed, not
			// the result.
			if (obj.ReceiptId != this.ReceiptId) { return false; }
			if (obj.BankId != this.BankId) { return false; }
			if (obj.BoxId != this.BoxId) { return false; }
			if (obj.ChequeNo != this.ChequeNo) { return false; }
			if (obj.CompanyId != this.CompanyId) { return false; }
			if (obj.CurrencyId != this.CurrencyId) { return false; }
			if (obj.DueDate != this.DueDate) { return false; }
			if (obj.Notes != this.Notes) { return false; }
			if (obj.OppositeAccountId != this.OppositeAccountId) { return false; }
			if (obj.OppositeActivityId != this.OppositeActivityId) { return false; }
			if (obj.OppositeBranchId != this.OppositeBranchId) { return false; }
			if (obj.OppositeCostCenterId != this.OppositeCostCenterId) { return false; }
			if (obj.OppositeFirstAnalysisId != this.OppositeFirstAnalysisId) { return false; }
			if (obj.OppositeProjectId != this.OppositeProjectId) { return false; }
			if (obj.OppositeSecondanalysisId != this.OppositeSecondanalysisId) { return false; }
			if (obj.PaymentTypeId != this.PaymentTypeId) { return false; }
			if (obj.ReceiptDate != this.ReceiptDate) { return false; }
			if (obj.ReceiptFrom != this.ReceiptFrom) { return false; }
			if (obj.ReceiptNo != this.ReceiptNo) { return false; }
			if (obj.Value != this.Value) { return false; }
			
			return true;
		}

		/// <summary>
		/// Checks obj's current values against this receipt's snapshot. Example: this one was
		/// accepted with Value 10 and then edited to 12. Another receipt with Value 10 and
		/// otherwise equal fields gives EqualOriginal true but Equals false.
		/// </summary>
		public bool EqualOriginal(Receipt obj)
		{
			if (obj.ReceiptId != this._originalData.ReceiptId) { return false; }
			if (obj.BankId != this._originalData.BankId) { return false; }
			if (obj.BoxId != this._originalData.BoxId) { return false; }
			if (obj.ChequeNo != this._originalData.ChequeNo) { return false; }
			if (obj.CompanyId != this._originalData.CompanyId) { return false; }
			if (obj.CurrencyId != this._originalData.CurrencyId) { return false; }
			if (obj.DueDate != this._originalData.DueDate) { return false; }
			if (obj.Notes != this._originalData.Notes) { return false; }
			if (obj.OppositeAccountId != this._originalData.OppositeAccountId) { return false; }
			if (obj.OppositeActivityId != this._originalData.OppositeActivityId) { return false; }
			if (obj.OppositeBranchId != this._originalData.OppositeBranchId) { return false; }
			if (obj.OppositeCostCenterId != this._originalData.OppositeCostCenterId) { return false; }
			if (obj.OppositeFirstAnalysisId != this._originalData.OppositeFirstAnalysisId) { return false; }
			if (obj.OppositeProjectId != this._originalData.OppositeProjectId) { return false; }
			if (obj.OppositeSecondanalysisId != this._originalData.OppositeSecondanalysisId) { return false; }
			if (obj.PaymentTypeId != this._originalData.PaymentTypeId) { return false; }
			if (obj.ReceiptDate != this._originalData.ReceiptDate) { return false; }
			if (obj.ReceiptFrom != this._originalData.ReceiptFrom) { return false; }
			if (obj.ReceiptNo != this._originalData.ReceiptNo) { return false; }
			if (obj.Value != this._originalData.Value) { return false; }
			
			return true;
		}

		/// <summary>
		/// Delegates to the current holder, so the text shows current values, not the snapshot.
		/// </summary>
		public override string ToString()
		{
			return _entityData.ToString();
		}


		/// <summary>
		/// Plain value container. Scalars are public fields with no notifications, while the entity
		/// references sit behind simple properties that Receipt's setters read and write.
		/// </summary>
		public class ReceiptEntityData:  ICloneable
		{
			/// <summary>
			/// These fields are written directly by Receipt, bypassing any change tracking.
			/// </summary>
			public int ReceiptId;
			public Nullable<int> BankId;
			public Nullable<int> BoxId;
			public Nullable<int> ChequeNo;
			public int CompanyId;
			public int CurrencyId;
			public Nullable<DateTime> DueDate;
			public string Notes;
			public string OppositeAccountId;
			public int OppositeActivityId;
			public int OppositeBranchId;
			public int OppositeCostCenterId;
			public int OppositeFirstAnalysisId;
			public int OppositeProjectId;
			public int OppositeSecondanalysisId;
			public int PaymentTypeId;
			public DateTime ReceiptDate;
			public string ReceiptFrom;
			public int ReceiptNo;
			public decimal Value;
			/// <summary>
			/// Cached related objects. They are cleared by Receipt's id setters and shared, not
			/// duplicated, by Copy.
			/// </summary>
			private Account _account;
			private Activity _activity;
			private Bank _bank;
			private Box _box;
			private Branch _branch;
			private Company _company;
			private CostCenter _costCenter;
			private Currency _currency;
			private FirstAnalysis _firstAnalysis;
			private PaymentType _paymentType;
			private Project _project;
			private SecondAnalysis _secondAnalysis;

			public Account Account
			{
				get
				{
					return _account;
				}
				set
				{
					 _account = value;
				}
			}

			public Activity Activity
			{
				get
				{
					return _activity;
				}
				set
				{
					 _activity = value;
				}
			}

			public Bank Bank
			{
				get
				{
					return _bank;
				}
				set
				{
					 _bank = value;
				}
			}

			public Box Box
			{
				get
				{
					return _box;
				}
				set
				{
					 _box = value;
				}
			}

			public Branch Branch
			{
				get
				{
					return _branch;
				}
				set
				{
					 _branch = value;
				}
			}

			public Company Company
			{
				get
				{
					return _company;
				}
				set
				{
					 _company = value;
				}
			}

			public CostCenter CostCenter
			{
				get
				{
					return _costCenter;
				}
				set
				{
					 _costCenter = value;
				}
			}

			public Currency Currency
			{
				get
				{
					return _currency;
				}
				set
				{
					 _currency = value;
				}
			}

			public FirstAnalysis FirstAnalysis
			{
				get
				{
					return _firstAnalysis;
				}
				set
				{
					 _firstAnalysis = value;
				}
			}

			public PaymentType PaymentType
			{
				get
				{
					return _paymentType;
				}
				set
				{
					 _paymentType = value;
				}
			}

			public Project Project
			{
				get
				{
					return _project;
				}
				set
				{
					 _project = value;
				}
			}

			public SecondAnalysis SecondAnalysis
			{
				get
				{
					return _secondAnalysis;
				}
				set
				{
					 _secondAnalysis = value;
				}
			}
			/// <summary>
			/// Copies each scalar and each reference. Strings and related entities end up shared
			/// between the two holders, while value types are independent.
			/// </summary>
			public ReceiptEntityData Copy()
			{
				ReceiptEntityData copy = new ReceiptEntityData();
				copy.ReceiptId = this.ReceiptId;
				copy.BankId = this.BankId;
				copy.BoxId = this.BoxId;
				copy.ChequeNo = this.ChequeNo;
				copy.CompanyId = this.CompanyId;
				copy.CurrencyId = this.CurrencyId;
				copy.DueDate = this.DueDate;
				copy.Notes = this.Notes;
				copy.OppositeAccountId = this.OppositeAccountId;
				copy.OppositeActivityId = this.OppositeActivityId;
				copy.OppositeBranchId = this.OppositeBranchId;
				copy.OppositeCostCenterId = this.OppositeCostCenterId;
				copy.OppositeFirstAnalysisId = this.OppositeFirstAnalysisId;
				copy.OppositeProjectId = this.OppositeProjectId;
				copy.OppositeSecondanalysisId = this.OppositeSecondanalysisId;
				copy.PaymentTypeId = this.PaymentTypeId;
				copy.ReceiptDate = this.ReceiptDate;
				copy.ReceiptFrom = this.ReceiptFrom;
				copy.ReceiptNo = this.ReceiptNo;
				copy.Value = this.Value;
			// Reference fields are copied as references, so the copy and the source point at the
			// same Account, Bank and other objects.
			copy.Account = this.Account;
			copy.Activity = this.Activity;
			copy.Bank = this.Bank;
			copy.Box = this.Box;
			copy.Branch = this.Branch;
			copy.Company = this.Company;
			copy.CostCenter = this.CostCenter;
			copy.Currency = this.Currency;
			copy.FirstAnalysis = this.FirstAnalysis;
			copy.PaymentType = this.PaymentType;
			copy.Project = this.Project;
			copy.SecondAnalysis = this.SecondAnalysis;
				return copy;
			}

			/// <summary>
			/// Same as Copy, returned as object for ICloneable.
			/// </summary>
			public object Clone()
			{
				return this.Copy();
			}
			/// <summary>
			/// Builds tag-wrapped lines, one per scalar field, each ending with
			/// Environment.NewLine. Numbers and dates use the current culture's formatting.
			/// </summary>
			public override string ToString()
			{
				StringBuilder text = new StringBuilder();
				text.AppendFormat("<ReceiptId>{0}</ReceiptId>{1}", ReceiptId.ToString(), Environment.NewLine);
				// A null nullable id prints as an empty pair of tags, because
				// Nullable<int>.ToString returns an empty string when no value is present.
				text.AppendFormat("<BankId>{0}</BankId>{1}", BankId.ToString(), Environment.NewLine);
				text.AppendFormat("<BoxId>{0}</BoxId>{1}", BoxId.ToString(), Environment.NewLine);
				text.AppendFormat("<ChequeNo>{0}</ChequeNo>{1}", ChequeNo.ToString(), Environment.NewLine);
				text.AppendFormat("<CompanyId>{0}</CompanyId>{1}", CompanyId.ToString(), Environment.NewLine);
				text.AppendFormat("<CurrencyId>{0}</CurrencyId>{1}", CurrencyId.ToString(), Environment.NewLine);
				text.AppendFormat("<DueDate>{0}</DueDate>{1}", DueDate.ToString(), Environment.NewLine);
				// String fields that are null are left out entirely, so Notes, OppositeAccountId
				// and ReceiptFrom lines appear only when set.
				if( Notes != null) { text.AppendFormat("<Notes>{0}</Notes>{1}", Notes.ToString(), Environment.NewLine); }
				if( OppositeAccountId != null) { text.AppendFormat("<OppositeAccountId>{0}</OppositeAccountId>{1}", OppositeAccountId.ToString(), Environment.NewLine); }
				text.AppendFormat("<OppositeActivityId>{0}</OppositeActivityId>{1}", OppositeActivityId.ToString(), Environment.NewLine);
				text.AppendFormat("<OppositeBranchId>{0}</OppositeBranchId>{1}", OppositeBranchId.ToString(), Environment.NewLine);
				text.AppendFormat("<OppositeCostCenterId>{0}</OppositeCostCenterId>{1}", OppositeCostCenterId.ToString(), Environment.NewLine);
				text.AppendFormat("<OppositeFirstAnalysisId>{0}</OppositeFirstAnalysisId>{1}", OppositeFirstAnalysisId.ToString(), Environment.NewLine);
				text.AppendFormat("<OppositeProjectId>{0}</OppositeProjectId>{1}", OppositeProjectId.ToString(), Environment.NewLine);
				text.AppendFormat("<OppositeSecondanalysisId>{0}</OppositeSecondanalysisId>{1}", OppositeSecondanalysisId.ToString(), Environment.NewLine);
				text.AppendFormat("<PaymentTypeId>{0}</PaymentTypeId>{1}", PaymentTypeId.ToString(), Environment.NewLine);
				text.AppendFormat("<ReceiptDate>{0}</ReceiptDate>{1}", ReceiptDate.ToString(), Environment.NewLine);
				if( ReceiptFrom != null) { text.AppendFormat("<ReceiptFrom>{0}</ReceiptFrom>{1}", ReceiptFrom.ToString(), Environment.NewLine); }
				text.AppendFormat("<ReceiptNo>{0}</ReceiptNo>{1}", ReceiptNo.ToString(), Environment.NewLine);
				text.AppendFormat("<Value>{0}</Value>{1}", Value.ToString(), Environment.NewLine);

				return text.ToString();
			}

		}

	}

}
