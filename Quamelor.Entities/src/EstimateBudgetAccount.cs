/*
 * Holds one estimate-budget account row as a change-tracked entity, with current values in
 * _entityData and the last accepted snapshot in _originalData. Key setters raise change
 * notifications, move an Original entity to Changed, and drop the cached related object whose key
 * they alter. Related-object setters store the object and copy its keys through those key setters.
 * AcceptChanges copies the current values over the snapshot and CancelChanges copies the snapshot
 * back. HasDataChanged, ChangedProperties and EqualOriginal read the two side by side.
 */
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Text;
using Dawliasoft.Sculpture.DAAB.Entities;

namespace Quamelor.Entities
{
	public class EstimateBudgetAccount : EntityBase, ICloneable
	{
		/// <summary>
		/// Every property reads and writes here; CancelChanges and Copy replace the whole instance
		/// rather than editing it.
		/// </summary>
		private EstimateBudgetAccountEntityData _entityData;
		/// <summary>
		/// Starts with default values, so before AcceptChanges runs, any field set to a non-default
		/// value counts as changed; an EstimateValue of 5 against the snapshot's 0 is listed by
		/// ChangedProperties.
		/// </summary>
		private EstimateBudgetAccountEntityData _originalData;

		#region Constructors

		public EstimateBudgetAccount()
		{
			_entityData = new EstimateBudgetAccountEntityData();
			_originalData = new EstimateBudgetAccountEntityData();
		}

		/// <summary>
		/// Writes the fields directly instead of through the setters, so no change events fire, the
		/// entity state is untouched and the snapshot keeps its defaults.
		/// </summary>
		public EstimateBudgetAccount(Int32 estimateBudgetAccountId, String accountId, Int32 companyId, Int32 currencyId, Int32 estimateBudgetId, Decimal estimateValue)
		{
			_entityData = new EstimateBudgetAccountEntityData();
			_originalData = new EstimateBudgetAccountEntityData();
			
			_entityData.EstimateBudgetAccountId = estimateBudgetAccountId;
			_entityData.AccountId = accountId;
			_entityData.CompanyId = companyId;
			_entityData.CurrencyId = currencyId;
			_entityData.EstimateBudgetId = estimateBudgetId;
			_entityData.EstimateValue = estimateValue;
		}

		/// <summary>
		/// Fills a parameterless instance the same way as the full constructor, with the same
		/// untouched state and default snapshot.
		/// </summary>
		public static EstimateBudgetAccount CreateEstimateBudgetAccount(Int32 estimateBudgetAccountId, String accountId, Int32 companyId, Int32 currencyId, Int32 estimateBudgetId, Decimal estimateValue)
		{
			var newEntity = new EstimateBudgetAccount();
			
			newEntity._entityData.EstimateBudgetAccountId = estimateBudgetAccountId;
			newEntity._entityData.AccountId = accountId;
			newEntity._entityData.CompanyId = companyId;
			newEntity._entityData.CurrencyId = currencyId;
			newEntity._entityData.EstimateBudgetId = estimateBudgetId;
			newEntity._entityData.EstimateValue = estimateValue;

			return newEntity;
		}
		#endregion Constructors

		#region Public Properties
		public Int32 EstimateBudgetAccountId
		{
			get { return _entityData.EstimateBudgetAccountId; }
			set
			{
				// Assigning the value already held raises no events and leaves the entity state as
				// it is.
				if(_entityData.EstimateBudgetAccountId != value)
				{
					SendPropertyChanging();
					_entityData.EstimateBudgetAccountId = value;
					SendPropertyChanged("EstimateBudgetAccountId");

					// Only the Original state is moved to Changed; any other state stays as it
					// was.
					if (_entityState == EntityState.Original)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}


		/// <summary>
		/// Accepts lengths from 0 to 50, both ends inclusive.
		/// </summary>
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(0, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, 50, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
		public String AccountId
		{
			get { return _entityData.AccountId; }
			set
			{
				if(_entityData.AccountId != value)
				{
					SendPropertyChanging();
					_entityData.AccountId = value;
					// The cached Account may no longer match the new key, so it is dropped and the
					// getter returns null until an object is assigned again.
					if(_entityData.Account != null) { _entityData.Account = null; }
					SendPropertyChanged("AccountId");

					if (_entityState == EntityState.Original)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}


		public Int32 CompanyId
		{
			get { return _entityData.CompanyId; }
			set
			{
				if(_entityData.CompanyId != value)
				{
					SendPropertyChanging();
					_entityData.CompanyId = value;
					// Only Company is cleared here; a cached Account is kept even if its CompanyId
					// now differs.
					if(_entityData.Company != null) { _entityData.Company = null; }
					SendPropertyChanged("CompanyId");

					if (_entityState == EntityState.Original)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}


		public Int32 CurrencyId
		{
			get { return _entityData.CurrencyId; }
			set
			{
				if(_entityData.CurrencyId != value)
				{
					SendPropertyChanging();
					_entityData.CurrencyId = value;
					// A changed currency key drops the cached Currency object.
					if(_entityData.Currency != null) { _entityData.Currency = null; }
					SendPropertyChanged("CurrencyId");

					if (_entityState == EntityState.Original)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}


		public Int32 EstimateBudgetId
		{
			get { return _entityData.EstimateBudgetId; }
			set
			{
				if(_entityData.EstimateBudgetId != value)
				{
					SendPropertyChanging();
					_entityData.EstimateBudgetId = value;
					// A changed budget key drops the cached EstimatedBudget object.
					if(_entityData.EstimatedBudget != null) { _entityData.EstimatedBudget = null; }
					SendPropertyChanged("EstimateBudgetId");

					if (_entityState == EntityState.Original)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}


		public Decimal EstimateValue
		{
			get { return _entityData.EstimateValue; }
			set
			{
				if(_entityData.EstimateValue != value)
				{
					SendPropertyChanging();
					_entityData.EstimateValue = value;
					SendPropertyChanged("EstimateValue");

					if (_entityState == EntityState.Original)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		public Account Account
		{
			get { return _entityData.Account; }
			set
			{
				// The related object is stored first, then its keys are copied through the key
				// setters. A key setter clears this cached object whenever the key it writes is
				// different, so the object is stored again after the keys.
				if(_entityData.Account != value)
				{
					SendPropertyChanging();
					_entityData.Account = value;

					SendPropertyChanged("Account");

					// Assigning null clears only the cached object, and AccountId and CompanyId
					// keep their values.
					if (value != null)
					{
						AccountId = value.AccountId;
						// On a different company key this also clears the cached Company. For
						// example, with Company 3 cached, assigning an Account whose CompanyId is
						// 4 leaves Company null.
						CompanyId = value.CompanyId;
						_entityData.Account = value;
					}
				}
			}
		}
		
		public Company Company
		{
			get { return _entityData.Company; }
			set
			{
				if(_entityData.Company != value)
				{
					SendPropertyChanging();
					_entityData.Company = value;

					SendPropertyChanged("Company");

					if (value != null)
					{
						// The CompanyId setter clears the cached Company when the key differs, so
						// the object is stored again afterwards.
						CompanyId = value.CompanyId;
						_entityData.Company = value;
					}
				}
			}
		}
		
		public Currency Currency
		{
			get { return _entityData.Currency; }
			set
			{
				if(_entityData.Currency != value)
				{
					SendPropertyChanging();
					_entityData.Currency = value;

					SendPropertyChanged("Currency");

					if (value != null)
					{
						// The CurrencyId setter drops the cached Currency on a change, which the
						// next statement restores.
						CurrencyId = value.CurrencyId;
						_entityData.Currency = value;
					}
				}
			}
		}
		
		public EstimatedBudget EstimatedBudget
		{
			get { return _entityData.EstimatedBudget; }
			set
			{
				if(_entityData.EstimatedBudget != value)
				{
					SendPropertyChanging();
					_entityData.EstimatedBudget = value;

					SendPropertyChanged("EstimatedBudget");

					if (value != null)
					{
						// The EstimateBudgetId setter drops the cached EstimatedBudget on a
						// change, which the next statement restores.
						EstimateBudgetId = value.EstimatedBudgetId;
						_entityData.EstimatedBudget = value;
					}
				}
			}
		}
		
		/// <summary>
		/// Returns the snapshot instance itself, not a copy, so writing to its fields changes what
		/// HasDataChanged and ChangedProperties compare against.
		/// </summary>
		public EstimateBudgetAccountEntityData OriginalData { get { return _originalData; } }

		#endregion Public Properties

		#region Methods

		/// <summary>
		/// Both data sets are copied field by field while related objects stay shared by reference.
		/// No setters run, so the copy raises no events.
		/// </summary>
		public EstimateBudgetAccount Copy()
		{
			var copy = new EstimateBudgetAccount();

			copy._entityData = _entityData.Copy();
			copy._originalData = _originalData.Copy();

			copy._entityState = this._entityState;
			copy._suspendEntityEvents = this._suspendEntityEvents;
			copy._tag = this._tag;

			return copy;
		}

		/// <summary>
		/// Clones the entity to a deep copy.
		/// </summary>
		public object Clone()
		{
			return this.Copy();
		}
		
		/// <summary>
		/// Resets the entity's state to "Original".
		/// </summary>
		public override void AcceptChanges()
		{
			// A copy rather than the same instance, so later edits to current values don't leak
			// into the snapshot.
			_originalData = _entityData.Copy();
			_entityState = EntityState.Original;
		}

		/// <summary>
		/// Resets the properties to equal the currently loaded values.
		/// </summary>
		public override void CancelChanges()
		{
			// The current values, including cached related objects, become a copy of the snapshot.
			// No property-change events are raised for the values that revert.
			_entityData = _originalData.Copy();
			_entityState = EntityState.Original;
		}

		/// <summary>
		/// Determines if any data has changed within the current entity.
		/// </summary>
		public override Boolean HasDataChanged()
		{
			Boolean value = false;

			// Only the six scalar fields are compared, not the cached related objects. Once one
			// differs, the remaining comparisons are skipped by short-circuit evaluation.
			value = value || (this._entityData.EstimateBudgetAccountId != this._originalData.EstimateBudgetAccountId);
			value = value || (this._entityData.AccountId != this._originalData.AccountId);
			value = value || (this._entityData.CompanyId != this._originalData.CompanyId);
			value = value || (this._entityData.CurrencyId != this._originalData.CurrencyId);
			value = value || (this._entityData.EstimateBudgetId != this._originalData.EstimateBudgetId);
			value = value || (this._entityData.EstimateValue != this._originalData.EstimateValue);
	
			return value;
		}

		public override System.Collections.ObjectModel.Collection<String> ChangedProperties()
		{
			// Names are added in declaration order; the collection is empty when nothing differs.
			var value = new Collection<String>();

			if (_entityData.EstimateBudgetAccountId != _originalData.EstimateBudgetAccountId) { value.Add("EstimateBudgetAccountId"); }
			if (_entityData.AccountId != _originalData.AccountId) { value.Add("AccountId"); }
			if (_entityData.CompanyId != _originalData.CompanyId) { value.Add("CompanyId"); }
			if (_entityData.CurrencyId != _originalData.CurrencyId) { value.Add("CurrencyId"); }
			if (_entityData.EstimateBudgetId != _originalData.EstimateBudgetId) { value.Add("EstimateBudgetId"); }
			if (_entityData.EstimateValue != _originalData.EstimateValue) { value.Add("EstimateValue"); }
	
			return value;
		}

		/// <summary>
		/// Determines if all values are equal to another EstimateBudgetAccount in value.
		/// </summary>
		public bool Equals(EstimateBudgetAccount obj)
		{
			// obj is dereferenced at once, so it must not be null. Only scalar values are
			// compared, with String != comparing text by value.
			if (obj.EstimateBudgetAccountId != this.EstimateBudgetAccountId) { return false; }
			if (obj.AccountId != this.AccountId) { return false; }
			if (obj.CompanyId != this.CompanyId) { return false; }
			if (obj.CurrencyId != this.CurrencyId) { return false; }
			if (obj.EstimateBudgetId != this.EstimateBudgetId) { return false; }
			if (obj.EstimateValue != this.EstimateValue) { return false; }
			return true; 
		}

		/// <summary>
		/// Determines if all values are equal to another EstimateBudgetAccount original values.
		/// </summary>
		public bool EqualOriginal(EstimateBudgetAccount obj)
		{
			// Compares obj's current values against this entity's snapshot, not against its
			// current values.
			if (obj.EstimateBudgetAccountId != this._originalData.EstimateBudgetAccountId) { return false; }
			if (obj.AccountId != this._originalData.AccountId) { return false; }
			if (obj.CompanyId != this._originalData.CompanyId) { return false; }
			if (obj.CurrencyId != this._originalData.CurrencyId) { return false; }
			if (obj.EstimateBudgetId != this._originalData.EstimateBudgetId) { return false; }
			if (obj.EstimateValue != this._originalData.EstimateValue) { return false; }
			return true; 
		}

		public override string ToString()
		{
			return _entityData.ToString();
		}
		#endregion Methods

		#region Subclasses
		/// <summary>
		/// Plain value holder for one set of field values, used both for the current data and for
		/// the snapshot.
		/// </summary>
		public class EstimateBudgetAccountEntityData : ICloneable
		{
			#region Private Members
			public Int32 EstimateBudgetAccountId = default(Int32);
			public String AccountId = default(String);
			public Int32 CompanyId = default(Int32);
			public Int32 CurrencyId = default(Int32);
			public Int32 EstimateBudgetId = default(Int32);
			public Decimal EstimateValue = default(Decimal);

			private Account _account = null;
			private Company _company = null;
			private Currency _currency = null;
			private EstimatedBudget _estimatedBudget = null;

			#endregion Private Members

			#region Public Properties
			public Account Account
			{
				get { return _account; }
				set { _account = value; }
			}

			public Company Company
			{
				get { return _company; }
				set { _company = value; }
			}

			public Currency Currency
			{
				get { return _currency; }
				set { _currency = value; }
			}

			public EstimatedBudget EstimatedBudget
			{
				get { return _estimatedBudget; }
				set { _estimatedBudget = value; }
			}

			#endregion Public Properties

			#region Methods

			public EstimateBudgetAccountEntityData Copy()
			{
				var copy = new EstimateBudgetAccountEntityData();

				copy.EstimateBudgetAccountId = this.EstimateBudgetAccountId;
				copy.AccountId = this.AccountId;
				copy.CompanyId = this.CompanyId;
				copy.CurrencyId = this.CurrencyId;
				copy.EstimateBudgetId = this.EstimateBudgetId;
				copy.EstimateValue = this.EstimateValue;
				// Related objects are shared by reference, so the copy and the source point at the
				// same instances.
				copy.Account = this.Account;
				copy.Company = this.Company;
				copy.Currency = this.Currency;
				copy.EstimatedBudget = this.EstimatedBudget;
				return copy;
			}

			public object Clone()
			{
				return this.Copy();
			}

			public override string ToString()
			{

				StringBuilder output = new StringBuilder();
				
				output.AppendFormat("<EstimateBudgetAccountId>{0}</EstimateBudgetAccountId>{1}", EstimateBudgetAccountId.ToString(), Environment.NewLine);
				// The AccountId element is left out when the key is null, while every other field
				// is always written. An id of 7 yields
				// "<EstimateBudgetAccountId>7</EstimateBudgetAccountId>" followed by a newline.
				if (AccountId != null)
				{
					output.AppendFormat("<AccountId>{0}</AccountId>{1}", AccountId.ToString(), Environment.NewLine);
				}

				output.AppendFormat("<CompanyId>{0}</CompanyId>{1}", CompanyId.ToString(), Environment.NewLine);
				output.AppendFormat("<CurrencyId>{0}</CurrencyId>{1}", CurrencyId.ToString(), Environment.NewLine);
				output.AppendFormat("<EstimateBudgetId>{0}</EstimateBudgetId>{1}", EstimateBudgetId.ToString(), Environment.NewLine);
				// Decimal.ToString() with no arguments formats with the current culture, so the
				// decimal separator can vary between machines.
				output.AppendFormat("<EstimateValue>{0}</EstimateValue>{1}", EstimateValue.ToString(), Environment.NewLine);
				return output.ToString();
			}
			#endregion Methods
		}
		#endregion Subclasses
	}
}
