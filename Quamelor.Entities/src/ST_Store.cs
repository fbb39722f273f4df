/*
 * Models one store row as a change-tracked entity that keeps two sets of column values: a working
 * copy that the property setters edit, and a snapshot taken at the last accept. Each scalar setter
 * ignores equal values, raises changing and changed notifications around the write, and moves an
 * Unchanged entity to Modified. Changing CompanyId also clears the cached Company and pushes the
 * new id into every child row of the six related lists. AcceptChanges and CancelChanges copy one
 * data set over the other. HasDataChanged, ChangedProperties and EqualOriginal compare against the
 * snapshot, so their results depend on when AcceptChanges was last called.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Dawliasoft.Sculpture.DAAB.Entities;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Quamelor.Entities
{
	///<summary>
	/// ST_Store.
	///</summary>
	public class ST_Store : EntityBase, ICloneable
	{
		/// <summary>
		/// Working values that every public property reads and writes; CancelChanges replaces this
		/// object with a fresh copy rather than editing it in place.
		/// </summary>
		private ST_StoreEntityData _entityData;
		/// <summary>
		/// Snapshot from the last AcceptChanges, or default values (zero ids, null strings) until
		/// then; exposed through OriginalData and used by the change-detection methods.
		/// </summary>
		private ST_StoreEntityData _originalData;

		#region EntityData class

		/// <summary>
		/// Holds the column values and related objects, with public fields for the scalars; it
		/// raises no events, so writing its fields directly bypasses change tracking.
		/// </summary>
		public class ST_StoreEntityData : ICloneable
		{
			#region Properties

			public Int32 CompanyId;

			public Int32 StoreId;

			public String Address;

			public String Notes;

			public String Phone;

			public String StoreNameAr;

			public String StoreNameEn;

			/// <summary>
			/// Related objects: HasDataChanged and ChangedProperties do not compare these, and Copy
			/// shares them by reference.
			/// </summary>
			private Company _company;
			private List<PU_PurchaseInvoice> _pU_PurchaseInvoiceList;
			private List<SA_SalesInvoice> _sA_SalesInvoiceList;
			private List<ST_ItemCostPrice> _sT_ItemCostPriceList;
			private List<ST_ItemDamage> _sT_ItemDamageList;
			private List<ST_ItemStock> _sT_ItemStockList;
			private List<ST_ItemTransfer> _sT_ItemTransferList;

			public Company Company
			{
				get { return _company; }
				set {  _company = value; }
			}
		
			/// <summary>
			/// Reading the property creates and stores an empty list when none is set, so it never
			/// returns null, even after null has been assigned; the other five list properties work
			/// the same way.
			/// </summary>
			public List<PU_PurchaseInvoice> PU_PurchaseInvoiceList
			{
				get
				{
					if(_pU_PurchaseInvoiceList == null)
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
					if(_sA_SalesInvoiceList == null)
					{
						_sA_SalesInvoiceList = new List<SA_SalesInvoice>();
					}
					return _sA_SalesInvoiceList; 
				}
				set { _sA_SalesInvoiceList = value; }
			}

			public List<ST_ItemCostPrice> ST_ItemCostPriceList
			{
				get
				{
					if(_sT_ItemCostPriceList == null)
					{
						_sT_ItemCostPriceList = new List<ST_ItemCostPrice>();
					}
					return _sT_ItemCostPriceList; 
				}
				set { _sT_ItemCostPriceList = value; }
			}

			public List<ST_ItemDamage> ST_ItemDamageList
			{
				get
				{
					if(_sT_ItemDamageList == null)
					{
						_sT_ItemDamageList = new List<ST_ItemDamage>();
					}
					return _sT_ItemDamageList; 
				}
				set { _sT_ItemDamageList = value; }
			}

			public List<ST_ItemStock> ST_ItemStockList
			{
				get
				{
					if(_sT_ItemStockList == null)
					{
						_sT_ItemStockList = new List<ST_ItemStock>();
					}
					return _sT_ItemStockList; 
				}
				set { _sT_ItemStockList = value; }
			}

			public List<ST_ItemTransfer> ST_ItemTransferList
			{
				get
				{
					if(_sT_ItemTransferList == null)
					{
						_sT_ItemTransferList = new List<ST_ItemTransfer>();
					}
					return _sT_ItemTransferList; 
				}
				set { _sT_ItemTransferList = value; }
			}
		
			#endregion

			/// <summary>
			/// Shallow copy: the ints and strings are copied, but Company and the six lists are
			/// shared references, so adding a child through the copy also adds it here. Reading the
			/// list properties also creates empty lists on this instance when unset, so both
			/// instances end up sharing the same list objects.
			/// </summary>
			public ST_StoreEntityData Copy()
			{
				ST_StoreEntityData _tmp = new ST_StoreEntityData();
				
				_tmp.CompanyId = this.CompanyId;
				_tmp.StoreId = this.StoreId;
				_tmp.Address = this.Address;
				_tmp.Notes = this.Notes;
				_tmp.Phone = this.Phone;
				_tmp.StoreNameAr = this.StoreNameAr;
				_tmp.StoreNameEn = this.StoreNameEn;
				_tmp.Company = this.Company;
				_tmp.PU_PurchaseInvoiceList = this.PU_PurchaseInvoiceList;
				_tmp.SA_SalesInvoiceList = this.SA_SalesInvoiceList;
				_tmp.ST_ItemCostPriceList = this.ST_ItemCostPriceList;
				_tmp.ST_ItemDamageList = this.ST_ItemDamageList;
				_tmp.ST_ItemStockList = this.ST_ItemStockList;
				_tmp.ST_ItemTransferList = this.ST_ItemTransferList;
				
				return _tmp;
			}

			#region ICloneable Members

			public object Clone()
			{
                return this.Copy();
			}

			#endregion
		
			/// <summary>
			/// Builds one XML-style tag per line; for example, CompanyId 3 and StoreId 7 give two
			/// lines holding those values. The two ints are always written, each string is omitted
			/// when null, and values are inserted without escaping.
			/// </summary>
			public override string ToString()
			{
				StringBuilder result = new StringBuilder();
				result.AppendFormat("<CompanyId>{0}</CompanyId>{1}", this.CompanyId.ToString(), Environment.NewLine);
				result.AppendFormat("<StoreId>{0}</StoreId>{1}", this.StoreId.ToString(), Environment.NewLine);
				if(this.Address != null)
				{
					result.AppendFormat("<Address>{0}</Address>{1}", this.Address.ToString(), Environment.NewLine);
				}
				if(this.Notes != null)
				{
					result.AppendFormat("<Notes>{0}</Notes>{1}", this.Notes.ToString(), Environment.NewLine);
				}
				if(this.Phone != null)
				{
					result.AppendFormat("<Phone>{0}</Phone>{1}", this.Phone.ToString(), Environment.NewLine);
				}
				if(this.StoreNameAr != null)
				{
					result.AppendFormat("<StoreNameAr>{0}</StoreNameAr>{1}", this.StoreNameAr.ToString(), Environment.NewLine);
				}
				if(this.StoreNameEn != null)
				{
					result.AppendFormat("<StoreNameEn>{0}</StoreNameEn>{1}", this.StoreNameEn.ToString(), Environment.NewLine);
				}
				
				return result.ToString();
			}
		}
		#endregion

		#region Constructors

		/// <summary>
		/// Both data sets start from default values, so a fresh entity reports no data changes.
		/// </summary>
		public ST_Store()
		{
			this._entityData = new ST_StoreEntityData();
			this._originalData = new ST_StoreEntityData();
		}

		/// <summary>
		/// Fills only the working copy, writing fields directly instead of going through the
		/// setters, so no notifications fire and the entity state is not touched. The snapshot
		/// stays at defaults, so new ST_Store(1, 5, null, null, null, "A", null) reports
		/// HasDataChanged true and ChangedProperties CompanyId, StoreId, StoreNameAr until
		/// AcceptChanges is called.
		/// </summary>
		public ST_Store(Int32 companyId, Int32 storeId, String address, String notes, String phone, String storeNameAr, String storeNameEn)
		{
			this._entityData = new ST_StoreEntityData();
			this._originalData = new ST_StoreEntityData();
		
		
			_entityData.CompanyId = companyId;

			_entityData.StoreId = storeId;

			_entityData.Address = address;

			_entityData.Notes = notes;

			_entityData.Phone = phone;

			_entityData.StoreNameAr = storeNameAr;

			_entityData.StoreNameEn = storeNameEn;
		}

		/// <summary>
		/// Gives the same result as the seven-argument constructor, built on the parameterless one;
		/// the snapshot again stays at defaults.
		/// </summary>
		public static ST_Store CreateST_Store(Int32 companyId, Int32 storeId, String address, String notes, String phone, String storeNameAr, String storeNameEn)
		{
			ST_Store _tmp = new ST_Store();
			
			_tmp._entityData.CompanyId = companyId;

			_tmp._entityData.StoreId = storeId;

			_tmp._entityData.Address = address;

			_tmp._entityData.Notes = notes;

			_tmp._entityData.Phone = phone;

			_tmp._entityData.StoreNameAr = storeNameAr;

			_tmp._entityData.StoreNameEn = storeNameEn;

			return _tmp;
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// The id is written before the child loops so that each child receives the new value, and
		/// the changed notification is raised only after all children are updated.
		/// </summary>
		public Int32 CompanyId
		{
			get { return _entityData.CompanyId; }
			set
			{
				if (_entityData.CompanyId != value)
				{
					SendPropertyChanging();
					_entityData.CompanyId = value;
					// The cached Company may belong to the old id, so it is dropped; the Company
					// setter stores it again after calling here.
					if(_entityData.Company!= null)
					{
						_entityData.Company = null;
					}
					
					// Each list getter creates an empty list when unset, so these checks always
					// pass, and relations that were never filled just loop over nothing.
					if(_entityData.PU_PurchaseInvoiceList != null)
					{
						foreach(PU_PurchaseInvoice item in _entityData.PU_PurchaseInvoiceList)
						{
							item.CompanyId = _entityData.CompanyId;
						}
					}
					if(_entityData.SA_SalesInvoiceList != null)
					{
						foreach(SA_SalesInvoice item in _entityData.SA_SalesInvoiceList)
						{
							item.CompanyId = _entityData.CompanyId;
						}
					}
					if(_entityData.ST_ItemCostPriceList != null)
					{
						foreach(ST_ItemCostPrice item in _entityData.ST_ItemCostPriceList)
						{
							item.CompanyId = _entityData.CompanyId;
						}
					}
					if(_entityData.ST_ItemDamageList != null)
					{
						foreach(ST_ItemDamage item in _entityData.ST_ItemDamageList)
						{
							item.CompanyId = _entityData.CompanyId;
						}
					}
					if(_entityData.ST_ItemStockList != null)
					{
						foreach(ST_ItemStock item in _entityData.ST_ItemStockList)
						{
							item.CompanyId = _entityData.CompanyId;
						}
					}
					if(_entityData.ST_ItemTransferList != null)
					{
						foreach(ST_ItemTransfer item in _entityData.ST_ItemTransferList)
						{
							item.CompanyId = _entityData.CompanyId;
						}
					}
					SendPropertyChanged("CompanyId");
					// Only Unchanged moves to Modified; any other state is kept as it is.
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Modified;
				}
			}
		}

		public Int32 StoreId
		{
			get { return _entityData.StoreId; }
			set
			{
				// Unlike CompanyId, changing StoreId does not touch the child lists.
				if (_entityData.StoreId != value)
				{
					// The changing notification is raised before the write so listeners can still
					// read the old value; the other scalar setters follow the same order.
					SendPropertyChanging();
					_entityData.StoreId = value;
					SendPropertyChanged("StoreId");
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Modified;
				}
			}
		}

		/// <summary>
		/// Enterprise Library validation attributes are checked only when a validator runs on the
		/// entity, not on assignment. This range of 0 to Int32.MaxValue accepts any string length.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 2147483647.")]
		public String Address
		{
			get { return _entityData.Address; }
			set
			{
				// String != compares contents, so assigning an equal string held in a different
				// instance raises no events and leaves the state alone.
				if (_entityData.Address != value)
				{
					SendPropertyChanging();
					_entityData.Address = value;
					SendPropertyChanged("Address");
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Modified;
				}
			}
		}

		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 2147483647.")]
		public String Notes
		{
			get { return _entityData.Notes; }
			set
			{
				if (_entityData.Notes != value)
				{
					SendPropertyChanging();
					_entityData.Notes = value;
					SendPropertyChanged("Notes");
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Modified;
				}
			}
		}

		/// <summary>
		/// Phone is the only string with a real bound: values longer than 50 characters fail
		/// validation.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 50.")]
		public String Phone
		{
			get { return _entityData.Phone; }
			set
			{
				if (_entityData.Phone != value)
				{
					SendPropertyChanging();
					_entityData.Phone = value;
					SendPropertyChanged("Phone");
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Modified;
				}
			}
		}

		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 2147483647.")]
		public String StoreNameAr
		{
			get { return _entityData.StoreNameAr; }
			set
			{
				if (_entityData.StoreNameAr != value)
				{
					SendPropertyChanging();
					_entityData.StoreNameAr = value;
					SendPropertyChanged("StoreNameAr");
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Modified;
				}
			}
		}

		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 2147483647.")]
		public String StoreNameEn
		{
			get { return _entityData.StoreNameEn; }
			set
			{
				if (_entityData.StoreNameEn != value)
				{
					SendPropertyChanging();
					_entityData.StoreNameEn = value;
					SendPropertyChanged("StoreNameEn");
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Modified;
				}
			}
		}
		#endregion
		
		#region Foreign Key Objects

		/// <summary>
		/// Setting Company raises its own notifications but does not itself mark the entity
		/// Modified; only a resulting CompanyId change does that.
		/// </summary>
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
					
					// Assigning a non-null Company goes through the CompanyId setter, which clears
					// _entityData.Company whenever the id differs, so it is stored again after.
					// Assigning null keeps CompanyId unchanged.
					if (value != null)
					{
						// When the new Company has the same CompanyId as the current value, the
						// CompanyId setter skips its whole block, so no id events fire and the
						// children are left unchanged.
						this.CompanyId = value.CompanyId;
						_entityData.Company = value;
					}
				}
			}
		}
		
		#endregion
		
		#region Public EntityList Properties
		/// <summary>
		/// These pass straight through to the working data: setting a list raises no notification
		/// and leaves the entity state unchanged. CancelChanges restores the list object the
		/// snapshot holds, so a replaced list reverts, but in-place edits to a list shared with the
		/// snapshot remain.
		/// </summary>
		public List<PU_PurchaseInvoice> PU_PurchaseInvoiceList
		{
			get { return _entityData.PU_PurchaseInvoiceList; }
			set { _entityData.PU_PurchaseInvoiceList = value; }
		}
		
		public List<SA_SalesInvoice> SA_SalesInvoiceList
		{
			get { return _entityData.SA_SalesInvoiceList; }
			set { _entityData.SA_SalesInvoiceList = value; }
		}
		
		public List<ST_ItemCostPrice> ST_ItemCostPriceList
		{
			get { return _entityData.ST_ItemCostPriceList; }
			set { _entityData.ST_ItemCostPriceList = value; }
		}
		
		public List<ST_ItemDamage> ST_ItemDamageList
		{
			get { return _entityData.ST_ItemDamageList; }
			set { _entityData.ST_ItemDamageList = value; }
		}
		
		public List<ST_ItemStock> ST_ItemStockList
		{
			get { return _entityData.ST_ItemStockList; }
			set { _entityData.ST_ItemStockList = value; }
		}
		
		public List<ST_ItemTransfer> ST_ItemTransferList
		{
			get { return _entityData.ST_ItemTransferList; }
			set { _entityData.ST_ItemTransferList = value; }
		}
		#endregion

		#region Working Copy & Cancel Changes
		
		/// <summary>
		/// Returns the live snapshot object, not a copy, so writing its fields changes what
		/// HasDataChanged and CancelChanges compare against.
		/// </summary>
		public ST_StoreEntityData OriginalData
		{
			get { return _originalData; }
		}

		/// <summary>
		/// Copies both data sets shallowly along with the base bookkeeping (state, event
		/// suspension, tag). The clone therefore reports the same pending changes as this entity
		/// but shares Company and the child lists with it.
		/// </summary>
		public ST_Store Copy()
		{
			ST_Store _tmp = new ST_Store();

			_tmp._entityData = this._entityData.Copy();
			_tmp._originalData = this._originalData.Copy();
			_tmp._entityState = this._entityState;
			_tmp._suspendEntityEvents = this._suspendEntityEvents;
			_tmp._tag = this._tag;
			return _tmp;
		}
		#endregion
		#region ICloneable Members

		public object Clone()
		{
            return this.Copy();
		}

		#endregion
		#region Data Accept/Cancel
		/// <summary>
		/// Afterwards HasDataChanged returns false. Because Copy is shallow, the snapshot and the
		/// working data share the same lists and Company.
		/// </summary>
		public override void AcceptChanges()
		{
			this._originalData = this._entityData.Copy();
			_entityState = EntityState.Unchanged;
		}

		/// <summary>
		/// Restores the scalar values without raising property notifications. It assigns a copy, so
		/// later edits do not alter the snapshot itself.
		/// </summary>
		public override void CancelChanges()
		{
			this._entityData = this._originalData.Copy();
			_entityState = EntityState.Unchanged;
		}
		#endregion

		#region Data Comparison

		/// <summary>
		/// Only the seven scalar columns count; changes to Company or the child lists do not. The
		/// || chain stops comparing once one difference is found.
		/// </summary>
		public override bool HasDataChanged()
		{
			bool result = false;
			
			result = result || ! (_entityData.CompanyId == _originalData.CompanyId);

			result = result || ! (_entityData.StoreId == _originalData.StoreId);

			result = result || (_entityData.Address != _originalData.Address);

			result = result || (_entityData.Notes != _originalData.Notes);

			result = result || (_entityData.Phone != _originalData.Phone);

			result = result || (_entityData.StoreNameAr != _originalData.StoreNameAr);

			result = result || (_entityData.StoreNameEn != _originalData.StoreNameEn);
			return result;
		}

		/// <summary>
		/// Names are added in declaration order: for example, changing Phone and then StoreId
		/// yields StoreId, Phone. An empty collection means no scalar differs from the snapshot.
		/// </summary>
		public override Collection<string> ChangedProperties()
		{
			Collection<string> _tmp = new Collection<string>();

			if (_entityData.CompanyId != _originalData.CompanyId) _tmp.Add("CompanyId");

			if (_entityData.StoreId != _originalData.StoreId) _tmp.Add("StoreId");

			if (_entityData.Address != _originalData.Address) _tmp.Add("Address");

			if (_entityData.Notes != _originalData.Notes) _tmp.Add("Notes");

			if (_entityData.Phone != _originalData.Phone) _tmp.Add("Phone");

			if (_entityData.StoreNameAr != _originalData.StoreNameAr) _tmp.Add("StoreNameAr");

			if (_entityData.StoreNameEn != _originalData.StoreNameEn) _tmp.Add("StoreNameEn");

			return _tmp;
		}
		#endregion

		#region Equals

		/// <summary>
		/// Compares the seven current scalar values using ordinal string equality, ignoring entity
		/// state, Company and the lists. A null argument throws NullReferenceException on the first
		/// read.
		/// </summary>
		public bool Equals(ST_Store obj)
		{
			if (obj.CompanyId != this.CompanyId) return false;

			if (obj.StoreId != this.StoreId) return false;

			if (!string.Equals(obj.Address, this.Address)) return false;

			if (!string.Equals(obj.Notes, this.Notes)) return false;

			if (!string.Equals(obj.Phone, this.Phone)) return false;

			if (!string.Equals(obj.StoreNameAr, this.StoreNameAr)) return false;

			if (!string.Equals(obj.StoreNameEn, this.StoreNameEn)) return false;
			return true;
		}

		/// <summary>
		/// Compares the other entity's current values with this entity's snapshot, so it can return
		/// true even while this entity has unaccepted edits.
		/// </summary>
		public bool EqualOriginal(ST_Store obj)
		{
			if (obj.CompanyId != this._originalData.CompanyId) return false;

			if (obj.StoreId != this._originalData.StoreId) return false;

			if (!string.Equals(obj.Address, this._originalData.Address)) return false;

			if (!string.Equals(obj.Notes, this._originalData.Notes)) return false;

			if (!string.Equals(obj.Phone, this._originalData.Phone)) return false;

			if (!string.Equals(obj.StoreNameAr, this._originalData.StoreNameAr)) return false;

			if (!string.Equals(obj.StoreNameEn, this._originalData.StoreNameEn)) return false;
			return true;
		}

		#endregion

		#region ToString

		/// <summary>
		/// Describes only the working values; the snapshot and related objects are not included.
		/// </summary>
		public override string ToString()
		{
			return this._entityData.ToString();
		}

		#endregion
	}
}
