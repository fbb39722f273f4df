using System;
using System.Collections.Generic;
using System.Text;
using System.Collections.ObjectModel;
using Dawliasoft.Sculpture.DAAB.Entities;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Quamelor.Entities
{
	/// <summary>
	/// Type: CustomerSupplierRate
	/// This object represents the properties and methods of a CustomerSupplierRate.
	/// </summary>
	public class CustomerSupplierRate: EntityBase, ICloneable
	{
		#region Data Structure

				/// <summary>
				/// Current values; setters write here and mark the entity Modified on the first
				/// real change.
				/// </summary>
				private CustomerSupplierRateEntityData _entityData;
				/// <summary>
				/// Snapshot taken at AcceptChanges; CancelChanges restores from it, and
				/// HasDataChanged compares against it.
				/// </summary>
				private CustomerSupplierRateEntityData _originalData;

		/// <summary>
		/// Plain field holder, so one snapshot can be swapped in and out as a whole.
		/// </summary>
		public class CustomerSupplierRateEntityData : ICloneable
		{
			public Int32 RateId;
			
			public String RateNameAr;
			
			public String RateNameEn;
            private List<PU_Supplier> _pU_SupplierList;
			
			/// <summary>
			/// Created on first read, so callers and the RateId setter can loop over it without a
			/// null check. Assigning null just puts it back to empty on the next read.
			/// </summary>
			public List<PU_Supplier> PU_SupplierList
			{
				get
				{
					if (this._pU_SupplierList == null)
					{
						this._pU_SupplierList = new List<PU_Supplier>();
					}
					return _pU_SupplierList;
				}
				set
				{
					_pU_SupplierList = value;
				}
			}
			
            private List<SA_Customer> _sA_CustomerList;
			
			public List<SA_Customer> SA_CustomerList
			{
				get
				{
					if (this._sA_CustomerList == null)
					{
						this._sA_CustomerList = new List<SA_Customer>();
					}
					return _sA_CustomerList;
				}
				set
				{
					_sA_CustomerList = value;
				}
			}		


			/// <summary>
			/// Only the scalar fields are duplicated. The copy holds the same supplier and customer
			/// list instances, so adding to the copy's list also adds to this one's.
			/// </summary>
			public CustomerSupplierRateEntityData Copy()
			{
				CustomerSupplierRateEntityData copy = new CustomerSupplierRateEntityData();

				copy.RateId = this.RateId;

				copy.RateNameAr = this.RateNameAr;

				copy.RateNameEn = this.RateNameEn;

				copy.PU_SupplierList = this.PU_SupplierList;

				copy.SA_CustomerList = this.SA_CustomerList;

                return copy;
			}

			#region Operators

			public object Clone()
			{
				return (this.Copy());
			}
			#endregion
				
			/// <summary>
			/// Fragment of XML-like elements, one per line. Null names are left out, while RateId
			/// is always written, even when it is 0.
			/// </summary>
			public override string ToString()
			{
				StringBuilder sb = new StringBuilder();
		
				sb.AppendFormat("<RateId>{0}</RateId>{1}", this.RateId.ToString(), Environment.NewLine);
		
				if (this.RateNameAr != null)
				{
					sb.AppendFormat("<RateNameAr>{0}</RateNameAr>{1}", this.RateNameAr.ToString(), Environment.NewLine);				
				}
		
				if (this.RateNameEn != null)
				{
					sb.AppendFormat("<RateNameEn>{0}</RateNameEn>{1}", this.RateNameEn.ToString(), Environment.NewLine);				
				}
        
				return sb.ToString();
			}
		}
		#endregion

		#region Constructors
		
						
		/// <summary>
		/// DEFAULT Constructor.
		/// Type: CustomerSupplierRate
		/// This object represents the properties and methods of a CustomerSupplierRate.
		/// </summary>
		public CustomerSupplierRate(): base()
		{
			// Both holders start empty. RateId is 0 and both names are null, so a new entity
			// reports no changes.
			_entityData = new CustomerSupplierRateEntityData();
			_originalData = new CustomerSupplierRateEntityData();
		}
		
		
		
		/// <summary>
		/// Constructor #2: Creates a new CustomerSupplierRate and fills its properties with passed in values.
		/// Type: CustomerSupplierRate 
		/// This object represents the properties and methods of a CustomerSupplierRate.
		/// </summary>
		public CustomerSupplierRate(Int32 rateId, String rateNameAr, String rateNameEn)
		{
			// Fields go straight into the holder, so no change events are raised and the state is
			// not touched. _originalData stays empty, so HasDataChanged is true for any nonzero id
			// or non-null name.
			_entityData = new CustomerSupplierRateEntityData();
			_originalData = new CustomerSupplierRateEntityData();

			this._entityData.RateId = rateId;

			this._entityData.RateNameAr = rateNameAr;

			this._entityData.RateNameEn = rateNameEn;

		}
		
		/// <summary>
		/// Create (static function) #1: fills its properties with passed in values 
		/// and returns a newly created CustomerSupplierRate
		/// Type: CustomerSupplierRate
		/// This object represents the properties and methods of a CustomerSupplierRate.
		/// </summary>
		public static CustomerSupplierRate CreateCustomerSupplierRate(Int32 rateId, String rateNameAr, String rateNameEn)
		{
			// Same outcome as constructor #2, but it goes through the default constructor and its
			// base() call.
			CustomerSupplierRate entityToCreate = new CustomerSupplierRate();

			entityToCreate._entityData.RateId = rateId;

			entityToCreate._entityData.RateNameAr = rateNameAr;

			entityToCreate._entityData.RateNameEn = rateNameEn;

			return entityToCreate;
		}			
		#endregion
		
		#region Public Properties


		public Int32 RateId
		{
			get
			{
				return _entityData.RateId;
			}			
			set
			{
				// Setting the same id again is a no-op, with no events and no state change.
				if ((_entityData.RateId != value))
				{
					this.SendPropertyChanging();
					_entityData.RateId = value;
					
					// Pushes the new key into every supplier and customer already attached, so
					// their foreign keys follow the rate. This runs before PropertyChanged, so
					// listeners see the children already updated.
					foreach (PU_Supplier foreignObject in this._entityData.PU_SupplierList)
					{
						foreignObject.SupplierRateId = this._entityData.RateId;
					}
					foreach (SA_Customer foreignObject in this._entityData.SA_CustomerList)
					{
						foreignObject.CustomerRateId = this._entityData.RateId;
					}
					this.SendPropertyChanged("RateId");
					
					// Only Unchanged moves to Modified. Any other state, such as a new entity,
					// keeps its state.
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Modified;
					}
				}
			}
		}

		/// <summary>
		/// The upper bound is int.MaxValue, so in practice only null or length is checked, not a
		/// real column size.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 2147483647.")]
		public String RateNameAr
		{
			get
			{
				return _entityData.RateNameAr;
			}			
			set
			{
				// String != compares by value, so assigning an equal string does not mark the
				// entity Modified.
				if ((_entityData.RateNameAr != value))
				{
					this.SendPropertyChanging();
					_entityData.RateNameAr = value;
					this.SendPropertyChanged("RateNameAr");
					
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Modified;
					}
				}
			}
		}

		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 2147483647.")]
		public String RateNameEn
		{
			get
			{
				return _entityData.RateNameEn;
			}			
			set
			{
				if ((_entityData.RateNameEn != value))
				{
					this.SendPropertyChanging();
					_entityData.RateNameEn = value;
					this.SendPropertyChanged("RateNameEn");
					
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Modified;
					}
				}
			}
		}

        /// <summary>
        /// Goes through to the current holder. After CancelChanges it returns the list from the
        /// snapshot copy, which is the same instance.
        /// </summary>
        public List<PU_Supplier> PU_SupplierList
		{
			get
			{
            
				return _entityData.PU_SupplierList;
			}
			set
			{
            
				this._entityData.PU_SupplierList = value;
			}
		}

        public List<SA_Customer> SA_CustomerList
		{
			get
			{
            
				return _entityData.SA_CustomerList;
			}
			set
			{
            
				this._entityData.SA_CustomerList = value;
			}
		}

		#endregion




		#region Public Methods
		
		/// <summary>
		/// Gets the original data for the CustomerSupplierRate as they were when it was first instantiated...
		/// Type: CustomerSupplierRate
		/// This object represents the properties and methods of a CustomerSupplierRate.
		/// </summary>
		public CustomerSupplierRateEntityData OriginalData
		{
			get
			{
				return _originalData;
			}
		}

		/// <summary>
		/// Copy(): When called, this copies all of the CustomerSupplierRate's data into a new CustomerSupplierRate and returns that.
		/// Type: CustomerSupplierRate
		/// This object represents the properties and methods of a CustomerSupplierRate.
		/// </summary>
		public  CustomerSupplierRate Copy()
		{
			// The default constructor allocates holders that are replaced right away by copies of
			// this entity's holders.
			CustomerSupplierRate copy = new CustomerSupplierRate();
			
			copy._entityData = this._entityData.Copy();
			copy._originalData = this._originalData.Copy();
			// State, event suspension and tag are carried over, so the copy tracks changes exactly
			// like the source.
			copy._entityState = this._entityState;
            copy._suspendEntityEvents = this._suspendEntityEvents;
            copy._tag = this._tag;
			return copy;
		}
		
		#region Operators

		public object Clone()
		{
			return (this.Copy());
		}
		#endregion

		/// <summary>
		/// Called when changes are saved, this method accepts changes made to all properties.
		/// Type: CustomerSupplierRate
		/// This object represents the properties and methods of a CustomerSupplierRate.
		/// </summary>
		public override void AcceptChanges()
		{
			// Makes the current values the new baseline. The lists are shared between both holders
			// afterwards.
			_originalData = _entityData.Copy();
			_entityState = EntityState.Unchanged;
		}
		
		/// <summary>
		/// Called when changes are being cancelled, this method rolls back all changes.
		/// Type: CustomerSupplierRate
		/// This object represents the properties and methods of a CustomerSupplierRate.
		/// </summary>
		public override void CancelChanges()
		{
			// Restores the scalar values only. The lists are the same instances, so any list edits
			// are not undone.
			_entityData = _originalData.Copy();
			_entityState = EntityState.Unchanged;
		}
		
		/// <summary>
		/// Returns a boolean value whether this CustomerSupplierRate's properties
		/// has been modified since it was instantiated.
		/// Type: CustomerSupplierRate
		/// This object represents the properties and methods of a CustomerSupplierRate.
		/// </summary>
		public override bool HasDataChanged()
		{
			// Only the three scalar fields count. Changes to the supplier or customer lists never
			// make this true.
			bool hasChanged = false;

			hasChanged = hasChanged || (_entityData.RateId != _originalData.RateId);

			hasChanged = hasChanged || (_entityData.RateNameAr != _originalData.RateNameAr);

			hasChanged = hasChanged || (_entityData.RateNameEn != _originalData.RateNameEn);

			return hasChanged;
		}

		/// <summary>
		/// Returns a Collection of String which represent the names of the properties that have been changed since instantiation.
		/// Type: CustomerSupplierRate
		/// This object represents the properties and methods of a CustomerSupplierRate.
		/// </summary>
		public override Collection<string> ChangedProperties()
		{
			Collection<string> changedProperties = new Collection<string>();

			if (_entityData.RateId != _originalData.RateId)
			{
				changedProperties.Add("RateId");
			}

			if (_entityData.RateNameAr != _originalData.RateNameAr)
			{
				changedProperties.Add("RateNameAr");
			}

			if (_entityData.RateNameEn != _originalData.RateNameEn)
			{
				changedProperties.Add("RateNameEn");
			}

		// Returns an empty collection when nothing has changed, never null.
		return changedProperties;
		}

		/// <summary>
		/// Returns a boolean value whether or not the passed in CustomerSupplierRate obj
		/// is equal to the current CustomerSupplierRate.
		/// Type: CustomerSupplierRate
		/// This object represents the properties and methods of a CustomerSupplierRate.
		/// </summary>
		public bool Equals(CustomerSupplierRate obj)
		{
			// A null obj throws NullReferenceException. The lists are not compared.
			if (obj.RateId != this.RateId) {return false;}

			if (obj.RateNameAr != this.RateNameAr) {return false;}

			if (obj.RateNameEn != this.RateNameEn) {return false;}

			return true;
		}
		
		/// <summary>
		/// Returns a boolean value whether or not the passed in CustomerSupplierRate obj
		/// is equal to the original data of the current CustomerSupplierRate.
		/// Type: CustomerSupplierRate
		/// This object represents the properties and methods of a CustomerSupplierRate.
		/// </summary>
		public bool EqualOriginal(CustomerSupplierRate obj)
		{
			// Compare the current instance with the Original Data...

			if (obj.RateId != this._originalData.RateId) {return false;}

			// obj's current values are checked against this entity's snapshot, not against its
			// current values.
			if (obj.RateNameAr != this._originalData.RateNameAr) {return false;}

			if (obj.RateNameEn != this._originalData.RateNameEn) {return false;}

			return true;
		}

		/// <summary>
		/// ToString override which returns XML representing the CustomerSupplierRate
		/// object's properties and values.
		/// Type: CustomerSupplierRate
		/// This object represents the properties and methods of a CustomerSupplierRate.
		/// </summary>
		public override string ToString()
		{
			return _entityData.ToString();
		}
	#endregion
 	}		
}
