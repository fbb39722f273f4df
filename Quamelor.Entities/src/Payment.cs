/*
 * Holds one payment record as a change-tracked entity: its column values live in a
 * PaymentEntityData instance, and a second instance keeps the last accepted snapshot. Scalar
 * setters write the working copy, raise changing and changed notifications through the base class,
 * and move the state from Original to Changed. Setters for related objects also push those
 * objects' keys into the scalar fields, and changing a key drops the related objects that depend
 * on it. AcceptChanges and CancelChanges copy one data instance over the other, while
 * HasDataChanged, ChangedProperties and EqualOriginal compare working values with the snapshot
 * field by field.
 */
using System;
using System.Collections.ObjectModel;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Dawliasoft.Sculpture.DAAB.Entities;

namespace Quamelor.Entities
{
	/// <summary>
	/// Entity whose public surface is properties over _entityData. The base EntityBase supplies
	/// _entityState, the notification methods, and the suspend and tag fields that Copy carries
	/// over. ICloneable is met by Clone, which returns a Copy.
	/// </summary>
	public class Payment : EntityBase, ICloneable
	{
		/// <summary>
		/// Working values, read and written by every property. CancelChanges swaps in a fresh copy
		/// of the snapshot here rather than editing this instance in place.
		/// </summary>
		private PaymentEntityData _entityData;
		/// <summary>
		/// Snapshot the working values are compared against. It starts with default values (0,
		/// null, DateTime.MinValue) and is refreshed only by AcceptChanges, so a newly built entity
		/// looks changed in every field given a non-default value.
		/// </summary>
		private PaymentEntityData _originalData;

		#region constructors

		/// <summary>
		/// Both data holders start with default values, so working values and snapshot agree until
		/// a property is set.
		/// </summary>
		public Payment()
		{
			_entityData = new PaymentEntityData();
			_originalData = new PaymentEntityData();
		}
		
        /// <summary>
        /// Writes straight into _entityData and bypasses the property setters: no notifications are
        /// raised, no related objects are cleared and the state is not touched. The snapshot keeps
        /// its defaults, so a payment built with Value 250 reports Value in ChangedProperties until
        /// AcceptChanges is called.
        /// </summary>
        public Payment(int paymentId, int? bankId, int? boxId, int? chequeNo, int companyId, int currencyId, DateTime? dueDate, string notes, string oppositeAccountId, int oppositeActivityId, int oppositeBranchId, int oppositeCostCenterId, int oppositeFirstAnalysisId, int oppositeProjectId, int oppositeSecondanalysisId, DateTime paymentDate, int paymentNo, string paymentTo, decimal value, int paymentTypeId)
        {		
			// Only the working values receive the arguments below; this holder stays at defaults.
			_entityData = new PaymentEntityData();
			_originalData = new PaymentEntityData();

            _entityData.PaymentId = paymentId;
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
            _entityData.PaymentDate = paymentDate;
            _entityData.PaymentNo = paymentNo;
            _entityData.PaymentTo = paymentTo;
            _entityData.Value = value;
            _entityData.PaymentTypeId = paymentTypeId;
		}
		
        /// <summary>
        /// Has the same effect as the full constructor. It starts from the empty constructor and
        /// fills the new instance's private working data directly, which a static member of the
        /// class is allowed to do. The snapshot is left at defaults, so calling AcceptChanges
        /// afterwards makes the loaded values the baseline for HasDataChanged.
        /// </summary>
        public static Payment CreatePayment(int paymentId, int? bankId, int? boxId, int? chequeNo, int companyId, int currencyId, DateTime? dueDate, string notes, string oppositeAccountId, int oppositeActivityId, int oppositeBranchId, int oppositeCostCenterId, int oppositeFirstAnalysisId, int oppositeProjectId, int oppositeSecondanalysisId, DateTime paymentDate, int paymentNo, string paymentTo, decimal value, int paymentTypeId)
        {
            Payment entity = new Payment();

            entity._entityData.PaymentId = paymentId;
            entity._entityData.BankId = bankId;
            entity._entityData.BoxId = boxId;
            entity._entityData.ChequeNo = chequeNo;
            entity._entityData.CompanyId = companyId;
            entity._entityData.CurrencyId = currencyId;
            entity._entityData.DueDate = dueDate;
            entity._entityData.Notes = notes;
            entity._entityData.OppositeAccountId = oppositeAccountId;
            entity._entityData.OppositeActivityId = oppositeActivityId;
            entity._entityData.OppositeBranchId = oppositeBranchId;
            entity._entityData.OppositeCostCenterId = oppositeCostCenterId;
            entity._entityData.OppositeFirstAnalysisId = oppositeFirstAnalysisId;
            entity._entityData.OppositeProjectId = oppositeProjectId;
            entity._entityData.OppositeSecondanalysisId = oppositeSecondanalysisId;
            entity._entityData.PaymentDate = paymentDate;
            entity._entityData.PaymentNo = paymentNo;
            entity._entityData.PaymentTo = paymentTo;
            entity._entityData.Value = value;
            entity._entityData.PaymentTypeId = paymentTypeId;
            return entity;
        }
		
		#endregion
		
		#region public properties
		
        /// <summary>
        /// Key of the payment. Like every scalar property here, the setter does nothing when the
        /// value is unchanged. Otherwise it raises the changing notification before the write and
        /// the changed notification after it, so a changing handler still sees the old value and a
        /// changed handler sees the new one.
        /// </summary>
        public int PaymentId
        {
            get
            {
                return _entityData.PaymentId;
            }
            set
            {
                if (_entityData.PaymentId != value)
                {
                    SendPropertyChanging();
                    _entityData.PaymentId = value;					
                    SendPropertyChanged("PaymentId");
                    // Only the Original state is moved to Changed. Any other state held by the
                    // base class is left as it is through edits.
                    if (_entityState == EntityState.Original)
                    {
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }
        /// <summary>
        /// Nullable key that the Bank setter also writes. Unlike CompanyId, this setter leaves a
        /// loaded Bank object in place.
        /// </summary>
        public int? BankId
        {
            get
            {
                return _entityData.BankId;
            }
            set
            {
                // Lifted comparison on int?: null to null counts as no change, while null to 5 or
                // 5 to null counts as a change and raises notifications.
                if (_entityData.BankId != value)
                {
                    SendPropertyChanging();
                    _entityData.BankId = value;					
                    SendPropertyChanged("BankId");
                    if (_entityState == EntityState.Original)
                    {
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }
        /// <summary>
        /// Nullable key that the Box setter also writes. A loaded Box object stays in place when
        /// only this value changes.
        /// </summary>
        public int? BoxId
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
                    if (_entityState == EntityState.Original)
                    {
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }
        /// <summary>
        /// Nullable number with no related object behind it, so the setter only updates the value,
        /// notifies and adjusts the state.
        /// </summary>
        public int? ChequeNo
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
                    if (_entityState == EntityState.Original)
                    {
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }
        /// <summary>
        /// Company key that every company-scoped related object carries. Changing it drops all ten
        /// of them, from Account through SecondAnalysis and including Company. Currency and
        /// PaymentType are not cleared.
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
                    // Clearing happens after the new key is stored and before the changed
                    // notification, so CompanyId listeners already see the related objects
                    // removed. The setters for those objects depend on this order: they call this
                    // setter and then store their own value again.
                    _entityData.CompanyId = value;					if (_entityData.Account != null)
						{
							_entityData.Account = null;
						}
					if (_entityData.Activity != null)
						{
							_entityData.Activity = null;
						}
					if (_entityData.Bank != null)
						{
							_entityData.Bank = null;
						}
					if (_entityData.Box != null)
						{
							_entityData.Box = null;
						}
					if (_entityData.Branch != null)
						{
							_entityData.Branch = null;
						}
					if (_entityData.Company != null)
						{
							_entityData.Company = null;
						}
					if (_entityData.CostCenter != null)
						{
							_entityData.CostCenter = null;
						}
					if (_entityData.FirstAnalysis != null)
						{
							_entityData.FirstAnalysis = null;
						}
					if (_entityData.Project != null)
						{
							_entityData.Project = null;
						}
					if (_entityData.SecondAnalysis != null)
						{
							_entityData.SecondAnalysis = null;
						}
					SendPropertyChanged("CompanyId");
                    if (_entityState == EntityState.Original)
                    {
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }
        /// <summary>
        /// Changing the currency key drops a loaded Currency object. No other related object is
        /// cleared here.
        /// </summary>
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
                    _entityData.CurrencyId = value;					if (_entityData.Currency != null)
						{
							_entityData.Currency = null;
						}
					SendPropertyChanged("CurrencyId");
                    if (_entityState == EntityState.Original)
                    {
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }
        /// <summary>
        /// Optional date compared by DateTime value. Null against any date counts as a change, and
        /// two nulls do not.
        /// </summary>
        public DateTime? DueDate
        {
            get
            {
                return _entityData.DueDate;
            }
            set
            {
                if (_entityData.DueDate != value)
                {
                    SendPropertyChanging();
                    _entityData.DueDate = value;					
                    SendPropertyChanged("DueDate");
                    if (_entityState == EntityState.Original)
                    {
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }
        /// <summary>
        /// The length range runs from 0 to Int32.MaxValue, which any non-null string meets. The
        /// setter itself checks nothing; the attribute is read when the Validation Application
        /// Block validates the entity.
        /// </summary>
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 2147483647.")]
        public string Notes
        {
            get
            {
                return _entityData.Notes;
            }
            set
            {
                // String != compares contents, so assigning an equal string held in another
                // instance raises no notifications and leaves the state alone.
                if (_entityData.Notes != value)
                {
                    SendPropertyChanging();
                    _entityData.Notes = value;					
                    SendPropertyChanged("Notes");
                    if (_entityState == EntityState.Original)
                    {
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }
        /// <summary>
        /// Limited to 50 characters by the validator, which is checked only when validation runs,
        /// not in the setter. The Account setter writes this from the account's AccountId, but
        /// setting it directly leaves a loaded Account in place.
        /// </summary>
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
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
                    if (_entityState == EntityState.Original)
                    {
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }
        /// <summary>
        /// Written by the Activity setter from ActivityId. Setting it here leaves a loaded Activity
        /// object untouched.
        /// </summary>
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
                    if (_entityState == EntityState.Original)
                    {
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }
        /// <summary>
        /// Written by the Branch setter from BranchId. A direct change leaves a loaded Branch in
        /// place.
        /// </summary>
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
                    if (_entityState == EntityState.Original)
                    {
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }
        /// <summary>
        /// Written by the CostCenter setter from CostCenterId. A direct change does not clear
        /// CostCenter.
        /// </summary>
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
                    if (_entityState == EntityState.Original)
                    {
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }
        /// <summary>
        /// Written by the FirstAnalysis setter from FirstAnalysisId. A direct change does not clear
        /// FirstAnalysis.
        /// </summary>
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
                    if (_entityState == EntityState.Original)
                    {
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }
        /// <summary>
        /// Written by the Project setter from ProjectId. A direct change does not clear Project.
        /// </summary>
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
                    if (_entityState == EntityState.Original)
                    {
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }
        /// <summary>
        /// Written by the SecondAnalysis setter from SecondAnalysisId. A direct change does not
        /// clear SecondAnalysis.
        /// </summary>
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
                    if (_entityState == EntityState.Original)
                    {
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }
        /// <summary>
        /// Non-nullable date. A new entity holds DateTime.MinValue here until it is set, and the
        /// snapshot holds the same value until AcceptChanges.
        /// </summary>
        public DateTime PaymentDate
        {
            get
            {
                return _entityData.PaymentDate;
            }
            set
            {
                if (_entityData.PaymentDate != value)
                {
                    SendPropertyChanging();
                    _entityData.PaymentDate = value;					
                    SendPropertyChanged("PaymentDate");
                    if (_entityState == EntityState.Original)
                    {
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }
        /// <summary>
        /// Plain integer with no related object; only the value, the notifications and the state
        /// change.
        /// </summary>
        public int PaymentNo
        {
            get
            {
                return _entityData.PaymentNo;
            }
            set
            {
                if (_entityData.PaymentNo != value)
                {
                    SendPropertyChanging();
                    _entityData.PaymentNo = value;					
                    SendPropertyChanged("PaymentNo");
                    if (_entityState == EntityState.Original)
                    {
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }
        /// <summary>
        /// Same open length range as Notes. ToString leaves this field out when it is null.
        /// </summary>
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 2147483647.")]
        public string PaymentTo
        {
            get
            {
                return _entityData.PaymentTo;
            }
            set
            {
                if (_entityData.PaymentTo != value)
                {
                    SendPropertyChanging();
                    _entityData.PaymentTo = value;					
                    SendPropertyChanged("PaymentTo");
                    if (_entityState == EntityState.Original)
                    {
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }
        /// <summary>
        /// Decimal != compares numeric value, so replacing 10.0m with 10.00m raises nothing and
        /// does not mark the entity changed, even though the scale differs.
        /// </summary>
        public decimal Value
        {
            get
            {
                return _entityData.Value;
            }
            set
            {
                if (_entityData.Value != value)
                {
                    SendPropertyChanging();
                    _entityData.Value = value;					
                    SendPropertyChanged("Value");
                    if (_entityState == EntityState.Original)
                    {
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }
        /// <summary>
        /// Changing the key drops a loaded PaymentType. A CompanyId change does not affect it.
        /// </summary>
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
                    _entityData.PaymentTypeId = value;					if (_entityData.PaymentType != null)
						{
							_entityData.PaymentType = null;
						}
					SendPropertyChanged("PaymentTypeId");
                    if (_entityState == EntityState.Original)
                    {
                        _entityState = EntityState.Changed;
                    }
                }
            }
        }
        /// <summary>
        /// Setting a non-null account copies its company and key into CompanyId and
        /// OppositeAccountId through their setters, so those setters raise their own notifications
        /// and state changes. Setting null only removes the object and leaves both keys as they
        /// were.
        /// </summary>
        public Account Account
        {
            get
            {
                return _entityData.Account;
            }
            set
            {
                // This setter does not touch _entityState itself. The state moves to Changed only
                // if one of the key setters below sees a different value.
                if (_entityData.Account != value)
                {
                    SendPropertyChanging();
                    _entityData.Account = value;					
                    SendPropertyChanged("Account");
                    if (value != null)                    
                    {
                        // If the account belongs to another company, the CompanyId setter clears
                        // every company-scoped object, this account included. Example: with
                        // CompanyId 1 and a Branch loaded, setting an account of company 2 makes
                        // CompanyId 2, clears Branch and Account, copies the account's key into
                        // OppositeAccountId, and then restores Account, leaving Branch null.
                        this.CompanyId = value.CompanyId;
                        this.OppositeAccountId = value.AccountId;
                        // Restores the reference that the CompanyId setter may have cleared. No
                        // notification is raised for this second write.
                        _entityData.Account = value;
                    }
                }
            }
        }
        /// <summary>
        /// Same pattern as Account. If the activity's CompanyId and ActivityId already equal the
        /// stored keys, only the Activity notifications fire and the state stays as it was.
        /// </summary>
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
                    if (value != null)                    
                    {
                        this.CompanyId = value.CompanyId;
                        this.OppositeActivityId = value.ActivityId;
                        _entityData.Activity = value;
                    }
                }
            }
        }
        /// <summary>
        /// Writes the nullable BankId from the bank's BankId rather than an opposite key. A bank
        /// from another company clears other loaded objects, such as Box and Branch, through the
        /// CompanyId setter.
        /// </summary>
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
                    if (value != null)                    
                    {
                        this.CompanyId = value.CompanyId;
                        this.BankId = value.BankId;
                        _entityData.Bank = value;
                    }
                }
            }
        }
        /// <summary>
        /// Same pattern as Bank, but for BoxId. After a box from a different company is set, a
        /// previously loaded Bank is gone while BankId keeps its value.
        /// </summary>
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
                    if (value != null)                    
                    {
                        this.CompanyId = value.CompanyId;
                        this.BoxId = value.BoxId;
                        _entityData.Box = value;
                    }
                }
            }
        }
        /// <summary>
        /// Copies the branch's company and BranchId into CompanyId and OppositeBranchId, then
        /// stores the branch again in case the company change cleared it.
        /// </summary>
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
                    if (value != null)                    
                    {
                        this.CompanyId = value.CompanyId;
                        this.OppositeBranchId = value.BranchId;
                        _entityData.Branch = value;
                    }
                }
            }
        }
        /// <summary>
        /// Only copies the company's CompanyId. When that differs from the current key, all
        /// company-scoped objects are cleared, this one included, and only Company is put back.
        /// </summary>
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
                    if (value != null)                    
                    {
                        this.CompanyId = value.CompanyId;
                        _entityData.Company = value;
                    }
                }
            }
        }
        /// <summary>
        /// Copies the cost center's company and CostCenterId into the key fields, then stores the
        /// object again.
        /// </summary>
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
                    if (value != null)                    
                    {
                        this.CompanyId = value.CompanyId;
                        this.OppositeCostCenterId = value.CostCenterId;
                        _entityData.CostCenter = value;
                    }
                }
            }
        }
        /// <summary>
        /// Copies CurrencyId only; CompanyId is not touched. The CurrencyId setter clears Currency
        /// when the key changes, which is why the object is stored again afterwards.
        /// </summary>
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
                    if (value != null)                    
                    {
                        this.CurrencyId = value.CurrencyId;
                        _entityData.Currency = value;
                    }
                }
            }
        }
        /// <summary>
        /// Copies the analysis's company and FirstAnalysisId into the key fields, then stores the
        /// object again.
        /// </summary>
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
                    if (value != null)                    
                    {
                        this.CompanyId = value.CompanyId;
                        this.OppositeFirstAnalysisId = value.FirstAnalysisId;
                        _entityData.FirstAnalysis = value;
                    }
                }
            }
        }
        /// <summary>
        /// Same pattern as Currency: the PaymentTypeId setter may clear this object, so it is
        /// stored again after the key is copied.
        /// </summary>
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
                    if (value != null)                    
                    {
                        this.PaymentTypeId = value.PaymentTypeId;
                        _entityData.PaymentType = value;
                    }
                }
            }
        }
        /// <summary>
        /// Copies the project's company and ProjectId into the key fields, then stores the object
        /// again.
        /// </summary>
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
                    if (value != null)                    
                    {
                        this.CompanyId = value.CompanyId;
                        this.OppositeProjectId = value.ProjectId;
                        _entityData.Project = value;
                    }
                }
            }
        }
        /// <summary>
        /// Copies the analysis's company and SecondAnalysisId into CompanyId and
        /// OppositeSecondanalysisId, then stores the object again.
        /// </summary>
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
                    if (value != null)                    
                    {
                        this.CompanyId = value.CompanyId;
                        this.OppositeSecondanalysisId = value.SecondAnalysisId;
                        _entityData.SecondAnalysis = value;
                    }
                }
            }
        }
        /// <summary>
        /// Returns the snapshot instance itself, not a copy. Changes made through it alter the
        /// baseline that HasDataChanged, ChangedProperties and EqualOriginal compare against, and
        /// they raise no notifications.
        /// </summary>
        public PaymentEntityData OriginalData
        {
	        get
	        {
		        return _originalData;
	        }
        }
		#endregion
		
		#region public methods

		/// <summary>
		/// Both data holders are duplicated through PaymentEntityData.Copy, so later edits to
		/// either entity's scalar values do not show in the other. State, event suspension and tag
		/// come from the base fields. Related objects inside the data are passed across as they
		/// are, without calling Copy on them.
		/// </summary>
		public Payment Copy()
		{
			Payment copy = new Payment();
			copy._entityData = this._entityData.Copy();
			copy._originalData = this._originalData.Copy();
			copy._entityState = this._entityState;
			copy._suspendEntityEvents = this._suspendEntityEvents;
			copy._tag = this._tag;

			return copy;
		}

		/// <summary>
		/// ICloneable entry point that returns the same result as Copy, typed as object.
		/// </summary>
		public object Clone()
		{
			return this.Copy();
		}

		/// <summary>
		/// Copies the current values into the snapshot to make them the new baseline, then marks
		/// the entity Original. After this, HasDataChanged returns false and ChangedProperties is
		/// empty until a setter changes a value. Because the snapshot is a separate copy, later
		/// edits do not reach it.
		/// </summary>
		public override void AcceptChanges()
		{
			this._originalData = this._entityData.Copy();
			base._entityState = EntityState.Original;
			
		}

		/// <summary>
		/// Replaces the working data with a copy of the snapshot and returns the state to Original.
		/// Related objects revert to those held at the last AcceptChanges. The reset raises no
		/// property notifications.
		/// </summary>
		public override void CancelChanges()
		{
			this._entityData = this._originalData.Copy();
			base._entityState = EntityState.Original;

		}

		/// <summary>
		/// Compares the twenty scalar fields of the working data with the snapshot; related objects
		/// and _entityState are not consulted. Example: changing Value from 100 to 200 and back to
		/// 100 leaves the state Changed, yet this returns false. Once one comparison is true, ||
		/// skips evaluating the rest.
		/// </summary>
		public override bool HasDataChanged()
		{
			bool hasDataChanged = false;
		
			hasDataChanged = hasDataChanged || (this._entityData.PaymentId != this._originalData.PaymentId);
			hasDataChanged = hasDataChanged || (this._entityData.BankId != this._originalData.BankId);
			hasDataChanged = hasDataChanged || (this._entityData.BoxId != this._originalData.BoxId);
			hasDataChanged = hasDataChanged || (this._entityData.ChequeNo != this._originalData.ChequeNo);
			hasDataChanged = hasDataChanged || (this._entityData.CompanyId != this._originalData.CompanyId);
			hasDataChanged = hasDataChanged || (this._entityData.CurrencyId != this._originalData.CurrencyId);
			hasDataChanged = hasDataChanged || (this._entityData.DueDate != this._originalData.DueDate);
			hasDataChanged = hasDataChanged || (this._entityData.Notes != this._originalData.Notes);
			hasDataChanged = hasDataChanged || (this._entityData.OppositeAccountId != this._originalData.OppositeAccountId);
			hasDataChanged = hasDataChanged || (this._entityData.OppositeActivityId != this._originalData.OppositeActivityId);
			hasDataChanged = hasDataChanged || (this._entityData.OppositeBranchId != this._originalData.OppositeBranchId);
			hasDataChanged = hasDataChanged || (this._entityData.OppositeCostCenterId != this._originalData.OppositeCostCenterId);
			hasDataChanged = hasDataChanged || (this._entityData.OppositeFirstAnalysisId != this._originalData.OppositeFirstAnalysisId);
			hasDataChanged = hasDataChanged || (this._entityData.OppositeProjectId != this._originalData.OppositeProjectId);
			hasDataChanged = hasDataChanged || (this._entityData.OppositeSecondanalysisId != this._originalData.OppositeSecondanalysisId);
			hasDataChanged = hasDataChanged || (this._entityData.PaymentDate != this._originalData.PaymentDate);
			hasDataChanged = hasDataChanged || (this._entityData.PaymentNo != this._originalData.PaymentNo);
			hasDataChanged = hasDataChanged || (this._entityData.PaymentTo != this._originalData.PaymentTo);
			hasDataChanged = hasDataChanged || (this._entityData.Value != this._originalData.Value);
			hasDataChanged = hasDataChanged || (this._entityData.PaymentTypeId != this._originalData.PaymentTypeId);
			return hasDataChanged;

		}
		
		/// <summary>
		/// Runs the same comparisons as HasDataChanged but collects the name of every differing
		/// field in declaration order. Example: after AcceptChanges, setting Value to 5 and BankId
		/// from 3 to null yields BankId, then Value. An empty collection means no scalar
		/// difference.
		/// </summary>
		public override Collection<string> ChangedProperties()
		{
            Collection<string> changed = new Collection<string>();
        
        	if (this._entityData.PaymentId != this._originalData.PaymentId) { changed.Add("PaymentId"); }
			if (this._entityData.BankId != this._originalData.BankId) { changed.Add("BankId"); }
			if (this._entityData.BoxId != this._originalData.BoxId) { changed.Add("BoxId"); }
			if (this._entityData.ChequeNo != this._originalData.ChequeNo) { changed.Add("ChequeNo"); }
			if (this._entityData.CompanyId != this._originalData.CompanyId) { changed.Add("CompanyId"); }
			if (this._entityData.CurrencyId != this._originalData.CurrencyId) { changed.Add("CurrencyId"); }
			if (this._entityData.DueDate != this._originalData.DueDate) { changed.Add("DueDate"); }
			if (this._entityData.Notes != this._originalData.Notes) { changed.Add("Notes"); }
			if (this._entityData.OppositeAccountId != this._originalData.OppositeAccountId) { changed.Add("OppositeAccountId"); }
			if (this._entityData.OppositeActivityId != this._originalData.OppositeActivityId) { changed.Add("OppositeActivityId"); }
			if (this._entityData.OppositeBranchId != this._originalData.OppositeBranchId) { changed.Add("OppositeBranchId"); }
			if (this._entityData.OppositeCostCenterId != this._originalData.OppositeCostCenterId) { changed.Add("OppositeCostCenterId"); }
			if (this._entityData.OppositeFirstAnalysisId != this._originalData.OppositeFirstAnalysisId) { changed.Add("OppositeFirstAnalysisId"); }
			if (this._entityData.OppositeProjectId != this._originalData.OppositeProjectId) { changed.Add("OppositeProjectId"); }
			if (this._entityData.OppositeSecondanalysisId != this._originalData.OppositeSecondanalysisId) { changed.Add("OppositeSecondanalysisId"); }
			if (this._entityData.PaymentDate != this._originalData.PaymentDate) { changed.Add("PaymentDate"); }
			if (this._entityData.PaymentNo != this._originalData.PaymentNo) { changed.Add("PaymentNo"); }
			if (this._entityData.PaymentTo != this._originalData.PaymentTo) { changed.Add("PaymentTo"); }
			if (this._entityData.Value != this._originalData.Value) { changed.Add("Value"); }
			if (this._entityData.PaymentTypeId != this._originalData.PaymentTypeId) { changed.Add("PaymentTypeId"); }
            return changed;
		}

		/// <summary>
		/// Compares this entity's current values with another payment's current values and returns
		/// false at the first mismatch; related objects, state and snapshot are ignored. This is an
		/// overload beside object.Equals, not an override, so code calling object.Equals does not
		/// reach it. A null argument throws NullReferenceException on the first property read.
		/// </summary>
		public bool Equals(Payment obj)
		{
		
			if (obj.PaymentId != this.PaymentId) { return false; }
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
			if (obj.PaymentDate != this.PaymentDate) { return false; }
			if (obj.PaymentNo != this.PaymentNo) { return false; }
			if (obj.PaymentTo != this.PaymentTo) { return false; }
			if (obj.Value != this.Value) { return false; }
			if (obj.PaymentTypeId != this.PaymentTypeId) { return false; }
			return true;
		}
		
		/// <summary>
		/// Compares the other payment's current values with this entity's snapshot. It tells
		/// whether obj matches what this entity held at its last AcceptChanges, or the defaults if
		/// AcceptChanges was never called. A null obj throws on the first read.
		/// </summary>
		public bool EqualOriginal(Payment obj)
		{
		
			if (obj.PaymentId != this._originalData.PaymentId) { return false; }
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
			if (obj.PaymentDate != this._originalData.PaymentDate) { return false; }
			if (obj.PaymentNo != this._originalData.PaymentNo) { return false; }
			if (obj.PaymentTo != this._originalData.PaymentTo) { return false; }
			if (obj.Value != this._originalData.Value) { return false; }
			if (obj.PaymentTypeId != this._originalData.PaymentTypeId) { return false; }
			return true;
		}
        /// <summary>
        /// Delegates to the data holder's tagged text for the working values only.
        /// </summary>
        public override string ToString()
        {
            return _entityData.ToString();
        }

        #endregion
        #region private data



        /// <summary>
        /// Holds one set of payment values plus the related objects loaded for them; each entity
        /// keeps two of these, working and snapshot. The fields are public and untracked, so writes
        /// made directly here, for example through OriginalData, bypass notifications and state.
        /// </summary>
        public class PaymentEntityData:ICloneable
        {
            public PaymentEntityData() { }

            /// <summary>
            /// These scalar fields mirror the Payment properties one for one, and comparisons,
            /// copies and ToString walk over them.
            /// </summary>
            public int PaymentId;
            public int? BankId;
            public int? BoxId;
            public int? ChequeNo;
            public int CompanyId;
            public int CurrencyId;
            public DateTime? DueDate;
            public string Notes;
            public string OppositeAccountId;
            public int OppositeActivityId;
            public int OppositeBranchId;
            public int OppositeCostCenterId;
            public int OppositeFirstAnalysisId;
            public int OppositeProjectId;
            public int OppositeSecondanalysisId;
            public DateTime PaymentDate;
            public int PaymentNo;
            public string PaymentTo;
            public decimal Value;
            public int PaymentTypeId;
			/// <summary>
			/// Related objects sit in private fields behind plain properties with no checks.
			/// Setting them here leaves the key fields above unchanged; syncing the keys is done by
			/// Payment's own setters.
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
					return this._account;
				}
				set
				{
					this._account = value;
				}
			}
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
			public Bank Bank
			{
				get
				{
					return this._bank;
				}
				set
				{
					this._bank = value;
				}
			}
			public Box Box
			{
				get
				{
					return this._box;
				}
				set
				{
					this._box = value;
				}
			}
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
			public Currency Currency
			{
				get
				{
					return this._currency;
				}
				set
				{
					this._currency = value;
				}
			}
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
			public PaymentType PaymentType
			{
				get
				{
					return this._paymentType;
				}
				set
				{
					this._paymentType = value;
				}
			}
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
            /// <summary>
            /// Builds a new holder field by field. Value-type fields become independent, and
            /// strings are immutable, so sharing them is harmless. Related objects are assigned as
            /// they are, without being copied.
            /// </summary>
            public PaymentEntityData Copy()
            {
                PaymentEntityData copy = new PaymentEntityData();

                copy.PaymentId = this.PaymentId;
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
                copy.PaymentDate = this.PaymentDate;
                copy.PaymentNo = this.PaymentNo;
                copy.PaymentTo = this.PaymentTo;
                copy.Value = this.Value;
                copy.PaymentTypeId = this.PaymentTypeId;
				// Reads the private backing fields directly, which gives the same result as the
				// properties, since those properties only get and set.
				copy.Account = this._account;
				copy.Activity = this._activity;
				copy.Bank = this._bank;
				copy.Box = this._box;
				copy.Branch = this._branch;
				copy.Company = this._company;
				copy.CostCenter = this._costCenter;
				copy.Currency = this._currency;
				copy.FirstAnalysis = this._firstAnalysis;
				copy.PaymentType = this._paymentType;
				copy.Project = this._project;
				copy.SecondAnalysis = this._secondAnalysis;
                return copy;
            }

            /// <summary>
            /// ICloneable entry point that returns Copy as object.
            /// </summary>
            public object Clone()
            {
                return this.Copy();
            }

            /// <summary>
            /// Writes one tag pair per scalar field, each followed by Environment.NewLine; related
            /// objects are not printed. A nullable field with no value prints an empty pair such as
            /// &lt;BankId&gt;&lt;/BankId&gt;, because Nullable ToString returns an empty string.
            /// Dates and the decimal use the current culture's default formatting.
            /// </summary>
            public override string ToString()
            {
                System.Text.StringBuilder result = new System.Text.StringBuilder();

                result.AppendFormat("<PaymentId>{0}</PaymentId>{1}", PaymentId.ToString(), System.Environment.NewLine);
                result.AppendFormat("<BankId>{0}</BankId>{1}", BankId.ToString(), System.Environment.NewLine);
                result.AppendFormat("<BoxId>{0}</BoxId>{1}", BoxId.ToString(), System.Environment.NewLine);
                result.AppendFormat("<ChequeNo>{0}</ChequeNo>{1}", ChequeNo.ToString(), System.Environment.NewLine);
                result.AppendFormat("<CompanyId>{0}</CompanyId>{1}", CompanyId.ToString(), System.Environment.NewLine);
                result.AppendFormat("<CurrencyId>{0}</CurrencyId>{1}", CurrencyId.ToString(), System.Environment.NewLine);
                result.AppendFormat("<DueDate>{0}</DueDate>{1}", DueDate.ToString(), System.Environment.NewLine);
                    // Null strings are skipped entirely instead of printing an empty pair, because
                    // calling ToString on a null reference would throw.
                    if (Notes != null)
                {
                    result.AppendFormat("<Notes>{0}</Notes>{1}", Notes.ToString(), System.Environment.NewLine);
                }
                    if (OppositeAccountId != null)
                {
                    result.AppendFormat("<OppositeAccountId>{0}</OppositeAccountId>{1}", OppositeAccountId.ToString(), System.Environment.NewLine);
                }
                result.AppendFormat("<OppositeActivityId>{0}</OppositeActivityId>{1}", OppositeActivityId.ToString(), System.Environment.NewLine);
                result.AppendFormat("<OppositeBranchId>{0}</OppositeBranchId>{1}", OppositeBranchId.ToString(), System.Environment.NewLine);
                result.AppendFormat("<OppositeCostCenterId>{0}</OppositeCostCenterId>{1}", OppositeCostCenterId.ToString(), System.Environment.NewLine);
                result.AppendFormat("<OppositeFirstAnalysisId>{0}</OppositeFirstAnalysisId>{1}", OppositeFirstAnalysisId.ToString(), System.Environment.NewLine);
                result.AppendFormat("<OppositeProjectId>{0}</OppositeProjectId>{1}", OppositeProjectId.ToString(), System.Environment.NewLine);
                result.AppendFormat("<OppositeSecondanalysisId>{0}</OppositeSecondanalysisId>{1}", OppositeSecondanalysisId.ToString(), System.Environment.NewLine);
                result.AppendFormat("<PaymentDate>{0}</PaymentDate>{1}", PaymentDate.ToString(), System.Environment.NewLine);
                result.AppendFormat("<PaymentNo>{0}</PaymentNo>{1}", PaymentNo.ToString(), System.Environment.NewLine);
                    if (PaymentTo != null)
                {
                    result.AppendFormat("<PaymentTo>{0}</PaymentTo>{1}", PaymentTo.ToString(), System.Environment.NewLine);
                }
                result.AppendFormat("<Value>{0}</Value>{1}", Value.ToString(), System.Environment.NewLine);
                result.AppendFormat("<PaymentTypeId>{0}</PaymentTypeId>{1}", PaymentTypeId.ToString(), System.Environment.NewLine);
                return result.ToString();
            }
            
        }
        
        #endregion
  
    }
}
