/*
 * Holds one purchase-invoice record as an entity with change tracking. Every scalar value lives in
 * a nested data object, and a second data object keeps the snapshot that the working values are
 * compared against. Property setters write to the working data only when the value differs, and
 * they call SendPropertyChanging before and SendPropertyChanged after. They also clear cached
 * related objects that the changed key affects, and move an Unchanged entity to Changed.
 * Related-object setters copy the related keys into the ID properties, so they go through the same
 * path. AcceptChanges copies the working data into the snapshot and CancelChanges copies it back,
 * so HasDataChanged, ChangedProperties and EqualOriginal depend on when AcceptChanges was last
 * called.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.Xml.Schema;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Dawliasoft.Sculpture.DAAB.Entities;

namespace Quamelor.Entities
{
	/// <summary>
	/// This object represents the properties and methods of a PU_PurchaseInvoice.
	/// </summary>
	public class PU_PurchaseInvoice : EntityBase, ICloneable
	{
		#region Constructors

		#region Default
		/// <summary>
		/// Starts with two empty data objects, so every value is the default of its type, Notes and
		/// every related reference is null, and the working data and snapshot agree until something
		/// writes to one of them.
		/// </summary>
		public PU_PurchaseInvoice()
		{
			_entityData = new PU_PurchaseInvoiceEntityData();
			// The snapshot is a separate instance, not a shared one, so later writes to the
			// working data leave it untouched.
			_originalData = new PU_PurchaseInvoiceEntityData();
		}
		#endregion

		#region Full
		/// <summary>
		/// Writes all twenty values straight into the working data, skipping the setters, so no
		/// change events are sent, no related references are cleared and the entity state is not
		/// touched. The snapshot keeps its defaults, so HasDataChanged reports true for any
		/// argument that differs from its type's default (for example companyId 7 against 0) until
		/// AcceptChanges is called.
		/// </summary>
		public PU_PurchaseInvoice(int purchaseInvoiceId, System.Nullable<int> bankId, System.Nullable<int> boxId, int companyId, int currencyId, int delegateId, System.Nullable<DateTime> dueDate, decimal extraCostValue, DateTime invoiceDate, int invoiceSerial, int invoiceStatusId, decimal localTotalValue, string notes, int paymentTypeId, decimal paymentValue, int storeId, int supplierId, System.Nullable<int> supplierInvoiceSerial, decimal totalValue, System.Nullable<int> costBoxId)
		{
			_entityData = new PU_PurchaseInvoiceEntityData();
			_originalData = new PU_PurchaseInvoiceEntityData();

			_entityData.PurchaseInvoiceId = purchaseInvoiceId;
			_entityData.BankId = bankId;
			_entityData.BoxId = boxId;
			_entityData.CompanyId = companyId;
			_entityData.CurrencyId = currencyId;
			_entityData.DelegateId = delegateId;
			_entityData.DueDate = dueDate;
			_entityData.ExtraCostValue = extraCostValue;
			_entityData.InvoiceDate = invoiceDate;
			_entityData.InvoiceSerial = invoiceSerial;
			_entityData.InvoiceStatusId = invoiceStatusId;
			_entityData.LocalTotalValue = localTotalValue;
			_entityData.Notes = notes;
			_entityData.PaymentTypeId = paymentTypeId;
			_entityData.PaymentValue = paymentValue;
			_entityData.StoreId = storeId;
			_entityData.SupplierId = supplierId;
			_entityData.SupplierInvoiceSerial = supplierInvoiceSerial;
			_entityData.TotalValue = totalValue;
			_entityData.CostBoxId = costBoxId;
		}
		#endregion
		#endregion
		#region Factory Methods

		#region Static
		/// <summary>
		/// Gives the same result as the full constructor but builds through the default one and
		/// fills the private working data of the new instance directly, which a static member of
		/// the class may do. As there, setters are bypassed and the snapshot stays at its defaults.
		/// </summary>
		public static PU_PurchaseInvoice CreatePU_PurchaseInvoice(int purchaseInvoiceId, System.Nullable<int> bankId, System.Nullable<int> boxId, int companyId, int currencyId, int delegateId, System.Nullable<DateTime> dueDate, decimal extraCostValue, DateTime invoiceDate, int invoiceSerial, int invoiceStatusId, decimal localTotalValue, string notes, int paymentTypeId, decimal paymentValue, int storeId, int supplierId, System.Nullable<int> supplierInvoiceSerial, decimal totalValue, System.Nullable<int> costBoxId)
		{
			PU_PurchaseInvoice _pU_PurchaseInvoice;
			_pU_PurchaseInvoice = new PU_PurchaseInvoice();

			_pU_PurchaseInvoice._entityData.PurchaseInvoiceId = purchaseInvoiceId;
			_pU_PurchaseInvoice._entityData.BankId = bankId;
			_pU_PurchaseInvoice._entityData.BoxId = boxId;
			_pU_PurchaseInvoice._entityData.CompanyId = companyId;
			_pU_PurchaseInvoice._entityData.CurrencyId = currencyId;
			_pU_PurchaseInvoice._entityData.DelegateId = delegateId;
			_pU_PurchaseInvoice._entityData.DueDate = dueDate;
			_pU_PurchaseInvoice._entityData.ExtraCostValue = extraCostValue;
			_pU_PurchaseInvoice._entityData.InvoiceDate = invoiceDate;
			_pU_PurchaseInvoice._entityData.InvoiceSerial = invoiceSerial;
			_pU_PurchaseInvoice._entityData.InvoiceStatusId = invoiceStatusId;
			_pU_PurchaseInvoice._entityData.LocalTotalValue = localTotalValue;
			_pU_PurchaseInvoice._entityData.Notes = notes;
			_pU_PurchaseInvoice._entityData.PaymentTypeId = paymentTypeId;
			_pU_PurchaseInvoice._entityData.PaymentValue = paymentValue;
			_pU_PurchaseInvoice._entityData.StoreId = storeId;
			_pU_PurchaseInvoice._entityData.SupplierId = supplierId;
			_pU_PurchaseInvoice._entityData.SupplierInvoiceSerial = supplierInvoiceSerial;
			_pU_PurchaseInvoice._entityData.TotalValue = totalValue;
			_pU_PurchaseInvoice._entityData.CostBoxId = costBoxId;

			return _pU_PurchaseInvoice;
		}
		#endregion
		#endregion
		#region Private Properties

		/// <summary>
		/// Working values that the public properties read and write; replaced wholesale by
		/// CancelChanges, and on the new instance by Copy.
		/// </summary>
		PU_PurchaseInvoiceEntityData _entityData;
		/// <summary>
		/// Baseline used by HasDataChanged, ChangedProperties, EqualOriginal and CancelChanges;
		/// only the constructors, AcceptChanges and Copy assign it.
		/// </summary>
		PU_PurchaseInvoiceEntityData _originalData;
		#endregion

		#region Public Properties

		#region Field Properties

		/// <summary>
		/// PurchaseInvoice: PurchaseInvoice ID
		/// </summary>
		public int PurchaseInvoiceId
		{
			get { return _entityData.PurchaseInvoiceId; }
			set 
			{ 
				// Equal values fall straight through, so assigning the current ID sends no events
				// and leaves the child rows, the parent reference and the state alone.
				if (_entityData.PurchaseInvoiceId != value)
				{
					SendPropertyChanging();

					_entityData.PurchaseInvoiceId = value;
                    // lazy loading related rows

                    foreach (PU_PurchaseInvoice _pU_PurchaseInvoice in _entityData.PU_PurchaseInvoiceList)
                    {
                        // Each child invoice is updated through its own PurchaseInvoiceId setter,
                        // which in turn pushes the value into that child's own lists and clears
                        // that child's parent reference; a child already holding the new ID does
                        // nothing. Reading the list creates an empty one if none was set, so the
                        // loop then runs zero times.
                        _pU_PurchaseInvoice.PurchaseInvoiceId = _entityData.PurchaseInvoiceId;
                    }

                    if (_entityData.ParentPU_PurchaseInvoice != null)
                    {
                        // The cached parent belongs to the old ID, so it is dropped; the
                        // ParentPU_PurchaseInvoice setter relies on this and puts its reference
                        // back after setting the ID.
                        _entityData.ParentPU_PurchaseInvoice = null;
                    }

                    foreach (PU_PurchaseInvoiceDetail _pU_PurchaseInvoiceDetail in _entityData.PU_PurchaseInvoiceDetailList)
                    {
                        // Example: changing the ID from 5 to 9 sets 9 on every detail row held in
                        // this list, and the same follows for returns and supplier notice details
                        // below; only rows already in these lists are touched.
                        _pU_PurchaseInvoiceDetail.PurchaseInvoiceId = _entityData.PurchaseInvoiceId;
                    }

                    foreach (PU_PurchaseReturn _pU_PurchaseReturn in _entityData.PU_PurchaseReturnList)
                    {
                        _pU_PurchaseReturn.PurchaseInvoiceId = _entityData.PurchaseInvoiceId;
                    }

                    foreach (PU_SupplierNoticeDetail _pU_SupplierNoticeDetail in _entityData.PU_SupplierNoticeDetailList)
                    {
                        _pU_SupplierNoticeDetail.PurchaseInvoiceId 
							= _entityData.PurchaseInvoiceId;
                    }

					// Sent after the child rows have been updated, so a listener sees the ID and
					// the rows in agreement.
					SendPropertyChanged("PurchaseInvoiceId");

                    // Only Unchanged moves to Changed; any other state is kept as it is, and the
                    // state is not set back if the value later returns to its original.
                    if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				} 
			}
		}

		/// <summary>
		/// PurchaseInvoice: Bank ID
		/// </summary>
		public System.Nullable<int> BankId
		{
			get { return _entityData.BankId; }
			set 
			{ 
				// Nullable.Equals treats two nulls as equal and null against a value as different,
				// so null over null is no change while 3 over null is one.
				if (!Nullable.Equals(_entityData.BankId, value))
				{
					SendPropertyChanging();

					// No cached reference is cleared here; the Bank reference is cleared only
					// through the CompanyId setter.
					_entityData.BankId = value;
					SendPropertyChanged("BankId");

                    if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				} 
			}
		}

		/// <summary>
		/// PurchaseInvoice: Box ID
		/// </summary>
		public System.Nullable<int> BoxId
		{
			get { return _entityData.BoxId; }
			set 
			{ 
				// Same null-aware comparison as BankId; the Box reference is likewise left in
				// place.
				if (!Nullable.Equals(_entityData.BoxId, value))
				{
					SendPropertyChanging();

					_entityData.BoxId = value;
					SendPropertyChanged("BoxId");

                    if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				} 
			}
		}

		/// <summary>
		/// PurchaseInvoice: Company ID
		/// </summary>
		public int CompanyId
		{
			get { return _entityData.CompanyId; }
			set 
			{ 
				// A real change drops the five cached references whose setters copy their own
				// CompanyId into this entity (Bank, Box, Company, PU_Supplier, ST_Store), so none
				// of them is left disagreeing with the new company.
				if (_entityData.CompanyId != value)
				{
					SendPropertyChanging();

					_entityData.CompanyId = value;
                    // lazy loading related rows

                    if (_entityData.Bank != null)
                    {
                        _entityData.Bank = null;
                    }

                    if (_entityData.Box != null)
                    {
                        _entityData.Box = null;
                    }

                    if (_entityData.Company != null)
                    {
                        _entityData.Company = null;
                    }

                    if (_entityData.PU_Supplier != null)
                    {
                        _entityData.PU_Supplier = null;
                    }

                    if (_entityData.ST_Store != null)
                    {
                        _entityData.ST_Store = null;
                    }

					// Sent after the references are cleared, so a listener reading them already
					// sees null.
					SendPropertyChanged("CompanyId");

                    if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				} 
			}
		}

		/// <summary>
		/// PurchaseInvoice: Currency ID
		/// </summary>
		public int CurrencyId
		{
			get { return _entityData.CurrencyId; }
			set 
			{ 
				if (_entityData.CurrencyId != value)
				{
					SendPropertyChanging();

					// Changing the currency drops the cached Currency object; the Currency setter
					// restores it after writing this ID.
					_entityData.CurrencyId = value;
                    // lazy loading related rows

                    if (_entityData.Currency != null)
                    {
                        _entityData.Currency = null;
                    }

					SendPropertyChanged("CurrencyId");

                    if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				} 
			}
		}

		/// <summary>
		/// PurchaseInvoice: Delegate ID
		/// </summary>
		public int DelegateId
		{
			get { return _entityData.DelegateId; }
			set 
			{ 
				if (_entityData.DelegateId != value)
				{
					SendPropertyChanging();

					// Drops the cached PU_PurchaseDelegate; its setter copies
					// value.PurchaseDelegateId into this field and then restores the reference.
					_entityData.DelegateId = value;
                    // lazy loading related rows

                    if (_entityData.PU_PurchaseDelegate != null)
                    {
                        _entityData.PU_PurchaseDelegate = null;
                    }

					SendPropertyChanged("DelegateId");

                    if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				} 
			}
		}

		/// <summary>
		/// PurchaseInvoice: Due Date
		/// </summary>
		public System.Nullable<DateTime> DueDate
		{
			get { return _entityData.DueDate; }
			set 
			{ 
				// Null to null is no change, while null to a date, a date to null, or one date to
				// another is.
				if (!Nullable.Equals(_entityData.DueDate, value))
				{
					SendPropertyChanging();

					_entityData.DueDate = value;
					SendPropertyChanged("DueDate");

                    if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				} 
			}
		}

		/// <summary>
		/// PurchaseInvoice: Extra Cost Value
		/// </summary>
		public decimal ExtraCostValue
		{
			get { return _entityData.ExtraCostValue; }
			set 
			{ 
				// decimal comparison is by value, so 10.0 and 10.00 count as equal and assigning
				// one over the other sends no events.
				if (_entityData.ExtraCostValue != value)
				{
					SendPropertyChanging();

					_entityData.ExtraCostValue = value;
					SendPropertyChanged("ExtraCostValue");

                    if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				} 
			}
		}

		/// <summary>
		/// PurchaseInvoice: Invoice Date
		/// </summary>
		public DateTime InvoiceDate
		{
			get { return _entityData.InvoiceDate; }
			set 
			{ 
				// DateTime equality compares ticks only, so the same instant with a different Kind
				// counts as equal and is not recorded as a change.
				if (_entityData.InvoiceDate != value)
				{
					SendPropertyChanging();

					_entityData.InvoiceDate = value;
					SendPropertyChanged("InvoiceDate");

                    if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				} 
			}
		}

		/// <summary>
		/// PurchaseInvoice: Invoice Serial
		/// </summary>
		public int InvoiceSerial
		{
			get { return _entityData.InvoiceSerial; }
			set 
			{ 
				// Plain value field with no related reference to clear.
				if (_entityData.InvoiceSerial != value)
				{
					SendPropertyChanging();

					_entityData.InvoiceSerial = value;
					SendPropertyChanged("InvoiceSerial");

                    if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				} 
			}
		}

		/// <summary>
		/// PurchaseInvoice: Invoice Status ID
		/// </summary>
		public int InvoiceStatusId
		{
			get { return _entityData.InvoiceStatusId; }
			set 
			{ 
				if (_entityData.InvoiceStatusId != value)
				{
					SendPropertyChanging();

					// Drops the cached InvoiceStatus, which the InvoiceStatus setter restores
					// after writing this ID.
					_entityData.InvoiceStatusId = value;
                    // lazy loading related rows

                    if (_entityData.InvoiceStatus != null)
                    {
                        _entityData.InvoiceStatus = null;
                    }

					SendPropertyChanged("InvoiceStatusId");

                    if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				} 
			}
		}

		/// <summary>
		/// PurchaseInvoice: Local Total Value
		/// </summary>
		public decimal LocalTotalValue
		{
			get { return _entityData.LocalTotalValue; }
			set 
			{ 
				// Same decimal value comparison as ExtraCostValue.
				if (_entityData.LocalTotalValue != value)
				{
					SendPropertyChanging();

					_entityData.LocalTotalValue = value;
					SendPropertyChanged("LocalTotalValue");

                    if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				} 
			}
		}

		/// <summary>
		/// PurchaseInvoice: Notes
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 2147483647.")]
		public string Notes
		{
			// The validator above accepts any length from 0 to Int32.MaxValue, both bounds
			// inclusive, so every non-null string passes its length check.
			get { return _entityData.Notes; }
			set 
			{ 
				// string != compares content, so assigning an equal but separate string is no
				// change; null against an empty string is a change.
				if (_entityData.Notes != value)
				{
					SendPropertyChanging();

					_entityData.Notes = value;
					SendPropertyChanged("Notes");

                    if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				} 
			}
		}

		/// <summary>
		/// PurchaseInvoice: Payment Type ID
		/// </summary>
		public int PaymentTypeId
		{
			get { return _entityData.PaymentTypeId; }
			set 
			{ 
				if (_entityData.PaymentTypeId != value)
				{
					SendPropertyChanging();

					// Drops the cached PaymentType, which the PaymentType setter restores after
					// writing this ID.
					_entityData.PaymentTypeId = value;
                    // lazy loading related rows

                    if (_entityData.PaymentType != null)
                    {
                        _entityData.PaymentType = null;
                    }

					SendPropertyChanged("PaymentTypeId");

                    if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				} 
			}
		}

		/// <summary>
		/// PurchaseInvoice: Payment Value
		/// </summary>
		public decimal PaymentValue
		{
			get { return _entityData.PaymentValue; }
			set 
			{ 
				if (_entityData.PaymentValue != value)
				{
					SendPropertyChanging();

					// Same decimal value comparison as ExtraCostValue.
					_entityData.PaymentValue = value;
					SendPropertyChanged("PaymentValue");

                    if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				} 
			}
		}

		/// <summary>
		/// PurchaseInvoice: Store ID
		/// </summary>
		public int StoreId
		{
			get { return _entityData.StoreId; }
			set 
			{ 
				if (_entityData.StoreId != value)
				{
					SendPropertyChanging();

					// Only the value is written; the ST_Store reference is not cleared here,
					// though the ST_Store setter writes this field.
					_entityData.StoreId = value;
					SendPropertyChanged("StoreId");

                    if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				} 
			}
		}

		/// <summary>
		/// PurchaseInvoice: Supplier ID
		/// </summary>
		public int SupplierId
		{
			get { return _entityData.SupplierId; }
			set 
			{ 
				if (_entityData.SupplierId != value)
				{
					SendPropertyChanging();

					// Only the value is written; the PU_Supplier reference is cleared through
					// CompanyId, not here.
					_entityData.SupplierId = value;
					SendPropertyChanged("SupplierId");

                    if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				} 
			}
		}

		/// <summary>
		/// PurchaseInvoice: Supplier Invoice Serial
		/// </summary>
		public System.Nullable<int> SupplierInvoiceSerial
		{
			get { return _entityData.SupplierInvoiceSerial; }
			set 
			{ 
				// Same null-aware comparison as BankId.
				if (!Nullable.Equals(_entityData.SupplierInvoiceSerial, value))
				{
					SendPropertyChanging();

					_entityData.SupplierInvoiceSerial = value;
					SendPropertyChanged("SupplierInvoiceSerial");

                    if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				} 
			}
		}

		/// <summary>
		/// PurchaseInvoice: Total Value
		/// </summary>
		public decimal TotalValue
		{
			get { return _entityData.TotalValue; }
			set 
			{ 
				if (_entityData.TotalValue != value)
				{
					SendPropertyChanging();

					// Same decimal value comparison as ExtraCostValue.
					_entityData.TotalValue = value;
					SendPropertyChanged("TotalValue");

                    if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				} 
			}
		}

		/// <summary>
		/// PurchaseInvoice: Cost Box ID
		/// </summary>
		public System.Nullable<int> CostBoxId
		{
			get { return _entityData.CostBoxId; }
			set 
			{ 
				// Same null-aware comparison as BankId; no reference is tied to this key in this
				// class.
				if (!Nullable.Equals(_entityData.CostBoxId, value))
				{
					SendPropertyChanging();

					_entityData.CostBoxId = value;
					SendPropertyChanged("CostBoxId");

                    if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				} 
			}
		}
		#endregion

		#region Linked Properties
		public Bank Bank
		{
			get { return _entityData.Bank; }
			set 
			{ 
				if (_entityData.Bank != value)
				{
					SendPropertyChanging();
                    // The reference is stored before the keys are copied. The CompanyId write
                    // below may clear Bank when the company differs, so the reference is assigned
                    // again at the end.
                    _entityData.Bank = value;
					SendPropertyChanged("Bank");

                    // Assigning null only clears the reference and sends its events; CompanyId and
                    // BankId keep their values, and the state is not changed.
                    if (value != null)
                    {
                        // Example: this entity has company 1 and a bank of company 2 is assigned.
                        // CompanyId becomes 2, which sets Bank to null, BankId takes the bank's
                        // ID, and the last line restores the bank. Going through the setters gives
                        // the keys their own events and state change.
                        this.CompanyId = value.CompanyId;
                        this.BankId = value.BankId;
                        // Needed because the CompanyId setter above nulls Bank whenever the
                        // company actually changed.
                        _entityData.Bank = value;
                    }
				}
			}
		}

		public Box Box
		{
			get { return _entityData.Box; }
			set 
			{ 
				if (_entityData.Box != value)
				{
					SendPropertyChanging();
                    _entityData.Box = value;
					SendPropertyChanged("Box");

                    if (value != null)
                    {
                        // Same order as Bank: the company is written first, which may null Box,
                        // then BoxId.
                        this.CompanyId = value.CompanyId;
                        this.BoxId = value.BoxId;
                        // Restores Box after the CompanyId setter may have cleared it.
                        _entityData.Box = value;
                    }
				}
			}
		}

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
                        // The CompanyId setter clears Company along with the other four references
                        // when the company differs, hence the reassignment below.
                        this.CompanyId = value.CompanyId;
                        _entityData.Company = value;
                    }
				}
			}
		}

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
                        // Writing CurrencyId clears the cached Currency if the ID changed, so the
                        // next line puts it back.
                        this.CurrencyId = value.CurrencyId;
                        _entityData.Currency = value;
                    }
				}
			}
		}

		public InvoiceStatus InvoiceStatus
		{
			get { return _entityData.InvoiceStatus; }
			set 
			{ 
				if (_entityData.InvoiceStatus != value)
				{
					SendPropertyChanging();
                    _entityData.InvoiceStatus = value;
					SendPropertyChanged("InvoiceStatus");

                    if (value != null)
                    {
                        // Writing InvoiceStatusId clears the cached InvoiceStatus if the ID
                        // changed, so the next line puts it back.
                        this.InvoiceStatusId = value.InvoiceStatusId;
                        _entityData.InvoiceStatus = value;
                    }
				}
			}
		}

		public PaymentType PaymentType
		{
			get { return _entityData.PaymentType; }
			set 
			{ 
				if (_entityData.PaymentType != value)
				{
					SendPropertyChanging();
                    _entityData.PaymentType = value;
					SendPropertyChanged("PaymentType");

                    if (value != null)
                    {
                        // Writing PaymentTypeId clears the cached PaymentType if the ID changed,
                        // so the next line puts it back.
                        this.PaymentTypeId = value.PaymentTypeId;
                        _entityData.PaymentType = value;
                    }
				}
			}
		}

		public PU_PurchaseDelegate PU_PurchaseDelegate
		{
			get { return _entityData.PU_PurchaseDelegate; }
			set 
			{ 
				if (_entityData.PU_PurchaseDelegate != value)
				{
					SendPropertyChanging();
                    _entityData.PU_PurchaseDelegate = value;
					SendPropertyChanged("PU_PurchaseDelegate");

                    if (value != null)
                    {
                        // The delegate's key is named PurchaseDelegateId but lands in DelegateId,
                        // whose setter clears this reference on a change.
                        this.DelegateId = value.PurchaseDelegateId;
                        _entityData.PU_PurchaseDelegate = value;
                    }
				}
			}
		}

		/// <summary>
		/// Returns the working data's list, which is created empty on first read. The setter swaps
		/// the list with no events, no state change and no key updates, so rows in an assigned list
		/// keep whatever PurchaseInvoiceId they carry.
		/// </summary>
		public List<PU_PurchaseInvoice> PU_PurchaseInvoiceList
		{
			get { return _entityData.PU_PurchaseInvoiceList; }
			set { _entityData.PU_PurchaseInvoiceList = value; }
		}

		public PU_PurchaseInvoice ParentPU_PurchaseInvoice
		{
			get { return _entityData.ParentPU_PurchaseInvoice; }
			set 
			{ 
				if (_entityData.ParentPU_PurchaseInvoice != value)
				{
					SendPropertyChanging();
                    _entityData.ParentPU_PurchaseInvoice = value;
					SendPropertyChanged("ParentPU_PurchaseInvoice");

                    if (value != null)
                    {
                        // Setting the ID to the parent's ID clears the parent reference if the ID
                        // changed, which is why it is assigned once more below. The same call also
                        // pushes the parent's ID into every row in this invoice's lists.
                        this.PurchaseInvoiceId = value.PurchaseInvoiceId;
                        _entityData.ParentPU_PurchaseInvoice = value;
                    }
				}
			}
		}

		/// <summary>
		/// Same lazy list and event-free setter as PU_PurchaseInvoiceList; the PurchaseInvoiceId
		/// setter keeps existing rows' IDs in step.
		/// </summary>
		public List<PU_PurchaseInvoiceDetail> PU_PurchaseInvoiceDetailList
		{
			get { return _entityData.PU_PurchaseInvoiceDetailList; }
			set { _entityData.PU_PurchaseInvoiceDetailList = value; }
		}

		/// <summary>
		/// Same lazy list and event-free setter; rows follow PurchaseInvoiceId changes.
		/// </summary>
		public List<PU_PurchaseReturn> PU_PurchaseReturnList
		{
			get { return _entityData.PU_PurchaseReturnList; }
			set { _entityData.PU_PurchaseReturnList = value; }
		}

		/// <summary>
		/// Same lazy list and event-free setter; rows follow PurchaseInvoiceId changes.
		/// </summary>
		public List<PU_SupplierNoticeDetail> PU_SupplierNoticeDetailList
		{
			get { return _entityData.PU_SupplierNoticeDetailList; }
			set { _entityData.PU_SupplierNoticeDetailList = value; }
		}

		public PU_Supplier PU_Supplier
		{
			get { return _entityData.PU_Supplier; }
			set 
			{ 
				if (_entityData.PU_Supplier != value)
				{
					SendPropertyChanging();
                    _entityData.PU_Supplier = value;
					SendPropertyChanged("PU_Supplier");

                    if (value != null)
                    {
                        // CompanyId is written before SupplierId. A company change clears
                        // PU_Supplier along with Bank, Box, Company and ST_Store, and only
                        // PU_Supplier is restored below, so the other four stay null.
                        this.CompanyId = value.CompanyId;
                        this.SupplierId = value.SupplierId;
                        _entityData.PU_Supplier = value;
                    }
				}
			}
		}

		public ST_Store ST_Store
		{
			get { return _entityData.ST_Store; }
			set 
			{ 
				if (_entityData.ST_Store != value)
				{
					SendPropertyChanging();
                    _entityData.ST_Store = value;
					SendPropertyChanged("ST_Store");

                    if (value != null)
                    {
                        // As with PU_Supplier, a company change here nulls the other cached
                        // company-linked references, and only ST_Store is restored on the next
                        // lines.
                        this.CompanyId = value.CompanyId;
                        this.StoreId = value.StoreId;
                        _entityData.ST_Store = value;
                    }
				}
			}
		}
		#endregion

		#region Original Data Properties
		/// <summary>
		/// Exposes the snapshot object itself, not a copy, so writes through it change the baseline
		/// the comparison methods use.
		/// </summary>
		public PU_PurchaseInvoiceEntityData OriginalData
		{
			get { return _originalData; }
		}
		#endregion

		#endregion

		#region Public Methods
		/// <summary>
		/// Builds a new entity with copies of both data objects plus the state and the
		/// _suspendEntityEvents and _tag values, so the two entities can change their scalar values
		/// independently. Related objects and lists are shared, because the data Copy copies
		/// references only.
		/// </summary>
		public PU_PurchaseInvoice Copy()
		{
			PU_PurchaseInvoice _pU_PurchaseInvoice;
			// The default constructor's two empty data objects are replaced on the next two lines.
			_pU_PurchaseInvoice = new PU_PurchaseInvoice();

			_pU_PurchaseInvoice._entityData = _entityData.Copy();
			_pU_PurchaseInvoice._originalData = _originalData.Copy();

			_pU_PurchaseInvoice._entityState = this._entityState;
			_pU_PurchaseInvoice._suspendEntityEvents = this._suspendEntityEvents;
			_pU_PurchaseInvoice._tag = this._tag;

			return _pU_PurchaseInvoice;
		}

		public object Clone()
		{
			// Returns the same result as Copy, typed as object for ICloneable.
			return this.Copy();
		}

		public override void AcceptChanges()
		{
            // Takes a fresh copy rather than sharing the working object, so later edits do not
            // also change the snapshot. Afterwards HasDataChanged is false and ChangedProperties
            // is empty until a value changes again.
            _originalData = _entityData.Copy();
            _entityState = EntityState.Unchanged;
		}

		public override void CancelChanges()
		{
			// Restores every scalar value and related reference held in the snapshot, with no
			// change events and no cache clearing. Only list references are restored; the rows
			// inside a list are not copied by the snapshot. A copy is used so that edits after the
			// cancel leave the snapshot alone.
			_entityData = _originalData.Copy();
            _entityState = EntityState.Unchanged;
		}

		public override bool HasDataChanged()
		{
			// Checks the twenty scalar fields in order; once one differs, || skips the remaining
			// comparisons. Related references and lists are not compared, so assigning another
			// Bank with the same BankId and CompanyId reports no change.
			bool _value = false;

			_value = _value || (_entityData.PurchaseInvoiceId != _originalData.PurchaseInvoiceId);
			_value = _value || (Nullable.Equals(_entityData.BankId, _originalData.BankId) == false);
			_value = _value || (Nullable.Equals(_entityData.BoxId, _originalData.BoxId) == false);
			_value = _value || (_entityData.CompanyId != _originalData.CompanyId);
			_value = _value || (_entityData.CurrencyId != _originalData.CurrencyId);
			_value = _value || (_entityData.DelegateId != _originalData.DelegateId);
			// Differing HasValue means changed; when both hold a value the values are compared,
			// and when both are null the second part is skipped, so .Value is never read on null.
			// Null against a date is a change; null against null is not.
			_value = _value || (_entityData.DueDate.HasValue != _originalData.DueDate.HasValue || (_entityData.DueDate.HasValue && _entityData.DueDate.Value != _originalData.DueDate.Value));
			_value = _value || (_entityData.ExtraCostValue != _originalData.ExtraCostValue);
			_value = _value || (_entityData.InvoiceDate != _originalData.InvoiceDate);
			_value = _value || (_entityData.InvoiceSerial != _originalData.InvoiceSerial);
			_value = _value || (_entityData.InvoiceStatusId != _originalData.InvoiceStatusId);
			_value = _value || (_entityData.LocalTotalValue != _originalData.LocalTotalValue);
			// String content comparison, so null and an empty string differ.
			_value = _value || (_entityData.Notes != _originalData.Notes);
			_value = _value || (_entityData.PaymentTypeId != _originalData.PaymentTypeId);
			_value = _value || (_entityData.PaymentValue != _originalData.PaymentValue);
			_value = _value || (_entityData.StoreId != _originalData.StoreId);
			_value = _value || (_entityData.SupplierId != _originalData.SupplierId);
			_value = _value || (Nullable.Equals(_entityData.SupplierInvoiceSerial, _originalData.SupplierInvoiceSerial) == false);
			_value = _value || (_entityData.TotalValue != _originalData.TotalValue);
			_value = _value || (Nullable.Equals(_entityData.CostBoxId, _originalData.CostBoxId) == false);

			return _value;
		}

		/// <summary>
		/// Runs the same checks as HasDataChanged but tests every field and adds each differing
		/// name in declaration order. For example, after changing TotalValue and Notes the result
		/// is Notes, TotalValue. An empty collection means no scalar change since construction or
		/// the last AcceptChanges.
		/// </summary>
		public override Collection<string> ChangedProperties()
		{
			Collection<string> _changedProperties;
			_changedProperties = new Collection<string>();

			if (_entityData.PurchaseInvoiceId != _originalData.PurchaseInvoiceId)
			{
				_changedProperties.Add("PurchaseInvoiceId");
			}

			if (Nullable.Equals(_entityData.BankId, _originalData.BankId) == false)
			{
				_changedProperties.Add("BankId");
			}

			if (Nullable.Equals(_entityData.BoxId, _originalData.BoxId) == false)
			{
				_changedProperties.Add("BoxId");
			}

			if (_entityData.CompanyId != _originalData.CompanyId)
			{
				_changedProperties.Add("CompanyId");
			}

			if (_entityData.CurrencyId != _originalData.CurrencyId)
			{
				_changedProperties.Add("CurrencyId");
			}

			if (_entityData.DelegateId != _originalData.DelegateId)
			{
				_changedProperties.Add("DelegateId");
			}

			// Same null-safe date comparison as in HasDataChanged.
			if (_entityData.DueDate.HasValue != _originalData.DueDate.HasValue || (_entityData.DueDate.HasValue && _entityData.DueDate.Value != _originalData.DueDate.Value))
			{
				_changedProperties.Add("DueDate");
			}

			if (_entityData.ExtraCostValue != _originalData.ExtraCostValue)
			{
				_changedProperties.Add("ExtraCostValue");
			}

			if (_entityData.InvoiceDate != _originalData.InvoiceDate)
			{
				_changedProperties.Add("InvoiceDate");
			}

			if (_entityData.InvoiceSerial != _originalData.InvoiceSerial)
			{
				_changedProperties.Add("InvoiceSerial");
			}

			if (_entityData.InvoiceStatusId != _originalData.InvoiceStatusId)
			{
				_changedProperties.Add("InvoiceStatusId");
			}

			if (_entityData.LocalTotalValue != _originalData.LocalTotalValue)
			{
				_changedProperties.Add("LocalTotalValue");
			}

			if (_entityData.Notes != _originalData.Notes)
			{
				_changedProperties.Add("Notes");
			}

			if (_entityData.PaymentTypeId != _originalData.PaymentTypeId)
			{
				_changedProperties.Add("PaymentTypeId");
			}

			if (_entityData.PaymentValue != _originalData.PaymentValue)
			{
				_changedProperties.Add("PaymentValue");
			}

			if (_entityData.StoreId != _originalData.StoreId)
			{
				_changedProperties.Add("StoreId");
			}

			if (_entityData.SupplierId != _originalData.SupplierId)
			{
				_changedProperties.Add("SupplierId");
			}

			if (Nullable.Equals(_entityData.SupplierInvoiceSerial, _originalData.SupplierInvoiceSerial) == false)
			{
				_changedProperties.Add("SupplierInvoiceSerial");
			}

			if (_entityData.TotalValue != _originalData.TotalValue)
			{
				_changedProperties.Add("TotalValue");
			}

			if (Nullable.Equals(_entityData.CostBoxId, _originalData.CostBoxId) == false)
			{
				_changedProperties.Add("CostBoxId");
			}

			return _changedProperties;
		}

		/// <summary>
		/// Compares the current values of both entities field by field and returns false at the
		/// first difference; the entity state, the snapshots and related objects play no part. obj
		/// must not be null, since its first property is read without a check.
		/// </summary>
		public bool Equals(PU_PurchaseInvoice obj)
		{
			if (obj.PurchaseInvoiceId != this.PurchaseInvoiceId)
			{
				return false;
			}

			if (Nullable.Equals(obj.BankId, this.BankId) == false)
			{
				return false;
			}

			if (Nullable.Equals(obj.BoxId, this.BoxId) == false)
			{
				return false;
			}

			if (obj.CompanyId != this.CompanyId)
			{
				return false;
			}

			if (obj.CurrencyId != this.CurrencyId)
			{
				return false;
			}

			if (obj.DelegateId != this.DelegateId)
			{
				return false;
			}

			// Null-safe: .Value is read only when both dates hold a value, because HasValue was
			// already found equal.
			if (obj.DueDate.HasValue != this.DueDate.HasValue || (obj.DueDate.HasValue && obj.DueDate.Value != this.DueDate.Value))
			{
				return false;
			}

			if (obj.ExtraCostValue != this.ExtraCostValue)
			{
				return false;
			}

			if (obj.InvoiceDate != this.InvoiceDate)
			{
				return false;
			}

			if (obj.InvoiceSerial != this.InvoiceSerial)
			{
				return false;
			}

			if (obj.InvoiceStatusId != this.InvoiceStatusId)
			{
				return false;
			}

			if (obj.LocalTotalValue != this.LocalTotalValue)
			{
				return false;
			}

			if (obj.Notes != this.Notes)
			{
				return false;
			}

			if (obj.PaymentTypeId != this.PaymentTypeId)
			{
				return false;
			}

			if (obj.PaymentValue != this.PaymentValue)
			{
				return false;
			}

			if (obj.StoreId != this.StoreId)
			{
				return false;
			}

			if (obj.SupplierId != this.SupplierId)
			{
				return false;
			}

			if (Nullable.Equals(obj.SupplierInvoiceSerial, this.SupplierInvoiceSerial) == false)
			{
				return false;
			}

			if (obj.TotalValue != this.TotalValue)
			{
				return false;
			}

			if (Nullable.Equals(obj.CostBoxId, this.CostBoxId) == false)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Compares obj's current values with this entity's snapshot rather than its current
		/// values, so it answers whether obj matches what this entity held at construction or the
		/// last AcceptChanges. Same null rule as Equals.
		/// </summary>
		public bool EqualOriginal(PU_PurchaseInvoice obj)
		{
			if (obj.PurchaseInvoiceId != this._originalData.PurchaseInvoiceId)
			{
				return false;
			}

			if (Nullable.Equals(obj.BankId, this._originalData.BankId) == false)
			{
				return false;
			}

			if (Nullable.Equals(obj.BoxId, this._originalData.BoxId) == false)
			{
				return false;
			}

			if (obj.CompanyId != this._originalData.CompanyId)
			{
				return false;
			}

			if (obj.CurrencyId != this._originalData.CurrencyId)
			{
				return false;
			}

			if (obj.DelegateId != this._originalData.DelegateId)
			{
				return false;
			}

			// Same null-safe date comparison, against the snapshot's DueDate.
			if (obj.DueDate.HasValue != this._originalData.DueDate.HasValue || (obj.DueDate.HasValue && obj.DueDate.Value != this._originalData.DueDate.Value))
			{
				return false;
			}

			if (obj.ExtraCostValue != this._originalData.ExtraCostValue)
			{
				return false;
			}

			if (obj.InvoiceDate != this._originalData.InvoiceDate)
			{
				return false;
			}

			if (obj.InvoiceSerial != this._originalData.InvoiceSerial)
			{
				return false;
			}

			if (obj.InvoiceStatusId != this._originalData.InvoiceStatusId)
			{
				return false;
			}

			if (obj.LocalTotalValue != this._originalData.LocalTotalValue)
			{
				return false;
			}

			if (obj.Notes != this._originalData.Notes)
			{
				return false;
			}

			if (obj.PaymentTypeId != this._originalData.PaymentTypeId)
			{
				return false;
			}

			if (obj.PaymentValue != this._originalData.PaymentValue)
			{
				return false;
			}

			if (obj.StoreId != this._originalData.StoreId)
			{
				return false;
			}

			if (obj.SupplierId != this._originalData.SupplierId)
			{
				return false;
			}

			if (Nullable.Equals(obj.SupplierInvoiceSerial, this._originalData.SupplierInvoiceSerial) == false)
			{
				return false;
			}

			if (obj.TotalValue != this._originalData.TotalValue)
			{
				return false;
			}

			if (Nullable.Equals(obj.CostBoxId, this._originalData.CostBoxId) == false)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Generates an XML documentation containing the
		/// property values.
		/// </summary>
		public override string ToString()
		{
			// Delegates to the working data object, so the text shows current values only, never
			// the snapshot.
			return _entityData.ToString();
		}
		#endregion
		#region Sub-Classes

        /// <summary>
        /// This data structure contains all the properties/fields
        /// for the PU_PurchaseInvoice object. This structure
        /// makes it easy to copy all the values from one to other.
        /// Please note that changing any of the underlying entity
        /// properties are not reflected in the parent entity.
        /// </summary>
		public class PU_PurchaseInvoiceEntityData : ICloneable
		{
			#region Private Member Variables

			/// <summary>
			/// Public fields, so the outer entity and Copy write them directly without events; each
			/// matches one scalar property of the outer class.
			/// </summary>
			public System.Int32 PurchaseInvoiceId;
			public System.Nullable<System.Int32> BankId;
			public System.Nullable<System.Int32> BoxId;
			public System.Int32 CompanyId;
			public System.Int32 CurrencyId;
			public System.Int32 DelegateId;
			public System.Nullable<System.DateTime> DueDate;
			public System.Decimal ExtraCostValue;
			public System.DateTime InvoiceDate;
			public System.Int32 InvoiceSerial;
			public System.Int32 InvoiceStatusId;
			public System.Decimal LocalTotalValue;
			public System.String Notes;
			public System.Int32 PaymentTypeId;
			public System.Decimal PaymentValue;
			public System.Int32 StoreId;
			public System.Int32 SupplierId;
			public System.Nullable<System.Int32> SupplierInvoiceSerial;
			public System.Decimal TotalValue;
			public System.Nullable<System.Int32> CostBoxId;
			/// <summary>
			/// Cached related objects, all null until set; the four lists further down are instead
			/// created empty on first read.
			/// </summary>
			private Bank _bank = null;
			private Box _box = null;
			private Company _company = null;
			private Currency _currency = null;
			private InvoiceStatus _invoiceStatus = null;
			private PaymentType _paymentType = null;
			private PU_PurchaseDelegate _pU_PurchaseDelegate = null;
			private List<PU_PurchaseInvoice> _pU_PurchaseInvoiceList = null;
			private PU_PurchaseInvoice _parentPU_PurchaseInvoice = null;
			private List<PU_PurchaseInvoiceDetail> _pU_PurchaseInvoiceDetailList = null;
			private List<PU_PurchaseReturn> _pU_PurchaseReturnList = null;
			private List<PU_SupplierNoticeDetail> _pU_SupplierNoticeDetailList = null;
			private PU_Supplier _pU_Supplier = null;
			private ST_Store _sT_Store = null;
			#endregion

			#region Public Properties

			public Bank Bank
			{
				get { return _bank; }
				set { _bank = value; }
			}

			public Box Box
			{
				get { return _box; }
				set { _box = value; }
			}

			public Company Company
			{
				get { return _company; }
				set { _company = value; }
			}

			public Currency Currency
			{
				get { return _currency; }
				set { _currency = value; }
			}

			public InvoiceStatus InvoiceStatus
			{
				get { return _invoiceStatus; }
				set { _invoiceStatus = value; }
			}

			public PaymentType PaymentType
			{
				get { return _paymentType; }
				set { _paymentType = value; }
			}

			public PU_PurchaseDelegate PU_PurchaseDelegate
			{
				get { return _pU_PurchaseDelegate; }
				set { _pU_PurchaseDelegate = value; }
			}

			public List<PU_PurchaseInvoice> PU_PurchaseInvoiceList
			{
				get 
				{ 
					// Lazy creation means this getter never returns null, and reading it on a
					// fresh object allocates a list; the setter can still store null, which the
					// next read replaces with a new empty list.
					if (_pU_PurchaseInvoiceList == null)
					{
						_pU_PurchaseInvoiceList = new List<PU_PurchaseInvoice>();
					}
					return _pU_PurchaseInvoiceList; 
				}
				set { _pU_PurchaseInvoiceList = value; }
			}

			public PU_PurchaseInvoice ParentPU_PurchaseInvoice
			{
				get { return _parentPU_PurchaseInvoice; }
				set { _parentPU_PurchaseInvoice = value; }
			}

			public List<PU_PurchaseInvoiceDetail> PU_PurchaseInvoiceDetailList
			{
				get 
				{ 
					if (_pU_PurchaseInvoiceDetailList == null)
					{
						_pU_PurchaseInvoiceDetailList = new List<PU_PurchaseInvoiceDetail>();
					}
					return _pU_PurchaseInvoiceDetailList; 
				}
				set { _pU_PurchaseInvoiceDetailList = value; }
			}

			public List<PU_PurchaseReturn> PU_PurchaseReturnList
			{
				get 
				{ 
					if (_pU_PurchaseReturnList == null)
					{
						_pU_PurchaseReturnList = new List<PU_PurchaseReturn>();
					}
					return _pU_PurchaseReturnList; 
				}
				set { _pU_PurchaseReturnList = value; }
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
				set { _pU_SupplierNoticeDetailList = value; }
			}

			public PU_Supplier PU_Supplier
			{
				get { return _pU_Supplier; }
				set { _pU_Supplier = value; }
			}

			public ST_Store ST_Store
			{
				get { return _sT_Store; }
				set { _sT_Store = value; }
			}
			#endregion

			#region Public Methods
			public PU_PurchaseInvoiceEntityData Copy()
			{
				// Scalars are copied by value and Notes by reference, which is harmless because
				// strings are immutable. Related objects and lists are copied as references, so
				// both data objects point at the same rows.
				PU_PurchaseInvoiceEntityData _target = new PU_PurchaseInvoiceEntityData();

			    _target.PurchaseInvoiceId = this.PurchaseInvoiceId;
			    _target.BankId = this.BankId;
			    _target.BoxId = this.BoxId;
			    _target.CompanyId = this.CompanyId;
			    _target.CurrencyId = this.CurrencyId;
			    _target.DelegateId = this.DelegateId;
			    _target.DueDate = this.DueDate;
			    _target.ExtraCostValue = this.ExtraCostValue;
			    _target.InvoiceDate = this.InvoiceDate;
			    _target.InvoiceSerial = this.InvoiceSerial;
			    _target.InvoiceStatusId = this.InvoiceStatusId;
			    _target.LocalTotalValue = this.LocalTotalValue;
			    _target.Notes = this.Notes;
			    _target.PaymentTypeId = this.PaymentTypeId;
			    _target.PaymentValue = this.PaymentValue;
			    _target.StoreId = this.StoreId;
			    _target.SupplierId = this.SupplierId;
			    _target.SupplierInvoiceSerial = this.SupplierInvoiceSerial;
			    _target.TotalValue = this.TotalValue;
			    _target.CostBoxId = this.CostBoxId;
				_target.Bank = this.Bank;
				_target.Box = this.Box;
				_target.Company = this.Company;
				_target.Currency = this.Currency;
				_target.InvoiceStatus = this.InvoiceStatus;
				_target.PaymentType = this.PaymentType;
				_target.PU_PurchaseDelegate = this.PU_PurchaseDelegate;
				// Goes through the getter, so a missing list is created on this object first and
				// the same instance is then shared with the copy.
				_target.PU_PurchaseInvoiceList = this.PU_PurchaseInvoiceList;
				_target.ParentPU_PurchaseInvoice = this.ParentPU_PurchaseInvoice;
				_target.PU_PurchaseInvoiceDetailList = this.PU_PurchaseInvoiceDetailList;
				_target.PU_PurchaseReturnList = this.PU_PurchaseReturnList;
				_target.PU_SupplierNoticeDetailList = this.PU_SupplierNoticeDetailList;
				_target.PU_Supplier = this.PU_Supplier;
				_target.ST_Store = this.ST_Store;

				return _target;
			}

			public object Clone()
			{
				return this.Copy();
			}

			public override string ToString()
			{
				// Writes one XML-style element per scalar field, each followed by a newline, for
				// example <CompanyId>7</CompanyId>. A null nullable prints as an empty element
				// such as <BankId></BankId>, because Nullable ToString gives an empty string.
				// Values use the current culture's formatting and are written as they are, with no
				// escaping.
				StringBuilder _sb = new StringBuilder();

				_sb.AppendFormat("<PurchaseInvoiceId>{0}</PurchaseInvoiceId>{1}",this.PurchaseInvoiceId.ToString(), Environment.NewLine);
				_sb.AppendFormat("<BankId>{0}</BankId>{1}",this.BankId.ToString(), Environment.NewLine);
				_sb.AppendFormat("<BoxId>{0}</BoxId>{1}",this.BoxId.ToString(), Environment.NewLine);
				_sb.AppendFormat("<CompanyId>{0}</CompanyId>{1}",this.CompanyId.ToString(), Environment.NewLine);
				_sb.AppendFormat("<CurrencyId>{0}</CurrencyId>{1}",this.CurrencyId.ToString(), Environment.NewLine);
				_sb.AppendFormat("<DelegateId>{0}</DelegateId>{1}",this.DelegateId.ToString(), Environment.NewLine);
				_sb.AppendFormat("<DueDate>{0}</DueDate>{1}",this.DueDate.ToString(), Environment.NewLine);
				_sb.AppendFormat("<ExtraCostValue>{0}</ExtraCostValue>{1}",this.ExtraCostValue.ToString(), Environment.NewLine);
				_sb.AppendFormat("<InvoiceDate>{0}</InvoiceDate>{1}",this.InvoiceDate.ToString(), Environment.NewLine);
				_sb.AppendFormat("<InvoiceSerial>{0}</InvoiceSerial>{1}",this.InvoiceSerial.ToString(), Environment.NewLine);
				_sb.AppendFormat("<InvoiceStatusId>{0}</InvoiceStatusId>{1}",this.InvoiceStatusId.ToString(), Environment.NewLine);
				_sb.AppendFormat("<LocalTotalValue>{0}</LocalTotalValue>{1}",this.LocalTotalValue.ToString(), Environment.NewLine);
				// Notes is left out entirely when null, since calling ToString on a null string
				// would throw.
				if (Notes != null)
				{
					_sb.AppendFormat("<Notes>{0}</Notes>{1}",this.Notes.ToString(), Environment.NewLine);
				}
				_sb.AppendFormat("<PaymentTypeId>{0}</PaymentTypeId>{1}",this.PaymentTypeId.ToString(), Environment.NewLine);
				_sb.AppendFormat("<PaymentValue>{0}</PaymentValue>{1}",this.PaymentValue.ToString(), Environment.NewLine);
				_sb.AppendFormat("<StoreId>{0}</StoreId>{1}",this.StoreId.ToString(), Environment.NewLine);
				_sb.AppendFormat("<SupplierId>{0}</SupplierId>{1}",this.SupplierId.ToString(), Environment.NewLine);
				_sb.AppendFormat("<SupplierInvoiceSerial>{0}</SupplierInvoiceSerial>{1}",this.SupplierInvoiceSerial.ToString(), Environment.NewLine);
				_sb.AppendFormat("<TotalValue>{0}</TotalValue>{1}",this.TotalValue.ToString(), Environment.NewLine);
				_sb.AppendFormat("<CostBoxId>{0}</CostBoxId>{1}",this.CostBoxId.ToString(), Environment.NewLine);

				return _sb.ToString();
			}
			#endregion
		}
		#endregion
	}
}
