/*
 * Holds one supplier notice as two snapshots: working values that the properties read and write,
 * and an original set captured by AcceptChanges, so edits can be detected, listed and rolled back.
 * Each scalar setter ignores unchanged values, raises change notifications around the write, and
 * moves the entity state from Unchanged to Changed. Key setters drop the matching cached related
 * object, while the navigation setters copy keys from the assigned object and then put it back.
 * Copying, snapshotting and restoring all go through the nested data class's shallow Copy, so
 * related objects and the detail list are shared, not duplicated.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections.ObjectModel;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Quamelor.Entities
{
	/// <summary>
	/// _entityState, _suspendEntityEvents, _tag and the notification calls come from the base
	/// class; ICloneable is served by Copy.
	/// </summary>
	public class PU_SupplierNotice : Dawliasoft.Sculpture.DAAB.Entities.EntityBase, ICloneable
	{
		/// <summary>
		/// Working values behind every property; CancelChanges replaces this object wholesale.
		/// </summary>
		private PU_SupplierNoticeEntityData _entityData;
		/// <summary>
		/// Baseline compared against _entityData by HasDataChanged, ChangedProperties and
		/// EqualOriginal. Both objects start with default values, so a newly built notice with
		/// nonzero fields reports those fields as changed until AcceptChanges is called.
		/// </summary>
		private PU_SupplierNoticeEntityData _originalData;

		#region Constructors
		public PU_SupplierNotice()
		{
			_entityData = new PU_SupplierNoticeEntityData();
			_originalData = new PU_SupplierNoticeEntityData();
		}

		/// <summary>
		/// Writes straight into the data fields, so no change events fire, the entity state stays
		/// as the base sets it, and the original snapshot keeps default values.
		/// </summary>
		public PU_SupplierNotice(int supplierNoticeId, int companyId, int currencyId, int delegateId, decimal localTotalValue, string notes, DateTime noticeDate, int noticeSerial, int supplierId, decimal totalValue)
		{
			_entityData = new PU_SupplierNoticeEntityData();
			_originalData = new PU_SupplierNoticeEntityData();
			_entityData.SupplierNoticeId = supplierNoticeId;
			_entityData.CompanyId = companyId;
			_entityData.CurrencyId = currencyId;
			_entityData.DelegateId = delegateId;
			_entityData.LocalTotalValue = localTotalValue;
			_entityData.Notes = notes;
			_entityData.NoticeDate = noticeDate;
			_entityData.NoticeSerial = noticeSerial;
			_entityData.SupplierId = supplierId;
			_entityData.TotalValue = totalValue;
		}
		#endregion Constructors


		#region Factory Methods
		/// <summary>
		/// Gives the same result as the parameterised constructor, but builds on the default one;
		/// values bypass the setters.
		/// </summary>
		public static PU_SupplierNotice CreatePU_SupplierNotice(int supplierNoticeId, int companyId, int currencyId, int delegateId, decimal localTotalValue, string notes, DateTime noticeDate, int noticeSerial, int supplierId, decimal totalValue)
		{
			PU_SupplierNotice newPU_SupplierNotice = new PU_SupplierNotice();
			newPU_SupplierNotice._entityData.SupplierNoticeId = supplierNoticeId;
			newPU_SupplierNotice._entityData.CompanyId = companyId;
			newPU_SupplierNotice._entityData.CurrencyId = currencyId;
			newPU_SupplierNotice._entityData.DelegateId = delegateId;
			newPU_SupplierNotice._entityData.LocalTotalValue = localTotalValue;
			newPU_SupplierNotice._entityData.Notes = notes;
			newPU_SupplierNotice._entityData.NoticeDate = noticeDate;
			newPU_SupplierNotice._entityData.NoticeSerial = noticeSerial;
			newPU_SupplierNotice._entityData.SupplierId = supplierId;
			newPU_SupplierNotice._entityData.TotalValue = totalValue;
			return newPU_SupplierNotice;
		}
		#endregion Factory Methods

		#region Persistent Properties

		public int SupplierNoticeId
		{
			get { return _entityData.SupplierNoticeId; }
			set
			{
				// An equal value returns early, so reassigning the current id raises no events and
				// leaves the state alone.
				if (_entityData.SupplierNoticeId != value)
				{
					SendPropertyChanging();
					_entityData.SupplierNoticeId = value;
					// Assigns the new key to every detail already in the list. Reading the list
					// creates an empty one if none exists, so with no details the loop does
					// nothing.
					foreach(PU_SupplierNoticeDetail tmp in _entityData.PU_SupplierNoticeDetailList)
					{
						tmp.SupplierNoticeId = _entityData.SupplierNoticeId;
					}

					SendPropertyChanged("SupplierNoticeId");
					// The state only moves from Unchanged to Changed; any other state is left as
					// it was. The same rule repeats in each scalar setter below.
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					{
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
					}
				}
			}
		}

		public int CompanyId
		{
			get { return _entityData.CompanyId; }
			set
			{
				if (_entityData.CompanyId != value)
				{
					SendPropertyChanging();
					_entityData.CompanyId = value;
					// The cached supplier no longer matches the new key, so it is dropped; the
					// PU_Supplier setter depends on this and restores the object afterwards.
					if (_entityData.PU_Supplier != null)
					{
						_entityData.PU_Supplier = null;
					}



					SendPropertyChanged("CompanyId");
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					{
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
					}
				}
			}
		}

		public int CurrencyId
		{
			get { return _entityData.CurrencyId; }
			set
			{
				if (_entityData.CurrencyId != value)
				{
					SendPropertyChanging();
					_entityData.CurrencyId = value;
					// Same clearing for the cached currency when its key changes.
					if (_entityData.Currency != null)
					{
						_entityData.Currency = null;
					}



					SendPropertyChanged("CurrencyId");
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					{
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
					}
				}
			}
		}

		public int DelegateId
		{
			get { return _entityData.DelegateId; }
			set
			{
				if (_entityData.DelegateId != value)
				{
					SendPropertyChanging();
					_entityData.DelegateId = value;
					// Same clearing for the cached purchase delegate.
					if (_entityData.PU_PurchaseDelegate != null)
					{
						_entityData.PU_PurchaseDelegate = null;
					}



					SendPropertyChanged("DelegateId");
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					{
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
					}
				}
			}
		}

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
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					{
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
					}
				}
			}
		}
		/// <summary>
		/// Accepts any length from 0 to Int32.MaxValue, inclusive at both ends.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 2147483647.")]
		public string Notes
		{
			get { return _entityData.Notes; }
			set
			{
				// String inequality compares content, so assigning an equal but distinct string
				// counts as no change.
				if (_entityData.Notes != value)
				{
					SendPropertyChanging();
					_entityData.Notes = value;
					SendPropertyChanged("Notes");
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					{
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
					}
				}
			}
		}

		public DateTime NoticeDate
		{
			get { return _entityData.NoticeDate; }
			set
			{
				if (_entityData.NoticeDate != value)
				{
					SendPropertyChanging();
					_entityData.NoticeDate = value;
					SendPropertyChanged("NoticeDate");
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					{
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
					}
				}
			}
		}

		public int NoticeSerial
		{
			get { return _entityData.NoticeSerial; }
			set
			{
				if (_entityData.NoticeSerial != value)
				{
					SendPropertyChanging();
					_entityData.NoticeSerial = value;
					SendPropertyChanged("NoticeSerial");
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					{
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
					}
				}
			}
		}

		public int SupplierId
		{
			get { return _entityData.SupplierId; }
			set
			{
				if (_entityData.SupplierId != value)
				{
					SendPropertyChanging();
					_entityData.SupplierId = value;
					SendPropertyChanged("SupplierId");
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					{
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
					}
				}
			}
		}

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
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					{
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
					}
				}
			}
		}
		#endregion Persistent Properties

		#region Navigation Properties

		/// <summary>
		/// Navigation setters never touch the entity state directly; the state changes only through
		/// the key setter they call.
		/// </summary>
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
					// Assigning null clears the cached object but leaves CurrencyId unchanged.
					if (value != null)
					{
						CurrencyId = value.CurrencyId;
						// Needed because the CurrencyId setter clears the cached currency when the
						// key differs. Example: the key is 3 and a currency with id 7 is assigned.
						// The currency is stored, CurrencyId becomes 7 and wipes it, and this line
						// puts it back. With id 3 the key setter returns early and this line
						// changes nothing.
						_entityData.Currency = value;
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
						// Same pattern as Currency: DelegateId clears the cached delegate when the
						// key changes, so the next line restores it.
						DelegateId = value.PurchaseDelegateId;
						_entityData.PU_PurchaseDelegate = value;
					}
				}
			}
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
						// CompanyId runs first and clears the cached supplier if the company
						// differs; SupplierId does not clear it, and the final line restores the
						// object either way.
						CompanyId = value.CompanyId;
						SupplierId = value.SupplierId;
						_entityData.PU_Supplier = value;
					}
				}
			}
		}

		/// <summary>
		/// Not tracked: replacing the list raises no events and leaves the state alone, and its
		/// contents play no part in HasDataChanged or ChangedProperties.
		/// </summary>
		public List<PU_SupplierNoticeDetail> PU_SupplierNoticeDetailList
		{
			get { return _entityData.PU_SupplierNoticeDetailList; }
			set { _entityData.PU_SupplierNoticeDetailList = value; }
		}
		#endregion Navigation Properties
		
		#region Entity Methods
		/// <summary>
		/// Returns the live snapshot object, not a copy, so writing to its fields changes what
		/// change detection compares against.
		/// </summary>
		public PU_SupplierNoticeEntityData OriginalData
		{
			get { return _originalData; }
		}

		/// <summary>
		/// Copies both snapshots along with the state, the event suspension flag and the tag.
		/// Scalar values are duplicated, but related objects and the detail list are shared with
		/// the source.
		/// </summary>
		public PU_SupplierNotice Copy()
		{
			PU_SupplierNotice toReturn = new PU_SupplierNotice();
			toReturn._entityData = _entityData.Copy();
			toReturn._originalData = _originalData.Copy();
			toReturn._entityState = this._entityState;
			toReturn._suspendEntityEvents = _suspendEntityEvents;
			toReturn._tag = _tag;
			return toReturn;
		}

		public object Clone()
		{
			return this.Copy();
		}

		/// <summary>
		/// Makes the current values the new baseline; afterwards HasDataChanged is false and
		/// ChangedProperties is empty until a field is edited.
		/// </summary>
		public override void AcceptChanges()
		{
			_originalData = _entityData.Copy();
			_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged;
		}

		/// <summary>
		/// Restores working values from a copy of the baseline, so later edits leave the snapshot
		/// intact. The detail list is shared by both snapshots, so edits made inside it are not
		/// rolled back.
		/// </summary>
		public override void CancelChanges()
		{
			_entityData = _originalData.Copy();
			_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged;
		}

		/// <summary>
		/// Compares only the ten scalar fields and ignores navigation objects and the detail list.
		/// The |= chain evaluates every comparison instead of stopping at the first difference.
		/// </summary>
		public override bool HasDataChanged()
		{
			bool hasChanged = false;
			hasChanged |= _entityData.SupplierNoticeId != _originalData.SupplierNoticeId;
			hasChanged |= _entityData.CompanyId != _originalData.CompanyId;
			hasChanged |= _entityData.CurrencyId != _originalData.CurrencyId;
			hasChanged |= _entityData.DelegateId != _originalData.DelegateId;
			hasChanged |= _entityData.LocalTotalValue != _originalData.LocalTotalValue;
			hasChanged |= _entityData.Notes != _originalData.Notes;
			hasChanged |= _entityData.NoticeDate != _originalData.NoticeDate;
			hasChanged |= _entityData.NoticeSerial != _originalData.NoticeSerial;
			hasChanged |= _entityData.SupplierId != _originalData.SupplierId;
			hasChanged |= _entityData.TotalValue != _originalData.TotalValue;
			return hasChanged;
		}

		/// <summary>
		/// Names come out in declaration order. Example: after AcceptChanges, editing Notes and
		/// then TotalValue gives Notes, TotalValue; with no edits the collection is empty.
		/// </summary>
		public override Collection<string>  ChangedProperties()
		{
			Collection<string> changedProperties = new Collection<string>();
			if (_entityData.SupplierNoticeId != _originalData.SupplierNoticeId)
			{
				changedProperties.Add("SupplierNoticeId");
			}
			if (_entityData.CompanyId != _originalData.CompanyId)
			{
				changedProperties.Add("CompanyId");
			}
			if (_entityData.CurrencyId != _originalData.CurrencyId)
			{
				changedProperties.Add("CurrencyId");
			}
			if (_entityData.DelegateId != _originalData.DelegateId)
			{
				changedProperties.Add("DelegateId");
			}
			if (_entityData.LocalTotalValue != _originalData.LocalTotalValue)
			{
				changedProperties.Add("LocalTotalValue");
			}
			if (_entityData.Notes != _originalData.Notes)
			{
				changedProperties.Add("Notes");
			}
			if (_entityData.NoticeDate != _originalData.NoticeDate)
			{
				changedProperties.Add("NoticeDate");
			}
			if (_entityData.NoticeSerial != _originalData.NoticeSerial)
			{
				changedProperties.Add("NoticeSerial");
			}
			if (_entityData.SupplierId != _originalData.SupplierId)
			{
				changedProperties.Add("SupplierId");
			}
			if (_entityData.TotalValue != _originalData.TotalValue)
			{
				changedProperties.Add("TotalValue");
			}
			return changedProperties;
		}

		/// <summary>
		/// Compares another notice's current values with this one's current values, field by field,
		/// ignoring related objects and entity state. This overload does not override
		/// object.Equals.
		/// </summary>
		public bool Equals(PU_SupplierNotice obj)
		{
			if (obj.SupplierNoticeId != this._entityData.SupplierNoticeId) return false;
			if (obj.CompanyId != this._entityData.CompanyId) return false;
			if (obj.CurrencyId != this._entityData.CurrencyId) return false;
			if (obj.DelegateId != this._entityData.DelegateId) return false;
			if (obj.LocalTotalValue != this._entityData.LocalTotalValue) return false;
			if (obj.Notes != this._entityData.Notes) return false;
			if (obj.NoticeDate != this._entityData.NoticeDate) return false;
			if (obj.NoticeSerial != this._entityData.NoticeSerial) return false;
			if (obj.SupplierId != this._entityData.SupplierId) return false;
			if (obj.TotalValue != this._entityData.TotalValue) return false;
			return true;
		}

		/// <summary>
		/// Compares the other notice's current values against this notice's baseline rather than
		/// its working values.
		/// </summary>
		public bool EqualOriginal(PU_SupplierNotice obj)
		{
			if (obj.SupplierNoticeId != this._originalData.SupplierNoticeId) return false;
			if (obj.CompanyId != this._originalData.CompanyId) return false;
			if (obj.CurrencyId != this._originalData.CurrencyId) return false;
			if (obj.DelegateId != this._originalData.DelegateId) return false;
			if (obj.LocalTotalValue != this._originalData.LocalTotalValue) return false;
			if (obj.Notes != this._originalData.Notes) return false;
			if (obj.NoticeDate != this._originalData.NoticeDate) return false;
			if (obj.NoticeSerial != this._originalData.NoticeSerial) return false;
			if (obj.SupplierId != this._originalData.SupplierId) return false;
			if (obj.TotalValue != this._originalData.TotalValue) return false;
			return true;
		}

		public override string ToString()
		{
			return _entityData.ToString();

		}
		#endregion Entity Methods
		#region PU_SupplierNoticeEntityData CLASS

		/// <summary>
		/// Holds one snapshot: scalar columns as public fields, related objects behind properties.
		/// </summary>
		public class PU_SupplierNoticeEntityData : ICloneable
		{
			#region Variables
public int SupplierNoticeId;
public int CompanyId;
public int CurrencyId;
public int DelegateId;
public decimal LocalTotalValue;
public string Notes;
public DateTime NoticeDate;
public int NoticeSerial;
public int SupplierId;
public decimal TotalValue;
private Currency _currency;
private PU_PurchaseDelegate _pU_PurchaseDelegate;
private PU_Supplier _pU_Supplier;
private List<PU_SupplierNoticeDetail> _pU_SupplierNoticeDetailList;
#endregion Variables

			#region Navigation Properties
			public Currency Currency
			{
				get { return _currency; }
				set { _currency = value; }
			}

			public PU_PurchaseDelegate PU_PurchaseDelegate
			{
				get { return _pU_PurchaseDelegate; }
				set { _pU_PurchaseDelegate = value; }
			}

			public PU_Supplier PU_Supplier
			{
				get { return _pU_Supplier; }
				set { _pU_Supplier = value; }
			}

			/// <summary>
			/// Created on first read, so the getter never returns null; assigning null makes the
			/// next read create a fresh empty list.
			/// </summary>
			public List<PU_SupplierNoticeDetail> PU_SupplierNoticeDetailList
			{
				get
				{
					if (_pU_SupplierNoticeDetailList == null)
					{
						_pU_SupplierNoticeDetailList = new List<PU_SupplierNoticeDetail>();
					};
					return _pU_SupplierNoticeDetailList;
				}
				set { _pU_SupplierNoticeDetailList = value; }
			}
			#endregion Navigation Properties

			/// <summary>
			/// Shallow copy: scalars are duplicated, while the three related objects and the detail
			/// list are shared by reference. Reading the list property here first creates it on the
			/// source if it was null, so both copies share that one list.
			/// </summary>
			public PU_SupplierNoticeEntityData Copy()
			{
				PU_SupplierNoticeEntityData copy = new PU_SupplierNoticeEntityData();
				copy.SupplierNoticeId = this.SupplierNoticeId;
				copy.CompanyId = this.CompanyId;
				copy.CurrencyId = this.CurrencyId;
				copy.DelegateId = this.DelegateId;
				copy.LocalTotalValue = this.LocalTotalValue;
				copy.Notes = this.Notes;
				copy.NoticeDate = this.NoticeDate;
				copy.NoticeSerial = this.NoticeSerial;
				copy.SupplierId = this.SupplierId;
				copy.TotalValue = this.TotalValue;
				copy.Currency = this.Currency;
				copy.PU_PurchaseDelegate = this.PU_PurchaseDelegate;
				copy.PU_Supplier = this.PU_Supplier;
				copy.PU_SupplierNoticeDetailList = this.PU_SupplierNoticeDetailList;
				return copy;
			}

			public object Clone()
			{
				return this.Copy();
			}

			/// <summary>
			/// Builds one tag-style line per field, each ending in the platform newline. Notes is
			/// left out when null, and numbers and the date use the current culture's default
			/// formatting.
			/// </summary>
			public override string ToString()
			{
				StringBuilder builder = new StringBuilder();

				builder.AppendFormat("<{0}>{1}</{0}>{2}", "SupplierNoticeId", this.SupplierNoticeId.ToString(), Environment.NewLine);
				builder.AppendFormat("<{0}>{1}</{0}>{2}", "CompanyId", this.CompanyId.ToString(), Environment.NewLine);
				builder.AppendFormat("<{0}>{1}</{0}>{2}", "CurrencyId", this.CurrencyId.ToString(), Environment.NewLine);
				builder.AppendFormat("<{0}>{1}</{0}>{2}", "DelegateId", this.DelegateId.ToString(), Environment.NewLine);
				builder.AppendFormat("<{0}>{1}</{0}>{2}", "LocalTotalValue", this.LocalTotalValue.ToString(), Environment.NewLine);
				if (this.Notes != null) {builder.AppendFormat("<{0}>{1}</{0}>{2}", "Notes", this.Notes.ToString(), Environment.NewLine);}
				builder.AppendFormat("<{0}>{1}</{0}>{2}", "NoticeDate", this.NoticeDate.ToString(), Environment.NewLine);
				builder.AppendFormat("<{0}>{1}</{0}>{2}", "NoticeSerial", this.NoticeSerial.ToString(), Environment.NewLine);
				builder.AppendFormat("<{0}>{1}</{0}>{2}", "SupplierId", this.SupplierId.ToString(), Environment.NewLine);
				builder.AppendFormat("<{0}>{1}</{0}>{2}", "TotalValue", this.TotalValue.ToString(), Environment.NewLine);
				return builder.ToString();
			}
		}
		#endregion PU_SupplierNoticeEntityData CLASS

	}
}
