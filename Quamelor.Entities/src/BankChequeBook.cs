using System;
using System.Text;
using System.Collections.ObjectModel;
using Dawliasoft.Sculpture.DAAB.Entities;

namespace Quamelor.Entities
{
	/// <summary>
	/// BankChequeBook object for BankChequeBook type
	/// </summary>
	public class BankChequeBook : EntityBase , ICloneable  
	{
		private BankChequeBookEntityData _entityData;
		private BankChequeBookEntityData _originalData;

		#region Constructor

		/// <summary>
		/// Default Constructor
		/// </summary>
		public BankChequeBook()
		{
			_entityData = new BankChequeBookEntityData();
			_originalData = new BankChequeBookEntityData();
		}
		
		public BankChequeBook(int bankId, int bookId, int companyId, int fromno, int toNo)
		{
			// Original data is left at default values, so HasDataChanged reports true for any
			// non-zero field until AcceptChanges is called. The entity state is not touched here.
			_entityData = new BankChequeBookEntityData();
			_originalData = new BankChequeBookEntityData();
			_entityData.BankId = bankId;
			_entityData.BookId = bookId;
			_entityData.CompanyId = companyId;
			_entityData.Fromno = fromno;
			_entityData.ToNo = toNo;
		}
		
		#endregion
		/// <summary>
		/// Create Method
		/// </summary>	
		public static BankChequeBook CreateBankChequeBook( int bankId, int bookId, int companyId, int fromno, int toNo)
		{
			// Same as the five-argument constructor: fields are written directly, so no change
			// events fire and OriginalData stays at defaults.
			BankChequeBook newBankChequeBook = new BankChequeBook(); 
			newBankChequeBook._entityData.BankId = bankId;
			newBankChequeBook._entityData.BookId = bookId;
			newBankChequeBook._entityData.CompanyId = companyId;
			newBankChequeBook._entityData.Fromno = fromno;
			newBankChequeBook._entityData.ToNo = toNo;
			return newBankChequeBook;
		}

		#region Properties
		
		public int BankId 
		{
			get{ return _entityData.BankId; }
			set
			{
				// Assigning the current value is a no-op: no change events fire and the state
				// stays as it is.
				if (_entityData.BankId != value)
				{
					//Notify that the property is about to change
					SendPropertyChanging();
					_entityData.BankId = value;
					// A cached Bank for the old id would no longer match BankId, so it is dropped
					// and must be set again if it is needed.
					if (_entityData.Bank!=null && _entityData.Bank.BankId != value)
						_entityData.Bank=null;
					//Notify that the property has changed
					SendPropertyChanged("BankId");
					// Only Unchanged moves to Changed; any other state is kept as it is, so a
					// pending state set elsewhere is not overwritten by an edit.
					if (_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
			}
		}

		public int BookId 
		{
			get{ return _entityData.BookId; }
			set
			{
				if (_entityData.BookId != value)
				{
					//Notify that the property is about to change
					SendPropertyChanging();
					_entityData.BookId = value;
					//Notify that the property has changed
					SendPropertyChanged("BookId");
					if (_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
			}
		}

		public int CompanyId 
		{
			get{ return _entityData.CompanyId; }
			set
			{
				if (_entityData.CompanyId != value)
				{
					//Notify that the property is about to change
					SendPropertyChanging();
					_entityData.CompanyId = value;
					//Notify that the property has changed
					SendPropertyChanged("CompanyId");
					if (_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
			}
		}

		public int Fromno 
		{
			get{ return _entityData.Fromno; }
			set
			{
				if (_entityData.Fromno != value)
				{
					//Notify that the property is about to change
					SendPropertyChanging();
					_entityData.Fromno = value;
					//Notify that the property has changed
					SendPropertyChanged("Fromno");
					if (_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
			}
		}

		public int ToNo 
		{
			get{ return _entityData.ToNo; }
			set
			{
				if (_entityData.ToNo != value)
				{
					//Notify that the property is about to change
					SendPropertyChanging();
					_entityData.ToNo = value;
					//Notify that the property has changed
					SendPropertyChanged("ToNo");
					if (_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
			}
		}

		
		public Bank Bank
		{
			get{ return _entityData.Bank; }
			set
			{
				if (_entityData.Bank != value)
				{
					//Notify that the property is about to change
					SendPropertyChanging();
					_entityData.Bank = value;
					//Notify that the property has changed
					SendPropertyChanged("Bank");
					if (value!=null)
					{
						// Assigning BankId and CompanyId here runs their setters, so state moves
						// to Changed through them; this setter never sets _entityState itself.
						// BankId's setter clears a cached Bank whose id no longer matches BankId.
						BankId = value.BankId;
						CompanyId = value.CompanyId;
					}
					
				}
			}
		}
		
		/// <summary>
		/// Data object containing the original values
		/// </summary>
		public BankChequeBookEntityData OriginalData
		{
			get
			{
				// Returns the live original container, not a copy; writing its fields changes what
				// HasDataChanged, ChangedProperties, EqualOriginal and CancelChanges compare
				// against.
				return _originalData;
			}
		}

		#endregion

		#region Methods
		/// <summary>
		/// Method that creates a copy of this object
		/// </summary>
		public BankChequeBook Copy()
		{
			BankChequeBook copy = new BankChequeBook();
			// The data containers are copied, but the Bank inside them is shared by reference
			// between this object and the copy.
			copy._entityData = _entityData.Copy();
			copy._originalData = _originalData.Copy();
			copy._entityState = _entityState;
			copy._suspendEntityEvents = _suspendEntityEvents;
			copy._tag = _tag;
			return copy;
		}
		/// <summary>
		/// Method that creates a copy of this object
		/// </summary>
		public object Clone()
		{
			return Copy();
		}
		/// <summary>
		/// This method accepts the changes made to an instance of the class. 
		/// Thus it resets the original values to the changed values 
		/// and EntityState is reset to unchanged. 
		/// </summary>
		public override void AcceptChanges()
		{
			//Copy the current values into the original data container
			_originalData = _entityData.Copy();
			// After this, HasDataChanged is false and ChangedProperties is empty until the next
			// edit.
			_entityState = EntityState.Unchanged;			
		}

		/// <summary>
		/// This method rejects the changes made to an instance of the class.  
		/// Thus it resets the changed values to the original values
		/// and EntityState is reset to unchanged. 
		/// </summary>
		public override void CancelChanges()
		{
			//Get the original values from the original data container
			_entityData = _originalData.Copy();
			// The cached Bank is restored along with the ids, because the original container
			// carries it too.
			_entityState = EntityState.Unchanged;			
		}

		
		/// <summary>
		/// Compares the current values with the original values
		/// </summary>
		public override bool HasDataChanged()
		{
			bool hasDataChanged = false;
			// Stops comparing at the first differing field; Bank is not compared, only the ids.
			hasDataChanged = hasDataChanged || (_entityData.BankId != _originalData.BankId);
			hasDataChanged = hasDataChanged || (_entityData.BookId != _originalData.BookId);
			hasDataChanged = hasDataChanged || (_entityData.CompanyId != _originalData.CompanyId);
			hasDataChanged = hasDataChanged || (_entityData.Fromno != _originalData.Fromno);
			hasDataChanged = hasDataChanged || (_entityData.ToNo != _originalData.ToNo);
			return hasDataChanged;
		}
		/// <summary>
		/// This method returns a collection of properties that have changed for an instance of the class.  
		/// In general it compares the original values with the current values and 
		/// returns a list of properties which have been modified.
		/// </summary>
		public override Collection<string> ChangedProperties()
		{
			// Names come out in a fixed field order; an unchanged entity yields an empty
			// collection, never null.
			Collection<string> changedProperties = new Collection<string>();			
			if ( _entityData.BankId != _originalData.BankId )
				changedProperties.Add("BankId");
			if ( _entityData.BookId != _originalData.BookId )
				changedProperties.Add("BookId");
			if ( _entityData.CompanyId != _originalData.CompanyId )
				changedProperties.Add("CompanyId");
			if ( _entityData.Fromno != _originalData.Fromno )
				changedProperties.Add("Fromno");
			if ( _entityData.ToNo != _originalData.ToNo )
				changedProperties.Add("ToNo");

			return changedProperties;
		}

		/// <summary>
		/// Compares the values of two Database rows
		/// </summary>
		public bool Equals(BankChequeBook obj)
		{
			//this is type specific comparison
			if ( obj.BankId != BankId )
				return false;

			if ( obj.BookId != BookId )
				return false;

			if ( obj.CompanyId != CompanyId )
				return false;

			if ( obj.Fromno != Fromno )
				return false;

			if ( obj.ToNo != ToNo )
				return false;

			return true;
		}

		/// <summary>
		/// Compares the original value and a  Database row
		/// </summary>
		public bool EqualOriginal(BankChequeBook obj)
		{
			//this is type specific comparison
			if ( obj.BankId != _originalData.BankId )
				return false;
			if ( obj.BookId != _originalData.BookId )
				return false;
			if ( obj.CompanyId != _originalData.CompanyId )
				return false;
			if ( obj.Fromno != _originalData.Fromno )
				return false;
			if ( obj.ToNo != _originalData.ToNo )
				return false;

			return true;
		}
		/// <summary>
		/// Returns a string representation of the data in the instance
		/// </summary>
		public override string ToString()
		{
			return _entityData.ToString();
		}
		#endregion

		#region Nested type: BankChequeBookEntityData
		/// <summary>
		/// Class that holds the actual data for the BankChequeBook Type
		/// </summary>
		public class BankChequeBookEntityData : ICloneable
		{
			public int BankId;
			public int BookId;
			public int CompanyId;
			public int Fromno;
			public int ToNo;
			private Bank _bank;
			public Bank Bank
			{
				get{ return _bank; }
				set{ _bank = value; }
			}

			
			/// <summary>
			/// Method that creates a copy of this object
			/// </summary>
			public BankChequeBookEntityData Copy()
			{
				BankChequeBookEntityData copy = new BankChequeBookEntityData();
				copy.BankId = this.BankId;
				copy.BookId = this.BookId;
				copy.CompanyId = this.CompanyId;
				copy.Fromno = this.Fromno;
				copy.ToNo = this.ToNo;
				// Bank is copied by reference, not cloned, so both containers point at the same
				// Bank.
				copy.Bank = this.Bank;
				return copy;
			}
			/// <summary>
			/// Method that creates a copy of this object
			/// </summary>
			public object Clone()
			{
				return Copy();
			}
		
			/// <summary>
			/// Returns a String representation for the data.
			/// </summary>
			public override string ToString()
			{
				StringBuilder output = new StringBuilder();
				// Bank is not printed. Each line ends with Environment.NewLine, e.g. BankId 7
				// gives "<BankId>7</BankId>" plus a newline.
				output.AppendFormat("<BankId>{0}</BankId>{1}", BankId.ToString(), System.Environment.NewLine);
				output.AppendFormat("<BookId>{0}</BookId>{1}", BookId.ToString(), System.Environment.NewLine);
				output.AppendFormat("<CompanyId>{0}</CompanyId>{1}", CompanyId.ToString(), System.Environment.NewLine);
				output.AppendFormat("<Fromno>{0}</Fromno>{1}", Fromno.ToString(), System.Environment.NewLine);
				output.AppendFormat("<ToNo>{0}</ToNo>{1}", ToNo.ToString(), System.Environment.NewLine);
				return output.ToString();
			}
		}
		#endregion
	}
}
