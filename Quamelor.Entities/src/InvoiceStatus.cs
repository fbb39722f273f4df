/*
 * Holds one invoice status record: an id and two names, plus the purchase and sales invoices that
 * point to it. Property setters write into the current data container, raise change events and
 * mark the entity Changed. AcceptChanges and CancelChanges move values between the current
 * container and a snapshot container. HasDataChanged, ChangedProperties and EqualOriginal compare
 * against that snapshot. Changing the id also pushes the new id down to every invoice in both
 * lists.
 */
using System;
using Dawliasoft.Sculpture.DAAB.Entities;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Quamelor.Entities
{
	public class InvoiceStatus : EntityBase, ICloneable
	{
		
		/// <summary>
		/// Current values; every property reads and writes here, and CancelChanges replaces the
		/// whole object.
		/// </summary>
		private InvoiceStatusEntityData _entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. It is the baseline for HasDataChanged,
		/// ChangedProperties and EqualOriginal.
		/// </summary>
		private InvoiceStatusEntityData _originalData;
		
		/// <summary>
		/// Constructor
		/// </summary>
		public InvoiceStatus()
		{
			// Both containers start empty, so each holds id 0 and null names.
			_entityData = new InvoiceStatusEntityData();
			_originalData = new InvoiceStatusEntityData();
		}
		
		/// <summary>
		/// Constructor with Parameters
		/// </summary>
		public InvoiceStatus(int invoiceStatusId, string invoiceStatusNameAr, string invoiceStatusNameEn)
		{
			_entityData = new InvoiceStatusEntityData();
			_originalData = new InvoiceStatusEntityData();
			// Values go straight into the container and skip the setters, so no events fire, the
			// state is not touched and the snapshot keeps its defaults. For example, after new
			// InvoiceStatus(3, "a", "b"), HasDataChanged returns true because 3 != 0, and stays
			// true until AcceptChanges.
			_entityData.InvoiceStatusId = invoiceStatusId;
			_entityData.InvoiceStatusNameAr = invoiceStatusNameAr;
			_entityData.InvoiceStatusNameEn = invoiceStatusNameEn;
		}
		
		/// <summary>
		/// CreateInvoiceStatus with Required Parameters
		/// </summary>
		public static InvoiceStatus CreateInvoiceStatus(int invoiceStatusId, string invoiceStatusNameAr, string invoiceStatusNameEn)
		{
			// Same effect as the parameterized constructor: the setters are skipped and the
			// snapshot is left at its defaults.
			InvoiceStatus _invoiceStatus = new InvoiceStatus();
			_invoiceStatus._entityData.InvoiceStatusId = invoiceStatusId;
			_invoiceStatus._entityData.InvoiceStatusNameAr = invoiceStatusNameAr;
			_invoiceStatus._entityData.InvoiceStatusNameEn = invoiceStatusNameEn;
			return _invoiceStatus;
		}

		/// <summary>
		/// int InvoiceStatusId
		/// </summary>
		public int InvoiceStatusId
		{
			get { return _entityData.InvoiceStatusId; }
			set 
			{
				// Assigning the value it already holds raises no events and does not mark the
				// entity Changed.
				if (_entityData.InvoiceStatusId != value)
				{
					SendPropertyChanging();
					_entityData.InvoiceStatusId = value;
					// Copies the new id into each purchase and sales invoice so they keep matching
					// this status. The getters return an empty list instead of null, so these
					// loops always have a list to walk.
					foreach(PU_PurchaseInvoice entity in _entityData.PU_PurchaseInvoiceList)
					{
						entity.InvoiceStatusId = _entityData.InvoiceStatusId;
					}
					foreach(SA_SalesInvoice entity in _entityData.SA_SalesInvoiceList)
					{
						entity.InvoiceStatusId = _entityData.InvoiceStatusId;
					}
					SendPropertyChanged("InvoiceStatusId");
					// Only Unchanged moves to Changed; any other state is left as it is.
					if(_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// string InvoiceStatusNameAr (size=2147483647)
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 2147483647.")]
		public string InvoiceStatusNameAr
		{
			// The validator allows up to Int32.MaxValue characters, so in practice it accepts any
			// length.
			get { return _entityData.InvoiceStatusNameAr; }
			set 
			{
				if (_entityData.InvoiceStatusNameAr != value)
				{
					SendPropertyChanging();
					_entityData.InvoiceStatusNameAr = value;
					SendPropertyChanged("InvoiceStatusNameAr");
					if(_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// string InvoiceStatusNameEn (size=2147483647)
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 2147483647.")]
		public string InvoiceStatusNameEn
		{
			get { return _entityData.InvoiceStatusNameEn; }
			set 
			{
				if (_entityData.InvoiceStatusNameEn != value)
				{
					SendPropertyChanging();
					_entityData.InvoiceStatusNameEn = value;
					SendPropertyChanged("InvoiceStatusNameEn");
					if(_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}

		#region Referenced Table Properties
		/// <summary>
		/// Gets or sets PU_PurchaseInvoiceList.
		/// </summary>
		public List<PU_PurchaseInvoice> PU_PurchaseInvoiceList
		{
			get { return _entityData.PU_PurchaseInvoiceList; }
			// Replacing a list writes straight to the container: no events, no state change, and
			// HasDataChanged does not see it.
			set { _entityData.PU_PurchaseInvoiceList = value; }
		}
		/// <summary>
		/// Gets or sets SA_SalesInvoiceList.
		/// </summary>
		public List<SA_SalesInvoice> SA_SalesInvoiceList
		{
			get { return _entityData.SA_SalesInvoiceList; }
			set { _entityData.SA_SalesInvoiceList = value; }
		}
		#endregion

		/// <summary>
		/// Gets the Original Data Object for the Entity.
		/// </summary>
		public InvoiceStatusEntityData OriginalData
		{
			get { return _originalData; }
		}

		/// <summary>
		/// Returns a copy of this object.
		/// </summary>
		public InvoiceStatus Copy()
		{
			InvoiceStatus copy = new InvoiceStatus();
			// The current and snapshot containers are copied separately, so changing the copy's id
			// or names leaves this instance alone. The invoice lists are still shared, though (see
			// the container's Copy).
			copy._entityData = _entityData.Copy();
			copy._originalData = _originalData.Copy();
			copy._entityState = this._entityState;
			copy._suspendEntityEvents = this._suspendEntityEvents;
			copy._tag = this._tag;
			return copy;
		}
		
		/// <summary>
		/// Clone()
		/// </summary>
		public object Clone()
		{
			return this.Copy();
		}

		/// <summary>
		/// AcceptChanges()
		/// </summary>
		public override void AcceptChanges()
		{
			// The current values become the new baseline. Afterwards HasDataChanged returns false
			// and ChangedProperties is empty.
			_originalData = _entityData.Copy();
			_entityState = EntityState.Unchanged;
		}

		/// <summary>
		/// CancelChanges()
		/// </summary>
		public override void CancelChanges()
		{
			// The snapshot is copied rather than reused, so later edits do not change the snapshot
			// as well.
			_entityData = _originalData.Copy();
			_entityState = EntityState.Unchanged;
		}

		/// <summary>
		/// HasDataChanged()
		/// </summary>
		public override bool HasDataChanged()
		{
			bool ret = false;
			// Stops at the first difference. Only the three scalar values are compared; list
			// contents are ignored. String != compares by value.
			ret = ret || this._entityData.InvoiceStatusId != this._originalData.InvoiceStatusId;
			ret = ret || this._entityData.InvoiceStatusNameAr != this._originalData.InvoiceStatusNameAr;
			ret = ret || this._entityData.InvoiceStatusNameEn != this._originalData.InvoiceStatusNameEn;
			return ret;
		}
		
		/// <summary>
		/// ChangedProperties()
		/// </summary>
		public override System.Collections.ObjectModel.Collection<string> ChangedProperties()
		{
			System.Collections.ObjectModel.Collection<string> ret = new System.Collections.ObjectModel.Collection<string>();
			// Names are added in declaration order. If only the English name was edited, the
			// result is just "InvoiceStatusNameEn".
			if(this._entityData.InvoiceStatusId != this._originalData.InvoiceStatusId) ret.Add("InvoiceStatusId");
			if(this._entityData.InvoiceStatusNameAr != this._originalData.InvoiceStatusNameAr) ret.Add("InvoiceStatusNameAr");
			if(this._entityData.InvoiceStatusNameEn != this._originalData.InvoiceStatusNameEn) ret.Add("InvoiceStatusNameEn");
			return ret;
		}
		
		/// <summary>
		/// Equals()
		/// </summary>
		public bool Equals(InvoiceStatus obj)
		{
			// This is an overload that takes InvoiceStatus, so object.Equals and GetHashCode are
			// unchanged. It compares the current values of both objects and ignores the lists.
			if (obj.InvoiceStatusId != this.InvoiceStatusId) return false;
			if (obj.InvoiceStatusNameAr != this.InvoiceStatusNameAr) return false;
			if (obj.InvoiceStatusNameEn != this.InvoiceStatusNameEn) return false;
			return true;
		}

		/// <summary>
		/// EqualOriginal()
		/// </summary>
		public bool EqualOriginal(InvoiceStatus obj)
		{
			// Compares obj's current values with this instance's snapshot, not with its current
			// values.
			if (obj.InvoiceStatusId != this._originalData.InvoiceStatusId) return false;
			if (obj.InvoiceStatusNameAr != this._originalData.InvoiceStatusNameAr) return false;
			if (obj.InvoiceStatusNameEn != this._originalData.InvoiceStatusNameEn) return false;
			return true;
		}

		public override string ToString()
		{
			return this._entityData.ToString();
		}
		
		/// <summary>
		/// Inner Data Container for InvoiceStatus
		/// </summary>
		public class InvoiceStatusEntityData : ICloneable
		{
			
			public int InvoiceStatusId;
			public string InvoiceStatusNameAr;
			public string InvoiceStatusNameEn;
			private List<PU_PurchaseInvoice> _pU_PurchaseInvoiceList;
			private List<SA_SalesInvoice> _sA_SalesInvoiceList;

			public List<PU_PurchaseInvoice> PU_PurchaseInvoiceList
			{
				get
				{
					// The list is created the first time it is read, even after null was assigned,
					// so callers never get null.
					if (_pU_PurchaseInvoiceList == null)
					{
						_pU_PurchaseInvoiceList = new List<PU_PurchaseInvoice>();
					}
					return _pU_PurchaseInvoiceList;
				}
				set { _pU_PurchaseInvoiceList = value; }
			}
			public List<SA_SalesInvoice> SA_SalesInvoiceList
			{
				get
				{
					if (_sA_SalesInvoiceList == null)
					{
						_sA_SalesInvoiceList = new List<SA_SalesInvoice>();
					}
					return _sA_SalesInvoiceList;
				}
				set { _sA_SalesInvoiceList = value; }
			}

			/// <summary>
			/// Copy()
			/// </summary>
			public InvoiceStatusEntityData Copy()
			{
				InvoiceStatusEntityData copy = new InvoiceStatusEntityData();
				copy.InvoiceStatusId = this.InvoiceStatusId;
				copy.InvoiceStatusNameAr = this.InvoiceStatusNameAr;
				copy.InvoiceStatusNameEn = this.InvoiceStatusNameEn;
				// Reading through the getter creates an empty list on this container if it has
				// none. Both containers then point to the same list object, so an invoice added
				// through one appears in the other.
				copy.PU_PurchaseInvoiceList = this.PU_PurchaseInvoiceList;
				copy.SA_SalesInvoiceList = this.SA_SalesInvoiceList;
				return copy;
			}
			
			/// <summary>
			/// Clone()
			/// </summary>
			public object Clone()
			{
				return this.Copy();
			}

			public override string ToString()
			{
				System.Text.StringBuilder s = new System.Text.StringBuilder();
				s.AppendFormat("<InvoiceStatusId>{0}</InvoiceStatusId>{1}", this.InvoiceStatusId.ToString(), System.Environment.NewLine);
				// Null names are left out, but the id is always written. With id 2, NameAr "x" and
				// NameEn null, the output is two lines: the id element, then the NameAr element.
				if(this.InvoiceStatusNameAr != null)
				s.AppendFormat("<InvoiceStatusNameAr>{0}</InvoiceStatusNameAr>{1}", this.InvoiceStatusNameAr.ToString(), System.Environment.NewLine);
				if(this.InvoiceStatusNameEn != null)
				s.AppendFormat("<InvoiceStatusNameEn>{0}</InvoiceStatusNameEn>{1}", this.InvoiceStatusNameEn.ToString(), System.Environment.NewLine);
				return s.ToString();
			}
		}
	}
}
