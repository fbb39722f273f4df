namespace Quamelor.Entities
{
	/// <summary>
	/// Object representation of the PU_SupplierDelegate table.
	///		<para>Generated 10/16/2011 11:56:43 AM</para>
	/// </summary>
	public class PU_SupplierDelegate : Dawliasoft.Sculpture.DAAB.Entities.EntityBase, System.ICloneable
	{
		#region Entity Data Struct
		/// <summary>
		/// Entity data structure for the PU_SupplierDelegate table.
		///		<para>Generated 10/16/2011 11:56:35 AM</para>
		/// </summary>
		public class PU_SupplierDelegateEntityData : System.ICloneable
		{
			/// <summary>
			/// Holds the raw column values and related objects; the outer entity keeps two of
			/// these, the live values and the baseline they are compared against.
			/// </summary>
			public int CompanyId;
			
			public int DelegateId;
			
			public int SupplierId;
			
			public string Notes;

			private PU_PurchaseDelegate _pU_PurchaseDelegate;
			
			public PU_PurchaseDelegate PU_PurchaseDelegate
			{
				get { return _pU_PurchaseDelegate; }
				set { _pU_PurchaseDelegate = value; }
			}
			
			private PU_Supplier _pU_Supplier;
			
			public PU_Supplier PU_Supplier
			{
				get { return _pU_Supplier; }
				set { _pU_Supplier = value; }
			}
			
			/// <summary>
			/// Deep copies the EntityData structure to a new object.
			/// </summary>
			/// <returns>An exact copy of the current structure.</returns>
			public PU_SupplierDelegateEntityData Copy()
			{
				// Scalar fields are copied by value, but the related objects are shared by
				// reference with the source.
				PU_SupplierDelegateEntityData copy = new PU_SupplierDelegateEntityData();
			
				copy.CompanyId = CompanyId;
				copy.DelegateId = DelegateId;
				copy.SupplierId = SupplierId;
				copy.Notes = Notes;
				// Assigned straight to the field-backed properties, so no change events fire and
				// no key is touched.
				copy.PU_PurchaseDelegate = this.PU_PurchaseDelegate;
				copy.PU_Supplier = this.PU_Supplier;
			
				return copy;
			}
			
			/// <summary>
			/// Shallow copies the EntityData structure to a new object
			/// </summary>
			/// <returns>A shallow copy of the current structure</returns>
			public object Clone()
			{
				return Copy();
			}
			
			/// <summary>
			/// Builds an XML node representing all of the object and contained object data.
			/// </summary>
			/// <returns>A string containing the XML representation of the object and all referenced object data.</returns>
			public override string ToString()
			{
				// Produces sibling elements with no enclosing root, one per line, for the caller
				// to wrap.
				System.Text.StringBuilder xml = new System.Text.StringBuilder();
			
				xml.AppendFormat("<CompanyId>{0}</CompanyId>{1}", CompanyId.ToString(), System.Environment.NewLine);
				xml.AppendFormat("<DelegateId>{0}</DelegateId>{1}", DelegateId.ToString(), System.Environment.NewLine);
				xml.AppendFormat("<SupplierId>{0}</SupplierId>{1}", SupplierId.ToString(), System.Environment.NewLine);
				// Notes is left out entirely when null, so a null note and an empty note give
				// different output.
				if (Notes != null) xml.AppendFormat("<Notes>{0}</Notes>{1}", Notes.ToString(), System.Environment.NewLine);
			
				return xml.ToString();
			}
			
			/// <summary>
			/// Initializes a new instance of the PU_SupplierDelegateEntityData class.
			/// </summary>
			public PU_SupplierDelegateEntityData() {}
		}
		#endregion
		
		#region Private Members
		
		/// <summary>
		/// _entityData is what the properties read and write; _originalData is the baseline for
		/// HasDataChanged, ChangedProperties, EqualOriginal and CancelChanges.
		/// </summary>
		private PU_SupplierDelegateEntityData _entityData;
		private PU_SupplierDelegateEntityData _originalData;
		#endregion
		
		#region Default Constructor
		/// <summary>
		/// Initializes a new instance of the PU_SupplierDelegate class.
		/// </summary>
		public PU_SupplierDelegate()
		{
			// Both start with default values: zero keys and null Notes and references.
			_entityData = new PU_SupplierDelegateEntityData();
			_originalData = new PU_SupplierDelegateEntityData();
		}
		#endregion
		
		#region Factory Constructor
				/// <summary>
		/// Initializes a new instance of the PU_SupplierDelegate class.
		/// </summary>
		public PU_SupplierDelegate(int companyId, int delegateId, int supplierId, string notes)
		{
			// Only the live data receives the arguments; the baseline stays at defaults, so any
			// non-zero key shows as changed until AcceptChanges is called.
			_entityData = new PU_SupplierDelegateEntityData();
			_originalData = new PU_SupplierDelegateEntityData();
		
			_entityData.CompanyId = companyId;
			_entityData.DelegateId = delegateId;
			_entityData.SupplierId = supplierId;
			_entityData.Notes = notes;
		}
		
		/// <summary>
		/// Initializes a new instance of the PU_SupplierDelegate class.
		/// </summary>
		public static PU_SupplierDelegate CreatePU_SupplierDelegate(int companyId, int delegateId, int supplierId, string notes)
		{
			// Writes the fields directly, so no change events fire and the entity state is left as
			// the base class sets it.
			PU_SupplierDelegate newPU_SupplierDelegate = new PU_SupplierDelegate();
			newPU_SupplierDelegate._entityData.CompanyId = companyId;
			newPU_SupplierDelegate._entityData.DelegateId = delegateId;
			newPU_SupplierDelegate._entityData.SupplierId = supplierId;
			newPU_SupplierDelegate._entityData.Notes = notes;
		
			return newPU_SupplierDelegate;
		}
		
		#endregion
		
		#region Public Properties
		
		/// <summary>
		/// Gets or sets the CompanyId value.
		///		<para>[ColumnName] = CompanyId</para>
		///		<para>[ColumnDescription] =</para>
		///		<para>[EnumValues] = </para>
		/// </summary>
		public int CompanyId
		{
			get
			{
				return _entityData.CompanyId;
			}
			set
			{
				// Assigning the current value again does nothing: no events and no state change.
				if (_entityData.CompanyId != value)
				{
					SendPropertyChanging();
					_entityData.CompanyId = value;
					SendPropertyChanged("CompanyId");
		
					// Only Unchanged moves to Modified; any other state is kept so that a new or
					// deleted entity keeps its state.
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
				}
			}
		}
			
		/// <summary>
		/// Gets or sets the DelegateId value.
		///		<para>[ColumnName] = DelegateId</para>
		///		<para>[ColumnDescription] =</para>
		///		<para>[EnumValues] = </para>
		/// </summary>
		public int DelegateId
		{
			get
			{
				return _entityData.DelegateId;
			}
			set
			{
				if (_entityData.DelegateId != value)
				{
					SendPropertyChanging();
					_entityData.DelegateId = value;
					
					// The cached delegate object belongs to the old key, so it is dropped before
					// listeners hear of the change.
					if (_entityData.PU_PurchaseDelegate != null)
					{
						_entityData.PU_PurchaseDelegate = null;
					}
					
					SendPropertyChanged("DelegateId");
		
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
				}
			}
		}
			
		/// <summary>
		/// Gets or sets the SupplierId value.
		///		<para>[ColumnName] = SupplierId</para>
		///		<para>[ColumnDescription] =</para>
		///		<para>[EnumValues] = </para>
		/// </summary>
		public int SupplierId
		{
			get
			{
				return _entityData.SupplierId;
			}
			set
			{
				if (_entityData.SupplierId != value)
				{
					SendPropertyChanging();
					_entityData.SupplierId = value;
					
					// The cached supplier no longer matches the new key and is dropped, while
					// CompanyId keeps its value.
					if (_entityData.PU_Supplier != null)
					{
						_entityData.PU_Supplier = null;
					}
					
					SendPropertyChanged("SupplierId");
		
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
				}
			}
		}
			
		/// <summary>
		/// Gets or sets the Notes value.
		///		<para>[ColumnName] = Notes</para>
		///		<para>[ColumnDescription] =</para>
		///		<para>[EnumValues] = </para>
		/// </summary>
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidatorAttribute(0, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, System.Int32.MaxValue, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 2147483647.")]
		public string Notes
		{
			get
			{
				return _entityData.Notes;
			}
			set
			{
				// String comparison by value, so null and empty count as different and assigning
				// one over the other marks a change.
				if (_entityData.Notes != value)
				{
					SendPropertyChanging();
					_entityData.Notes = value;
					SendPropertyChanged("Notes");
		
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
				}
			}
		}
		
		#endregion
		
		#region Foreign Key Properties
		/// <summary>
		/// Gets or sets the PU_PurchaseDelegate object.
		/// </summary>
		public PU_PurchaseDelegate PU_PurchaseDelegate
		{
			get
			{
				return _entityData.PU_PurchaseDelegate;
			}
			set
			{
				// Reference comparison; a different instance with the same key still counts as a
				// change.
				if (_entityData.PU_PurchaseDelegate != value)
				{
					SendPropertyChanging();
					_entityData.PU_PurchaseDelegate = value;
					SendPropertyChanged("PU_PurchaseDelegate");
			
					// Clearing the object with null leaves DelegateId as it is.
					if (value != null)
					{
						// Goes through the DelegateId setter, so the entity state changes only
						// when the key itself differs.
						DelegateId = value.PurchaseDelegateId;
						_entityData.PU_PurchaseDelegate = value;
					}
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the PU_Supplier object.
		/// </summary>
		public PU_Supplier PU_Supplier
		{
			get
			{
				return _entityData.PU_Supplier;
			}
			set
			{
				if (_entityData.PU_Supplier != value)
				{
					SendPropertyChanging();
					_entityData.PU_Supplier = value;
					SendPropertyChanged("PU_Supplier");
			
					// Assigning null leaves both keys as they are.
					if (value != null)
					{
						// SupplierId is set first, then CompanyId, each through its own setter
						// with its own events.
						SupplierId = value.SupplierId;
						CompanyId = value.CompanyId;
						_entityData.PU_Supplier = value;
					}
				}
			}
		}
		#endregion
		
		#region Public Methods
		/// <summary>
		/// Gets the original entity data as it was pulled from the database.
		/// </summary>
		public PU_SupplierDelegateEntityData OriginalData
		{
			// Returns the live baseline rather than a copy, so writing to it changes what counts
			// as modified.
			get
			{
				return _originalData;
			}
		}
		
		/// <summary>
		/// Deep copies the current object to a new object.
		/// </summary>
		/// <returns>An exact copy of the current object.</returns>
		public PU_SupplierDelegate Copy()
		{
			// Starts from a fresh instance and then replaces both data blocks, so the copy is
			// independent for scalar fields but shares the related objects.
			PU_SupplierDelegate copy = new PU_SupplierDelegate();
		
			copy._entityData = _entityData.Copy();
			copy._originalData = _originalData.Copy();
			// The tracking state, event suspension and tag go with the copy, so a Modified entity
			// yields a Modified copy.
			copy._entityState = _entityState;
			copy._suspendEntityEvents = _suspendEntityEvents;
			copy._tag = _tag;
		
			return copy;
		}
		
		/// <summary>
		/// Shallow copies the current object to a new object
		/// </summary>
		/// <returns>A shallow copy of the current object</returns>
		public object Clone()
		{
			return Copy();
		}
		
		/// <summary>
		/// Accepts the changes made to this object.
		///		<para>Sets the original entity data to match the current entity data.</para>
		///		<para>Sets the entity state of this object to unchanged.</para>
		/// </summary>
		/// <seealso cref="EntityBase.EntityState"/>
		public override void AcceptChanges()
		{
			// Takes a snapshot rather than sharing the instance, so later edits do not also alter
			// the baseline.
			_originalData = _entityData.Copy();
			_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged;
		}
		
		/// <summary>
		/// Cancels the changes made to this object.
		///		<para>Sets the current entity data to match the original entity data.</para>
		///		<para>Sets the entity state of this object to unchanged.</para>
		/// </summary>
		/// <seealso cref="EntityBase.EntityState"/>
		public override void CancelChanges()
		{
			// Restores the data block in one step without raising property change events; bound
			// listeners need to be refreshed by the caller.
			_entityData = _originalData.Copy();
			_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged;
		}
		
		/// <summary>
		/// Determines whether the data for this entity has been changed.
		/// </summary>
		/// <returns><c>true</c> if any data as been changed; <c>false</c> if the data is the same.</returns>
		public override bool HasDataChanged()
		{
			// Compares only the scalar columns; swapping a related object with the same key is not
			// counted.
			bool changed = false;
		
			changed = changed || (_entityData.CompanyId != _originalData.CompanyId);
			changed = changed || (_entityData.DelegateId != _originalData.DelegateId);
			changed = changed || (_entityData.SupplierId != _originalData.SupplierId);
			changed = changed || (_entityData.Notes != _originalData.Notes);
		
			return changed;
		}
		
		/// <summary>
		/// Gets a list of properties that have been changed.
		/// </summary>
		/// <returns>A list of properteies that have been changed.</returns>
		public override System.Collections.ObjectModel.Collection<string> ChangedProperties()
		{
			// Names appear in column order; the list is empty when nothing differs and never null.
			System.Collections.ObjectModel.Collection<string> changedProperties = new System.Collections.ObjectModel.Collection<string>();
		
			if (_entityData.CompanyId != _originalData.CompanyId)
			{
				changedProperties.Add("CompanyId");
			}
			if (_entityData.DelegateId != _originalData.DelegateId)
			{
				changedProperties.Add("DelegateId");
			}
			if (_entityData.SupplierId != _originalData.SupplierId)
			{
				changedProperties.Add("SupplierId");
			}
			if (_entityData.Notes != _originalData.Notes)
			{
				changedProperties.Add("Notes");
			}
		
			return changedProperties;
		}
		
		/// <summary>
		/// Determines whether two objects contain the same entity information.
		/// </summary>
		/// <param name="obj">The object to compare to the current object.</param>
		/// <returns><c>true</c> if they contain the same entity information; otherwise, false.</returns>
		public bool Equals(PU_SupplierDelegate obj)
		{
			// obj must not be null. Compares the live values of both entities; related objects and
			// entity state are ignored.
			if (obj.CompanyId != this.CompanyId) return false;
			if (obj.DelegateId != this.DelegateId) return false;
			if (obj.SupplierId != this.SupplierId) return false;
			if (obj.Notes != this.Notes) return false;
		
			return true;
		}
		
		/// <summary>
		/// Determines whether an object contains the same information as the original data.
		/// </summary>
		/// <param name="obj">The object to compare to the original data.</param>
		/// <returns><c>true</c> if they contain the same information; otherwise, false.</returns>
		public bool EqualOriginal(PU_SupplierDelegate obj)
		{
			// Compares obj's live values with this entity's baseline, not with its live values.
			if (obj.CompanyId != this._originalData.CompanyId) return false;
			if (obj.DelegateId != this._originalData.DelegateId) return false;
			if (obj.SupplierId != this._originalData.SupplierId) return false;
			if (obj.Notes != this._originalData.Notes) return false;
		
			return true;
		}
		
		/// <summary>
		/// Builds an XML node representing all of the object and contained object data.
		/// </summary>
		/// <returns>A string containing the XML representation of the object and all referenced object data.</returns>
		public override string ToString()
		{
			// Describes the live data only, never the baseline.
			return _entityData.ToString();
		}
		#endregion
	}
}
