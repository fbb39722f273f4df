using System;
using Dawliasoft.Sculpture.DAAB.Entities;

namespace Quamelor.Entities
{
    /// <summary>
    /// Represents the <b>ST_ItemTransferDetail</b> table
    ///</summary>
    public class ST_ItemTransferDetail : EntityBase
        , ICloneable
    {
        /// <summary>
        /// Holds the live values that the properties read and write. Together with _originalData it
        /// drives change tracking: a field counts as changed when the two differ.
        /// </summary>
        private ST_ItemTransferDetailEntityData _entityData;
        /// <summary>
        /// Holds the values last accepted. AcceptChanges overwrites it with a copy of _entityData,
        /// and CancelChanges copies it back, so the two never share one instance.
        /// </summary>
        private ST_ItemTransferDetailEntityData _originalData;

        #region Default constructor
        
        /// <summary>
        ///  The class' default constructor.
        ///</summary>
        public ST_ItemTransferDetail()
        {
            // Both snapshots start with every field at zero, so a new instance reports no changed
            // data until a property is set.
            this._entityData = new ST_ItemTransferDetailEntityData();
            this._originalData = new ST_ItemTransferDetailEntityData();
        }
        
        #endregion
        
        #region Constructor through primary key

        /// <summary>
        ///  Class constructor using a required primary key parameter.
        ///<param name="transferDetailId">TransferDetailId</param><param name="companyId">CompanyId</param><param name="costPrice">CostPrice</param><param name="itemId">ItemId</param><param name="quantity">Quantity</param><param name="transferId">TransferId</param><param name="unitId">UnitId</param>        ///</summary>
        public ST_ItemTransferDetail(int transferDetailId, int companyId, decimal costPrice, int itemId, int quantity, int transferId, int unitId)
        {
            _entityData = new ST_ItemTransferDetailEntityData();
            // The original snapshot stays all zero while the live data takes the arguments.
            // HasDataChanged is therefore true for any non-zero argument until AcceptChanges is
            // called.
            this._originalData = new ST_ItemTransferDetailEntityData();
            _entityData.TransferDetailId = transferDetailId;
            _entityData.CompanyId = companyId;
            _entityData.CostPrice = costPrice;
            _entityData.ItemId = itemId;
            _entityData.Quantity = quantity;
            _entityData.TransferId = transferId;
            _entityData.UnitId = unitId;
        }
        #endregion

        #region Factory construction

        /// <summary>
        ///  Factory method used to generate a class instance using a required primary key parameter.
        ///<param name="transferDetailId">TransferDetailId</param><param name="companyId">CompanyId</param><param name="costPrice">CostPrice</param><param name="itemId">ItemId</param><param name="quantity">Quantity</param><param name="transferId">TransferId</param><param name="unitId">UnitId</param>        ///</summary>
        public static ST_ItemTransferDetail CreateST_ItemTransferDetail(int transferDetailId, int companyId, decimal costPrice, int itemId, int quantity, int transferId, int unitId)
        {
            // Unlike the keyed constructor, this fills the fields directly, so no change events
            // fire and the entity state stays at its default. The original snapshot is still all
            // zero.
            ST_ItemTransferDetail st_itemtransferdetail =  new ST_ItemTransferDetail();
            st_itemtransferdetail._entityData.TransferDetailId = transferDetailId;
            st_itemtransferdetail._entityData.CompanyId = companyId;
            st_itemtransferdetail._entityData.CostPrice = costPrice;
            st_itemtransferdetail._entityData.ItemId = itemId;
            st_itemtransferdetail._entityData.Quantity = quantity;
            st_itemtransferdetail._entityData.TransferId = transferId;
            st_itemtransferdetail._entityData.UnitId = unitId;
        
            return st_itemtransferdetail;
        }
        #endregion

        #region Public Properties
        
        /// <summary>
        /// 
        ///</summary>
        public int TransferDetailId
        {
            get { return _entityData.TransferDetailId; }            
            set 
            {
                if (_entityData.TransferDetailId != value) 
                {
                    // The changing notification is sent before the write and the changed
                    // notification after it, so listeners see the old value first and then the new
                    // one.
                    SendPropertyChanging();
                    
                    _entityData.TransferDetailId = value;
                    
                    SendPropertyChanged("TransferDetailId");
                                        
                    // Only Unchanged moves to Changed. Any other state is left alone, so a new or
                    // deleted entity keeps its state when a field is edited.
                    if (this._entityState == EntityState.Unchanged)
                    {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }
        
        /// <summary>
        /// 
        ///</summary>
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
                                        
                    if (this._entityState == EntityState.Unchanged)
                    {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }
        
        /// <summary>
        /// 
        ///</summary>
        public decimal CostPrice
        {
            get { return _entityData.CostPrice; }            
            set 
            {
                if (_entityData.CostPrice != value) 
                {
                    SendPropertyChanging();
                    
                    _entityData.CostPrice = value;
                    
                    SendPropertyChanged("CostPrice");
                                        
                    if (this._entityState == EntityState.Unchanged)
                    {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }
        
        /// <summary>
        /// 
        ///</summary>
        public int ItemId
        {
            get { return _entityData.ItemId; }            
            set 
            {
                if (_entityData.ItemId != value) 
                {
                    SendPropertyChanging();
                    
                    _entityData.ItemId = value;
                    
                    // A new ItemId no longer matches the cached ST_Item, so the reference is
                    // dropped rather than left pointing at the old item. It is cleared without its
                    // own change event.
                    if (_entityData.ST_Item != null) 
                    {
                        _entityData.ST_Item = null;
                    }
                    
                    SendPropertyChanged("ItemId");
                                        
                    if (this._entityState == EntityState.Unchanged)
                    {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }
        
        /// <summary>
        /// 
        ///</summary>
        public int Quantity
        {
            get { return _entityData.Quantity; }            
            set 
            {
                if (_entityData.Quantity != value) 
                {
                    SendPropertyChanging();
                    
                    _entityData.Quantity = value;
                    
                    SendPropertyChanged("Quantity");
                                        
                    if (this._entityState == EntityState.Unchanged)
                    {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }
        
        /// <summary>
        /// 
        ///</summary>
        public int TransferId
        {
            get { return _entityData.TransferId; }            
            set 
            {
                if (_entityData.TransferId != value) 
                {
                    SendPropertyChanging();
                    
                    _entityData.TransferId = value;
                    
                    // Drops the cached transfer once its key no longer matches, so ST_ItemTransfer
                    // never points at a different transfer than TransferId.
                    if (_entityData.ST_ItemTransfer != null) 
                    {
                        _entityData.ST_ItemTransfer = null;
                    }
                    
                    SendPropertyChanged("TransferId");
                                        
                    if (this._entityState == EntityState.Unchanged)
                    {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }
        
        /// <summary>
        /// 
        ///</summary>
        public int UnitId
        {
            get { return _entityData.UnitId; }            
            set 
            {
                if (_entityData.UnitId != value) 
                {
                    SendPropertyChanging();
                    
                    _entityData.UnitId = value;
                    
                    // Drops the cached unit once UnitId changes, which keeps the key and the
                    // reference consistent.
                    if (_entityData.ST_ItemUnit != null) 
                    {
                        _entityData.ST_ItemUnit = null;
                    }
                    
                    SendPropertyChanged("UnitId");
                                        
                    if (this._entityState == EntityState.Unchanged)
                    {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }
        
        /// <summary>
        /// This reference contains a value when the key(s) [] in the table [ST_Item] are mapped as a reference
        ///</summary>
        public ST_Item ST_Item
        {
            get { return _entityData.ST_Item; }
            set 
            {
                // This compares references, not values, so assigning an equal but distinct ST_Item
                // still counts as a change and fires the events.
                if (_entityData.ST_Item != value) 
                {
                    SendPropertyChanging();
                    
                    _entityData.ST_Item = value;
                    
                    SendPropertyChanged("ST_Item");
                    
                    // The key fields are copied from the reference only after the reference is
                    // stored. ItemId's setter clears the reference when the id differs, so it is
                    // stored again after the keys. Setting null leaves ItemId and CompanyId as
                    // they were.
                    if (value != null) 
                    {
                        // Setting ItemId here can flip the entity state to Changed. The reference
                        // assignment alone never changes the state.
                        this.ItemId = value.ItemId;
                        // CompanyId is taken from the item as well, so attaching an item from
                        // another company moves this detail to that company.
                        this.CompanyId = value.CompanyId;
                        _entityData.ST_Item = value;
                    }
                }
            }
        }
        
        /// <summary>
        /// This reference contains a value when the key(s) [] in the table [ST_ItemTransfer] are mapped as a reference
        ///</summary>
        public ST_ItemTransfer ST_ItemTransfer
        {
            get { return _entityData.ST_ItemTransfer; }
            set 
            {
                if (_entityData.ST_ItemTransfer != value) 
                {
                    SendPropertyChanging();
                    
                    _entityData.ST_ItemTransfer = value;
                    
                    SendPropertyChanged("ST_ItemTransfer");
                    
                    // With a non-null transfer, TransferId is copied from it. If the id differs,
                    // the TransferId setter clears the transfer, which is then stored again. Null
                    // keeps the current TransferId.
                    if (value != null) 
                    {
                        this.TransferId = value.TransferId;
                        _entityData.ST_ItemTransfer = value;
                    }
                }
            }
        }
        
        /// <summary>
        /// This reference contains a value when the key(s) [] in the table [ST_ItemUnit] are mapped as a reference
        ///</summary>
        public ST_ItemUnit ST_ItemUnit
        {
            get { return _entityData.ST_ItemUnit; }
            set 
            {
                if (_entityData.ST_ItemUnit != value) 
                {
                    SendPropertyChanging();
                    
                    _entityData.ST_ItemUnit = value;
                    
                    SendPropertyChanged("ST_ItemUnit");
                    
                    // The unit key comes from ItemUnitId, not UnitId. If it differs from the
                    // current UnitId, the setter clears the unit, which is then stored again.
                    if (value != null) 
                    {
                        this.UnitId = value.ItemUnitId;
                        _entityData.ST_ItemUnit = value;
                    }
                }
            }
        }
		
        /// <summary>Represents the entity's original data</summary>
        public new ST_ItemTransferDetailEntityData OriginalData
        {
            get
            {
                // The returned object is the live snapshot, not a copy, so callers that change it
                // change what HasDataChanged compares against.
                return _originalData;
            }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Creates a copy of the object.
        ///</summary>
        public ST_ItemTransferDetail Copy()
        {
            ST_ItemTransferDetail copy = new ST_ItemTransferDetail();
            // Both snapshots are copied field by field. The referenced ST_Item, ST_ItemTransfer
            // and ST_ItemUnit objects are shared, not duplicated.
            copy._entityData = _entityData.Copy();
            copy._originalData = _originalData.Copy();
            copy._entityState = _entityState;
            // Event suspension and the tag are carried over, so a copy made while events are
            // suspended stays silent too.
            copy._suspendEntityEvents = _suspendEntityEvents;
            copy._tag = _tag;
            
            return copy;
        }

        /// <summary>
        /// Infrastructure. This member supports Entity Framework Architecture and is not intended to be used directly from your code.
        ///</summary>
        public object Clone()
        {
            return Copy();
        }
        
        /// <summary>
        /// Accepts any changes made to the object's data
        ///</summary>
        public override void AcceptChanges()
        {
            // The original becomes a copy, not the live instance. Later property writes then show
            // up as differences again.
            this._originalData = this._entityData.Copy();
            this._entityState = EntityState.Unchanged;
        }

        /// <summary>
        /// Reverts to the object's original data
        ///</summary>
        public override void CancelChanges()
        {
            // Restores a copy of the original, including the cached references it held. No change
            // events are raised for the fields that revert.
            this._entityData = this._originalData.Copy();
            this._entityState = EntityState.Unchanged;
        }

        /// <summary>
        /// Returns a value indicating whether the object's data has changed.
        ///</summary>
        public override bool HasDataChanged()
        {
            // Only the seven scalar fields are compared. Reference-only changes, such as swapping
            // an object with the same key, never count as data changes.
            bool dataChanged = false;
            
            dataChanged = dataChanged || (_entityData.TransferDetailId != _originalData.TransferDetailId);
            dataChanged = dataChanged || (_entityData.CompanyId != _originalData.CompanyId);
            dataChanged = dataChanged || (_entityData.CostPrice != _originalData.CostPrice);
            dataChanged = dataChanged || (_entityData.ItemId != _originalData.ItemId);
            dataChanged = dataChanged || (_entityData.Quantity != _originalData.Quantity);
            dataChanged = dataChanged || (_entityData.TransferId != _originalData.TransferId);
            dataChanged = dataChanged || (_entityData.UnitId != _originalData.UnitId);
            
            
            return dataChanged;
        }

        /// <summary>
        /// Returns a collection containing the names of the object's properties that have changed.
        ///</summary>
        public override System.Collections.ObjectModel.Collection<string> ChangedProperties()
        {
            // Names are added in a fixed field order, and an unchanged entity returns an empty
            // collection, never null.
            System.Collections.ObjectModel.Collection<string> properties = new System.Collections.ObjectModel.Collection<string>();
            
            if (_entityData.TransferDetailId != _originalData.TransferDetailId) 
            {
                properties.Add("TransferDetailId");
            }
            if (_entityData.CompanyId != _originalData.CompanyId) 
            {
                properties.Add("CompanyId");
            }
            if (_entityData.CostPrice != _originalData.CostPrice) 
            {
                properties.Add("CostPrice");
            }
            if (_entityData.ItemId != _originalData.ItemId) 
            {
                properties.Add("ItemId");
            }
            if (_entityData.Quantity != _originalData.Quantity) 
            {
                properties.Add("Quantity");
            }
            if (_entityData.TransferId != _originalData.TransferId) 
            {
                properties.Add("TransferId");
            }
            if (_entityData.UnitId != _originalData.UnitId) 
            {
                properties.Add("UnitId");
            }
            
            return properties;
        }

        /// <summary>
        /// Compares the current instance with another object of the same type.
        ///<param name="obj">An object to compare with this instance.</param>
        ///</summary>
        public bool Equals(ST_ItemTransferDetail obj)
        {
            // obj must not be null, because its properties are read with no check. The comparison
            // covers scalar fields only. Neither Object.Equals nor GetHashCode is overridden, so
            // hashed collections still use reference identity.
            if (obj.TransferDetailId != this.TransferDetailId) { return false; }
            if (obj.CompanyId != this.CompanyId) { return false; }
            if (obj.CostPrice != this.CostPrice) { return false; }
            if (obj.ItemId != this.ItemId) { return false; }
            if (obj.Quantity != this.Quantity) { return false; }
            if (obj.TransferId != this.TransferId) { return false; }
            if (obj.UnitId != this.UnitId) { return false; }

            return true;
        }

        /// <summary>
        /// Compares the current original values instance with another object of the same type.
        ///<param name="obj">An object to compare with this instance.</param>
        ///</summary>
        public bool EqualOriginal(ST_ItemTransferDetail obj)
        {
            // Compares obj's current values with this instance's original snapshot. For example, a
            // copy made before any edit matches the original here even after this instance has
            // changed.
            if (obj.TransferDetailId != this._originalData.TransferDetailId) { return false; }
            if (obj.CompanyId != this._originalData.CompanyId) { return false; }
            if (obj.CostPrice != this._originalData.CostPrice) { return false; }
            if (obj.ItemId != this._originalData.ItemId) { return false; }
            if (obj.Quantity != this._originalData.Quantity) { return false; }
            if (obj.TransferId != this._originalData.TransferId) { return false; }
            if (obj.UnitId != this._originalData.UnitId) { return false; }

            return true;
        }

        /// <summary>
        /// Returns the object's data in XML format
        ///</summary>
        public override string ToString()
        {
            // Only the scalar fields are written, each wrapped in a tag named after the field. The
            // tags have no root element and the values are not escaped.
            return _entityData.ToString();
        }

        #endregion
        
        #region ST_ItemTransferDetailEntityData struct
        
[Serializable()]		/// <summary>
		/// It represents the entity's data.
		///</summary>
		public class ST_ItemTransferDetailEntityData : ICloneable
		{
		    #region Public fields

		    /// <summary>
		    /// 
		    ///</summary>
		    public int TransferDetailId = 0;
		    
		    
		    /// <summary>
		    /// 
		    ///</summary>
		    public int CompanyId = 0;
		    
		    
		    /// <summary>
		    /// 
		    ///</summary>
		    public decimal CostPrice = 0;
		    
		    
		    /// <summary>
		    /// 
		    ///</summary>
		    public int ItemId = 0;
		    
		    
		    /// <summary>
		    /// 
		    ///</summary>
		    public int Quantity = 0;
		    
		    
		    /// <summary>
		    /// 
		    ///</summary>
		    public int TransferId = 0;
		    
		    
		    /// <summary>
		    /// 
		    ///</summary>
		    public int UnitId = 0;
		    #endregion

		    #region References Private fields
			
				
			/// <summary>
			/// Cached references kept beside the keys. The outer class clears them when the
			/// matching key changes.
			/// </summary>
			private ST_Item _sT_Item;
				
			private ST_ItemTransfer _sT_ItemTransfer;
				
			private ST_ItemUnit _sT_ItemUnit;
			#endregion

			#region referencing entities public properties
			public ST_Item ST_Item
			{
				get{ return _sT_Item;}
				set{ _sT_Item = value;}
			}
				
			public ST_ItemTransfer ST_ItemTransfer
			{
				get{ return _sT_ItemTransfer;}
				set{ _sT_ItemTransfer = value;}
			}
				
			public ST_ItemUnit ST_ItemUnit
			{
				get{ return _sT_ItemUnit;}
				set{ _sT_ItemUnit = value;}
			}
			#endregion

		    #region Public methods

		    /// <summary>
		    /// Makes a complete copy of the current object
		    ///</summary>
		    public ST_ItemTransferDetailEntityData Copy() 
		    {
		        ST_ItemTransferDetailEntityData copy = new ST_ItemTransferDetailEntityData();
		    
		        copy.TransferDetailId = this.TransferDetailId;
		        copy.CompanyId = this.CompanyId;
		        copy.CostPrice = this.CostPrice;
		        copy.ItemId = this.ItemId;
		        copy.Quantity = this.Quantity;
		        copy.TransferId = this.TransferId;
		        copy.UnitId = this.UnitId;
                // Reference fields are copied by reference, so a copied snapshot shares the same
                // related objects.
                copy.ST_Item = this.ST_Item;
                copy.ST_ItemTransfer = this.ST_ItemTransfer;
                copy.ST_ItemUnit = this.ST_ItemUnit;
		
		        return copy;
		    }
		    
		    /// <summary>
		    /// Infrastructure. This member supports Entity Framework Architecture and is not intended to be used directly from your code.
		    ///</summary>
		    public object Clone() 
		    {
		        return this.Copy();
		    }
		    /// <summary>
		    /// Returns the object's data in xml format
		    ///</summary>
		    public override string ToString()
		    {
		        System.Text.StringBuilder objSB = new System.Text.StringBuilder();
		        objSB.AppendFormat("<TransferDetailId>{0}</TransferDetailId>{1}", TransferDetailId.ToString(), System.Environment.NewLine);
		        objSB.AppendFormat("<CompanyId>{0}</CompanyId>{1}", CompanyId.ToString(), System.Environment.NewLine);
		        // decimal.ToString uses the current culture, so the decimal separator in this
		        // output depends on the thread's culture settings.
		        objSB.AppendFormat("<CostPrice>{0}</CostPrice>{1}", CostPrice.ToString(), System.Environment.NewLine);
		        objSB.AppendFormat("<ItemId>{0}</ItemId>{1}", ItemId.ToString(), System.Environment.NewLine);
		        objSB.AppendFormat("<Quantity>{0}</Quantity>{1}", Quantity.ToString(), System.Environment.NewLine);
		        objSB.AppendFormat("<TransferId>{0}</TransferId>{1}", TransferId.ToString(), System.Environment.NewLine);
		        objSB.AppendFormat("<UnitId>{0}</UnitId>{1}", UnitId.ToString(), System.Environment.NewLine);

		        return objSB.ToString();
		    }
		    #endregion
		}
		#endregion

    }
}
