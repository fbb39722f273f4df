namespace Quamelor.Entities
{
	using System;
	using System.Xml.Serialization;
	using System.Collections.ObjectModel;
	using System.Data;
	using System.Data.SqlTypes;
	using System.Text;
	using Dawliasoft.Sculpture.DAAB.Entities;
	
	#region Entity Class
	/// <summary> 
	/// A Entity definition defines a strongly typed set of properties that are mapped to an existing 
	/// database table, view or stored procedure schema rowset.
	/// <para>
	/// A Entity class contains the unique object identifier that client applications maintain reference to.
	/// </para>
	/// <para>
    /// The data representation is exposed to the client applications through the properties exposed by the class.
	/// </para>
	/// </summary>
	public class PU_PurchaseReturn : Dawliasoft.Sculpture.DAAB.Entities.EntityBase
		 ,System.ICloneable
	{
		#region Entity State Constructors
		/// <summary>
		/// Constructor for the entity class.
		/// The default state for an entity is Loaded.
		/// </summary>
		public PU_PurchaseReturn() : base()
		{
			// Both the current values and the snapshot start as default field values, so the two
			// agree until one of them is written.
			_entityData = new PU_PurchaseReturnEntityData();
			_originalData = new PU_PurchaseReturnEntityData();
		}
		#endregion
		
		#region Public Members
		
		#region CreatePU_PurchaseReturn
		/// <summary>
		/// Factory create method to help create object instances for an Entity class. 
		/// </summary>
		public static PU_PurchaseReturn CreatePU_PurchaseReturn(int purchaseReturnId, int companyId, DateTime invoiceDate, int invoiceSerial, int purchaseInvoiceId, int purchaseInvoiceSerial)
		{
			// Only the current values are filled here; the snapshot keeps its defaults. For
			// example, after CreatePU_PurchaseReturn(5, 1, date, 10, 7, 3), HasDataChanged returns
			// true (PurchaseReturnId 5 against 0) until AcceptChanges is called.
			PU_PurchaseReturn _newEntity = new PU_PurchaseReturn();
			_newEntity._entityData.PurchaseReturnId = purchaseReturnId;
			_newEntity._entityData.CompanyId = companyId;
			_newEntity._entityData.InvoiceDate = invoiceDate;
			_newEntity._entityData.InvoiceSerial = invoiceSerial;
			_newEntity._entityData.PurchaseInvoiceId = purchaseInvoiceId;
			_newEntity._entityData.PurchaseInvoiceSerial = purchaseInvoiceSerial;
			return _newEntity;
		}
		#endregion
		
		#region Constructor - Using only the Primary Keys and NOT NULL columns
		/// <summary>
		/// Constructor using the Primary Keys and other NOT NULL columns, if any, of the Entity. 
		/// </summary>
		public PU_PurchaseReturn(int purchaseReturnId, int companyId, DateTime invoiceDate, int invoiceSerial, int purchaseInvoiceId, int purchaseInvoiceSerial): this()
		{
			// As in the factory, the snapshot is left at its defaults, so every non-default
			// argument counts as a change until AcceptChanges.
			_entityData.PurchaseReturnId = purchaseReturnId;
			_entityData.CompanyId = companyId;
			_entityData.InvoiceDate = invoiceDate;
			_entityData.InvoiceSerial = invoiceSerial;
			_entityData.PurchaseInvoiceId = purchaseInvoiceId;
			_entityData.PurchaseInvoiceSerial = purchaseInvoiceSerial;
		}
		#endregion
		#endregion
				
		#region Public Properties
		
		#region PurchaseReturnId
		/// <summary>
		/// There are no comments for PurchaseReturnId in the schema.
		/// </summary>
		public int PurchaseReturnId
		{
			get
			{
				return _entityData.PurchaseReturnId; 
			}
			set
			{
				// Writing an equal value does nothing: no events are raised and the state is left
				// alone.
				if(_entityData.PurchaseReturnId != value)
				{
					// The changing notice goes out before the write and the changed notice after
					// it, so listeners see the old value first and the new one second.
					this.SendPropertyChanging();
					_entityData.PurchaseReturnId = value;
					this.SendPropertyChanged("PurchaseReturnId");
					
					//Set Entity State as Modified
					if(_entityState ==  Dawliasoft.Sculpture.DAAB.Entities.EntityState.Loaded)
					{
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
					}
				}
			}
		}
		#endregion
		#region CompanyId
		/// <summary>
		/// There are no comments for CompanyId in the schema.
		/// </summary>
		public int CompanyId
		{
			get
			{
				return _entityData.CompanyId; 
			}
			set
			{
				if(_entityData.CompanyId != value)
				{
					this.SendPropertyChanging();
					// The stored Company object may belong to the old id, so the reference is
					// cleared once the id changes.
					_entityData.CompanyId = value;
					
					// When  primitive Id property values are changed and the Entity has a reference entity property set to null
					// then provide an opportunity to refetch the reference entity using the new lookup key value in Id.
					if(null != _entityData.Company) 
					{
					    _entityData.Company = null;
					}
					this.SendPropertyChanged("CompanyId");
					
					//Set Entity State as Modified
					if(_entityState ==  Dawliasoft.Sculpture.DAAB.Entities.EntityState.Loaded)
					{
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
					}
				}
			}
		}
		#endregion
		#region InvoiceDate
		/// <summary>
		/// There are no comments for InvoiceDate in the schema.
		/// </summary>
		public DateTime InvoiceDate
		{
			get
			{
				return _entityData.InvoiceDate; 
			}
			set
			{
				if(_entityData.InvoiceDate != value)
				{
					this.SendPropertyChanging();
					_entityData.InvoiceDate = value;
					this.SendPropertyChanged("InvoiceDate");
					
					//Set Entity State as Modified
					if(_entityState ==  Dawliasoft.Sculpture.DAAB.Entities.EntityState.Loaded)
					{
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
					}
				}
			}
		}
		#endregion
		#region InvoiceSerial
		/// <summary>
		/// There are no comments for InvoiceSerial in the schema.
		/// </summary>
		public int InvoiceSerial
		{
			get
			{
				return _entityData.InvoiceSerial; 
			}
			set
			{
				if(_entityData.InvoiceSerial != value)
				{
					this.SendPropertyChanging();
					_entityData.InvoiceSerial = value;
					this.SendPropertyChanged("InvoiceSerial");
					
					//Set Entity State as Modified
					if(_entityState ==  Dawliasoft.Sculpture.DAAB.Entities.EntityState.Loaded)
					{
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
					}
				}
			}
		}
		#endregion
		#region PurchaseInvoiceId
		/// <summary>
		/// There are no comments for PurchaseInvoiceId in the schema.
		/// </summary>
		public int PurchaseInvoiceId
		{
			get
			{
				return _entityData.PurchaseInvoiceId; 
			}
			set
			{
				if(_entityData.PurchaseInvoiceId != value)
				{
					this.SendPropertyChanging();
					// The loaded invoice object may belong to the old id, so the reference is
					// cleared before listeners are told of the change.
					_entityData.PurchaseInvoiceId = value;
					
					// When  primitive Id property values are changed and the Entity has a reference entity property set to null
					// then provide an opportunity to refetch the reference entity using the new lookup key value in Id.
					if(null != _entityData.PU_PurchaseInvoice) 
					{
					    _entityData.PU_PurchaseInvoice = null;
					}
					this.SendPropertyChanged("PurchaseInvoiceId");
					
					//Set Entity State as Modified
					if(_entityState ==  Dawliasoft.Sculpture.DAAB.Entities.EntityState.Loaded)
					{
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
					}
				}
			}
		}
		#endregion
		#region PurchaseInvoiceSerial
		/// <summary>
		/// There are no comments for PurchaseInvoiceSerial in the schema.
		/// </summary>
		public int PurchaseInvoiceSerial
		{
			get
			{
				return _entityData.PurchaseInvoiceSerial; 
			}
			set
			{
				if(_entityData.PurchaseInvoiceSerial != value)
				{
					this.SendPropertyChanging();
					_entityData.PurchaseInvoiceSerial = value;
					this.SendPropertyChanged("PurchaseInvoiceSerial");
					
					//Set Entity State as Modified
					if(_entityState ==  Dawliasoft.Sculpture.DAAB.Entities.EntityState.Loaded)
					{
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
					}
				}
			}
		}
		#endregion
		#region Company
		/// <summary>
		/// There are no comments for Company in the schema.
		/// </summary>
		public Company Company
		{
			get
			{
				return _entityData.Company;
			}
			set
			{
				// This compares object references, so a different object with the same company id
				// still counts as a change.
				if (_entityData.Company != value)
				{
					this.SendPropertyChanging();
					
					_entityData.Company = value;
					this.SendPropertyChanged("Company");
					
					//Set the Id value
					if(null != value)
					{
						// This nested setter clears the stored Company reference whenever the id
						// differs from the current one, so the reference is stored again after it.
						this.CompanyId = value.CompanyId;
						_entityData.Company = value;
					}
					
				}
			}
		}
		#endregion
		#region PU_PurchaseInvoice
		/// <summary>
		/// There are no comments for PU_PurchaseInvoice in the schema.
		/// </summary>
		public PU_PurchaseInvoice PU_PurchaseInvoice
		{
			get
			{
				return _entityData.PU_PurchaseInvoice;
			}
			set
			{
				if (_entityData.PU_PurchaseInvoice != value)
				{
					// The same rules apply as for Company: reference comparison, and the id is
					// written through its property only for a non-null value.
					this.SendPropertyChanging();
					
					_entityData.PU_PurchaseInvoice = value;
					this.SendPropertyChanged("PU_PurchaseInvoice");
					
					//Set the Id value
					if(null != value)
					{
						// This nested setter clears the stored invoice reference whenever the id
						// differs from the current one, so the reference is stored again after it.
						this.PurchaseInvoiceId = value.PurchaseInvoiceId;
						_entityData.PU_PurchaseInvoice = value;
					}
					
				}
			}
		}
		#endregion
		/// <summary>
		/// The live snapshot object is returned, not a copy. Its fields are public, so writing to
		/// them changes what HasDataChanged, ChangedProperties and EqualOriginal compare against.
		/// </summary>
		public PU_PurchaseReturnEntityData OriginalData{
			get
			{
				return this._originalData;
			}
		}
		#endregion
		
		#region Methods
		#region Copy
		public PU_PurchaseReturn Copy(){
			// The copy gets its own data holders, but the Company and invoice objects are the same
			// instances as in the source.
			PU_PurchaseReturn _copy = new PU_PurchaseReturn();
            _copy._entityData = this._entityData.Copy();
			_copy._originalData = this._originalData.Copy();
			// The state and the event-suspension flag are carried over, so a modified entity stays
			// modified in its copy.
			_copy._entityState = this._entityState;
            _copy._suspendEntityEvents = this._suspendEntityEvents;
			
			// Copy the shallow tag object, in case someone needs to copy external information in the tag
            _copy._tag = this._tag;
            
            return _copy;
		}
		#endregion
		
		#region Clone
		public object Clone()
		{
			// This returns the same result as Copy, boxed as an object for ICloneable.
			return this.Copy();
		}
		#endregion
		
		#region AcceptChanges
		/// <summary>
		/// Accepts changes made to the original data and resets and Entity state to EntityState.Loaded
		/// </summary>
		public override void AcceptChanges()
		{
			//Accept all changes and set the Original data copy.
			this._originalData = this._entityData.Copy();
			
			//Set Entity State as Loaded
			this._entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Loaded;
		}
		#endregion
		
		#region CancelChanges
		/// <summary>
		/// Cancels the current set of changes and replaces the changed data with the values from the original data.
		/// <para>
		/// All changes made after the last call to AcceptChanges or CancelChanges will be lost.
		/// </para>
		/// </summary>
		public override void CancelChanges()
		{
			//Cancel all the changes and set the original data to the current Entity data
			this._entityData = this._originalData.Copy();
			
			//Set Entity State as Loaded
			this._entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Loaded;
			
			return;
		}
		#endregion
		
		#region HasDataChanged
		/// <summary>
		/// Checks the state of the current and original entity values.
		/// </summary>
		public override bool HasDataChanged()
		{
			// Only the six scalar fields are compared; changing only the Company or invoice
			// reference does not count. Once one field differs, the || stops the later
			// comparisons.
			bool hasChanged = false;
			
			hasChanged = hasChanged || (this._entityData.PurchaseReturnId != this._originalData.PurchaseReturnId);
			hasChanged = hasChanged || (this._entityData.CompanyId != this._originalData.CompanyId);
			hasChanged = hasChanged || (this._entityData.InvoiceDate != this._originalData.InvoiceDate);
			hasChanged = hasChanged || (this._entityData.InvoiceSerial != this._originalData.InvoiceSerial);
			hasChanged = hasChanged || (this._entityData.PurchaseInvoiceId != this._originalData.PurchaseInvoiceId);
			hasChanged = hasChanged || (this._entityData.PurchaseInvoiceSerial != this._originalData.PurchaseInvoiceSerial);
			
			return hasChanged;
		}
		#endregion
		
		#region ChangedProperties
		/// <summary>
		/// Returns a Collection of Strings containing all the changed data and properties of the Entity.
		/// </summary>
		public override Collection<string> ChangedProperties()
		{
			// Names are added in declaration order. The collection is empty, not null, when
			// nothing differs.
			Collection<string> changedProperties = new Collection<string>();
			
			if(this._entityData.PurchaseReturnId != this._originalData.PurchaseReturnId)
			{
				changedProperties.Add("PurchaseReturnId");
			}
			if(this._entityData.CompanyId != this._originalData.CompanyId)
			{
				changedProperties.Add("CompanyId");
			}
			if(this._entityData.InvoiceDate != this._originalData.InvoiceDate)
			{
				changedProperties.Add("InvoiceDate");
			}
			if(this._entityData.InvoiceSerial != this._originalData.InvoiceSerial)
			{
				changedProperties.Add("InvoiceSerial");
			}
			if(this._entityData.PurchaseInvoiceId != this._originalData.PurchaseInvoiceId)
			{
				changedProperties.Add("PurchaseInvoiceId");
			}
			if(this._entityData.PurchaseInvoiceSerial != this._originalData.PurchaseInvoiceSerial)
			{
				changedProperties.Add("PurchaseInvoiceSerial");
			}
			return changedProperties;
		}
		#endregion
		
		#region Equals
		/// <summary>
		/// Compares the PU_PurchaseReturn current instance data to the passed in object.
		/// </summary>
		public bool Equals(PU_PurchaseReturn obj)
		{
			//Compare the current entity to another instance
			if (obj.PurchaseReturnId != this.PurchaseReturnId) return false;
			if (obj.CompanyId != this.CompanyId) return false;
			if (obj.InvoiceDate != this.InvoiceDate) return false;
			if (obj.InvoiceSerial != this.InvoiceSerial) return false;
			if (obj.PurchaseInvoiceId != this.PurchaseInvoiceId) return false;
			if (obj.PurchaseInvoiceSerial != this.PurchaseInvoiceSerial) return false;
			return true;
		}
		#endregion
		
		#region EqualOriginal
		/// <summary>
		/// Compares the PU_PurchaseReturn current instance data to the loaded original instance data.
		/// </summary>
		public bool EqualOriginal(PU_PurchaseReturn obj)
		{
			//Compare the current original data to another instance
			if (obj.PurchaseReturnId != this._originalData.PurchaseReturnId) return false;
			if (obj.CompanyId != this._originalData.CompanyId) return false;
			if (obj.InvoiceDate != this._originalData.InvoiceDate) return false;
			if (obj.InvoiceSerial != this._originalData.InvoiceSerial) return false;
			if (obj.PurchaseInvoiceId != this._originalData.PurchaseInvoiceId) return false;
			if (obj.PurchaseInvoiceSerial != this._originalData.PurchaseInvoiceSerial) return false;
			return true;
		}
		#endregion
		
		#region ToString()
		public override string ToString()
		{
			// This returns the XML-like text of the current values only; the snapshot is not
			// shown.
			return this._entityData.ToString();
		}
		#endregion
		#endregion
		
		#region Internal Entity Data Collection
		/// <summary>
		/// This holds one set of values. The entity keeps two of them, the current values and the
		/// snapshot taken at the last AcceptChanges or CancelChanges.
		/// </summary>
		public class PU_PurchaseReturnEntityData: System.ICloneable{
			#region Data Elements
			
			#region PurchaseReturnId
			///<summary>
			///There are no comments for PurchaseReturnId in the schema.
			///</summary>
			public int PurchaseReturnId;
			#endregion
			#region CompanyId
			///<summary>
			///There are no comments for CompanyId in the schema.
			///</summary>
			public int CompanyId;
			#endregion
			#region InvoiceDate
			///<summary>
			///There are no comments for InvoiceDate in the schema.
			///</summary>
			public DateTime InvoiceDate;
			#endregion
			#region InvoiceSerial
			///<summary>
			///There are no comments for InvoiceSerial in the schema.
			///</summary>
			public int InvoiceSerial;
			#endregion
			#region PurchaseInvoiceId
			///<summary>
			///There are no comments for PurchaseInvoiceId in the schema.
			///</summary>
			public int PurchaseInvoiceId;
			#endregion
			#region PurchaseInvoiceSerial
			///<summary>
			///There are no comments for PurchaseInvoiceSerial in the schema.
			///</summary>
			public int PurchaseInvoiceSerial;
			#endregion
			#region Company
			///<summary>
			///There are no comments for Company in the schema.
			///</summary>
			private Company _company;
            public Company Company
            {
				get
				{
					return this._company;
				}
				set
				{
					this._company = value;
				}
            }
			#endregion
			#region PU_PurchaseInvoice
			///<summary>
			///There are no comments for PU_PurchaseInvoice in the schema.
			///</summary>
			private PU_PurchaseInvoice _pU_PurchaseInvoice;
            public PU_PurchaseInvoice PU_PurchaseInvoice
            {
				get
				{
					return this._pU_PurchaseInvoice;
				}
				set
				{
					this._pU_PurchaseInvoice = value;
				}
            }
			#endregion
			#endregion
			/// <summary>
			/// The scalar fields are copied by value, but the two object references are shared with
			/// the source.
			/// </summary>
			public PU_PurchaseReturnEntityData Copy()
			{
				PU_PurchaseReturnEntityData _copy = new PU_PurchaseReturnEntityData();
				
				_copy.PurchaseReturnId = this.PurchaseReturnId;
				_copy.CompanyId = this.CompanyId;
				_copy.InvoiceDate = this.InvoiceDate;
				_copy.InvoiceSerial = this.InvoiceSerial;
				_copy.PurchaseInvoiceId = this.PurchaseInvoiceId;
				_copy.PurchaseInvoiceSerial = this.PurchaseInvoiceSerial;
				// Copy the local entity references in the Entity Data Collection
				_copy.Company = this.Company;
				_copy.PU_PurchaseInvoice = this.PU_PurchaseInvoice;
				return _copy;
			}
			public object Clone()
			{
				return this.Copy();
			}
			#region ToString()
			public override string ToString()
			{
				StringBuilder _outputString = new StringBuilder();
				_outputString.AppendFormat("<PurchaseReturnId>{0}</PurchaseReturnId>{1}",this.PurchaseReturnId.ToString(), Environment.NewLine);
				_outputString.AppendFormat("<CompanyId>{0}</CompanyId>{1}",this.CompanyId.ToString(), Environment.NewLine);
				// DateTime.ToString() uses the current culture, so this text differs between
				// machines with different regional settings.
				_outputString.AppendFormat("<InvoiceDate>{0}</InvoiceDate>{1}",this.InvoiceDate.ToString(), Environment.NewLine);
				_outputString.AppendFormat("<InvoiceSerial>{0}</InvoiceSerial>{1}",this.InvoiceSerial.ToString(), Environment.NewLine);
				_outputString.AppendFormat("<PurchaseInvoiceId>{0}</PurchaseInvoiceId>{1}",this.PurchaseInvoiceId.ToString(), Environment.NewLine);
				_outputString.AppendFormat("<PurchaseInvoiceSerial>{0}</PurchaseInvoiceSerial>{1}",this.PurchaseInvoiceSerial.ToString(), Environment.NewLine);
				return _outputString.ToString();
			}
			#endregion
		}
		#endregion
		
		#region Private Members
		private PU_PurchaseReturnEntityData _entityData;
		private PU_PurchaseReturnEntityData _originalData;
		#endregion
	} // End of Entity Class
  
	#endregion
} // End of namespace
