using System;
using Dawliasoft.Sculpture.DAAB.Entities;
using System.Collections.ObjectModel;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Quamelor.Entities
{
	/// <summary>
	/// Links a company's account to an income statement category. Every change to an id clears the
	/// navigation object that no longer matches it.
	/// </summary>
	public class IncomeStatement : EntityBase, ICloneable
	{
		
		private IncomeStatementEntityData _entityData;
		private IncomeStatementEntityData _originalData;
		
		/// <summary>
		/// Constructor
		/// </summary>
		public IncomeStatement()
		{
			_entityData = new IncomeStatementEntityData();
			_originalData = new IncomeStatementEntityData();
		}
		
		/// <summary>
		/// Constructor with Parameters
		/// </summary>
		public IncomeStatement(string accountId, int companyId, int iSCategoryId)
		{
			_entityData = new IncomeStatementEntityData();
			_originalData = new IncomeStatementEntityData();
			_entityData.AccountId = accountId;
			_entityData.CompanyId = companyId;
			_entityData.ISCategoryId = iSCategoryId;
		}
		
		/// <summary>
		/// CreateIncomeStatement with Required Parameters
		/// </summary>
		public static IncomeStatement CreateIncomeStatement(string accountId, int companyId, int iSCategoryId)
		{
			IncomeStatement _incomeStatement = new IncomeStatement();
			_incomeStatement._entityData.AccountId = accountId;
			_incomeStatement._entityData.CompanyId = companyId;
			_incomeStatement._entityData.ISCategoryId = iSCategoryId;
			return _incomeStatement;
		}

		/// <summary>
		/// string AccountId (size=50)
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 50.")]
		public string AccountId
		{
			get { return _entityData.AccountId; }
			set 
			{
				if (_entityData.AccountId != value)
				{
					SendPropertyChanging();
					_entityData.AccountId = value;
					_entityData.Account = null;
					SendPropertyChanged("AccountId");
					if(_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// int CompanyId
		/// </summary>
		public int CompanyId
		{
			get { return _entityData.CompanyId; }
			set 
			{
				if (_entityData.CompanyId != value)
				{
					SendPropertyChanging();
					_entityData.CompanyId = value;
					// Account depends on CompanyId as well as AccountId, so it is dropped along
					// with Company to avoid a stale reference.
					_entityData.Account = null;
					_entityData.Company = null;
					SendPropertyChanged("CompanyId");
					if(_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// int ISCategoryId
		/// </summary>
		public int ISCategoryId
		{
			get { return _entityData.ISCategoryId; }
			set 
			{
				if (_entityData.ISCategoryId != value)
				{
					SendPropertyChanging();
					_entityData.ISCategoryId = value;
					_entityData.IncomeStatementCategory = null;
					SendPropertyChanged("ISCategoryId");
					if(_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}

		#region Referenced Table Properties
		/// <summary>
		/// Gets or sets Account.
		/// </summary>
		public Account Account
		{
			get { return _entityData.Account; }
			set 
			{ // check if the value is different than the current entity value
				if (_entityData.Account != value)
				{
					SendPropertyChanging();
					_entityData.Account = value;
					SendPropertyChanged("Account");
					// Assigning null clears the reference but leaves the ids as they are, and the
					// Account setter by itself never marks the entity Changed.
					if(value != null)
					{
						// Setting CompanyId or AccountId clears _entityData.Account, which this setter
						// has just assigned, so it is stored again after the ids are copied.
						this.CompanyId = value.CompanyId;
						this.AccountId = value.AccountId;
						_entityData.Account = value;
					}
				}
			}
		}
		/// <summary>
		/// Gets or sets Company.
		/// </summary>
		public Company Company
		{
			get { return _entityData.Company; }
			set 
			{ // check if the value is different than the current entity value
				if (_entityData.Company != value)
				{
					SendPropertyChanging();
					_entityData.Company = value;
					SendPropertyChanged("Company");
					if(value != null)
					{
						// CompanyId's setter clears Company when the id differs, so Company is
						// stored again after it.
						this.CompanyId = value.CompanyId;
						_entityData.Company = value;
					}
				}
			}
		}
		/// <summary>
		/// Gets or sets IncomeStatementCategory.
		/// </summary>
		public IncomeStatementCategory IncomeStatementCategory
		{
			get { return _entityData.IncomeStatementCategory; }
			set 
			{ // check if the value is different than the current entity value
				if (_entityData.IncomeStatementCategory != value)
				{
					SendPropertyChanging();
					_entityData.IncomeStatementCategory = value;
					SendPropertyChanged("IncomeStatementCategory");
					if(value != null)
					{
						// ISCategoryId's setter nulls IncomeStatementCategory when the id differs,
						// so it is stored again after it.
						this.ISCategoryId = value.ISCategoryId;
						_entityData.IncomeStatementCategory = value;
					}
				}
			}
		}
		#endregion

		/// <summary>
		/// Gets the Original Data Object for the Entity.
		/// </summary>
		public IncomeStatementEntityData OriginalData
		{
			get { return _originalData; }
		}

		/// <summary>
		/// Returns a copy of this object.
		/// </summary>
		public IncomeStatement Copy()
		{
			IncomeStatement copy = new IncomeStatement();
			// Account, Company and category objects are shared with the source, not copied.
			copy._entityData = _entityData.Copy();
			copy._originalData = _originalData.Copy();
			copy._entityState = this._entityState;
			copy._suspendEntityEvents = this._suspendEntityEvents;
			copy._tag = this._tag;
			return copy;
		}
		
		/// <summary>
		/// Clone()
		/// </summary>
		public object Clone()
		{
			return this.Copy();
		}

		/// <summary>
		/// AcceptChanges()
		/// </summary>
		public override void AcceptChanges()
		{
			_originalData = _entityData.Copy();
			_entityState = EntityState.Unchanged;
		}

		/// <summary>
		/// CancelChanges()
		/// </summary>
		public override void CancelChanges()
		{
			_entityData = _originalData.Copy();
			_entityState = EntityState.Unchanged;
		}

		/// <summary>
		/// HasDataChanged()
		/// </summary>
		public override bool HasDataChanged()
		{
			bool ret = false;
			// Navigation objects are not compared, so setting only those leaves HasDataChanged
			// false.
			ret = ret || this._entityData.AccountId != this._originalData.AccountId;
			ret = ret || this._entityData.CompanyId != this._originalData.CompanyId;
			ret = ret || this._entityData.ISCategoryId != this._originalData.ISCategoryId;
			return ret;
		}
		
		/// <summary>
		/// ChangedProperties()
		/// </summary>
		public override System.Collections.ObjectModel.Collection<string> ChangedProperties()
		{
			System.Collections.ObjectModel.Collection<string> ret = new System.Collections.ObjectModel.Collection<string>();
			if(this._entityData.AccountId != this._originalData.AccountId) ret.Add("AccountId");
			if(this._entityData.CompanyId != this._originalData.CompanyId) ret.Add("CompanyId");
			if(this._entityData.ISCategoryId != this._originalData.ISCategoryId) ret.Add("ISCategoryId");
			return ret;
		}
		
		/// <summary>
		/// Equals()
		/// </summary>
		public bool Equals(IncomeStatement obj)
		{
			// Throws when obj is null. Null AccountId values on both sides count as equal.
			if (obj.AccountId != this.AccountId) return false;
			if (obj.CompanyId != this.CompanyId) return false;
			if (obj.ISCategoryId != this.ISCategoryId) return false;
			return true;
		}

		/// <summary>
		/// EqualOriginal()
		/// </summary>
		public bool EqualOriginal(IncomeStatement obj)
		{
			if (obj.AccountId != this._originalData.AccountId) return false;
			if (obj.CompanyId != this._originalData.CompanyId) return false;
			if (obj.ISCategoryId != this._originalData.ISCategoryId) return false;
			return true;
		}

		public override string ToString()
		{
			return this._entityData.ToString();
		}
		
		/// <summary>
		/// Inner Data Container for IncomeStatement
		/// </summary>
		public class IncomeStatementEntityData : ICloneable
		{
			
			public string AccountId;
			public int CompanyId;
			public int ISCategoryId;
			private Account _account;
			private Company _company;
			private IncomeStatementCategory _incomeStatementCategory;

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
			public IncomeStatementCategory IncomeStatementCategory
			{
				get { return _incomeStatementCategory; }
				set { _incomeStatementCategory = value; }
			}

			/// <summary>
			/// Copy()
			/// </summary>
			public IncomeStatementEntityData Copy()
			{
				IncomeStatementEntityData copy = new IncomeStatementEntityData();
				copy.AccountId = this.AccountId;
				copy.CompanyId = this.CompanyId;
				copy.ISCategoryId = this.ISCategoryId;
				// Reference copy: the snapshot and the live data point at the same related
				// objects.
				copy.Account = this.Account;
				copy.Company = this.Company;
				copy.IncomeStatementCategory = this.IncomeStatementCategory;
				return copy;
			}
			
			/// <summary>
			/// Clone()
			/// </summary>
			public object Clone()
			{
				return this.Copy();
			}

			public override string ToString()
			{
				System.Text.StringBuilder s = new System.Text.StringBuilder();
				// A null AccountId is left out of the output, while both ints are always written.
				if(this.AccountId != null)
				s.AppendFormat("<AccountId>{0}</AccountId>{1}", this.AccountId.ToString(), System.Environment.NewLine);
				s.AppendFormat("<CompanyId>{0}</CompanyId>{1}", this.CompanyId.ToString(), System.Environment.NewLine);
				s.AppendFormat("<ISCategoryId>{0}</ISCategoryId>{1}", this.ISCategoryId.ToString(), System.Environment.NewLine);
				return s.ToString();
			}
		}
	}
}
