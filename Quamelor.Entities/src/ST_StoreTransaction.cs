/*
 * Holds one store transaction record as two field sets: the current values that callers edit
 * through properties, and an original snapshot. AcceptChanges takes that snapshot, and
 * HasDataChanged, ChangedProperties and EqualOriginal compare against it. A scalar setter does
 * nothing when the value is unchanged; otherwise it raises the EntityBase change notifications and
 * moves the state from Unchanged to Changed. Setting an Id clears the matching related object, and
 * setting a related object copies its Id back, so the two stay in step. Copy and CancelChanges
 * duplicate the scalar values but share the related objects and the detail list by reference.
 */
using System;
using System.Text;
using System.Collections.Generic;
using Dawliasoft.Sculpture.DAAB.Entities;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;


namespace Quamelor.Entities {
	public class ST_StoreTransaction: EntityBase , ICloneable {
	
		#region Constructors
		
		/// <summary>
		/// Both field sets start with default values (zero, false, null Notes, DateTime.MinValue),
		/// so a new instance matches its snapshot until values are set.
		/// </summary>
		public ST_StoreTransaction() {
		 _entityData = new ST_StoreTransactionEntityData();
		 _originalData = new ST_StoreTransactionEntityData();
		}
		
		/// <summary>
		/// Writes the values straight into the current field set, bypassing the setters, so no
		/// change events fire and the state is not touched. The snapshot stays at its defaults, so
		/// for transactionId 5 HasDataChanged returns true and ChangedProperties lists
		/// TransactionId until AcceptChanges is called.
		/// </summary>
		public ST_StoreTransaction(int transactionId, 
			int companyId, 
			int invoiceSerial, 
			string notes, 
			bool posted, 
			int printCount, 
			int storeId, 
			decimal totalValue, 
			DateTime transactionDate, 
			int transactionTypeId) {
			_entityData = new ST_StoreTransactionEntityData();
			_originalData = new ST_StoreTransactionEntityData();
			_entityData.TransactionId = transactionId;
			_entityData.CompanyId = companyId;
			_entityData.InvoiceSerial = invoiceSerial;
			_entityData.Notes = notes;
			_entityData.Posted = posted;
			_entityData.PrintCount = printCount;
			_entityData.StoreId = storeId;
			_entityData.TotalValue = totalValue;
			_entityData.TransactionDate = transactionDate;
			_entityData.TransactionTypeId = transactionTypeId;
		}
		#endregion
		
		#region Factory Construction
		
		/// <summary>
		/// Gives the same result as the ten-argument constructor, built through the empty
		/// constructor and direct field writes; call AcceptChanges afterwards if the given values
		/// should count as unchanged.
		/// </summary>
		public static ST_StoreTransaction CreateST_StoreTransaction(int transactionId, 
			int companyId, 
			int invoiceSerial, 
			string notes, 
			bool posted, 
			int printCount, 
			int storeId, 
			decimal totalValue, 
			DateTime transactionDate, 
			int transactionTypeId) {
			ST_StoreTransaction tmpST_StoreTransaction = new ST_StoreTransaction();
			tmpST_StoreTransaction._entityData.TransactionId = transactionId;
			tmpST_StoreTransaction._entityData.CompanyId = companyId;
			tmpST_StoreTransaction._entityData.InvoiceSerial = invoiceSerial;
			tmpST_StoreTransaction._entityData.Notes = notes;
			tmpST_StoreTransaction._entityData.Posted = posted;
			tmpST_StoreTransaction._entityData.PrintCount = printCount;
			tmpST_StoreTransaction._entityData.StoreId = storeId;
			tmpST_StoreTransaction._entityData.TotalValue = totalValue;
			tmpST_StoreTransaction._entityData.TransactionDate = transactionDate;
			tmpST_StoreTransaction._entityData.TransactionTypeId = transactionTypeId;
			return tmpST_StoreTransaction;
		}
		#endregion
		

		#region Primitive Properties
		
		
		public int TransactionId {
			get { return _entityData.TransactionId; }
			set {
				// Because of this equality guard, assigning the same value raises no events and
				// leaves the state as it is.
				if (_entityData.TransactionId != value) {
					SendPropertyChanging();
					_entityData.TransactionId = value;
					
					// Pushes the new key to every detail already in the list so the children keep
					// matching this transaction. The list getter creates an empty list on first
					// use, so this loop never sees null.
					foreach (ST_StoreTransactionDetail item in _entityData.ST_StoreTransactionDetailList)		
					{		
						item.TransactionId = _entityData.TransactionId;		
					}
					
					SendPropertyChanged("TransactionId");
 					// Only Unchanged moves to Changed; any other state is kept as it is.
 					if(_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
 			}
		}
		

		
		public int CompanyId {
			get { return _entityData.CompanyId; }
			set {
				if (_entityData.CompanyId != value) {
					SendPropertyChanging();
					_entityData.CompanyId = value;
					
					// A loaded Company whose key no longer matches is dropped rather than left
					// stale; the Company setter relies on this and restores its value afterwards.
					if (_entityData.Company != null)
						{ _entityData.Company = null; }
					
					SendPropertyChanged("CompanyId");
 					if(_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
 			}
		}
		

		
		public int InvoiceSerial {
			get { return _entityData.InvoiceSerial; }
			set {
				if (_entityData.InvoiceSerial != value) {
					SendPropertyChanging();
					_entityData.InvoiceSerial = value;
					SendPropertyChanged("InvoiceSerial");
 					if(_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
 			}
		}
		

		/// <summary>
		/// Accepts any length from 0 to Int32.MaxValue inclusive when Enterprise Library validation
		/// runs on this property.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 2147483647.")]
		public string Notes {
			get { return _entityData.Notes; }
			set {
				// String != compares contents, so assigning an equal but separate string instance
				// counts as no change.
				if (_entityData.Notes != value) {
					SendPropertyChanging();
					_entityData.Notes = value;
					SendPropertyChanged("Notes");
 					if(_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
 			}
		}
		

		
		public bool Posted {
			get { return _entityData.Posted; }
			set {
				if (_entityData.Posted != value) {
					SendPropertyChanging();
					_entityData.Posted = value;
					SendPropertyChanged("Posted");
 					if(_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
 			}
		}
		

		
		public int PrintCount {
			get { return _entityData.PrintCount; }
			set {
				if (_entityData.PrintCount != value) {
					SendPropertyChanging();
					_entityData.PrintCount = value;
					SendPropertyChanged("PrintCount");
 					if(_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
 			}
		}
		

		
		public int StoreId {
			get { return _entityData.StoreId; }
			set {
				if (_entityData.StoreId != value) {
					SendPropertyChanging();
					_entityData.StoreId = value;
					
					// Drops a loaded store whose key no longer matches; the ST_Store setter
					// restores its own value after this runs.
					if (_entityData.ST_Store != null)
						{ _entityData.ST_Store = null; }
					
					SendPropertyChanged("StoreId");
 					if(_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
 			}
		}
		

		
		public decimal TotalValue {
			get { return _entityData.TotalValue; }
			set {
				if (_entityData.TotalValue != value) {
					SendPropertyChanging();
					_entityData.TotalValue = value;
					SendPropertyChanged("TotalValue");
 					if(_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
 			}
		}
		

		
		public DateTime TransactionDate {
			get { return _entityData.TransactionDate; }
			set {
				if (_entityData.TransactionDate != value) {
					SendPropertyChanging();
					_entityData.TransactionDate = value;
					SendPropertyChanged("TransactionDate");
 					if(_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
 			}
		}
		

		
		public int TransactionTypeId {
			get { return _entityData.TransactionTypeId; }
			set {
				if (_entityData.TransactionTypeId != value) {
					SendPropertyChanging();
					_entityData.TransactionTypeId = value;
					
					// Drops a loaded transaction type whose key no longer matches; the
					// ST_TransactionType setter restores its own value after this runs.
					if (_entityData.ST_TransactionType != null)
						{ _entityData.ST_TransactionType = null; }
					
					SendPropertyChanged("TransactionTypeId");
 					if(_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
 			}
		}
		
		#endregion
		
		#region Complex Properties
		
		public Company Company {		
			get { return _entityData.Company; }
			set {		
				// Compares references, not keys, so assigning a different Company instance with
				// the same CompanyId still runs the body.
				if (_entityData.Company != value) {		
					SendPropertyChanging();		
					_entityData.Company = value;		
					SendPropertyChanged("Company");		
					// The CompanyId setter clears the stored Company when the key differs, so the
					// reference is written again afterwards. Example: current CompanyId 1,
					// value.CompanyId 2: the field is set, CompanyId becomes 2 and nulls it, then
					// it is restored. Assigning null leaves CompanyId as it was, and the state
					// changes only through the CompanyId setter.
					if (value != null) { this.CompanyId = value.CompanyId; _entityData.Company = value; }		
				}		
			}		
		}
		
		
		
		public ST_Store ST_Store {		
			get { return _entityData.ST_Store; }
			set {		
				if (_entityData.ST_Store != value) {		
					SendPropertyChanging();		
					_entityData.ST_Store = value;		
					SendPropertyChanged("ST_Store");		
					// Writes the reference again for the same reason as the Company setter,
					// because StoreId clears it when the key differs.
					if (value != null) { this.StoreId = value.StoreId; _entityData.ST_Store = value; }		
					// The store's CompanyId is copied too; if it differs, the CompanyId setter
					// drops any loaded Company, and it is not restored here.
					if (value != null) { this.CompanyId = value.CompanyId; }		
				}		
			}		
		}
		
		/// <summary>
		/// Unlike the other properties, replacing the list raises no events and does not change the
		/// state, and HasDataChanged ignores the list contents.
		/// </summary>
		public List<ST_StoreTransactionDetail> ST_StoreTransactionDetailList {
			get { return _entityData.ST_StoreTransactionDetailList; }
			set { _entityData.ST_StoreTransactionDetailList = value; }
		}
		
		public ST_TransactionType ST_TransactionType {		
			get { return _entityData.ST_TransactionType; }
			set {		
				if (_entityData.ST_TransactionType != value) {		
					SendPropertyChanging();		
					_entityData.ST_TransactionType = value;		
					SendPropertyChanged("ST_TransactionType");		
					// Writes the reference again because the TransactionTypeId setter clears it
					// when the key differs; assigning null keeps the old TransactionTypeId.
					if (value != null) { this.TransactionTypeId = value.TransactionTypeId; _entityData.ST_TransactionType = value; }		
				}		
			}		
		}
		
		#endregion
		
		#region IEntity Methods
		
		/// <summary>
		/// Both field sets go through ST_StoreTransactionEntityData.Copy, which copies scalars but
		/// shares Company, ST_Store, ST_TransactionType and the detail list, so adding a detail to
		/// the copy also adds it to this instance.
		/// </summary>
		public ST_StoreTransaction Copy() {
			ST_StoreTransaction copy = new ST_StoreTransaction();
			copy._entityData = this._entityData.Copy();
			copy._originalData = this._originalData.Copy();
			copy._entityState = this._entityState;
			copy._suspendEntityEvents = this._suspendEntityEvents;
			copy._tag = this._tag;
			return copy;
		}
		
		public object Clone() {
			return this.Copy();
		}
		
		/// <summary>
		/// Takes a fresh snapshot of the current values, after which HasDataChanged returns false
		/// and ChangedProperties is empty.
		/// </summary>
		public override void AcceptChanges() {
			_originalData = _entityData.Copy();
			_entityState = EntityState.Unchanged;
		}
	
		public override void CancelChanges() {
			// Restores from a copy of the snapshot rather than the snapshot itself, so later edits
			// do not alter the snapshot. No change events are raised for the restored values.
			_entityData = _originalData.Copy();
			_entityState = EntityState.Unchanged;
		}
	
		/// <summary>
		/// Compares only the ten scalar fields, so a change to a related object or the detail list
		/// alone does not count. Unlike the state flag, this returns false again if a value is
		/// edited and then set back.
		/// </summary>
		public override bool HasDataChanged() {
			bool hasChanged = false;
			
			hasChanged = hasChanged || !(_entityData.TransactionId == _originalData.TransactionId);
			
			hasChanged = hasChanged || !(_entityData.CompanyId == _originalData.CompanyId);
			
			hasChanged = hasChanged || !(_entityData.InvoiceSerial == _originalData.InvoiceSerial);
			
			hasChanged = hasChanged || _entityData.Notes != _originalData.Notes;
			
			hasChanged = hasChanged || !(_entityData.Posted == _originalData.Posted);
			
			hasChanged = hasChanged || !(_entityData.PrintCount == _originalData.PrintCount);
			
			hasChanged = hasChanged || !(_entityData.StoreId == _originalData.StoreId);
			
			hasChanged = hasChanged || _entityData.TotalValue != _originalData.TotalValue;
			
			hasChanged = hasChanged || _entityData.TransactionDate != _originalData.TransactionDate;
			
			hasChanged = hasChanged || !(_entityData.TransactionTypeId == _originalData.TransactionTypeId);

			return hasChanged;
		}
		
		/// <summary>
		/// Names the same ten scalar fields in declaration order; for example, after editing only
		/// PrintCount and Notes the result is Notes, PrintCount.
		/// </summary>
		public override System.Collections.ObjectModel.Collection<string> ChangedProperties() {
			System.Collections.ObjectModel.Collection<string> changedProperties = new System.Collections.ObjectModel.Collection<string>();
			if (_entityData.TransactionId != _originalData.TransactionId) { changedProperties.Add("TransactionId"); }
			
			if (_entityData.CompanyId != _originalData.CompanyId) { changedProperties.Add("CompanyId"); }
			
			if (_entityData.InvoiceSerial != _originalData.InvoiceSerial) { changedProperties.Add("InvoiceSerial"); }
			
			if (_entityData.Notes != _originalData.Notes) { changedProperties.Add("Notes"); }
			
			if (_entityData.Posted != _originalData.Posted) { changedProperties.Add("Posted"); }
			
			if (_entityData.PrintCount != _originalData.PrintCount) { changedProperties.Add("PrintCount"); }
			
			if (_entityData.StoreId != _originalData.StoreId) { changedProperties.Add("StoreId"); }
			
			if (_entityData.TotalValue != _originalData.TotalValue) { changedProperties.Add("TotalValue"); }
			
			if (_entityData.TransactionDate != _originalData.TransactionDate) { changedProperties.Add("TransactionDate"); }
			
			if (_entityData.TransactionTypeId != _originalData.TransactionTypeId) { changedProperties.Add("TransactionTypeId"); }
			return changedProperties;
		}
		
		/// <summary>
		/// Compares the current scalar values of both entities field by field; related objects and
		/// details are not compared.
		/// </summary>
		public bool Equals(ST_StoreTransaction obj) {
            if (obj.TransactionId != this.TransactionId) { return false; }
            if (obj.CompanyId != this.CompanyId) { return false; }
            if (obj.InvoiceSerial != this.InvoiceSerial) { return false; }
            if (obj.Notes != this.Notes) { return false; }
            if (obj.Posted != this.Posted) { return false; }
            if (obj.PrintCount != this.PrintCount) { return false; }
            if (obj.StoreId != this.StoreId) { return false; }
            if (obj.TotalValue != this.TotalValue) { return false; }
            if (obj.TransactionDate != this.TransactionDate) { return false; }
            if (obj.TransactionTypeId != this.TransactionTypeId) { return false; }
            return true;
        }
        
        /// <summary>
        /// Compares the other entity's current values against this instance's snapshot, not against
        /// its current values.
        /// </summary>
        public bool EqualOriginal(ST_StoreTransaction obj) {
            if (obj.TransactionId != _originalData.TransactionId) { return false; }
            if (obj.CompanyId != _originalData.CompanyId) { return false; }
            if (obj.InvoiceSerial != _originalData.InvoiceSerial) { return false; }
            if (obj.Notes != _originalData.Notes) { return false; }
            if (obj.Posted != _originalData.Posted) { return false; }
            if (obj.PrintCount != _originalData.PrintCount) { return false; }
            if (obj.StoreId != _originalData.StoreId) { return false; }
            if (obj.TotalValue != _originalData.TotalValue) { return false; }
            if (obj.TransactionDate != _originalData.TransactionDate) { return false; }
            if (obj.TransactionTypeId != _originalData.TransactionTypeId) { return false; }
            return true;
        }

		/// <summary>
		/// Describes only the current values, using the field set's own ToString.
		/// </summary>
		public override string ToString() {
			return _entityData.ToString();
		}
		#endregion
		#region Structs
		/// <summary>
		/// Field bag that the entity keeps twice; its scalars are public fields, so writing them
		/// directly skips the entity's events and state tracking.
		/// </summary>
		public class ST_StoreTransactionEntityData: ICloneable {
			public int TransactionId;
			public int CompanyId;
			public int InvoiceSerial;
			public string Notes;
			public bool Posted;
			public int PrintCount;
			public int StoreId;
			public decimal TotalValue;
			public DateTime TransactionDate;
			public int TransactionTypeId;
			
			private Company _company;
			
			private ST_Store _sT_Store;
			
			private List<ST_StoreTransactionDetail> _sT_StoreTransactionDetailList;
			
			private ST_TransactionType _sT_TransactionType;
			
			public Company Company {
				get { return _company; }
				set { _company = value; }
			}
			
			public ST_Store ST_Store {
				get { return _sT_Store; }
				set { _sT_Store = value; }
			}
			
			public List<ST_StoreTransactionDetail> ST_StoreTransactionDetailList {
				// Creates and keeps an empty list on first read, so the getter never returns null,
				// even after null was assigned.
				get { return _sT_StoreTransactionDetailList ?? (_sT_StoreTransactionDetailList = new List<ST_StoreTransactionDetail>()); }
				set { _sT_StoreTransactionDetailList = value; }
			}
			
			public ST_TransactionType ST_TransactionType {
				get { return _sT_TransactionType; }
				set { _sT_TransactionType = value; }
			}
			
			/// <summary>
			/// Makes a shallow copy: scalars and the Notes reference are copied. Reading the list
			/// property below creates an empty list on the source if it had none, so the source and
			/// the copy always end up sharing one list.
			/// </summary>
			public ST_StoreTransactionEntityData Copy() {
				ST_StoreTransactionEntityData copy = new ST_StoreTransactionEntityData();
				copy.TransactionId = this.TransactionId;
				copy.CompanyId = this.CompanyId;
				copy.InvoiceSerial = this.InvoiceSerial;
				copy.Notes = this.Notes;
				copy.Posted = this.Posted;
				copy.PrintCount = this.PrintCount;
				copy.StoreId = this.StoreId;
				copy.TotalValue = this.TotalValue;
				copy.TransactionDate = this.TransactionDate;
				copy.TransactionTypeId = this.TransactionTypeId;
				
				copy.Company = this.Company;
				copy.ST_Store = this.ST_Store;
				copy.ST_StoreTransactionDetailList = this.ST_StoreTransactionDetailList;
				copy.ST_TransactionType = this.ST_TransactionType;
				return copy;
			}
			
			public object Clone() {
				return this.Copy();
			}
			
			/// <summary>
			/// Builds one tag-wrapped line per field. The date and decimal use default ToString
			/// formatting for the current culture. Notes is left out entirely when null, while an
			/// empty Notes still produces an empty element.
			/// </summary>
			public override string ToString() {
			    StringBuilder sb = new StringBuilder();
				sb.AppendFormat(@"<TransactionId>{0}</TransactionId>{1}", TransactionId.ToString(), System.Environment.NewLine);
				sb.AppendFormat(@"<CompanyId>{0}</CompanyId>{1}", CompanyId.ToString(), System.Environment.NewLine);
				sb.AppendFormat(@"<InvoiceSerial>{0}</InvoiceSerial>{1}", InvoiceSerial.ToString(), System.Environment.NewLine);
				if (Notes != null)
					sb.AppendFormat(@"<Notes>{0}</Notes>{1}", Notes.ToString(), System.Environment.NewLine);
				
				sb.AppendFormat(@"<Posted>{0}</Posted>{1}", Posted.ToString(), System.Environment.NewLine);
				sb.AppendFormat(@"<PrintCount>{0}</PrintCount>{1}", PrintCount.ToString(), System.Environment.NewLine);
				sb.AppendFormat(@"<StoreId>{0}</StoreId>{1}", StoreId.ToString(), System.Environment.NewLine);
				sb.AppendFormat(@"<TotalValue>{0}</TotalValue>{1}", TotalValue.ToString(), System.Environment.NewLine);
				sb.AppendFormat(@"<TransactionDate>{0}</TransactionDate>{1}", TransactionDate.ToString(), System.Environment.NewLine);
				sb.AppendFormat(@"<TransactionTypeId>{0}</TransactionTypeId>{1}", TransactionTypeId.ToString(), System.Environment.NewLine);
				return sb.ToString();
			}
		}
		#endregion
		
		#region Variable Declarations
		private ST_StoreTransactionEntityData _entityData;
		private ST_StoreTransactionEntityData _originalData;
		#endregion
		
		#region Original Data Properties
		
		/// <summary>
		/// Returns the snapshot object itself, not a copy, so writes to its fields change what
		/// HasDataChanged, ChangedProperties and EqualOriginal compare against.
		/// </summary>
		public ST_StoreTransactionEntityData OriginalData {
			get { return _originalData; }
		}
		#endregion
	}
}
