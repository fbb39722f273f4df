/*
 * Holds one balance record keyed by four ids (company, currency, first analysis, fiscal year),
 * with sixteen decimal amounts split into current, initial, posted and unposted credit and debit,
 * each in a plain and a local form. The values live in a nested data object held twice: a working
 * copy that the property setters change, and a baseline copy that AcceptChanges sets from the
 * working copy and CancelChanges restores it from. Setters raise the base class's changing and
 * changed notifications and move the state from Original to Changed. HasDataChanged,
 * ChangedProperties and EqualOriginal then compare the working copy with the baseline. Setting a
 * related object also writes its id, and setting a different id clears the cached related object.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;

using Dawliasoft.Sculpture.DAAB.Entities;

namespace Quamelor.Entities
{
	/// <summary>
	/// FirstAnalysisBalance
	/// </summary>
	public class FirstAnalysisBalance : EntityBase, ICloneable
	{
        #region Class Data Attributes

        /// <summary>
        /// Working values read and written by every data and navigation property. CancelChanges
        /// replaces this object wholesale, and so does Copy in the new instance.
        /// </summary>
        private FirstAnalysisBalanceEntityData _entityData;
		/// <summary>
		/// Baseline snapshot for change tracking. The constructors leave it with all ids and
		/// amounts at zero. After the populating constructor or the factory method, HasDataChanged
		/// therefore reports true for any nonzero argument until AcceptChanges runs. For example,
		/// currentCredit 150 gives true because the baseline CurrentCredit is 0.
		/// </summary>
		private FirstAnalysisBalanceEntityData _originalData;

        /// <summary>
        /// This inner class defines the private data attributes used
        /// by FirstAnalysisBalance.
        /// </summary>
        public class FirstAnalysisBalanceEntityData : ICloneable
		{
           #region Data elements

		    /// <summary>
		    /// The four ids and sixteen amounts are public fields that start at zero. Writing them
		    /// directly, as the constructors and factory method do, raises no notifications and
		    /// leaves the entity state untouched.
		    /// </summary>
		    public int CompanyId = 0;

		    public int CurrencyId = 0;

		    public int FirstAnalysisId = 0;

		    public int FiscalYearId = 0;

			/// <summary>
			/// Each of the Current, Initial, Posted and Unposted groups has a plain pair and a
			/// Local pair. Nothing in this class links the groups arithmetically, so each amount is
			/// stored exactly as assigned.
			/// </summary>
			public decimal CurrentCredit = 0;

			public decimal CurrentDebit = 0;

			public decimal CurrentLocalCredit = 0;

			public decimal CurrentLocalDebit = 0;

			public decimal InitialCredit = 0;

			public decimal InitialDebit = 0;

			public decimal InitialLocalCredit = 0;

			public decimal InitialLocalDebit = 0;

			public decimal PostedCredit = 0;

			public decimal PostedDebit = 0;

			public decimal PostedLocalCredit = 0;

			public decimal PostedLocalDebit = 0;

			public decimal UnpostedCredit = 0;

			public decimal UnpostedDebit = 0;

			public decimal UnpostedLocalCredit = 0;

			public decimal UnpostedLocalDebit = 0;

			/// <summary>
			/// Cached related objects are kept apart from the ids, so a cache can be null while its
			/// id is set. The outer class's id setters null a cache whenever its id changes.
			/// </summary>
			private Company _company;

			private Currency _currency;

			private FirstAnalysis _firstAnalysis;

			private FiscalYear _fiscalYear;

			#region Navigation Property Elements


			/// <summary>
			/// Plain accessors with no notification and no id sync; the outer Company property adds
			/// those.
			/// </summary>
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

            public FirstAnalysis FirstAnalysis
			{
				get { return _firstAnalysis; } 
				set { _firstAnalysis = value; }
            }

            public FiscalYear FiscalYear
			{
				get { return _fiscalYear; } 
				set { _fiscalYear = value; }
            }

            #endregion
            #endregion

            #region Clone
            /// <summary>
			/// Perform a deep Copy of the object.
			/// </summary>
			/// <remarks>
			/// This is a deep copy of the object.  The copy can then be aggregated into
			/// a different object.
			/// </remarks>
			public FirstAnalysisBalanceEntityData Copy()
			{
				// Builds a fresh instance and assigns every field. The ids and amounts are value
				// types, so the copy's numbers change independently of the source. The four
				// related objects are references, so source and copy point to the same Company,
				// Currency, FirstAnalysis and FiscalYear instances.
				FirstAnalysisBalanceEntityData _tmp = new FirstAnalysisBalanceEntityData();

                _tmp.CompanyId = this.CompanyId;
                _tmp.CurrencyId = this.CurrencyId;
                _tmp.FirstAnalysisId = this.FirstAnalysisId;
                _tmp.FiscalYearId = this.FiscalYearId;
				_tmp.CurrentCredit = this.CurrentCredit;
				_tmp.CurrentDebit = this.CurrentDebit;
				_tmp.CurrentLocalCredit = this.CurrentLocalCredit;
				_tmp.CurrentLocalDebit = this.CurrentLocalDebit;
				_tmp.InitialCredit = this.InitialCredit;
				_tmp.InitialDebit = this.InitialDebit;
				_tmp.InitialLocalCredit = this.InitialLocalCredit;
				_tmp.InitialLocalDebit = this.InitialLocalDebit;
				_tmp.PostedCredit = this.PostedCredit;
				_tmp.PostedDebit = this.PostedDebit;
				_tmp.PostedLocalCredit = this.PostedLocalCredit;
				_tmp.PostedLocalDebit = this.PostedLocalDebit;
				_tmp.UnpostedCredit = this.UnpostedCredit;
				_tmp.UnpostedDebit = this.UnpostedDebit;
				_tmp.UnpostedLocalCredit = this.UnpostedLocalCredit;
				_tmp.UnpostedLocalDebit = this.UnpostedLocalDebit;
				_tmp.Company = this.Company;
				_tmp.Currency = this.Currency;
				_tmp.FirstAnalysis = this.FirstAnalysis;
				_tmp.FiscalYear = this.FiscalYear;
				return _tmp;
			}

            #region ICloneable Members

            /// <summary>
            /// Returns the Copy result typed as object for ICloneable callers, who must cast it
            /// back to FirstAnalysisBalanceEntityData.
            /// </summary>
            public object Clone()
			{
				return (Copy());
			}

            #endregion
		    #endregion

            #region ToString
            /// <summary>
            /// Returns the internal data of the object as XML
            /// </summary>
            public override String ToString()
            {
                // Writes one element per line for the four ids and sixteen amounts in declaration
                // order, each followed by Environment.NewLine; the related objects are not
                // written. There is no enclosing root element, so the text is a run of sibling
                // elements. Numbers use their parameterless ToString, which follows the current
                // culture, so 12.5 may appear as 12,5 under a culture with a comma decimal
                // separator.
                StringBuilder _tmp = new StringBuilder();
                _tmp.AppendFormat("<CompanyId>{0}</CompanyId>{1}", this.CompanyId.ToString(), Environment.NewLine);
                _tmp.AppendFormat("<CurrencyId>{0}</CurrencyId>{1}", this.CurrencyId.ToString(), Environment.NewLine);
                _tmp.AppendFormat("<FirstAnalysisId>{0}</FirstAnalysisId>{1}", this.FirstAnalysisId.ToString(), Environment.NewLine);
                _tmp.AppendFormat("<FiscalYearId>{0}</FiscalYearId>{1}", this.FiscalYearId.ToString(), Environment.NewLine);
                _tmp.AppendFormat("<CurrentCredit>{0}</CurrentCredit>{1}", this.CurrentCredit.ToString(), Environment.NewLine);
                _tmp.AppendFormat("<CurrentDebit>{0}</CurrentDebit>{1}", this.CurrentDebit.ToString(), Environment.NewLine);
                _tmp.AppendFormat("<CurrentLocalCredit>{0}</CurrentLocalCredit>{1}", this.CurrentLocalCredit.ToString(), Environment.NewLine);
                _tmp.AppendFormat("<CurrentLocalDebit>{0}</CurrentLocalDebit>{1}", this.CurrentLocalDebit.ToString(), Environment.NewLine);
                _tmp.AppendFormat("<InitialCredit>{0}</InitialCredit>{1}", this.InitialCredit.ToString(), Environment.NewLine);
                _tmp.AppendFormat("<InitialDebit>{0}</InitialDebit>{1}", this.InitialDebit.ToString(), Environment.NewLine);
                _tmp.AppendFormat("<InitialLocalCredit>{0}</InitialLocalCredit>{1}", this.InitialLocalCredit.ToString(), Environment.NewLine);
                _tmp.AppendFormat("<InitialLocalDebit>{0}</InitialLocalDebit>{1}", this.InitialLocalDebit.ToString(), Environment.NewLine);
                _tmp.AppendFormat("<PostedCredit>{0}</PostedCredit>{1}", this.PostedCredit.ToString(), Environment.NewLine);
                _tmp.AppendFormat("<PostedDebit>{0}</PostedDebit>{1}", this.PostedDebit.ToString(), Environment.NewLine);
                _tmp.AppendFormat("<PostedLocalCredit>{0}</PostedLocalCredit>{1}", this.PostedLocalCredit.ToString(), Environment.NewLine);
                _tmp.AppendFormat("<PostedLocalDebit>{0}</PostedLocalDebit>{1}", this.PostedLocalDebit.ToString(), Environment.NewLine);
                _tmp.AppendFormat("<UnpostedCredit>{0}</UnpostedCredit>{1}", this.UnpostedCredit.ToString(), Environment.NewLine);
                _tmp.AppendFormat("<UnpostedDebit>{0}</UnpostedDebit>{1}", this.UnpostedDebit.ToString(), Environment.NewLine);
                _tmp.AppendFormat("<UnpostedLocalCredit>{0}</UnpostedLocalCredit>{1}", this.UnpostedLocalCredit.ToString(), Environment.NewLine);
                _tmp.AppendFormat("<UnpostedLocalDebit>{0}</UnpostedLocalDebit>{1}", this.UnpostedLocalDebit.ToString(), Environment.NewLine);
                return _tmp.ToString();
            }

		    #endregion
		}

        #endregion


        #region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
        public FirstAnalysisBalance()
        {


		    // Both snapshots start with zero ids, zero amounts and no related objects, so a new
		    // entity compares as unchanged.
		    _entityData = new FirstAnalysisBalanceEntityData();
		    _originalData = new FirstAnalysisBalanceEntityData();

        }





        /// <summary>
        /// Constructor to create and populate an existing object
        /// </summary>

        public FirstAnalysisBalance(
            int companyId, 
            int currencyId, 
            int firstAnalysisId, 
            int fiscalYearId, 
            decimal currentCredit, 
            decimal currentDebit, 
            decimal currentLocalCredit, 
            decimal currentLocalDebit, 
            decimal initialCredit, 
            decimal initialDebit, 
            decimal initialLocalCredit, 
            decimal initialLocalDebit, 
            decimal postedCredit, 
            decimal postedDebit, 
            decimal postedLocalCredit, 
            decimal postedLocalDebit, 
            decimal unpostedCredit, 
            decimal unpostedDebit, 
            decimal unpostedLocalCredit, 
            decimal unpostedLocalDebit
		)
        {



		    // Values go straight into the working copy and bypass the property setters. No
		    // notifications are raised, no related object is cleared, and the baseline keeps its
		    // zeros.
		    _entityData = new FirstAnalysisBalanceEntityData();
		    _originalData = new FirstAnalysisBalanceEntityData();


            _entityData.CompanyId = companyId;
            _entityData.CurrencyId = currencyId;
            _entityData.FirstAnalysisId = firstAnalysisId;
            _entityData.FiscalYearId = fiscalYearId;
			_entityData.CurrentCredit = currentCredit;
			_entityData.CurrentDebit = currentDebit;
			_entityData.CurrentLocalCredit = currentLocalCredit;
			_entityData.CurrentLocalDebit = currentLocalDebit;
			_entityData.InitialCredit = initialCredit;
			_entityData.InitialDebit = initialDebit;
			_entityData.InitialLocalCredit = initialLocalCredit;
			_entityData.InitialLocalDebit = initialLocalDebit;
			_entityData.PostedCredit = postedCredit;
			_entityData.PostedDebit = postedDebit;
			_entityData.PostedLocalCredit = postedLocalCredit;
			_entityData.PostedLocalDebit = postedLocalDebit;
			_entityData.UnpostedCredit = unpostedCredit;
			_entityData.UnpostedDebit = unpostedDebit;
			_entityData.UnpostedLocalCredit = unpostedLocalCredit;
			_entityData.UnpostedLocalDebit = unpostedLocalDebit;
		}

        #endregion

        #region Factory Methods
        public static FirstAnalysisBalance CreateFirstAnalysisBalance(
            int companyId, 
            int currencyId, 
            int firstAnalysisId, 
            int fiscalYearId, 
            decimal currentCredit, 
            decimal currentDebit, 
            decimal currentLocalCredit, 
            decimal currentLocalDebit, 
            decimal initialCredit, 
            decimal initialDebit, 
            decimal initialLocalCredit, 
            decimal initialLocalDebit, 
            decimal postedCredit, 
            decimal postedDebit, 
            decimal postedLocalCredit, 
            decimal postedLocalDebit, 
            decimal unpostedCredit, 
            decimal unpostedDebit, 
            decimal unpostedLocalCredit, 
            decimal unpostedLocalDebit
		)
        {
			// Starts from the default constructor, so both snapshots exist before the fields are
			// written. The result matches the populating constructor, with the same all-zero
			// baseline.
			FirstAnalysisBalance _tmp = new FirstAnalysisBalance();

            // A static member of the same class can reach the new instance's private data. Writing
            // it this way skips SendPropertyChanging, SendPropertyChanged and the state update.
            _tmp._entityData.CompanyId = companyId;
            _tmp._entityData.CurrencyId = currencyId;
            _tmp._entityData.FirstAnalysisId = firstAnalysisId;
            _tmp._entityData.FiscalYearId = fiscalYearId;
			_tmp._entityData.CurrentCredit = currentCredit;
			_tmp._entityData.CurrentDebit = currentDebit;
			_tmp._entityData.CurrentLocalCredit = currentLocalCredit;
			_tmp._entityData.CurrentLocalDebit = currentLocalDebit;
			_tmp._entityData.InitialCredit = initialCredit;
			_tmp._entityData.InitialDebit = initialDebit;
			_tmp._entityData.InitialLocalCredit = initialLocalCredit;
			_tmp._entityData.InitialLocalDebit = initialLocalDebit;
			_tmp._entityData.PostedCredit = postedCredit;
			_tmp._entityData.PostedDebit = postedDebit;
			_tmp._entityData.PostedLocalCredit = postedLocalCredit;
			_tmp._entityData.PostedLocalDebit = postedLocalDebit;
			_tmp._entityData.UnpostedCredit = unpostedCredit;
			_tmp._entityData.UnpostedDebit = unpostedDebit;
			_tmp._entityData.UnpostedLocalCredit = unpostedLocalCredit;
			_tmp._entityData.UnpostedLocalDebit = unpostedLocalDebit;

			return _tmp;
        }
        #endregion

        #region Public Properties

		#region Data Properties


        /// <summary>
        /// One of the four key parts of the balance. The setter acts only when the value differs,
        /// so assigning the current id raises no notifications and keeps the state.
        /// </summary>
        public int CompanyId
        {
            get { return _entityData.CompanyId; }

            set { 
                if (_entityData.CompanyId != value)
                {
                    // The changing notification goes out while the old id is still stored. The
                    // changed notification follows once both the new id and the cleared Company
                    // are in place.
                    SendPropertyChanging();
                    _entityData.CompanyId = value; 
                      // A cached Company would now belong to another id, so it is dropped, and the
                      // Company getter returns null until a Company is assigned again. For
                      // example, with a Company whose id is 5 held, setting CompanyId to 7 leaves
                      // CompanyId at 7 and Company null.
                      if (_entityData.Company != null)
                      {
                          _entityData.Company = null;
                      }
                    SendPropertyChanged("CompanyId");
                    // Only the Original state moves to Changed; any other state is left as it is.
                    // Nothing here moves the state back to Original when the old value is written
                    // again, though HasDataChanged would then return false.
                    if (_entityState == EntityState.Original)
                    {
                          _entityState = EntityState.Changed;
                    }
                }
            }
        }
		
		
		
		
		
		
        public int CurrencyId
        {
            get { return _entityData.CurrencyId; }

            set { 
                if (_entityData.CurrencyId != value)
                {
                    SendPropertyChanging();
                    _entityData.CurrencyId = value; 
                      // Same clearing as CompanyId: a different CurrencyId drops the cached
                      // Currency.
                      if (_entityData.Currency != null)
                      {
                          _entityData.Currency = null;
                      }
                    SendPropertyChanged("CurrencyId");
                    if (_entityState == EntityState.Original)
                    {
                          _entityState = EntityState.Changed;
                    }
                }
            }
        }
		
		
		
		
		
		
        public int FirstAnalysisId
        {
            get { return _entityData.FirstAnalysisId; }

            set { 
                if (_entityData.FirstAnalysisId != value)
                {
                    SendPropertyChanging();
                    _entityData.FirstAnalysisId = value; 
                      // A different FirstAnalysisId drops the cached FirstAnalysis. CompanyId is
                      // left alone here, unlike the FirstAnalysis setter, which writes both ids.
                      if (_entityData.FirstAnalysis != null)
                      {
                          _entityData.FirstAnalysis = null;
                      }
                    SendPropertyChanged("FirstAnalysisId");
                    if (_entityState == EntityState.Original)
                    {
                          _entityState = EntityState.Changed;
                    }
                }
            }
        }
		
		
		
		
		
		
        public int FiscalYearId
        {
            get { return _entityData.FiscalYearId; }

            set { 
                if (_entityData.FiscalYearId != value)
                {
                    SendPropertyChanging();
                    _entityData.FiscalYearId = value; 
                      // A different FiscalYearId drops the cached FiscalYear. When the FiscalYear
                      // setter made the change, it stores the FiscalYear again right after.
                      if (_entityData.FiscalYear != null)
                      {
                          _entityData.FiscalYear = null;
                      }
                    SendPropertyChanged("FiscalYearId");
                    if (_entityState == EntityState.Original)
                    {
                          _entityState = EntityState.Changed;
                    }
                }
            }
        }
		
		
		
		
		
		/// <summary>
		/// Amount properties follow the id pattern without any related object. The check uses
		/// decimal equality, so 1.0 and 1.00 count as equal: assigning 1.00 over 1.0 raises
		/// nothing, and the stored 1.0 keeps its scale.
		/// </summary>
		public decimal CurrentCredit
		{
			get { return _entityData.CurrentCredit; }
			
			set { 
				if (_entityData.CurrentCredit != value)
				{
                    SendPropertyChanging();
					_entityData.CurrentCredit = value; 
                    SendPropertyChanged("CurrentCredit");
					if (_entityState == EntityState.Original)
					{
						  _entityState = EntityState.Changed;
					}
				}
			}
		}
		
		
		
		
		
		
		public decimal CurrentDebit
		{
			get { return _entityData.CurrentDebit; }
			
			set { 
				if (_entityData.CurrentDebit != value)
				{
                    SendPropertyChanging();
					_entityData.CurrentDebit = value; 
                    SendPropertyChanged("CurrentDebit");
					if (_entityState == EntityState.Original)
					{
						  _entityState = EntityState.Changed;
					}
				}
			}
		}
		
		
		
		
		
		
		public decimal CurrentLocalCredit
		{
			get { return _entityData.CurrentLocalCredit; }
			
			set { 
				if (_entityData.CurrentLocalCredit != value)
				{
                    SendPropertyChanging();
					_entityData.CurrentLocalCredit = value; 
                    SendPropertyChanged("CurrentLocalCredit");
					if (_entityState == EntityState.Original)
					{
						  _entityState = EntityState.Changed;
					}
				}
			}
		}
		
		
		
		
		
		
		public decimal CurrentLocalDebit
		{
			get { return _entityData.CurrentLocalDebit; }
			
			set { 
				if (_entityData.CurrentLocalDebit != value)
				{
                    SendPropertyChanging();
					_entityData.CurrentLocalDebit = value; 
                    SendPropertyChanged("CurrentLocalDebit");
					if (_entityState == EntityState.Original)
					{
						  _entityState = EntityState.Changed;
					}
				}
			}
		}
		
		
		
		
		
		
		public decimal InitialCredit
		{
			get { return _entityData.InitialCredit; }
			
			set { 
				if (_entityData.InitialCredit != value)
				{
                    SendPropertyChanging();
					_entityData.InitialCredit = value; 
                    SendPropertyChanged("InitialCredit");
					if (_entityState == EntityState.Original)
					{
						  _entityState = EntityState.Changed;
					}
				}
			}
		}
		
		
		
		
		
		
		public decimal InitialDebit
		{
			get { return _entityData.InitialDebit; }
			
			set { 
				if (_entityData.InitialDebit != value)
				{
                    SendPropertyChanging();
					_entityData.InitialDebit = value; 
                    SendPropertyChanged("InitialDebit");
					if (_entityState == EntityState.Original)
					{
						  _entityState = EntityState.Changed;
					}
				}
			}
		}
		
		
		
		
		
		
		public decimal InitialLocalCredit
		{
			get { return _entityData.InitialLocalCredit; }
			
			set { 
				if (_entityData.InitialLocalCredit != value)
				{
                    SendPropertyChanging();
					_entityData.InitialLocalCredit = value; 
                    SendPropertyChanged("InitialLocalCredit");
					if (_entityState == EntityState.Original)
					{
						  _entityState = EntityState.Changed;
					}
				}
			}
		}
		
		
		
		
		
		
		public decimal InitialLocalDebit
		{
			get { return _entityData.InitialLocalDebit; }
			
			set { 
				if (_entityData.InitialLocalDebit != value)
				{
                    SendPropertyChanging();
					_entityData.InitialLocalDebit = value; 
                    SendPropertyChanged("InitialLocalDebit");
					if (_entityState == EntityState.Original)
					{
						  _entityState = EntityState.Changed;
					}
				}
			}
		}
		
		
		
		
		
		
		/// <summary>
		/// Setting a posted amount leaves the Current, Initial and Unposted fields as they were; no
		/// totals are recomputed here.
		/// </summary>
		public decimal PostedCredit
		{
			get { return _entityData.PostedCredit; }
			
			set { 
				if (_entityData.PostedCredit != value)
				{
                    SendPropertyChanging();
					_entityData.PostedCredit = value; 
                    SendPropertyChanged("PostedCredit");
					if (_entityState == EntityState.Original)
					{
						  _entityState = EntityState.Changed;
					}
				}
			}
		}
		
		
		
		
		
		
		public decimal PostedDebit
		{
			get { return _entityData.PostedDebit; }
			
			set { 
				if (_entityData.PostedDebit != value)
				{
                    SendPropertyChanging();
					_entityData.PostedDebit = value; 
                    SendPropertyChanged("PostedDebit");
					if (_entityState == EntityState.Original)
					{
						  _entityState = EntityState.Changed;
					}
				}
			}
		}
		
		
		
		
		
		
		public decimal PostedLocalCredit
		{
			get { return _entityData.PostedLocalCredit; }
			
			set { 
				if (_entityData.PostedLocalCredit != value)
				{
                    SendPropertyChanging();
					_entityData.PostedLocalCredit = value; 
                    SendPropertyChanged("PostedLocalCredit");
					if (_entityState == EntityState.Original)
					{
						  _entityState = EntityState.Changed;
					}
				}
			}
		}
		
		
		
		
		
		
		public decimal PostedLocalDebit
		{
			get { return _entityData.PostedLocalDebit; }
			
			set { 
				if (_entityData.PostedLocalDebit != value)
				{
                    SendPropertyChanging();
					_entityData.PostedLocalDebit = value; 
                    SendPropertyChanged("PostedLocalDebit");
					if (_entityState == EntityState.Original)
					{
						  _entityState = EntityState.Changed;
					}
				}
			}
		}
		
		
		
		
		
		
		public decimal UnpostedCredit
		{
			get { return _entityData.UnpostedCredit; }
			
			set { 
				if (_entityData.UnpostedCredit != value)
				{
                    SendPropertyChanging();
					_entityData.UnpostedCredit = value; 
                    SendPropertyChanged("UnpostedCredit");
					if (_entityState == EntityState.Original)
					{
						  _entityState = EntityState.Changed;
					}
				}
			}
		}
		
		
		
		
		
		
		public decimal UnpostedDebit
		{
			get { return _entityData.UnpostedDebit; }
			
			set { 
				if (_entityData.UnpostedDebit != value)
				{
                    SendPropertyChanging();
					_entityData.UnpostedDebit = value; 
                    SendPropertyChanged("UnpostedDebit");
					if (_entityState == EntityState.Original)
					{
						  _entityState = EntityState.Changed;
					}
				}
			}
		}
		
		
		
		
		
		
		public decimal UnpostedLocalCredit
		{
			get { return _entityData.UnpostedLocalCredit; }
			
			set { 
				if (_entityData.UnpostedLocalCredit != value)
				{
                    SendPropertyChanging();
					_entityData.UnpostedLocalCredit = value; 
                    SendPropertyChanged("UnpostedLocalCredit");
					if (_entityState == EntityState.Original)
					{
						  _entityState = EntityState.Changed;
					}
				}
			}
		}
		
		
		
		
		
		
		/// <summary>
		/// Last of the sixteen amounts. Like the others, it is compared by HasDataChanged,
		/// ChangedProperties, Equals and EqualOriginal.
		/// </summary>
		public decimal UnpostedLocalDebit
		{
			get { return _entityData.UnpostedLocalDebit; }
			
			set { 
				if (_entityData.UnpostedLocalDebit != value)
				{
                    SendPropertyChanging();
					_entityData.UnpostedLocalDebit = value; 
                    SendPropertyChanged("UnpostedLocalDebit");
					if (_entityState == EntityState.Original)
					{
						  _entityState = EntityState.Changed;
					}
				}
			}
		}
		

		#endregion

		#region Navigation Properties
		
		/// <summary>
		/// Assigning a Company stores it and raises notifications for Company, then copies its
		/// CompanyId into this record.
		/// </summary>
		public Company Company
        {
            get { return _entityData.Company; } 
			
			set 
			{ 
				// The comparison uses != against the cached object, so assigning the instance
				// already held does nothing.
				if (_entityData.Company != value)
				{
                    SendPropertyChanging();
					_entityData.Company = value; 
                    SendPropertyChanged("Company");
					// A null value only clears the cache. CompanyId keeps its old value, and the
					// state is not touched by this setter.
					if (value != null) 
					{ 
						// The id is assigned through the property so that its events and state
						// update apply. When the id changes, that setter also runs its own
						// clearing of the cached Company, so the Company is stored again after.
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
				if (_entityData.Currency != value)
				{
                    SendPropertyChanging();
					_entityData.Currency = value; 
                    SendPropertyChanged("Currency");
					if (value != null) 
					{ 
						// For example, with no cached Currency, CurrencyId 3 and a value whose
						// CurrencyId is 8: the cache is set, then CurrencyId becomes 8 and its
						// setter clears the cache and marks the state Changed. The next line
						// stores the Currency again, leaving id and object in step.
						CurrencyId = value.CurrencyId;
						_entityData.Currency = value;
					} 
                }
            }
        }
		
		public FirstAnalysis FirstAnalysis
        {
            get { return _entityData.FirstAnalysis; } 
			
			set 
			{ 
				if (_entityData.FirstAnalysis != value)
				{
                    SendPropertyChanging();
					_entityData.FirstAnalysis = value; 
                    SendPropertyChanged("FirstAnalysis");
					if (value != null) 
					{ 
						// Two ids follow from one FirstAnalysis: its own id and its company id.
						// The CompanyId write runs the CompanyId setter, which drops a cached
						// Company when the company differs. After assigning a FirstAnalysis of
						// another company, the Company property therefore returns null.
						FirstAnalysisId = value.FirstAnalysisId;
						CompanyId = value.CompanyId;
						// Restores the FirstAnalysis that the FirstAnalysisId write may just have
						// cleared, so it has to come after that write.
						_entityData.FirstAnalysis = value;
					} 
                }
            }
        }
		
		public FiscalYear FiscalYear
        {
            get { return _entityData.FiscalYear; } 
			
			set 
			{ 
				if (_entityData.FiscalYear != value)
				{
                    SendPropertyChanging();
					_entityData.FiscalYear = value; 
                    SendPropertyChanged("FiscalYear");
					if (value != null) 
					{ 
						// Same steps as Currency with one id. The FiscalYear notifications go out
						// before the FiscalYearId ones.
						FiscalYearId = value.FiscalYearId;
						_entityData.FiscalYear = value;
					} 
                }
            }
        }
		

		#endregion

		#region Internal Data Properties

		/// <summary>
		/// Exposes the baseline object itself, not a copy, and there is no setter. Changes made
		/// through it shift what HasDataChanged, ChangedProperties and EqualOriginal compare with
		/// and what CancelChanges restores.
		/// </summary>
		public FirstAnalysisBalanceEntityData OriginalData
		{
			get { return _originalData; }
		}

        #endregion

        #endregion

        #region Clone
        /// <summary>
		/// Perform a deep copy of the object.
		/// </summary>
		public FirstAnalysisBalance Copy()
		{
			// The default constructor builds throwaway data objects, which the next two lines
			// replace with copies of this instance's working and baseline data.
			FirstAnalysisBalance _tmp = new FirstAnalysisBalance();

            _tmp._entityData = _entityData.Copy();
            _tmp._originalData = _originalData.Copy();
            // State, event suspension flag and tag come from the base class and are carried over.
            // The copy therefore reports the same state and the same HasDataChanged result as the
            // source.
            _tmp._entityState = this._entityState;
            _tmp._suspendEntityEvents = this._suspendEntityEvents;
		    _tmp._tag = this._tag;
		
            return _tmp;
		}

        #region ICloneable Members

        /// <summary>
        /// ICloneable callers get the Copy result typed as object and must cast it to
        /// FirstAnalysisBalance.
        /// </summary>
        public object Clone()
		{
			return (Copy());
		}

        #endregion
        #endregion

        #region State Management Methods

		/// <summary>
		/// This method changes the internal state of the object to reflecting that the object state
		/// has been saved.  DataChanged returns false and the object EntityState = EntityState.Original
		/// </summary>
		public override void AcceptChanges()
		{
			// A copy is taken so later setter writes to the working data do not reach the
			// baseline. No notifications are raised. Afterwards HasDataChanged is false and
			// ChangedProperties is empty.
			_originalData = _entityData.Copy();
            _entityState = EntityState.Original;
		}

		/// <summary>
		/// This method changes the internal state of the object to reflect that the object state has
		/// been restored to the last save state, and is therefore no longer "dirty".
		/// </summary>
		public override void CancelChanges()
		{
			// Restores ids, amounts and related objects from the baseline through a copy, so the
			// baseline stays separate for another cancel. Fields are replaced directly, so no
			// property notifications go out for the values that revert. After the populating
			// constructor with no AcceptChanges, this resets every id and amount to zero.
			_entityData = _originalData.Copy();
            _entityState = EntityState.Original;
		}

		/// <summary>
		/// This method compares the internal data with the orignial state of the data and determines if they are different.
		/// </summary>
		/// <returns>Bool - true if the data has been changed, false otherwise.</returns>
		public override bool HasDataChanged()
		{
			bool dataChanged = false;

            // Compares only the four ids and sixteen amounts; related objects are not part of the
            // check. Assigning a different Company with the same CompanyId therefore leaves the
            // result false. Once one comparison is true, || skips the rest.
            dataChanged = dataChanged || !(_entityData.CompanyId == _originalData.CompanyId);
            dataChanged = dataChanged || !(_entityData.CurrencyId == _originalData.CurrencyId);
            dataChanged = dataChanged || !(_entityData.FirstAnalysisId == _originalData.FirstAnalysisId);
            dataChanged = dataChanged || !(_entityData.FiscalYearId == _originalData.FiscalYearId);
            dataChanged = dataChanged || (_entityData.CurrentCredit != _originalData.CurrentCredit);
            dataChanged = dataChanged || (_entityData.CurrentDebit != _originalData.CurrentDebit);
            dataChanged = dataChanged || (_entityData.CurrentLocalCredit != _originalData.CurrentLocalCredit);
            dataChanged = dataChanged || (_entityData.CurrentLocalDebit != _originalData.CurrentLocalDebit);
            dataChanged = dataChanged || (_entityData.InitialCredit != _originalData.InitialCredit);
            dataChanged = dataChanged || (_entityData.InitialDebit != _originalData.InitialDebit);
            dataChanged = dataChanged || (_entityData.InitialLocalCredit != _originalData.InitialLocalCredit);
            dataChanged = dataChanged || (_entityData.InitialLocalDebit != _originalData.InitialLocalDebit);
            dataChanged = dataChanged || (_entityData.PostedCredit != _originalData.PostedCredit);
            dataChanged = dataChanged || (_entityData.PostedDebit != _originalData.PostedDebit);
            dataChanged = dataChanged || (_entityData.PostedLocalCredit != _originalData.PostedLocalCredit);
            dataChanged = dataChanged || (_entityData.PostedLocalDebit != _originalData.PostedLocalDebit);
            dataChanged = dataChanged || (_entityData.UnpostedCredit != _originalData.UnpostedCredit);
            dataChanged = dataChanged || (_entityData.UnpostedDebit != _originalData.UnpostedDebit);
            dataChanged = dataChanged || (_entityData.UnpostedLocalCredit != _originalData.UnpostedLocalCredit);
            dataChanged = dataChanged || (_entityData.UnpostedLocalDebit != _originalData.UnpostedLocalDebit);
			
			return dataChanged;
		}

        /// <summary>
		/// This method returns a list of property names for the properties that have changed since the
		/// last save.  Within the collection, the properties are in declaration order.
		/// </summary>
		/// <returns>Collection of changed properties.</returns>
		public override Collection<string> ChangedProperties()
		{
			// Returns a new, possibly empty collection on each call. The names match those sent in
			// the changed notifications. For example, after changing PostedDebit and then
			// CompanyId, the result is CompanyId followed by PostedDebit: field order, not edit
			// order.
			Collection<string> properties = new Collection<string>();

            if (_entityData.CompanyId != _originalData.CompanyId) properties.Add("CompanyId");
            if (_entityData.CurrencyId != _originalData.CurrencyId) properties.Add("CurrencyId");
            if (_entityData.FirstAnalysisId != _originalData.FirstAnalysisId) properties.Add("FirstAnalysisId");
            if (_entityData.FiscalYearId != _originalData.FiscalYearId) properties.Add("FiscalYearId");
            if (_entityData.CurrentCredit != _originalData.CurrentCredit) properties.Add("CurrentCredit");
            if (_entityData.CurrentDebit != _originalData.CurrentDebit) properties.Add("CurrentDebit");
            if (_entityData.CurrentLocalCredit != _originalData.CurrentLocalCredit) properties.Add("CurrentLocalCredit");
            if (_entityData.CurrentLocalDebit != _originalData.CurrentLocalDebit) properties.Add("CurrentLocalDebit");
            if (_entityData.InitialCredit != _originalData.InitialCredit) properties.Add("InitialCredit");
            if (_entityData.InitialDebit != _originalData.InitialDebit) properties.Add("InitialDebit");
            if (_entityData.InitialLocalCredit != _originalData.InitialLocalCredit) properties.Add("InitialLocalCredit");
            if (_entityData.InitialLocalDebit != _originalData.InitialLocalDebit) properties.Add("InitialLocalDebit");
            if (_entityData.PostedCredit != _originalData.PostedCredit) properties.Add("PostedCredit");
            if (_entityData.PostedDebit != _originalData.PostedDebit) properties.Add("PostedDebit");
            if (_entityData.PostedLocalCredit != _originalData.PostedLocalCredit) properties.Add("PostedLocalCredit");
            if (_entityData.PostedLocalDebit != _originalData.PostedLocalDebit) properties.Add("PostedLocalDebit");
            if (_entityData.UnpostedCredit != _originalData.UnpostedCredit) properties.Add("UnpostedCredit");
            if (_entityData.UnpostedDebit != _originalData.UnpostedDebit) properties.Add("UnpostedDebit");
            if (_entityData.UnpostedLocalCredit != _originalData.UnpostedLocalCredit) properties.Add("UnpostedLocalCredit");
            if (_entityData.UnpostedLocalDebit != _originalData.UnpostedLocalDebit) properties.Add("UnpostedLocalDebit");
			return properties;
		}
		#endregion

		#region Equality and OriginalValue Equality Methods

		/// <summary>
		/// Compare two objects together to see if they are the same.  This uses the current data elements
		/// for comparision.
		/// </summary>
		/// <param name="obj">FirstAnalysisBalance object to compare with</param>
		/// <returns>True if they are the same, false otherwise.</returns>
		public bool Equals(FirstAnalysisBalance obj)
		{
			// Compares the current values of both entities through their properties in declaration
			// order and returns at the first difference. Related objects, baselines and state are
			// ignored. obj must not be null, since its CompanyId is read first. The parameter type
			// is FirstAnalysisBalance, so this overloads rather than overrides object.Equals.
			if (obj.CompanyId != this.CompanyId)
			{
				return false;
			}

			if (obj.CurrencyId != this.CurrencyId)
			{
				return false;
			}

			if (obj.FirstAnalysisId != this.FirstAnalysisId)
			{
				return false;
			}

			if (obj.FiscalYearId != this.FiscalYearId)
			{
				return false;
			}

			// Amounts use decimal equality here as well, so 5.0 and 5.00 match.
			if (obj.CurrentCredit != this.CurrentCredit)
            {
				return false;
			}

			if (obj.CurrentDebit != this.CurrentDebit)
            {
				return false;
			}

			if (obj.CurrentLocalCredit != this.CurrentLocalCredit)
            {
				return false;
			}

			if (obj.CurrentLocalDebit != this.CurrentLocalDebit)
            {
				return false;
			}

			if (obj.InitialCredit != this.InitialCredit)
            {
				return false;
			}

			if (obj.InitialDebit != this.InitialDebit)
            {
				return false;
			}

			if (obj.InitialLocalCredit != this.InitialLocalCredit)
            {
				return false;
			}

			if (obj.InitialLocalDebit != this.InitialLocalDebit)
            {
				return false;
			}

			if (obj.PostedCredit != this.PostedCredit)
            {
				return false;
			}

			if (obj.PostedDebit != this.PostedDebit)
            {
				return false;
			}

			if (obj.PostedLocalCredit != this.PostedLocalCredit)
            {
				return false;
			}

			if (obj.PostedLocalDebit != this.PostedLocalDebit)
            {
				return false;
			}

			if (obj.UnpostedCredit != this.UnpostedCredit)
            {
				return false;
			}

			if (obj.UnpostedDebit != this.UnpostedDebit)
            {
				return false;
			}

			if (obj.UnpostedLocalCredit != this.UnpostedLocalCredit)
            {
				return false;
			}

			if (obj.UnpostedLocalDebit != this.UnpostedLocalDebit)
            {
				return false;
			}
			return true;
		}

        /// <summary>
        /// Compare a FirstAnalysisBalance object with the original values of this one.
        /// </summary>
        /// <param name="obj">The object to be compared.</param>
        /// <returns>True if they are the same, false otherwise.</returns>
		public bool EqualOriginal(FirstAnalysisBalance obj)
		{
			// Compares obj's working values with this instance's baseline. Passing the instance
			// itself tells whether its current values match its baseline, the same answer as the
			// negation of HasDataChanged. obj must be non-null.
			if (obj.CompanyId != _originalData.CompanyId)
			{
				return false;
			}


			if (obj.CurrencyId != _originalData.CurrencyId)
			{
				return false;
			}


			if (obj.FirstAnalysisId != _originalData.FirstAnalysisId)
			{
				return false;
			}


			if (obj.FiscalYearId != _originalData.FiscalYearId)
			{
				return false;
			}


			// The baseline amounts stay zero for a freshly constructed entity until AcceptChanges
			// runs, so any nonzero amount in obj fails here before then.
			if (obj.CurrentCredit != _originalData.CurrentCredit)
			{
				return false;
			}


			if (obj.CurrentDebit != _originalData.CurrentDebit)
			{
				return false;
			}


			if (obj.CurrentLocalCredit != _originalData.CurrentLocalCredit)
			{
				return false;
			}


			if (obj.CurrentLocalDebit != _originalData.CurrentLocalDebit)
			{
				return false;
			}


			if (obj.InitialCredit != _originalData.InitialCredit)
			{
				return false;
			}


			if (obj.InitialDebit != _originalData.InitialDebit)
			{
				return false;
			}


			if (obj.InitialLocalCredit != _originalData.InitialLocalCredit)
			{
				return false;
			}


			if (obj.InitialLocalDebit != _originalData.InitialLocalDebit)
			{
				return false;
			}


			if (obj.PostedCredit != _originalData.PostedCredit)
			{
				return false;
			}


			if (obj.PostedDebit != _originalData.PostedDebit)
			{
				return false;
			}


			if (obj.PostedLocalCredit != _originalData.PostedLocalCredit)
			{
				return false;
			}


			if (obj.PostedLocalDebit != _originalData.PostedLocalDebit)
			{
				return false;
			}


			if (obj.UnpostedCredit != _originalData.UnpostedCredit)
			{
				return false;
			}


			if (obj.UnpostedDebit != _originalData.UnpostedDebit)
			{
				return false;
			}


			if (obj.UnpostedLocalCredit != _originalData.UnpostedLocalCredit)
			{
				return false;
			}


			if (obj.UnpostedLocalDebit != _originalData.UnpostedLocalDebit)
			{
				return false;
			}


			return true;
		}

		#endregion




        #region ToString
        /// <summary>
        /// Returns the internal data of the object as XML
        /// </summary>
        public override String ToString()
        {
            // Delegates to the working data, so the output shows current values, not the baseline,
            // and includes neither state nor related objects.
            return _entityData.ToString();
        }

        #endregion

	}
}
