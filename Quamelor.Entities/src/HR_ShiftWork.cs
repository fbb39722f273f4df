/*
 * Holds one shift-work record as a change-tracked entity, with current values in one
 * HR_ShiftWorkEntityData instance and a snapshot of the last accepted values in a second one.
 * Property setters write to the current data only when the new value differs. They raise changing
 * and changed notifications around the write and move an unchanged entity to modified. Setting a
 * key id drops the matching cached associated object, and setting an associated object copies its
 * key back into the id. AcceptChanges and CancelChanges copy data between the two instances, while
 * HasDataChanged, ChangedProperties and EqualOriginal compare them field by field.
 */
using System;
using System.Collections.ObjectModel;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Dawliasoft.Sculpture.DAAB.Entities;

namespace Quamelor.Entities
{
    public class HR_ShiftWork : EntityBase, ICloneable
    {
        #region Constructors
		
	    /// <summary>
	    /// Both data objects start with default field values, so a new instance reports no changed
	    /// data until a setter runs.
	    /// </summary>
	    public HR_ShiftWork()
	    {
		    _entityData = new HR_ShiftWorkEntityData();
		    _originalData = new HR_ShiftWorkEntityData();
	    }
	    /// <summary>
	    /// Writes go straight into _entityData and bypass the setters, so no notifications are
	    /// raised and the entity state is not touched. _originalData keeps its defaults. For
	    /// example, passing shiftWorkId 5 makes HasDataChanged true and ChangedProperties contain
	    /// "ShiftWorkId", because the snapshot still holds 0, until AcceptChanges is called.
	    /// </summary>
	    public HR_ShiftWork(int shiftWorkId, int? companyId, DateTime? created, int? dayId, bool? dayPeriod, string employeeId, string endTime, bool? endTimePeriod, DateTime? lastUpdated, string startTime, bool? startTimePeriod)
	    {
		    _entityData = new HR_ShiftWorkEntityData();
		    _originalData = new HR_ShiftWorkEntityData();
		    _entityData.ShiftWorkId = shiftWorkId;
		    _entityData.CompanyId = companyId;
		    _entityData.Created = created;
		    _entityData.DayId = dayId;
		    _entityData.DayPeriod = dayPeriod;
		    _entityData.EmployeeId = employeeId;
		    _entityData.EndTime = endTime;
		    _entityData.EndTimePeriod = endTimePeriod;
		    _entityData.LastUpdated = lastUpdated;
		    _entityData.StartTime = startTime;
		    _entityData.StartTimePeriod = startTimePeriod;
	    }
	    /// <summary>
	    /// Gives the same result as the parameter constructor: it builds through the default
	    /// constructor, then writes fields directly, with the same untracked, unaccepted outcome.
	    /// </summary>
	    public static HR_ShiftWork CreateHR_ShiftWork(int shiftWorkId, int? companyId, DateTime? created, int? dayId, bool? dayPeriod, string employeeId, string endTime, bool? endTimePeriod, DateTime? lastUpdated, string startTime, bool? startTimePeriod) 
	    {
		    HR_ShiftWork linqHR_ShiftWork = new HR_ShiftWork();
		    linqHR_ShiftWork._entityData.ShiftWorkId = shiftWorkId;
		    linqHR_ShiftWork._entityData.CompanyId = companyId;
		    linqHR_ShiftWork._entityData.Created = created;
		    linqHR_ShiftWork._entityData.DayId = dayId;
		    linqHR_ShiftWork._entityData.DayPeriod = dayPeriod;
		    linqHR_ShiftWork._entityData.EmployeeId = employeeId;
		    linqHR_ShiftWork._entityData.EndTime = endTime;
		    linqHR_ShiftWork._entityData.EndTimePeriod = endTimePeriod;
		    linqHR_ShiftWork._entityData.LastUpdated = lastUpdated;
		    linqHR_ShiftWork._entityData.StartTime = startTime;
		    linqHR_ShiftWork._entityData.StartTimePeriod = startTimePeriod;
		    return linqHR_ShiftWork;
	    }
	    #endregion

	    #region Properties
	    /// <summary>
	    /// Current values plus the cached associated objects. CancelChanges and Copy replace this
	    /// whole object rather than its fields.
	    /// </summary>
	    private HR_ShiftWorkEntityData _entityData;
	    /// <summary>
	    /// Snapshot used by every comparison method. OriginalData hands out this live object, not a
	    /// copy, so writing to its public fields changes what those comparisons see.
	    /// </summary>
	    private HR_ShiftWorkEntityData _originalData;
		public int ShiftWorkId
		{
			set 
			{
                // Every scalar setter follows this pattern: an equal value returns at once, with
                // no notification and no state change.
                if (_entityData.ShiftWorkId != value)
                {
                    SendPropertyChanging();
                    _entityData.ShiftWorkId = value;
                    SendPropertyChanged("ShiftWorkId");

                    // Only Unchanged is promoted to Modified; any other state is left as it is.
                    // Setting a field back to its original value does not return the state to
                    // Unchanged, even though HasDataChanged then reports false.
                    if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Modified;
                }
			}
			get { return _entityData.ShiftWorkId; }
		}
		public int? CompanyId
		{
			set 
			{
                if (_entityData.CompanyId != value)
                {
                    SendPropertyChanging();
                    _entityData.CompanyId = value;

                    // Drops the cached Company so it cannot disagree with the new key. The Company
                    // setter depends on this and restores its own value afterwards.
                    if (_entityData.Company != null)
                        _entityData.Company = null;
                    
                    SendPropertyChanged("CompanyId");

                    if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Modified;
                }
			}
			get { return _entityData.CompanyId; }
		}
		public DateTime? Created
		{
			set 
			{
                if (_entityData.Created != value)
                {
                    SendPropertyChanging();
                    _entityData.Created = value;
                    SendPropertyChanged("Created");

                    if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Modified;
                }
			}
			get { return _entityData.Created; }
		}
		public int? DayId
		{
			set 
			{
                if (_entityData.DayId != value)
                {
                    SendPropertyChanging();
                    _entityData.DayId = value;

                    // Drops the cached HR_Day so it cannot keep pointing at a day other than the
                    // new DayId.
                    if (_entityData.HR_Day != null)
                        _entityData.HR_Day = null;
                    
                    SendPropertyChanged("DayId");

                    if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Modified;
                }
			}
			get { return _entityData.DayId; }
		}
		public bool? DayPeriod
		{
			set 
			{
                if (_entityData.DayPeriod != value)
                {
                    SendPropertyChanging();
                    _entityData.DayPeriod = value;
                    SendPropertyChanged("DayPeriod");

                    if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Modified;
                }
			}
			get { return _entityData.DayPeriod; }
		}
        /// <summary>
        /// The attribute only declares a length range of 0 to 50 inclusive; this setter stores any
        /// length. A 51-character value is kept and is reported only when validation is run over
        /// the entity.
        /// </summary>
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
		public string EmployeeId
		{
			set 
			{
                if (_entityData.EmployeeId != value)
                {
                    SendPropertyChanging();
                    _entityData.EmployeeId = value;

                    // Drops the cached HR_Employee once the key changes. The HR_Employee setter
                    // restores it after this runs.
                    if (_entityData.HR_Employee != null)
                        _entityData.HR_Employee = null;
                    
                    SendPropertyChanged("EmployeeId");

                    if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Modified;
                }
			}
			get { return _entityData.EmployeeId; }
		}
        /// <summary>
        /// Same 0 to 50 limit as EmployeeId, checked only when validation runs. The time is held as
        /// text, with its own nullable flag in EndTimePeriod.
        /// </summary>
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
		public string EndTime
		{
			set 
			{
                if (_entityData.EndTime != value)
                {
                    SendPropertyChanging();
                    _entityData.EndTime = value;
                    SendPropertyChanged("EndTime");

                    if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Modified;
                }
			}
			get { return _entityData.EndTime; }
		}
		public bool? EndTimePeriod
		{
			set 
			{
                if (_entityData.EndTimePeriod != value)
                {
                    SendPropertyChanging();
                    _entityData.EndTimePeriod = value;
                    SendPropertyChanged("EndTimePeriod");

                    if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Modified;
                }
			}
			get { return _entityData.EndTimePeriod; }
		}
		public DateTime? LastUpdated
		{
			set 
			{
                if (_entityData.LastUpdated != value)
                {
                    SendPropertyChanging();
                    _entityData.LastUpdated = value;
                    SendPropertyChanged("LastUpdated");

                    if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Modified;
                }
			}
			get { return _entityData.LastUpdated; }
		}
        /// <summary>
        /// Same declared 0 to 50 length limit as EndTime, enforced only by validation.
        /// </summary>
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
		public string StartTime
		{
			set 
			{
                if (_entityData.StartTime != value)
                {
                    SendPropertyChanging();
                    _entityData.StartTime = value;
                    SendPropertyChanged("StartTime");

                    if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Modified;
                }
			}
			get { return _entityData.StartTime; }
		}
		public bool? StartTimePeriod
		{
			set 
			{
                if (_entityData.StartTimePeriod != value)
                {
                    SendPropertyChanging();
                    _entityData.StartTimePeriod = value;
                    SendPropertyChanged("StartTimePeriod");

                    if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Modified;
                }
			}
			get { return _entityData.StartTimePeriod; }
		}
		public Company Company
		{
		    set 
		    {
                // The association setter does not change the entity state itself; the state moves
                // only if the key copied below differs.
                if (_entityData.Company != value)
                {
                    SendPropertyChanging();
                    _entityData.Company = value;
                    SendPropertyChanged("Company");

                    // Trace: a Company whose CompanyId is 7, set on a shift with CompanyId 3. The
                    // store above keeps it, this call changes the key to 7, and the CompanyId
                    // setter clears the cache. The next line then puts the Company back. Setting
                    // null clears the association but leaves CompanyId unchanged.
                    if (value != null)
					    this.CompanyId = value.CompanyId;
                    _entityData.Company = value;
                }
		    }
		    get { return _entityData.Company; }
        }
		public HR_Day HR_Day
		{
		    set 
		    {
                if (_entityData.HR_Day != value)
                {
                    SendPropertyChanging();
                    _entityData.HR_Day = value;
                    SendPropertyChanged("HR_Day");

                    // Same order as Company: DayId's setter clears the cached HR_Day whenever the
                    // key changes, so the assignment below is what leaves the new day attached.
                    if (value != null)
					    this.DayId = value.DayId;
                    _entityData.HR_Day = value;
                }
		    }
		    get { return _entityData.HR_Day; }
        }
		public HR_Employee HR_Employee
		{
		    set 
		    {
                if (_entityData.HR_Employee != value)
                {
                    SendPropertyChanging();
                    _entityData.HR_Employee = value;
                    SendPropertyChanged("HR_Employee");

                    // Setting null only clears the association stored above and leaves both keys
                    // as they were.
                    if (value != null)
                    {
					    this.EmployeeId = value.EmployeeId;
					    // The company key is taken from the employee too. When it differs, the
					    // CompanyId setter also drops any cached Company on this shift.
					    this.CompanyId = value.CompanyId;
					    // Restores the employee that the EmployeeId setter cleared when the key
					    // changed.
					    _entityData.HR_Employee = value;
                    }
                }
		    }
		    get { return _entityData.HR_Employee; }
        }
	    /// <summary>
	    /// Returns the snapshot object itself, so callers see later AcceptChanges results only by
	    /// reading this property again.
	    /// </summary>
	    public HR_ShiftWorkEntityData OriginalData
	    {
		    get { return _originalData; }
	    }
	    #endregion

	    #region Methods

        /// <summary>
        /// The new instance comes from the default constructor, whose fresh data objects are then
        /// replaced. Tracking state, the event-suspension flag and the tag are carried over, so the
        /// copy answers HasDataChanged and ChangedProperties the same way.
        /// </summary>
        public HR_ShiftWork Copy()
        {
            HR_ShiftWork copy = new HR_ShiftWork();
            
            // HR_ShiftWorkEntityData.Copy assigns the associated objects as they stand, so the
            // copy refers to the same Company, HR_Day and HR_Employee instances.
            copy._entityData = _entityData.Copy();
            copy._originalData = _originalData.Copy();
            copy._entityState = this._entityState;
            copy._suspendEntityEvents = this._suspendEntityEvents;
            copy._tag = this._tag;
            
            return copy;
        }
        
        /// <summary>
        /// ICloneable entry point; returns the same result as Copy, typed as object.
        /// </summary>
        public object Clone()
        {
             return this.Copy();
        }

        /// <summary>
        /// Takes a copy rather than sharing the instance, so later setter writes do not reach the
        /// snapshot. No change notifications are raised.
        /// </summary>
        public override void AcceptChanges()
        {
            _originalData = _entityData.Copy();
            _entityState = EntityState.Unchanged;
        }

        /// <summary>
        /// Reverts the scalar fields and the cached associations together. No changing or changed
        /// notifications are sent, so listeners are not told that values moved back.
        /// </summary>
        public override void CancelChanges()
        {
            _entityData = _originalData.Copy();
            _entityState = EntityState.Unchanged;
        }

        /// <summary>
        /// Only the eleven scalar fields are compared; associated objects are ignored. Every
        /// comparison is OR-ed in with no early exit.
        /// </summary>
        public override bool HasDataChanged()
        {
            bool hasDataChanged = false;

            hasDataChanged |= (this._entityData.ShiftWorkId != this._originalData.ShiftWorkId);
            hasDataChanged |= (this._entityData.CompanyId != this._originalData.CompanyId);
            hasDataChanged |= (this._entityData.Created != this._originalData.Created);
            hasDataChanged |= (this._entityData.DayId != this._originalData.DayId);
            hasDataChanged |= (this._entityData.DayPeriod != this._originalData.DayPeriod);
            hasDataChanged |= (this._entityData.EmployeeId != this._originalData.EmployeeId);
            hasDataChanged |= (this._entityData.EndTime != this._originalData.EndTime);
            hasDataChanged |= (this._entityData.EndTimePeriod != this._originalData.EndTimePeriod);
            hasDataChanged |= (this._entityData.LastUpdated != this._originalData.LastUpdated);
            hasDataChanged |= (this._entityData.StartTime != this._originalData.StartTime);
            hasDataChanged |= (this._entityData.StartTimePeriod != this._originalData.StartTimePeriod);

            return hasDataChanged;
        }

        /// <summary>
        /// Names are added in field declaration order, one per differing field, and the collection
        /// is empty when nothing differs.
        /// </summary>
        public override Collection<string> ChangedProperties()
        {
            Collection<string> cp = new Collection<string>();

            if (this._entityData.ShiftWorkId != this._originalData.ShiftWorkId) cp.Add("ShiftWorkId");
            if (this._entityData.CompanyId != this._originalData.CompanyId) cp.Add("CompanyId");
            if (this._entityData.Created != this._originalData.Created) cp.Add("Created");
            if (this._entityData.DayId != this._originalData.DayId) cp.Add("DayId");
            if (this._entityData.DayPeriod != this._originalData.DayPeriod) cp.Add("DayPeriod");
            if (this._entityData.EmployeeId != this._originalData.EmployeeId) cp.Add("EmployeeId");
            if (this._entityData.EndTime != this._originalData.EndTime) cp.Add("EndTime");
            if (this._entityData.EndTimePeriod != this._originalData.EndTimePeriod) cp.Add("EndTimePeriod");
            if (this._entityData.LastUpdated != this._originalData.LastUpdated) cp.Add("LastUpdated");
            if (this._entityData.StartTime != this._originalData.StartTime) cp.Add("StartTime");
            if (this._entityData.StartTimePeriod != this._originalData.StartTimePeriod) cp.Add("StartTimePeriod");

            return cp;
        }

        /// <summary>
        /// Compares current values of both instances field by field, with strings compared by
        /// value. Entity state and associated objects play no part. This overload takes
        /// HR_ShiftWork and does not override object.Equals.
        /// </summary>
        public bool Equals(HR_ShiftWork obj)
        {
            if (this.ShiftWorkId != obj.ShiftWorkId) return false;
            if (this.CompanyId != obj.CompanyId) return false;
            if (this.Created != obj.Created) return false;
            if (this.DayId != obj.DayId) return false;
            if (this.DayPeriod != obj.DayPeriod) return false;
            if (this.EmployeeId != obj.EmployeeId) return false;
            if (this.EndTime != obj.EndTime) return false;
            if (this.EndTimePeriod != obj.EndTimePeriod) return false;
            if (this.LastUpdated != obj.LastUpdated) return false;
            if (this.StartTime != obj.StartTime) return false;
            if (this.StartTimePeriod != obj.StartTimePeriod) return false;
            return true;
        }

        /// <summary>
        /// Compares obj's current values against this instance's snapshot, not its current values.
        /// So x.EqualOriginal(x) is true only when no field has changed since the last accept or
        /// cancel.
        /// </summary>
        public bool EqualOriginal(HR_ShiftWork obj)
        {
            if (obj.ShiftWorkId != this._originalData.ShiftWorkId) return false;
            if (obj.CompanyId != this._originalData.CompanyId) return false;
            if (obj.Created != this._originalData.Created) return false;
            if (obj.DayId != this._originalData.DayId) return false;
            if (obj.DayPeriod != this._originalData.DayPeriod) return false;
            if (obj.EmployeeId != this._originalData.EmployeeId) return false;
            if (obj.EndTime != this._originalData.EndTime) return false;
            if (obj.EndTimePeriod != this._originalData.EndTimePeriod) return false;
            if (obj.LastUpdated != this._originalData.LastUpdated) return false;
            if (obj.StartTime != this._originalData.StartTime) return false;
            if (obj.StartTimePeriod != this._originalData.StartTimePeriod) return false;
            return true;
        }
		
        /// <summary>
        /// Delegates to the data object, so the text shows current values, not the snapshot.
        /// </summary>
        public override string ToString()
        {
            return _entityData.ToString();
        }

        /// <summary>
        /// Public fields keep copying and comparison a plain field-by-field assignment. The three
        /// associated objects are held behind properties.
        /// </summary>
        public class HR_ShiftWorkEntityData : ICloneable
        {
            #region Internal data members

            public int ShiftWorkId;
            public int? CompanyId;
            public DateTime? Created;
            public int? DayId;
            public bool? DayPeriod;
            public string EmployeeId;
            public string EndTime;
            public bool? EndTimePeriod;
            public DateTime? LastUpdated;
            public string StartTime;
            public bool? StartTimePeriod;

            #endregion

            #region Private data members - for storage of associated objects
            /// <summary>
            /// These caches are not compared by HasDataChanged, ChangedProperties, Equals or
            /// EqualOriginal.
            /// </summary>
            private Company _company;
            private HR_Day _hR_Day;
            private HR_Employee _hR_Employee;
            #endregion

            #region Public Properties - for storage of associated objects
            public Company Company
            {
                get { return _company; }
                set { _company = value; }
            }
            public HR_Day HR_Day
            {
                get { return _hR_Day; }
                set { _hR_Day = value; }
            }
            public HR_Employee HR_Employee
            {
                get { return _hR_Employee; }
                set { _hR_Employee = value; }
            }
            #endregion

            #region Clone

            /// <summary>
            /// Value fields and strings are copied as they are. The three associated objects are
            /// assigned directly, with no Copy call on them.
            /// </summary>
            public HR_ShiftWorkEntityData Copy()
            {
                HR_ShiftWorkEntityData copy = new HR_ShiftWorkEntityData();

                copy.ShiftWorkId = this.ShiftWorkId;
                copy.CompanyId = this.CompanyId;
                copy.Created = this.Created;
                copy.DayId = this.DayId;
                copy.DayPeriod = this.DayPeriod;
                copy.EmployeeId = this.EmployeeId;
                copy.EndTime = this.EndTime;
                copy.EndTimePeriod = this.EndTimePeriod;
                copy.LastUpdated = this.LastUpdated;
                copy.StartTime = this.StartTime;
                copy.StartTimePeriod = this.StartTimePeriod;
                copy.Company = this.Company;
                copy.HR_Day = this.HR_Day;
                copy.HR_Employee = this.HR_Employee;

                return copy;
            }

            /// <summary>
            /// ICloneable entry point returning Copy's result as object.
            /// </summary>
            public object Clone()
            {
                return this.Copy();
            }
            #endregion

            /// <summary>
            /// Writes one tagged line per field. A null nullable value prints an empty element, for
            /// example &lt;CompanyId&gt;&lt;/CompanyId&gt;, while a null string field is left out
            /// entirely. Dates and booleans use their default ToString formatting.
            /// </summary>
            public override string ToString()
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("<ShiftWorkId>{0}</ShiftWorkId>{1}", this.ShiftWorkId.ToString(), Environment.NewLine);
		        sb.AppendFormat("<CompanyId>{0}</CompanyId>{1}", this.CompanyId.ToString(), Environment.NewLine);
		        sb.AppendFormat("<Created>{0}</Created>{1}", this.Created.ToString(), Environment.NewLine);
		        sb.AppendFormat("<DayId>{0}</DayId>{1}", this.DayId.ToString(), Environment.NewLine);
		        sb.AppendFormat("<DayPeriod>{0}</DayPeriod>{1}", this.DayPeriod.ToString(), Environment.NewLine);
		        if (this.EmployeeId != null) sb.AppendFormat("<EmployeeId>{0}</EmployeeId>{1}", this.EmployeeId.ToString(), Environment.NewLine);
		        if (this.EndTime != null) sb.AppendFormat("<EndTime>{0}</EndTime>{1}", this.EndTime.ToString(), Environment.NewLine);
		        sb.AppendFormat("<EndTimePeriod>{0}</EndTimePeriod>{1}", this.EndTimePeriod.ToString(), Environment.NewLine);
		        sb.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", this.LastUpdated.ToString(), Environment.NewLine);
		        if (this.StartTime != null) sb.AppendFormat("<StartTime>{0}</StartTime>{1}", this.StartTime.ToString(), Environment.NewLine);
		        sb.AppendFormat("<StartTimePeriod>{0}</StartTimePeriod>{1}", this.StartTimePeriod.ToString(), Environment.NewLine);

                return sb.ToString();
            }
        }
        #endregion
     }
}
