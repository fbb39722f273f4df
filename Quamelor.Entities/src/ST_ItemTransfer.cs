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
	/// An object representation of the 'ST_ItemTransfer' table. [No description found]
	/// </summary>
	public class ST_ItemTransfer : EntityBase, ICloneable
	{
		/// <summary>
		/// A container class holding the data of this entity.
		/// </summary>
		public class ST_ItemTransferEntityData : ICloneable
		{
			#region Properties.
			/// <summary>
			/// The 'transferId' field. [No description found]
			/// </summary>
			public int TransferId;

			/// <summary>
			/// The 'companyId' field. [No description found]
			/// </summary>
			public int CompanyId;

			/// <summary>
			/// This holds the loaded Company reference. It is kept next to CompanyId but is not
			/// tied to it by the data class itself.
			/// </summary>
			private Company _company;
			/// <summary>
			/// Sets and Gets the Company property.
			/// </summary>
			public Company Company
			{
				get	{ return this._company; }
				set	{ this._company = value; }
			}
			
			/// <summary>
			/// The 'fromStoreId' field. [No description found]
			/// </summary>
			public int FromStoreId;

			/// <summary>
			/// The 'invoiceSerial' field. [No description found]
			/// </summary>
			public int InvoiceSerial;

			/// <summary>
			/// The 'notes' field. [No description found]
			/// </summary>
			public string Notes;

			/// <summary>
			/// The 'toStoreId' field. [No description found]
			/// </summary>
			public int ToStoreId;

			/// <summary>
			/// The 'totalValue' field. [No description found]
			/// </summary>
			public decimal TotalValue;

			/// <summary>
			/// The 'transferDate' field. [No description found]
			/// </summary>
			public System.DateTime TransferDate;

		    /// <summary>
		    /// Backing list for ST_ItemTransferDetail rows that belong to this transfer. It is
		    /// created empty the first time it is read.
		    /// </summary>
		    private List<ST_ItemTransferDetail> _sT_ItemTransferDetailList;
			/// <summary>
			/// The collection of related entities on the ST_ItemTransferDetail.TransferId foreign key. WARNING: setting this property ALWAYS re-retreives the related collection. Therefore, there is no need to set the value of this property in the typical entity save scenario.
			/// </summary>
		    public List<ST_ItemTransferDetail> ST_ItemTransferDetailList 
			{
			    get	
			    { 
					// Lazy creation means reading the list never returns null.
					if (this._sT_ItemTransferDetailList==null)
					{
						_sT_ItemTransferDetailList = new List<ST_ItemTransferDetail>();
					}
					return _sT_ItemTransferDetailList; 
				}
			    set	{ this._sT_ItemTransferDetailList = value; }
			}

			/// <summary>
			/// This is a single store reference. Its setter on the entity drives both CompanyId and
			/// FromStoreId, and it has no link to ToStoreId.
			/// </summary>
			private ST_Store _sT_Store;
			/// <summary>
			/// Sets and Gets the ST_Store property.
			/// </summary>
			public ST_Store ST_Store
			{
				get	{ return this._sT_Store; }
				set	{ this._sT_Store = value; }
			}
			#endregion

			#region Standard Constructors
			/// <summary>
			/// Simple Constructor.
			/// </summary>
			public ST_ItemTransferEntityData()
			{
			}
			#endregion

			#region Standard ICloneable Members
			/// <summary>
			/// Creates and returns a copy of this object. 
			/// </summary>
			/// <returns>The copy of this object.</returns>
			public ST_ItemTransferEntityData Copy()
			{
				ST_ItemTransferEntityData _copy = new ST_ItemTransferEntityData();

				_copy.TransferId = this.TransferId;
				_copy.CompanyId = this.CompanyId;
				_copy.FromStoreId = this.FromStoreId;
				_copy.InvoiceSerial = this.InvoiceSerial;
				_copy.Notes = this.Notes;
				_copy.ToStoreId = this.ToStoreId;
				_copy.TotalValue = this.TotalValue;
				_copy.TransferDate = this.TransferDate;
				// Company and ST_Store are shared by reference, not duplicated, so both copies
				// point at the same related objects.
				_copy.Company = this.Company;
				// The detail list is shared as well. Changes to its items or membership show in
				// both the copy and the source.
				_copy.ST_ItemTransferDetailList = this.ST_ItemTransferDetailList;
				_copy.ST_Store = this.ST_Store;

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
					strRet.AppendFormat("<TransferId>{0}</TransferId>{1}", this.TransferId.ToString(), Environment.NewLine);
					strRet.AppendFormat("<CompanyId>{0}</CompanyId>{1}", this.CompanyId.ToString(), Environment.NewLine);
					strRet.AppendFormat("<FromStoreId>{0}</FromStoreId>{1}", this.FromStoreId.ToString(), Environment.NewLine);
					strRet.AppendFormat("<InvoiceSerial>{0}</InvoiceSerial>{1}", this.InvoiceSerial.ToString(), Environment.NewLine);
					// A null Notes value is left out of the output rather than written as an empty
					// element.
					if (null != this.Notes)
					{
			        strRet.AppendFormat("<Notes>{0}</Notes>{1}", this.Notes.ToString(), Environment.NewLine);
					}
			
					strRet.AppendFormat("<ToStoreId>{0}</ToStoreId>{1}", this.ToStoreId.ToString(), Environment.NewLine);
					// Decimal and DateTime use the current culture's default format. The same data
					// can therefore produce different text on machines with different settings.
					strRet.AppendFormat("<TotalValue>{0}</TotalValue>{1}", this.TotalValue.ToString(), Environment.NewLine);
					strRet.AppendFormat("<TransferDate>{0}</TransferDate>{1}", this.TransferDate.ToString(), Environment.NewLine);
			
				return strRet.ToString();
			}
			#endregion
		}
		#region Private fields.

		private ST_ItemTransferEntityData _entityData;
		private ST_ItemTransferEntityData _originalData;
		#endregion

		#region Standard Constructors
		/// <summary>
		/// Simple Constructor.
		/// </summary>
		public ST_ItemTransfer()
		{
			//initialize the base's entity data
			this._entityData = new ST_ItemTransferEntityData();

			//initialize the object's original data
			this._originalData = new ST_ItemTransferEntityData();
		}

		/// <summary>
		/// Constructor which sets all Required fields at once.
		/// </summary>
		/// <param name="transferId">The initial value for the TransferId field.</param>
		/// <param name="companyId">The initial value for the CompanyId field.</param>
		/// <param name="fromStoreId">The initial value for the FromStoreId field.</param>
		/// <param name="invoiceSerial">The initial value for the InvoiceSerial field.</param>
		/// <param name="notes">The initial value for the Notes field.</param>
		/// <param name="toStoreId">The initial value for the ToStoreId field.</param>
		/// <param name="totalValue">The initial value for the TotalValue field.</param>
		/// <param name="transferDate">The initial value for the TransferDate field.</param>
		public ST_ItemTransfer(int transferId, int companyId, int fromStoreId, int invoiceSerial, string notes, int toStoreId, decimal totalValue, System.DateTime transferDate)
		{
			//initialize the base's entity data
			this._entityData = new ST_ItemTransferEntityData();

			//initialize the object's original data
			this._originalData = new ST_ItemTransferEntityData();


			// Only the current data is set. The original snapshot stays at defaults, so every
			// field that differs from zero or null counts as changed until AcceptChanges is
			// called.
			this._entityData.TransferId = transferId;
			this._entityData.CompanyId = companyId;
			this._entityData.FromStoreId = fromStoreId;
			this._entityData.InvoiceSerial = invoiceSerial;
			this._entityData.Notes = notes;
			this._entityData.ToStoreId = toStoreId;
			this._entityData.TotalValue = totalValue;
			this._entityData.TransferDate = transferDate;
		}
		#endregion

		#region Static Factory methods
		/// <summary>
		/// Static factory method which sets all Required fields at once.
		/// </summary>
		/// <param name="transferId">The initial value for the TransferId field.</param>
		/// <param name="companyId">The initial value for the CompanyId field.</param>
		/// <param name="fromStoreId">The initial value for the FromStoreId field.</param>
		/// <param name="invoiceSerial">The initial value for the InvoiceSerial field.</param>
		/// <param name="notes">The initial value for the Notes field.</param>
		/// <param name="toStoreId">The initial value for the ToStoreId field.</param>
		/// <param name="totalValue">The initial value for the TotalValue field.</param>
		/// <param name="transferDate">The initial value for the TransferDate field.</param>
		public static ST_ItemTransfer CreateST_ItemTransfer(int transferId, int companyId, int fromStoreId, int invoiceSerial, string notes, int toStoreId, decimal totalValue, System.DateTime transferDate)
		{
			// The factory matches the eight-argument constructor, including leaving the snapshot
			// at defaults.
			ST_ItemTransfer newST_ItemTransfer = new ST_ItemTransfer();

			newST_ItemTransfer._entityData.TransferId = transferId;
			newST_ItemTransfer._entityData.CompanyId = companyId;
			newST_ItemTransfer._entityData.FromStoreId = fromStoreId;
			newST_ItemTransfer._entityData.InvoiceSerial = invoiceSerial;
			newST_ItemTransfer._entityData.Notes = notes;
			newST_ItemTransfer._entityData.ToStoreId = toStoreId;
			newST_ItemTransfer._entityData.TotalValue = totalValue;
			newST_ItemTransfer._entityData.TransferDate = transferDate;

			return newST_ItemTransfer;
		}
		#endregion

	    #region Public Properties
		/// <summary>
		/// Holds the state and values for this entity.  
		/// </summary>
		public ST_ItemTransferEntityData OriginalData 
		{
			// This returns the live snapshot, not a copy. Writing to it moves the baseline used by
			// the change checks and by CancelChanges.
			get	{ return this._originalData; }
		}
		
        /// <summary>
        /// Sets and Gets the TransferId property. [No description found] 
        /// </summary>
		public int TransferId
		{
			get	
			{ 
				return this._entityData.TransferId; 
			}
			set
			{
				// An equal value does nothing, which avoids extra events and a false change of
				// state.
				if (this._entityData.TransferId != value)
				{
					SendPropertyChanging();
					this._entityData.TransferId = value;
					//update related entities
					foreach(ST_ItemTransferDetail item in _entityData.ST_ItemTransferDetailList)
					{
						// Every detail row's TransferId is rewritten to match. This keeps children
						// pointing at their parent after the key changes.
						item.TransferId = this._entityData.TransferId;
					}

					SendPropertyChanged("TransferId");

					if (this._entityState == EntityState.Original)
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}

        /// <summary>
        /// Sets and Gets the CompanyId property. [No description found] 
        /// </summary>
		public int CompanyId
		{
			get	
			{ 
				return this._entityData.CompanyId; 
			}
			set
			{
				// This setter is also reached from the Company and ST_Store setters, not only from
				// callers.
				if (this._entityData.CompanyId != value)
				{
					SendPropertyChanging();
					this._entityData.CompanyId = value;
					// Changing the key clears any loaded Company and ST_Store, since both carry a
					// CompanyId that may no longer match.
					if (this._entityData.Company != null)
					{
						this._entityData.Company = null;
					}
					if (this._entityData.ST_Store != null)
					{
						this._entityData.ST_Store = null;
					}
					SendPropertyChanged("CompanyId");

					// As with every setter, only Original moves to Changed.
					if (this._entityState == EntityState.Original)
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}

        /// <summary>
        /// Sets and Gets the FromStoreId property. [No description found] 
        /// </summary>
		public int FromStoreId
		{
			get	
			{ 
				return this._entityData.FromStoreId; 
			}
			set
			{
				if (this._entityData.FromStoreId != value)
				{
					SendPropertyChanging();
					this._entityData.FromStoreId = value;
					SendPropertyChanged("FromStoreId");

					if (this._entityState == EntityState.Original)
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}

        /// <summary>
        /// Sets and Gets the InvoiceSerial property. [No description found] 
        /// </summary>
		public int InvoiceSerial
		{
			get	
			{ 
				return this._entityData.InvoiceSerial; 
			}
			set
			{
				if (this._entityData.InvoiceSerial != value)
				{
					SendPropertyChanging();
					this._entityData.InvoiceSerial = value;
					SendPropertyChanged("InvoiceSerial");

					if (this._entityState == EntityState.Original)
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}

        /// <summary>
        /// Sets and Gets the Notes property. [No description found] 
        /// </summary>
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 2147483647.")]
		public string Notes
		{
			get	
			{ 
				return this._entityData.Notes; 
			}
			set
			{
				// Null and empty notes differ under string !=, so switching between them marks a
				// change.
				if (this._entityData.Notes != value)
				{
					SendPropertyChanging();
					this._entityData.Notes = value;
					SendPropertyChanged("Notes");

					if (this._entityState == EntityState.Original)
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}

        /// <summary>
        /// Sets and Gets the ToStoreId property. [No description found] 
        /// </summary>
		public int ToStoreId
		{
			get	
			{ 
				return this._entityData.ToStoreId; 
			}
			set
			{
				if (this._entityData.ToStoreId != value)
				{
					SendPropertyChanging();
					this._entityData.ToStoreId = value;
					SendPropertyChanged("ToStoreId");

					if (this._entityState == EntityState.Original)
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}

        /// <summary>
        /// Sets and Gets the TotalValue property. [No description found] 
        /// </summary>
		public decimal TotalValue
		{
			get	
			{ 
				return this._entityData.TotalValue; 
			}
			set
			{
				// Decimal comparison is by numeric value. Because of that, 1.0 and 1.00 count as
				// equal, and setting one over the other does nothing.
				if (this._entityData.TotalValue != value)
				{
					SendPropertyChanging();
					this._entityData.TotalValue = value;
					SendPropertyChanged("TotalValue");

					if (this._entityState == EntityState.Original)
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}

        /// <summary>
        /// Sets and Gets the TransferDate property. [No description found] 
        /// </summary>
		public System.DateTime TransferDate
		{
			get	
			{ 
				return this._entityData.TransferDate; 
			}
			set
			{
				// DateTime equality compares ticks only, not Kind. A UTC and a local value with
				// the same ticks count as unchanged.
				if (this._entityData.TransferDate != value)
				{
					SendPropertyChanging();
					this._entityData.TransferDate = value;
					SendPropertyChanged("TransferDate");

					if (this._entityState == EntityState.Original)
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}

		/// <summary>
		/// Sets and Gets the Company property.
		/// </summary>
		public Company Company
		{
			get	
			{ 
				return this._entityData.Company; 
			}
			set
			{
				// Reference equality applies unless Company overloads ==. Assigning the same
				// object does nothing.
				if (this._entityData.Company != value)
				{
					// Company has no state-marking step of its own. The entity becomes Changed
					// only when the nested CompanyId assignment actually changes the key.
					SendPropertyChanging();
					//update the reference properties
					if (value != null)
					{
						// This assignment goes through the CompanyId setter, which clears
						// _entityData.Company whenever the id changes. The next line then puts the
						// new reference back, so the order of these two steps matters.
						this.CompanyId = value.CompanyId;
					}
					// Setting null clears only the reference and leaves CompanyId as it was.
					this._entityData.Company = value;

					SendPropertyChanged("Company");
				}
			}
		}

		/// <summary>
		/// The collection of related entities on the ST_ItemTransferDetail.TransferId foreign key. WARNING: setting this property ALWAYS re-retreives the related collection. Therefore, there is no need to set the value of this property in the typical entity save scenario.
		/// </summary>
		public List<ST_ItemTransferDetail> ST_ItemTransferDetailList 
		{
			get	
			{ 
				return this._entityData.ST_ItemTransferDetailList; 
			}
			set	{ this._entityData.ST_ItemTransferDetailList = value; }
		}

		/// <summary>
		/// Sets and Gets the ST_Store property.
		/// </summary>
		public ST_Store ST_Store
		{
			get	
			{ 
				return this._entityData.ST_Store; 
			}
			set
			{
				if (this._entityData.ST_Store != value)
				{
					// The events for CompanyId and FromStoreId fire nested inside this setter's
					// own changing and changed pair.
					SendPropertyChanging();
					//update the reference properties
					if (value != null)
					{
						// Setting CompanyId first may null out both ST_Store and Company. ST_Store
						// is then put back on the next assignments, but a loaded Company stays
						// cleared.
						this.CompanyId = value.CompanyId;
						// Only the source store is taken from this reference. ToStoreId is never
						// set from it.
						this.FromStoreId = value.StoreId;
					}
					// Assigning null clears the reference and leaves both CompanyId and
					// FromStoreId unchanged.
					this._entityData.ST_Store = value;

					SendPropertyChanged("ST_Store");
				}
			}
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Create a copy of this object.
		/// </summary>
		public ST_ItemTransfer Copy()
		{
	   		ST_ItemTransfer _newObj = new ST_ItemTransfer();

			// Scalars are copied, while Company, ST_Store and the detail list are shared between
			// the copy and this object.
			_newObj._entityData = this._entityData.Copy();
			_newObj._originalData = this._originalData.Copy();
			// The copy inherits the tracking state, events suspension and tag, so it behaves like
			// the source in the change checks.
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
			bool hasChanged = false;

			// Only the eight scalar fields are checked. Reference objects and the detail list are
			// ignored.
			hasChanged = hasChanged || this._entityData.TransferId != this._originalData.TransferId;
			hasChanged = hasChanged || this._entityData.CompanyId != this._originalData.CompanyId;
			hasChanged = hasChanged || this._entityData.FromStoreId != this._originalData.FromStoreId;
			hasChanged = hasChanged || this._entityData.InvoiceSerial != this._originalData.InvoiceSerial;
			hasChanged = hasChanged || this._entityData.Notes != this._originalData.Notes;
			hasChanged = hasChanged || this._entityData.ToStoreId != this._originalData.ToStoreId;
			hasChanged = hasChanged || this._entityData.TotalValue != this._originalData.TotalValue;
			hasChanged = hasChanged || this._entityData.TransferDate != this._originalData.TransferDate;

			return hasChanged;
		}

		/// <summary>
		/// Determines which properties are changed from the original data.
		/// </summary>
		public override Collection<string> ChangedProperties()
		{
			// Names are returned in declaration order. An empty collection means every scalar
			// field matches the snapshot.
			Collection<string> changedPropList = new System.Collections.ObjectModel.Collection<string>();

			if (this._entityData.TransferId != this._originalData.TransferId)
			{
				changedPropList.Add("TransferId");
			}
			if (this._entityData.CompanyId != this._originalData.CompanyId)
			{
				changedPropList.Add("CompanyId");
			}
			if (this._entityData.FromStoreId != this._originalData.FromStoreId)
			{
				changedPropList.Add("FromStoreId");
			}
			if (this._entityData.InvoiceSerial != this._originalData.InvoiceSerial)
			{
				changedPropList.Add("InvoiceSerial");
			}
			if (this._entityData.Notes != this._originalData.Notes)
			{
				changedPropList.Add("Notes");
			}
			if (this._entityData.ToStoreId != this._originalData.ToStoreId)
			{
				changedPropList.Add("ToStoreId");
			}
			if (this._entityData.TotalValue != this._originalData.TotalValue)
			{
				changedPropList.Add("TotalValue");
			}
			if (this._entityData.TransferDate != this._originalData.TransferDate)
			{
				changedPropList.Add("TransferDate");
			}

			return changedPropList;
		}


		/// <summary>
		/// Determines if all the public properties of the parameter entity are the same value as this object.
		/// </summary>
		/// <param name="obj">The ST_ItemTransfer entity to compare.</param>
		/// <returns>Returns if the specified ST_ItemTransfer entity has the same property values as this entity.</returns>
		public bool Equals(ST_ItemTransfer obj)
		{
			// Passing null throws NullReferenceException. Company, ST_Store and the detail rows
			// are not compared.
			if (obj.TransferId != this.TransferId) return false;
			if (obj.CompanyId != this.CompanyId) return false;
			if (obj.FromStoreId != this.FromStoreId) return false;
			if (obj.InvoiceSerial != this.InvoiceSerial) return false;
			if (obj.Notes != this.Notes) return false;
			if (obj.ToStoreId != this.ToStoreId) return false;
			if (obj.TotalValue != this.TotalValue) return false;
			if (obj.TransferDate != this.TransferDate) return false;

			return true;
		}



		/// <summary>
		/// Determines if all the public properties of the parameter entity are the same value as this object.
		/// </summary>
		/// <param name="obj">The ST_ItemTransfer entity to compare.</param>
		/// <returns>Returns if the specified ST_ItemTransfer entity has the same property values as the original ST_ItemTransfer entity of this object.</returns>
		public bool EqualOriginal(ST_ItemTransfer obj)
		{
			// This compares the argument's current values against this object's saved snapshot.
			if (obj.TransferId != this._originalData.TransferId) return false;
			if (obj.CompanyId != this._originalData.CompanyId) return false;
			if (obj.FromStoreId != this._originalData.FromStoreId) return false;
			if (obj.InvoiceSerial != this._originalData.InvoiceSerial) return false;
			if (obj.Notes != this._originalData.Notes) return false;
			if (obj.ToStoreId != this._originalData.ToStoreId) return false;
			if (obj.TotalValue != this._originalData.TotalValue) return false;
			if (obj.TransferDate != this._originalData.TransferDate) return false;

			return true;
		}

		/// <summary>
		/// Gets a string containing the properties and values of this Entity.
		/// </summary>
		/// <remarks>This method calls the ToString() method of each property (or '<code>null</code>' if it doesn't have one).</remarks>
		/// <returns>A string containing the property values of this entity.</returns>
		public override string ToString()
		{
			// The text covers the current scalars only, with Notes left out when it is null.
			return this._entityData.ToString();
		}
		#endregion
	}
}
