/*
 * Holds one sales invoice detail line as a change-tracked entity with eight scalar fields and
 * three related objects: an invoice, an item and an item unit. Scalar setters write the working
 * data, call the base change hooks and move the state from Unchanged to Changed. The three id
 * setters also drop the related object held for that id. Assigning a related object copies its id
 * (and for the item, also its CompanyId) through those setters, then stores the object again.
 * AcceptChanges snapshots the working data, CancelChanges restores it, and the change checks and
 * EqualOriginal compare against that snapshot.
 */
using System;
using System.Xml.Serialization;
using System.Collections.ObjectModel;
using System.Text;
using System.ComponentModel.DataAnnotations;
using Dawliasoft.Sculpture.DAAB.Entities;

namespace Quamelor.Entities
{
	public class SA_SalesInvoiceDetail : EntityBase, ICloneable
	{
        #region Class Member Declarations
		/// <summary>
		/// Working values and related objects used by all public properties; CancelChanges replaces
		/// the whole object.
		/// </summary>
		private SA_SalesInvoiceDetailEntityData _entityData;
		/// <summary>
		/// Snapshot from the last AcceptChanges; all ids and amounts are 0 until then, so an entity
		/// built with any nonzero value reports HasDataChanged true.
		/// </summary>
		private SA_SalesInvoiceDetailEntityData _originalData;
		#endregion


		public SA_SalesInvoiceDetail()
		{
			_entityData = new SA_SalesInvoiceDetailEntityData();
			_originalData = new SA_SalesInvoiceDetailEntityData();
		}
					
		/// <summary>
		/// Fills the working data directly; the related objects stay null and no change events are
		/// raised.
		/// </summary>
		public SA_SalesInvoiceDetail(int salesInvoiceDetailId, int companyId, decimal itemDiscountValue, int itemId, int quantity, int salesInvoiceId, decimal salesPrice, int unitId)
		{
			_entityData = new SA_SalesInvoiceDetailEntityData();
			_originalData = new SA_SalesInvoiceDetailEntityData();
			
			_entityData.SalesInvoiceDetailId = salesInvoiceDetailId;
			_entityData.CompanyId = companyId;
			_entityData.ItemDiscountValue = itemDiscountValue;
			_entityData.ItemId = itemId;
			_entityData.Quantity = quantity;
			_entityData.SalesInvoiceId = salesInvoiceId;
			_entityData.SalesPrice = salesPrice;
			_entityData.UnitId = unitId;
		}
		

        #region Factory Constructors
		/// <summary>
		/// Equivalent to the eight-argument constructor; because the fields are set directly, the
		/// setters' events and state change do not happen.
		/// </summary>
		public static SA_SalesInvoiceDetail CreateSA_SalesInvoiceDetail(int salesInvoiceDetailId, int companyId, decimal itemDiscountValue, int itemId, int quantity, int salesInvoiceId, decimal salesPrice, int unitId)
		{
			SA_SalesInvoiceDetail newSA_SalesInvoiceDetail = new SA_SalesInvoiceDetail();
			newSA_SalesInvoiceDetail._entityData.SalesInvoiceDetailId = salesInvoiceDetailId;
			newSA_SalesInvoiceDetail._entityData.CompanyId = companyId;
			newSA_SalesInvoiceDetail._entityData.ItemDiscountValue = itemDiscountValue;
			newSA_SalesInvoiceDetail._entityData.ItemId = itemId;
			newSA_SalesInvoiceDetail._entityData.Quantity = quantity;
			newSA_SalesInvoiceDetail._entityData.SalesInvoiceId = salesInvoiceId;
			newSA_SalesInvoiceDetail._entityData.SalesPrice = salesPrice;
			newSA_SalesInvoiceDetail._entityData.UnitId = unitId;
			return newSA_SalesInvoiceDetail;
		}
        #endregion Factory Constructors
        					
		
        #region Public Properties
		public int SalesInvoiceDetailId 
		{
            get
            {
			    return _entityData.SalesInvoiceDetailId;
            }
			set
            {
			    // Assigning the current value does nothing: no events and no state change.
			    if (_entityData.SalesInvoiceDetailId != value)
                {
				    SendPropertyChanging();
				    _entityData.SalesInvoiceDetailId = value;
                    SendPropertyChanged("SalesInvoiceDetailId");

                    // Only Unchanged becomes Changed; other states are kept, and reverting the
                    // value later does not undo the change of state.
                    if (_entityState == EntityState.Unchanged)
                    {
                        _entityState = EntityState.Changed;
                    }
				}
			}
		}
		
		public int CompanyId 
		{
            get
            {
			    return _entityData.CompanyId;
            }
			set
            {
			    if (_entityData.CompanyId != value)
                {
				    SendPropertyChanging();
				    _entityData.CompanyId = value;
                    SendPropertyChanged("CompanyId");

                    if (_entityState == EntityState.Unchanged)
                    {
                        _entityState = EntityState.Changed;
                    }
				}
			}
		}
		
		public decimal ItemDiscountValue 
		{
            get
            {
			    return _entityData.ItemDiscountValue;
            }
			set
            {
			    // Decimal comparison is by numeric value, so assigning 1.5 over 1.50 counts as
			    // equal and raises nothing.
			    if (_entityData.ItemDiscountValue != value)
                {
				    SendPropertyChanging();
				    _entityData.ItemDiscountValue = value;
                    SendPropertyChanged("ItemDiscountValue");

                    if (_entityState == EntityState.Unchanged)
                    {
                        _entityState = EntityState.Changed;
                    }
				}
			}
		}
		
		public int ItemId 
		{
            get
            {
			    return _entityData.ItemId;
            }
			set
            {
			    if (_entityData.ItemId != value)
                {
				    SendPropertyChanging();
				    _entityData.ItemId = value;
                    

                    // The held item no longer matches the new id, so it is dropped. This write
                    // goes straight to the data and raises no event for ST_Item.
                    if (_entityData.ST_Item != null)
                        _entityData.ST_Item = null;
                    
                    SendPropertyChanged("ItemId");

                    if (_entityState == EntityState.Unchanged)
                    {
                        _entityState = EntityState.Changed;
                    }
				}
			}
		}
		
		public int Quantity 
		{
            get
            {
			    return _entityData.Quantity;
            }
			set
            {
			    if (_entityData.Quantity != value)
                {
				    SendPropertyChanging();
				    _entityData.Quantity = value;
                    SendPropertyChanged("Quantity");

                    if (_entityState == EntityState.Unchanged)
                    {
                        _entityState = EntityState.Changed;
                    }
				}
			}
		}
		
		public int SalesInvoiceId 
		{
            get
            {
			    return _entityData.SalesInvoiceId;
            }
			set
            {
			    if (_entityData.SalesInvoiceId != value)
                {
				    SendPropertyChanging();
				    _entityData.SalesInvoiceId = value;
                    

                    // Same rule as for ItemId: the invoice object for the old id is dropped
                    // without an event of its own.
                    if (_entityData.SA_SalesInvoice != null)
                        _entityData.SA_SalesInvoice = null;
                    
                    SendPropertyChanged("SalesInvoiceId");

                    if (_entityState == EntityState.Unchanged)
                    {
                        _entityState = EntityState.Changed;
                    }
				}
			}
		}
		
		public decimal SalesPrice 
		{
            get
            {
			    return _entityData.SalesPrice;
            }
			set
            {
			    if (_entityData.SalesPrice != value)
                {
				    SendPropertyChanging();
				    _entityData.SalesPrice = value;
                    SendPropertyChanged("SalesPrice");

                    if (_entityState == EntityState.Unchanged)
                    {
                        _entityState = EntityState.Changed;
                    }
				}
			}
		}
		
		public int UnitId 
		{
            get
            {
			    return _entityData.UnitId;
            }
			set
            {
			    if (_entityData.UnitId != value)
                {
				    SendPropertyChanging();
				    _entityData.UnitId = value;
                    

                    // Same rule for the unit: ST_ItemUnit is dropped whenever UnitId changes.
                    if (_entityData.ST_ItemUnit != null)
                        _entityData.ST_ItemUnit = null;
                    
                    SendPropertyChanged("UnitId");

                    if (_entityState == EntityState.Unchanged)
                    {
                        _entityState = EntityState.Changed;
                    }
				}
			}
		}
		
        #endregion Public Properties
        

		public SA_SalesInvoice SA_SalesInvoice
        {
			get 
			{ 
				return _entityData.SA_SalesInvoice; 
			}
			set 
			{
			    // Change events for the reference fire before the id is copied, so listeners see
			    // SA_SalesInvoice change first and SalesInvoiceId second. The reference setter
			    // itself never marks the entity Changed; only a differing id does.
			    if (_entityData.SA_SalesInvoice != value)
			    {
                    SendPropertyChanging();
                    _entityData.SA_SalesInvoice = value;
				    SendPropertyChanged("SA_SalesInvoice");

                    // Setting null keeps the current SalesInvoiceId. A non-null value copies its
                    // id through the SalesInvoiceId setter, which clears this reference when the
                    // id differs, so it is stored again after.
                    if (value != null)
                    {
        					SalesInvoiceId = value.SalesInvoiceId;
					
        					_entityData.SA_SalesInvoice = value;
                    }
				}
			}
		}

		public ST_Item ST_Item
        {
			get 
			{ 
				return _entityData.ST_Item; 
			}
			set 
			{
			    // Example: with ItemId 4 and CompanyId 1, assigning an item with ItemId 9 and
			    // CompanyId 1 makes ItemId 9, with its events and state change. CompanyId is left
			    // alone and the item stays stored. Assigning null keeps both ids.
			    if (_entityData.ST_Item != value)
			    {
                    SendPropertyChanging();
                    _entityData.ST_Item = value;
				    SendPropertyChanged("ST_Item");

                    if (value != null)
                    {
        					// ItemId is copied before CompanyId. Each copy goes through its
        					// setter, so it raises its own change events and can mark the entity
        					// Changed. The ItemId setter clears ST_Item when the id differs, so it
        					// is stored again after both.
        					ItemId = value.ItemId;
							CompanyId = value.CompanyId;
							_entityData.ST_Item = value;
                    }
				}
			}
		}

		public ST_ItemUnit ST_ItemUnit
        {
			get 
			{ 
				return _entityData.ST_ItemUnit; 
			}
			set 
			{
			    if (_entityData.ST_ItemUnit != value)
			    {
                    SendPropertyChanging();
                    _entityData.ST_ItemUnit = value;
				    SendPropertyChanged("ST_ItemUnit");

                    if (value != null)
                    {
        					// UnitId takes the unit's ItemUnitId. Example: with UnitId 3, a unit
        					// with ItemUnitId 8 makes UnitId 8 and marks the entity Changed; with
        					// ItemUnitId 3 only the reference changes.
        					UnitId = value.ItemUnitId;
					
        					_entityData.ST_ItemUnit = value;
                    }
				}
			}
		}


        #region Original Data Property
        /// <summary>
        /// Gets the original data.  This is used internally to determine the primary keys for update statements.
        /// </summary>
        /// <value>The original data.</value>
        public SA_SalesInvoiceDetailEntityData OriginalData
        {
            get { return _originalData; }
        }
        #endregion Original Data Property
        

        #region ICloneable Members

        /// <summary>
        /// The clone gets copies of both data objects plus the base state, suspend flag and tag.
        /// The related objects are shared, not cloned.
        /// </summary>
        public SA_SalesInvoiceDetail Copy()
        {
            SA_SalesInvoiceDetail newEntity = new SA_SalesInvoiceDetail();

            newEntity._entityData = this._entityData.Copy();
            newEntity._originalData = this._originalData.Copy();

            newEntity._entityState = this._entityState;
            newEntity._suspendEntityEvents = this._suspendEntityEvents;
            newEntity._tag = this._tag;

            return newEntity;
        }

        #endregion

        #region ICloneable Members

        public object Clone()
        {
            return this.Copy();
        }

        #endregion


        /// <summary>
        /// Accepts the changes made to this object.
        /// </summary>
        public override void AcceptChanges()
		{
		    // The copy keeps later edits from reaching the snapshot; the related objects are
		    // carried over as references.
		    _originalData = _entityData.Copy();
		    _entityState = EntityState.Unchanged;
		}
		
		/// <summary>
		/// Cancels the changes made to this object since the last <see cref="AcceptChanges"/> was called.
		/// </summary>
		public override void CancelChanges()
		{
		    // Restores the eight scalars and the related objects held at the last AcceptChanges,
		    // and resets the state even if nothing had changed.
		    _entityData = _originalData.Copy();
		    _entityState = EntityState.Unchanged;
		}
		
		#region Has Data/Properties Changed Methods

		/// <summary>
		/// Determines whether the object's data has changed.
		/// </summary>
		/// <returns>True if the object's data has changed, otherwise false.</returns>
		public override bool HasDataChanged()
		{
		    bool result = false;

		    // Only the eight scalars count. Changing a related object alone leaves this false
		    // unless its id assignment changed one of them. Example: Quantity going from 2 to 5
		    // makes this true.
		    result = result || (_entityData.SalesInvoiceDetailId != _originalData.SalesInvoiceDetailId);	
		    result = result || (_entityData.CompanyId != _originalData.CompanyId);	
		    result = result || (_entityData.ItemDiscountValue != _originalData.ItemDiscountValue);	
		    result = result || (_entityData.ItemId != _originalData.ItemId);	
		    result = result || (_entityData.Quantity != _originalData.Quantity);	
		    result = result || (_entityData.SalesInvoiceId != _originalData.SalesInvoiceId);	
		    result = result || (_entityData.SalesPrice != _originalData.SalesPrice);	
		    result = result || (_entityData.UnitId != _originalData.UnitId);	
		    return result;
		}
		
		/// <summary>
		/// Gets the properties that changed.
		/// </summary>
		/// <returns>The list of properties that changed.</returns>
		public override Collection<string> ChangedProperties()
		{
		    // Names follow the field order of the data class. Example: with Quantity and
		    // SalesPrice changed the result is Quantity, SalesPrice; with no change it is empty.
		    Collection<string> properties = new Collection<string>();
		    
		    if (_entityData.SalesInvoiceDetailId != _originalData.SalesInvoiceDetailId)
		        properties.Add("SalesInvoiceDetailId");
		    
		    if (_entityData.CompanyId != _originalData.CompanyId)
		        properties.Add("CompanyId");
		    
		    if (_entityData.ItemDiscountValue != _originalData.ItemDiscountValue)
		        properties.Add("ItemDiscountValue");
		    
		    if (_entityData.ItemId != _originalData.ItemId)
		        properties.Add("ItemId");
		    
		    if (_entityData.Quantity != _originalData.Quantity)
		        properties.Add("Quantity");
		    
		    if (_entityData.SalesInvoiceId != _originalData.SalesInvoiceId)
		        properties.Add("SalesInvoiceId");
		    
		    if (_entityData.SalesPrice != _originalData.SalesPrice)
		        properties.Add("SalesPrice");
		    
		    if (_entityData.UnitId != _originalData.UnitId)
		        properties.Add("UnitId");
		    
			return properties;
		}
		
		#endregion Has Data/Properties Changed Methods

		#region Equals Method (by Value)
				
		/// <summary>
		/// Compares the current values field by field and returns false at the first difference;
		/// related objects are ignored. obj must not be null.
		/// </summary>
		public bool Equals(SA_SalesInvoiceDetail obj)
		{
			// Check all data fields and primary keys
			if (obj.SalesInvoiceDetailId != this.SalesInvoiceDetailId) 
			{
				return false;
			}
			if (obj.CompanyId != this.CompanyId) 
			{
				return false;
			}
			if (obj.ItemDiscountValue != this.ItemDiscountValue) 
			{
				return false;
			}
			if (obj.ItemId != this.ItemId) 
			{
				return false;
			}
			if (obj.Quantity != this.Quantity) 
			{
				return false;
			}
			if (obj.SalesInvoiceId != this.SalesInvoiceId) 
			{
				return false;
			}
			if (obj.SalesPrice != this.SalesPrice) 
			{
				return false;
			}
			if (obj.UnitId != this.UnitId) 
			{
				return false;
			}	
			
			return true;
		}

		/// <summary>
		/// Overloaded Equals method that compares against the original data of the object.
		/// </summary>
		/// <param name="obj">The obj.</param>
		public bool EqualOriginal(SA_SalesInvoiceDetail obj)
		{
			// Checks obj's current values against this instance's snapshot, for example to see
			// whether obj still matches what was last accepted.
			if (obj.SalesInvoiceDetailId != _originalData.SalesInvoiceDetailId) 
			{
				return false;
			}
			if (obj.CompanyId != _originalData.CompanyId) 
			{
				return false;
			}
			if (obj.ItemDiscountValue != _originalData.ItemDiscountValue) 
			{
				return false;
			}
			if (obj.ItemId != _originalData.ItemId) 
			{
				return false;
			}
			if (obj.Quantity != _originalData.Quantity) 
			{
				return false;
			}
			if (obj.SalesInvoiceId != _originalData.SalesInvoiceId) 
			{
				return false;
			}
			if (obj.SalesPrice != _originalData.SalesPrice) 
			{
				return false;
			}
			if (obj.UnitId != _originalData.UnitId) 
			{
				return false;
			}	
			
			return true;
		}		
		#endregion 
		
		#region ToString method
        /// <summary>
        /// Overrides base method to return Entity Field data in xml string format.
        /// </summary>
        /// <returns>An xml string representing the object.</returns>
		public override string ToString()
		{
			return _entityData.ToString();
		}
		
		#endregion ToString method		
		
		#region EntityData Class
        /// <summary>
        /// This class encapsulates the data for a entity.
        /// </summary>
		public class SA_SalesInvoiceDetailEntityData : ICloneable
		{
            #region Member Variables
			/// <summary>
			/// Scalar values written by the entity setters after their change checks; all default
			/// to 0.
			/// </summary>
			public int SalesInvoiceDetailId;
			public int CompanyId;
			public decimal ItemDiscountValue;
			public int ItemId;
			public int Quantity;
			public int SalesInvoiceId;
			public decimal SalesPrice;
			public int UnitId;
			#endregion Member Variables
			
			#region Lazy Loaded Properties
			/// <summary>
			/// Plain holders with no loading logic here; they stay null unless the entity or other
			/// code assigns them.
			/// </summary>
			private SA_SalesInvoice _sA_SalesInvoice;
			private ST_Item _sT_Item;
			private ST_ItemUnit _sT_ItemUnit;
			#endregion
			
			#region Lazy Loaded Properties

			public SA_SalesInvoice SA_SalesInvoice 
			{
				get { return _sA_SalesInvoice; }
				set { _sA_SalesInvoice = value; }
			}

			public ST_Item ST_Item 
			{
				get { return _sT_Item; }
				set { _sT_Item = value; }
			}

			public ST_ItemUnit ST_ItemUnit 
			{
				get { return _sT_ItemUnit; }
				set { _sT_ItemUnit = value; }
			}

			#endregion ;

            #region ICloneable Members
			public SA_SalesInvoiceDetailEntityData Copy()
			{
				SA_SalesInvoiceDetailEntityData data = new SA_SalesInvoiceDetailEntityData();
				data.SalesInvoiceDetailId = this.SalesInvoiceDetailId;
				data.CompanyId = this.CompanyId;
				data.ItemDiscountValue = this.ItemDiscountValue;
				data.ItemId = this.ItemId;
				data.Quantity = this.Quantity;
				data.SalesInvoiceId = this.SalesInvoiceId;
				data.SalesPrice = this.SalesPrice;
				data.UnitId = this.UnitId;
				
                // Related objects are copied as references, so the source and the copy point at
                // the same invoice, item and unit instances.
                data.SA_SalesInvoice = this.SA_SalesInvoice;
                data.ST_Item = this.ST_Item;
                data.ST_ItemUnit = this.ST_ItemUnit;
                
				return data;
			}
			
    		public object Clone()
    		{
    			return this.Copy();
    		}
    		
            #endregion ICloneable Members
			
            #region ToString Method
			public override string ToString()
			{
				StringBuilder builder = new StringBuilder();
				// All eight fields are always written, one element per line. The int and decimal
				// values use the current culture's formatting, so a SalesPrice of 12.5 may appear
				// as 12,5.
				builder.AppendFormat("<SalesInvoiceDetailId>{0}</SalesInvoiceDetailId>{1}", this.SalesInvoiceDetailId.ToString(), Environment.NewLine);
				builder.AppendFormat("<CompanyId>{0}</CompanyId>{1}", this.CompanyId.ToString(), Environment.NewLine);
				builder.AppendFormat("<ItemDiscountValue>{0}</ItemDiscountValue>{1}", this.ItemDiscountValue.ToString(), Environment.NewLine);
				builder.AppendFormat("<ItemId>{0}</ItemId>{1}", this.ItemId.ToString(), Environment.NewLine);
				builder.AppendFormat("<Quantity>{0}</Quantity>{1}", this.Quantity.ToString(), Environment.NewLine);
				builder.AppendFormat("<SalesInvoiceId>{0}</SalesInvoiceId>{1}", this.SalesInvoiceId.ToString(), Environment.NewLine);
				builder.AppendFormat("<SalesPrice>{0}</SalesPrice>{1}", this.SalesPrice.ToString(), Environment.NewLine);
				builder.AppendFormat("<UnitId>{0}</UnitId>{1}", this.UnitId.ToString(), Environment.NewLine);
				return builder.ToString();
			}		
			
			#endregion ToString Method
		}
		#endregion EntityData Class

	}
}
