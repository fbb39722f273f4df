/*
 * Holds one customer notice record: ten scalar fields plus links to a company, currency, customer,
 * sales delegate and a list of notice details. The record keeps two data sets, the live values
 * that the properties edit and an original snapshot. AcceptChanges and CancelChanges copy one set
 * onto the other, and HasDataChanged and ChangedProperties compare the two. Each setter skips the
 * work when the value is equal. Otherwise it raises the changing and changed notifications and
 * moves the state from Unchanged to Changed. Setting a key clears the linked object it no longer
 * matches. Setting a linked object copies its key across.
 */
namespace Quamelor.Entities {
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Text;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using Dawliasoft.Sculpture.DAAB.Entities;
    
    
    #region Entity Class

    /// <summary>
    /// Wraps the data container in change tracking that relies on members of EntityBase:
    /// _entityState, SendPropertyChanging and SendPropertyChanged. Field reads and writes go
    /// through _entityData, and _originalData stays untouched until AcceptChanges runs.
    /// </summary>
    public class SA_CustomerNotice : EntityBase, ICloneable {

        #region Class Data

        //***************************************
        [global::System.Serializable()]
        public class SA_CustomerNoticeEntityData: ICloneable {
			
            /// <summary>
            /// The ten public fields below are the scalar values. HasDataChanged,
            /// ChangedProperties, Equals and ToString work on these fields only, never on the
            /// related objects.
            /// </summary>
            public int CustomerNoticeId;
            public int CompanyId;
            public int CurrencyId;
            public int CustomerId;
            public int DelegateId;
            public decimal LocalTotalValue;
            public string Notes;
            public DateTime NoticeDate;
            public int NoticeSerial;
            public decimal TotalValue;

            ////////////////////////////////
            ///
            /// Related Entities
            /// 
        	private Company _company;
                    /// <summary>
                    /// Related objects are held only by reference; the container never loads them
                    /// itself.
                    /// </summary>
                    private Currency _currency;
                    private SA_Customer _sA_Customer;
                    private List<SA_CustomerNoticeDetail> _sA_CustomerNoticeDetailList;
                    private SA_SalesDelegate _sA_SalesDelegate;
            	public Company Company { 
                get {
                    return _company;
                }
                set {
                    _company = value;
                }
                }
                	public Currency Currency { 
                get {
                    return _currency;
                }
                set {
                    _currency = value;
                }
                }
                	public SA_Customer SA_Customer { 
                get {
                    return _sA_Customer;
                }
                set {
                    _sA_Customer = value;
                }
                }
                	/// <summary>
                	/// The getter never returns null. A missing list, including one set to null
                	/// through the setter, is replaced by a new empty list the next time the getter
                	/// runs.
                	/// </summary>
                	public List<SA_CustomerNoticeDetail> SA_CustomerNoticeDetailList {
                get {
                    if (_sA_CustomerNoticeDetailList == null) {
                        _sA_CustomerNoticeDetailList = new List<SA_CustomerNoticeDetail>();
                    }
                    return _sA_CustomerNoticeDetailList;
                }
                set {
                    _sA_CustomerNoticeDetailList = value;
                }
                }
                	public SA_SalesDelegate SA_SalesDelegate { 
                get {
                    return _sA_SalesDelegate;
                }
                set {
                    _sA_SalesDelegate = value;
                }
                }
	        /// <summary>
	        /// Makes a shallow copy. Scalars are duplicated, but the related objects and the detail
	        /// list are shared with the source. Reading the list through its getter also creates it
	        /// on the source first, so both copies then point at the same list instance.
	        /// </summary>
	        public SA_CustomerNoticeEntityData Copy() {
	            SA_CustomerNoticeEntityData copy = new SA_CustomerNoticeEntityData();
	            
		    copy.CustomerNoticeId = this.CustomerNoticeId;
		    copy.CompanyId = this.CompanyId;
		    copy.CurrencyId = this.CurrencyId;
		    copy.CustomerId = this.CustomerId;
		    copy.DelegateId = this.DelegateId;
		    copy.LocalTotalValue = this.LocalTotalValue;
		    copy.Notes = this.Notes;
		    copy.NoticeDate = this.NoticeDate;
		    copy.NoticeSerial = this.NoticeSerial;
		    copy.TotalValue = this.TotalValue;
				    copy.Company = this.Company;
				    copy.Currency = this.Currency;
				    copy.SA_Customer = this.SA_Customer;
				    copy.SA_CustomerNoticeDetailList = this.SA_CustomerNoticeDetailList;
				    copy.SA_SalesDelegate = this.SA_SalesDelegate;
				    return copy;
	        }
        		
	        #region ICloneable Members

	        /// <summary>
	        /// Returns the same shallow copy as Copy, boxed as object.
	        /// </summary>
	        public object Clone() {
	            return this.Copy();
	        }

	        #endregion
	        
	        #region ToString
	        
	        /// <summary>
	        /// Writes one tag per scalar field, each followed by a newline, so a CustomerNoticeId
	        /// of 5 gives "&lt;CustomerNoticeId&gt;5&lt;/CustomerNoticeId&gt;" and then a newline.
	        /// Related objects are not included.
	        /// </summary>
	        public override string ToString() {
	        	StringBuilder builder = new StringBuilder();
	        	
			builder.AppendFormat("<CustomerNoticeId>{0}</CustomerNoticeId>{1}", this.CustomerNoticeId.ToString(), Environment.NewLine);
			builder.AppendFormat("<CompanyId>{0}</CompanyId>{1}", this.CompanyId.ToString(), Environment.NewLine);
			builder.AppendFormat("<CurrencyId>{0}</CurrencyId>{1}", this.CurrencyId.ToString(), Environment.NewLine);
			builder.AppendFormat("<CustomerId>{0}</CustomerId>{1}", this.CustomerId.ToString(), Environment.NewLine);
			builder.AppendFormat("<DelegateId>{0}</DelegateId>{1}", this.DelegateId.ToString(), Environment.NewLine);
			builder.AppendFormat("<LocalTotalValue>{0}</LocalTotalValue>{1}", this.LocalTotalValue.ToString(), Environment.NewLine);
			// The Notes tag is left out when Notes is null; an empty string still produces an
			// empty tag.
			if (this.Notes != null) { builder.AppendFormat("<Notes>{0}</Notes>{1}", this.Notes.ToString(), Environment.NewLine); }
			// DateTime and decimal ToString use the current culture, so the text can differ
			// between machines.
			builder.AppendFormat("<NoticeDate>{0}</NoticeDate>{1}", this.NoticeDate.ToString(), Environment.NewLine);
			builder.AppendFormat("<NoticeSerial>{0}</NoticeSerial>{1}", this.NoticeSerial.ToString(), Environment.NewLine);
			builder.AppendFormat("<TotalValue>{0}</TotalValue>{1}", this.TotalValue.ToString(), Environment.NewLine);
				       
	        	return builder.ToString();
	        }
	        
	        #endregion
	        
        }

        #endregion

        #region Private members

        /// <summary>
        /// The live values that every property getter and setter reads and writes.
        /// </summary>
        private SA_CustomerNoticeEntityData _entityData;
        /// <summary>
        /// The snapshot that change detection compares against. It is replaced by AcceptChanges and
        /// copied back by CancelChanges.
        /// </summary>
        private SA_CustomerNoticeEntityData _originalData;

        #endregion

        #region Constuctors

        //***********Constructors*************
        public SA_CustomerNotice() {
            // Both sets start with default values, so a new instance reports no data change.
            this._entityData = new SA_CustomerNoticeEntityData();
        	this._originalData = new SA_CustomerNoticeEntityData();
        }

        //**********Parameterized Constructor********
        public SA_CustomerNotice(int customerNoticeId, int companyId, int currencyId, int customerId, int delegateId, decimal localTotalValue, string notes, System.DateTime noticeDate, int noticeSerial, decimal totalValue) {
        	// Only the live set is filled. The original set keeps its defaults, such as 0, null
        	// and DateTime.MinValue, so HasDataChanged returns true until AcceptChanges is called.
        	this._entityData = new SA_CustomerNoticeEntityData();
        	this._originalData = new SA_CustomerNoticeEntityData();

          this._entityData.CustomerNoticeId = customerNoticeId;
          this._entityData.CompanyId = companyId;
          this._entityData.CurrencyId = currencyId;
          this._entityData.CustomerId = customerId;
          this._entityData.DelegateId = delegateId;
          this._entityData.LocalTotalValue = localTotalValue;
          this._entityData.Notes = notes;
          this._entityData.NoticeDate = noticeDate;
          this._entityData.NoticeSerial = noticeSerial;
          this._entityData.TotalValue = totalValue;
		}

        #endregion

        #region Factory Method

        //*********Factory Method*******
        public static SA_CustomerNotice CreateSA_CustomerNotice(int customerNoticeId, int companyId, int currencyId, int customerId, int delegateId, decimal localTotalValue, string notes, System.DateTime noticeDate, int noticeSerial, decimal totalValue) {
            // Writes straight into the live set without going through the setters, so no
            // notifications are raised and the state is not moved to Changed. As with the
            // parameterized constructor, the original snapshot keeps its defaults.
            SA_CustomerNotice temp = new SA_CustomerNotice();
            
          temp._entityData.CustomerNoticeId = customerNoticeId;
          temp._entityData.CompanyId = companyId;
          temp._entityData.CurrencyId = currencyId;
          temp._entityData.CustomerId = customerId;
          temp._entityData.DelegateId = delegateId;
          temp._entityData.LocalTotalValue = localTotalValue;
          temp._entityData.Notes = notes;
          temp._entityData.NoticeDate = noticeDate;
          temp._entityData.NoticeSerial = noticeSerial;
          temp._entityData.TotalValue = totalValue;
            
            return temp;
        }

        #endregion
        #region Public Properties

		//*****CustomerNoticeId******
        public int CustomerNoticeId {
            get {
                return _entityData.CustomerNoticeId;
            }
            // Besides storing the new key, this setter pushes it to every detail already in the
            // list, keeping the children's keys in step with the parent.
            set {
                if (_entityData.CustomerNoticeId != value) {
                    SendPropertyChanging();
                    _entityData.CustomerNoticeId = value;
                                        // Reading the list through its getter creates an empty
                                        // list when none exists, so with no details the loop
                                        // simply does nothing.
                                        foreach (SA_CustomerNoticeDetail child in _entityData.SA_CustomerNoticeDetailList) {
                        child.CustomerNoticeId = _entityData.CustomerNoticeId;
                    }
                    
                    SendPropertyChanged("CustomerNoticeId");
                    
                    // Only Unchanged is promoted; any other state is left as it is. The same rule
                    // holds in every scalar setter below.
                    if (this._entityState == EntityState.Unchanged) { this._entityState = EntityState.Changed; }
                }
            }
        }

		//*****CompanyId******
        public int CompanyId {
            get {
                return _entityData.CompanyId;
            }
            set {
                if (_entityData.CompanyId != value) {
                    SendPropertyChanging();
                    _entityData.CompanyId = value;
                    				    // The linked company and customer are cleared when the
                    				    // company changes, so neither is kept beside the new key.
                    				    if (_entityData.Company != null)
				    {
				    this._entityData.Company = null;
				    }
                    				    if (_entityData.SA_Customer != null)
				    {
				    //Remove the old navigation property
				    this._entityData.SA_Customer = null;
				    }
				    

                    SendPropertyChanged("CompanyId");
                    
                    if (this._entityState == EntityState.Unchanged) { this._entityState = EntityState.Changed; }
                }
            }
        }

		//*****CurrencyId******
        public int CurrencyId {
            get {
                return _entityData.CurrencyId;
            }
            set {
                if (_entityData.CurrencyId != value) {
                    SendPropertyChanging();
                    _entityData.CurrencyId = value;
                    				    // A currency object whose key no longer matches is
                    				    // dropped; the Currency setter later restores one and sets
                    				    // its key.
                    				    if (_entityData.Currency != null)
				    {
				    //Remove the old navigation property
				    this._entityData.Currency = null;
				    }
				    

                    SendPropertyChanged("CurrencyId");
                    
                    if (this._entityState == EntityState.Unchanged) { this._entityState = EntityState.Changed; }
                }
            }
        }

		//*****CustomerId******
        public int CustomerId {
            get {
                return _entityData.CustomerId;
            }
            set {
                if (_entityData.CustomerId != value) {
                    SendPropertyChanging();
                    _entityData.CustomerId = value;
                    				    // The linked customer is dropped whenever the customer key
                    				    // changes. The CompanyId setter does the same when the
                    				    // company changes.
                    				    if (_entityData.SA_Customer != null)
				    {
				    //Remove the old navigation property
				    this._entityData.SA_Customer = null;
				    }
				    

                    SendPropertyChanged("CustomerId");
                    
                    if (this._entityState == EntityState.Unchanged) { this._entityState = EntityState.Changed; }
                }
            }
        }

		//*****DelegateId******
        public int DelegateId {
            get {
                return _entityData.DelegateId;
            }
            set {
                if (_entityData.DelegateId != value) {
                    SendPropertyChanging();
                    _entityData.DelegateId = value;
                    				    // Clears the linked delegate, whose key is read from
                    				    // SalesDelegateId in the SA_SalesDelegate setter.
                    				    if (_entityData.SA_SalesDelegate != null)
				    {
				    //Remove the old navigation property
				    this._entityData.SA_SalesDelegate = null;
				    }
				    

                    SendPropertyChanged("DelegateId");
                    
                    if (this._entityState == EntityState.Unchanged) { this._entityState = EntityState.Changed; }
                }
            }
        }

		//*****LocalTotalValue******
        public decimal LocalTotalValue {
            get {
                return _entityData.LocalTotalValue;
            }
            set {
                // Decimal comparison is by value, so setting 1.00 over a stored 1.0 counts as
                // equal and raises no notification.
                if (_entityData.LocalTotalValue != value) {
                    SendPropertyChanging();
                    _entityData.LocalTotalValue = value;
                    SendPropertyChanged("LocalTotalValue");
                    
                    if (this._entityState == EntityState.Unchanged) { this._entityState = EntityState.Changed; }
                }
            }
        }

		//*****Notes******
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 2147483647.")]
        public string Notes {
            get {
                return _entityData.Notes;
            }
            set {
                // String inequality compares contents, so assigning an equal string held in a
                // different instance does nothing.
                if (_entityData.Notes != value) {
                    SendPropertyChanging();
                    _entityData.Notes = value;
                    SendPropertyChanged("Notes");
                    
                    if (this._entityState == EntityState.Unchanged) { this._entityState = EntityState.Changed; }
                }
            }
        }

		//*****NoticeDate******
        public System.DateTime NoticeDate {
            get {
                return _entityData.NoticeDate;
            }
            set {
                // DateTime equality compares ticks only, so a value that differs only in Kind is
                // treated as unchanged.
                if (_entityData.NoticeDate != value) {
                    SendPropertyChanging();
                    _entityData.NoticeDate = value;
                    SendPropertyChanged("NoticeDate");
                    
                    if (this._entityState == EntityState.Unchanged) { this._entityState = EntityState.Changed; }
                }
            }
        }

		//*****NoticeSerial******
        public int NoticeSerial {
            get {
                return _entityData.NoticeSerial;
            }
            set {
                if (_entityData.NoticeSerial != value) {
                    SendPropertyChanging();
                    _entityData.NoticeSerial = value;
                    SendPropertyChanged("NoticeSerial");
                    
                    if (this._entityState == EntityState.Unchanged) { this._entityState = EntityState.Changed; }
                }
            }
        }

		//*****TotalValue******
        public decimal TotalValue {
            get {
                return _entityData.TotalValue;
            }
            set {
                if (_entityData.TotalValue != value) {
                    SendPropertyChanging();
                    _entityData.TotalValue = value;
                    SendPropertyChanged("TotalValue");
                    
                    if (this._entityState == EntityState.Unchanged) { this._entityState = EntityState.Changed; }
                }
            }
        }
		

        #endregion
        #region Related Entities

	public Company Company {
        get {
            return _entityData.Company;
        }
        set {
            // Comparison is by reference unless Company overloads the operator. Assigning null
            // clears the link but keeps CompanyId as it was.
            if (_entityData.Company != value) {
                SendPropertyChanging();
                _entityData.Company = value;
                SendPropertyChanged("Company");
                if (value != null)
                {
                                			        // When the key differs, this call runs the CompanyId
                                			        // setter, which nulls the company just stored and
                                			        // also the linked customer. The next line puts the
                                			        // company back, but the customer stays cleared.
                                			        this.CompanyId = value.CompanyId;
                                			        _entityData.Company = value;
                             }
            }
        }
    }
            public Currency Currency {
        get {
            return _entityData.Currency;
        }
        set {
            // Follows the same pattern as Company: store the object, copy its CurrencyId, which
            // may clear the object, and then store it again.
            if (_entityData.Currency != value) {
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
            public SA_Customer SA_Customer {
        get {
            return _entityData.SA_Customer;
        }
        set {
            // Assigning null drops the customer link and leaves CompanyId and CustomerId
            // unchanged.
            if (_entityData.SA_Customer != value) {
                SendPropertyChanging();
                _entityData.SA_Customer = value;
                SendPropertyChanged("SA_Customer");
                if (value != null)
                {
                                			        // CompanyId is assigned first, which clears the
                                			        // stored customer through the CompanyId setter when
                                			        // the company value differs, so the customer is
                                			        // stored again after the keys.
                                			        this.CompanyId = value.CompanyId;
                			        // The CustomerId setter also nulls the stored customer when
                			        // the key differs, which is one more reason the object is
                			        // assigned again last.
                			        this.CustomerId = value.CustomerId;
                			        _entityData.SA_Customer = value;
                             }
            }
        }
    }
    		/// <summary>
    		// This returns an updated list of the SA_CustomerNoticeDetail
    		/// </summary>
    		///<returns> List of SA_CustomerNoticeDetail</returns>

		public List<SA_CustomerNoticeDetail> SA_CustomerNoticeDetailList {
            get {
                // Passes straight through to the container, so the returned list is never null.
                return _entityData.SA_CustomerNoticeDetailList;
            }
            set {
                // Replacing the list raises no notifications and does not change the state; the
                // new children's keys are not updated either.
                _entityData.SA_CustomerNoticeDetailList = value;
            }
        }
            public SA_SalesDelegate SA_SalesDelegate {
        get {
            return _entityData.SA_SalesDelegate;
        }
        set {
            // The key is copied from SalesDelegateId into DelegateId, and the delegate is then
            // stored again because the DelegateId setter may have cleared it.
            if (_entityData.SA_SalesDelegate != value) {
                SendPropertyChanging();
                _entityData.SA_SalesDelegate = value;
                SendPropertyChanged("SA_SalesDelegate");
                if (value != null)
                {
                                			        this.DelegateId = value.SalesDelegateId;
                                			        _entityData.SA_SalesDelegate = value;
                             }
            }
        }
    }
    
        #endregion
        #region Original Data Property

        /// <summary>
        /// Returns the live snapshot object, not a copy, so changes made through it alter what
        /// HasDataChanged and CancelChanges use.
        /// </summary>
        public SA_CustomerNoticeEntityData OriginalData {
            get {
                return this._originalData;
            }
        }

        #endregion
        #region Methods

        //******Copy** and **Clone methods********
        public SA_CustomerNotice Copy(){
        	// Builds a second entity whose data sets are shallow copies of this one's. It keeps
        	// the same state, event-suspension flag and tag, and shares the related objects and
        	// the detail list.
        	SA_CustomerNotice copy = new SA_CustomerNotice();
            copy._entityData = this._entityData.Copy();
            copy._originalData = this._originalData.Copy();
            copy._entityState = this._entityState;
            copy._suspendEntityEvents = this._suspendEntityEvents;
            copy._tag = this._tag;
            
            return copy;
        }

        #region ICloneable Members

        public object Clone() {
            return this.Copy();
        }

        #endregion
        
        
        public override void AcceptChanges() {
        	// Takes a new snapshot by copy, so later edits to the live scalars do not reach the
        	// snapshot. Related objects are still shared by reference.
        	this._originalData = this._entityData.Copy();
        	this._entityState = EntityState.Unchanged;
        }
        
        public override void CancelChanges() {
        	// Restores the scalars and the links from the snapshot. For an entity never accepted,
        	// this resets every field to its default.
        	this._entityData = this._originalData.Copy();
        	this._entityState = EntityState.Unchanged;
        }

        public override bool HasDataChanged() {
        	// Each check runs only while result is still false, so the first difference found ends
        	// the comparison. Links and the detail list are not part of the check.
        	bool result = false;
            result = result || (this._entityData.CustomerNoticeId != this._originalData.CustomerNoticeId);
            result = result || (this._entityData.CompanyId != this._originalData.CompanyId);
            result = result || (this._entityData.CurrencyId != this._originalData.CurrencyId);
            result = result || (this._entityData.CustomerId != this._originalData.CustomerId);
            result = result || (this._entityData.DelegateId != this._originalData.DelegateId);
            result = result || (this._entityData.LocalTotalValue != this._originalData.LocalTotalValue);
            result = result || (this._entityData.Notes != this._originalData.Notes);
            result = result || (this._entityData.NoticeDate != this._originalData.NoticeDate);
            result = result || (this._entityData.NoticeSerial != this._originalData.NoticeSerial);
            result = result || (this._entityData.TotalValue != this._originalData.TotalValue);
			
            return result;
        }
        
        public override Collection<string> ChangedProperties() {
        	Collection<string> props = new Collection<string>();
			 // Names are added in declaration order. For example, changing only Notes and
			 // TotalValue after AcceptChanges returns exactly "Notes" and "TotalValue".
			 if (this._entityData.CustomerNoticeId != this._originalData.CustomerNoticeId) { props.Add("CustomerNoticeId"); }
			 if (this._entityData.CompanyId != this._originalData.CompanyId) { props.Add("CompanyId"); }
			 if (this._entityData.CurrencyId != this._originalData.CurrencyId) { props.Add("CurrencyId"); }
			 if (this._entityData.CustomerId != this._originalData.CustomerId) { props.Add("CustomerId"); }
			 if (this._entityData.DelegateId != this._originalData.DelegateId) { props.Add("DelegateId"); }
			 if (this._entityData.LocalTotalValue != this._originalData.LocalTotalValue) { props.Add("LocalTotalValue"); }
			 if (this._entityData.Notes != this._originalData.Notes) { props.Add("Notes"); }
			 if (this._entityData.NoticeDate != this._originalData.NoticeDate) { props.Add("NoticeDate"); }
			 if (this._entityData.NoticeSerial != this._originalData.NoticeSerial) { props.Add("NoticeSerial"); }
			 if (this._entityData.TotalValue != this._originalData.TotalValue) { props.Add("TotalValue"); }
			return props;
        }
        
        //****Compare to a typed instance*****
        public bool Equals(SA_CustomerNotice obj) {
            // Compares the current scalar values only. obj must not be null, because the first
            // comparison reads from it. This overload does not override object.Equals.
            if (obj.CustomerNoticeId != this.CustomerNoticeId) { return false; }
            if (obj.CompanyId != this.CompanyId) { return false; }
            if (obj.CurrencyId != this.CurrencyId) { return false; }
            if (obj.CustomerId != this.CustomerId) { return false; }
            if (obj.DelegateId != this.DelegateId) { return false; }
            if (obj.LocalTotalValue != this.LocalTotalValue) { return false; }
            if (obj.Notes != this.Notes) { return false; }
            if (obj.NoticeDate != this.NoticeDate) { return false; }
            if (obj.NoticeSerial != this.NoticeSerial) { return false; }
            if (obj.TotalValue != this.TotalValue) { return false; }
            
            return true;
        }

        //****Compare to an original instance*****
        public bool EqualOriginal(SA_CustomerNotice obj) {
            // Checks another entity's current values against this entity's original snapshot,
            // which is useful for detecting that a stored row has moved on since it was loaded.
            if (obj.CustomerNoticeId != this._originalData.CustomerNoticeId) { return false; }
            if (obj.CompanyId != this._originalData.CompanyId) { return false; }
            if (obj.CurrencyId != this._originalData.CurrencyId) { return false; }
            if (obj.CustomerId != this._originalData.CustomerId) { return false; }
            if (obj.DelegateId != this._originalData.DelegateId) { return false; }
            if (obj.LocalTotalValue != this._originalData.LocalTotalValue) { return false; }
            if (obj.Notes != this._originalData.Notes) { return false; }
            if (obj.NoticeDate != this._originalData.NoticeDate) { return false; }
            if (obj.NoticeSerial != this._originalData.NoticeSerial) { return false; }
            if (obj.TotalValue != this._originalData.TotalValue) { return false; }
            
            return true;
        }

        //****To String*****
        public override string ToString(){
        	// Uses the data container's tag format, so the output reflects the live values and not
        	// the snapshot.
        	return this._entityData.ToString();
        }
        
        #endregion
    }
    
    #endregion
}
