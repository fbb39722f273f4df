/*
 * Holds a record keyed by an account id, a company id and a user id, with optional cached Account,
 * Company and QuareniaUsers objects. Values live in a current snapshot and an original snapshot of
 * the nested data class. Setters write the current snapshot, raise change events and move the
 * inherited state from Unchanged to Changed. AcceptChanges copies current into original and
 * CancelChanges copies it back, each resetting the state to Unchanged. Setting a related object
 * writes its keys through the key setters, which clear cached objects, so the object is stored
 * again afterwards.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.Collections.ObjectModel;
using Dawliasoft.Sculpture.DAAB.Entities;
using System.Text;

namespace Quamelor.Entities
{
	public class TrialBalance : EntityBase, ICloneable
	{
		/// <summary>
		/// Current values, written by every setter and read by every getter.
		/// </summary>
		private TrialBalanceEntityData _entityData;
		/// <summary>
		/// Values as of the last AcceptChanges, starting with a null AccountId and zero ids;
		/// HasDataChanged, ChangedProperties and EqualOriginal compare against it.
		/// </summary>
		private TrialBalanceEntityData _originalData;

		public TrialBalance()
		{
			_entityData = new TrialBalanceEntityData();
			_originalData = new TrialBalanceEntityData();
		}
		
		/// <summary>
		/// Keys are written straight into the current data with no events and no state change, and
		/// the original stays at its defaults. HasDataChanged therefore reports true until
		/// AcceptChanges, unless the arguments are null, 0 and 0.
		/// </summary>
		public TrialBalance( string accountId, int companyId, int userId )
		{
			_entityData = new TrialBalanceEntityData();
			_originalData = new TrialBalanceEntityData();
		   
			_entityData.AccountId = accountId;
			_entityData.CompanyId = companyId;
			_entityData.UserId = userId;
		}

		
		/// <summary>
		/// Gives the same result as the three-argument constructor.
		/// </summary>
		public static TrialBalance CreateTrialBalance( string accountId, int companyId, int userId )
		{
			TrialBalance obj = new TrialBalance();
			
			obj._entityData.AccountId = accountId;
			obj._entityData.CompanyId = companyId;
			obj._entityData.UserId = userId;
			
			return obj;
		}

		

		/// <summary>
		/// The length limit is 0 to 50 inclusive. It is checked only when the validation library is
		/// run over the entity; the setter itself accepts any length.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
		public string AccountId
		{
			get 
			{ 
				return _entityData.AccountId; 
			} 
			
			set
			{
				// Assigning an equal value does nothing: no events and no state change. String !=
				// compares by value.
				if( _entityData.AccountId != value ) 
				{ 
					SendPropertyChanging();

					_entityData.AccountId = value; 

					SendPropertyChanged( "AccountId" );

					// Only Unchanged becomes Changed; any other state is kept as it is.
					if( _entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
					
				}
			}
		}
		

		

		public int CompanyId
		{
			get 
			{ 
				return _entityData.CompanyId; 
			} 
			
			set
			{
				if( _entityData.CompanyId != value ) 
				{ 
					SendPropertyChanging();

					_entityData.CompanyId = value;
					

				// Both cached objects carry a CompanyId that may no longer match the new key, so
				// both are dropped.
				if( _entityData.Account != null ) 
				{ 
					_entityData.Account = null; 
				} 

				if( _entityData.Company != null ) 
				{ 
					_entityData.Company = null; 
				} 

				SendPropertyChanged( "CompanyId" );

					if( _entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
					
				}
			}
		}
		

		

		public int UserId
		{
			get 
			{ 
				return _entityData.UserId; 
			} 
			
			set
			{
				if( _entityData.UserId != value ) 
				{ 
					SendPropertyChanging();

					_entityData.UserId = value;
					

				// A changed UserId drops the cached QuareniaUsers so it cannot disagree with the new
				// key.
				if( _entityData.QuareniaUsers != null ) 
				{ 
					_entityData.QuareniaUsers = null; 
				} 

				SendPropertyChanged( "UserId" );

					if( _entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
					
				}
			}
		}
		

		

		public Account Account
		{
			get { return _entityData.Account; } 
			set
			{ 
				if( _entityData.Account != value ) 
				{ 
					SendPropertyChanging();
					_entityData.Account = value; 
					
					SendPropertyChanged( "Account" );

					// A null Account clears only the cached object; the key fields keep their
					// values.
					if( value != null ) 
					{ 
						// Sets CompanyId before AccountId: the CompanyId setter clears Account and
						// Company, so Account is stored again after the keys.
						this.CompanyId = value.CompanyId;
 
						this.AccountId = value.AccountId;
 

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
				if( _entityData.Company != value ) 
				{ 
					SendPropertyChanging();
					_entityData.Company = value; 
					
					SendPropertyChanged( "Company" );

					if( value != null ) 
					{ 
						this.CompanyId = value.CompanyId;
 

						// When the ids differ, the CompanyId setter has just cleared Company, so
						// it is put back here. For example, a Company with CompanyId 7 set on a
						// record holding 3 changes the key to 7, clears Company and Account, and
						// then restores Company only.
						_entityData.Company = value;
					}
				}
			}
		}
		


		public QuareniaUsers QuareniaUsers
		{
			get { return _entityData.QuareniaUsers; } 
			set
			{ 
				if( _entityData.QuareniaUsers != value ) 
				{ 
					SendPropertyChanging();
					_entityData.QuareniaUsers = value; 
					
					SendPropertyChanged( "QuareniaUsers" );

					if( value != null ) 
					{ 
						this.UserId = value.UserId;
 

						// When the ids differ, the UserId setter has just cleared QuareniaUsers,
						// so it is stored again.
						_entityData.QuareniaUsers = value;
					}
				}
			}
		}
		


		public TrialBalanceEntityData OriginalData
		{
			get { return _originalData; } 
		}
		
		
		#region Public Methods
		
		/// <summary>
		/// Both snapshots are copied, but the Account, Company and QuareniaUsers objects are shared
		/// with this instance, not duplicated.
		/// </summary>
		public TrialBalance Copy()
		{
			TrialBalance copy = new TrialBalance();

			copy._entityData = _entityData.Copy();
			copy._originalData = _originalData.Copy();
			// The copy keeps the same state, so a Changed record stays Changed in its copy.
			copy._entityState = this._entityState;
			copy._suspendEntityEvents = this._suspendEntityEvents;
			copy._tag = this._tag;

			return copy;
		}
		
		public object Clone()
		{
			return this.Copy();
		}
		
		/// <summary>
		/// After this call, HasDataChanged is false and ChangedProperties is empty until a key
		/// changes again.
		/// </summary>
		public override void AcceptChanges()
		{
			_originalData = _entityData.Copy();
			_entityState = EntityState.Unchanged;
		}
		
		public override void CancelChanges()
		{
			// Restores the keys and the cached objects as they were at the last AcceptChanges,
			// without raising any change events.
			_entityData = _originalData.Copy();
			_entityState = EntityState.Unchanged;
		}
		
		/// <summary>
		/// Only the three key fields are compared; a change to Account, Company or QuareniaUsers alone
		/// counts as no change.
		/// </summary>
		public override bool HasDataChanged()
		{
			bool changed = false;
			
			changed = changed || (_entityData.AccountId != _originalData.AccountId);

			changed = changed || (_entityData.CompanyId != _originalData.CompanyId);

			changed = changed || (_entityData.UserId != _originalData.UserId);

			return changed;
		}
		
		/// <summary>
		/// Makes the same three comparisons as HasDataChanged, so an empty collection means
		/// HasDataChanged is false.
		/// </summary>
		public override Collection<string> ChangedProperties()
		{
			Collection<string> changedProperties = new Collection<string>();
			
			if( _entityData.AccountId != _originalData.AccountId ) changedProperties.Add( "AccountId" );

			if( _entityData.CompanyId != _originalData.CompanyId ) changedProperties.Add( "CompanyId" );

			if( _entityData.UserId != _originalData.UserId ) changedProperties.Add( "UserId" );

			return changedProperties;		
		}
		
		#region Equals
		
		/// <summary>
		/// Compares only the current keys. A null argument throws NullReferenceException at the
		/// first comparison.
		/// </summary>
		public bool Equals( TrialBalance obj )
		{
			if( obj.AccountId != this.AccountId ) return false;

			if( obj.CompanyId != this.CompanyId ) return false;

			if( obj.UserId != this.UserId ) return false;

			
			return true;
		}
		
		/// <summary>
		/// Compares the other record's current keys against this record's original keys, so a
		/// freshly loaded copy matches before any edits.
		/// </summary>
		public bool EqualOriginal( TrialBalance obj )
		{
			if( obj.AccountId != _originalData.AccountId ) return false;

			if( obj.CompanyId != _originalData.CompanyId ) return false;

			if( obj.UserId != _originalData.UserId ) return false;

			
			return true;
		}
		
		#endregion

		
		public override string ToString()
		{
			return _entityData.ToString();
		}
		
		#endregion
		
		/// <summary>
		/// Simple data structure we can use to copy the object for Original.
		/// </summary>
		public class TrialBalanceEntityData : ICloneable
		{
			public string AccountId;
			public int CompanyId;
			public int UserId;			
			private Account _account;
			private Company _company;
			private QuareniaUsers _quareniaUsers;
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
			public QuareniaUsers QuareniaUsers
			{
				get { return _quareniaUsers; } 
				set { _quareniaUsers = value; } 
			}
			/// <summary>
			/// The outer Copy, AcceptChanges and CancelChanges all snapshot through this method.
			/// </summary>
			public TrialBalanceEntityData Copy()
			{
				TrialBalanceEntityData copy = new TrialBalanceEntityData();
				copy.AccountId = this.AccountId;

				copy.CompanyId = this.CompanyId;

				copy.UserId = this.UserId;


				copy.Account = this.Account;
				copy.Company = this.Company;
				copy.QuareniaUsers = this.QuareniaUsers;

				return copy;
			}
			
			public object Clone()
			{
				return this.Copy();
			}
			
			public override string ToString()
			{
				StringBuilder propertyValues = new StringBuilder();
				
				// A null AccountId is left out, while both ids are always written. For example,
				// "A1", 3 and 5 give three tag lines, each ended by Environment.NewLine.
				if ( AccountId != null ) propertyValues.AppendFormat( "<AccountId>{0}</AccountId>{1}", AccountId.ToString(), Environment.NewLine );
				propertyValues.AppendFormat( "<CompanyId>{0}</CompanyId>{1}", CompanyId.ToString(), Environment.NewLine );
				propertyValues.AppendFormat( "<UserId>{0}</UserId>{1}", UserId.ToString(), Environment.NewLine );

			    return propertyValues.ToString();
			}
		}	
	}
}
