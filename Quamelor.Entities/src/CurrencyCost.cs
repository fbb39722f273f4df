/*
 * Holds one currency cost row (id, company, date, value, currency) as a change-tracked entity
 * built on the Sculpture EntityBase. Current values live in a nested data record, and a second
 * record keeps the snapshot taken at the last AcceptChanges. HasDataChanged, ChangedProperties and
 * EqualOriginal compare field by field against that snapshot. Property setters raise changing and
 * changed notifications through the base class and move the state from Unchanged to Changed. The
 * foreign-key ids and the cached Company and Currency objects are kept in step: changing an id
 * drops the cached object, and assigning an object copies its id.
 */
using System;
using System.Collections.ObjectModel;
using Dawliasoft.Sculpture.DAAB.Entities;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.Text;

namespace Quamelor.Entities
{
	
	public class CurrencyCost : Dawliasoft.Sculpture.DAAB.Entities.EntityBase, ICloneable
	{
		/// <summary>
		/// Current values; CancelChanges replaces the whole record with a fresh copy, so it is
		/// never the same instance as _originalData.
		/// </summary>
		private CurrencyCostEntityData _entityData;
		/// <summary>
		/// Snapshot from the last AcceptChanges; it starts with all defaults, so a freshly
		/// constructed entity differs from it in every field given a non-default value.
		/// </summary>
		private CurrencyCostEntityData _originalData;
		
		
		public CurrencyCost() : base()
		{
			this._entityData = new CurrencyCostEntityData();
			this._originalData = new CurrencyCostEntityData();
		}
		/// <summary>
		/// Writes straight into the data record, so no notifications are raised and the entity
		/// state is not touched. The snapshot stays at defaults: after new CurrencyCost(5, 1,
		/// someDate, 10m, 2) with a non-default date, ChangedProperties lists all five names until
		/// AcceptChanges is called.
		/// </summary>
		public CurrencyCost(int currencyCostId, int companyId, DateTime costDate, decimal costValue, int currencyId) : base()
		{
			this._entityData = new CurrencyCostEntityData();
			this._originalData = new CurrencyCostEntityData();
			this._entityData.CurrencyCostId = currencyCostId;
			this._entityData.CompanyId = companyId;
			this._entityData.CostDate = costDate;
			this._entityData.CostValue = costValue;
			this._entityData.CurrencyId = currencyId;

		}		
		/// <summary>
		/// Gives the same result as the five-argument constructor, built through the parameterless
		/// one.
		/// </summary>
		public static CurrencyCost CreateCurrencyCost(int currencyCostId, int companyId, DateTime costDate, decimal costValue, int currencyId)
		{
			CurrencyCost entity = new CurrencyCost();
			entity._entityData.CurrencyCostId = currencyCostId;
			entity._entityData.CompanyId = companyId;
			entity._entityData.CostDate = costDate;
			entity._entityData.CostValue = costValue;
			entity._entityData.CurrencyId = currencyId;
			return entity;
		}
		
		public int CurrencyCostId
		{
			get { return this._entityData.CurrencyCostId; }
			// An equal value returns early, so reassigning the same id raises no events and leaves
			// the state alone; only Unchanged is moved to Changed, and any other state is kept.
			set
			{				
				if (this._entityData.CurrencyCostId != value)
				{
					base.SendPropertyChanging();
					this._entityData.CurrencyCostId = value;
					base.SendPropertyChanged("CurrencyCostId");
					if (this._entityState == EntityState.Unchanged) this._entityState = EntityState.Changed;
				}
			}
		}
		public int CompanyId
		{
			get { return this._entityData.CompanyId; }
			set
			{				
				if (this._entityData.CompanyId != value)
				{
					base.SendPropertyChanging();
					this._entityData.CompanyId = value;
					// A cached Company loaded for the old id would now disagree with it, so it is
					// dropped; the Company setter relies on this and stores its object again
					// afterwards.
					if (this._entityData.Company != null)
					{
						this._entityData.Company = null;
					}
					base.SendPropertyChanged("CompanyId");
					if (this._entityState == EntityState.Unchanged) this._entityState = EntityState.Changed;
				}
			}
		}
		public DateTime CostDate
		{
			get { return this._entityData.CostDate; }
			set
			{				
				if (this._entityData.CostDate != value)
				{
					base.SendPropertyChanging();
					this._entityData.CostDate = value;
					base.SendPropertyChanged("CostDate");
					if (this._entityState == EntityState.Unchanged) this._entityState = EntityState.Changed;
				}
			}
		}
		public decimal CostValue
		{
			get { return this._entityData.CostValue; }
			set
			{				
				if (this._entityData.CostValue != value)
				{
					base.SendPropertyChanging();
					this._entityData.CostValue = value;
					base.SendPropertyChanged("CostValue");
					if (this._entityState == EntityState.Unchanged) this._entityState = EntityState.Changed;
				}
			}
		}
		public int CurrencyId
		{
			get { return this._entityData.CurrencyId; }
			set
			{				
				if (this._entityData.CurrencyId != value)
				{
					base.SendPropertyChanging();
					this._entityData.CurrencyId = value;
					// Drops a cached Currency that belongs to the old id, for the same reason as
					// in CompanyId.
					if (this._entityData.Currency != null)
					{
						this._entityData.Currency = null;
					}
					base.SendPropertyChanged("CurrencyId");
					if (this._entityState == EntityState.Unchanged) this._entityState = EntityState.Changed;
				}
			}
		}
		public Company Company
		{
			get
			{
				return this._entityData.Company;
			}
			set
			{
				if (this._entityData.Company != value)
				{
					base.SendPropertyChanging();
					this._entityData.Company = value;
					base.SendPropertyChanged("Company");
					// Setting the object also sets the id. The id setter clears the reference when
					// the id actually changes, so the reference is stored again after it. Setting
					// null keeps the old id.
					if (value != null) this.CompanyId = value.CompanyId;
					this._entityData.Company = value;
				}
			}
		}
		public Currency Currency
		{
			get
			{
				return this._entityData.Currency;
			}
			set
			{
				if (this._entityData.Currency != value)
				{
					base.SendPropertyChanging();
					this._entityData.Currency = value;
					base.SendPropertyChanged("Currency");
					// Same order as the Company setter: with CurrencyId 3 and a Currency whose
					// CurrencyId is 7, the id setter changes 3 to 7 and clears the reference, and
					// the next line stores it again; null leaves CurrencyId as it was.
					if (value != null) this.CurrencyId = value.CurrencyId;
					this._entityData.Currency = value;
				}
			}
		}	
		/// <summary>
		/// Exposes the live snapshot record rather than a copy, so writes through it change what
		/// HasDataChanged and EqualOriginal compare against.
		/// </summary>
		public CurrencyCostEntityData OriginalData
		{
			get {return this._originalData; }
		}	
	
		/// <summary>
		/// Field values go into new data records, but Company and Currency references are shared
		/// with the source; the state, suspend flag and tag are carried over as they are.
		/// </summary>
		public CurrencyCost Copy()
		{
			CurrencyCost copy = new CurrencyCost();
			copy._entityData = this._entityData.Copy();
			copy._originalData = this._originalData.Copy();
			copy._entityState = this._entityState;
			copy._suspendEntityEvents = this._suspendEntityEvents;
			copy._tag = this._tag;
			return copy;
		}
		
		public object Clone()
		{
			return this.Copy();
		}

		public override void AcceptChanges()
		{
			// Stores a copy so that later setter writes to _entityData cannot alter the snapshot.
			this._originalData = this._entityData.Copy();
			this._entityState = EntityState.Unchanged;
		}

		public override void CancelChanges()
		{
			// Restores from a copy so the snapshot stays separate; fields are replaced directly,
			// so no property notifications are raised for the reverted values.
			this._entityData = this._originalData.Copy();
			this._entityState = EntityState.Unchanged;
		}

		public override bool HasDataChanged()
		{
			// Only the five scalar fields are compared; the cached Company and Currency references
			// play no part.
			bool isEntityDataChanged = false;
			isEntityDataChanged = isEntityDataChanged || (this._entityData.CurrencyCostId != this._originalData.CurrencyCostId);
			isEntityDataChanged = isEntityDataChanged || (this._entityData.CompanyId != this._originalData.CompanyId);
			isEntityDataChanged = isEntityDataChanged || (this._entityData.CostDate != this._originalData.CostDate);
			isEntityDataChanged = isEntityDataChanged || (this._entityData.CostValue != this._originalData.CostValue);
			isEntityDataChanged = isEntityDataChanged || (this._entityData.CurrencyId != this._originalData.CurrencyId);
			return isEntityDataChanged;
		}
		
		public override Collection<string> ChangedProperties()
		{
			// Names are added in declaration order; an empty collection means every scalar matches
			// the snapshot.
			Collection<string> propertyChanges = new Collection<string>();
			if (this._entityData.CurrencyCostId != this._originalData.CurrencyCostId) propertyChanges.Add("CurrencyCostId");
			if (this._entityData.CompanyId != this._originalData.CompanyId) propertyChanges.Add("CompanyId");
			if (this._entityData.CostDate != this._originalData.CostDate) propertyChanges.Add("CostDate");
			if (this._entityData.CostValue != this._originalData.CostValue) propertyChanges.Add("CostValue");
			if (this._entityData.CurrencyId != this._originalData.CurrencyId) propertyChanges.Add("CurrencyId");
			return propertyChanges;
		}

		/// <summary>
		/// Compares current values, not references or cached objects; obj is dereferenced at once,
		/// so it must not be null. The compiler picks this overload only when the argument's static
		/// type is CurrencyCost.
		/// </summary>
		public bool Equals(CurrencyCost obj)
		{
			if (obj.CurrencyCostId != this.CurrencyCostId) return false;
			if (obj.CompanyId != this.CompanyId) return false;
			if (obj.CostDate != this.CostDate) return false;
			if (obj.CostValue != this.CostValue) return false;
			if (obj.CurrencyId != this.CurrencyId) return false;
			return true;
		}

		/// <summary>
		/// Compares obj's current values with this instance's snapshot, so it tells whether obj
		/// holds what this entity held at its last AcceptChanges.
		/// </summary>
		public bool EqualOriginal(CurrencyCost obj)
		{
			if (obj.CurrencyCostId != this._originalData.CurrencyCostId) return false;
			if (obj.CompanyId != this._originalData.CompanyId) return false;
			if (obj.CostDate != this._originalData.CostDate) return false;
			if (obj.CostValue != this._originalData.CostValue) return false;
			if (obj.CurrencyId != this._originalData.CurrencyId) return false;
			return true;
		}

		public override string ToString()
		{
			return this._entityData.ToString();
		}

		public class CurrencyCostEntityData : ICloneable
		{
			public int CurrencyCostId;
			public int CompanyId;
			public DateTime CostDate;
			public decimal CostValue;
			public int CurrencyId;

			/// <summary>
			/// Cached related objects; Copy passes them on by reference, not as new instances.
			/// </summary>
			private Company _company;
			public Company Company{get { return this._company; } set { this._company = value; }}
			private Currency _currency;
			public Currency Currency{get { return this._currency; } set { this._currency = value; }}

			// constructor
			public CurrencyCostEntityData() {}

			public CurrencyCostEntityData Copy()
			{
				CurrencyCostEntityData copydata = new CurrencyCostEntityData();
				copydata.CurrencyCostId = this.CurrencyCostId;
				copydata.CompanyId = this.CompanyId;
				copydata.CostDate = this.CostDate;
				copydata.CostValue = this.CostValue;
				copydata.CurrencyId = this.CurrencyId;
				copydata.Company = this.Company;
				copydata.Currency = this.Currency;
				return copydata;
			}
			
			public object Clone()
			{
				return this.Copy();
			}
			
			public override string ToString()
			{
				StringBuilder sb = new StringBuilder();
				// Emits one tag-wrapped line per scalar field; the date and decimal use the
				// current culture's default formatting, and the cached objects are left out.
				sb.AppendFormat("<CurrencyCostId>{0}</CurrencyCostId>{1}", this.CurrencyCostId.ToString(), Environment.NewLine);
				sb.AppendFormat("<CompanyId>{0}</CompanyId>{1}", this.CompanyId.ToString(), Environment.NewLine);
				sb.AppendFormat("<CostDate>{0}</CostDate>{1}", this.CostDate.ToString(), Environment.NewLine);
				sb.AppendFormat("<CostValue>{0}</CostValue>{1}", this.CostValue.ToString(), Environment.NewLine);
				sb.AppendFormat("<CurrencyId>{0}</CurrencyId>{1}", this.CurrencyId.ToString(), Environment.NewLine);
				return sb.ToString();
			}
		}
	}
}
