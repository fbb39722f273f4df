namespace Quamelor.Entities
{
	/// <summary>
	/// Object representation of the PU_SupplierBalance table.
	///		<para>Generated 10/16/2011 11:57:17 AM</para>
	/// </summary>
	public class PU_SupplierBalance : Dawliasoft.Sculpture.DAAB.Entities.EntityBase, System.ICloneable
	{
		#region Entity Data Struct
		/// <summary>
		/// Entity data structure for the PU_SupplierBalance table.
		///		<para>Generated 10/16/2011 11:57:07 AM</para>
		/// </summary>
		public class PU_SupplierBalanceEntityData : System.ICloneable
		{
			/// <summary>
			/// The four key columns come first, followed by the current and initial balances in
			/// both the transaction and the local currency.
			/// </summary>
			public int CompanyId;
			
			public int CurrencyId;
			
			public int FiscalYearId;
			
			public int SupplierId;
			
			public decimal CurrentBalance;
			
			public decimal CurrentLocalBalance;
			
			public decimal InitialBalance;
			
			public decimal InitialLocalBalance;

			private Currency _currency;
			
			public Currency Currency
			{
				get { return _currency; }
				set { _currency = value; }
			}
			
			private FiscalYear _fiscalYear;
			
			public FiscalYear FiscalYear
			{
				get { return _fiscalYear; }
				set { _fiscalYear = value; }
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
			public PU_SupplierBalanceEntityData Copy()
			{
				// Decimal balances are value types and are copied exactly; Currency, FiscalYear
				// and PU_Supplier are shared with the source.
				PU_SupplierBalanceEntityData copy = new PU_SupplierBalanceEntityData();
			
				copy.CompanyId = CompanyId;
				copy.CurrencyId = CurrencyId;
				copy.FiscalYearId = FiscalYearId;
				copy.SupplierId = SupplierId;
				copy.CurrentBalance = CurrentBalance;
				copy.CurrentLocalBalance = CurrentLocalBalance;
				copy.InitialBalance = InitialBalance;
				copy.InitialLocalBalance = InitialLocalBalance;
				copy.Currency = this.Currency;
				copy.FiscalYear = this.FiscalYear;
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
				// Balances are written through decimal.ToString, which follows the current
				// culture's number format.
				System.Text.StringBuilder xml = new System.Text.StringBuilder();
			
				xml.AppendFormat("<CompanyId>{0}</CompanyId>{1}", CompanyId.ToString(), System.Environment.NewLine);
				xml.AppendFormat("<CurrencyId>{0}</CurrencyId>{1}", CurrencyId.ToString(), System.Environment.NewLine);
				xml.AppendFormat("<FiscalYearId>{0}</FiscalYearId>{1}", FiscalYearId.ToString(), System.Environment.NewLine);
				xml.AppendFormat("<SupplierId>{0}</SupplierId>{1}", SupplierId.ToString(), System.Environment.NewLine);
				xml.AppendFormat("<CurrentBalance>{0}</CurrentBalance>{1}", CurrentBalance.ToString(), System.Environment.NewLine);
				xml.AppendFormat("<CurrentLocalBalance>{0}</CurrentLocalBalance>{1}", CurrentLocalBalance.ToString(), System.Environment.NewLine);
				xml.AppendFormat("<InitialBalance>{0}</InitialBalance>{1}", InitialBalance.ToString(), System.Environment.NewLine);
				// Every field is always written here, since no field of this record can be null.
				xml.AppendFormat("<InitialLocalBalance>{0}</InitialLocalBalance>{1}", InitialLocalBalance.ToString(), System.Environment.NewLine);
			
				return xml.ToString();
			}
			
			/// <summary>
			/// Initializes a new instance of the PU_SupplierBalanceEntityData class.
			/// </summary>
			public PU_SupplierBalanceEntityData() {}
		}
		#endregion
		
		#region Private Members
		
		private PU_SupplierBalanceEntityData _entityData;
		private PU_SupplierBalanceEntityData _originalData;
		#endregion
		
		#region Default Constructor
		/// <summary>
		/// Initializes a new instance of the PU_SupplierBalance class.
		/// </summary>
		public PU_SupplierBalance()
		{
			// The baseline starts with zero keys and zero balances.
			_entityData = new PU_SupplierBalanceEntityData();
			_originalData = new PU_SupplierBalanceEntityData();
		}
		#endregion
		
		#region Factory Constructor
				/// <summary>
		/// Initializes a new instance of the PU_SupplierBalance class.
		/// </summary>
		public PU_SupplierBalance(int companyId, int currencyId, int fiscalYearId, int supplierId, decimal currentBalance, decimal currentLocalBalance, decimal initialBalance, decimal initialLocalBalance)
		{
			// Only the live data receives the arguments. For example, with currentBalance 150.00
			// and a baseline of 0, ChangedProperties lists CurrentBalance until AcceptChanges is
			// called.
			_entityData = new PU_SupplierBalanceEntityData();
			_originalData = new PU_SupplierBalanceEntityData();
		
			_entityData.CompanyId = companyId;
			_entityData.CurrencyId = currencyId;
			_entityData.FiscalYearId = fiscalYearId;
			_entityData.SupplierId = supplierId;
			_entityData.CurrentBalance = currentBalance;
			_entityData.CurrentLocalBalance = currentLocalBalance;
			_entityData.InitialBalance = initialBalance;
			_entityData.InitialLocalBalance = initialLocalBalance;
		}
		
		/// <summary>
		/// Initializes a new instance of the PU_SupplierBalance class.
		/// </summary>
		public static PU_SupplierBalance CreatePU_SupplierBalance(int companyId, int currencyId, int fiscalYearId, int supplierId, decimal currentBalance, decimal currentLocalBalance, decimal initialBalance, decimal initialLocalBalance)
		{
			// Writes the fields directly, so no change events fire and the entity state is left as
			// the base class sets it.
			PU_SupplierBalance newPU_SupplierBalance = new PU_SupplierBalance();
			newPU_SupplierBalance._entityData.CompanyId = companyId;
			newPU_SupplierBalance._entityData.CurrencyId = currencyId;
			newPU_SupplierBalance._entityData.FiscalYearId = fiscalYearId;
			newPU_SupplierBalance._entityData.SupplierId = supplierId;
			newPU_SupplierBalance._entityData.CurrentBalance = currentBalance;
			newPU_SupplierBalance._entityData.CurrentLocalBalance = currentLocalBalance;
			newPU_SupplierBalance._entityData.InitialBalance = initialBalance;
			newPU_SupplierBalance._entityData.InitialLocalBalance = initialLocalBalance;
		
			return newPU_SupplierBalance;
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
		
					// Only Unchanged moves to Modified; any other state is kept.
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
				}
			}
		}
			
		/// <summary>
		/// Gets or sets the CurrencyId value.
		///		<para>[ColumnName] = CurrencyId</para>
		///		<para>[ColumnDescription] =</para>
		///		<para>[EnumValues] = </para>
		/// </summary>
		public int CurrencyId
		{
			get
			{
				return _entityData.CurrencyId;
			}
			set
			{
				if (_entityData.CurrencyId != value)
				{
					SendPropertyChanging();
					_entityData.CurrencyId = value;
					
					// The cached currency belongs to the old key and is dropped before listeners
					// hear of the change.
					if (_entityData.Currency != null)
					{
						_entityData.Currency = null;
					}
					
					SendPropertyChanged("CurrencyId");
		
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
				}
			}
		}
			
		/// <summary>
		/// Gets or sets the FiscalYearId value.
		///		<para>[ColumnName] = FiscalYearId</para>
		///		<para>[ColumnDescription] =</para>
		///		<para>[EnumValues] = </para>
		/// </summary>
		public int FiscalYearId
		{
			get
			{
				return _entityData.FiscalYearId;
			}
			set
			{
				if (_entityData.FiscalYearId != value)
				{
					SendPropertyChanging();
					_entityData.FiscalYearId = value;
					
					// The cached fiscal year belongs to the old key and is dropped before
					// listeners hear of the change.
					if (_entityData.FiscalYear != null)
					{
						_entityData.FiscalYear = null;
					}
					
					SendPropertyChanged("FiscalYearId");
		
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
					
					// The cached supplier is dropped while CompanyId keeps its value.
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
		/// Gets or sets the CurrentBalance value.
		///		<para>[ColumnName] = CurrentBalance</para>
		///		<para>[ColumnDescription] =</para>
		///		<para>[EnumValues] = </para>
		/// </summary>
		public decimal CurrentBalance
		{
			get
			{
				return _entityData.CurrentBalance;
			}
			set
			{
				// Decimal comparison ignores trailing zeros, so 10.0 and 10.00 count as equal and
				// raise no change.
				if (_entityData.CurrentBalance != value)
				{
					SendPropertyChanging();
					_entityData.CurrentBalance = value;
					SendPropertyChanged("CurrentBalance");
		
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
				}
			}
		}
			
		/// <summary>
		/// Gets or sets the CurrentLocalBalance value.
		///		<para>[ColumnName] = CurrentLocalBalance</para>
		///		<para>[ColumnDescription] =</para>
		///		<para>[EnumValues] = </para>
		/// </summary>
		public decimal CurrentLocalBalance
		{
			get
			{
				return _entityData.CurrentLocalBalance;
			}
			set
			{
				// Each balance is stored on its own; nothing here derives the local balance from
				// the currency balance.
				if (_entityData.CurrentLocalBalance != value)
				{
					SendPropertyChanging();
					_entityData.CurrentLocalBalance = value;
					SendPropertyChanged("CurrentLocalBalance");
		
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
				}
			}
		}
			
		/// <summary>
		/// Gets or sets the InitialBalance value.
		///		<para>[ColumnName] = InitialBalance</para>
		///		<para>[ColumnDescription] =</para>
		///		<para>[EnumValues] = </para>
		/// </summary>
		public decimal InitialBalance
		{
			get
			{
				return _entityData.InitialBalance;
			}
			set
			{
				// Initial and current balances are separate columns; changing one never adjusts
				// the other.
				if (_entityData.InitialBalance != value)
				{
					SendPropertyChanging();
					_entityData.InitialBalance = value;
					SendPropertyChanged("InitialBalance");
		
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
				}
			}
		}
			
		/// <summary>
		/// Gets or sets the InitialLocalBalance value.
		///		<para>[ColumnName] = InitialLocalBalance</para>
		///		<para>[ColumnDescription] =</para>
		///		<para>[EnumValues] = </para>
		/// </summary>
		public decimal InitialLocalBalance
		{
			get
			{
				return _entityData.InitialLocalBalance;
			}
			set
			{
				if (_entityData.InitialLocalBalance != value)
				{
					SendPropertyChanging();
					_entityData.InitialLocalBalance = value;
					SendPropertyChanged("InitialLocalBalance");
		
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
				}
			}
		}
		
		#endregion
		
		#region Foreign Key Properties
		/// <summary>
		/// Gets or sets the Currency object.
		/// </summary>
		public Currency Currency
		{
			get
			{
				return _entityData.Currency;
			}
			set
			{
				// Reference comparison; a different instance with the same key still counts as a
				// change.
				if (_entityData.Currency != value)
				{
					SendPropertyChanging();
					_entityData.Currency = value;
					SendPropertyChanged("Currency");
			
					// Clearing the object with null leaves CurrencyId as it is.
					if (value != null)
					{
						// Goes through the CurrencyId setter, so the entity state changes only
						// when the key itself differs.
						CurrencyId = value.CurrencyId;
						_entityData.Currency = value;
					}
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the FiscalYear object.
		/// </summary>
		public FiscalYear FiscalYear
		{
			get
			{
				return _entityData.FiscalYear;
			}
			set
			{
				if (_entityData.FiscalYear != value)
				{
					SendPropertyChanging();
					_entityData.FiscalYear = value;
					SendPropertyChanged("FiscalYear");
			
					if (value != null)
					{
						// Goes through the FiscalYearId setter, so the state changes only when the
						// key differs.
						FiscalYearId = value.FiscalYearId;
						_entityData.FiscalYear = value;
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
		public PU_SupplierBalanceEntityData OriginalData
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
		public PU_SupplierBalance Copy()
		{
			// Both data blocks are replaced with copies, so balance edits on the copy do not reach
			// this entity.
			PU_SupplierBalance copy = new PU_SupplierBalance();
		
			copy._entityData = _entityData.Copy();
			copy._originalData = _originalData.Copy();
			// The tracking state, event suspension and tag go with the copy.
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
			// Restores all balances in one step without raising property change events.
			_entityData = _originalData.Copy();
			_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged;
		}
		
		/// <summary>
		/// Determines whether the data for this entity has been changed.
		/// </summary>
		/// <returns><c>true</c> if any data as been changed; <c>false</c> if the data is the same.</returns>
		public override bool HasDataChanged()
		{
			// Compares only the scalar columns; changes to the related Currency, FiscalYear or
			// supplier objects are not counted.
			bool changed = false;
		
			changed = changed || (_entityData.CompanyId != _originalData.CompanyId);
			changed = changed || (_entityData.CurrencyId != _originalData.CurrencyId);
			changed = changed || (_entityData.FiscalYearId != _originalData.FiscalYearId);
			changed = changed || (_entityData.SupplierId != _originalData.SupplierId);
			changed = changed || (_entityData.CurrentBalance != _originalData.CurrentBalance);
			changed = changed || (_entityData.CurrentLocalBalance != _originalData.CurrentLocalBalance);
			changed = changed || (_entityData.InitialBalance != _originalData.InitialBalance);
			changed = changed || (_entityData.InitialLocalBalance != _originalData.InitialLocalBalance);
		
			return changed;
		}
		
		/// <summary>
		/// Gets a list of properties that have been changed.
		/// </summary>
		/// <returns>A list of properteies that have been changed.</returns>
		public override System.Collections.ObjectModel.Collection<string> ChangedProperties()
		{
			// Names appear in column order. For example, if only CurrentBalance moves from 100 to
			// 120, the result holds just "CurrentBalance".
			System.Collections.ObjectModel.Collection<string> changedProperties = new System.Collections.ObjectModel.Collection<string>();
		
			if (_entityData.CompanyId != _originalData.CompanyId)
			{
				changedProperties.Add("CompanyId");
			}
			if (_entityData.CurrencyId != _originalData.CurrencyId)
			{
				changedProperties.Add("CurrencyId");
			}
			if (_entityData.FiscalYearId != _originalData.FiscalYearId)
			{
				changedProperties.Add("FiscalYearId");
			}
			if (_entityData.SupplierId != _originalData.SupplierId)
			{
				changedProperties.Add("SupplierId");
			}
			if (_entityData.CurrentBalance != _originalData.CurrentBalance)
			{
				changedProperties.Add("CurrentBalance");
			}
			if (_entityData.CurrentLocalBalance != _originalData.CurrentLocalBalance)
			{
				changedProperties.Add("CurrentLocalBalance");
			}
			if (_entityData.InitialBalance != _originalData.InitialBalance)
			{
				changedProperties.Add("InitialBalance");
			}
			if (_entityData.InitialLocalBalance != _originalData.InitialLocalBalance)
			{
				changedProperties.Add("InitialLocalBalance");
			}
		
			return changedProperties;
		}
		
		/// <summary>
		/// Determines whether two objects contain the same entity information.
		/// </summary>
		/// <param name="obj">The object to compare to the current object.</param>
		/// <returns><c>true</c> if they contain the same entity information; otherwise, false.</returns>
		public bool Equals(PU_SupplierBalance obj)
		{
			// obj must not be null. Compares the live values of both entities, with related
			// objects and entity state ignored.
			if (obj.CompanyId != this.CompanyId) return false;
			if (obj.CurrencyId != this.CurrencyId) return false;
			if (obj.FiscalYearId != this.FiscalYearId) return false;
			if (obj.SupplierId != this.SupplierId) return false;
			if (obj.CurrentBalance != this.CurrentBalance) return false;
			if (obj.CurrentLocalBalance != this.CurrentLocalBalance) return false;
			if (obj.InitialBalance != this.InitialBalance) return false;
			if (obj.InitialLocalBalance != this.InitialLocalBalance) return false;
		
			return true;
		}
		
		/// <summary>
		/// Determines whether an object contains the same information as the original data.
		/// </summary>
		/// <param name="obj">The object to compare to the original data.</param>
		/// <returns><c>true</c> if they contain the same information; otherwise, false.</returns>
		public bool EqualOriginal(PU_SupplierBalance obj)
		{
			// Compares obj's live values with this entity's baseline, so after CancelChanges,
			// Equals and EqualOriginal give the same result.
			if (obj.CompanyId != this._originalData.CompanyId) return false;
			if (obj.CurrencyId != this._originalData.CurrencyId) return false;
			if (obj.FiscalYearId != this._originalData.FiscalYearId) return false;
			if (obj.SupplierId != this._originalData.SupplierId) return false;
			if (obj.CurrentBalance != this._originalData.CurrentBalance) return false;
			if (obj.CurrentLocalBalance != this._originalData.CurrentLocalBalance) return false;
			if (obj.InitialBalance != this._originalData.InitialBalance) return false;
			if (obj.InitialLocalBalance != this._originalData.InitialLocalBalance) return false;
		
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
