namespace Quamelor.Entities
{
	using System;
	using System.Xml.Serialization;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Text;
	using System.Diagnostics.CodeAnalysis;
	using Dawliasoft.Sculpture.DAAB.Entities;
	using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
	
	
	/// <summary>
	/// An object representation of the 'ST_TransactionType' table. [No description found]
	/// </summary>
	public class ST_TransactionType : EntityBase, ICloneable
	{
		/// <summary>
		/// A container class holding the data of this entity.
		/// </summary>
		public class ST_TransactionTypeEntityData : ICloneable
		{
			#region Properties.
			/// <summary>
			/// The 'transactionTypeId' field. [No description found]
			/// </summary>
			public int TransactionTypeId;

			/// <summary>
			/// The 'isAddition' field. [No description found]
			/// </summary>
			public bool IsAddition;

			/// <summary>
			/// The 'transactionTypeNameAr' field. [No description found]
			/// </summary>
			public string TransactionTypeNameAr;

			/// <summary>
			/// The 'transactionTypeNameEn' field. [No description found]
			/// </summary>
			public string TransactionTypeNameEn;

		    /// <summary>
		    /// Backing list for rows of ST_StoreTransaction that point at this type. It starts out
		    /// null and is only created when the getter is first read.
		    /// </summary>
		    private List<ST_StoreTransaction> _sT_StoreTransactionList;
			/// <summary>
			/// The collection of related entities on the ST_StoreTransaction.TransactionTypeId foreign key. WARNING: setting this property ALWAYS re-retreives the related collection. Therefore, there is no need to set the value of this property in the typical entity save scenario.
			/// </summary>
		    public List<ST_StoreTransaction> ST_StoreTransactionList 
			{
			    get	
			    { 
					// Lazy creation means a reader never gets null. Assigning null through the
					// setter is still allowed, and the next read then replaces it with a fresh
					// empty list.
					if (this._sT_StoreTransactionList==null)
					{
						_sT_StoreTransactionList = new List<ST_StoreTransaction>();
					}
					return _sT_StoreTransactionList; 
				}
			    set	{ this._sT_StoreTransactionList = value; }
			}

		    /// <summary>
		    /// Backing list for rows of ST_StoreTransfer that point at this type. It uses the same
		    /// lazy, never-null-on-read rule as the transaction list.
		    /// </summary>
		    private List<ST_StoreTransfer> _sT_StoreTransferList;
			/// <summary>
			/// The collection of related entities on the ST_StoreTransfer.TransactionTypeId foreign key. WARNING: setting this property ALWAYS re-retreives the related collection. Therefore, there is no need to set the value of this property in the typical entity save scenario.
			/// </summary>
		    public List<ST_StoreTransfer> ST_StoreTransferList 
			{
			    get	
			    { 
					if (this._sT_StoreTransferList==null)
					{
						_sT_StoreTransferList = new List<ST_StoreTransfer>();
					}
					return _sT_StoreTransferList; 
				}
			    set	{ this._sT_StoreTransferList = value; }
			}
			#endregion

			#region Standard Constructors
			/// <summary>
			/// Simple Constructor.
			/// </summary>
			public ST_TransactionTypeEntityData()
			{
			}
			#endregion

			#region Standard ICloneable Members
			/// <summary>
			/// Creates and returns a copy of this object. 
			/// </summary>
			/// <returns>The copy of this object.</returns>
			public ST_TransactionTypeEntityData Copy()
			{
				// A new data container starts with default values: zero, false and null strings.
				ST_TransactionTypeEntityData _copy = new ST_TransactionTypeEntityData();

				_copy.TransactionTypeId = this.TransactionTypeId;
				_copy.IsAddition = this.IsAddition;
				_copy.TransactionTypeNameAr = this.TransactionTypeNameAr;
				_copy.TransactionTypeNameEn = this.TransactionTypeNameEn;
				// This shares the list reference rather than copying its items. The copy and the
				// source see the same collection, so adding or removing through one shows in the
				// other. It also calls the lazy getter, so the source's list is created here if it
				// was still null.
				_copy.ST_StoreTransactionList = this.ST_StoreTransactionList;
				// The transfer list is shared by reference in the same way as the transaction
				// list.
				_copy.ST_StoreTransferList = this.ST_StoreTransferList;

				return _copy;
			}

			/// <summary>
			/// Creates and returns a copy of this object. 
			/// </summary>
			/// <returns>The copy of this object.</returns>
			public object Clone()
			{
				return this.Copy();
			}
			#endregion
			#region ToString
			/// <summary>
			/// Gets the State of this entity.
			/// </summary>
			/// <returns>A string containing all the fields in this entity and their values.</returns>
			public override string ToString()
			{
					StringBuilder strRet = new StringBuilder();
					// The output looks like XML but is not escaped. A name containing angle
					// brackets or ampersands will produce text that a parser cannot read back.
					strRet.AppendFormat("<TransactionTypeId>{0}</TransactionTypeId>{1}", this.TransactionTypeId.ToString(), Environment.NewLine);
					strRet.AppendFormat("<IsAddition>{0}</IsAddition>{1}", this.IsAddition.ToString(), Environment.NewLine);
					// A null name is left out of the text entirely rather than written as an empty
					// tag. This lets a reader tell null apart from an empty string.
					if (null != this.TransactionTypeNameAr)
					{
			        strRet.AppendFormat("<TransactionTypeNameAr>{0}</TransactionTypeNameAr>{1}", this.TransactionTypeNameAr.ToString(), Environment.NewLine);
					}
			
					if (null != this.TransactionTypeNameEn)
					{
			        strRet.AppendFormat("<TransactionTypeNameEn>{0}</TransactionTypeNameEn>{1}", this.TransactionTypeNameEn.ToString(), Environment.NewLine);
					}
			
				return strRet.ToString();
			}
			#endregion
		}
		#region Private fields.

		/// <summary>
		/// This holds the current, editable values that the public properties read and write.
		/// </summary>
		private ST_TransactionTypeEntityData _entityData;
		/// <summary>
		/// This holds the snapshot that HasDataChanged, ChangedProperties, EqualOriginal and
		/// CancelChanges compare against. For a newly built entity it keeps default values until
		/// AcceptChanges runs.
		/// </summary>
		private ST_TransactionTypeEntityData _originalData;
		#endregion

		#region Standard Constructors
		/// <summary>
		/// Simple Constructor.
		/// </summary>
		public ST_TransactionType()
		{
			//initialize the base's entity data
			this._entityData = new ST_TransactionTypeEntityData();

			//initialize the object's original data
			this._originalData = new ST_TransactionTypeEntityData();
		}

		/// <summary>
		/// Constructor which sets all Required fields at once.
		/// </summary>
		/// <param name="transactionTypeId">The initial value for the TransactionTypeId field.</param>
		/// <param name="isAddition">The initial value for the IsAddition field.</param>
		/// <param name="transactionTypeNameAr">The initial value for the TransactionTypeNameAr field.</param>
		/// <param name="transactionTypeNameEn">The initial value for the TransactionTypeNameEn field.</param>
		public ST_TransactionType(int transactionTypeId, bool isAddition, string transactionTypeNameAr, string transactionTypeNameEn)
		{
			//initialize the base's entity data
			this._entityData = new ST_TransactionTypeEntityData();

			//initialize the object's original data
			this._originalData = new ST_TransactionTypeEntityData();


			// Only the current data is filled in here. The original snapshot stays at defaults, so
			// HasDataChanged reports true until AcceptChanges is called.
			this._entityData.TransactionTypeId = transactionTypeId;
			this._entityData.IsAddition = isAddition;
			this._entityData.TransactionTypeNameAr = transactionTypeNameAr;
			this._entityData.TransactionTypeNameEn = transactionTypeNameEn;
		}
		#endregion

		#region Static Factory methods
		/// <summary>
		/// Static factory method which sets all Required fields at once.
		/// </summary>
		/// <param name="transactionTypeId">The initial value for the TransactionTypeId field.</param>
		/// <param name="isAddition">The initial value for the IsAddition field.</param>
		/// <param name="transactionTypeNameAr">The initial value for the TransactionTypeNameAr field.</param>
		/// <param name="transactionTypeNameEn">The initial value for the TransactionTypeNameEn field.</param>
		public static ST_TransactionType CreateST_TransactionType(int transactionTypeId, bool isAddition, string transactionTypeNameAr, string transactionTypeNameEn)
		{
			// The factory behaves the same as the four-argument constructor: the original snapshot
			// stays at defaults.
			ST_TransactionType newST_TransactionType = new ST_TransactionType();

			newST_TransactionType._entityData.TransactionTypeId = transactionTypeId;
			newST_TransactionType._entityData.IsAddition = isAddition;
			newST_TransactionType._entityData.TransactionTypeNameAr = transactionTypeNameAr;
			newST_TransactionType._entityData.TransactionTypeNameEn = transactionTypeNameEn;

			return newST_TransactionType;
		}
		#endregion

	    #region Public Properties
		/// <summary>
		/// Holds the state and values for this entity.  
		/// </summary>
		public ST_TransactionTypeEntityData OriginalData 
		{
			// This returns the live snapshot object, not a copy. Changing its fields alters what
			// later change checks compare against.
			get	{ return this._originalData; }
		}
		
        /// <summary>
        /// Sets and Gets the TransactionTypeId property. [No description found] 
        /// </summary>
		public int TransactionTypeId
		{
			get	
			{ 
				return this._entityData.TransactionTypeId; 
			}
			set
			{
				// Assigning the same value does nothing: no events fire and the state does not
				// change.
				if (this._entityData.TransactionTypeId != value)
				{
					// The changing notification goes out before the value is written, so listeners
					// can still read the old value.
					SendPropertyChanging();
					this._entityData.TransactionTypeId = value;
					//update related entities
					foreach(ST_StoreTransaction item in _entityData.ST_StoreTransactionList)
					{
						// The new key is pushed into every child in both lists. This keeps their
						// foreign keys in step without a reload. An empty list means nothing is
						// updated, and reading the list creates it if it was null.
						item.TransactionTypeId = this._entityData.TransactionTypeId;
					}

					foreach(ST_StoreTransfer item in _entityData.ST_StoreTransferList)
					{
						item.TransactionTypeId = this._entityData.TransactionTypeId;
					}

					SendPropertyChanged("TransactionTypeId");

					// The state moves only from Original to Changed. Any other state is left
					// alone, so this setter does not downgrade a new or deleted entity.
					if (this._entityState == EntityState.Original)
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}

        /// <summary>
        /// Sets and Gets the IsAddition property. [No description found] 
        /// </summary>
		public bool IsAddition
		{
			get	
			{ 
				return this._entityData.IsAddition; 
			}
			set
			{
				// This setter only raises events and marks the entity changed. No related entities
				// are touched.
				if (this._entityData.IsAddition != value)
				{
					SendPropertyChanging();
					this._entityData.IsAddition = value;
					SendPropertyChanged("IsAddition");

					if (this._entityState == EntityState.Original)
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}

        /// <summary>
        /// Sets and Gets the TransactionTypeNameAr property. [No description found] 
        /// </summary>
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 2147483647.")]
		public string TransactionTypeNameAr
		{
			get	
			{ 
				return this._entityData.TransactionTypeNameAr; 
			}
			set
			{
				// Strings are compared by value with the != operator, so null and an empty string
				// count as different. Moving between them marks the entity changed.
				if (this._entityData.TransactionTypeNameAr != value)
				{
					SendPropertyChanging();
					this._entityData.TransactionTypeNameAr = value;
					SendPropertyChanged("TransactionTypeNameAr");

					if (this._entityState == EntityState.Original)
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}

        /// <summary>
        /// Sets and Gets the TransactionTypeNameEn property. [No description found] 
        /// </summary>
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 2147483647.")]
		public string TransactionTypeNameEn
		{
			get	
			{ 
				return this._entityData.TransactionTypeNameEn; 
			}
			set
			{
				if (this._entityData.TransactionTypeNameEn != value)
				{
					SendPropertyChanging();
					this._entityData.TransactionTypeNameEn = value;
					SendPropertyChanged("TransactionTypeNameEn");

					if (this._entityState == EntityState.Original)
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}

		/// <summary>
		/// The collection of related entities on the ST_StoreTransaction.TransactionTypeId foreign key. WARNING: setting this property ALWAYS re-retreives the related collection. Therefore, there is no need to set the value of this property in the typical entity save scenario.
		/// </summary>
		public List<ST_StoreTransaction> ST_StoreTransactionList 
		{
			get	
			{ 
				return this._entityData.ST_StoreTransactionList; 
			}
			// Assigning the list directly bypasses change tracking. No events fire and the state
			// stays as it is.
			set	{ this._entityData.ST_StoreTransactionList = value; }
		}

		/// <summary>
		/// The collection of related entities on the ST_StoreTransfer.TransactionTypeId foreign key. WARNING: setting this property ALWAYS re-retreives the related collection. Therefore, there is no need to set the value of this property in the typical entity save scenario.
		/// </summary>
		public List<ST_StoreTransfer> ST_StoreTransferList 
		{
			get	
			{ 
				return this._entityData.ST_StoreTransferList; 
			}
			set	{ this._entityData.ST_StoreTransferList = value; }
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Create a copy of this object.
		/// </summary>
		public ST_TransactionType Copy()
		{
	   		ST_TransactionType _newObj = new ST_TransactionType();

			// The scalar values are duplicated, but the child lists inside the data are shared
			// with this object, as the data-level Copy shows.
			_newObj._entityData = this._entityData.Copy();
			_newObj._originalData = this._originalData.Copy();
			// The copy keeps the same tracking state and snapshot, so it reports the same pending
			// changes as the source.
			_newObj._entityState = this._entityState;
			_newObj._suspendEntityEvents = this._suspendEntityEvents;
			_newObj._tag = this._tag;

			return _newObj;
		}
		
		/// <summary>
		/// Create a copy of this object.
		/// </summary>
		public object Clone()
		{
	   		return this.Copy();
		}
		
		/// <summary>
		/// Accepts changes made to this entity's data and updates the EntityState.
		/// </summary>
		public override void AcceptChanges()
		{
			//update the original data
			this._originalData = this._entityData.Copy();

			//update the entity state
			this._entityState = EntityState.Original;
		}

		/// <summary>
		/// Denies changes made to this entity's data and use the original data.
		/// </summary>
		public override void CancelChanges()
		{
			//get updated data
			this._entityData = this._originalData.Copy();

			//update the entity state
			this._entityState = EntityState.Original;
		}

		/// <summary>
		/// Determines if the specified property has changed its value.
		/// </summary>
		public override bool HasDataChanged()
		{
			// Only the four scalar fields are compared. Edits made only to the child lists are not
			// detected.
			bool hasChanged = false;

			hasChanged = hasChanged || this._entityData.TransactionTypeId != this._originalData.TransactionTypeId;
			hasChanged = hasChanged || this._entityData.IsAddition != this._originalData.IsAddition;
			hasChanged = hasChanged || this._entityData.TransactionTypeNameAr != this._originalData.TransactionTypeNameAr;
			hasChanged = hasChanged || this._entityData.TransactionTypeNameEn != this._originalData.TransactionTypeNameEn;

			return hasChanged;
		}

		/// <summary>
		/// Determines which properties are changed from the original data.
		/// </summary>
		public override Collection<string> ChangedProperties()
		{
			// Names are added in field order. An empty collection means no scalar field differs
			// from the snapshot.
			Collection<string> changedPropList = new System.Collections.ObjectModel.Collection<string>();

			if (this._entityData.TransactionTypeId != this._originalData.TransactionTypeId)
			{
				changedPropList.Add("TransactionTypeId");
			}
			if (this._entityData.IsAddition != this._originalData.IsAddition)
			{
				changedPropList.Add("IsAddition");
			}
			if (this._entityData.TransactionTypeNameAr != this._originalData.TransactionTypeNameAr)
			{
				changedPropList.Add("TransactionTypeNameAr");
			}
			if (this._entityData.TransactionTypeNameEn != this._originalData.TransactionTypeNameEn)
			{
				changedPropList.Add("TransactionTypeNameEn");
			}

			return changedPropList;
		}


		/// <summary>
		/// Determines if all the public properties of the parameter entity are the same value as this object.
		/// </summary>
		/// <param name="obj">The ST_TransactionType entity to compare.</param>
		/// <returns>Returns if the specified ST_TransactionType entity has the same property values as this entity.</returns>
		public bool Equals(ST_TransactionType obj)
		{
			// There is no null check, so passing null throws NullReferenceException. This overload
			// does not override object.Equals, and it does not change GetHashCode.
			if (obj.TransactionTypeId != this.TransactionTypeId) return false;
			if (obj.IsAddition != this.IsAddition) return false;
			if (obj.TransactionTypeNameAr != this.TransactionTypeNameAr) return false;
			if (obj.TransactionTypeNameEn != this.TransactionTypeNameEn) return false;

			return true;
		}



		/// <summary>
		/// Determines if all the public properties of the parameter entity are the same value as this object.
		/// </summary>
		/// <param name="obj">The ST_TransactionType entity to compare.</param>
		/// <returns>Returns if the specified ST_TransactionType entity has the same property values as the original ST_TransactionType entity of this object.</returns>
		public bool EqualOriginal(ST_TransactionType obj)
		{
			// This compares the argument's current values against this object's snapshot, not
			// against its current values.
			if (obj.TransactionTypeId != this._originalData.TransactionTypeId) return false;
			if (obj.IsAddition != this._originalData.IsAddition) return false;
			if (obj.TransactionTypeNameAr != this._originalData.TransactionTypeNameAr) return false;
			if (obj.TransactionTypeNameEn != this._originalData.TransactionTypeNameEn) return false;

			return true;
		}

		/// <summary>
		/// Gets a string containing the properties and values of this Entity.
		/// </summary>
		/// <remarks>This method calls the ToString() method of each property (or '<code>null</code>' if it doesn't have one).</remarks>
		/// <returns>A string containing the property values of this entity.</returns>
		public override string ToString()
		{
			// This shows current values only. The snapshot and the child lists are not included.
			return this._entityData.ToString();
		}
		#endregion
	}
}
