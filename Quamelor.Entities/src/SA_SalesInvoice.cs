/*
 * Holds one sales invoice record as an editable entity that records what changed since its last
 * accepted state. Every property reads and writes a current SA_SalesInvoiceEntityData, and a
 * second instance keeps the snapshot taken by AcceptChanges; CancelChanges copies that snapshot
 * back. HasDataChanged, ChangedProperties and EqualOriginal compare the twenty scalar fields
 * between current and snapshot. The three related lists are left out of every comparison and are
 * shared by reference between copies. Changing SalesInvoiceId pushes the new id into each customer
 * notice detail, invoice detail and sales return held in those lists.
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
	/// This object represents the properties and methods of a SA_SalesInvoice.
	/// </summary>
	public class SA_SalesInvoice : EntityBase, ICloneable
	{
		#region Constructors

		#region Default
		/// <summary>
		/// Both data objects start at defaults: zero ids and amounts, null nullables, null Notes
		/// and DateTime.MinValue for InvoiceDate. A new invoice therefore shows no changed data
		/// until a setter assigns something different.
		/// </summary>
		public SA_SalesInvoice()
		{
			_entityData = new SA_SalesInvoiceEntityData();
			_originalData = new SA_SalesInvoiceEntityData();
		}
		#endregion
		#endregion
		#region Private Properties

		/// <summary>
		/// Current values behind every property; CancelChanges and Copy replace this reference.
		/// </summary>
		SA_SalesInvoiceEntityData _entityData;
		/// <summary>
		/// Snapshot from the last AcceptChanges, compared against by HasDataChanged,
		/// ChangedProperties and EqualOriginal.
		/// </summary>
		SA_SalesInvoiceEntityData _originalData;
		#endregion

		#region Public Properties

		#region Field Properties

		/// <summary>
		/// SalesInvoice: Sales Invoice ID
		/// </summary>
		public int SalesInvoiceId
		{
			// Getters read current data only; the snapshot is reached only through the comparison
			// methods.
			get { return _entityData.SalesInvoiceId; }
			set
			{
				// Assigning the id already held is a no-op: no change calls, no child updates and
				// no state change.
				if (_entityData.SalesInvoiceId != value)
				{
					// Called before the field or any child is touched, while SendPropertyChanged
					// runs only after all three child lists are updated.
					SendPropertyChanging();

					_entityData.SalesInvoiceId = value;
					// lazy loading related rows

					foreach (SA_CustomerNoticeDetail _sA_CustomerNoticeDetail in _entityData.SA_CustomerNoticeDetailList)
					{
						// Each list getter creates an empty list if none exists, so after the
						// first id change all three lists are non-null even if nothing was ever
						// added to them.
						_sA_CustomerNoticeDetail.SalesInvoiceId = _entityData.SalesInvoiceId;
					}

					foreach (SA_SalesInvoiceDetail _sA_SalesInvoiceDetail in _entityData.SA_SalesInvoiceDetailList)
					{
						// Invoice detail rows receive the same id, which keeps them pointing at
						// this invoice.
						_sA_SalesInvoiceDetail.SalesInvoiceId = _entityData.SalesInvoiceId;
					}

					foreach (SA_SalesReturn _sA_SalesReturn in _entityData.SA_SalesReturnList)
					{
						_sA_SalesReturn.SalesInvoiceId = _entityData.SalesInvoiceId;
					}

					SendPropertyChanged("SalesInvoiceId");

					// Only Unchanged moves to Changed; any other state is kept.
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// SalesInvoice: Bank ID
		/// </summary>
		public System.Nullable<int> BankId
		{
			get { return _entityData.BankId; }
			set
			{
				// Nullable.Equals treats two nulls as equal and null versus a value as different,
				// so null to 4 is a change and null to null is not.
				if (!Nullable.Equals(_entityData.BankId, value))
				{
					SendPropertyChanging();

					_entityData.BankId = value;
					SendPropertyChanged("BankId");

					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// SalesInvoice: Box ID
		/// </summary>
		public System.Nullable<int> BoxId
		{
			get { return _entityData.BoxId; }
			set
			{
				// Same null rules as BankId.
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
		/// SalesInvoice: Company ID
		/// </summary>
		public int CompanyId
		{
			get { return _entityData.CompanyId; }
			set
			{
				if (_entityData.CompanyId != value)
				{
					SendPropertyChanging();

					_entityData.CompanyId = value;
					SendPropertyChanged("CompanyId");

					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// SalesInvoice: Currency ID
		/// </summary>
		public int CurrencyId
		{
			get { return _entityData.CurrencyId; }
			set
			{
				if (_entityData.CurrencyId != value)
				{
					SendPropertyChanging();

					_entityData.CurrencyId = value;
					SendPropertyChanged("CurrencyId");

					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// SalesInvoice: Customer ID
		/// </summary>
		public int CustomerId
		{
			get { return _entityData.CustomerId; }
			set
			{
				if (_entityData.CustomerId != value)
				{
					SendPropertyChanging();

					_entityData.CustomerId = value;
					SendPropertyChanged("CustomerId");

					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// SalesInvoice: Delegate ID
		/// </summary>
		public int DelegateId
		{
			get { return _entityData.DelegateId; }
			set
			{
				if (_entityData.DelegateId != value)
				{
					SendPropertyChanging();

					_entityData.DelegateId = value;
					SendPropertyChanged("DelegateId");

					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// SalesInvoice: Discount Value
		/// </summary>
		public decimal DiscountValue
		{
			get { return _entityData.DiscountValue; }
			set
			{
				// Decimal comparison is by numeric value, so 1.0 and 1.00 are equal and assigning
				// one over the other is ignored.
				if (_entityData.DiscountValue != value)
				{
					SendPropertyChanging();

					_entityData.DiscountValue = value;
					SendPropertyChanged("DiscountValue");

					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// SalesInvoice: Due Date
		/// </summary>
		public System.Nullable<DateTime> DueDate
		{
			get { return _entityData.DueDate; }
			set
			{
				// Uses Nullable.Equals here, while the comparison methods test HasValue and Value
				// separately; both give the same answer for every pair of values.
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
		/// SalesInvoice: Extra Charges
		/// </summary>
		public decimal ExtraCharges
		{
			get { return _entityData.ExtraCharges; }
			set
			{
				if (_entityData.ExtraCharges != value)
				{
					SendPropertyChanging();

					_entityData.ExtraCharges = value;
					SendPropertyChanged("ExtraCharges");

					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// SalesInvoice: Invoice Date
		/// </summary>
		public DateTime InvoiceDate
		{
			get { return _entityData.InvoiceDate; }
			set
			{
				// DateTime != compares ticks and ignores Kind, so the same instant stored with a
				// different Kind does not count as a change.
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
		/// SalesInvoice: Invoice Serial
		/// </summary>
		public int InvoiceSerial
		{
			get { return _entityData.InvoiceSerial; }
			set
			{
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
		/// SalesInvoice: Invoice Status ID
		/// </summary>
		public int InvoiceStatusId
		{
			get { return _entityData.InvoiceStatusId; }
			set
			{
				if (_entityData.InvoiceStatusId != value)
				{
					SendPropertyChanging();

					_entityData.InvoiceStatusId = value;
					SendPropertyChanged("InvoiceStatusId");

					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// SalesInvoice: Local Total Value
		/// </summary>
		public decimal LocalTotalValue
		{
			get { return _entityData.LocalTotalValue; }
			set
			{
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
		/// SalesInvoice: Notes
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 2147483647.")]
		public string Notes
		{
			get { return _entityData.Notes; }
			set
			{
				// The length validator's upper bound is Int32.MaxValue, the largest length a
				// string can have, so it accepts any length.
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
		/// SalesInvoice: Payment Value
		/// </summary>
		public decimal PaymentValue
		{
			get { return _entityData.PaymentValue; }
			set
			{
				if (_entityData.PaymentValue != value)
				{
					SendPropertyChanging();

					_entityData.PaymentValue = value;
					SendPropertyChanged("PaymentValue");

					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// SalesInvoice: Payment Type ID
		/// </summary>
		public int PaymenTypeId
		{
			get { return _entityData.PaymenTypeId; }
			set
			{
				// The name passed to SendPropertyChanged and added by ChangedProperties is exactly
				// PaymenTypeId, so anything matching on property names must use that spelling.
				if (_entityData.PaymenTypeId != value)
				{
					SendPropertyChanging();

					_entityData.PaymenTypeId = value;
					SendPropertyChanged("PaymenTypeId");

					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// SalesInvoice: Pure Value
		/// </summary>
		public decimal PureValue
		{
			get { return _entityData.PureValue; }
			set
			{
				if (_entityData.PureValue != value)
				{
					SendPropertyChanging();

					_entityData.PureValue = value;
					SendPropertyChanged("PureValue");

					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// SalesInvoice: Store ID
		/// </summary>
		public int StoreId
		{
			get { return _entityData.StoreId; }
			set
			{
				if (_entityData.StoreId != value)
				{
					SendPropertyChanging();

					_entityData.StoreId = value;
					SendPropertyChanged("StoreId");

					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// SalesInvoice: Total Value
		/// </summary>
		public decimal TotalValue
		{
			get { return _entityData.TotalValue; }
			set
			{
				if (_entityData.TotalValue != value)
				{
					SendPropertyChanging();

					_entityData.TotalValue = value;
					SendPropertyChanged("TotalValue");

					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}
		#endregion

		#region Linked Properties
		/// <summary>
		/// Linked lists are passed straight to the data object without change calls or a state
		/// change; null may be assigned, because the data getter replaces it with an empty list on
		/// the next read.
		/// </summary>
		public List<SA_CustomerNoticeDetail> SA_CustomerNoticeDetailList
		{
			get { return _entityData.SA_CustomerNoticeDetailList; }
			set { _entityData.SA_CustomerNoticeDetailList = value; }
		}

		public List<SA_SalesInvoiceDetail> SA_SalesInvoiceDetailList
		{
			get { return _entityData.SA_SalesInvoiceDetailList; }
			set { _entityData.SA_SalesInvoiceDetailList = value; }
		}

		public List<SA_SalesReturn> SA_SalesReturnList
		{
			get { return _entityData.SA_SalesReturnList; }
			set { _entityData.SA_SalesReturnList = value; }
		}
		#endregion

		#endregion

		#region Public Methods
		/// <summary>
		/// Creates new current and snapshot data objects and copies _entityState,
		/// _suspendEntityEvents and _tag. The three lists stay shared with the source, so adding a
		/// detail row to the copy also adds it to the source.
		/// </summary>
		public SA_SalesInvoice Copy()
		{
			SA_SalesInvoice _sA_SalesInvoice;
			_sA_SalesInvoice = new SA_SalesInvoice();

			_sA_SalesInvoice._entityData = _entityData.Copy();
			_sA_SalesInvoice._originalData = _originalData.Copy();

			_sA_SalesInvoice._entityState = this._entityState;
			_sA_SalesInvoice._suspendEntityEvents = this._suspendEntityEvents;
			_sA_SalesInvoice._tag = this._tag;

			return _sA_SalesInvoice;
		}

		/// <summary>
		/// ICloneable entry point; callers must cast the result back to SA_SalesInvoice.
		/// </summary>
		public object Clone()
		{
			return this.Copy();
		}

		/// <summary>
		/// After this, HasDataChanged returns false and ChangedProperties is empty until a setter
		/// stores a different value.
		/// </summary>
		public override void AcceptChanges()
		{
			_originalData = _entityData.Copy();
			_entityState = EntityState.Unchanged;
		}

		public override void CancelChanges()
		{
			// Swaps the data object rather than calling setters, so no change calls are made and
			// child rows keep any id pushed into them. For example, changing SalesInvoiceId from 5
			// to 7 and then cancelling restores 5 on the invoice, while its detail rows still hold
			// 7. List membership changes are not undone either, because the lists are shared.
			_entityData = _originalData.Copy();
			_entityState = EntityState.Unchanged;
		}

		public override bool HasDataChanged()
		{
			bool _value = false;

			// Evaluated in field order and short-circuits at the first difference; the three lists
			// are never compared.
			_value = _value || (_entityData.SalesInvoiceId != _originalData.SalesInvoiceId);
			_value = _value || (Nullable.Equals(_entityData.BankId, _originalData.BankId) == false);
			_value = _value || (Nullable.Equals(_entityData.BoxId, _originalData.BoxId) == false);
			_value = _value || (_entityData.CompanyId != _originalData.CompanyId);
			_value = _value || (_entityData.CurrencyId != _originalData.CurrencyId);
			_value = _value || (_entityData.CustomerId != _originalData.CustomerId);
			_value = _value || (_entityData.DelegateId != _originalData.DelegateId);
			_value = _value || (_entityData.DiscountValue != _originalData.DiscountValue);
			// Worked cases: if both are null, HasValue matches and the value test is skipped. If
			// one is null and one is a date, HasValue differs. If both are dates, they compare by
			// value. Value is read only when the current side has one, and by then the first
			// clause has shown that the original has one too.
			_value = _value || (_entityData.DueDate.HasValue != _originalData.DueDate.HasValue || (_entityData.DueDate.HasValue && _entityData.DueDate.Value != _originalData.DueDate.Value));
			_value = _value || (_entityData.ExtraCharges != _originalData.ExtraCharges);
			_value = _value || (_entityData.InvoiceDate != _originalData.InvoiceDate);
			_value = _value || (_entityData.InvoiceSerial != _originalData.InvoiceSerial);
			_value = _value || (_entityData.InvoiceStatusId != _originalData.InvoiceStatusId);
			_value = _value || (_entityData.LocalTotalValue != _originalData.LocalTotalValue);
			_value = _value || (_entityData.Notes != _originalData.Notes);
			_value = _value || (_entityData.PaymentValue != _originalData.PaymentValue);
			_value = _value || (_entityData.PaymenTypeId != _originalData.PaymenTypeId);
			_value = _value || (_entityData.PureValue != _originalData.PureValue);
			_value = _value || (_entityData.StoreId != _originalData.StoreId);
			_value = _value || (_entityData.TotalValue != _originalData.TotalValue);

			return _value;
		}

		public override Collection<string> ChangedProperties()
		{
			Collection<string> _changedProperties;
			_changedProperties = new Collection<string>();

			// Unlike HasDataChanged, every field is checked, so the result lists all differing
			// properties in declaration order, for example SalesInvoiceId then Notes when only
			// those two differ.
			if (_entityData.SalesInvoiceId != _originalData.SalesInvoiceId)
			{
				_changedProperties.Add("SalesInvoiceId");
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

			if (_entityData.CustomerId != _originalData.CustomerId)
			{
				_changedProperties.Add("CustomerId");
			}

			if (_entityData.DelegateId != _originalData.DelegateId)
			{
				_changedProperties.Add("DelegateId");
			}

			if (_entityData.DiscountValue != _originalData.DiscountValue)
			{
				_changedProperties.Add("DiscountValue");
			}

			// Same null handling as in HasDataChanged.
			if (_entityData.DueDate.HasValue != _originalData.DueDate.HasValue || (_entityData.DueDate.HasValue && _entityData.DueDate.Value != _originalData.DueDate.Value))
			{
				_changedProperties.Add("DueDate");
			}

			if (_entityData.ExtraCharges != _originalData.ExtraCharges)
			{
				_changedProperties.Add("ExtraCharges");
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

			if (_entityData.PaymentValue != _originalData.PaymentValue)
			{
				_changedProperties.Add("PaymentValue");
			}

			if (_entityData.PaymenTypeId != _originalData.PaymenTypeId)
			{
				_changedProperties.Add("PaymenTypeId");
			}

			if (_entityData.PureValue != _originalData.PureValue)
			{
				_changedProperties.Add("PureValue");
			}

			if (_entityData.StoreId != _originalData.StoreId)
			{
				_changedProperties.Add("StoreId");
			}

			if (_entityData.TotalValue != _originalData.TotalValue)
			{
				_changedProperties.Add("TotalValue");
			}

			return _changedProperties;
		}

		/// <summary>
		/// Overload for this type, not an override of object.Equals; obj must not be null, since
		/// its properties are read directly. Returns false at the first differing field and ignores
		/// entity state, snapshot and lists.
		/// </summary>
		public bool Equals(SA_SalesInvoice obj)
		{
			if (obj.SalesInvoiceId != this.SalesInvoiceId)
			{
				return false;
			}

			// Nullable.Equals lets two null bank ids compare equal.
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

			if (obj.CustomerId != this.CustomerId)
			{
				return false;
			}

			if (obj.DelegateId != this.DelegateId)
			{
				return false;
			}

			if (obj.DiscountValue != this.DiscountValue)
			{
				return false;
			}

			// Value is read only when obj.DueDate has one, and by then this.DueDate is known to
			// have one as well.
			if (obj.DueDate.HasValue != this.DueDate.HasValue || (obj.DueDate.HasValue && obj.DueDate.Value != this.DueDate.Value))
			{
				return false;
			}

			if (obj.ExtraCharges != this.ExtraCharges)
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

			if (obj.PaymentValue != this.PaymentValue)
			{
				return false;
			}

			if (obj.PaymenTypeId != this.PaymenTypeId)
			{
				return false;
			}

			if (obj.PureValue != this.PureValue)
			{
				return false;
			}

			if (obj.StoreId != this.StoreId)
			{
				return false;
			}

			if (obj.TotalValue != this.TotalValue)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Compares obj's current values with this instance's snapshot; called with this instance
		/// itself, it returns true exactly when HasDataChanged returns false.
		/// </summary>
		public bool EqualOriginal(SA_SalesInvoice obj)
		{
			if (obj.SalesInvoiceId != this._originalData.SalesInvoiceId)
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

			if (obj.CustomerId != this._originalData.CustomerId)
			{
				return false;
			}

			if (obj.DelegateId != this._originalData.DelegateId)
			{
				return false;
			}

			if (obj.DiscountValue != this._originalData.DiscountValue)
			{
				return false;
			}

			// Same HasValue and Value test as in Equals, applied against the snapshot.
			if (obj.DueDate.HasValue != this._originalData.DueDate.HasValue || (obj.DueDate.HasValue && obj.DueDate.Value != this._originalData.DueDate.Value))
			{
				return false;
			}

			if (obj.ExtraCharges != this._originalData.ExtraCharges)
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

			if (obj.PaymentValue != this._originalData.PaymentValue)
			{
				return false;
			}

			if (obj.PaymenTypeId != this._originalData.PaymenTypeId)
			{
				return false;
			}

			if (obj.PureValue != this._originalData.PureValue)
			{
				return false;
			}

			if (obj.StoreId != this._originalData.StoreId)
			{
				return false;
			}

			if (obj.TotalValue != this._originalData.TotalValue)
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
			// Writes current values only; the snapshot and the lists are not included.
			return _entityData.ToString();
		}
		#endregion
		#region Sub-Classes

		/// <summary>
		/// This data structure contains all the properties/fields
		/// for the SA_SalesInvoice object. This structure
		/// makes it easy to copy all the values from one to other.
		/// Please note that changing any of the underlying entity
		/// properties are not reflected in the parent entity.
		/// </summary>
		public class SA_SalesInvoiceEntityData : ICloneable
		{
			#region Private Member Variables

			/// <summary>
			/// Public fields, so code holding a data object can change values without going through
			/// the entity's setters, change calls or state update.
			/// </summary>
			public System.Int32 SalesInvoiceId;
			public System.Nullable<System.Int32> BankId;
			public System.Nullable<System.Int32> BoxId;
			public System.Int32 CompanyId;
			public System.Int32 CurrencyId;
			public System.Int32 CustomerId;
			public System.Int32 DelegateId;
			public System.Decimal DiscountValue;
			public System.Nullable<System.DateTime> DueDate;
			public System.Decimal ExtraCharges;
			public System.DateTime InvoiceDate;
			public System.Int32 InvoiceSerial;
			public System.Int32 InvoiceStatusId;
			public System.Decimal LocalTotalValue;
			public System.String Notes;
			public System.Decimal PaymentValue;
			public System.Int32 PaymenTypeId;
			public System.Decimal PureValue;
			public System.Int32 StoreId;
			public System.Decimal TotalValue;
			/// <summary>
			/// The three lists start null and are created by their getters on first read.
			/// </summary>
			private List<SA_CustomerNoticeDetail> _sA_CustomerNoticeDetailList = null;
			private List<SA_SalesInvoiceDetail> _sA_SalesInvoiceDetailList = null;
			private List<SA_SalesReturn> _sA_SalesReturnList = null;
			#endregion

			#region Public Properties

			public List<SA_CustomerNoticeDetail> SA_CustomerNoticeDetailList
			{
				get
				{
					// Created on first read, so callers and the SalesInvoiceId loops never see
					// null.
					if (_sA_CustomerNoticeDetailList == null)
					{
						_sA_CustomerNoticeDetailList = new List<SA_CustomerNoticeDetail>();
					}
					return _sA_CustomerNoticeDetailList;
				}
				// Null may be assigned; the next get replaces it with a new empty list.
				set { _sA_CustomerNoticeDetailList = value; }
			}

			public List<SA_SalesInvoiceDetail> SA_SalesInvoiceDetailList
			{
				get
				{
					if (_sA_SalesInvoiceDetailList == null)
					{
						_sA_SalesInvoiceDetailList = new List<SA_SalesInvoiceDetail>();
					}
					return _sA_SalesInvoiceDetailList;
				}
				set { _sA_SalesInvoiceDetailList = value; }
			}

			public List<SA_SalesReturn> SA_SalesReturnList
			{
				get
				{
					if (_sA_SalesReturnList == null)
					{
						_sA_SalesReturnList = new List<SA_SalesReturn>();
					}
					return _sA_SalesReturnList;
				}
				set { _sA_SalesReturnList = value; }
			}
			#endregion

			#region Public Methods
			/// <summary>
			/// Scalars are copied by value, and Notes refers to the same immutable string. The
			/// lists are assigned through the getters, which creates any missing list on the source
			/// first, so source and copy end up holding the same three list instances.
			/// </summary>
			public SA_SalesInvoiceEntityData Copy()
			{
				SA_SalesInvoiceEntityData _target = new SA_SalesInvoiceEntityData();

				_target.SalesInvoiceId = this.SalesInvoiceId;
				_target.BankId = this.BankId;
				_target.BoxId = this.BoxId;
				_target.CompanyId = this.CompanyId;
				_target.CurrencyId = this.CurrencyId;
				_target.CustomerId = this.CustomerId;
				_target.DelegateId = this.DelegateId;
				_target.DiscountValue = this.DiscountValue;
				_target.DueDate = this.DueDate;
				_target.ExtraCharges = this.ExtraCharges;
				_target.InvoiceDate = this.InvoiceDate;
				_target.InvoiceSerial = this.InvoiceSerial;
				_target.InvoiceStatusId = this.InvoiceStatusId;
				_target.LocalTotalValue = this.LocalTotalValue;
				_target.Notes = this.Notes;
				_target.PaymentValue = this.PaymentValue;
				_target.PaymenTypeId = this.PaymenTypeId;
				_target.PureValue = this.PureValue;
				_target.StoreId = this.StoreId;
				_target.TotalValue = this.TotalValue;
				_target.SA_CustomerNoticeDetailList = this.SA_CustomerNoticeDetailList;
				_target.SA_SalesInvoiceDetailList = this.SA_SalesInvoiceDetailList;
				_target.SA_SalesReturnList = this.SA_SalesReturnList;

				return _target;
			}

			/// <summary>
			/// Returns the same result as Copy, typed as object for ICloneable.
			/// </summary>
			public object Clone()
			{
				return this.Copy();
			}

			/// <summary>
			/// Produces one tag per field, each followed by Environment.NewLine. Numbers and dates
			/// use the current culture because ToString is called without a format provider. Null
			/// BankId, BoxId or DueDate give empty elements, while a null Notes is left out
			/// entirely. Values are inserted as they are, without escaping.
			/// </summary>
			public override string ToString()
			{
				StringBuilder _sb = new StringBuilder();

				_sb.AppendFormat("<SalesInvoiceId>{0}</SalesInvoiceId>{1}",this.SalesInvoiceId.ToString(), Environment.NewLine);
				_sb.AppendFormat("<BankId>{0}</BankId>{1}",this.BankId.ToString(), Environment.NewLine);
				_sb.AppendFormat("<BoxId>{0}</BoxId>{1}",this.BoxId.ToString(), Environment.NewLine);
				_sb.AppendFormat("<CompanyId>{0}</CompanyId>{1}",this.CompanyId.ToString(), Environment.NewLine);
				_sb.AppendFormat("<CurrencyId>{0}</CurrencyId>{1}",this.CurrencyId.ToString(), Environment.NewLine);
				_sb.AppendFormat("<CustomerId>{0}</CustomerId>{1}",this.CustomerId.ToString(), Environment.NewLine);
				_sb.AppendFormat("<DelegateId>{0}</DelegateId>{1}",this.DelegateId.ToString(), Environment.NewLine);
				_sb.AppendFormat("<DiscountValue>{0}</DiscountValue>{1}",this.DiscountValue.ToString(), Environment.NewLine);
				_sb.AppendFormat("<DueDate>{0}</DueDate>{1}",this.DueDate.ToString(), Environment.NewLine);
				_sb.AppendFormat("<ExtraCharges>{0}</ExtraCharges>{1}",this.ExtraCharges.ToString(), Environment.NewLine);
				_sb.AppendFormat("<InvoiceDate>{0}</InvoiceDate>{1}",this.InvoiceDate.ToString(), Environment.NewLine);
				_sb.AppendFormat("<InvoiceSerial>{0}</InvoiceSerial>{1}",this.InvoiceSerial.ToString(), Environment.NewLine);
				_sb.AppendFormat("<InvoiceStatusId>{0}</InvoiceStatusId>{1}",this.InvoiceStatusId.ToString(), Environment.NewLine);
				_sb.AppendFormat("<LocalTotalValue>{0}</LocalTotalValue>{1}",this.LocalTotalValue.ToString(), Environment.NewLine);
				// Notes is the only reference-type field written, and this check keeps ToString
				// from being called on null.
				if (Notes != null)
				{
					_sb.AppendFormat("<Notes>{0}</Notes>{1}",this.Notes.ToString(), Environment.NewLine);
				}
				_sb.AppendFormat("<PaymentValue>{0}</PaymentValue>{1}",this.PaymentValue.ToString(), Environment.NewLine);
				_sb.AppendFormat("<PaymenTypeId>{0}</PaymenTypeId>{1}",this.PaymenTypeId.ToString(), Environment.NewLine);
				_sb.AppendFormat("<PureValue>{0}</PureValue>{1}",this.PureValue.ToString(), Environment.NewLine);
				_sb.AppendFormat("<StoreId>{0}</StoreId>{1}",this.StoreId.ToString(), Environment.NewLine);
				_sb.AppendFormat("<TotalValue>{0}</TotalValue>{1}",this.TotalValue.ToString(), Environment.NewLine);

				return _sb.ToString();
			}
			#endregion
		}
		#endregion
	}
}
