/*
 * Holds one vacation balance record with change tracking, using two snapshots of the same data:
 * the current values edited through the property setters and a baseline copy. Each scalar setter
 * skips unchanged values; otherwise it calls SendPropertyChanging, stores the value, calls
 * SendPropertyChanged and moves the state from Unchanged to Changed. AcceptChanges makes the
 * current values the new baseline, and CancelChanges restores the current values from the
 * baseline. HasDataChanged, ChangedProperties and EqualOriginal compare the current values with
 * the baseline. The Company and HR_Employee references keep CompanyId and EmployeeId in step with
 * the objects they point to.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.Xml.Serialization;
using System.Collections.Generic;
using Dawliasoft.Sculpture.DAAB.Entities;
using System.Collections.ObjectModel;
using System.Text;


namespace Quamelor.Entities
{
    /// <summary>
    ///  HR_VacationBalance Entity.
    /// </summary>
    public class HR_VacationBalance : EntityBase, ICloneable
    {

        #region Constructors

        /// <summary>
        /// Both snapshots start empty, so a fresh entity reports no scalar changes.
        /// </summary>
        public HR_VacationBalance()
        {
            _entityData = new HR_VacationBalanceEntityData();
            _originalData = new HR_VacationBalanceEntityData();
        }

        /// <summary>
        /// Fills only the current snapshot and leaves the baseline at defaults, so HasDataChanged
        /// returns true until AcceptChanges runs, unless every value passed is itself a default
        /// such as 0 or null.
        /// </summary>
        public HR_VacationBalance(int vacationBalancesId, int? companyId, String currentBalance, String employeeId, Boolean? isUsed, int? monthNo, String startBalance, int? yearNo)
        {
            _entityData = new HR_VacationBalanceEntityData();
            _originalData = new HR_VacationBalanceEntityData();
            _entityData.VacationBalancesId = vacationBalancesId;
            _entityData.CompanyId = companyId;
            _entityData.CurrentBalance = currentBalance;
            _entityData.EmployeeId = employeeId;
            _entityData.IsUsed = isUsed;
            _entityData.MonthNo = monthNo;
            _entityData.StartBalance = startBalance;
            _entityData.YearNo = yearNo;
        }

        /// <summary>
        /// Writes straight into the current snapshot instead of going through the setters, so no
        /// change notifications are sent and the entity state is not touched; as with the full
        /// constructor, the baseline stays empty.
        /// </summary>
        public static HR_VacationBalance CreateHR_VacationBalance(int vacationBalancesId, int? companyId, String currentBalance, String employeeId, Boolean? isUsed, int? monthNo, String startBalance, int? yearNo)
        {
            HR_VacationBalance newEntity = new HR_VacationBalance();
            newEntity._entityData.VacationBalancesId = vacationBalancesId;
            newEntity._entityData.CompanyId = companyId;
            newEntity._entityData.CurrentBalance = currentBalance;
            newEntity._entityData.EmployeeId = employeeId;
            newEntity._entityData.IsUsed = isUsed;
            newEntity._entityData.MonthNo = monthNo;
            newEntity._entityData.StartBalance = startBalance;
            newEntity._entityData.YearNo = yearNo;

            return newEntity;
        }

        #endregion

        #region Properties

        public Int32 VacationBalancesId
        {
            get { return _entityData.VacationBalancesId; }
            set
            {

                // Id 5 set to 5 stops here, so no notifications are sent and the state stays as it
                // was.
                if (_entityData.VacationBalancesId != value)
                {
                    this.SendPropertyChanging();
                    _entityData.VacationBalancesId = value;
            // Keeps every child detail row pointing at the new parent id; reading the list creates
            // an empty one if none exists, so the loop is harmless when there are no children.
            foreach(HR_VacationBalanceDetail child in _entityData.HR_VacationBalanceDetailList)
            {
                child.VacationBalancesId = _entityData.VacationBalancesId;
            }
                    this.SendPropertyChanged("VacationBalancesId");

                    if ((_entityState == EntityState.Unchanged)) _entityState = EntityState.Changed;
                }
            }
        }

        public int? CompanyId
        {
            get { return _entityData.CompanyId; }
            set
            {
                // The second clause tells null apart from zero. Going from null to 0 gives a true
                // != test, equal GetValueOrDefault values and different HasValue flags, so the
                // change is kept; 3 to 3 fails the first test and is skipped.
                if ((_entityData.CompanyId != value) && ((_entityData.CompanyId.GetValueOrDefault() != value.GetValueOrDefault()) || (_entityData.CompanyId.HasValue != value.HasValue)))
                {
                    this.SendPropertyChanging();
                    _entityData.CompanyId = value;
            // Drops the cached Company when the key moves, so the reference never points at a
            // different company than CompanyId. The Company setter restores its own value after
            // this line runs.
            if (_entityData.Company != null) _entityData.Company = null;
                    this.SendPropertyChanged("CompanyId");

                    if ((_entityState == EntityState.Unchanged)) _entityState = EntityState.Changed;
                }
            }
        }

        /// <summary>
        /// The 0 to 50 length bound, both ends inclusive, is checked only when validation is run
        /// over the entity; the setter below stores longer strings without complaint.
        /// </summary>
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
        public String CurrentBalance
        {
            get { return _entityData.CurrentBalance; }
            set
            {

                if (_entityData.CurrentBalance != value)
                {
                    this.SendPropertyChanging();
                    _entityData.CurrentBalance = value;
                    this.SendPropertyChanged("CurrentBalance");

                    if ((_entityState == EntityState.Unchanged)) _entityState = EntityState.Changed;
                }
            }
        }

        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
        public String EmployeeId
        {
            get { return _entityData.EmployeeId; }
            set
            {

                if (_entityData.EmployeeId != value)
                {
                    this.SendPropertyChanging();
                    _entityData.EmployeeId = value;
            // Drops the cached employee when the key changes so the reference cannot disagree with
            // EmployeeId; the HR_Employee setter reassigns its value after calling this setter.
            if (_entityData.HR_Employee != null) _entityData.HR_Employee = null;
                    this.SendPropertyChanged("EmployeeId");

                    if ((_entityState == EntityState.Unchanged)) _entityState = EntityState.Changed;
                }
            }
        }

        public Boolean? IsUsed
        {
            get { return _entityData.IsUsed; }
            set
            {
                if ((_entityData.IsUsed != value) && ((_entityData.IsUsed.GetValueOrDefault() != value.GetValueOrDefault()) || (_entityData.IsUsed.HasValue != value.HasValue)))
                {
                    this.SendPropertyChanging();
                    _entityData.IsUsed = value;
                    this.SendPropertyChanged("IsUsed");

                    if ((_entityState == EntityState.Unchanged)) _entityState = EntityState.Changed;
                }
            }
        }

        public int? MonthNo
        {
            get { return _entityData.MonthNo; }
            set
            {
                // No month range is checked; any int or null is stored.
                if ((_entityData.MonthNo != value) && ((_entityData.MonthNo.GetValueOrDefault() != value.GetValueOrDefault()) || (_entityData.MonthNo.HasValue != value.HasValue)))
                {
                    this.SendPropertyChanging();
                    _entityData.MonthNo = value;
                    this.SendPropertyChanged("MonthNo");

                    if ((_entityState == EntityState.Unchanged)) _entityState = EntityState.Changed;
                }
            }
        }

        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
        public String StartBalance
        {
            get { return _entityData.StartBalance; }
            set
            {

                if (_entityData.StartBalance != value)
                {
                    this.SendPropertyChanging();
                    _entityData.StartBalance = value;
                    this.SendPropertyChanged("StartBalance");

                    if ((_entityState == EntityState.Unchanged)) _entityState = EntityState.Changed;
                }
            }
        }

        public int? YearNo
        {
            get { return _entityData.YearNo; }
            set
            {
                // No year range is checked; any int or null is stored.
                if ((_entityData.YearNo != value) && ((_entityData.YearNo.GetValueOrDefault() != value.GetValueOrDefault()) || (_entityData.YearNo.HasValue != value.HasValue)))
                {
                    this.SendPropertyChanging();
                    _entityData.YearNo = value;
                    this.SendPropertyChanged("YearNo");

                    if ((_entityState == EntityState.Unchanged)) _entityState = EntityState.Changed;
                }
            }
        }

        /// <summary>
        /// Gets or sets the Company for this HR_VacationBalance.
        /// </summary>
        public Company Company
        {
            get { return _entityData.Company; }
            set
            {
                // Setting the same instance again does nothing. Assigning a Company does not
                // itself mark the entity Changed; only the CompanyId update below can do that.
                if (_entityData.Company != value)
                {
                    this.SendPropertyChanging();
                    _entityData.Company = value;
                    this.SendPropertyChanged("Company");
                    // A Company whose CompanyId is 7, set while CompanyId is 3, makes the
                    // CompanyId setter clear the reference just stored, and the next line puts it
                    // back. Assigning null leaves CompanyId as it was.
                    if (value != null) CompanyId = value.CompanyId;
                    _entityData.Company = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the HR_Employee for this HR_VacationBalance.
        /// </summary>
        public HR_Employee HR_Employee
        {
            get { return _entityData.HR_Employee; }
            set
            {
                if (_entityData.HR_Employee != value)
                {
                    this.SendPropertyChanging();
                    _entityData.HR_Employee = value;
                    this.SendPropertyChanged("HR_Employee");
                    // EmployeeId and CompanyId are copied from the employee, and each of those
                    // setters may clear its cached reference. HR_Employee is stored again last so
                    // it survives; Company ends up null if the employee's CompanyId differed from
                    // the current one.
                    if (value != null) { EmployeeId = value.EmployeeId; CompanyId = value.CompanyId; _entityData.HR_Employee = value; }
                }
            }
        }

        /// <summary>
        /// Gets the HR_VacationBalanceDetailList for this HR_VacationBalance.
        /// </summary>
        public List<HR_VacationBalanceDetail> HR_VacationBalanceDetailList
        {
            get { return _entityData.HR_VacationBalanceDetailList; }
            // Replacing the list sends no notifications and does not change the entity state.
            set { _entityData.HR_VacationBalanceDetailList = value; }
        }

        /// <summary>
        /// Returns the baseline snapshot object itself, not a copy, so changes made through it
        /// alter what HasDataChanged and CancelChanges compare against.
        /// </summary>
        public HR_VacationBalanceEntityData OriginalData { get { return _originalData; } }

        #endregion

        #region Methods

        /// <summary>
        /// Copies both snapshots with the data Copy method, so scalar values are separate but the
        /// Company, HR_Employee and detail list references are shared with this entity. The state,
        /// the event suspension flag and the tag are carried over from the base class fields.
        /// </summary>
        public HR_VacationBalance Copy()
        {
            HR_VacationBalance copy = new HR_VacationBalance();
            copy._entityData = _entityData.Copy();
            copy._originalData = _originalData.Copy();

            copy._entityState = _entityState;
            copy._suspendEntityEvents = _suspendEntityEvents;
            copy._tag = _tag;

            return copy;
        }

        public object Clone()
        {
            return Copy();
        }

        /// <summary>
        /// Takes a fresh copy so later edits through the setters do not reach the new baseline;
        /// afterwards HasDataChanged returns false and ChangedProperties is empty.
        /// </summary>
        public override void AcceptChanges()
        {
            _originalData = _entityData.Copy();
            _entityState = EntityState.Unchanged;
        }

        public override void CancelChanges()
        {
            // Restores from a copy so that editing again cannot alter the baseline. The detail
            // list is shared by both snapshots, so items added to or removed from it are not
            // undone.
            _entityData = _originalData.Copy();
            _entityState = EntityState.Unchanged;
        }

        /// <summary>
        /// Compares only the eight scalar fields; the Company, HR_Employee and detail list
        /// references are never compared. Once one field differs, || short-circuits the rest of the
        /// comparisons.
        /// </summary>
        public override bool HasDataChanged()
        {
            bool hasChanges = false;
            hasChanges = hasChanges || (_entityData.VacationBalancesId != _originalData.VacationBalancesId);
            hasChanges = hasChanges || ((_entityData.CompanyId != _originalData.CompanyId) &&  ((_entityData.CompanyId.GetValueOrDefault() != _originalData.CompanyId.GetValueOrDefault()) || (_entityData.CompanyId.HasValue != _originalData.CompanyId.HasValue)));
            hasChanges = hasChanges || (_entityData.CurrentBalance != _originalData.CurrentBalance);
            hasChanges = hasChanges || (_entityData.EmployeeId != _originalData.EmployeeId);
            hasChanges = hasChanges || ((_entityData.IsUsed != _originalData.IsUsed) &&  ((_entityData.IsUsed.GetValueOrDefault() != _originalData.IsUsed.GetValueOrDefault()) || (_entityData.IsUsed.HasValue != _originalData.IsUsed.HasValue)));
            hasChanges = hasChanges || ((_entityData.MonthNo != _originalData.MonthNo) &&  ((_entityData.MonthNo.GetValueOrDefault() != _originalData.MonthNo.GetValueOrDefault()) || (_entityData.MonthNo.HasValue != _originalData.MonthNo.HasValue)));
            hasChanges = hasChanges || (_entityData.StartBalance != _originalData.StartBalance);
            hasChanges = hasChanges || ((_entityData.YearNo != _originalData.YearNo) &&  ((_entityData.YearNo.GetValueOrDefault() != _originalData.YearNo.GetValueOrDefault()) || (_entityData.YearNo.HasValue != _originalData.YearNo.HasValue)));


            return hasChanges;
        }

        /// <summary>
        /// Creates a collection of strings containing all the properties that have been changed since the last time AcceptChanges() was called.
        /// If no properties changed, this method returns an empty collection.
        /// </summary>
        public override Collection<string> ChangedProperties()
        {
            // Names are added in the same field order as the setters, using the same
            // null-versus-zero test for nullable fields, so a CompanyId going from null to 0 is
            // listed.
            Collection<string> hasChanges = new Collection<string>();
            if (_entityData.VacationBalancesId != _originalData.VacationBalancesId) { hasChanges.Add("VacationBalancesId"); }
            if ((_entityData.CompanyId != _originalData.CompanyId) && ((_entityData.CompanyId.GetValueOrDefault() != _originalData.CompanyId.GetValueOrDefault()) || (_entityData.CompanyId.HasValue != _originalData.CompanyId.HasValue))) { hasChanges.Add("CompanyId"); }
            if (_entityData.CurrentBalance != _originalData.CurrentBalance) { hasChanges.Add("CurrentBalance"); }
            if (_entityData.EmployeeId != _originalData.EmployeeId) { hasChanges.Add("EmployeeId"); }
            if ((_entityData.IsUsed != _originalData.IsUsed) && ((_entityData.IsUsed.GetValueOrDefault() != _originalData.IsUsed.GetValueOrDefault()) || (_entityData.IsUsed.HasValue != _originalData.IsUsed.HasValue))) { hasChanges.Add("IsUsed"); }
            if ((_entityData.MonthNo != _originalData.MonthNo) && ((_entityData.MonthNo.GetValueOrDefault() != _originalData.MonthNo.GetValueOrDefault()) || (_entityData.MonthNo.HasValue != _originalData.MonthNo.HasValue))) { hasChanges.Add("MonthNo"); }
            if (_entityData.StartBalance != _originalData.StartBalance) { hasChanges.Add("StartBalance"); }
            if ((_entityData.YearNo != _originalData.YearNo) && ((_entityData.YearNo.GetValueOrDefault() != _originalData.YearNo.GetValueOrDefault()) || (_entityData.YearNo.HasValue != _originalData.YearNo.HasValue))) { hasChanges.Add("YearNo"); }

            return hasChanges;
        }

        /// <summary>
        /// Compares only the scalar values of both entities, not their references or detail rows.
        /// Passing null throws NullReferenceException when obj.VacationBalancesId is read.
        /// </summary>
        public bool Equals(HR_VacationBalance obj)
        {
            if (obj.VacationBalancesId != this.VacationBalancesId) return false;
            if ((obj.CompanyId != this.CompanyId) &&  ((obj.CompanyId.GetValueOrDefault() != this.CompanyId.GetValueOrDefault()) || (obj.CompanyId.HasValue != this.CompanyId.HasValue))) return false;
            if (obj.CurrentBalance != this.CurrentBalance) return false;
            if (obj.EmployeeId != this.EmployeeId) return false;
            if ((obj.IsUsed != this.IsUsed) &&  ((obj.IsUsed.GetValueOrDefault() != this.IsUsed.GetValueOrDefault()) || (obj.IsUsed.HasValue != this.IsUsed.HasValue))) return false;
            if ((obj.MonthNo != this.MonthNo) &&  ((obj.MonthNo.GetValueOrDefault() != this.MonthNo.GetValueOrDefault()) || (obj.MonthNo.HasValue != this.MonthNo.HasValue))) return false;
            if (obj.StartBalance != this.StartBalance) return false;
            if ((obj.YearNo != this.YearNo) &&  ((obj.YearNo.GetValueOrDefault() != this.YearNo.GetValueOrDefault()) || (obj.YearNo.HasValue != this.YearNo.HasValue))) return false;
            return true;
        }

        /// <summary>
        /// Checks another entity's current values against this entity's baseline, so it can tell
        /// whether obj matches this record as it was last accepted or loaded; as with Equals, a
        /// null argument throws.
        /// </summary>
        public bool EqualOriginal(HR_VacationBalance obj)
        {
            if (obj.VacationBalancesId != this._originalData.VacationBalancesId) return false;
            if ((obj.CompanyId != this._originalData.CompanyId) &&  ((obj.CompanyId.GetValueOrDefault() != this._originalData.CompanyId.GetValueOrDefault()) || (obj.CompanyId.HasValue != this._originalData.CompanyId.HasValue))) return false;
            if (obj.CurrentBalance != this._originalData.CurrentBalance) return false;
            if (obj.EmployeeId != this._originalData.EmployeeId) return false;
            if ((obj.IsUsed != this._originalData.IsUsed) &&  ((obj.IsUsed.GetValueOrDefault() != this._originalData.IsUsed.GetValueOrDefault()) || (obj.IsUsed.HasValue != this._originalData.IsUsed.HasValue))) return false;
            if ((obj.MonthNo != this._originalData.MonthNo) &&  ((obj.MonthNo.GetValueOrDefault() != this._originalData.MonthNo.GetValueOrDefault()) || (obj.MonthNo.HasValue != this._originalData.MonthNo.HasValue))) return false;
            if (obj.StartBalance != this._originalData.StartBalance) return false;
            if ((obj.YearNo != this._originalData.YearNo) &&  ((obj.YearNo.GetValueOrDefault() != this._originalData.YearNo.GetValueOrDefault()) || (obj.YearNo.HasValue != this._originalData.YearNo.HasValue))) return false;
            return true;
        }

        public override string ToString()
        {
            return _entityData.ToString();
        }
        #endregion // End of Methods

        #region Nested

        /// <summary>
        /// Plain holder for one snapshot of the entity's values, with public fields for the scalars
        /// and properties for the references. The entity keeps two instances and moves values
        /// between them by calling Copy.
        /// </summary>
        public class HR_VacationBalanceEntityData : ICloneable
        {
            #region Constructors

            public HR_VacationBalanceEntityData()
            {

            }
            #endregion

            #region Properties
            public Int32 VacationBalancesId;
            public int? CompanyId;
            public String CurrentBalance;
            public String EmployeeId;
            public Boolean? IsUsed;
            public int? MonthNo;
            public String StartBalance;
            public int? YearNo;
            /// <summary>
            /// Cached related company; the entity clears it whenever CompanyId changes.
            /// </summary>
            Company _company = null;
            HR_Employee _hR_Employee = null;
            /// <summary>
            /// Left null until the list is first read, when the getter below creates it.
            /// </summary>
            List<HR_VacationBalanceDetail> _hR_VacationBalanceDetailList = null;

            public Company Company
            {
                get { return _company; }
                set { _company = value; }
            }
            public HR_Employee HR_Employee
            {
                get { return _hR_Employee; }
                set { _hR_Employee = value; }
            }

            public List<HR_VacationBalanceDetail> HR_VacationBalanceDetailList
            {
                get 
                {
                    // The getter never returns null: even after the setter stores null, the next
                    // read creates a new empty list.
                    if (_hR_VacationBalanceDetailList == null)
                    {
                        _hR_VacationBalanceDetailList = new List<HR_VacationBalanceDetail>();
                    }
                    return _hR_VacationBalanceDetailList; 
                }
                set { _hR_VacationBalanceDetailList = value; }
            }

            #endregion

            #region Methods

            /// <summary>
            /// Scalars are copied by value while the Company, HR_Employee and list references are
            /// shared with the source. Reading the list property here creates the source's list if
            /// it was null, so both copies end up holding the same list.
            /// </summary>
            public HR_VacationBalanceEntityData Copy()
            {
                HR_VacationBalanceEntityData copy = new HR_VacationBalanceEntityData();
                copy.VacationBalancesId = this.VacationBalancesId;
                copy.CompanyId = this.CompanyId;
                copy.CurrentBalance = this.CurrentBalance;
                copy.EmployeeId = this.EmployeeId;
                copy.IsUsed = this.IsUsed;
                copy.MonthNo = this.MonthNo;
                copy.StartBalance = this.StartBalance;
                copy.YearNo = this.YearNo;
                copy.Company = this.Company;
                copy.HR_Employee = this.HR_Employee;
                // After this line both snapshots hold the same list object, so edits to the detail
                // rows show in both at once.
                copy.HR_VacationBalanceDetailList = this.HR_VacationBalanceDetailList;

                return copy;
            }

            public object Clone()
            {
                return this.Copy();
            }

            public override string ToString()
            {
                StringBuilder sb = new StringBuilder();
                // Writes one tag-wrapped line per field. Nullable fields always appear, with an
                // empty element when null; CompanyId null gives <CompanyId></CompanyId> and IsUsed
                // true gives <IsUsed>True</IsUsed>.
                sb.AppendFormat("<VacationBalancesId>{0}</VacationBalancesId>{1}" , this.VacationBalancesId.ToString() , Environment.NewLine);
                sb.AppendFormat("<CompanyId>{0}</CompanyId>{1}" , this.CompanyId.ToString() , Environment.NewLine);
                // String fields are left out completely when null, but an empty string still
                // produces an empty element.
                if (this.CurrentBalance != null) {sb.AppendFormat("<CurrentBalance>{0}</CurrentBalance>{1}" , this.CurrentBalance.ToString() , Environment.NewLine);}
                if (this.EmployeeId != null) {sb.AppendFormat("<EmployeeId>{0}</EmployeeId>{1}" , this.EmployeeId.ToString() , Environment.NewLine);}
                sb.AppendFormat("<IsUsed>{0}</IsUsed>{1}" , this.IsUsed.ToString() , Environment.NewLine);
                sb.AppendFormat("<MonthNo>{0}</MonthNo>{1}" , this.MonthNo.ToString() , Environment.NewLine);
                if (this.StartBalance != null) {sb.AppendFormat("<StartBalance>{0}</StartBalance>{1}" , this.StartBalance.ToString() , Environment.NewLine);}
                sb.AppendFormat("<YearNo>{0}</YearNo>{1}" , this.YearNo.ToString() , Environment.NewLine);

                return sb.ToString();
            }
            #endregion

        }
        #endregion



        #region Members

        /// <summary>
        /// Current values, read and written by every property accessor on the entity.
        /// </summary>
        private HR_VacationBalanceEntityData _entityData;
        /// <summary>
        /// Baseline values, replaced by AcceptChanges and used by HasDataChanged,
        /// ChangedProperties, EqualOriginal and CancelChanges.
        /// </summary>
        private HR_VacationBalanceEntityData _originalData;

        #endregion
    }
}
