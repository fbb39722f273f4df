/*
 * Holds one customer record as an editable entity with change tracking: current values live in one
 * data object and a snapshot of the last accepted values in another. Property setters write into
 * the current data and send changing and changed notifications around the write. They move the
 * entity state from Unchanged to Changed and, for key fields, clear cached reference objects and
 * push the new key into child lists. Setting a reference object works the other way: it copies the
 * object's key in through the id setter, then stores the reference again because that setter
 * cleared it. AcceptChanges and CancelChanges move copies between the two data objects, while
 * HasDataChanged, ChangedProperties and EqualOriginal compare scalar fields against the snapshot.
 */
using System;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Dawliasoft.Sculpture.DAAB.Entities;


namespace Quamelor.Entities
{
    /// <summary>
    /// Derived from EntityBase, whose _entityState, _suspendEntityEvents and _tag fields and
    /// SendPropertyChanging and SendPropertyChanged methods it uses. The overrides AcceptChanges,
    /// CancelChanges, HasDataChanged and ChangedProperties give it per-field tracking, and
    /// ICloneable is met through Clone.
    /// </summary>
    public class SA_Customer : EntityBase,ICloneable
    {
        /// <summary>
        /// Current values that the data properties read and write; CancelChanges replaces it, and
        /// Copy gives the new instance its own copy of it.
        /// </summary>
        private SA_CustomerEntityData _entityData;
        /// <summary>
        /// Snapshot of the last accepted values. The comparison methods read it and AcceptChanges
        /// replaces it with a copy of the current data. It starts as a blank data object, so fields
        /// are compared against 0, null and false until the first AcceptChanges.
        /// </summary>
        private SA_CustomerEntityData _originalData;

        #region Generated constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SA_Customer"/> class.
        /// </summary>
        public SA_Customer() : base()	
        {
			
            // Both data objects start with default field values, so a new customer reports no
            // changes until a property is set. They are separate instances, so writes to the
            // current data leave the snapshot alone.
            _entityData = new SA_CustomerEntityData();
            _originalData = new SA_CustomerEntityData();
        }

        //=================================================================================
        /// <summary>
        /// Initializes a new instance of the <see cref="SA_Customer"/> class.
        /// </summary>
        public SA_Customer(int companyId, int customerId, string address, decimal? balanceLimit, string city, string country, string customerNameAr, string customerNameEn, int customerRateId, string eMail, bool isActive, decimal? monthlyTargetSales, string notes, decimal? paymentDiscount, string phone, string postBox, string postCode, int? salesAreaId, string webSite) : base()	
        {
			
            // Fields are written straight into the data object, not through the property setters,
            // so no notifications are sent, no reference is cleared and the entity state stays as
            // the base constructor left it. The snapshot stays blank: after new SA_Customer(3, 7,
            // ...) HasDataChanged returns true, because CompanyId 3 differs from the snapshot's 0.
            _entityData = new SA_CustomerEntityData();
            _originalData = new SA_CustomerEntityData();

            _entityData.CompanyId = companyId;
            _entityData.CustomerId = customerId;
            _entityData.Address = address;
            _entityData.BalanceLimit = balanceLimit;
            _entityData.City = city;
            _entityData.Country = country;
            _entityData.CustomerNameAr = customerNameAr;
            _entityData.CustomerNameEn = customerNameEn;
            _entityData.CustomerRateId = customerRateId;
            _entityData.EMail = eMail;
            _entityData.IsActive = isActive;
            _entityData.MonthlyTargetSales = monthlyTargetSales;
            _entityData.Notes = notes;
            _entityData.PaymentDiscount = paymentDiscount;
            _entityData.Phone = phone;
            _entityData.PostBox = postBox;
            _entityData.PostCode = postCode;
            _entityData.SalesAreaId = salesAreaId;
            _entityData.WebSite = webSite;
        }

        // Static create function (for use in LINQ queries, etc.)
        public static SA_Customer CreateSA_Customer(int companyId, int customerId, string address, decimal? balanceLimit, string city, string country, string customerNameAr, string customerNameEn, int customerRateId, string eMail, bool isActive, decimal? monthlyTargetSales, string notes, decimal? paymentDiscount, string phone, string postBox, string postCode, int? salesAreaId, string webSite)
        {
            // Builds through the parameterless constructor and fills the same fields directly. The
            // result matches the full constructor: no notifications, no state change and a blank
            // snapshot.
            SA_Customer sA_Customer = new SA_Customer();

            sA_Customer._entityData.CompanyId = companyId;
            sA_Customer._entityData.CustomerId = customerId;
            sA_Customer._entityData.Address = address;
            sA_Customer._entityData.BalanceLimit = balanceLimit;
            sA_Customer._entityData.City = city;
            sA_Customer._entityData.Country = country;
            sA_Customer._entityData.CustomerNameAr = customerNameAr;
            sA_Customer._entityData.CustomerNameEn = customerNameEn;
            sA_Customer._entityData.CustomerRateId = customerRateId;
            sA_Customer._entityData.EMail = eMail;
            sA_Customer._entityData.IsActive = isActive;
            sA_Customer._entityData.MonthlyTargetSales = monthlyTargetSales;
            sA_Customer._entityData.Notes = notes;
            sA_Customer._entityData.PaymentDiscount = paymentDiscount;
            sA_Customer._entityData.Phone = phone;
            sA_Customer._entityData.PostBox = postBox;
            sA_Customer._entityData.PostCode = postCode;
            sA_Customer._entityData.SalesAreaId = salesAreaId;
            sA_Customer._entityData.WebSite = webSite;
            return sA_Customer;
        }
        #endregion

        #region Generated properties
		
        public int CompanyId
        {
            get
            {
                return (_entityData.CompanyId);
            }
            set
            {
				
                // The value is written only when it differs, so assigning the current id sends no
                // notifications and leaves the state alone.
                if (_entityData.CompanyId != value)
                {
                    // SendPropertyChanging runs before the field changes and SendPropertyChanged
                    // runs after all follow-up updates, so handlers of the changed notification
                    // see the cleared references and the updated child ids.
                    SendPropertyChanging();
                    _entityData.CompanyId = value;
					
                    // Clear Reference Property
                    if (_entityData.Company != null)
                    {
                        // The cached Company belongs to the old id, so it is dropped rather than
                        // left pointing at a different company than CompanyId names.
                        _entityData.Company = null;
                    }
																									
                    // Adjust foreign key values in collection items
                    foreach(SA_CustomerNotice item in _entityData.SA_CustomerNoticeList)
                    {
                        // Reading the list through the data object creates an empty list when none
                        // was set, so this loop never meets null. Each notice takes the new
                        // company id through its own CompanyId property.
                        item.CompanyId = _entityData.CompanyId;
                    }
																									
                    // Adjust foreign key values in collection items
                    foreach(SA_SalesInvoice item in _entityData.SA_SalesInvoiceList)
                    {
                        item.CompanyId = _entityData.CompanyId;
                    }
																									
                    // Clear Reference Property
                    if (_entityData.SA_SalesArea != null)
                    {
                        // The sales area reference is also cleared on a company change, while
                        // SalesAreaId keeps its value. Moving CompanyId from 1 to 2 keeps
                        // SalesAreaId 5 but drops the SA_SalesArea object.
                        _entityData.SA_SalesArea = null;
                    }
																					
                    SendPropertyChanged("CompanyId");
                    // Only Unchanged moves to Changed; any other state set elsewhere is kept as it
                    // is. The state records that a setter ran with a new value, not whether the
                    // data still differs from the snapshot: setting Address from a to b and back
                    // to a leaves the state Changed.
                    if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Changed;
                }
            }
        }
		
        public int CustomerId
        {
            get
            {
                return (_entityData.CustomerId);
            }
            set
            {
				
                // A new customer id is pushed into every item of the four child lists that carry a
                // CustomerId; no reference object is cleared here.
                if (_entityData.CustomerId != value)
                {
                    SendPropertyChanging();
                    _entityData.CustomerId = value;
																									
                    // Adjust foreign key values in collection items
                    foreach(SA_CustomerAccounts item in _entityData.SA_CustomerAccountsList)
                    {
                        // Each account row takes the new id through its CustomerId property. An
                        // empty list, created on first read, makes the loop do nothing.
                        item.CustomerId = _entityData.CustomerId;
                    }
																									
                    // Adjust foreign key values in collection items
                    foreach(SA_CustomerBalance item in _entityData.SA_CustomerBalanceList)
                    {
                        item.CustomerId = _entityData.CustomerId;
                    }
																									
                    // Adjust foreign key values in collection items
                    foreach(SA_CustomerCP item in _entityData.SA_CustomerCPList)
                    {
                        item.CustomerId = _entityData.CustomerId;
                    }
																									
                    // Adjust foreign key values in collection items
                    foreach(SA_CustomerDelegate item in _entityData.SA_CustomerDelegateList)
                    {
                        item.CustomerId = _entityData.CustomerId;
                    }
																					
                    SendPropertyChanged("CustomerId");
                    if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Changed;
                }
            }
        }
		
		/// <summary>
		/// The length bounds run from 0 to Int32.MaxValue, both inclusive, and no .NET string is
		/// longer than Int32.MaxValue, so this rule cannot fail on length. The same attribute sits
		/// on each string property of this class.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive,  MessageTemplate = "Maximum size is 2147483647.")]
        public string Address
        {
            get
            {
                return (_entityData.Address);
            }
            set
            {
				
                // String != compares text, not instances, so assigning an equal string from
                // another source sends nothing. Null and the empty string count as different
                // values.
                if (_entityData.Address != value)
                {
                    SendPropertyChanging();
                    _entityData.Address = value;
					
                    SendPropertyChanged("Address");
                    if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Changed;
                }
            }
        }
		
        public decimal? BalanceLimit
        {
            get
            {
                return (_entityData.BalanceLimit);
            }
            set
            {
				
                // The values differ when their defaults differ or only one side has a value. Old
                // null and new 0 give defaults 0 and 0 but HasValue false and true, so the write
                // happens; old 5 and new 5 skip it.
                if (_entityData.BalanceLimit.GetValueOrDefault() != value.GetValueOrDefault() || (_entityData.BalanceLimit.HasValue != value.HasValue))
                {
                    SendPropertyChanging();
                    _entityData.BalanceLimit = value;
					
                    SendPropertyChanged("BalanceLimit");
                    if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Changed;
                }
            }
        }
		
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive,  MessageTemplate = "Maximum size is 2147483647.")]
        public string City
        {
            get
            {
                return (_entityData.City);
            }
            set
            {
				
                if (_entityData.City != value)
                {
                    SendPropertyChanging();
                    _entityData.City = value;
					
                    SendPropertyChanged("City");
                    if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Changed;
                }
            }
        }
		
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive,  MessageTemplate = "Maximum size is 2147483647.")]
        public string Country
        {
            get
            {
                return (_entityData.Country);
            }
            set
            {
				
                if (_entityData.Country != value)
                {
                    SendPropertyChanging();
                    _entityData.Country = value;
					
                    SendPropertyChanged("Country");
                    if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Changed;
                }
            }
        }
		
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive,  MessageTemplate = "Maximum size is 2147483647.")]
        public string CustomerNameAr
        {
            get
            {
                return (_entityData.CustomerNameAr);
            }
            set
            {
				
                if (_entityData.CustomerNameAr != value)
                {
                    SendPropertyChanging();
                    _entityData.CustomerNameAr = value;
					
                    SendPropertyChanged("CustomerNameAr");
                    if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Changed;
                }
            }
        }
		
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive,  MessageTemplate = "Maximum size is 2147483647.")]
        public string CustomerNameEn
        {
            get
            {
                return (_entityData.CustomerNameEn);
            }
            set
            {
				
                if (_entityData.CustomerNameEn != value)
                {
                    SendPropertyChanging();
                    _entityData.CustomerNameEn = value;
					
                    SendPropertyChanged("CustomerNameEn");
                    if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Changed;
                }
            }
        }
		
        public int CustomerRateId
        {
            get
            {
                return (_entityData.CustomerRateId);
            }
            set
            {
				
                if (_entityData.CustomerRateId != value)
                {
                    SendPropertyChanging();
                    _entityData.CustomerRateId = value;
					
                    // Clear Reference Property
                    if (_entityData.CustomerSupplierRate != null)
                    {
                        // The cached rate object no longer matches the new id, so it is dropped.
                        // The CustomerSupplierRate setter calls through here and stores its
                        // reference again afterwards.
                        _entityData.CustomerSupplierRate = null;
                    }
																					
                    SendPropertyChanged("CustomerRateId");
                    if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Changed;
                }
            }
        }
		
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive,  MessageTemplate = "Maximum size is 2147483647.")]
        public string EMail
        {
            get
            {
                return (_entityData.EMail);
            }
            set
            {
				
                if (_entityData.EMail != value)
                {
                    SendPropertyChanging();
                    _entityData.EMail = value;
					
                    SendPropertyChanged("EMail");
                    if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Changed;
                }
            }
        }
		
        public bool IsActive
        {
            get
            {
                return (_entityData.IsActive);
            }
            set
            {
				
                if (_entityData.IsActive != value)
                {
                    SendPropertyChanging();
                    _entityData.IsActive = value;
					
                    SendPropertyChanged("IsActive");
                    if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Changed;
                }
            }
        }
		
        public decimal? MonthlyTargetSales
        {
            get
            {
                return (_entityData.MonthlyTargetSales);
            }
            set
            {
				
                // Same nullable test as BalanceLimit: a change between null and 0 is written and
                // notified, while an equal value sends nothing.
                if (_entityData.MonthlyTargetSales.GetValueOrDefault() != value.GetValueOrDefault() || (_entityData.MonthlyTargetSales.HasValue != value.HasValue))
                {
                    SendPropertyChanging();
                    _entityData.MonthlyTargetSales = value;
					
                    SendPropertyChanged("MonthlyTargetSales");
                    if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Changed;
                }
            }
        }
		
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive,  MessageTemplate = "Maximum size is 2147483647.")]
        public string Notes
        {
            get
            {
                return (_entityData.Notes);
            }
            set
            {
				
                if (_entityData.Notes != value)
                {
                    SendPropertyChanging();
                    _entityData.Notes = value;
					
                    SendPropertyChanged("Notes");
                    if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Changed;
                }
            }
        }
		
        public decimal? PaymentDiscount
        {
            get
            {
                return (_entityData.PaymentDiscount);
            }
            set
            {
				
                if (_entityData.PaymentDiscount.GetValueOrDefault() != value.GetValueOrDefault() || (_entityData.PaymentDiscount.HasValue != value.HasValue))
                {
                    SendPropertyChanging();
                    _entityData.PaymentDiscount = value;
					
                    SendPropertyChanged("PaymentDiscount");
                    if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Changed;
                }
            }
        }
		
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive,  MessageTemplate = "Maximum size is 2147483647.")]
        public string Phone
        {
            get
            {
                return (_entityData.Phone);
            }
            set
            {
				
                if (_entityData.Phone != value)
                {
                    SendPropertyChanging();
                    _entityData.Phone = value;
					
                    SendPropertyChanged("Phone");
                    if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Changed;
                }
            }
        }
		
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive,  MessageTemplate = "Maximum size is 2147483647.")]
        public string PostBox
        {
            get
            {
                return (_entityData.PostBox);
            }
            set
            {
				
                if (_entityData.PostBox != value)
                {
                    SendPropertyChanging();
                    _entityData.PostBox = value;
					
                    SendPropertyChanged("PostBox");
                    if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Changed;
                }
            }
        }
		
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive,  MessageTemplate = "Maximum size is 2147483647.")]
        public string PostCode
        {
            get
            {
                return (_entityData.PostCode);
            }
            set
            {
				
                if (_entityData.PostCode != value)
                {
                    SendPropertyChanging();
                    _entityData.PostCode = value;
					
                    SendPropertyChanged("PostCode");
                    if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Changed;
                }
            }
        }
		
        public int? SalesAreaId
        {
            get
            {
                return (_entityData.SalesAreaId);
            }
            set
            {
				
                // Same nullable test as BalanceLimit, so a change from null to 0 counts. This
                // setter clears no reference, so SA_SalesArea stays as stored when only
                // SalesAreaId changes.
                if (_entityData.SalesAreaId.GetValueOrDefault() != value.GetValueOrDefault() || (_entityData.SalesAreaId.HasValue != value.HasValue))
                {
                    SendPropertyChanging();
                    _entityData.SalesAreaId = value;
					
                    SendPropertyChanged("SalesAreaId");
                    if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Changed;
                }
            }
        }
		
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive,  MessageTemplate = "Maximum size is 2147483647.")]
        public string WebSite
        {
            get
            {
                return (_entityData.WebSite);
            }
            set
            {
				
                if (_entityData.WebSite != value)
                {
                    SendPropertyChanging();
                    _entityData.WebSite = value;
					
                    SendPropertyChanged("WebSite");
                    if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Changed;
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
				
                // Work happens only when != reports a different object from the one stored.
                if (_entityData.Company != value)
                {
                    SendPropertyChanging();
                    _entityData.Company = value;
					
                    // The Company notifications finish before the id is adjusted, so their
                    // handlers still see the old CompanyId; the CompanyId notifications follow
                    // only if the id differs. The entity state is not touched here: only a changed
                    // id moves it from Unchanged to Changed.
                    SendPropertyChanged("Company");
					
                    // Adjust Foreign Key Value
                    if (value != null)
                    {
                        // Setting the reference also sets the id through the CompanyId property.
                        // That property change clears the Company field it finds set and resets
                        // SA_SalesArea, so Company is stored again after it. Passing null clears
                        // only the reference and leaves the id as it was.
                        CompanyId = value.CompanyId;
                        // When the new company has the same id as the current one, the CompanyId
                        // setter returns early, nothing is cleared, and this line repeats the
                        // write made above.
                        _entityData.Company = value;
                    }
                }
            }
        }
		
        public CustomerSupplierRate CustomerSupplierRate
        {
            get
            {
                return _entityData.CustomerSupplierRate;	
            }
            set
            {
				
                // Work happens only when != reports a different object; null clears the reference
                // and leaves CustomerRateId as it was.
                if (_entityData.CustomerSupplierRate != value)
                {
                    SendPropertyChanging();
                    _entityData.CustomerSupplierRate = value;
					
                    // As with Company, the rate notifications complete before CustomerRateId
                    // changes. The state moves only if the rate's RateId differs from the current
                    // CustomerRateId.
                    SendPropertyChanged("CustomerSupplierRate");
					
                    // Adjust Foreign Key Value
                    if (value != null)
                    {
                        // The rate's RateId becomes CustomerRateId through the property. That
                        // setter clears the CustomerSupplierRate field when the id differs, so it
                        // is stored again after it.
                        CustomerRateId = value.RateId;
                        // When RateId already equals CustomerRateId, the id setter returns early
                        // and leaves the reference set above in place, so this line stores the
                        // same object again.
                        _entityData.CustomerSupplierRate = value;
                    }
                }
            }
        }
		
        public List<SA_CustomerAccounts> SA_CustomerAccountsList
        {
            get
            {
                // Returns the list held by the data object, creating an empty one on first read.
                // Callers edit it in place; such edits send no notifications and leave the entity
                // state as it is.
                return _entityData.SA_CustomerAccountsList;
            }
            set
            {
                // Replacing the whole list sends no notifications, changes no state and does not
                // rewrite the CustomerId of the new items. A null value becomes a fresh empty list
                // on the next read.
                _entityData.SA_CustomerAccountsList = value;
            }
        }
		
        public List<SA_CustomerBalance> SA_CustomerBalanceList
        {
            get
            {
                return _entityData.SA_CustomerBalanceList;
            }
            set
            {
                _entityData.SA_CustomerBalanceList = value;
            }
        }
		
        public List<SA_CustomerCP> SA_CustomerCPList
        {
            get
            {
                return _entityData.SA_CustomerCPList;
            }
            set
            {
                _entityData.SA_CustomerCPList = value;
            }
        }
		
        public List<SA_CustomerDelegate> SA_CustomerDelegateList
        {
            get
            {
                return _entityData.SA_CustomerDelegateList;
            }
            set
            {
                _entityData.SA_CustomerDelegateList = value;
            }
        }
		
        public List<SA_CustomerNotice> SA_CustomerNoticeList
        {
            get
            {
                return _entityData.SA_CustomerNoticeList;
            }
            set
            {
                _entityData.SA_CustomerNoticeList = value;
            }
        }
		
        public List<SA_SalesInvoice> SA_SalesInvoiceList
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
		
        public SA_SalesArea SA_SalesArea
        {
            get
            {
                return _entityData.SA_SalesArea;	
            }
            set
            {
				
                // Work happens only when != reports a different object. Null clears the reference
                // and leaves CompanyId and SalesAreaId as they are.
                if (_entityData.SA_SalesArea != value)
                {
                    SendPropertyChanging();
                    _entityData.SA_SalesArea = value;
					
                    // The SA_SalesArea notifications come first; the CompanyId and SalesAreaId
                    // notifications follow only for ids that change.
                    SendPropertyChanged("SA_SalesArea");
					
                    // Adjust Foreign Key Value
                    if (value != null)
                    {
                        // A sales area carries both parts of its key, so both ids are copied. A
                        // differing company id makes the CompanyId setter clear SA_SalesArea and
                        // Company, which is why the reference is stored again below. Example:
                        // customer in company 1 with a Company set, area with CompanyId 2 and
                        // SalesAreaId 9. CompanyId becomes 2, Company becomes null, SalesAreaId
                        // becomes 9 and the area is restored.
                        CompanyId = value.CompanyId;
                        // The nullable test treats null and 9 as different, so a customer with no
                        // area takes the id and moves to Changed if it was Unchanged.
                        SalesAreaId = value.SalesAreaId;
                        // Needed when the company id changed. With the same company, the reference
                        // set above is still there and this line repeats it.
                        _entityData.SA_SalesArea = value;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Returns the snapshot object itself, not a copy, so writes through it change what
        /// HasDataChanged, ChangedProperties and EqualOriginal compare against.
        /// </summary>
        public SA_CustomerEntityData OriginalData
        {
            get { return _originalData; }
		}

        #region Clone
        public SA_Customer Copy()
        {
			// The two data objects made by this constructor call are replaced on the next two
			// lines.
			SA_Customer copy = new SA_Customer();
			// Each data object is copied, so scalar edits on the copy leave this entity alone. The
			// Company, rate and sales area references and the six child lists are the same objects
			// in both entities, so list edits show in both.
			copy._entityData = this._entityData.Copy();
			copy._originalData = this._originalData.Copy();
			// State, suspend flag and tag are carried over, so the copy reports the same tracking
			// status: a Changed entity yields a Changed copy with an equal snapshot.
			copy._entityState = this._entityState;
			copy._suspendEntityEvents = this._suspendEntityEvents;
			copy._tag = this._tag;
            return copy;
        }

        public object Clone()
        {
            // ICloneable form of Copy; callers get the same new instance typed as object and must
            // cast it back.
            return Copy();
        }
        #endregion

        /// <summary>
        /// Accept the changes made to this object
        /// </summary>
        public override void AcceptChanges()
        {
            // A copy, not the same object, becomes the snapshot, so later writes to the current
            // data do not reach it. Afterwards HasDataChanged is false and ChangedProperties is
            // empty. No notifications are sent.
            _originalData = _entityData.Copy();
            _entityState = EntityState.Unchanged;
        }

        /// <summary>
        /// Revert all changes made to this object
        /// </summary>
        public override void CancelChanges()
        {
            // The current data becomes a copy of the snapshot, restoring each scalar field and
            // reference without running the setters, so no notifications are sent and child ids
            // are not rewritten. Lists come from the snapshot by reference; after an AcceptChanges
            // they are the same list objects the current data used, so item edits made since then
            // remain.
            _entityData = _originalData.Copy();
            _entityState = EntityState.Unchanged;
        }

        /// <summary>
        /// Method to determine if the target object's data properties 
        /// are the same as the source object
        /// </summary>
        public override bool HasDataChanged()
        {
            // Compares the 19 scalar fields in declaration order and stops testing once one
            // differs; references and child lists are not compared. The result depends only on
            // data, not on the entity state.
            bool changed = false;
            if ( changed == false && !(_entityData.CompanyId == _originalData.CompanyId)) changed = true;
            if ( changed == false && !(_entityData.CustomerId == _originalData.CustomerId)) changed = true;
            if ( changed == false && !(_entityData.Address == _originalData.Address)) changed = true;
            // Nullable fields match only when both defaults and both HasValue flags match:
            // snapshot null and current 0 differ, while snapshot 4.5 and current 4.5 match.
            if ( changed == false && !(_entityData.BalanceLimit.GetValueOrDefault() == _originalData.BalanceLimit.GetValueOrDefault() && _entityData.BalanceLimit.HasValue == _originalData.BalanceLimit.HasValue)) changed = true;
            if ( changed == false && !(_entityData.City == _originalData.City)) changed = true;
            if ( changed == false && !(_entityData.Country == _originalData.Country)) changed = true;
            if ( changed == false && !(_entityData.CustomerNameAr == _originalData.CustomerNameAr)) changed = true;
            if ( changed == false && !(_entityData.CustomerNameEn == _originalData.CustomerNameEn)) changed = true;
            if ( changed == false && !(_entityData.CustomerRateId == _originalData.CustomerRateId)) changed = true;
            if ( changed == false && !(_entityData.EMail == _originalData.EMail)) changed = true;
            if ( changed == false && !(_entityData.IsActive == _originalData.IsActive)) changed = true;
            if ( changed == false && !(_entityData.MonthlyTargetSales.GetValueOrDefault() == _originalData.MonthlyTargetSales.GetValueOrDefault() && _entityData.MonthlyTargetSales.HasValue == _originalData.MonthlyTargetSales.HasValue)) changed = true;
            if ( changed == false && !(_entityData.Notes == _originalData.Notes)) changed = true;
            if ( changed == false && !(_entityData.PaymentDiscount.GetValueOrDefault() == _originalData.PaymentDiscount.GetValueOrDefault() && _entityData.PaymentDiscount.HasValue == _originalData.PaymentDiscount.HasValue)) changed = true;
            if ( changed == false && !(_entityData.Phone == _originalData.Phone)) changed = true;
            if ( changed == false && !(_entityData.PostBox == _originalData.PostBox)) changed = true;
            if ( changed == false && !(_entityData.PostCode == _originalData.PostCode)) changed = true;
            if ( changed == false && !(_entityData.SalesAreaId.GetValueOrDefault() == _originalData.SalesAreaId.GetValueOrDefault() && _entityData.SalesAreaId.HasValue == _originalData.SalesAreaId.HasValue)) changed = true;
            if ( changed == false && !(_entityData.WebSite == _originalData.WebSite)) changed = true;
            return changed;
        }

        /// <summary>
        /// Returns a collection of string containing the names of the properties that have been changed
        /// within the object
        /// </summary>
        /// <returns></returns>
        public override Collection<string> ChangedProperties()
        {
            // Each of the 19 scalar fields is tested on its own, so every differing field is
            // listed, in declaration order, and with no differences the collection is empty.
            // Example: after AcceptChanges, setting City and then Phone yields City, Phone.
            Collection<string> columns = new Collection<string>();
            if (_entityData.CompanyId != _originalData.CompanyId) columns.Add("CompanyId");
            if (_entityData.CustomerId != _originalData.CustomerId) columns.Add("CustomerId");
            if (_entityData.Address != _originalData.Address) columns.Add("Address");
            // Same nullable rule as HasDataChanged, so a move from null to 0 lists BalanceLimit.
            if (!(_entityData.BalanceLimit.GetValueOrDefault() == _originalData.BalanceLimit.GetValueOrDefault() && _entityData.BalanceLimit.HasValue == _originalData.BalanceLimit.HasValue)) columns.Add("BalanceLimit");
            if (_entityData.City != _originalData.City) columns.Add("City");
            if (_entityData.Country != _originalData.Country) columns.Add("Country");
            if (_entityData.CustomerNameAr != _originalData.CustomerNameAr) columns.Add("CustomerNameAr");
            if (_entityData.CustomerNameEn != _originalData.CustomerNameEn) columns.Add("CustomerNameEn");
            if (_entityData.CustomerRateId != _originalData.CustomerRateId) columns.Add("CustomerRateId");
            if (_entityData.EMail != _originalData.EMail) columns.Add("EMail");
            if (_entityData.IsActive != _originalData.IsActive) columns.Add("IsActive");
            if (!(_entityData.MonthlyTargetSales.GetValueOrDefault() == _originalData.MonthlyTargetSales.GetValueOrDefault() && _entityData.MonthlyTargetSales.HasValue == _originalData.MonthlyTargetSales.HasValue)) columns.Add("MonthlyTargetSales");
            if (_entityData.Notes != _originalData.Notes) columns.Add("Notes");
            if (!(_entityData.PaymentDiscount.GetValueOrDefault() == _originalData.PaymentDiscount.GetValueOrDefault() && _entityData.PaymentDiscount.HasValue == _originalData.PaymentDiscount.HasValue)) columns.Add("PaymentDiscount");
            if (_entityData.Phone != _originalData.Phone) columns.Add("Phone");
            if (_entityData.PostBox != _originalData.PostBox) columns.Add("PostBox");
            if (_entityData.PostCode != _originalData.PostCode) columns.Add("PostCode");
            if (!(_entityData.SalesAreaId.GetValueOrDefault() == _originalData.SalesAreaId.GetValueOrDefault() && _entityData.SalesAreaId.HasValue == _originalData.SalesAreaId.HasValue)) columns.Add("SalesAreaId");
            if (_entityData.WebSite != _originalData.WebSite) columns.Add("WebSite");
            return columns;
        }

        /// <summary>
        /// Overload taking SA_Customer, not an override of object.Equals, so calls through an
        /// object-typed reference use the inherited Equals instead. It compares the 19 scalar
        /// fields through the public getters and returns false at the first difference. References,
        /// lists, state and snapshot are ignored, so two customers with equal fields but different
        /// invoice lists are equal here.
        /// </summary>
        public bool Equals(SA_Customer obj)
        {
            if (obj.CompanyId != this.CompanyId) return false;
            if (obj.CustomerId != this.CustomerId) return false;
            if (obj.Address != this.Address) return false;
            if (!(obj.BalanceLimit.GetValueOrDefault() == this.BalanceLimit.GetValueOrDefault() && obj.BalanceLimit.HasValue == this.BalanceLimit.HasValue)) return false;
            if (obj.City != this.City) return false;
            if (obj.Country != this.Country) return false;
            if (obj.CustomerNameAr != this.CustomerNameAr) return false;
            if (obj.CustomerNameEn != this.CustomerNameEn) return false;
            if (obj.CustomerRateId != this.CustomerRateId) return false;
            if (obj.EMail != this.EMail) return false;
            if (obj.IsActive != this.IsActive) return false;
            if (!(obj.MonthlyTargetSales.GetValueOrDefault() == this.MonthlyTargetSales.GetValueOrDefault() && obj.MonthlyTargetSales.HasValue == this.MonthlyTargetSales.HasValue)) return false;
            if (obj.Notes != this.Notes) return false;
            if (!(obj.PaymentDiscount.GetValueOrDefault() == this.PaymentDiscount.GetValueOrDefault() && obj.PaymentDiscount.HasValue == this.PaymentDiscount.HasValue)) return false;
            if (obj.Phone != this.Phone) return false;
            if (obj.PostBox != this.PostBox) return false;
            if (obj.PostCode != this.PostCode) return false;
            if (!(obj.SalesAreaId.GetValueOrDefault() == this.SalesAreaId.GetValueOrDefault() && obj.SalesAreaId.HasValue == this.SalesAreaId.HasValue)) return false;
            if (obj.WebSite != this.WebSite) return false;
            return true;
        }

        /// <summary>
        /// Compares obj's current values with this entity's snapshot rather than its current
        /// values, using the same field rules as Equals. Example: accept changes, take a Copy, then
        /// edit City on the original. EqualOriginal with the copy returns true, while Equals
        /// returns false.
        /// </summary>
        public bool EqualOriginal(SA_Customer obj)
        {
            if (obj.CompanyId != this._originalData.CompanyId) return false;
            if (obj.CustomerId != this._originalData.CustomerId) return false;
            if (obj.Address != this._originalData.Address) return false;
            if (!(obj.BalanceLimit.GetValueOrDefault() == this._originalData.BalanceLimit.GetValueOrDefault() && obj.BalanceLimit.HasValue == this._originalData.BalanceLimit.HasValue)) return false;
            if (obj.City != this._originalData.City) return false;
            if (obj.Country != this._originalData.Country) return false;
            if (obj.CustomerNameAr != this._originalData.CustomerNameAr) return false;
            if (obj.CustomerNameEn != this._originalData.CustomerNameEn) return false;
            if (obj.CustomerRateId != this._originalData.CustomerRateId) return false;
            if (obj.EMail != this._originalData.EMail) return false;
            if (obj.IsActive != this._originalData.IsActive) return false;
            if (!(obj.MonthlyTargetSales.GetValueOrDefault() == this._originalData.MonthlyTargetSales.GetValueOrDefault() && obj.MonthlyTargetSales.HasValue == this._originalData.MonthlyTargetSales.HasValue)) return false;
            if (obj.Notes != this._originalData.Notes) return false;
            if (!(obj.PaymentDiscount.GetValueOrDefault() == this._originalData.PaymentDiscount.GetValueOrDefault() && obj.PaymentDiscount.HasValue == this._originalData.PaymentDiscount.HasValue)) return false;
            if (obj.Phone != this._originalData.Phone) return false;
            if (obj.PostBox != this._originalData.PostBox) return false;
            if (obj.PostCode != this._originalData.PostCode) return false;
            if (!(obj.SalesAreaId.GetValueOrDefault() == this._originalData.SalesAreaId.GetValueOrDefault() && obj.SalesAreaId.HasValue == this._originalData.SalesAreaId.HasValue)) return false;
            if (obj.WebSite != this._originalData.WebSite) return false;
            return true;
        }

        /// <summary>
        /// Delegates to the data object's text form, so only the 19 scalar fields appear;
        /// references and lists are left out.
        /// </summary>
        public override string ToString()
        {
            return _entityData.ToString();
        }

        //=================================================================================
        public class SA_CustomerEntityData : ICloneable
        {
            #region Generated Entity Data
            /// <summary>
            /// Scalar values are public fields, read and written directly by the entity's
            /// properties, copy and comparison methods; of the ids only SalesAreaId is nullable.
            /// </summary>
            public int CompanyId;
            public int CustomerId;
            public string Address;
            public decimal? BalanceLimit;
            public string City;
            public string Country;
            public string CustomerNameAr;
            public string CustomerNameEn;
            public int CustomerRateId;
            public string EMail;
            public bool IsActive;
            public decimal? MonthlyTargetSales;
            public string Notes;
            public decimal? PaymentDiscount;
            public string Phone;
            public string PostBox;
            public string PostCode;
            public int? SalesAreaId;
            public string WebSite;
            /// <summary>
            /// References and lists sit behind properties; only the list getters add behaviour,
            /// creating an empty list when the field is null.
            /// </summary>
            private Company _company;
            private CustomerSupplierRate _customerSupplierRate;
            private List<SA_CustomerAccounts> _sA_CustomerAccountsList;
            private List<SA_CustomerBalance> _sA_CustomerBalanceList;
            private List<SA_CustomerCP> _sA_CustomerCPList;
            private List<SA_CustomerDelegate> _sA_CustomerDelegateList;
            private List<SA_CustomerNotice> _sA_CustomerNoticeList;
            private List<SA_SalesInvoice> _sA_SalesInvoiceList;
            private SA_SalesArea _sA_SalesArea;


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

            public CustomerSupplierRate CustomerSupplierRate
            {
                get
                {
                    return _customerSupplierRate;
                }
                set
                {
                    _customerSupplierRate = value;
                }

            }

            public List<SA_CustomerAccounts> SA_CustomerAccountsList
            {
                get
                {
                    // Lazy creation means this getter never returns null, even after null is
                    // assigned. The entity's id loops and Copy read through it, so they never meet
                    // null.
                    if(_sA_CustomerAccountsList == null)
                    {
                        _sA_CustomerAccountsList = new List<SA_CustomerAccounts>();
                    }
                    return _sA_CustomerAccountsList;
                }
                set
                {
                    _sA_CustomerAccountsList = value;
                }
            }

            public List<SA_CustomerBalance> SA_CustomerBalanceList
            {
                get
                {
                    if(_sA_CustomerBalanceList == null)
                    {
                        _sA_CustomerBalanceList = new List<SA_CustomerBalance>();
                    }
                    return _sA_CustomerBalanceList;
                }
                set
                {
                    _sA_CustomerBalanceList = value;
                }
            }

            public List<SA_CustomerCP> SA_CustomerCPList
            {
                get
                {
                    if(_sA_CustomerCPList == null)
                    {
                        _sA_CustomerCPList = new List<SA_CustomerCP>();
                    }
                    return _sA_CustomerCPList;
                }
                set
                {
                    _sA_CustomerCPList = value;
                }
            }

            public List<SA_CustomerDelegate> SA_CustomerDelegateList
            {
                get
                {
                    if(_sA_CustomerDelegateList == null)
                    {
                        _sA_CustomerDelegateList = new List<SA_CustomerDelegate>();
                    }
                    return _sA_CustomerDelegateList;
                }
                set
                {
                    _sA_CustomerDelegateList = value;
                }
            }

            public List<SA_CustomerNotice> SA_CustomerNoticeList
            {
                get
                {
                    if(_sA_CustomerNoticeList == null)
                    {
                        _sA_CustomerNoticeList = new List<SA_CustomerNotice>();
                    }
                    return _sA_CustomerNoticeList;
                }
                set
                {
                    _sA_CustomerNoticeList = value;
                }
            }

            public List<SA_SalesInvoice> SA_SalesInvoiceList
            {
                get
                {
                    if(_sA_SalesInvoiceList == null)
                    {
                        _sA_SalesInvoiceList = new List<SA_SalesInvoice>();
                    }
                    return _sA_SalesInvoiceList;
                }
                set
                {
                    _sA_SalesInvoiceList = value;
                }
            }

            public SA_SalesArea SA_SalesArea
            {
                get
                {
                    return _sA_SalesArea;
                }
                set
                {
                    _sA_SalesArea = value;
                }

            }
            #endregion

            /// <summary>
            /// Scalar values are assigned across. Strings are shared by reference, which acts like
            /// a copy because a string cannot change.
            /// </summary>
            public SA_CustomerEntityData Copy()
            {
                SA_CustomerEntityData copy = new SA_CustomerEntityData();
                copy.CompanyId = this.CompanyId;
                copy.CustomerId = this.CustomerId;
                copy.Address = this.Address;
                copy.BalanceLimit = this.BalanceLimit;
                copy.City = this.City;
                copy.Country = this.Country;
                copy.CustomerNameAr = this.CustomerNameAr;
                copy.CustomerNameEn = this.CustomerNameEn;
                copy.CustomerRateId = this.CustomerRateId;
                copy.EMail = this.EMail;
                copy.IsActive = this.IsActive;
                copy.MonthlyTargetSales = this.MonthlyTargetSales;
                copy.Notes = this.Notes;
                copy.PaymentDiscount = this.PaymentDiscount;
                copy.Phone = this.Phone;
                copy.PostBox = this.PostBox;
                copy.PostCode = this.PostCode;
                copy.SalesAreaId = this.SalesAreaId;
                copy.WebSite = this.WebSite;

                // References and lists are assigned, not duplicated, so both data objects point at
                // the same Company, rate, sales area and list instances. Reading each list through
                // its getter first creates an empty list on this object when it had none, so the
                // copy and the source then share that new list.
                copy.Company = this.Company;
                copy.CustomerSupplierRate = this.CustomerSupplierRate;
                copy.SA_CustomerAccountsList = this.SA_CustomerAccountsList;
                copy.SA_CustomerBalanceList = this.SA_CustomerBalanceList;
                copy.SA_CustomerCPList = this.SA_CustomerCPList;
                copy.SA_CustomerDelegateList = this.SA_CustomerDelegateList;
                copy.SA_CustomerNoticeList = this.SA_CustomerNoticeList;
                copy.SA_SalesInvoiceList = this.SA_SalesInvoiceList;
                copy.SA_SalesArea = this.SA_SalesArea;
                return copy;
            }

            public object Clone()
            {
                // Same result as Copy, returned as object for ICloneable.
                return Copy();
            }
			
            /// <summary>
            /// Writes one tag pair per scalar field, each followed by Environment.NewLine. Example:
            /// CompanyId 3 and IsActive true give &lt;CompanyId&gt;3&lt;/CompanyId&gt; and
            /// &lt;IsActive&gt;True&lt;/IsActive&gt; on separate lines.
            /// </summary>
            public override string ToString()
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("<CompanyId>{0}</CompanyId>{1}", this.CompanyId.ToString(), Environment.NewLine);
                sb.AppendFormat("<CustomerId>{0}</CustomerId>{1}", this.CustomerId.ToString(), Environment.NewLine);
                // Null strings are skipped entirely, so a missing tag means null, while an empty
                // string still prints an empty tag pair.
                if(Address != null)
                {
                    sb.AppendFormat("<Address>{0}</Address>{1}", this.Address.ToString(), Environment.NewLine);
                }
                // Nullable values are printed whatever they hold: a null BalanceLimit gives an
                // empty tag pair, because a Nullable without a value converts to an empty string.
                // Decimals follow the current culture's format.
                sb.AppendFormat("<BalanceLimit>{0}</BalanceLimit>{1}", this.BalanceLimit.ToString(), Environment.NewLine);
                if(City != null)
                {
                    sb.AppendFormat("<City>{0}</City>{1}", this.City.ToString(), Environment.NewLine);
                }
                if(Country != null)
                {
                    sb.AppendFormat("<Country>{0}</Country>{1}", this.Country.ToString(), Environment.NewLine);
                }
                if(CustomerNameAr != null)
                {
                    sb.AppendFormat("<CustomerNameAr>{0}</CustomerNameAr>{1}", this.CustomerNameAr.ToString(), Environment.NewLine);
                }
                if(CustomerNameEn != null)
                {
                    sb.AppendFormat("<CustomerNameEn>{0}</CustomerNameEn>{1}", this.CustomerNameEn.ToString(), Environment.NewLine);
                }
                sb.AppendFormat("<CustomerRateId>{0}</CustomerRateId>{1}", this.CustomerRateId.ToString(), Environment.NewLine);
                if(EMail != null)
                {
                    sb.AppendFormat("<EMail>{0}</EMail>{1}", this.EMail.ToString(), Environment.NewLine);
                }
                sb.AppendFormat("<IsActive>{0}</IsActive>{1}", this.IsActive.ToString(), Environment.NewLine);
                sb.AppendFormat("<MonthlyTargetSales>{0}</MonthlyTargetSales>{1}", this.MonthlyTargetSales.ToString(), Environment.NewLine);
                if(Notes != null)
                {
                    sb.AppendFormat("<Notes>{0}</Notes>{1}", this.Notes.ToString(), Environment.NewLine);
                }
                sb.AppendFormat("<PaymentDiscount>{0}</PaymentDiscount>{1}", this.PaymentDiscount.ToString(), Environment.NewLine);
                if(Phone != null)
                {
                    sb.AppendFormat("<Phone>{0}</Phone>{1}", this.Phone.ToString(), Environment.NewLine);
                }
                if(PostBox != null)
                {
                    sb.AppendFormat("<PostBox>{0}</PostBox>{1}", this.PostBox.ToString(), Environment.NewLine);
                }
                if(PostCode != null)
                {
                    sb.AppendFormat("<PostCode>{0}</PostCode>{1}", this.PostCode.ToString(), Environment.NewLine);
                }
                sb.AppendFormat("<SalesAreaId>{0}</SalesAreaId>{1}", this.SalesAreaId.ToString(), Environment.NewLine);
                if(WebSite != null)
                {
                    sb.AppendFormat("<WebSite>{0}</WebSite>{1}", this.WebSite.ToString(), Environment.NewLine);
                }
                return sb.ToString();
            }
        }
    }
}
