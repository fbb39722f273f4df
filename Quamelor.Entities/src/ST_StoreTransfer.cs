using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.Xml.Serialization;
using Dawliasoft.Sculpture.DAAB.Entities;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Quamelor.Entities
{		
	///<summary>
	/// There are no comments for Quamelor.Entities.ST_StoreTransfer in the schema.
	///</summary>
	public class ST_StoreTransfer : EntityBase, ICloneable
	{	
		#region Private Members
		
		private ST_StoreTransferEntityData _entityData;
		
		private ST_StoreTransferEntityData _originalData;
		
				
		#endregion Private Members
			
		#region constructors
		
		/// <summary>
		/// Create a new instance of the ST_StoreTransfer class.
		/// 	/// </summary>
		public ST_StoreTransfer()
		{
			// Both snapshots start with the same default values, so a fresh instance reports no
			// data change and an empty ChangedProperties.
			_entityData = new ST_StoreTransferEntityData();
			
			_originalData = new ST_StoreTransferEntityData();
			}
		
		/// <summary>
		/// Create a new instance of the ST_StoreTransfer class.
		/// <param name="transferId"> A <see cref="System.Int32"/> instance. </param>
		/// <param name="companyId"> A <see cref="System.Int32"/> instance. </param>
		/// <param name="invoiceSerial"> A <see cref="System.Int32"/> instance. </param>
		/// <param name="notes"> A <see cref="System.String"/> instance. </param>
		/// <param name="posted"> A <see cref="System.Boolean"/> instance. </param>
		/// <param name="printCount"> A <see cref="System.Int32"/> instance. </param>
		/// <param name="receiverStoreId"> A <see cref="System.Int32"/> instance. </param>
		/// <param name="senderStoreId"> A <see cref="System.Int32"/> instance. </param>
		/// <param name="totalValue"> A <see cref="System.Decimal"/> instance. </param>
		/// <param name="transactionTypeId"> A <see cref="System.Int32"/> instance. </param>
		/// <param name="transferDate"> A <see cref="System.DateTime"/> instance. </param>
		/// </summary>
		public ST_StoreTransfer(System.Int32 transferId, System.Int32 companyId, System.Int32 invoiceSerial, System.String notes, System.Boolean posted, System.Int32 printCount, System.Int32 receiverStoreId, System.Int32 senderStoreId, System.Decimal totalValue, System.Int32 transactionTypeId, System.DateTime transferDate)
		{		
			// Only _entityData is filled here. _originalData keeps its default values, so
			// HasDataChanged returns true until AcceptChanges is called, unless every argument
			// equals its type's default. The fields are written directly, so no change events are
			// raised and the entity state is left as it is.
			_entityData = new ST_StoreTransferEntityData();
			_originalData = new ST_StoreTransferEntityData();

			_entityData.TransferId = transferId;
			_entityData.CompanyId = companyId;
			_entityData.InvoiceSerial = invoiceSerial;
			_entityData.Notes = notes;
			_entityData.Posted = posted;
			_entityData.PrintCount = printCount;
			_entityData.ReceiverStoreId = receiverStoreId;
			_entityData.SenderStoreId = senderStoreId;
			_entityData.TotalValue = totalValue;
			_entityData.TransactionTypeId = transactionTypeId;
			_entityData.TransferDate = transferDate;
			}

		public static ST_StoreTransfer CreateST_StoreTransfer(int transferId, int companyId, int invoiceSerial, string notes, bool posted, int printCount, int receiverStoreId, int senderStoreId, decimal totalValue, int transactionTypeId, DateTime transferDate)
		{			
			// As with the full constructor, only the current values are set. The original snapshot
			// keeps its defaults, so the new instance reports changes until AcceptChanges runs. No
			// property change events fire.
			ST_StoreTransfer newST_StoreTransfer = new ST_StoreTransfer();
			newST_StoreTransfer._entityData.TransferId = transferId;
			newST_StoreTransfer._entityData.CompanyId = companyId;
			newST_StoreTransfer._entityData.InvoiceSerial = invoiceSerial;
			newST_StoreTransfer._entityData.Notes = notes;
			newST_StoreTransfer._entityData.Posted = posted;
			newST_StoreTransfer._entityData.PrintCount = printCount;
			newST_StoreTransfer._entityData.ReceiverStoreId = receiverStoreId;
			newST_StoreTransfer._entityData.SenderStoreId = senderStoreId;
			newST_StoreTransfer._entityData.TotalValue = totalValue;
			newST_StoreTransfer._entityData.TransactionTypeId = transactionTypeId;
			newST_StoreTransfer._entityData.TransferDate = transferDate;
			
			return newST_StoreTransfer;
		}
		
		#endregion constructors
		
		#region public properties
							
		/// <summary>
		/// There are no comments for TransferId in the schema.
		/// </summary>
		public int TransferId
		{
			get
			{
				return _entityData.TransferId;
			}
			set
			{				
				// Assigning an equal value raises no events and leaves the state untouched.
				if (_entityData.TransferId != value)
				{
					SendPropertyChanging();
					_entityData.TransferId = value;

					// Set childs TransferId.
															foreach (ST_StoreTransferDetail st_StoreTransferDetail in _entityData.ST_StoreTransferDetailList)
					{
						// Keeps each detail's TransferId equal to the parent's new value. Reading
						// the list creates an empty one when none is set, so this loop never meets
						// null.
						st_StoreTransferDetail.TransferId = _entityData.TransferId;
					}
										
					SendPropertyChanged("TransferId");
					
					// Only Unchanged moves to Changed. Any other state is kept, so a later edit
					// does not overwrite it.
					if (_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
				
			}
		}
			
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
				if (_entityData.CompanyId != value)
				{
					SendPropertyChanging();
					_entityData.CompanyId = value;
					
					// The cached Company and ST_Store belong to the old CompanyId, so they are
					// dropped. The next read returns null rather than an object for a different
					// company.
					if (_entityData.Company != null)
						_entityData.Company = null;
					if (_entityData.ST_Store != null)
						_entityData.ST_Store = null;
											SendPropertyChanged("CompanyId");
					
					if (_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
				
			}
		}
			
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
				if (_entityData.InvoiceSerial != value)
				{
					SendPropertyChanging();
					_entityData.InvoiceSerial = value;
					
					SendPropertyChanged("InvoiceSerial");
					
					if (_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
				
			}
		}
			
		/// <summary>
		/// There are no comments for Notes in the schema.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 2147483647.")]
		public string Notes
		{
			get
			{
				return _entityData.Notes;
			}
			set
			{				
				if (_entityData.Notes != value)
				{
					SendPropertyChanging();
					_entityData.Notes = value;
					
					SendPropertyChanged("Notes");
					
					if (_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
				
			}
		}
			
		/// <summary>
		/// There are no comments for Posted in the schema.
		/// </summary>
		public bool Posted
		{
			get
			{
				return _entityData.Posted;
			}
			set
			{				
				if (_entityData.Posted != value)
				{
					SendPropertyChanging();
					_entityData.Posted = value;
					
					SendPropertyChanged("Posted");
					
					if (_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
				
			}
		}
			
		/// <summary>
		/// There are no comments for PrintCount in the schema.
		/// </summary>
		public int PrintCount
		{
			get
			{
				return _entityData.PrintCount;
			}
			set
			{				
				if (_entityData.PrintCount != value)
				{
					SendPropertyChanging();
					_entityData.PrintCount = value;
					
					SendPropertyChanged("PrintCount");
					
					if (_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
				
			}
		}
			
		/// <summary>
		/// There are no comments for ReceiverStoreId in the schema.
		/// </summary>
		public int ReceiverStoreId
		{
			get
			{
				return _entityData.ReceiverStoreId;
			}
			set
			{				
				if (_entityData.ReceiverStoreId != value)
				{
					SendPropertyChanging();
					_entityData.ReceiverStoreId = value;
					
					SendPropertyChanged("ReceiverStoreId");
					
					if (_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
				
			}
		}
			
		/// <summary>
		/// There are no comments for SenderStoreId in the schema.
		/// </summary>
		public int SenderStoreId
		{
			get
			{
				return _entityData.SenderStoreId;
			}
			set
			{				
				if (_entityData.SenderStoreId != value)
				{
					SendPropertyChanging();
					_entityData.SenderStoreId = value;
					
					SendPropertyChanged("SenderStoreId");
					
					if (_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
				
			}
		}
			
		/// <summary>
		/// There are no comments for TotalValue in the schema.
		/// </summary>
		public decimal TotalValue
		{
			get
			{
				return _entityData.TotalValue;
			}
			set
			{				
				if (_entityData.TotalValue != value)
				{
					SendPropertyChanging();
					_entityData.TotalValue = value;
					
					SendPropertyChanged("TotalValue");
					
					if (_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
				
			}
		}
			
		/// <summary>
		/// There are no comments for TransactionTypeId in the schema.
		/// </summary>
		public int TransactionTypeId
		{
			get
			{
				return _entityData.TransactionTypeId;
			}
			set
			{				
				if (_entityData.TransactionTypeId != value)
				{
					SendPropertyChanging();
					_entityData.TransactionTypeId = value;
					
					// The cached ST_TransactionType belongs to the old id, so it is dropped and
					// the next read returns null.
					if (_entityData.ST_TransactionType != null)
						_entityData.ST_TransactionType = null;
											SendPropertyChanged("TransactionTypeId");
					
					if (_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
				
			}
		}
			
		/// <summary>
		/// There are no comments for TransferDate in the schema.
		/// </summary>
		public System.DateTime TransferDate
		{
			get
			{
				return _entityData.TransferDate;
			}
			set
			{				
				if (_entityData.TransferDate != value)
				{
					SendPropertyChanging();
					_entityData.TransferDate = value;
					
					SendPropertyChanged("TransferDate");
					
					if (_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
				
			}
		}
			

		#region Source Navigation Property for ST_StoreTransferC


		public Company Company
		{
			get
			{
				return _entityData.Company;
			}
			set
			{
				if (_entityData.Company != value)
				{                    
					SendPropertyChanging();
                    
					_entityData.Company = value;                    
					SendPropertyChanged("Company");                    
                    
					// Assigning null clears only the reference. CompanyId keeps its last value,
					// and this setter does not change the entity state itself.
					if (value != null)
					{
									CompanyId = value.CompanyId;
									_entityData.Company = value;
							}				
				}
			}			
		}					

		#endregion

		#region Source Navigation Property for ST_StoreTransferC


		public ST_Store ST_Store
		{
			get
			{
				return _entityData.ST_Store;
			}
			set
			{
				if (_entityData.ST_Store != value)
				{                    
					SendPropertyChanging();
                    
					_entityData.ST_Store = value;                    
					SendPropertyChanged("ST_Store");                    
                    
					if (value != null)
					{
									// This navigation is the sending store: assigning it sets
									// SenderStoreId, not ReceiverStoreId. Both ids go through
									// their property setters, so they raise their own change
									// events and can mark the entity Changed.
									CompanyId = value.CompanyId;
									SenderStoreId = value.StoreId;
									_entityData.ST_Store = value;
							}				
				}
			}			
		}					

		#endregion

		#region ST_StoreTransferDetailList


		public List<ST_StoreTransferDetail> ST_StoreTransferDetailList
		{
			get
			{
				return _entityData.ST_StoreTransferDetailList;
			}
			set
			{
				// Replacing the list raises no change events and does not change the entity state.
				// The getter never returns null, because the data getter creates an empty list on
				// demand.
				_entityData.ST_StoreTransferDetailList = value;
			}
		}					

		#endregion

		#region Source Navigation Property for ST_StoreTransferC


		public ST_TransactionType ST_TransactionType
		{
			get
			{
				return _entityData.ST_TransactionType;
			}
			set
			{
				if (_entityData.ST_TransactionType != value)
				{                    
					SendPropertyChanging();
                    
					_entityData.ST_TransactionType = value;                    
					SendPropertyChanged("ST_TransactionType");                    
                    
					if (value != null)
					{
									TransactionTypeId = value.TransactionTypeId;
									_entityData.ST_TransactionType = value;
							}				
				}
			}			
		}					

		#endregion

		/// <summary>
		/// Gets the original data for this instance.
		/// </summary>
		public ST_StoreTransfer.ST_StoreTransferEntityData OriginalData
		{
			get
			{
				// Returns the live original snapshot, not a copy. Its fields are public, so
				// writing to them changes what HasDataChanged, ChangedProperties and EqualOriginal
				// compare against.
				return _originalData;
			}
		}
		
		#endregion public properties

		#region public methods


		/// <summary>
		/// Used by the architect to Clone a new ST_StoreTransfer.
		/// </summary>
		public ST_StoreTransfer Copy()
		{
			ST_StoreTransfer entity = new ST_StoreTransfer();

			entity._entityData = this._entityData.Copy();
			entity._originalData = this._originalData.Copy();			
			// State, event suspension flag and tag are carried over, so the copy reports the same
			// pending changes as the source.
			entity._entityState = this._entityState;
			entity._suspendEntityEvents = this._suspendEntityEvents;
			entity._tag = this._tag;
			
			return entity;
		}

		/// <summary>
		/// Used by the architect to clone an object of type ST_StoreTransfer.
		/// </summary>
		public object Clone()
		{
			return this.Copy();
		}

		/// <summary>
		/// Makes all original values equal to the current values
		/// and marks the entity as unchanged.
		/// </summary>
		/// <example>This can be used after a Save to update the original data.</example>		
		public override void AcceptChanges()
		{
			// A copy is taken so that later edits to current values do not reach the snapshot.
			// Navigation references and the detail list are shared, not copied.
			_originalData = _entityData.Copy();
			
			_entityState = EntityState.Unchanged;
		}
		
		/// <summary>
		/// Restores all current values from the original values
		/// and marks the entity as unchanged.
		/// </summary>		
		public override void CancelChanges()
		{
			// The navigation references saved with the snapshot are restored too. The restored
			// data is a copy, so a second edit-and-cancel still starts from the same original.
			_entityData = _originalData.Copy();
					 
			_entityState = EntityState.Unchanged;
		}
		
		/// <summary>
		/// Compares all data in this instance against the 'OriginalData' instance, and 
		/// returns true upon any difference.
		/// </summary>
		public override bool HasDataChanged()
		{
			bool hasChanged = false;

			// Only the eleven scalar fields are compared; navigation references and the detail
			// list are never checked. Changing only details leaves the result false. Once one
			// field differs, || skips the remaining comparisons.
			hasChanged = hasChanged || !(_entityData.TransferId == _originalData.TransferId);
			hasChanged = hasChanged || !(_entityData.CompanyId == _originalData.CompanyId);
			hasChanged = hasChanged || !(_entityData.InvoiceSerial == _originalData.InvoiceSerial);
			// String == compares by value, so a null and an empty Notes count as different.
			hasChanged = hasChanged || !(_entityData.Notes == _originalData.Notes);
			hasChanged = hasChanged || !(_entityData.Posted == _originalData.Posted);
			hasChanged = hasChanged || !(_entityData.PrintCount == _originalData.PrintCount);
			hasChanged = hasChanged || !(_entityData.ReceiverStoreId == _originalData.ReceiverStoreId);
			hasChanged = hasChanged || !(_entityData.SenderStoreId == _originalData.SenderStoreId);
			hasChanged = hasChanged || !(_entityData.TotalValue == _originalData.TotalValue);
			hasChanged = hasChanged || !(_entityData.TransactionTypeId == _originalData.TransactionTypeId);
			hasChanged = hasChanged || !(_entityData.TransferDate == _originalData.TransferDate);
			
			return hasChanged;
		}

		/// <summary>
		/// Returns a collection of modified properties.
		/// </summary>
		public override Collection<string> ChangedProperties()
		{
			// Names are added in declaration order and match the property names. The collection is
			// empty when no field differs.
			Collection<string> modifiedProperties = new Collection<string>();

			if (_entityData.TransferId != _originalData.TransferId) 
				modifiedProperties.Add("TransferId");
				
			if (_entityData.CompanyId != _originalData.CompanyId) 
				modifiedProperties.Add("CompanyId");
				
			if (_entityData.InvoiceSerial != _originalData.InvoiceSerial) 
				modifiedProperties.Add("InvoiceSerial");
				
			if (_entityData.Notes != _originalData.Notes) 
				modifiedProperties.Add("Notes");
				
			if (_entityData.Posted != _originalData.Posted) 
				modifiedProperties.Add("Posted");
				
			if (_entityData.PrintCount != _originalData.PrintCount) 
				modifiedProperties.Add("PrintCount");
				
			if (_entityData.ReceiverStoreId != _originalData.ReceiverStoreId) 
				modifiedProperties.Add("ReceiverStoreId");
				
			if (_entityData.SenderStoreId != _originalData.SenderStoreId) 
				modifiedProperties.Add("SenderStoreId");
				
			if (_entityData.TotalValue != _originalData.TotalValue) 
				modifiedProperties.Add("TotalValue");
				
			if (_entityData.TransactionTypeId != _originalData.TransactionTypeId) 
				modifiedProperties.Add("TransactionTypeId");
				
			if (_entityData.TransferDate != _originalData.TransferDate) 
				modifiedProperties.Add("TransferDate");
								
			return modifiedProperties;
		}
		
		/// <summary>
		/// Compares all data in this instance against the obj parameter.
		///
		/// Returns true if the two objects contain the same values for all column/properties.
		/// </summary>
		public bool Equals(ST_StoreTransfer obj)
		{
			// obj must not be null, since its properties are read at once. Only current scalar
			// values are compared; navigation references and details are ignored.
			if (obj.TransferId != this.TransferId) 
				return false;
			
			if (obj.CompanyId != this.CompanyId) 
				return false;
			
			if (obj.InvoiceSerial != this.InvoiceSerial) 
				return false;
			
			if (obj.Notes != this.Notes) 
				return false;
			
			if (obj.Posted != this.Posted) 
				return false;
			
			if (obj.PrintCount != this.PrintCount) 
				return false;
			
			if (obj.ReceiverStoreId != this.ReceiverStoreId) 
				return false;
			
			if (obj.SenderStoreId != this.SenderStoreId) 
				return false;
			
			if (obj.TotalValue != this.TotalValue) 
				return false;
			
			if (obj.TransactionTypeId != this.TransactionTypeId) 
				return false;
			
			if (obj.TransferDate != this.TransferDate) 
				return false;
					
			return true;
		}

		/// <summary>
		/// Compares all data in the obj parameter against the OriginalData class 
		/// backing instance, returning true if they are all equal.
		/// </summary>
		public bool EqualOriginal(ST_StoreTransfer obj)
		{
			// Compares obj's current values against this instance's original snapshot, not obj's
			// own. obj must not be null.
			if (obj.TransferId != _originalData.TransferId) 
				return false;
			
			if (obj.CompanyId != _originalData.CompanyId) 
				return false;
			
			if (obj.InvoiceSerial != _originalData.InvoiceSerial) 
				return false;
			
			if (obj.Notes != _originalData.Notes) 
				return false;
			
			if (obj.Posted != _originalData.Posted) 
				return false;
			
			if (obj.PrintCount != _originalData.PrintCount) 
				return false;
			
			if (obj.ReceiverStoreId != _originalData.ReceiverStoreId) 
				return false;
			
			if (obj.SenderStoreId != _originalData.SenderStoreId) 
				return false;
			
			if (obj.TotalValue != _originalData.TotalValue) 
				return false;
			
			if (obj.TransactionTypeId != _originalData.TransactionTypeId) 
				return false;
			
			if (obj.TransferDate != _originalData.TransferDate) 
				return false;
					
			return true;
		}
		
		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		public override string ToString()
		{
			return _entityData.ToString();
		}
		
		#endregion public methods
		
		#region EntityData class
		
		/// <summary>
		/// This class is used to keep all of the ST_StoreTransfer class property/field declarations
		/// in a single place.
		/// </summary>
		public class ST_StoreTransferEntityData : ICloneable
		{						
			public System.Int32 TransferId;			
			public System.Int32 CompanyId;			
			public System.Int32 InvoiceSerial;			
			public System.String Notes;			
			public System.Boolean Posted;			
			public System.Int32 PrintCount;			
			public System.Int32 ReceiverStoreId;			
			public System.Int32 SenderStoreId;			
			public System.Decimal TotalValue;			
			public System.Int32 TransactionTypeId;			
			public System.DateTime TransferDate;			
			
						
			private Company _company;
			private ST_Store _sT_Store;
			private List<ST_StoreTransferDetail> _sT_StoreTransferDetailList;
			private ST_TransactionType _sT_TransactionType;
				
			public Company Company
			{
				get { return _company; }
				set
				{ 
					_company = value;
				}
			}
			public ST_Store ST_Store
			{
				get { return _sT_Store; }
				set
				{ 
					_sT_Store = value;
				}
			}
			public List<ST_StoreTransferDetail> ST_StoreTransferDetailList
			{
				get 
				{
					// Created on first read, so even an untouched instance returns a usable empty
					// list.
					if (_sT_StoreTransferDetailList == null)
						_sT_StoreTransferDetailList = new List<ST_StoreTransferDetail>();
						
					return _sT_StoreTransferDetailList;
				}
				set { _sT_StoreTransferDetailList = value; }
			}
			public ST_TransactionType ST_TransactionType
			{
				get { return _sT_TransactionType; }
				set
				{ 
					_sT_TransactionType = value;
				}
			}
			
			/// <summary>
			/// Used to create a cloned copy of the ST_StoreTransferEntityData class.
			/// </summary>
			public ST_StoreTransfer.ST_StoreTransferEntityData Copy()
			{
				ST_StoreTransfer.ST_StoreTransferEntityData newData = new ST_StoreTransfer.ST_StoreTransferEntityData();
				
				newData.TransferId = this.TransferId;				
				newData.CompanyId = this.CompanyId;				
				newData.InvoiceSerial = this.InvoiceSerial;				
				newData.Notes = this.Notes;				
				newData.Posted = this.Posted;				
				newData.PrintCount = this.PrintCount;				
				newData.ReceiverStoreId = this.ReceiverStoreId;				
				newData.SenderStoreId = this.SenderStoreId;				
				newData.TotalValue = this.TotalValue;				
				newData.TransactionTypeId = this.TransactionTypeId;				
				newData.TransferDate = this.TransferDate;				
												
				newData.Company = this.Company;
				newData.ST_Store = this.ST_Store;
				// The copy gets the same detail list instance, not a new list. Because the getter
				// creates an empty list when none is set, the source and the copy share one list
				// right after this call. A detail added through either one shows up in both, and
				// neither AcceptChanges nor CancelChanges undoes edits to that list.
				newData.ST_StoreTransferDetailList = ST_StoreTransferDetailList;
				newData.ST_TransactionType = this.ST_TransactionType;
				
				return newData;
			}
			
			/// <summary>
			/// Used by the architect to Clone a new ST_StoreTransferEntityData class.
			/// </summary>
			public object Clone()
			{
				return this.Copy();
			}
			
			/// <summary>
			/// Returns a string that represents the current object.
			/// </summary>
			public override string ToString()
			{			
				StringBuilder value = new StringBuilder();
			
				value.AppendFormat("<TransferId>{0}</TransferId>{1}", TransferId.ToString(), Environment.NewLine);
						
				value.AppendFormat("<CompanyId>{0}</CompanyId>{1}", CompanyId.ToString(), Environment.NewLine);
						
				value.AppendFormat("<InvoiceSerial>{0}</InvoiceSerial>{1}", InvoiceSerial.ToString(), Environment.NewLine);
						
				// The Notes element is left out entirely when Notes is null. An empty string still
				// produces "<Notes></Notes>", so the two cases give different text.
				if (Notes != null)
					value.AppendFormat("<Notes>{0}</Notes>{1}", Notes.ToString(), Environment.NewLine);
						
				value.AppendFormat("<Posted>{0}</Posted>{1}", Posted.ToString(), Environment.NewLine);
						
				value.AppendFormat("<PrintCount>{0}</PrintCount>{1}", PrintCount.ToString(), Environment.NewLine);
						
				value.AppendFormat("<ReceiverStoreId>{0}</ReceiverStoreId>{1}", ReceiverStoreId.ToString(), Environment.NewLine);
						
				value.AppendFormat("<SenderStoreId>{0}</SenderStoreId>{1}", SenderStoreId.ToString(), Environment.NewLine);
						
				// TotalValue and TransferDate use the current culture's format, so the text
				// depends on the machine's regional settings. For example, 12.5 may print as
				// "12,5".
				value.AppendFormat("<TotalValue>{0}</TotalValue>{1}", TotalValue.ToString(), Environment.NewLine);
						
				value.AppendFormat("<TransactionTypeId>{0}</TransactionTypeId>{1}", TransactionTypeId.ToString(), Environment.NewLine);
						
				value.AppendFormat("<TransferDate>{0}</TransferDate>{1}", TransferDate.ToString(), Environment.NewLine);
										
				return value.ToString();
			}
					
			/// <summary>
			/// Initializes a new instance of the ST_StoreTransferEntityData class.
			/// </summary>
			public ST_StoreTransferEntityData()
			{		
			}
		}
		#endregion EntityData class
	}
}
