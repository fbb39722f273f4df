using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Text;

namespace Quamelor.Entities {
	/// <summary>
	/// Represents a row of the 'ST_ItemUnit' table, and derives from <see cref="Dawliasoft.Sculpture.DAAB.Entities.EntityBase"/>.
	/// </summary>
	public class ST_ItemUnit : Dawliasoft.Sculpture.DAAB.Entities.EntityBase, ICloneable
	{
		#region Internal Data Members

		/// <summary>
		/// Is accessed when retrieving and updating the values of the entity's properties.
		/// </summary>
		private ST_ItemUnitEntityData _entityData;

		/// <summary>
		/// Holds the original data that was accessed by the entity, and is used for comparison purposes.
		/// </summary>
		private ST_ItemUnitEntityData _originalData;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the ST_ItemUnit class.
		/// </summary>
		public ST_ItemUnit()
		{
			// Both snapshots start empty: id 0 and null names. They differ only after a property
			// is set or after AcceptChanges copies one over the other.
			_entityData = new ST_ItemUnitEntityData();
			_originalData = new ST_ItemUnitEntityData();
		}

		/// <summary>
		/// Initializes a new instance of the ST_ItemUnit class.
		/// </summary>
		public ST_ItemUnit(Int32 itemUnitId, String itemUnitNameAr, String itemUnitNameEn)
		{
			// Only _entityData gets the given values, so _originalData still holds id 0 and null
			// names. HasDataChanged is true and ChangedProperties lists every field that differs
			// until AcceptChanges is called. Example: (5, "x", "y") reports all three fields.
			_entityData = new ST_ItemUnitEntityData();
			_originalData = new ST_ItemUnitEntityData();

			_entityData.ItemUnitId = itemUnitId;
			_entityData.ItemUnitNameAr = itemUnitNameAr;
			_entityData.ItemUnitNameEn = itemUnitNameEn;
		}

		/// <summary>
		/// Creates a new ST_ItemUnit object.
		/// </summary>
		public static ST_ItemUnit CreateST_ItemUnit(Int32 itemUnitId, String itemUnitNameAr, String itemUnitNameEn)
		{
			// This fills the same fields as the three-argument constructor and leaves the original
			// snapshot empty in the same way.
			ST_ItemUnit st_ItemUnit = new ST_ItemUnit();

			st_ItemUnit._entityData.ItemUnitId = itemUnitId;
			st_ItemUnit._entityData.ItemUnitNameAr = itemUnitNameAr;
			st_ItemUnit._entityData.ItemUnitNameEn = itemUnitNameEn;

			return st_ItemUnit;
		}

		#endregion


		#region Public Entity properties

		public Int32 ItemUnitId
		{
			get
			{
				return _entityData.ItemUnitId;
			}
			set
			{
				// Assigning the same id is a no-op: no events fire, child rows are not touched and
				// the state does not change.
				if (_entityData.ItemUnitId != value)
				{
					SendPropertyChanging();
					// The new id is stored before the loops so that each child reads the updated
					// value.
					_entityData.ItemUnitId= value;

					// The child lists are created on demand and never return null, so these loops
					// run over an empty list when nothing is linked. Each child gets the new id
					// through its own property setter.
					foreach (PU_PurchaseInvoiceDetail tmp in _entityData.PU_PurchaseInvoiceDetailList)
	    			{
	    				tmp.UnitId = _entityData.ItemUnitId;
					}	
					
					foreach (SA_SalesInvoiceDetail tmp in _entityData.SA_SalesInvoiceDetailList)
	    			{
	    				tmp.UnitId = _entityData.ItemUnitId;
					}	
					
					foreach (ST_Item tmp in _entityData.ST_ItemList)
	    			{
	    				tmp.ItemUnitId = _entityData.ItemUnitId;
					}	
					
					foreach (ST_ItemDamageDetail tmp in _entityData.ST_ItemDamageDetailList)
	    			{
	    				tmp.UnitId = _entityData.ItemUnitId;
					}	
					
					foreach (ST_ItemPrice tmp in _entityData.ST_ItemPriceList)
	    			{
	    				tmp.UnitId = _entityData.ItemUnitId;
					}	
					
					foreach (ST_ItemStock tmp in _entityData.ST_ItemStockList)
	    			{
	    				tmp.UnitId = _entityData.ItemUnitId;
					}	
					
					foreach (ST_ItemTransferDetail tmp in _entityData.ST_ItemTransferDetailList)
	    			{
	    				tmp.UnitId = _entityData.ItemUnitId;
					}	
					
					// Changed is raised only after every linked row carries the new id, so
					// listeners see a consistent graph.
					SendPropertyChanged("ItemUnitId");
					// Only Unchanged moves to Changed; any other state is kept as it is.
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged) _entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// Maximum size is 2147483647.
		/// </summary>
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidatorAttribute(0, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive , Int32.MaxValue, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 2147483647.")]
		public String ItemUnitNameAr
		{
			get
			{
				return _entityData.ItemUnitNameAr;
			}
			set
			{
				// String comparison is by value. Null and empty are distinct, so switching between
				// them counts as a change.
				if (_entityData.ItemUnitNameAr != value)
				{
					SendPropertyChanging();
					_entityData.ItemUnitNameAr = value;

					SendPropertyChanged("ItemUnitNameAr");
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged) _entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// Maximum size is 2147483647.
		/// </summary>
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidatorAttribute(0, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive , Int32.MaxValue, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 2147483647.")]
		public String ItemUnitNameEn
		{
			get
			{
				return _entityData.ItemUnitNameEn;
			}
			set
			{
				if (_entityData.ItemUnitNameEn != value)
				{
					SendPropertyChanging();
					_entityData.ItemUnitNameEn = value;

					SendPropertyChanged("ItemUnitNameEn");
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged) _entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// These list properties raise no change events and do not affect the entity state or
		/// HasDataChanged.
		/// </summary>
		public List<PU_PurchaseInvoiceDetail> PU_PurchaseInvoiceDetailList
		{
			get
			{
				return _entityData.PU_PurchaseInvoiceDetailList;
			}
			set
			{
				_entityData.PU_PurchaseInvoiceDetailList = value;
			}
		}
		
		public List<SA_SalesInvoiceDetail> SA_SalesInvoiceDetailList
		{
			get
			{
				return _entityData.SA_SalesInvoiceDetailList;
			}
			set
			{
				_entityData.SA_SalesInvoiceDetailList = value;
			}
		}
		
		public List<ST_Item> ST_ItemList
		{
			get
			{
				return _entityData.ST_ItemList;
			}
			set
			{
				_entityData.ST_ItemList = value;
			}
		}
		
		public List<ST_ItemDamageDetail> ST_ItemDamageDetailList
		{
			get
			{
				return _entityData.ST_ItemDamageDetailList;
			}
			set
			{
				_entityData.ST_ItemDamageDetailList = value;
			}
		}
		
		public List<ST_ItemPrice> ST_ItemPriceList
		{
			get
			{
				return _entityData.ST_ItemPriceList;
			}
			set
			{
				_entityData.ST_ItemPriceList = value;
			}
		}
		
		public List<ST_ItemStock> ST_ItemStockList
		{
			get
			{
				return _entityData.ST_ItemStockList;
			}
			set
			{
				_entityData.ST_ItemStockList = value;
			}
		}
		
		public List<ST_ItemTransferDetail> ST_ItemTransferDetailList
		{
			get
			{
				return _entityData.ST_ItemTransferDetailList;
			}
			set
			{
				_entityData.ST_ItemTransferDetailList = value;
			}
		}
		
		#endregion

	
		#region Storage and retrieval of original data

		/// <summary>
		/// This is the snapshot taken at the last AcceptChanges. Changing it through this reference
		/// changes what HasDataChanged compares against.
		/// </summary>
		public ST_ItemUnitEntityData OriginalData
		{
			get
			{
				return _originalData;
			}
		}
        
        #endregion


		#region ICloneable
        
		/// <summary>
		/// Copys this entity and returns a new ST_ItemUnit object.
		/// </summary>
		public ST_ItemUnit Copy()
		{
			// The new entity gets separate data containers, but the child lists inside them are
			// the same instances as this entity's. State, event suspension and tag are carried
			// over as they are.
			ST_ItemUnit copy = new ST_ItemUnit();
			copy._entityData = _entityData.Copy();
			copy._originalData = _originalData.Copy();
			copy._entityState = _entityState;
			copy._suspendEntityEvents = _suspendEntityEvents;
			copy._tag = _tag;
			return copy;
		}

		/// <summary>
		/// Copys this entity and returns a new ST_ItemUnit object.
		/// </summary>
		public object Clone()
		{
			return Copy();
		}

		#endregion


        #region Entity Data Access/Update methods

		/// <summary>
		/// Accepts all the modifications made to the properties of this entity since the last call to AcceptChanges.
		/// </summary>
		public override void AcceptChanges()
		{
			// From here the current values become the baseline, and HasDataChanged returns false
			// until a field is edited again.
			_originalData = _entityData.Copy();
			_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged;
		}
		
		/// <summary>
		/// Rejects all the modifications made to the properties of this entity since the last call to ST_ItemUnit.AcceptChanges which 
		/// will roll back the property values to the time when the ST_ItemUnit.AcceptChanges was called last.
		/// </summary>
		public override void CancelChanges()
		{
			// Only the id and the names are restored. Child lists are shared by reference between
			// both snapshots, so their contents and any ids already passed to children stay as
			// they are.
			_entityData = _originalData.Copy();
			_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged;
		}
		
		/// <summary>
		/// Returns true if the property values of ST_ItemUnit object have changed since the last AcceptChanges call, false otherwise.
		/// </summary>
		public override bool HasDataChanged()
		{
			bool hasDataChanged = false;
			
			// Only the three scalar fields are compared; adding or removing child rows is not
			// detected.
			hasDataChanged |= (_entityData.ItemUnitId != _originalData.ItemUnitId); 
			hasDataChanged |= (_entityData.ItemUnitNameAr != _originalData.ItemUnitNameAr); 
			hasDataChanged |= (_entityData.ItemUnitNameEn != _originalData.ItemUnitNameEn); 
			
			return hasDataChanged;
		}

		/// <summary>
		/// Returns the names of the properties of ST_ItemUnit object whose values differ from the original data.
		/// </summary>
		public override Collection<string> ChangedProperties()
		{
			// The names match the property names passed to SendPropertyChanged.
			Collection<string> changedProperties = new Collection<string>();

			if (_entityData.ItemUnitId != _originalData.ItemUnitId) changedProperties.Add("ItemUnitId");
			if (_entityData.ItemUnitNameAr != _originalData.ItemUnitNameAr) changedProperties.Add("ItemUnitNameAr");
			if (_entityData.ItemUnitNameEn != _originalData.ItemUnitNameEn) changedProperties.Add("ItemUnitNameEn");

			return changedProperties;
		}
		#endregion

		#region IEquatable<ST_ItemUnit>
		
		/// <summary>
		/// Returns true if the passed ST_ItemUnit object has the same data as this object.
		/// </summary>
		/// <param name="obj"></param>
		public bool Equals(ST_ItemUnit obj)
		{
			// This compares current values only; the original snapshot and the child lists are
			// ignored.
			if (this.ItemUnitId != obj.ItemUnitId) return(false);
			if (this.ItemUnitNameAr != obj.ItemUnitNameAr) return(false);
			if (this.ItemUnitNameEn != obj.ItemUnitNameEn) return(false);

			return(true);
		}

		/// <summary>
		/// Returns true if the passed ST_ItemUnit object has the same data as the original data of this object.
		/// </summary>
		/// <param name="obj"></param>
		public bool EqualOriginal(ST_ItemUnit obj)
		{
			// This compares the other entity's current values with this entity's baseline from the
			// last AcceptChanges.
			if (obj.ItemUnitId != _originalData.ItemUnitId) return(false);
			if (obj.ItemUnitNameAr != _originalData.ItemUnitNameAr) return(false);
			if (obj.ItemUnitNameEn != _originalData.ItemUnitNameEn) return(false);

			return(true);
		}

		#endregion

		#region ToString method

		/// <summary>
		/// Returns a System.String that represents the current ST_ItemUnit object.
		/// </summary>
		public override string ToString()
		{
			return _entityData.ToString();
		}

		#endregion

		#region Nested type: ST_ItemUnitEntityData

		/// <summary>
		/// This type stores a single row of ST_ItemUnit data and is used internally by the ST_ItemUnit class.
		/// </summary>
		public class ST_ItemUnitEntityData : ICloneable
		{
			#region Container Data Members
			
			/// <summary>
			/// This is a plain field, so setting it here skips the cascade to children and the
			/// state tracking in the entity's properties.
			/// </summary>
			public Int32 ItemUnitId;
			/// <summary>
			/// Maximum size is 2147483647.
			/// </summary>
			public String ItemUnitNameAr;
			/// <summary>
			/// Maximum size is 2147483647.
			/// </summary>
			public String ItemUnitNameEn;
			
			#endregion

			private List<PU_PurchaseInvoiceDetail> _pU_PurchaseInvoiceDetailList;
			private List<SA_SalesInvoiceDetail> _sA_SalesInvoiceDetailList;
			private List<ST_Item> _sT_ItemList;
			private List<ST_ItemDamageDetail> _sT_ItemDamageDetailList;
			private List<ST_ItemPrice> _sT_ItemPriceList;
			private List<ST_ItemStock> _sT_ItemStockList;
			private List<ST_ItemTransferDetail> _sT_ItemTransferDetailList;

			public List<PU_PurchaseInvoiceDetail> PU_PurchaseInvoiceDetailList
			{
				get
				{
					// The list is created on first read. After null is assigned, the next read
					// returns a fresh empty list.
					if (_pU_PurchaseInvoiceDetailList == null)
						_pU_PurchaseInvoiceDetailList = new List<PU_PurchaseInvoiceDetail>();
					return _pU_PurchaseInvoiceDetailList;
				}
				set
				{
					_pU_PurchaseInvoiceDetailList = value;
				}
			}

			public List<SA_SalesInvoiceDetail> SA_SalesInvoiceDetailList
			{
				get
				{
					if (_sA_SalesInvoiceDetailList == null)
						_sA_SalesInvoiceDetailList = new List<SA_SalesInvoiceDetail>();
					return _sA_SalesInvoiceDetailList;
				}
				set
				{
					_sA_SalesInvoiceDetailList = value;
				}
			}

			public List<ST_Item> ST_ItemList
			{
				get
				{
					if (_sT_ItemList == null)
						_sT_ItemList = new List<ST_Item>();
					return _sT_ItemList;
				}
				set
				{
					_sT_ItemList = value;
				}
			}

			public List<ST_ItemDamageDetail> ST_ItemDamageDetailList
			{
				get
				{
					if (_sT_ItemDamageDetailList == null)
						_sT_ItemDamageDetailList = new List<ST_ItemDamageDetail>();
					return _sT_ItemDamageDetailList;
				}
				set
				{
					_sT_ItemDamageDetailList = value;
				}
			}

			public List<ST_ItemPrice> ST_ItemPriceList
			{
				get
				{
					if (_sT_ItemPriceList == null)
						_sT_ItemPriceList = new List<ST_ItemPrice>();
					return _sT_ItemPriceList;
				}
				set
				{
					_sT_ItemPriceList = value;
				}
			}

			public List<ST_ItemStock> ST_ItemStockList
			{
				get
				{
					if (_sT_ItemStockList == null)
						_sT_ItemStockList = new List<ST_ItemStock>();
					return _sT_ItemStockList;
				}
				set
				{
					_sT_ItemStockList = value;
				}
			}

			public List<ST_ItemTransferDetail> ST_ItemTransferDetailList
			{
				get
				{
					if (_sT_ItemTransferDetailList == null)
						_sT_ItemTransferDetailList = new List<ST_ItemTransferDetail>();
					return _sT_ItemTransferDetailList;
				}
				set
				{
					_sT_ItemTransferDetailList = value;
				}
			}
			
			#region ICloneable
			
			/// <summary>
			/// Copys this ST_ItemUnitEntityData object.
			/// </summary>
			public ST_ItemUnitEntityData Copy()
			{
				// This is a shallow copy: the scalars are copied by value and the child list
				// references are shared, not duplicated.
				ST_ItemUnitEntityData copy = new ST_ItemUnitEntityData();
				
				copy.ItemUnitId = this.ItemUnitId;
				copy.ItemUnitNameAr = this.ItemUnitNameAr;
				copy.ItemUnitNameEn = this.ItemUnitNameEn;

				// Reading through the getter forces lazy creation, so the copy and this object end
				// up holding the same non-null list instance.
				copy.PU_PurchaseInvoiceDetailList = this.PU_PurchaseInvoiceDetailList;
				copy.SA_SalesInvoiceDetailList = this.SA_SalesInvoiceDetailList;
				copy.ST_ItemList = this.ST_ItemList;
				copy.ST_ItemDamageDetailList = this.ST_ItemDamageDetailList;
				copy.ST_ItemPriceList = this.ST_ItemPriceList;
				copy.ST_ItemStockList = this.ST_ItemStockList;
				copy.ST_ItemTransferDetailList = this.ST_ItemTransferDetailList;
				return copy;
			}
			
			/// <summary>
			/// Copys this ST_ItemUnitEntityData object.
			/// </summary>
			public object Clone()
			{
				return Copy();
			}

			#endregion

			#region ToString
			
			/// <summary>
			/// Returns a System.String that represents the current ST_ItemUnit object.
			/// </summary>
			public override string ToString()
			{
				StringBuilder sb = new StringBuilder();
				
				// The id is always written. A name element is left out entirely when the name is
				// null, but written empty when it is an empty string.
				sb.AppendFormat("<ItemUnitId>{0}</ItemUnitId>" + Environment.NewLine, this.ItemUnitId.ToString());
				if(this.ItemUnitNameAr != null) sb.AppendFormat("<ItemUnitNameAr>{0}</ItemUnitNameAr>" + Environment.NewLine, this.ItemUnitNameAr.ToString());
				if(this.ItemUnitNameEn != null) sb.AppendFormat("<ItemUnitNameEn>{0}</ItemUnitNameEn>" + Environment.NewLine, this.ItemUnitNameEn.ToString());
				return sb.ToString();
			}

			#endregion
		}
		#endregion

	}
}
