#region Using Directives

using System;
using System.Data;
using System.Transactions;
using System.Text;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

using Dawliasoft.Sculpture.DAAB.Entities;

#endregion

namespace Quamelor.Entities
{
	///<summary>
	/// The <c>AccountType</c> entity class which is used to hold entity data for the <c>AccountType</c> table.
	///</summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated File - No Changes Required")]
    public class AccountType : EntityBase, System.ICloneable
	{
		#region Private Instance Fields

		/// <summary>
		/// The working values are edited by the setters, and the original values are the baseline
		/// used by the comparison and cancel methods.
		/// </summary>
		private AccountTypeEntityData _entityData;
		private AccountTypeEntityData _originalData;

		#endregion

        #region Data Access Logic
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <c>AccountType</c> class.
        /// </summary>
		public AccountType()
		{
			this._entityData = new AccountTypeEntityData();
			this._originalData = new AccountTypeEntityData();
		}

		/// <summary>
		/// Initializes a new instance of the <c>AccountType</c> class.
		/// </summary>
		public AccountType(int accountTypeId, string arabicName, string englishName)
		{
			// The original snapshot stays at its defaults, so this entity shows as changed until
			// AcceptChanges is called.
			this._entityData = new AccountTypeEntityData();
			this._originalData = new AccountTypeEntityData();

			this._entityData.AccountTypeId = accountTypeId;
			this._entityData.ArabicName = arabicName;
			this._entityData.EnglishName = englishName;
		}

		/// <summary>
		/// Static create method which validates and creates a new instance of the <c>AccountType</c> class.
		/// </summary>
		public static AccountType CreateAccountType(int accountTypeId, string arabicName, string englishName)
		{
			AccountType entity = new AccountType();

			entity._entityData.AccountTypeId = accountTypeId;
			entity._entityData.ArabicName = arabicName;
			entity._entityData.EnglishName = englishName;

			return entity;
		}

		#endregion
		#region Public Properties

		/// <summary>
		/// Gets or sets the AccountTypeId.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification="Generated File - No Changes Required")]
		public int AccountTypeId
		{
			get
			{
				return _entityData.AccountTypeId;
			}
			set
			{
				// Assigning the current value again raises no change events and does not update
				// any linked records.
				if (_entityData.AccountTypeId != value)
				{
					SendPropertyChanging();
					this._entityData.AccountTypeId = value;

					// The new key is pushed to every linked account, supplier notice detail and
					// customer notice detail. Each list getter creates an empty list on first use,
					// so a list that was never loaded just skips its loop.
					foreach ( Account account in _entityData.AccountList)
					{
						account.AccountTypeId = _entityData.AccountTypeId;
					}
		
					foreach ( PU_SupplierNoticeDetail pU_SupplierNoticeDetail in _entityData.PU_SupplierNoticeDetailList)
					{
						pU_SupplierNoticeDetail.AccountTypeId = _entityData.AccountTypeId;
					}
		
					foreach ( SA_CustomerNoticeDetail sA_CustomerNoticeDetail in _entityData.SA_CustomerNoticeDetailList)
					{
						sA_CustomerNoticeDetail.AccountTypeId = _entityData.AccountTypeId;
					}
		

					// The change notification is raised only after all three linked lists are
					// updated, so handlers see the linked records already holding the new key.
					SendPropertyChanged("AccountTypeId");

					// Only the Unchanged state becomes Changed; any other entity state is kept.
					if (this._entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// Gets or sets the ArabicName.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification="Generated File - No Changes Required")]
		public string ArabicName
		{
			get
			{
				return _entityData.ArabicName;
			}
			set
			{
				// String != compares contents, so an equal string held by a different instance is
				// not treated as a change.
				if (_entityData.ArabicName != value)
				{
					SendPropertyChanging();
					this._entityData.ArabicName = value;


					SendPropertyChanged("ArabicName");

					if (this._entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// Gets or sets the EnglishName.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification="Generated File - No Changes Required")]
		public string EnglishName
		{
			get
			{
				return _entityData.EnglishName;
			}
			set
			{
				if (_entityData.EnglishName != value)
				{
					SendPropertyChanging();
					this._entityData.EnglishName = value;


					SendPropertyChanged("EnglishName");

					if (this._entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// Property that holds one-to-many related entities (by convention).
		/// </summary>
		public List<Account> AccountList
		{
			get { return _entityData.AccountList; }
			// Setting null is allowed, and the next read returns a new empty list.
			set { _entityData.AccountList = value; }
		}

		/// <summary>
		/// Property that holds one-to-many related entities (by convention).
		/// </summary>
		public List<PU_SupplierNoticeDetail> PU_SupplierNoticeDetailList
		{
			get { return _entityData.PU_SupplierNoticeDetailList; }
			set { _entityData.PU_SupplierNoticeDetailList = value; }
		}

		/// <summary>
		/// Property that holds one-to-many related entities (by convention).
		/// </summary>
		public List<SA_CustomerNoticeDetail> SA_CustomerNoticeDetailList
		{
			get { return _entityData.SA_CustomerNoticeDetailList; }
			set { _entityData.SA_CustomerNoticeDetailList = value; }
		}

		/// <summary>
		/// Gets the original data for this entity.
		/// </summary>
		/// <seealso cref="OriginalData"/>
		/// <seealso cref="AccountTypeEntityData"/>
		public AccountTypeEntityData OriginalData
		{
			get { return this._originalData; }
		}
		#endregion

		#region Creation, Copying, Cloning, and Mutation

		/// <summary>
		/// Performs a deep copy of this <c>AccountType</c> instance.
		/// </summary>
		public AccountType Copy()
		{
			AccountType copy = new AccountType();

			// The three related-record lists are shared by reference with the copy, so changes to
			// list membership show up on both entities.
			copy._entityData = this._entityData.Copy();
			copy._originalData = this._originalData.Copy();
			copy._entityState = this._entityState;
			copy._suspendEntityEvents = this._suspendEntityEvents;
			copy._tag = this._tag;

			return copy;
		}

		/// <summary>
		/// Performs a deep copy of this <c>AccountType</c> instance.
		/// </summary>
		public object Clone()
		{
			return this.Copy();
		}

		/// <summary>
		/// Accepts all changes made to this entity since it was retrieved, changing the state of the entity back to Unchanged.
		/// </summary>
		public override void AcceptChanges()
		{
			// The new baseline shares the related-record lists with the working data, so list
			// membership is not part of the accepted snapshot.
			this._originalData = this._entityData.Copy();

			this._entityState = EntityState.Unchanged;
		}

		/// <summary>
		/// Cancels all changes made to this entity since it was retrieved, restoring entity property values to thier original values and changing the state of the entity back to Unchanged.
		/// </summary>
		public override void CancelChanges()
		{
			// Only the scalar fields are restored. The related lists are the same shared objects,
			// so their edits remain.
			this._entityData = this._originalData.Copy();

			this._entityState = EntityState.Unchanged;
		}

		#endregion

		#region Comparison

		/// <summary>
		/// Determines whether one or more field/property values in the entity have been changed since it was retrieved from the data source.
		/// </summary>
		public override bool HasDataChanged()
		{
			bool dataChanged = false;

			// The check stops at the first field that differs, and the related lists are never
			// compared.
			dataChanged = dataChanged || !(this._entityData.AccountTypeId == this._originalData.AccountTypeId);
			dataChanged = dataChanged || this._entityData.ArabicName != this._originalData.ArabicName;
			dataChanged = dataChanged || this._entityData.EnglishName != this._originalData.EnglishName;
 
			return dataChanged;
		}

		/// <summary>
		/// Returns a collection of all the properties that have changed for this entity.
		/// </summary>
		public override Collection<string> ChangedProperties()
		{
			Collection<string> props = new Collection<string>();;

			if (this._entityData.AccountTypeId != this._originalData.AccountTypeId)
				props.Add("AccountTypeId");
			if (this._entityData.ArabicName != this._originalData.ArabicName)
				props.Add("ArabicName");
			if (this._entityData.EnglishName != this._originalData.EnglishName)
				props.Add("EnglishName");

			return props;
		}

		/// <summary>
		/// Determines whether the specified <c>AccountType</c> is equal to the current <c>AccountType</c>.
		/// </summary>
		public bool Equals(AccountType obj)
		{
			// This throws NullReferenceException on a null argument, and it ignores the
			// related-record lists.
			if (obj.AccountTypeId != this.AccountTypeId) return false;
			if (obj.ArabicName != this.ArabicName) return false;
			if (obj.EnglishName != this.EnglishName) return false;

			return true;
		}

		/// <summary>
		/// Determines whether the specified <c>AccountType</c> is the same as the unmodified values of this <c>AccountType</c>.
		/// </summary>
		public bool EqualOriginal(AccountType obj)
		{
			// The argument's current values are checked against this entity's original values, not
			// its working values.
			if (obj.AccountTypeId != this._originalData.AccountTypeId) return false;
			if (obj.ArabicName != this._originalData.ArabicName) return false;
			if (obj.EnglishName != this._originalData.EnglishName) return false;

			return true;
		}

		#endregion

		#region Misc

		/// <summary>
		/// Gets a string view of all of the data in the entity.
		/// </summary>
		public override string ToString()
        {
            return this._entityData.ToString();
        }

		#endregion
		#endregion


		#region EntityData Class

		/// <summary>
		/// Holds the entity data for the <c>AccountType</c> class.
		/// </summary>
        public class AccountTypeEntityData : System.ICloneable
        {
			#region Private Instance Fields

			private List<Account> _accountList;
			private List<PU_SupplierNoticeDetail> _pU_SupplierNoticeDetailList;
			private List<SA_CustomerNoticeDetail> _sA_CustomerNoticeDetailList;

			#endregion

            #region Public Instance Fields

            public int AccountTypeId;
            public string ArabicName;
            public string EnglishName;
			#endregion

			#region Public Instance Properties

			public List<Account> AccountList
			{
				get
				{
					// The list is created on first read, so the key change loops and callers never
					// receive null.
					if (this._accountList == null)
					{
						this._accountList = new List<Account>();
					}
					return this._accountList;
				}
				set { this._accountList = value; }
			}

			public List<PU_SupplierNoticeDetail> PU_SupplierNoticeDetailList
			{
				get
				{
					if (this._pU_SupplierNoticeDetailList == null)
					{
						this._pU_SupplierNoticeDetailList = new List<PU_SupplierNoticeDetail>();
					}
					return this._pU_SupplierNoticeDetailList;
				}
				set { this._pU_SupplierNoticeDetailList = value; }
			}

			public List<SA_CustomerNoticeDetail> SA_CustomerNoticeDetailList
			{
				get
				{
					if (this._sA_CustomerNoticeDetailList == null)
					{
						this._sA_CustomerNoticeDetailList = new List<SA_CustomerNoticeDetail>();
					}
					return this._sA_CustomerNoticeDetailList;
				}
				set { this._sA_CustomerNoticeDetailList = value; }
			}

			#endregion

			#region Public Instance Methods

			/// <summary>
			/// Performs a deep copy of this AccountTypeEntityData instance.
			/// </summary>
			public AccountTypeEntityData Copy()
			{
				AccountTypeEntityData copy = new AccountTypeEntityData();
			
				copy.AccountTypeId = this.AccountTypeId;
				copy.ArabicName = this.ArabicName;
				copy.EnglishName = this.EnglishName;
				// These lines copy references only. The copy and the source share all three lists.
				copy.AccountList = this.AccountList;
				copy.PU_SupplierNoticeDetailList = this.PU_SupplierNoticeDetailList;
				copy.SA_CustomerNoticeDetailList = this.SA_CustomerNoticeDetailList;
	
				return copy;
            }

            /// <summary>
            /// Performs a deep copy of this AccountTypeEntityData instance.
            /// </summary>
			public object Clone()
            {
      			return this.Copy();
            }

            /// <summary>
            /// Gets a string view of all of the data in the entity.
            /// </summary>
            public override string ToString()
            {
                StringBuilder returnValue = new System.Text.StringBuilder();
	            returnValue.AppendFormat("<AccountTypeId>{0}</AccountTypeId>{1}", this.AccountTypeId.ToString(), System.Environment.NewLine);
	            // Null names are left out, not written as empty elements.
	            if (this.ArabicName != null)
	                returnValue.AppendFormat("<ArabicName>{0}</ArabicName>{1}", this.ArabicName.ToString(), System.Environment.NewLine);
	            if (this.EnglishName != null)
	                returnValue.AppendFormat("<EnglishName>{0}</EnglishName>{1}", this.EnglishName.ToString(), System.Environment.NewLine);
  
	            return returnValue.ToString();
            }
			#endregion
        }

		#endregion
    }
}
