using System;
using System.Text;
using System.Collections.ObjectModel;
using Dawliasoft.Sculpture.DAAB.Entities;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Quamelor.Entities
{
	/// <summary>
	/// Type: CompanySetting
	/// This object represents the properties and methods of a CompanySetting.
	/// </summary>
	public class CompanySetting: EntityBase, ICloneable
	{
		#region Data Structure

				/// <summary>
				/// Current values; the key setters below clear stale parent references when the key
				/// changes.
				/// </summary>
				private CompanySettingEntityData _entityData;
				/// <summary>
				/// Baseline used by AcceptChanges, CancelChanges and the change checks.
				/// </summary>
				private CompanySettingEntityData _originalData;

		public class CompanySettingEntityData : ICloneable
		{
			public Int32 CompanyId;
			
			public String ArbahAccountId;
			
			public Boolean AutoPost;
			
			public String CurrencyDiffAccountId;
			
			public int LocalCurrencyId;
        
			
			#region Parent Properties
			
            /// <summary>
            /// Parent references are not compared, written out by ToString, or counted as changes.
            /// </summary>
            private Account _account;
        
            public Account Account
            {
                get
                {
                    return _account;
                }
                set
                {
                    this._account = value;
                }
            }

			
            private Company _company;
        
            public Company Company
            {
                get
                {
                    return _company;
                }
                set
                {
                    this._company = value;
                }
            }

			
            private Currency _currency;
        
            public Currency Currency
            {
                get
                {
                    return _currency;
                }
                set
                {
                    this._currency = value;
                }
            }
			#endregion

			/// <summary>
			/// Parents are copied by reference, so copies share the same Account, Company and
			/// Currency objects.
			/// </summary>
			public CompanySettingEntityData Copy()
			{
				CompanySettingEntityData copy = new CompanySettingEntityData();

				copy.CompanyId = this.CompanyId;

				copy.ArbahAccountId = this.ArbahAccountId;

				copy.AutoPost = this.AutoPost;

				copy.CurrencyDiffAccountId = this.CurrencyDiffAccountId;

				copy.LocalCurrencyId = this.LocalCurrencyId;

			copy.Account = this.Account;
			copy.Company = this.Company;
			copy.Currency = this.Currency;
                return copy;
			}

			#region Operators

			public object Clone()
			{
				return (this.Copy());
			}
			#endregion
				
			public override string ToString()
			{
				StringBuilder sb = new StringBuilder();
		
				// Booleans and ints are always written. The account id strings are written only
				// when they are not null.
				sb.AppendFormat("<CompanyId>{0}</CompanyId>{1}", this.CompanyId.ToString(), Environment.NewLine);
		
				if (this.ArbahAccountId != null)
				{
					sb.AppendFormat("<ArbahAccountId>{0}</ArbahAccountId>{1}", this.ArbahAccountId.ToString(), Environment.NewLine);				
				}
		
					sb.AppendFormat("<AutoPost>{0}</AutoPost>{1}", this.AutoPost.ToString(), Environment.NewLine);				
		
				if (this.CurrencyDiffAccountId != null)
				{
					sb.AppendFormat("<CurrencyDiffAccountId>{0}</CurrencyDiffAccountId>{1}", this.CurrencyDiffAccountId.ToString(), Environment.NewLine);				
				}
		
					sb.AppendFormat("<LocalCurrencyId>{0}</LocalCurrencyId>{1}", this.LocalCurrencyId.ToString(), Environment.NewLine);				
		        
				return sb.ToString();
			}
		}
		#endregion

		#region Constructors
		
						
		/// <summary>
		/// DEFAULT Constructor.
		/// Type: CompanySetting
		/// This object represents the properties and methods of a CompanySetting.
		/// </summary>
		public CompanySetting(): base()
		{
			_entityData = new CompanySettingEntityData();
			_originalData = new CompanySettingEntityData();
		}
		
		
		
		/// <summary>
		/// Constructor #2: Creates a new CompanySetting and fills its properties with passed in values.
		/// Type: CompanySetting 
		/// This object represents the properties and methods of a CompanySetting.
		/// </summary>
		public CompanySetting(Int32 companyId, String arbahAccountId, Boolean autoPost, String currencyDiffAccountId, int localCurrencyId)
		{
			// Fields are set with no events and no state change, and the original snapshot stays
			// empty.
			_entityData = new CompanySettingEntityData();
			_originalData = new CompanySettingEntityData();

			this._entityData.CompanyId = companyId;

			this._entityData.ArbahAccountId = arbahAccountId;

			this._entityData.AutoPost = autoPost;

			this._entityData.CurrencyDiffAccountId = currencyDiffAccountId;

			this._entityData.LocalCurrencyId = localCurrencyId;

		}
		
		/// <summary>
		/// Create (static function) #1: fills its properties with passed in values 
		/// and returns a newly created CompanySetting
		/// Type: CompanySetting
		/// This object represents the properties and methods of a CompanySetting.
		/// </summary>
		public static CompanySetting CreateCompanySetting(Int32 companyId, String arbahAccountId, Boolean autoPost, String currencyDiffAccountId, int localCurrencyId)
		{
			CompanySetting entityToCreate = new CompanySetting();

			entityToCreate._entityData.CompanyId = companyId;

			entityToCreate._entityData.ArbahAccountId = arbahAccountId;

			entityToCreate._entityData.AutoPost = autoPost;

			entityToCreate._entityData.CurrencyDiffAccountId = currencyDiffAccountId;

			entityToCreate._entityData.LocalCurrencyId = localCurrencyId;

			return entityToCreate;
		}			
		#endregion
		
		#region Public Properties


		public Int32 CompanyId
		{
			get
			{
				return _entityData.CompanyId;
			}			
			set
			{
				// Only a different value does anything, so setting the same CompanyId keeps the
				// loaded parents.
				if ((_entityData.CompanyId != value))
				{
					this.SendPropertyChanging();
					_entityData.CompanyId = value;
					// Account and Company both depend on CompanyId, so both references are dropped
					// when the key moves. This way neither one points at another company.
					if (this._entityData.Account != null)
					{
						this._entityData.Account = null;
					}
					if (this._entityData.Company != null)
					{
						this._entityData.Company = null;
					}
					this.SendPropertyChanged("CompanyId");
					
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Modified;
					}
				}
			}
		}

		/// <summary>
		/// Allows up to 50 characters, with both bounds inclusive. Null or empty strings pass the
		/// length rule.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
		public String ArbahAccountId
		{
			get
			{
				return _entityData.ArbahAccountId;
			}			
			set
			{
				if ((_entityData.ArbahAccountId != value))
				{
					this.SendPropertyChanging();
					_entityData.ArbahAccountId = value;
					this.SendPropertyChanged("ArbahAccountId");
					
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Modified;
					}
				}
			}
		}

		/// <summary>
		/// Not validated. Any change to the flag counts as a modification, just like the other
		/// fields.
		/// </summary>
		public Boolean AutoPost
		{
			get
			{
				return _entityData.AutoPost;
			}			
			set
			{
				if ((_entityData.AutoPost != value))
				{
					this.SendPropertyChanging();
					_entityData.AutoPost = value;
					this.SendPropertyChanged("AutoPost");
					
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Modified;
					}
				}
			}
		}

		/// <summary>
		/// The same 50-character limit as ArbahAccountId.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
		public String CurrencyDiffAccountId
		{
			get
			{
				return _entityData.CurrencyDiffAccountId;
			}			
			set
			{
				if ((_entityData.CurrencyDiffAccountId != value))
				{
					this.SendPropertyChanging();
					_entityData.CurrencyDiffAccountId = value;
					this.SendPropertyChanged("CurrencyDiffAccountId");
					
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Modified;
					}
				}
			}
		}

		public int LocalCurrencyId
		{
			get
			{
				return _entityData.LocalCurrencyId;
			}			
			set
			{
				if ((_entityData.LocalCurrencyId != value))
				{
					this.SendPropertyChanging();
					_entityData.LocalCurrencyId = value;
					// The loaded Currency belongs to the old id, so it is cleared. Assigning
					// Currency sets it again.
					if (this._entityData.Currency != null)
					{
						this._entityData.Currency = null;
					}
					this.SendPropertyChanged("LocalCurrencyId");
					
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Modified;
					}
				}
			}
		}
		
		public Account Account
		{
			get
			{
				return _entityData.Account;
			}
			set
			{
				// The check is by reference, so assigning the same Account object again does
				// nothing.
				if (_entityData.Account != value)
				{
					this.SendPropertyChanging();
					_entityData.Account = value;
					this.SendPropertyChanged("Account");
					
					// Assigning null clears only the reference and leaves CompanyId and
					// CurrencyDiffAccountId as they are.
					if (value != null)
					{
						// The keys are copied through the public setters, so they raise their own
						// events and mark the entity Modified. The account key goes into
						// CurrencyDiffAccountId, not ArbahAccountId.
						CompanyId = value.CompanyId;						CurrencyDiffAccountId = value.AccountId;
						_entityData.Account = value;
					}
				}
			}
		}			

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
					this.SendPropertyChanging();
					_entityData.Company = value;
					this.SendPropertyChanged("Company");
					
					// A null Company leaves CompanyId unchanged.
					if (value != null)
					{
						// Goes through the CompanyId setter. That setter clears references only
						// when the id actually differs.
						CompanyId = value.CompanyId;
						_entityData.Company = value;
					}
				}
			}
		}			

		public Currency Currency
		{
			get
			{
				return _entityData.Currency;
			}
			set
			{
				if (_entityData.Currency != value)
				{
					this.SendPropertyChanging();
					_entityData.Currency = value;
					this.SendPropertyChanged("Currency");
					
					// A null Currency leaves LocalCurrencyId unchanged.
					if (value != null)
					{
						// Goes through the LocalCurrencyId setter, which clears Currency only when
						// the id actually differs.
						LocalCurrencyId = value.CurrencyId;
						_entityData.Currency = value;
					}
				}
			}
		}			
		#endregion




		#region Public Methods
		
		/// <summary>
		/// Gets the original data for the CompanySetting as they were when it was first instantiated...
		/// Type: CompanySetting
		/// This object represents the properties and methods of a CompanySetting.
		/// </summary>
		public CompanySettingEntityData OriginalData
		{
			get
			{
				return _originalData;
			}
		}

		/// <summary>
		/// Copy(): When called, this copies all of the CompanySetting's data into a new CompanySetting and returns that.
		/// Type: CompanySetting
		/// This object represents the properties and methods of a CompanySetting.
		/// </summary>
		public  CompanySetting Copy()
		{
			CompanySetting copy = new CompanySetting();
			
			copy._entityData = this._entityData.Copy();
			copy._originalData = this._originalData.Copy();
			// The copy keeps the source's state, so a Modified source gives a Modified copy.
			copy._entityState = this._entityState;
            copy._suspendEntityEvents = this._suspendEntityEvents;
            copy._tag = this._tag;
			return copy;
		}
		
		#region Operators

		public object Clone()
		{
			return (this.Copy());
		}
		#endregion

		/// <summary>
		/// Called when changes are saved, this method accepts changes made to all properties.
		/// Type: CompanySetting
		/// This object represents the properties and methods of a CompanySetting.
		/// </summary>
		public override void AcceptChanges()
		{
			// Snapshot includes the parent references, and they stay shared with the current
			// holder.
			_originalData = _entityData.Copy();
			_entityState = EntityState.Unchanged;
		}
		
		/// <summary>
		/// Called when changes are being cancelled, this method rolls back all changes.
		/// Type: CompanySetting
		/// This object represents the properties and methods of a CompanySetting.
		/// </summary>
		public override void CancelChanges()
		{
			// Brings back the keys and the parent references that were there at the last
			// AcceptChanges.
			_entityData = _originalData.Copy();
			_entityState = EntityState.Unchanged;
		}
		
		/// <summary>
		/// Returns a boolean value whether this CompanySetting's properties
		/// has been modified since it was instantiated.
		/// Type: CompanySetting
		/// This object represents the properties and methods of a CompanySetting.
		/// </summary>
		public override bool HasDataChanged()
		{
			// Only the five scalar fields count. Reassigning a parent counts only if it also
			// changed a key.
			bool hasChanged = false;

			hasChanged = hasChanged || (_entityData.CompanyId != _originalData.CompanyId);

			hasChanged = hasChanged || (_entityData.ArbahAccountId != _originalData.ArbahAccountId);

			hasChanged = hasChanged || (_entityData.AutoPost != _originalData.AutoPost);

			hasChanged = hasChanged || (_entityData.CurrencyDiffAccountId != _originalData.CurrencyDiffAccountId);

			hasChanged = hasChanged || (_entityData.LocalCurrencyId != _originalData.LocalCurrencyId);

			return hasChanged;
		}

		/// <summary>
		/// Returns a Collection of String which represent the names of the properties that have been changed since instantiation.
		/// Type: CompanySetting
		/// This object represents the properties and methods of a CompanySetting.
		/// </summary>
		public override Collection<string> ChangedProperties()
		{
			Collection<string> changedProperties = new Collection<string>();

			if (_entityData.CompanyId != _originalData.CompanyId)
			{
				changedProperties.Add("CompanyId");
			}

			if (_entityData.ArbahAccountId != _originalData.ArbahAccountId)
			{
				changedProperties.Add("ArbahAccountId");
			}

			if (_entityData.AutoPost != _originalData.AutoPost)
			{
				changedProperties.Add("AutoPost");
			}

			if (_entityData.CurrencyDiffAccountId != _originalData.CurrencyDiffAccountId)
			{
				changedProperties.Add("CurrencyDiffAccountId");
			}

			if (_entityData.LocalCurrencyId != _originalData.LocalCurrencyId)
			{
				changedProperties.Add("LocalCurrencyId");
			}

		return changedProperties;
		}

		/// <summary>
		/// Returns a boolean value whether or not the passed in CompanySetting obj
		/// is equal to the current CompanySetting.
		/// Type: CompanySetting
		/// This object represents the properties and methods of a CompanySetting.
		/// </summary>
		public bool Equals(CompanySetting obj)
		{
			// A null obj throws NullReferenceException. Parent references are ignored.
			if (obj.CompanyId != this.CompanyId) {return false;}

			if (obj.ArbahAccountId != this.ArbahAccountId) {return false;}

			if (obj.AutoPost != this.AutoPost) {return false;}

			if (obj.CurrencyDiffAccountId != this.CurrencyDiffAccountId) {return false;}

			if (obj.LocalCurrencyId != this.LocalCurrencyId) {return false;}

			return true;
		}
		
		/// <summary>
		/// Returns a boolean value whether or not the passed in CompanySetting obj
		/// is equal to the original data of the current CompanySetting.
		/// Type: CompanySetting
		/// This object represents the properties and methods of a CompanySetting.
		/// </summary>
		public bool EqualOriginal(CompanySetting obj)
		{
			// Compare the current instance with the Original Data...

			if (obj.CompanyId != this._originalData.CompanyId) {return false;}

			// Compares obj's current values with this entity's baseline.
			if (obj.ArbahAccountId != this._originalData.ArbahAccountId) {return false;}

			if (obj.AutoPost != this._originalData.AutoPost) {return false;}

			if (obj.CurrencyDiffAccountId != this._originalData.CurrencyDiffAccountId) {return false;}

			if (obj.LocalCurrencyId != this._originalData.LocalCurrencyId) {return false;}

			return true;
		}

		/// <summary>
		/// ToString override which returns XML representing the CompanySetting
		/// object's properties and values.
		/// Type: CompanySetting
		/// This object represents the properties and methods of a CompanySetting.
		/// </summary>
		public override string ToString()
		{
			return _entityData.ToString();
		}
	#endregion
 	}		
}
