/*
 * Holds one balance row for a company, currency, fiscal year and project: four integer keys,
 * sixteen decimal amounts and cached references to the four related objects. All values live in
 * two instances of the nested data class. _entityData holds the live values that every property
 * reads and writes, and _originalData holds the baseline snapshot. Property setters write the live
 * copy, raise the inherited changing and changed notifications, and move an Original entity to
 * Changed. AcceptChanges copies live into baseline and CancelChanges copies baseline back, while
 * HasDataChanged, ChangedProperties and EqualOriginal compare the two field by field. Both
 * constructors leave the baseline all zero, so AcceptChanges must run before change tracking
 * reports against loaded values.
 */
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Xml.Serialization;
using Dawliasoft.Sculpture.DAAB.Entities;

namespace Quamelor.Entities
{
    /// <summary>
    /// Gives the root element name and namespace that XmlSerializer uses when this type is written
    /// as a document root; IsNullable false means no nil root is written for a null instance.
    /// </summary>
    [XmlRootAttribute("ProjectBalance", Namespace = "http://www.vendor.example/entities", IsNullable = false)]
    public class ProjectBalance : EntityBase, ICloneable
    {
        #region Private members

        /// <summary>
        /// Live values that every property getter and setter works on; CancelChanges and Copy
        /// replace the whole object rather than editing its fields.
        /// </summary>
        private ProjectBalanceEntityData _entityData;
        /// <summary>
        /// Baseline snapshot that change tracking compares against; within this class it is set
        /// only by AcceptChanges, Copy (on the new object) and the constructors.
        /// </summary>
        private ProjectBalanceEntityData _originalData;

        #endregion

        #region Constructors, destructor

        /// <summary>
        /// Default constructor
        /// </summary>
        public ProjectBalance() 
        {
            // Both data objects start with zero keys, zero amounts and null references, so a fresh
            // instance reports no changes and an empty ChangedProperties.
            _entityData = new ProjectBalanceEntityData();
            _originalData = new ProjectBalanceEntityData();
        }

        /// <summary>
        /// One-time Initialization constructor.
        /// </summary>
        public ProjectBalance(int companyId, int currencyId, int fiscalYearId, int projectId, decimal currentCredit, decimal currentDebit, decimal currentLocalCredit, decimal currentLocalDebit, decimal initialCredit, decimal initialDebit, decimal initialLocalCredit, decimal initialLocalDebit, decimal postedCredit, decimal postedDebit, decimal postedLocalCredit, decimal postedLocalDebit, decimal unpostedCredit, decimal unpostedDebit, decimal unpostedLocalCredit, decimal unpostedLocalDebit)
        {
            // Fields are written directly rather than through the setters, so no notifications
            // fire, the inherited state is left as it was, and no cached reference is reset. The
            // baseline stays all zero, so with companyId 5 HasDataChanged returns true and
            // ChangedProperties contains "CompanyId" until AcceptChanges is called.
            _entityData = new ProjectBalanceEntityData();
            _originalData = new ProjectBalanceEntityData();
    			this._entityData.CompanyId = companyId;
			    this._entityData.CurrencyId = currencyId;
			    this._entityData.FiscalYearId = fiscalYearId;
			    this._entityData.ProjectId = projectId;
			    this._entityData.CurrentCredit = currentCredit;
			    this._entityData.CurrentDebit = currentDebit;
			    this._entityData.CurrentLocalCredit = currentLocalCredit;
			    this._entityData.CurrentLocalDebit = currentLocalDebit;
			    this._entityData.InitialCredit = initialCredit;
			    this._entityData.InitialDebit = initialDebit;
			    this._entityData.InitialLocalCredit = initialLocalCredit;
			    this._entityData.InitialLocalDebit = initialLocalDebit;
			    this._entityData.PostedCredit = postedCredit;
			    this._entityData.PostedDebit = postedDebit;
			    this._entityData.PostedLocalCredit = postedLocalCredit;
			    this._entityData.PostedLocalDebit = postedLocalDebit;
			    this._entityData.UnpostedCredit = unpostedCredit;
			    this._entityData.UnpostedDebit = unpostedDebit;
			    this._entityData.UnpostedLocalCredit = unpostedLocalCredit;
			    this._entityData.UnpostedLocalDebit = unpostedLocalDebit;
        }
        #endregion
        #region Functions
        /// <summary>
        /// Same outcome as the parameterized constructor, built from the default constructor and
        /// then filled field by field; the baseline stays zero, so callers loading stored rows
        /// should follow with AcceptChanges.
        /// </summary>
        public static ProjectBalance CreateProjectBalance(int companyId, int currencyId, int fiscalYearId, int projectId, decimal currentCredit, decimal currentDebit, decimal currentLocalCredit, decimal currentLocalDebit, decimal initialCredit, decimal initialDebit, decimal initialLocalCredit, decimal initialLocalDebit, decimal postedCredit, decimal postedDebit, decimal postedLocalCredit, decimal postedLocalDebit, decimal unpostedCredit, decimal unpostedDebit, decimal unpostedLocalCredit, decimal unpostedLocalDebit)
        {
            ProjectBalance instance = new ProjectBalance();
			instance._entityData.CompanyId = companyId;
			instance._entityData.CurrencyId = currencyId;
			instance._entityData.FiscalYearId = fiscalYearId;
			instance._entityData.ProjectId = projectId;
			instance._entityData.CurrentCredit = currentCredit;
			instance._entityData.CurrentDebit = currentDebit;
			instance._entityData.CurrentLocalCredit = currentLocalCredit;
			instance._entityData.CurrentLocalDebit = currentLocalDebit;
			instance._entityData.InitialCredit = initialCredit;
			instance._entityData.InitialDebit = initialDebit;
			instance._entityData.InitialLocalCredit = initialLocalCredit;
			instance._entityData.InitialLocalDebit = initialLocalDebit;
			instance._entityData.PostedCredit = postedCredit;
			instance._entityData.PostedDebit = postedDebit;
			instance._entityData.PostedLocalCredit = postedLocalCredit;
			instance._entityData.PostedLocalDebit = postedLocalDebit;
			instance._entityData.UnpostedCredit = unpostedCredit;
			instance._entityData.UnpostedDebit = unpostedDebit;
			instance._entityData.UnpostedLocalCredit = unpostedLocalCredit;
			instance._entityData.UnpostedLocalDebit = unpostedLocalDebit;
            // No events have fired and the inherited state is whatever the default constructor
            // left it.
            return instance;
        }

        #endregion
        #region Public properties
        
        /// <summary>
        /// Property for Strongly Typed access to Primary Key element: [CompanyId]. 
        /// </summary>
        public int CompanyId
        {
            get { return _entityData.CompanyId; }
            set
            {
                // The guard means assigning the value already held does nothing: no notifications,
                // no reset of Company, no state change.
                if (_entityData.CompanyId != value)
                {
                    // Runs before the field is written, so anything it reads still sees the old
                    // key.
                    SendPropertyChanging();
                    _entityData.CompanyId = value;
                    // Reset reference property
                    if (_entityData.Company != null) _entityData.Company = null;
                    // Company was cleared just above, so handlers reacting to this event see a
                    // null Company rather than an object that belongs to the old key; the Company
                    // and Project setters store their reference again after calling this setter.
                    SendPropertyChanged("CompanyId");

                    // Only Original moves to Changed; any other inherited state is left as it is,
                    // so a key change never turns another state back into Changed.
                    if (_entityState == EntityState.Original) _entityState = EntityState.Changed;
                }
            }
        }

        /// <summary>
        /// Property for Strongly Typed access to Primary Key element: [CurrencyId]. 
        /// </summary>
        public int CurrencyId
        {
            get { return _entityData.CurrencyId; }
            set
            {
                // Same guard as CompanyId: an equal value leaves events, the cached Currency and
                // the state untouched.
                if (_entityData.CurrencyId != value)
                {
                    SendPropertyChanging();
                    _entityData.CurrencyId = value;
                    // Reset reference property
                    if (_entityData.Currency != null) _entityData.Currency = null;
                    // The cached Currency was dropped just before this event, because an object
                    // fetched for the old key no longer matches the new one.
                    SendPropertyChanged("CurrencyId");

                    // The state flag does not record which field changed; ChangedProperties works
                    // that out by comparing with the baseline.
                    if (_entityState == EntityState.Original) _entityState = EntityState.Changed;
                }
            }
        }

        /// <summary>
        /// Property for Strongly Typed access to Primary Key element: [FiscalYearId]. 
        /// </summary>
        public int FiscalYearId
        {
            get { return _entityData.FiscalYearId; }
            set
            {
                // An unchanged FiscalYearId returns early, so the cached FiscalYear survives.
                if (_entityData.FiscalYearId != value)
                {
                    SendPropertyChanging();
                    _entityData.FiscalYearId = value;
                    // Reset reference property
                    if (_entityData.FiscalYear != null) _entityData.FiscalYear = null;
                    // If this setter was reached from the FiscalYear navigation setter, the
                    // reference is null at this point and is stored again after this call returns.
                    SendPropertyChanged("FiscalYearId");

                    // State moves to Changed even if a later assignment puts the old key back;
                    // HasDataChanged would then report false while the state still reads Changed.
                    if (_entityState == EntityState.Original) _entityState = EntityState.Changed;
                }
            }
        }

        /// <summary>
        /// Property for Strongly Typed access to Primary Key element: [ProjectId]. 
        /// </summary>
        public int ProjectId
        {
            get { return _entityData.ProjectId; }
            set
            {
                // An unchanged ProjectId keeps the cached Project; a different one drops it before
                // the changed event.
                if (_entityData.ProjectId != value)
                {
                    SendPropertyChanging();
                    _entityData.ProjectId = value;
                    // Reset reference property
                    if (_entityData.Project != null) _entityData.Project = null;
                    // Only ProjectId is announced here; CompanyId is not touched by this setter,
                    // even though the Project setter updates both.
                    SendPropertyChanged("ProjectId");

                    // Same state rule as the other keys: only Original becomes Changed.
                    if (_entityState == EntityState.Original) _entityState = EntityState.Changed;
                }
            }
        }

        /// <summary>
        /// Property for Strongly Typed access to element: [CurrentCredit]. 
        /// </summary>
        public decimal CurrentCredit
        {
            get { return _entityData.CurrentCredit; }
            set
            {
                // Decimal comparison is by numeric value, so assigning 1.00 over a stored 1.0
                // counts as equal. Nothing fires, and the stored value keeps its old scale, which
                // ToString then writes as 1.0.
                if (_entityData.CurrentCredit != value)
                {
                    // Amount setters reset no reference, because no navigation object depends on
                    // an amount.
                    SendPropertyChanging();
                    _entityData.CurrentCredit = value;
                    SendPropertyChanged("CurrentCredit");

                    // Every amount setter ends with the same state step, so changing any one of
                    // the sixteen amounts marks the whole entity Changed.
                    if (_entityState == EntityState.Original) _entityState = EntityState.Changed;
                }
            }
        }

        /// <summary>
        /// Property for Strongly Typed access to element: [CurrentDebit]. 
        /// </summary>
        public decimal CurrentDebit
        {
            get { return _entityData.CurrentDebit; }
            set
            {
                // Equal values skip notification and state change, as for every amount property.
                if (_entityData.CurrentDebit != value)
                {
                    SendPropertyChanging();
                    _entityData.CurrentDebit = value;
                    SendPropertyChanged("CurrentDebit");

                    // HasDataChanged still compares with the baseline, so changing CurrentDebit
                    // from 10 to 12 and back to 10 leaves the state Changed but reports no data
                    // change.
                    if (_entityState == EntityState.Original) _entityState = EntityState.Changed;
                }
            }
        }

        /// <summary>
        /// Property for Strongly Typed access to element: [CurrentLocalCredit]. 
        /// </summary>
        public decimal CurrentLocalCredit
        {
            get { return _entityData.CurrentLocalCredit; }
            set
            {
                // Local amounts are stored and tracked independently of CurrentCredit; nothing
                // here keeps the two in step or converts between them.
                if (_entityData.CurrentLocalCredit != value)
                {
                    SendPropertyChanging();
                    _entityData.CurrentLocalCredit = value;
                    SendPropertyChanged("CurrentLocalCredit");

                    // Same transition as the other setters, leaving non-Original states alone.
                    if (_entityState == EntityState.Original) _entityState = EntityState.Changed;
                }
            }
        }

        /// <summary>
        /// Property for Strongly Typed access to element: [CurrentLocalDebit]. 
        /// </summary>
        public decimal CurrentLocalDebit
        {
            get { return _entityData.CurrentLocalDebit; }
            set
            {
                // A value equal by decimal comparison is ignored, whatever its scale.
                if (_entityData.CurrentLocalDebit != value)
                {
                    SendPropertyChanging();
                    _entityData.CurrentLocalDebit = value;
                    SendPropertyChanged("CurrentLocalDebit");

                    // Marks the entity Changed only when it was Original.
                    if (_entityState == EntityState.Original) _entityState = EntityState.Changed;
                }
            }
        }

        /// <summary>
        /// Property for Strongly Typed access to element: [InitialCredit]. 
        /// </summary>
        public decimal InitialCredit
        {
            get { return _entityData.InitialCredit; }
            set
            {
                // Initial amounts follow the same guard-notify-mark pattern; no validation of sign
                // or range happens here, so negative amounts are stored as given.
                if (_entityData.InitialCredit != value)
                {
                    SendPropertyChanging();
                    _entityData.InitialCredit = value;
                    SendPropertyChanged("InitialCredit");

                    // Only the transition from Original is performed.
                    if (_entityState == EntityState.Original) _entityState = EntityState.Changed;
                }
            }
        }

        /// <summary>
        /// Property for Strongly Typed access to element: [InitialDebit]. 
        /// </summary>
        public decimal InitialDebit
        {
            get { return _entityData.InitialDebit; }
            set
            {
                // Equal values return early without notifications.
                if (_entityData.InitialDebit != value)
                {
                    SendPropertyChanging();
                    _entityData.InitialDebit = value;
                    SendPropertyChanged("InitialDebit");

                    // Only an Original entity becomes Changed.
                    if (_entityState == EntityState.Original) _entityState = EntityState.Changed;
                }
            }
        }

        /// <summary>
        /// Property for Strongly Typed access to element: [InitialLocalCredit]. 
        /// </summary>
        public decimal InitialLocalCredit
        {
            get { return _entityData.InitialLocalCredit; }
            set
            {
                // Same guard as the other amounts; nothing here ties InitialLocalCredit to
                // InitialCredit.
                if (_entityData.InitialLocalCredit != value)
                {
                    SendPropertyChanging();
                    _entityData.InitialLocalCredit = value;
                    SendPropertyChanged("InitialLocalCredit");

                    // Other inherited states stay as they were.
                    if (_entityState == EntityState.Original) _entityState = EntityState.Changed;
                }
            }
        }

        /// <summary>
        /// Property for Strongly Typed access to element: [InitialLocalDebit]. 
        /// </summary>
        public decimal InitialLocalDebit
        {
            get { return _entityData.InitialLocalDebit; }
            set
            {
                // An equal decimal skips the whole block.
                if (_entityData.InitialLocalDebit != value)
                {
                    SendPropertyChanging();
                    _entityData.InitialLocalDebit = value;
                    SendPropertyChanged("InitialLocalDebit");

                    // Marks the entity Changed only from Original.
                    if (_entityState == EntityState.Original) _entityState = EntityState.Changed;
                }
            }
        }

        /// <summary>
        /// Property for Strongly Typed access to element: [PostedCredit]. 
        /// </summary>
        public decimal PostedCredit
        {
            get { return _entityData.PostedCredit; }
            set
            {
                // Posted amounts are set independently; nothing in this class adds posted and
                // unposted into current.
                if (_entityData.PostedCredit != value)
                {
                    SendPropertyChanging();
                    _entityData.PostedCredit = value;
                    SendPropertyChanged("PostedCredit");

                    // Same state step as every other property.
                    if (_entityState == EntityState.Original) _entityState = EntityState.Changed;
                }
            }
        }

        /// <summary>
        /// Property for Strongly Typed access to element: [PostedDebit]. 
        /// </summary>
        public decimal PostedDebit
        {
            get { return _entityData.PostedDebit; }
            set
            {
                // Equal values fire nothing.
                if (_entityData.PostedDebit != value)
                {
                    SendPropertyChanging();
                    _entityData.PostedDebit = value;
                    SendPropertyChanged("PostedDebit");

                    // Only an Original entity becomes Changed.
                    if (_entityState == EntityState.Original) _entityState = EntityState.Changed;
                }
            }
        }

        /// <summary>
        /// Property for Strongly Typed access to element: [PostedLocalCredit]. 
        /// </summary>
        public decimal PostedLocalCredit
        {
            get { return _entityData.PostedLocalCredit; }
            set
            {
                // Same guard as the other amounts, stored without conversion from PostedCredit.
                if (_entityData.PostedLocalCredit != value)
                {
                    SendPropertyChanging();
                    _entityData.PostedLocalCredit = value;
                    SendPropertyChanged("PostedLocalCredit");

                    // Other states are left alone.
                    if (_entityState == EntityState.Original) _entityState = EntityState.Changed;
                }
            }
        }

        /// <summary>
        /// Property for Strongly Typed access to element: [PostedLocalDebit]. 
        /// </summary>
        public decimal PostedLocalDebit
        {
            get { return _entityData.PostedLocalDebit; }
            set
            {
                // A value equal to the stored one leaves state and events untouched.
                if (_entityData.PostedLocalDebit != value)
                {
                    SendPropertyChanging();
                    _entityData.PostedLocalDebit = value;
                    SendPropertyChanged("PostedLocalDebit");

                    // Only the move from Original to Changed is made here.
                    if (_entityState == EntityState.Original) _entityState = EntityState.Changed;
                }
            }
        }

        /// <summary>
        /// Property for Strongly Typed access to element: [UnpostedCredit]. 
        /// </summary>
        public decimal UnpostedCredit
        {
            get { return _entityData.UnpostedCredit; }
            set
            {
                // Unposted amounts follow the same pattern; nothing here recomputes any total from
                // them.
                if (_entityData.UnpostedCredit != value)
                {
                    SendPropertyChanging();
                    _entityData.UnpostedCredit = value;
                    SendPropertyChanged("UnpostedCredit");

                    // Same state rule as the other amounts.
                    if (_entityState == EntityState.Original) _entityState = EntityState.Changed;
                }
            }
        }

        /// <summary>
        /// Property for Strongly Typed access to element: [UnpostedDebit]. 
        /// </summary>
        public decimal UnpostedDebit
        {
            get { return _entityData.UnpostedDebit; }
            set
            {
                // Equal values return early.
                if (_entityData.UnpostedDebit != value)
                {
                    SendPropertyChanging();
                    _entityData.UnpostedDebit = value;
                    SendPropertyChanged("UnpostedDebit");

                    // Only Original becomes Changed.
                    if (_entityState == EntityState.Original) _entityState = EntityState.Changed;
                }
            }
        }

        /// <summary>
        /// Property for Strongly Typed access to element: [UnpostedLocalCredit]. 
        /// </summary>
        public decimal UnpostedLocalCredit
        {
            get { return _entityData.UnpostedLocalCredit; }
            set
            {
                // Same guard as the other local amounts.
                if (_entityData.UnpostedLocalCredit != value)
                {
                    SendPropertyChanging();
                    _entityData.UnpostedLocalCredit = value;
                    SendPropertyChanged("UnpostedLocalCredit");

                    // Other inherited states are kept.
                    if (_entityState == EntityState.Original) _entityState = EntityState.Changed;
                }
            }
        }

        /// <summary>
        /// Property for Strongly Typed access to element: [UnpostedLocalDebit]. 
        /// </summary>
        public decimal UnpostedLocalDebit
        {
            get { return _entityData.UnpostedLocalDebit; }
            set
            {
                // Last amount property; same guard-notify-mark sequence as the others.
                if (_entityData.UnpostedLocalDebit != value)
                {
                    SendPropertyChanging();
                    _entityData.UnpostedLocalDebit = value;
                    SendPropertyChanged("UnpostedLocalDebit");

                    // Marks the entity Changed only when it was Original.
                    if (_entityState == EntityState.Original) _entityState = EntityState.Changed;
                }
            }
        }

        #endregion
        #region Public Navigation Properties
        
        /// <summary>
        /// Cached Company reference; it is neither serialized by ToString nor compared by the
        /// equality or change-tracking methods.
        /// </summary>
        public Company Company
        {
            get { return _entityData.Company; }
            set
            {
                // Skips the update when the incoming value is the one already held, as judged by
                // Company's != operator.
                if (_entityData.Company != value)
                {
                    SendPropertyChanging();
                    // The reference is stored before the key is copied. If the new key differs,
                    // the CompanyId setter resets this same field, so it is stored again after.
                    _entityData.Company = value;
                    // This event fires before CompanyId is updated, so a handler running now still
                    // sees the old key. For example, with CompanyId 3 and a new Company whose
                    // CompanyId is 7, the sequence is: reference stored, "Company" event,
                    // CompanyId setter sets 7, clears the reference and raises "CompanyId", then
                    // the reference is stored again. Assigning null clears the reference and
                    // leaves CompanyId unchanged.
                    SendPropertyChanged("Company");
                    
                    // Update parent key (CompanyId) with the one from Primary Key property
                    if (value != null)
                        this.CompanyId = value.CompanyId;
                    // With an unchanged key this store changes nothing and the state stays as it
                    // was, because only a key change marks the entity Changed.
                    _entityData.Company = value;
                }
            }
        }
        
        /// <summary>
        /// Cached Currency reference, kept in step with CurrencyId by this setter.
        /// </summary>
        public Currency Currency
        {
            get { return _entityData.Currency; }
            set
            {
                // An identical reference skips the whole update, including the key copy.
                if (_entityData.Currency != value)
                {
                    SendPropertyChanging();
                    // Stored first so the "Currency" event reports the new object; the CurrencyId
                    // setter may clear it again just after.
                    _entityData.Currency = value;
                    SendPropertyChanged("Currency");
                    
                    // Update parent key (CurrencyId) with the one from Primary Key property
                    if (value != null)
                        this.CurrencyId = value.CurrencyId;
                    // Restores the reference that the CurrencyId setter cleared when the key
                    // differed; without it, assigning a Currency with a new key would leave
                    // Currency null.
                    _entityData.Currency = value;
                }
            }
        }
        
        /// <summary>
        /// Cached FiscalYear reference, kept in step with FiscalYearId by this setter.
        /// </summary>
        public FiscalYear FiscalYear
        {
            get { return _entityData.FiscalYear; }
            set
            {
                if (_entityData.FiscalYear != value)
                {
                    SendPropertyChanging();
                    // Stored before the key copy so the "FiscalYear" event reports the new object.
                    _entityData.FiscalYear = value;
                    SendPropertyChanged("FiscalYear");
                    
                    // Update parent key (FiscalYearId) with the one from Primary Key property
                    if (value != null)
                        this.FiscalYearId = value.FiscalYearId;
                    // Puts the reference back after FiscalYearId may have cleared it; with null
                    // the field just stays null and FiscalYearId keeps its value.
                    _entityData.FiscalYear = value;
                }
            }
        }
        
        /// <summary>
        /// Project carries two keys, so assigning it can change both ProjectId and CompanyId.
        /// </summary>
        public Project Project
        {
            get { return _entityData.Project; }
            set
            {
                if (_entityData.Project != value)
                {
                    SendPropertyChanging();
                    // With null the reference is cleared here and both keys keep their values,
                    // because the remaining steps run only for a non-null value.
                    _entityData.Project = value;
                    SendPropertyChanged("Project");
                    
                    // Update parent keys (ProjectId, CompanyId) with the ones from Primary Key properties
                    if (value != null)
                    {
                        // If ProjectId differs, its setter clears the reference stored above and
                        // raises "ProjectId".
                        this.ProjectId = value.ProjectId;
                        // A Project from another company changes CompanyId, which also drops the
                        // cached Company. For example, with CompanyId 1 and Company cached,
                        // assigning a Project whose CompanyId is 2 sets CompanyId to 2, leaves
                        // Company null and keeps the Project.
                        this.CompanyId = value.CompanyId;
                        // Restores the Project reference that the ProjectId setter may have
                        // cleared; the cached Company is not restored.
                        _entityData.Project = value;
                    }
                }
            }
        }
        
        #endregion

        /// <summary>
        /// Returns the original data of the entity.
        /// </summary>
        public ProjectBalanceEntityData OriginalData
        {
            // Returns the baseline object itself rather than a copy, so writes to its public
            // fields move the values that HasDataChanged, ChangedProperties, EqualOriginal and
            // CancelChanges compare against or restore.
            get { return _originalData; }
        }

        #region Object overrides
        #endregion
        #region ICloneable Members

        /// <summary>
        /// Returns a copy of current instance.
        /// </summary>
        public ProjectBalance Copy()
        {
            // The default constructor allocates two data objects here, which the next two lines
            // replace.
            ProjectBalance copiedObject = new ProjectBalance();
            // Amounts and keys are copied by value, but the copy and this instance share the same
            // Company, Currency, FiscalYear and Project objects.
            copiedObject._entityData = this._entityData.Copy();
            copiedObject._originalData = this._originalData.Copy();
            // State and the inherited fields are carried over, so a Changed entity copies as
            // Changed with the same baseline, and HasDataChanged gives the same answer on both.
            copiedObject._entityState = this._entityState;
            copiedObject._suspendEntityEvents = this._suspendEntityEvents;
            copiedObject._tag = this._tag;
            return copiedObject;
        }

        /// <summary>
        /// Implementation of ICloneable.Clone()
        /// </summary>
        public object Clone()
        {
            // Returns the result of Copy typed as object, for ICloneable callers.
            return this.Copy();
        }
        #endregion
        #region IEntity Members

        /// <summary>
        /// Accept changes and copy entity to orignal data
        /// </summary>
        public override void AcceptChanges()
        {
            // A copy is taken so later setter writes to the live data cannot reach the baseline;
            // the cached references are copied into the baseline too.
            this._originalData = this._entityData.Copy();
            // State becomes Original whatever it was before, and no notifications are raised.
            this._entityState = EntityState.Original;
        }

        /// <summary>
        /// Revert entity back to its original state. Original data is copied back to the entity.
        /// </summary>
        public override void CancelChanges()
        {
            // The live data becomes a fresh copy of the baseline, so the two stay separate
            // objects; the references held when AcceptChanges ran come back as well.
            this._entityData = this._originalData.Copy();
            // No property notifications fire here, so listeners are not told that values went
            // back.
            this._entityState = EntityState.Original;
        }

        /// <summary>
        /// Check wether entity properties have changed
        /// </summary>
        public override bool HasDataChanged()
        {
        // Looks only at the twenty scalar fields, ignoring the cached references and the inherited
        // state, so swapping Company for another object with the same key reports no change.
        bool dataChanged = false;
        						// Once one comparison is true, the || operator skips evaluating
        						// the remaining comparisons.
        						dataChanged = dataChanged || this._entityData.CompanyId != this._originalData.CompanyId;
				dataChanged = dataChanged || this._entityData.CurrencyId != this._originalData.CurrencyId;
				dataChanged = dataChanged || this._entityData.FiscalYearId != this._originalData.FiscalYearId;
				dataChanged = dataChanged || this._entityData.ProjectId != this._originalData.ProjectId;
				dataChanged = dataChanged || this._entityData.CurrentCredit != this._originalData.CurrentCredit;
				dataChanged = dataChanged || this._entityData.CurrentDebit != this._originalData.CurrentDebit;
				dataChanged = dataChanged || this._entityData.CurrentLocalCredit != this._originalData.CurrentLocalCredit;
				dataChanged = dataChanged || this._entityData.CurrentLocalDebit != this._originalData.CurrentLocalDebit;
				dataChanged = dataChanged || this._entityData.InitialCredit != this._originalData.InitialCredit;
				dataChanged = dataChanged || this._entityData.InitialDebit != this._originalData.InitialDebit;
				dataChanged = dataChanged || this._entityData.InitialLocalCredit != this._originalData.InitialLocalCredit;
				dataChanged = dataChanged || this._entityData.InitialLocalDebit != this._originalData.InitialLocalDebit;
				dataChanged = dataChanged || this._entityData.PostedCredit != this._originalData.PostedCredit;
				dataChanged = dataChanged || this._entityData.PostedDebit != this._originalData.PostedDebit;
				dataChanged = dataChanged || this._entityData.PostedLocalCredit != this._originalData.PostedLocalCredit;
				dataChanged = dataChanged || this._entityData.PostedLocalDebit != this._originalData.PostedLocalDebit;
				dataChanged = dataChanged || this._entityData.UnpostedCredit != this._originalData.UnpostedCredit;
				dataChanged = dataChanged || this._entityData.UnpostedDebit != this._originalData.UnpostedDebit;
				dataChanged = dataChanged || this._entityData.UnpostedLocalCredit != this._originalData.UnpostedLocalCredit;
				dataChanged = dataChanged || this._entityData.UnpostedLocalDebit != this._originalData.UnpostedLocalDebit;
			// False when every field matches the baseline, including right after AcceptChanges,
			// CancelChanges or default construction.
			return dataChanged;
        }

        /// <summary>
        /// Return collection of all properties that have been changed.
        /// </summary>
        public override Collection<string> ChangedProperties()
        {
            // Every field is checked and names are added in declaration order, using the same
            // strings the setters pass to SendPropertyChanged; the collection is empty when
            // nothing differs.
            Collection<string> changedProperties = new Collection<string>();
            
				    if (this._entityData.CompanyId != this._originalData.CompanyId)
				        changedProperties.Add("CompanyId");

				    if (this._entityData.CurrencyId != this._originalData.CurrencyId)
				        changedProperties.Add("CurrencyId");

				    if (this._entityData.FiscalYearId != this._originalData.FiscalYearId)
				        changedProperties.Add("FiscalYearId");

				    if (this._entityData.ProjectId != this._originalData.ProjectId)
				        changedProperties.Add("ProjectId");

				    if (this._entityData.CurrentCredit != this._originalData.CurrentCredit)
				        changedProperties.Add("CurrentCredit");

				    if (this._entityData.CurrentDebit != this._originalData.CurrentDebit)
				        changedProperties.Add("CurrentDebit");

				    if (this._entityData.CurrentLocalCredit != this._originalData.CurrentLocalCredit)
				        changedProperties.Add("CurrentLocalCredit");

				    if (this._entityData.CurrentLocalDebit != this._originalData.CurrentLocalDebit)
				        changedProperties.Add("CurrentLocalDebit");

				    if (this._entityData.InitialCredit != this._originalData.InitialCredit)
				        changedProperties.Add("InitialCredit");

				    if (this._entityData.InitialDebit != this._originalData.InitialDebit)
				        changedProperties.Add("InitialDebit");

				    if (this._entityData.InitialLocalCredit != this._originalData.InitialLocalCredit)
				        changedProperties.Add("InitialLocalCredit");

				    if (this._entityData.InitialLocalDebit != this._originalData.InitialLocalDebit)
				        changedProperties.Add("InitialLocalDebit");

				    if (this._entityData.PostedCredit != this._originalData.PostedCredit)
				        changedProperties.Add("PostedCredit");

				    if (this._entityData.PostedDebit != this._originalData.PostedDebit)
				        changedProperties.Add("PostedDebit");

				    if (this._entityData.PostedLocalCredit != this._originalData.PostedLocalCredit)
				        changedProperties.Add("PostedLocalCredit");

				    if (this._entityData.PostedLocalDebit != this._originalData.PostedLocalDebit)
				        changedProperties.Add("PostedLocalDebit");

				    if (this._entityData.UnpostedCredit != this._originalData.UnpostedCredit)
				        changedProperties.Add("UnpostedCredit");

				    if (this._entityData.UnpostedDebit != this._originalData.UnpostedDebit)
				        changedProperties.Add("UnpostedDebit");

				    if (this._entityData.UnpostedLocalCredit != this._originalData.UnpostedLocalCredit)
				        changedProperties.Add("UnpostedLocalCredit");

				    if (this._entityData.UnpostedLocalDebit != this._originalData.UnpostedLocalDebit)
				        changedProperties.Add("UnpostedLocalDebit");

            // A new collection is built on each call, so callers may modify it without affecting
            // this entity.
            return changedProperties;
        }
        #endregion

        /// <summary>
        /// Check wether current instance is identical to specified instance
        /// </summary>
        /// <param name="obj">The instance to compare to current instance.</param>
        public bool Equals(ProjectBalance obj)
        {
            // obj is read without a null check, so a null argument throws NullReferenceException
            // on this first line. This method compares live values through the public properties
            // and returns false at the first difference.
            if (obj.CompanyId != CompanyId) return false;
            if (obj.CurrencyId != CurrencyId) return false;
            if (obj.FiscalYearId != FiscalYearId) return false;
            if (obj.ProjectId != ProjectId) return false;
            if (obj.CurrentCredit != CurrentCredit) return false;
            if (obj.CurrentDebit != CurrentDebit) return false;
            if (obj.CurrentLocalCredit != CurrentLocalCredit) return false;
            if (obj.CurrentLocalDebit != CurrentLocalDebit) return false;
            if (obj.InitialCredit != InitialCredit) return false;
            if (obj.InitialDebit != InitialDebit) return false;
            if (obj.InitialLocalCredit != InitialLocalCredit) return false;
            if (obj.InitialLocalDebit != InitialLocalDebit) return false;
            if (obj.PostedCredit != PostedCredit) return false;
            if (obj.PostedDebit != PostedDebit) return false;
            if (obj.PostedLocalCredit != PostedLocalCredit) return false;
            if (obj.PostedLocalDebit != PostedLocalDebit) return false;
            if (obj.UnpostedCredit != UnpostedCredit) return false;
            if (obj.UnpostedDebit != UnpostedDebit) return false;
            if (obj.UnpostedLocalCredit != UnpostedLocalCredit) return false;
            if (obj.UnpostedLocalDebit != UnpostedLocalDebit) return false;
            // True only when all twenty values match; cached references and the inherited state
            // are not compared.
            return true;
        }
        
        /// <summary>
        /// Check wether the specified instance is identical to the original state of current instance 
        /// </summary>
        /// <param name="obj">The instance to compare to the original state of current instance.</param>
        public bool EqualOriginal(ProjectBalance obj)
        {
            // Compares obj's live values with this entity's baseline rather than its live values,
            // so after AcceptChanges on x, x.EqualOriginal(x) stays true until a setter changes a
            // field.
            if (obj.CompanyId != this._originalData.CompanyId) return false;
            if (obj.CurrencyId != this._originalData.CurrencyId) return false;
            if (obj.FiscalYearId != this._originalData.FiscalYearId) return false;
            if (obj.ProjectId != this._originalData.ProjectId) return false;
            if (obj.CurrentCredit != this._originalData.CurrentCredit) return false;
            if (obj.CurrentDebit != this._originalData.CurrentDebit) return false;
            if (obj.CurrentLocalCredit != this._originalData.CurrentLocalCredit) return false;
            if (obj.CurrentLocalDebit != this._originalData.CurrentLocalDebit) return false;
            if (obj.InitialCredit != this._originalData.InitialCredit) return false;
            if (obj.InitialDebit != this._originalData.InitialDebit) return false;
            if (obj.InitialLocalCredit != this._originalData.InitialLocalCredit) return false;
            if (obj.InitialLocalDebit != this._originalData.InitialLocalDebit) return false;
            if (obj.PostedCredit != this._originalData.PostedCredit) return false;
            if (obj.PostedDebit != this._originalData.PostedDebit) return false;
            if (obj.PostedLocalCredit != this._originalData.PostedLocalCredit) return false;
            if (obj.PostedLocalDebit != this._originalData.PostedLocalDebit) return false;
            if (obj.UnpostedCredit != this._originalData.UnpostedCredit) return false;
            if (obj.UnpostedDebit != this._originalData.UnpostedDebit) return false;
            if (obj.UnpostedLocalCredit != this._originalData.UnpostedLocalCredit) return false;
            if (obj.UnpostedLocalDebit != this._originalData.UnpostedLocalDebit) return false;
            // As with Equals, references and state are ignored, and a null obj throws at the first
            // comparison.
            return true;
        }

        #region IXmlSerialization Members
        
        /// <summary>
        /// Returns all properties in the entity with xml element tags
        /// </summary>
        public override string ToString()
        {
            // Produces element fragments with no enclosing root element and no declaration, one
            // field per line.
            return this._entityData.ToString();
        }
        #endregion
        
        /// <summary>
        /// Inner class for containing all properties (data)
        /// </summary>
        public class ProjectBalanceEntityData : ICloneable
        {
				/// <summary>
				/// Plain public fields with no notification, so writing them directly, as the
				/// constructors and CreateProjectBalance do, bypasses events and the state change.
				/// </summary>
				public int CompanyId;
				public int CurrencyId;
				public int FiscalYearId;
				public int ProjectId;
				public decimal CurrentCredit;
				public decimal CurrentDebit;
				public decimal CurrentLocalCredit;
				public decimal CurrentLocalDebit;
				public decimal InitialCredit;
				public decimal InitialDebit;
				public decimal InitialLocalCredit;
				public decimal InitialLocalDebit;
				public decimal PostedCredit;
				public decimal PostedDebit;
				public decimal PostedLocalCredit;
				public decimal PostedLocalDebit;
				public decimal UnpostedCredit;
				public decimal UnpostedDebit;
				public decimal UnpostedLocalCredit;
				public decimal UnpostedLocalDebit;
            /// <summary>
            /// Cached related objects, copied by reference in Copy and left out of ToString.
            /// </summary>
            private Company _company;
            private Currency _currency;
            private FiscalYear _fiscalYear;
            private Project _project;

            /// <summary>
            /// A plain accessor with no key syncing; that work is done in the outer class's Company
            /// setter.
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
                            
            public FiscalYear FiscalYear
            {
                get { return _fiscalYear; }
                set { _fiscalYear = value; }
            }
                            
            public Project Project
            {
                get { return _project; }
                set { _project = value; }
            }
                    
            /// <summary>
            /// Shallow copy: the value fields are independent afterwards, but the four references
            /// point to the same objects as the source.
            /// </summary>
            public ProjectBalanceEntityData Copy()
            {
                ProjectBalanceEntityData copiedObject = new ProjectBalanceEntityData();
                copiedObject.CompanyId = this.CompanyId;
                copiedObject.CurrencyId = this.CurrencyId;
                copiedObject.FiscalYearId = this.FiscalYearId;
                copiedObject.ProjectId = this.ProjectId;
                copiedObject.CurrentCredit = this.CurrentCredit;
                copiedObject.CurrentDebit = this.CurrentDebit;
                copiedObject.CurrentLocalCredit = this.CurrentLocalCredit;
                copiedObject.CurrentLocalDebit = this.CurrentLocalDebit;
                copiedObject.InitialCredit = this.InitialCredit;
                copiedObject.InitialDebit = this.InitialDebit;
                copiedObject.InitialLocalCredit = this.InitialLocalCredit;
                copiedObject.InitialLocalDebit = this.InitialLocalDebit;
                copiedObject.PostedCredit = this.PostedCredit;
                copiedObject.PostedDebit = this.PostedDebit;
                copiedObject.PostedLocalCredit = this.PostedLocalCredit;
                copiedObject.PostedLocalDebit = this.PostedLocalDebit;
                copiedObject.UnpostedCredit = this.UnpostedCredit;
                copiedObject.UnpostedDebit = this.UnpostedDebit;
                copiedObject.UnpostedLocalCredit = this.UnpostedLocalCredit;
                copiedObject.UnpostedLocalDebit = this.UnpostedLocalDebit;
                // Copying the references means CancelChanges brings back the exact objects that
                // were cached when AcceptChanges ran.
                copiedObject.Company = this.Company;
                copiedObject.Currency = this.Currency;
                copiedObject.FiscalYear = this.FiscalYear;
                copiedObject.Project = this.Project;
                return copiedObject;
            }

            /// <summary>
            /// ICloneable form of Copy, returned as object.
            /// </summary>
            public object Clone()
            {
                return this.Copy();
            }

            /// <summary>
            /// Convert properties into xml elements
            /// </summary>
            public override string ToString()
            {
                // Values are written with parameterless ToString, which formats numbers with the
                // current culture, so 1.5 is written as "1,5" under a culture that uses a comma as
                // decimal separator.
                System.Text.StringBuilder xmlString = new System.Text.StringBuilder();
												// Elements come out in declaration order, keys
												// first, and each line, including the last, ends
												// with Environment.NewLine.
												xmlString.AppendFormat("<CompanyId>{0}</CompanyId>{1}", this.CompanyId.ToString(), Environment.NewLine);
								xmlString.AppendFormat("<CurrencyId>{0}</CurrencyId>{1}", this.CurrencyId.ToString(), Environment.NewLine);
								xmlString.AppendFormat("<FiscalYearId>{0}</FiscalYearId>{1}", this.FiscalYearId.ToString(), Environment.NewLine);
								xmlString.AppendFormat("<ProjectId>{0}</ProjectId>{1}", this.ProjectId.ToString(), Environment.NewLine);
								xmlString.AppendFormat("<CurrentCredit>{0}</CurrentCredit>{1}", this.CurrentCredit.ToString(), Environment.NewLine);
								xmlString.AppendFormat("<CurrentDebit>{0}</CurrentDebit>{1}", this.CurrentDebit.ToString(), Environment.NewLine);
								xmlString.AppendFormat("<CurrentLocalCredit>{0}</CurrentLocalCredit>{1}", this.CurrentLocalCredit.ToString(), Environment.NewLine);
								xmlString.AppendFormat("<CurrentLocalDebit>{0}</CurrentLocalDebit>{1}", this.CurrentLocalDebit.ToString(), Environment.NewLine);
								xmlString.AppendFormat("<InitialCredit>{0}</InitialCredit>{1}", this.InitialCredit.ToString(), Environment.NewLine);
								xmlString.AppendFormat("<InitialDebit>{0}</InitialDebit>{1}", this.InitialDebit.ToString(), Environment.NewLine);
								xmlString.AppendFormat("<InitialLocalCredit>{0}</InitialLocalCredit>{1}", this.InitialLocalCredit.ToString(), Environment.NewLine);
								xmlString.AppendFormat("<InitialLocalDebit>{0}</InitialLocalDebit>{1}", this.InitialLocalDebit.ToString(), Environment.NewLine);
								xmlString.AppendFormat("<PostedCredit>{0}</PostedCredit>{1}", this.PostedCredit.ToString(), Environment.NewLine);
								xmlString.AppendFormat("<PostedDebit>{0}</PostedDebit>{1}", this.PostedDebit.ToString(), Environment.NewLine);
								xmlString.AppendFormat("<PostedLocalCredit>{0}</PostedLocalCredit>{1}", this.PostedLocalCredit.ToString(), Environment.NewLine);
								xmlString.AppendFormat("<PostedLocalDebit>{0}</PostedLocalDebit>{1}", this.PostedLocalDebit.ToString(), Environment.NewLine);
								xmlString.AppendFormat("<UnpostedCredit>{0}</UnpostedCredit>{1}", this.UnpostedCredit.ToString(), Environment.NewLine);
								xmlString.AppendFormat("<UnpostedDebit>{0}</UnpostedDebit>{1}", this.UnpostedDebit.ToString(), Environment.NewLine);
								xmlString.AppendFormat("<UnpostedLocalCredit>{0}</UnpostedLocalCredit>{1}", this.UnpostedLocalCredit.ToString(), Environment.NewLine);
								xmlString.AppendFormat("<UnpostedLocalDebit>{0}</UnpostedLocalDebit>{1}", this.UnpostedLocalDebit.ToString(), Environment.NewLine);
                // Only the twenty scalar fields are written; related objects never appear in this
                // output.
                return xmlString.ToString();
            }
        }
    }
}
