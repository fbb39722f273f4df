/*
 * Models one supplier row as a change-tracked entity that keeps two snapshots of its column
 * values: the current values and a baseline taken at the last AcceptChanges. Property setters
 * write into the current snapshot, raise the base class's changing and changed notifications, and
 * move the entity from Unchanged to Changed. Changing a key field pushes the new value into the
 * related child lists and drops any related object that no longer matches. AcceptChanges,
 * CancelChanges, HasDataChanged, ChangedProperties and EqualOriginal all work by comparing or
 * copying the two snapshots, and they cover only the scalar columns, not the related objects or
 * lists.
 */
#region Using directives

using System;
using System.Text;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

using Dawliasoft.Sculpture.DAAB.Entities;

#endregion

namespace Quamelor.Entities
{
	/// <summary>
    /// Name: PU_Supplier<br/>
    /// Description: Represents a single entity from the [PU_Supplier] table
	/// </summary>
    public class PU_Supplier : EntityBase, ICloneable
	{
		#region Public PU_SupplierEntityData class

        /// <summary>
        /// Plain data holder for one snapshot of a supplier: public column fields plus related
        /// objects and child lists, with no change tracking of its own; PU_Supplier keeps two of
        /// these and decides when one is copied over the other.
        /// </summary>
        public class PU_SupplierEntityData : ICloneable
        {
			/// <summary>
			/// These column fields are the set that Copy, ToString, HasDataChanged,
			/// ChangedProperties, Equals and EqualOriginal each list by hand, so a new column must
			/// be added to every one of them to be copied, compared and printed.
			/// </summary>
			public int CompanyId;
			public int SupplierId;
			public string Address;
			public string City;
			public string Country;
			public string EMail;
			public string Fax;
			public bool IsActive;
			public Decimal? MaxBalance;
			public Decimal? MonthlyPurchaseLimit;
			public string Notes;
			public string Phone;
			public string PostBox;
			public string PostCode;
			public string SupplierNameAr;
			public string SupplierNameEn;
			public int SupplierRateId;
			public string WebSite;

			/// <summary>
			/// Related objects and child lists are carried along by Copy but are never compared, so
			/// changes made only to them do not count as data changes.
			/// </summary>
			private Company _company;
			private CustomerSupplierRate _customerSupplierRate;
			/// <summary>
			/// List fields stay null until their property getter is first read.
			/// </summary>
			private List<PU_PurchaseInvoice> _pU_PurchaseInvoiceList;
			private List<PU_SupplierAccounts> _pU_SupplierAccountsList;
			private List<PU_SupplierBalance> _pU_SupplierBalanceList;
			private List<PU_SupplierCP> _pU_SupplierCPList;
			private List<PU_SupplierDelegate> _pU_SupplierDelegateList;
			private List<PU_SupplierNotice> _pU_SupplierNoticeList;

			public Company Company
			{
				get { return _company; }
				set { _company = value; }
			}

			public CustomerSupplierRate CustomerSupplierRate
			{
				get { return _customerSupplierRate; }
				set { _customerSupplierRate = value; }
			}

			/// <summary>
			/// Creates the list lazily on first read, so a reader never sees null; even after the
			/// setter stores null, the next get puts a new empty list in its place.
			/// </summary>
			public List<PU_PurchaseInvoice> PU_PurchaseInvoiceList
			{
				get
				{
					if(_pU_PurchaseInvoiceList == null) {
						_pU_PurchaseInvoiceList = new List<PU_PurchaseInvoice>();
					}
					return _pU_PurchaseInvoiceList;
				}
				set { _pU_PurchaseInvoiceList = value; }
			}
			public List<PU_SupplierAccounts> PU_SupplierAccountsList
			{
				get
				{
					if(_pU_SupplierAccountsList == null) {
						_pU_SupplierAccountsList = new List<PU_SupplierAccounts>();
					}
					return _pU_SupplierAccountsList;
				}
				set { _pU_SupplierAccountsList = value; }
			}
			public List<PU_SupplierBalance> PU_SupplierBalanceList
			{
				get
				{
					if(_pU_SupplierBalanceList == null) {
						_pU_SupplierBalanceList = new List<PU_SupplierBalance>();
					}
					return _pU_SupplierBalanceList;
				}
				set { _pU_SupplierBalanceList = value; }
			}
			public List<PU_SupplierCP> PU_SupplierCPList
			{
				get
				{
					if(_pU_SupplierCPList == null) {
						_pU_SupplierCPList = new List<PU_SupplierCP>();
					}
					return _pU_SupplierCPList;
				}
				set { _pU_SupplierCPList = value; }
			}
			public List<PU_SupplierDelegate> PU_SupplierDelegateList
			{
				get
				{
					if(_pU_SupplierDelegateList == null) {
						_pU_SupplierDelegateList = new List<PU_SupplierDelegate>();
					}
					return _pU_SupplierDelegateList;
				}
				set { _pU_SupplierDelegateList = value; }
			}
			public List<PU_SupplierNotice> PU_SupplierNoticeList
			{
				get
				{
					if(_pU_SupplierNoticeList == null) {
						_pU_SupplierNoticeList = new List<PU_SupplierNotice>();
					}
					return _pU_SupplierNoticeList;
				}
				set { _pU_SupplierNoticeList = value; }
			}



            /// <summary>
            /// Column values are copied one by one, but related objects and lists are copied as
            /// references, so the copy and the source share the same Company, rate and list
            /// instances.
            /// </summary>
            public PU_SupplierEntityData Copy()
            {
                PU_SupplierEntityData copy = new PU_SupplierEntityData();
 
				copy.CompanyId = this.CompanyId;
				copy.SupplierId = this.SupplierId;
				copy.Address = this.Address;
				copy.City = this.City;
				copy.Country = this.Country;
				copy.EMail = this.EMail;
				copy.Fax = this.Fax;
				copy.IsActive = this.IsActive;
				copy.MaxBalance = this.MaxBalance;
				copy.MonthlyPurchaseLimit = this.MonthlyPurchaseLimit;
				copy.Notes = this.Notes;
				copy.Phone = this.Phone;
				copy.PostBox = this.PostBox;
				copy.PostCode = this.PostCode;
				copy.SupplierNameAr = this.SupplierNameAr;
				copy.SupplierNameEn = this.SupplierNameEn;
				copy.SupplierRateId = this.SupplierRateId;
				copy.WebSite = this.WebSite;

				copy.Company = this.Company;
				copy.CustomerSupplierRate = this.CustomerSupplierRate;
				// Reading the list properties here goes through the lazy getters, so any list
				// still null on the source is created first, and source and copy then point at the
				// same list.
				copy.PU_PurchaseInvoiceList = this.PU_PurchaseInvoiceList;
				copy.PU_SupplierAccountsList = this.PU_SupplierAccountsList;
				copy.PU_SupplierBalanceList = this.PU_SupplierBalanceList;
				copy.PU_SupplierCPList = this.PU_SupplierCPList;
				copy.PU_SupplierDelegateList = this.PU_SupplierDelegateList;
				copy.PU_SupplierNoticeList = this.PU_SupplierNoticeList;

                return copy;
            }

            #region ICloneable Members

            /// <summary>
            /// Returns the result of Copy, so a clone shares related objects and lists with the
            /// source in the same way.
            /// </summary>
            public object Clone()
            {
                return this.Copy();
            }

            #endregion

            /// <summary>
            /// Builds one XML-style element per column, one per line; numbers and decimals are
            /// formatted with the current culture.
            /// </summary>
            public override string ToString()
            {
                StringBuilder sb = new StringBuilder();

				// Int and bool columns are always written, including zero and false values.
				sb.AppendFormat("<CompanyId>{0}</CompanyId>{1}", CompanyId.ToString(), Environment.NewLine);
				sb.AppendFormat("<SupplierId>{0}</SupplierId>{1}", SupplierId.ToString(), Environment.NewLine);
				// String columns are left out entirely when null, but an empty string still
				// produces an empty element.
				if(Address != null) {
					sb.AppendFormat("<Address>{0}</Address>{1}", Address.ToString(), Environment.NewLine);
				}
				if(City != null) {
					sb.AppendFormat("<City>{0}</City>{1}", City.ToString(), Environment.NewLine);
				}
				if(Country != null) {
					sb.AppendFormat("<Country>{0}</Country>{1}", Country.ToString(), Environment.NewLine);
				}
				if(EMail != null) {
					sb.AppendFormat("<EMail>{0}</EMail>{1}", EMail.ToString(), Environment.NewLine);
				}
				if(Fax != null) {
					sb.AppendFormat("<Fax>{0}</Fax>{1}", Fax.ToString(), Environment.NewLine);
				}
				sb.AppendFormat("<IsActive>{0}</IsActive>{1}", IsActive.ToString(), Environment.NewLine);
				// A null decimal prints as an empty string, so a missing limit appears as an empty
				// element rather than being left out like a null string.
				sb.AppendFormat("<MaxBalance>{0}</MaxBalance>{1}", MaxBalance.ToString(), Environment.NewLine);
				sb.AppendFormat("<MonthlyPurchaseLimit>{0}</MonthlyPurchaseLimit>{1}", MonthlyPurchaseLimit.ToString(), Environment.NewLine);
				if(Notes != null) {
					sb.AppendFormat("<Notes>{0}</Notes>{1}", Notes.ToString(), Environment.NewLine);
				}
				if(Phone != null) {
					sb.AppendFormat("<Phone>{0}</Phone>{1}", Phone.ToString(), Environment.NewLine);
				}
				if(PostBox != null) {
					sb.AppendFormat("<PostBox>{0}</PostBox>{1}", PostBox.ToString(), Environment.NewLine);
				}
				if(PostCode != null) {
					sb.AppendFormat("<PostCode>{0}</PostCode>{1}", PostCode.ToString(), Environment.NewLine);
				}
				if(SupplierNameAr != null) {
					sb.AppendFormat("<SupplierNameAr>{0}</SupplierNameAr>{1}", SupplierNameAr.ToString(), Environment.NewLine);
				}
				if(SupplierNameEn != null) {
					sb.AppendFormat("<SupplierNameEn>{0}</SupplierNameEn>{1}", SupplierNameEn.ToString(), Environment.NewLine);
				}
				sb.AppendFormat("<SupplierRateId>{0}</SupplierRateId>{1}", SupplierRateId.ToString(), Environment.NewLine);
				if(WebSite != null) {
					sb.AppendFormat("<WebSite>{0}</WebSite>{1}", WebSite.ToString(), Environment.NewLine);
				}

                return sb.ToString();
            }
        }

		#endregion

        #region Class Member Declarations
        /// <summary>
        /// Current values; every public property reads and writes here.
        /// </summary>
        private PU_SupplierEntityData _entityData;
        /// <summary>
        /// Baseline values from the last AcceptChanges; the setters never touch it, and only
        /// AcceptChanges and Copy replace it.
        /// </summary>
        private PU_SupplierEntityData _originalData;
        #endregion

		#region Constructors

        /// <summary>
        /// Both snapshots start with the same default values, so a new entity reports no changed
        /// data until a setter assigns a different value.
        /// </summary>
        public PU_Supplier()
        {
            _entityData = new PU_SupplierEntityData();
            _originalData = new PU_SupplierEntityData();
        }

        /// <summary>
        /// Writes straight into the current snapshot, so no notifications are raised, the entity
        /// state is not touched and nothing cascades to child lists; the baseline keeps its
        /// defaults. For example, companyId 5 differs from the baseline's 0, so HasDataChanged
        /// returns true and ChangedProperties lists CompanyId until AcceptChanges is called.
        /// </summary>
        public PU_Supplier(int companyId, int supplierId, string address, string city, string country, string eMail, string fax, bool isActive, Decimal? maxBalance, Decimal? monthlyPurchaseLimit, string notes, string phone, string postBox, string postCode, string supplierNameAr, string supplierNameEn, int supplierRateId, string webSite)
        {
            _entityData = new PU_SupplierEntityData();
            _originalData = new PU_SupplierEntityData();

			_entityData.CompanyId = companyId;
			_entityData.SupplierId = supplierId;
			_entityData.Address = address;
			_entityData.City = city;
			_entityData.Country = country;
			_entityData.EMail = eMail;
			_entityData.Fax = fax;
			_entityData.IsActive = isActive;
			_entityData.MaxBalance = maxBalance;
			_entityData.MonthlyPurchaseLimit = monthlyPurchaseLimit;
			_entityData.Notes = notes;
			_entityData.Phone = phone;
			_entityData.PostBox = postBox;
			_entityData.PostCode = postCode;
			_entityData.SupplierNameAr = supplierNameAr;
			_entityData.SupplierNameEn = supplierNameEn;
			_entityData.SupplierRateId = supplierRateId;
			_entityData.WebSite = webSite;
        }
        
        /// <summary>
        /// Builds the entity through the default constructor and then fills the current snapshot
        /// directly, so the result has the same untracked state as the parameterized constructor,
        /// with the baseline still at defaults.
        /// </summary>
        public static PU_Supplier CreatePU_Supplier(int companyId, int supplierId, string address, string city, string country, string eMail, string fax, bool isActive, Decimal? maxBalance, Decimal? monthlyPurchaseLimit, string notes, string phone, string postBox, string postCode, string supplierNameAr, string supplierNameEn, int supplierRateId, string webSite)
        {
            PU_Supplier entity = new PU_Supplier();

			entity._entityData.CompanyId = companyId;
			entity._entityData.SupplierId = supplierId;
			entity._entityData.Address = address;
			entity._entityData.City = city;
			entity._entityData.Country = country;
			entity._entityData.EMail = eMail;
			entity._entityData.Fax = fax;
			entity._entityData.IsActive = isActive;
			entity._entityData.MaxBalance = maxBalance;
			entity._entityData.MonthlyPurchaseLimit = monthlyPurchaseLimit;
			entity._entityData.Notes = notes;
			entity._entityData.Phone = phone;
			entity._entityData.PostBox = postBox;
			entity._entityData.PostCode = postCode;
			entity._entityData.SupplierNameAr = supplierNameAr;
			entity._entityData.SupplierNameEn = supplierNameEn;
			entity._entityData.SupplierRateId = supplierRateId;
			entity._entityData.WebSite = webSite;

            return entity;
        }

        #endregion

        #region Public Properties

		/// <summary>
		/// Assigning the same value does nothing; a different value raises the notifications, moves
		/// the key into related records and marks the entity changed.
		/// </summary>
		public int CompanyId
		{
			get { return _entityData.CompanyId; }
			set 
			{
				if(_entityData.CompanyId != value)
				{
					SendPropertyChanging();
					_entityData.CompanyId = value;

					// The loaded Company may belong to the old id, so it is dropped to keep the
					// reference and the key from disagreeing.
					if(_entityData.Company != null)
					{
						_entityData.Company = null;
					}
				// The new id is pushed into purchase invoices and notices only; the other child
				// lists follow SupplierId instead. Reading the lists here creates them if they are
				// still null.
				foreach (PU_PurchaseInvoice obj in _entityData.PU_PurchaseInvoiceList)
				{
					obj.CompanyId = _entityData.CompanyId;
				}
				foreach (PU_SupplierNotice obj in _entityData.PU_SupplierNoticeList)
				{
					obj.CompanyId = _entityData.CompanyId;
				}
					// Raised only after the children have been updated, so handlers see the
					// cascaded values.
					SendPropertyChanged("CompanyId");
					// Only an Unchanged entity becomes Changed; any other state is left as it is.
					if(_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		
		/// <summary>
		/// A new supplier id is pushed into the accounts, balance, CP and delegate lists, which are
		/// the children keyed on SupplierId; invoices and notices are left alone here.
		/// </summary>
		public int SupplierId
		{
			get { return _entityData.SupplierId; }
			set 
			{
				if(_entityData.SupplierId != value)
				{
					SendPropertyChanging();
					_entityData.SupplierId = value;

				foreach (PU_SupplierAccounts obj in _entityData.PU_SupplierAccountsList)
				{
					obj.SupplierId = _entityData.SupplierId;
				}
				foreach (PU_SupplierBalance obj in _entityData.PU_SupplierBalanceList)
				{
					obj.SupplierId = _entityData.SupplierId;
				}
				foreach (PU_SupplierCP obj in _entityData.PU_SupplierCPList)
				{
					obj.SupplierId = _entityData.SupplierId;
				}
				foreach (PU_SupplierDelegate obj in _entityData.PU_SupplierDelegateList)
				{
					obj.SupplierId = _entityData.SupplierId;
				}
					SendPropertyChanged("SupplierId");
					if(_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		
        /// <summary>
        /// The allowed length runs from 0 to Int32.MaxValue inclusive, so for a string value this
        /// validator accepts any length.
        /// </summary>
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 2147483647.")]
		public string Address
		{
			get { return _entityData.Address; }
			set 
			{
				// String inequality compares by value, so assigning an equal string raises no
				// notifications and does not change the state.
				if(_entityData.Address != value)
				{
					SendPropertyChanging();
					_entityData.Address = value;
					SendPropertyChanged("Address");
					if(_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 2147483647.")]
		public string City
		{
			get { return _entityData.City; }
			set 
			{
				if(_entityData.City != value)
				{
					SendPropertyChanging();
					_entityData.City = value;
					SendPropertyChanged("City");
					if(_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 2147483647.")]
		public string Country
		{
			get { return _entityData.Country; }
			set 
			{
				if(_entityData.Country != value)
				{
					SendPropertyChanging();
					_entityData.Country = value;
					SendPropertyChanged("Country");
					if(_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 2147483647.")]
		public string EMail
		{
			get { return _entityData.EMail; }
			set 
			{
				if(_entityData.EMail != value)
				{
					SendPropertyChanging();
					_entityData.EMail = value;
					SendPropertyChanged("EMail");
					if(_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 2147483647.")]
		public string Fax
		{
			get { return _entityData.Fax; }
			set 
			{
				if(_entityData.Fax != value)
				{
					SendPropertyChanging();
					_entityData.Fax = value;
					SendPropertyChanged("Fax");
					if(_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		
		public bool IsActive
		{
			get { return _entityData.IsActive; }
			set 
			{
				if(_entityData.IsActive != value)
				{
					SendPropertyChanging();
					_entityData.IsActive = value;
					SendPropertyChanged("IsActive");
					if(_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		
		/// <summary>
		/// The lifted comparison treats two nulls as equal and null against any number as
		/// different, so changing 0 to null still counts as a change.
		/// </summary>
		public Decimal? MaxBalance
		{
			get { return _entityData.MaxBalance; }
			set 
			{
				if(_entityData.MaxBalance != value)
				{
					SendPropertyChanging();
					_entityData.MaxBalance = value;
					SendPropertyChanged("MaxBalance");
					if(_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		
		public Decimal? MonthlyPurchaseLimit
		{
			get { return _entityData.MonthlyPurchaseLimit; }
			set 
			{
				if(_entityData.MonthlyPurchaseLimit != value)
				{
					SendPropertyChanging();
					_entityData.MonthlyPurchaseLimit = value;
					SendPropertyChanged("MonthlyPurchaseLimit");
					if(_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 2147483647.")]
		public string Notes
		{
			get { return _entityData.Notes; }
			set 
			{
				if(_entityData.Notes != value)
				{
					SendPropertyChanging();
					_entityData.Notes = value;
					SendPropertyChanged("Notes");
					if(_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 2147483647.")]
		public string Phone
		{
			get { return _entityData.Phone; }
			set 
			{
				if(_entityData.Phone != value)
				{
					SendPropertyChanging();
					_entityData.Phone = value;
					SendPropertyChanged("Phone");
					if(_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 2147483647.")]
		public string PostBox
		{
			get { return _entityData.PostBox; }
			set 
			{
				if(_entityData.PostBox != value)
				{
					SendPropertyChanging();
					_entityData.PostBox = value;
					SendPropertyChanged("PostBox");
					if(_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 2147483647.")]
		public string PostCode
		{
			get { return _entityData.PostCode; }
			set 
			{
				if(_entityData.PostCode != value)
				{
					SendPropertyChanging();
					_entityData.PostCode = value;
					SendPropertyChanged("PostCode");
					if(_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 2147483647.")]
		public string SupplierNameAr
		{
			get { return _entityData.SupplierNameAr; }
			set 
			{
				if(_entityData.SupplierNameAr != value)
				{
					SendPropertyChanging();
					_entityData.SupplierNameAr = value;
					SendPropertyChanged("SupplierNameAr");
					if(_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 2147483647.")]
		public string SupplierNameEn
		{
			get { return _entityData.SupplierNameEn; }
			set 
			{
				if(_entityData.SupplierNameEn != value)
				{
					SendPropertyChanging();
					_entityData.SupplierNameEn = value;
					SendPropertyChanged("SupplierNameEn");
					if(_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		
		/// <summary>
		/// Drops the loaded rate object whenever the id changes, so it cannot point at a different
		/// rate than the id does.
		/// </summary>
		public int SupplierRateId
		{
			get { return _entityData.SupplierRateId; }
			set 
			{
				if(_entityData.SupplierRateId != value)
				{
					SendPropertyChanging();
					_entityData.SupplierRateId = value;

					if(_entityData.CustomerSupplierRate != null)
					{
						_entityData.CustomerSupplierRate = null;
					}
					SendPropertyChanged("SupplierRateId");
					if(_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 2147483647.")]
		public string WebSite
		{
			get { return _entityData.WebSite; }
			set 
			{
				if(_entityData.WebSite != value)
				{
					SendPropertyChanging();
					_entityData.WebSite = value;
					SendPropertyChanged("WebSite");
					if(_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		/// <summary>
		/// Assigning a Company also sets CompanyId from it; assigning null only clears the
		/// reference and leaves CompanyId unchanged.
		/// </summary>
		public Company Company
		{
			get { return _entityData.Company; }
			set
			{
				if(_entityData.Company != value)
				{
					// This setter never marks the entity changed itself; that happens only through
					// the CompanyId assignment below, and only when the id differs.
					SendPropertyChanging();
					_entityData.Company = value;
					SendPropertyChanged("Company");
					
					if(value != null)
					{
						// If the id differs, the CompanyId setter clears the Company reference and
						// cascades the id to child records. For example, a supplier with CompanyId
						// 3 given a Company whose id is 7 ends up with CompanyId 7, and its
						// invoices and notices also get 7.
						this.CompanyId =  value.CompanyId;
						// Restores the reference that the CompanyId setter just cleared; without
						// this line, assigning a company with a different id would leave Company
						// null.
						_entityData.Company = value;
					}
				}
			}
		}
		
		/// <summary>
		/// Works like Company: assigning a rate copies its RateId into SupplierRateId, and
		/// assigning null only clears the reference.
		/// </summary>
		public CustomerSupplierRate CustomerSupplierRate
		{
			get { return _entityData.CustomerSupplierRate; }
			set
			{
				if(_entityData.CustomerSupplierRate != value)
				{
					SendPropertyChanging();
					_entityData.CustomerSupplierRate = value;
					SendPropertyChanged("CustomerSupplierRate");
					
					if(value != null)
					{
						// The SupplierRateId setter clears the rate reference when the id changes,
						// so the next line puts it back.
						this.SupplierRateId =  value.RateId;
						_entityData.CustomerSupplierRate = value;
					}
				}
			}
		}
		
		
		
		/// <summary>
		/// List properties pass straight through to the current snapshot without notifications or
		/// state changes, and Copy shares them between snapshots.
		/// </summary>
		public List<PU_PurchaseInvoice> PU_PurchaseInvoiceList
		{
			get { return _entityData.PU_PurchaseInvoiceList; }
			set { _entityData.PU_PurchaseInvoiceList = value; }
		}
		public List<PU_SupplierAccounts> PU_SupplierAccountsList
		{
			get { return _entityData.PU_SupplierAccountsList; }
			set { _entityData.PU_SupplierAccountsList = value; }
		}
		public List<PU_SupplierBalance> PU_SupplierBalanceList
		{
			get { return _entityData.PU_SupplierBalanceList; }
			set { _entityData.PU_SupplierBalanceList = value; }
		}
		public List<PU_SupplierCP> PU_SupplierCPList
		{
			get { return _entityData.PU_SupplierCPList; }
			set { _entityData.PU_SupplierCPList = value; }
		}
		public List<PU_SupplierDelegate> PU_SupplierDelegateList
		{
			get { return _entityData.PU_SupplierDelegateList; }
			set { _entityData.PU_SupplierDelegateList = value; }
		}
		public List<PU_SupplierNotice> PU_SupplierNoticeList
		{
			get { return _entityData.PU_SupplierNoticeList; }
			set { _entityData.PU_SupplierNoticeList = value; }
		}
        
        /// <summary>
        /// Returns the live baseline instance, not a copy, so writing to its fields changes what
        /// HasDataChanged and CancelChanges compare against or restore.
        /// </summary>
        public PU_SupplierEntityData OriginalData
        {
            // We only want to Get the original data, Set is handled internally
            get { return _originalData; }
        }

        #endregion

        #region Public Methods
        
        /// <summary>
        /// Makes a separate entity with its own snapshot objects and the same state,
        /// event-suspension flag and tag; related objects and lists are still shared with the
        /// source.
        /// </summary>
        public PU_Supplier Copy()
        {
            PU_Supplier copy = new PU_Supplier();

            copy._entityData = this._entityData.Copy();
            copy._originalData = this._originalData.Copy();
            copy._entityState = this._entityState;
            // The suspension flag and tag are base-class fields; copying them lets the copy behave
            // like the source with respect to events.
            copy._suspendEntityEvents = this._suspendEntityEvents;
            copy._tag = this._tag;
            return copy;
        }
        
        #region ICloneable Members
        public object Clone()
        {
            return this.Copy();
        }
        #endregion

		/// <summary>
		/// Makes the current values the new baseline and marks the entity Unchanged, without
		/// raising any property notifications.
		/// </summary>
		public override void AcceptChanges()
		{
			// Copied rather than assigned, so later edits to the current values do not also change
			// the baseline; the child lists are still shared between the two snapshots.
			_originalData = _entityData.Copy();
			_entityState = EntityState.Unchanged;
		}
		
		/// <summary>
		/// Restores the column values from the baseline and marks the entity Unchanged; no property
		/// notifications are raised, so bound listeners are not told that values went back.
		/// </summary>
		public override void CancelChanges()
		{
			// Copied so that editing after a cancel does not write into the baseline; because
			// lists are shared, edits made to list contents are not undone.
			_entityData = _originalData.Copy();
			_entityState = EntityState.Unchanged;
		}
		/// <summary>
		/// Compares every column of the current snapshot with the baseline and reports whether any
		/// differs; related objects and lists are ignored.
		/// </summary>
		public override bool HasDataChanged()
		{
			Boolean hasChanged = false;
			// Once a difference is found, each following conditional just yields true without
			// evaluating its comparison. For example, if SupplierId differs, the Address through
			// WebSite comparisons are skipped and the method returns true.
			hasChanged = hasChanged ? true : hasChanged = _entityData.CompanyId != _originalData.CompanyId;
			hasChanged = hasChanged ? true : hasChanged = _entityData.SupplierId != _originalData.SupplierId;
			hasChanged = hasChanged ? true : hasChanged = _entityData.Address != _originalData.Address;
			hasChanged = hasChanged ? true : hasChanged = _entityData.City != _originalData.City;
			hasChanged = hasChanged ? true : hasChanged = _entityData.Country != _originalData.Country;
			hasChanged = hasChanged ? true : hasChanged = _entityData.EMail != _originalData.EMail;
			hasChanged = hasChanged ? true : hasChanged = _entityData.Fax != _originalData.Fax;
			hasChanged = hasChanged ? true : hasChanged = _entityData.IsActive != _originalData.IsActive;
			hasChanged = hasChanged ? true : hasChanged = _entityData.MaxBalance != _originalData.MaxBalance;
			hasChanged = hasChanged ? true : hasChanged = _entityData.MonthlyPurchaseLimit != _originalData.MonthlyPurchaseLimit;
			hasChanged = hasChanged ? true : hasChanged = _entityData.Notes != _originalData.Notes;
			hasChanged = hasChanged ? true : hasChanged = _entityData.Phone != _originalData.Phone;
			hasChanged = hasChanged ? true : hasChanged = _entityData.PostBox != _originalData.PostBox;
			hasChanged = hasChanged ? true : hasChanged = _entityData.PostCode != _originalData.PostCode;
			hasChanged = hasChanged ? true : hasChanged = _entityData.SupplierNameAr != _originalData.SupplierNameAr;
			hasChanged = hasChanged ? true : hasChanged = _entityData.SupplierNameEn != _originalData.SupplierNameEn;
			hasChanged = hasChanged ? true : hasChanged = _entityData.SupplierRateId != _originalData.SupplierRateId;
			hasChanged = hasChanged ? true : hasChanged = _entityData.WebSite != _originalData.WebSite;
			return hasChanged;
		}

		/// <summary>
		/// Returns the names of the differing columns in declaration order, using the same
		/// comparisons as HasDataChanged; the collection is empty when nothing differs.
		/// </summary>
		public override Collection<String> ChangedProperties()
		{
			Collection<String> changed = new Collection<String>();
			
			if(_entityData.CompanyId != _originalData.CompanyId)
			{
				changed.Add("CompanyId");
			}
			if(_entityData.SupplierId != _originalData.SupplierId)
			{
				changed.Add("SupplierId");
			}
			if(_entityData.Address != _originalData.Address)
			{
				changed.Add("Address");
			}
			if(_entityData.City != _originalData.City)
			{
				changed.Add("City");
			}
			if(_entityData.Country != _originalData.Country)
			{
				changed.Add("Country");
			}
			if(_entityData.EMail != _originalData.EMail)
			{
				changed.Add("EMail");
			}
			if(_entityData.Fax != _originalData.Fax)
			{
				changed.Add("Fax");
			}
			if(_entityData.IsActive != _originalData.IsActive)
			{
				changed.Add("IsActive");
			}
			if(_entityData.MaxBalance != _originalData.MaxBalance)
			{
				changed.Add("MaxBalance");
			}
			if(_entityData.MonthlyPurchaseLimit != _originalData.MonthlyPurchaseLimit)
			{
				changed.Add("MonthlyPurchaseLimit");
			}
			if(_entityData.Notes != _originalData.Notes)
			{
				changed.Add("Notes");
			}
			if(_entityData.Phone != _originalData.Phone)
			{
				changed.Add("Phone");
			}
			if(_entityData.PostBox != _originalData.PostBox)
			{
				changed.Add("PostBox");
			}
			if(_entityData.PostCode != _originalData.PostCode)
			{
				changed.Add("PostCode");
			}
			if(_entityData.SupplierNameAr != _originalData.SupplierNameAr)
			{
				changed.Add("SupplierNameAr");
			}
			if(_entityData.SupplierNameEn != _originalData.SupplierNameEn)
			{
				changed.Add("SupplierNameEn");
			}
			if(_entityData.SupplierRateId != _originalData.SupplierRateId)
			{
				changed.Add("SupplierRateId");
			}
			if(_entityData.WebSite != _originalData.WebSite)
			{
				changed.Add("WebSite");
			}
			return changed;
		}
		
		/// <summary>
		/// Overloads rather than overrides object.Equals, so collections and calls typed as object
		/// still use reference equality; only the current column values are compared.
		/// </summary>
		public Boolean Equals(PU_Supplier obj)
		{
			// A null argument throws here, because obj is dereferenced without a check.
			if(obj.CompanyId != this.CompanyId)
			{
				return false;
			}
			if(obj.SupplierId != this.SupplierId)
			{
				return false;
			}
			if(obj.Address != this.Address)
			{
				return false;
			}
			if(obj.City != this.City)
			{
				return false;
			}
			if(obj.Country != this.Country)
			{
				return false;
			}
			if(obj.EMail != this.EMail)
			{
				return false;
			}
			if(obj.Fax != this.Fax)
			{
				return false;
			}
			if(obj.IsActive != this.IsActive)
			{
				return false;
			}
			if(obj.MaxBalance != this.MaxBalance)
			{
				return false;
			}
			if(obj.MonthlyPurchaseLimit != this.MonthlyPurchaseLimit)
			{
				return false;
			}
			if(obj.Notes != this.Notes)
			{
				return false;
			}
			if(obj.Phone != this.Phone)
			{
				return false;
			}
			if(obj.PostBox != this.PostBox)
			{
				return false;
			}
			if(obj.PostCode != this.PostCode)
			{
				return false;
			}
			if(obj.SupplierNameAr != this.SupplierNameAr)
			{
				return false;
			}
			if(obj.SupplierNameEn != this.SupplierNameEn)
			{
				return false;
			}
			if(obj.SupplierRateId != this.SupplierRateId)
			{
				return false;
			}
			if(obj.WebSite != this.WebSite)
			{
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// Compares the other entity's current values against this entity's baseline, for example
		/// to check that a reloaded row still matches what was originally read.
		/// </summary>
		public Boolean EqualOriginal(PU_Supplier obj)
		{
			if(obj.CompanyId != this._originalData.CompanyId)
			{
				return false;
			}
			if(obj.SupplierId != this._originalData.SupplierId)
			{
				return false;
			}
			if(obj.Address != this._originalData.Address)
			{
				return false;
			}
			if(obj.City != this._originalData.City)
			{
				return false;
			}
			if(obj.Country != this._originalData.Country)
			{
				return false;
			}
			if(obj.EMail != this._originalData.EMail)
			{
				return false;
			}
			if(obj.Fax != this._originalData.Fax)
			{
				return false;
			}
			if(obj.IsActive != this._originalData.IsActive)
			{
				return false;
			}
			if(obj.MaxBalance != this._originalData.MaxBalance)
			{
				return false;
			}
			if(obj.MonthlyPurchaseLimit != this._originalData.MonthlyPurchaseLimit)
			{
				return false;
			}
			if(obj.Notes != this._originalData.Notes)
			{
				return false;
			}
			if(obj.Phone != this._originalData.Phone)
			{
				return false;
			}
			if(obj.PostBox != this._originalData.PostBox)
			{
				return false;
			}
			if(obj.PostCode != this._originalData.PostCode)
			{
				return false;
			}
			if(obj.SupplierNameAr != this._originalData.SupplierNameAr)
			{
				return false;
			}
			if(obj.SupplierNameEn != this._originalData.SupplierNameEn)
			{
				return false;
			}
			if(obj.SupplierRateId != this._originalData.SupplierRateId)
			{
				return false;
			}
			if(obj.WebSite != this._originalData.WebSite)
			{
				return false;
			}
			return true;
		}
        
		/// <summary>
		/// Delegates to the current snapshot, so the text shows the edited values rather than the
		/// baseline.
		/// </summary>
		public override string ToString()
        {
			return _entityData.ToString();
        }
		
        #endregion
    }
}
