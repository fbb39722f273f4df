/*
 * Holds one dependent insurance record as an editable entity with two copies of its data: a
 * working set that the properties read and write, and a snapshot that serves as the baseline for
 * change tracking. Property setters act only when the new value differs. They call the base change
 * helpers around the write and move the entity state from Unchanged to Changed. AcceptChanges
 * copies the working set over the snapshot and CancelChanges copies the snapshot back, while
 * HasDataChanged, ChangedProperties and EqualOriginal compare field by field against that
 * snapshot. Two related objects are held beside their id fields: setting either one pulls its id
 * across, and setting an id drops the held object.
 */
namespace Quamelor.Entities {
    using System;
    using System.Text;
    using System.Collections.ObjectModel;
    using Dawliasoft.Sculpture.DAAB.Entities;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    /// <summary>
    /// EntityBase supplies the state field, the change helpers, the event-suspension flag and the
    /// tag; this class supplies the two data sets and every comparison over them. Both data fields
    /// are non-null after either constructor. Copy, AcceptChanges and CancelChanges replace them
    /// with fresh copies rather than editing a shared instance.
    /// </summary>
    public class HR_DependentInsurance : EntityBase, ICloneable {

        /// <summary>
        /// Working values: every public property getter and setter goes through this object, and
        /// ToString renders it.
        /// </summary>
        private HR_DependentInsuranceEntityData _entityData;
        /// <summary>
        /// Baseline snapshot for HasDataChanged, ChangedProperties, EqualOriginal and
        /// CancelChanges; the setters never touch it, and in this class only AcceptChanges and Copy
        /// replace it.
        /// </summary>
        private HR_DependentInsuranceEntityData _originalData;

        /// <summary>
        /// Both data sets start at field defaults (id 0, nullables empty, strings and related
        /// objects null), so a fresh object compares as unchanged against its baseline.
        /// </summary>
        public HR_DependentInsurance() {
            _entityData = new HR_DependentInsuranceEntityData();
            _originalData = new HR_DependentInsuranceEntityData();
        }

        /// <summary>
        /// Fills only the working set and leaves the baseline at defaults. Until AcceptChanges
        /// runs, HasDataChanged is therefore true whenever any argument differs from its default;
        /// for example, dependentInsuranceId 7 against a baseline id of 0. Fields are written
        /// directly, so the change helpers are not called and the entity state is not touched here.
        /// </summary>
        public HR_DependentInsurance(int dependentInsuranceId, DateTime? created, int? employeeDependentId, int? healthInsuranceDegreeId, string insuranceCity, string insuranceCountry, DateTime? insuranceExpireDate, DateTime? insuranceIssueDate, string insuranceIssuerSide, string insuranceNumber, string isuranceDegree, DateTime? lastUpdated) {
            _entityData = new HR_DependentInsuranceEntityData();
            _originalData = new HR_DependentInsuranceEntityData();
            _entityData.DependentInsuranceId = dependentInsuranceId;
            _entityData.Created = created;
            _entityData.EmployeeDependentId = employeeDependentId;
            _entityData.HealthInsuranceDegreeId = healthInsuranceDegreeId;
            _entityData.InsuranceCity = insuranceCity;
            _entityData.InsuranceCountry = insuranceCountry;
            _entityData.InsuranceExpireDate = insuranceExpireDate;
            _entityData.InsuranceIssueDate = insuranceIssueDate;
            _entityData.InsuranceIssuerSide = insuranceIssuerSide;
            _entityData.InsuranceNumber = insuranceNumber;
            _entityData.IsuranceDegree = isuranceDegree;
            _entityData.LastUpdated = lastUpdated;
        }

        /// <summary>
        /// Builds through the parameterless constructor and writes the same twelve fields straight
        /// into the working data, bypassing the setters. The outcome matches the parameterized
        /// constructor: no change helpers called and the baseline left at defaults.
        /// </summary>
        public static HR_DependentInsurance CreateHR_DependentInsurance(int dependentInsuranceId, DateTime? created, int? employeeDependentId, int? healthInsuranceDegreeId, string insuranceCity, string insuranceCountry, DateTime? insuranceExpireDate, DateTime? insuranceIssueDate, string insuranceIssuerSide, string insuranceNumber, string isuranceDegree, DateTime? lastUpdated) {
            HR_DependentInsurance result = new HR_DependentInsurance();
            result._entityData.DependentInsuranceId = dependentInsuranceId;
            result._entityData.Created = created;
            result._entityData.EmployeeDependentId = employeeDependentId;
            result._entityData.HealthInsuranceDegreeId = healthInsuranceDegreeId;
            result._entityData.InsuranceCity = insuranceCity;
            result._entityData.InsuranceCountry = insuranceCountry;
            result._entityData.InsuranceExpireDate = insuranceExpireDate;
            result._entityData.InsuranceIssueDate = insuranceIssueDate;
            result._entityData.InsuranceIssuerSide = insuranceIssuerSide;
            result._entityData.InsuranceNumber = insuranceNumber;
            result._entityData.IsuranceDegree = isuranceDegree;
            result._entityData.LastUpdated = lastUpdated;
            return result;
        }

        /// <summary>
        /// Each scalar setter follows one pattern: compare with the stored value and do nothing if
        /// they are equal; otherwise call SendPropertyChanging, write the field, call
        /// SendPropertyChanged with the property name, and finally update the state.
        /// </summary>
        public int DependentInsuranceId {
            get {
                return _entityData.DependentInsuranceId;
            }
            set {
                if ((_entityData.DependentInsuranceId != value)) {
                    this.SendPropertyChanging();
                    _entityData.DependentInsuranceId = value;
                    this.SendPropertyChanged("DependentInsuranceId");
                    // Only the Unchanged-to-Changed step happens here, so any other state is kept
                    // as it is through any number of edits.
                    if ((this._entityState == EntityState.Unchanged)) {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }
        public DateTime? Created {
            get {
                return _entityData.Created;
            }
            set {
                // There are three cases. If one side is empty and the other set, HasValue differs
                // and it counts as a change. If both are empty, the test stops at false. If both
                // are set, Value is compared, which cannot throw because matching HasValue means
                // value has one too. Example: stored empty and value set gives true on the first
                // test, so the new value is written.
                if (((_entityData.Created.HasValue != value.HasValue) 
                            || (_entityData.Created.HasValue 
                            && (_entityData.Created.Value != value.Value)))) {
                    this.SendPropertyChanging();
                    _entityData.Created = value;
                    this.SendPropertyChanged("Created");
                    if ((this._entityState == EntityState.Unchanged)) {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }
        public int? EmployeeDependentId {
            get {
                return _entityData.EmployeeDependentId;
            }
            set {
                // The lifted != on int? already treats null against 5 as different and null
                // against null as equal, and the HasValue test agrees with it. A change is
                // therefore seen exactly when the two differ in number or in presence.
                if (((_entityData.EmployeeDependentId != value) 
                            || (_entityData.EmployeeDependentId.HasValue != value.HasValue))) {
                    this.SendPropertyChanging();
                    _entityData.EmployeeDependentId = value;
                    // A new id drops the held HR_EmployeeDependent object so the cached object
                    // cannot disagree with the id. The HR_EmployeeDependent setter depends on this
                    // clearing and stores its object again afterwards.
                    if ((_entityData.HR_EmployeeDependent != null)) {
                        _entityData.HR_EmployeeDependent = null;
                    }
                    this.SendPropertyChanged("EmployeeDependentId");
                    if ((this._entityState == EntityState.Unchanged)) {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }
        public int? HealthInsuranceDegreeId {
            get {
                return _entityData.HealthInsuranceDegreeId;
            }
            set {
                if (((_entityData.HealthInsuranceDegreeId != value) 
                            || (_entityData.HealthInsuranceDegreeId.HasValue != value.HasValue))) {
                    this.SendPropertyChanging();
                    _entityData.HealthInsuranceDegreeId = value;
                    // Same reason as for EmployeeDependentId: a new degree id drops the held
                    // HR_HealthInsuranceDegree object, and that object's own setter puts it back
                    // after syncing the id.
                    if ((_entityData.HR_HealthInsuranceDegree != null)) {
                        _entityData.HR_HealthInsuranceDegree = null;
                    }
                    this.SendPropertyChanged("HealthInsuranceDegreeId");
                    if ((this._entityState == EntityState.Unchanged)) {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }
        /// <summary>
        /// Enterprise Library validation attribute that allows 0 to 50 characters inclusive. It is
        /// checked only when a validator runs over the object; the setter itself stores longer
        /// strings as given.
        /// </summary>
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 50.")]
        public string InsuranceCity {
            get {
                return _entityData.InsuranceCity;
            }
            set {
                // String != compares contents ordinally, so a value differing only in case counts
                // as a change, and so does null against an empty string.
                if ((_entityData.InsuranceCity != value)) {
                    this.SendPropertyChanging();
                    _entityData.InsuranceCity = value;
                    this.SendPropertyChanged("InsuranceCity");
                    if ((this._entityState == EntityState.Unchanged)) {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 50.")]
        public string InsuranceCountry {
            get {
                return _entityData.InsuranceCountry;
            }
            set {
                if ((_entityData.InsuranceCountry != value)) {
                    this.SendPropertyChanging();
                    _entityData.InsuranceCountry = value;
                    this.SendPropertyChanged("InsuranceCountry");
                    if ((this._entityState == EntityState.Unchanged)) {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }
        public DateTime? InsuranceExpireDate {
            get {
                return _entityData.InsuranceExpireDate;
            }
            set {
                if (((_entityData.InsuranceExpireDate.HasValue != value.HasValue) 
                            || (_entityData.InsuranceExpireDate.HasValue 
                            && (_entityData.InsuranceExpireDate.Value != value.Value)))) {
                    this.SendPropertyChanging();
                    _entityData.InsuranceExpireDate = value;
                    this.SendPropertyChanged("InsuranceExpireDate");
                    if ((this._entityState == EntityState.Unchanged)) {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }
        public DateTime? InsuranceIssueDate {
            get {
                return _entityData.InsuranceIssueDate;
            }
            set {
                if (((_entityData.InsuranceIssueDate.HasValue != value.HasValue) 
                            || (_entityData.InsuranceIssueDate.HasValue 
                            && (_entityData.InsuranceIssueDate.Value != value.Value)))) {
                    this.SendPropertyChanging();
                    _entityData.InsuranceIssueDate = value;
                    this.SendPropertyChanged("InsuranceIssueDate");
                    if ((this._entityState == EntityState.Unchanged)) {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 50.")]
        public string InsuranceIssuerSide {
            get {
                return _entityData.InsuranceIssuerSide;
            }
            set {
                if ((_entityData.InsuranceIssuerSide != value)) {
                    this.SendPropertyChanging();
                    _entityData.InsuranceIssuerSide = value;
                    this.SendPropertyChanged("InsuranceIssuerSide");
                    if ((this._entityState == EntityState.Unchanged)) {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 50.")]
        public string InsuranceNumber {
            get {
                return _entityData.InsuranceNumber;
            }
            set {
                if ((_entityData.InsuranceNumber != value)) {
                    this.SendPropertyChanging();
                    _entityData.InsuranceNumber = value;
                    this.SendPropertyChanged("InsuranceNumber");
                    if ((this._entityState == EntityState.Unchanged)) {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 50.")]
        public string IsuranceDegree {
            get {
                return _entityData.IsuranceDegree;
            }
            set {
                if ((_entityData.IsuranceDegree != value)) {
                    this.SendPropertyChanging();
                    _entityData.IsuranceDegree = value;
                    this.SendPropertyChanged("IsuranceDegree");
                    if ((this._entityState == EntityState.Unchanged)) {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }
        public DateTime? LastUpdated {
            get {
                return _entityData.LastUpdated;
            }
            set {
                if (((_entityData.LastUpdated.HasValue != value.HasValue) 
                            || (_entityData.LastUpdated.HasValue 
                            && (_entityData.LastUpdated.Value != value.Value)))) {
                    this.SendPropertyChanging();
                    _entityData.LastUpdated = value;
                    this.SendPropertyChanged("LastUpdated");
                    if ((this._entityState == EntityState.Unchanged)) {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }

        /// <summary>
        /// Stores the related object and, if it is non-null, copies its EmployeeDependentId in
        /// through the id setter, so the id change is also tracked and notified. Setting null
        /// clears only the object and leaves EmployeeDependentId and the entity state as they were.
        /// Setting a different object whose id already matches notifies but leaves the state
        /// unchanged.
        /// </summary>
        public HR_EmployeeDependent HR_EmployeeDependent {
            get {
                return _entityData.HR_EmployeeDependent;
            }
            set {
                if ((_entityData.HR_EmployeeDependent != value)) {
                    this.SendPropertyChanging();
                    _entityData.HR_EmployeeDependent = value;
                    this.SendPropertyChanged("HR_EmployeeDependent");
                    // Order matters here: store, notify, then sync the id. If the id differs, the
                    // id setter nulls the stored object and the next line restores it. If the ids
                    // already match, the id setter returns early and nothing is undone.
                    if ((value != null)) {
                        this.EmployeeDependentId = value.EmployeeDependentId;
                        // Restores the object that the id setter cleared when the id differed.
                        _entityData.HR_EmployeeDependent = value;
                    }
                }
            }
        }
        /// <summary>
        /// Works like HR_EmployeeDependent: stores the object, notifies, then pushes its
        /// HealthInsuranceDegreeId through the id setter. That setter clears the stored object when
        /// the id differs, so the object is written back afterwards. A null value leaves the id as
        /// it was.
        /// </summary>
        public HR_HealthInsuranceDegree HR_HealthInsuranceDegree {
            get {
                return _entityData.HR_HealthInsuranceDegree;
            }
            set {
                if ((_entityData.HR_HealthInsuranceDegree != value)) {
                    this.SendPropertyChanging();
                    _entityData.HR_HealthInsuranceDegree = value;
                    this.SendPropertyChanged("HR_HealthInsuranceDegree");
                    if ((value != null)) {
                        this.HealthInsuranceDegreeId = value.HealthInsuranceDegreeId;
                        _entityData.HR_HealthInsuranceDegree = value;
                    }
                }
            }
        }

        /// <summary>
        /// Represents the original data store for the entity.
        /// </summary>
        public HR_DependentInsuranceEntityData OriginalData {
            // Returns the snapshot object itself, not a copy, so writing its public fields moves
            // the baseline that HasDataChanged, ChangedProperties and CancelChanges rely on.
            get {
                return this._originalData;
            }
        }

        #region EntityData Class
        /// <summary>
        /// Plain field holder for one set of values; the outer class keeps two of these. It has no
        /// tracking of its own, so writing its fields directly calls no change helpers and leaves
        /// the entity state alone.
        /// </summary>
        public class HR_DependentInsuranceEntityData : ICloneable {
            public int DependentInsuranceId;
            public Nullable<DateTime> Created;
            public Nullable<int> EmployeeDependentId;
            public Nullable<int> HealthInsuranceDegreeId;
            public string InsuranceCity;
            public string InsuranceCountry;
            public Nullable<DateTime> InsuranceExpireDate;
            public Nullable<DateTime> InsuranceIssueDate;
            public string InsuranceIssuerSide;
            public string InsuranceNumber;
            public string IsuranceDegree;
            public Nullable<DateTime> LastUpdated;
            /// <summary>
            /// The related objects live beside the data so that Copy carries them over, and
            /// CancelChanges restores them together with their ids.
            /// </summary>
            private HR_EmployeeDependent _hR_EmployeeDependent;
            private HR_HealthInsuranceDegree _hR_HealthInsuranceDegree;

            public HR_EmployeeDependent HR_EmployeeDependent {
                get {
                    return this._hR_EmployeeDependent;
                }
                set {
                    this._hR_EmployeeDependent = value;
                }
            }
            public HR_HealthInsuranceDegree HR_HealthInsuranceDegree {
                get {
                    return this._hR_HealthInsuranceDegree;
                }
                set {
                    this._hR_HealthInsuranceDegree = value;
                }
            }

            /// <summary>
            /// Creates a copy of each member of this instance.
            /// </summary>
            public HR_DependentInsurance.HR_DependentInsuranceEntityData Copy() {
                // Copies all fourteen members by assignment. The two related objects are assigned
                // as they are rather than copied through methods of their own. The remaining
                // members need nothing more, since strings are immutable and the rest are value
                // types.
                HR_DependentInsurance.HR_DependentInsuranceEntityData result = new HR_DependentInsurance.HR_DependentInsuranceEntityData();
                result.DependentInsuranceId = this.DependentInsuranceId;
                result.Created = this.Created;
                result.EmployeeDependentId = this.EmployeeDependentId;
                result.HealthInsuranceDegreeId = this.HealthInsuranceDegreeId;
                result.InsuranceCity = this.InsuranceCity;
                result.InsuranceCountry = this.InsuranceCountry;
                result.InsuranceExpireDate = this.InsuranceExpireDate;
                result.InsuranceIssueDate = this.InsuranceIssueDate;
                result.InsuranceIssuerSide = this.InsuranceIssuerSide;
                result.InsuranceNumber = this.InsuranceNumber;
                result.IsuranceDegree = this.IsuranceDegree;
                result.LastUpdated = this.LastUpdated;
                result.HR_EmployeeDependent = this.HR_EmployeeDependent;
                result.HR_HealthInsuranceDegree = this.HR_HealthInsuranceDegree;
                return result;
            }
            /// <summary>
            /// Creates a copy of this instance.
            /// </summary>
            public object Clone() {
                // ICloneable entry point; it returns the same result as Copy, typed as object.
                return this.Copy();
            }

            /// <summary>
            /// Writes one line per field as &lt;Name&gt;value&lt;/Name&gt; followed by
            /// Environment.NewLine, in declaration order. Null strings are left out entirely, but
            /// empty nullables still get an element because Nullable ToString gives an empty
            /// string, for example &lt;Created&gt;&lt;/Created&gt;. Dates and numbers format with
            /// the current culture, and the related objects are not rendered.
            /// </summary>
            public override string ToString() {
                StringBuilder builder = new StringBuilder();
                builder.AppendFormat("<DependentInsuranceId>{0}</DependentInsuranceId>{1}", this.DependentInsuranceId.ToString(), Environment.NewLine);
                builder.AppendFormat("<Created>{0}</Created>{1}", this.Created.ToString(), Environment.NewLine);
                builder.AppendFormat("<EmployeeDependentId>{0}</EmployeeDependentId>{1}", this.EmployeeDependentId.ToString(), Environment.NewLine);
                builder.AppendFormat("<HealthInsuranceDegreeId>{0}</HealthInsuranceDegreeId>{1}", this.HealthInsuranceDegreeId.ToString(), Environment.NewLine);
                // This guard is needed because calling ToString on a null string would throw;
                // these five string elements appear only when set.
                if ((this.InsuranceCity != null)) {
                    builder.AppendFormat("<InsuranceCity>{0}</InsuranceCity>{1}", this.InsuranceCity.ToString(), Environment.NewLine);
                }
                if ((this.InsuranceCountry != null)) {
                    builder.AppendFormat("<InsuranceCountry>{0}</InsuranceCountry>{1}", this.InsuranceCountry.ToString(), Environment.NewLine);
                }
                builder.AppendFormat("<InsuranceExpireDate>{0}</InsuranceExpireDate>{1}", this.InsuranceExpireDate.ToString(), Environment.NewLine);
                builder.AppendFormat("<InsuranceIssueDate>{0}</InsuranceIssueDate>{1}", this.InsuranceIssueDate.ToString(), Environment.NewLine);
                if ((this.InsuranceIssuerSide != null)) {
                    builder.AppendFormat("<InsuranceIssuerSide>{0}</InsuranceIssuerSide>{1}", this.InsuranceIssuerSide.ToString(), Environment.NewLine);
                }
                if ((this.InsuranceNumber != null)) {
                    builder.AppendFormat("<InsuranceNumber>{0}</InsuranceNumber>{1}", this.InsuranceNumber.ToString(), Environment.NewLine);
                }
                if ((this.IsuranceDegree != null)) {
                    builder.AppendFormat("<IsuranceDegree>{0}</IsuranceDegree>{1}", this.IsuranceDegree.ToString(), Environment.NewLine);
                }
                builder.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", this.LastUpdated.ToString(), Environment.NewLine);
                return builder.ToString();
            }
        }
        #endregion

        #region Clone Methods

        /// <summary>
        /// Creates a copy of this object.
        /// </summary>
        public HR_DependentInsurance Copy() {
            // Starts from a default instance and replaces both of its data sets with copies of
            // this object's sets. Setting properties, calling AcceptChanges or calling
            // CancelChanges on the copy therefore leaves this object's data as it was.
            HR_DependentInsurance copy = new HR_DependentInsurance();
            copy._entityData = _entityData.Copy();
            copy._originalData = _originalData.Copy();
            // The state is carried over as it stands, so a copy of a Changed entity is Changed
            // too, with the baseline copied alongside it.
            copy._entityState = _entityState;
            copy._suspendEntityEvents = _suspendEntityEvents;
            copy._tag = _tag;
            return copy;
        }
        /// <summary>
        /// Creates a copy of this object.
        /// </summary>
        public object Clone() {
            // ICloneable entry point that returns Copy as object.
            return this.Copy();
        }

        #endregion

        #region AcceptChanges/CancelChanges/HasChanged/ChangedProperties

        /// <summary>
        /// Accepts the changes made to this object.
        /// </summary>
        public override void AcceptChanges() {
            // Takes a copy rather than the reference, so later writes through the setters change
            // only the working set and can be detected again. Afterwards HasDataChanged is false
            // and ChangedProperties is empty until the next differing write.
            _originalData = _entityData.Copy();
            this._entityState = EntityState.Unchanged;
        }

        /// <summary>
        /// Cancels the changes made to this object.
        /// </summary>
        public override void CancelChanges() {
            // Restores the working values, both related objects included, from a copy of the
            // baseline. The baseline is not shared and stays intact for further cancels. The
            // setters are bypassed, so no change helpers run for the reverted values.
            _entityData = _originalData.Copy();
            this._entityState = EntityState.Unchanged;
        }

        /// <summary>
        /// Returns true if the any of the properties of the object have been changed.
        /// </summary>
        public override bool HasDataChanged() {
            // Compares the twelve scalar fields against the baseline; the related objects are not
            // compared, and once changed is true the || short-circuit skips the remaining tests.
            // The answer comes from the data, not from the entity state. Setting InsuranceCity
            // from "A" to "B" and back leaves the state Changed, yet this returns false.
            bool changed = false;
            changed = (changed || (this._entityData.DependentInsuranceId != this._originalData.DependentInsuranceId));
            // Same three-case test as the date setters: if HasValue differs, it is a change;
            // otherwise Value is read only when both sides hold one.
            changed = (changed || (this._entityData.Created.HasValue != this._originalData.Created.HasValue) || (this._entityData.Created.HasValue && (this._entityData.Created.Value != this._originalData.Created.Value)));
            changed = (changed || (this._entityData.EmployeeDependentId != this._originalData.EmployeeDependentId) || (this._entityData.EmployeeDependentId.HasValue != this._originalData.EmployeeDependentId.HasValue));
            changed = (changed || (this._entityData.HealthInsuranceDegreeId != this._originalData.HealthInsuranceDegreeId) || (this._entityData.HealthInsuranceDegreeId.HasValue != this._originalData.HealthInsuranceDegreeId.HasValue));
            changed = (changed || (this._entityData.InsuranceCity != this._originalData.InsuranceCity));
            changed = (changed || (this._entityData.InsuranceCountry != this._originalData.InsuranceCountry));
            changed = (changed || (this._entityData.InsuranceExpireDate.HasValue != this._originalData.InsuranceExpireDate.HasValue) || (this._entityData.InsuranceExpireDate.HasValue && (this._entityData.InsuranceExpireDate.Value != this._originalData.InsuranceExpireDate.Value)));
            changed = (changed || (this._entityData.InsuranceIssueDate.HasValue != this._originalData.InsuranceIssueDate.HasValue) || (this._entityData.InsuranceIssueDate.HasValue && (this._entityData.InsuranceIssueDate.Value != this._originalData.InsuranceIssueDate.Value)));
            changed = (changed || (this._entityData.InsuranceIssuerSide != this._originalData.InsuranceIssuerSide));
            changed = (changed || (this._entityData.InsuranceNumber != this._originalData.InsuranceNumber));
            changed = (changed || (this._entityData.IsuranceDegree != this._originalData.IsuranceDegree));
            changed = (changed || (this._entityData.LastUpdated.HasValue != this._originalData.LastUpdated.HasValue) || (this._entityData.LastUpdated.HasValue && (this._entityData.LastUpdated.Value != this._originalData.LastUpdated.Value)));
            return changed;
        }

        /// <summary>
        /// Returns a collection of all the properties of the object that have been changed.
        /// </summary>
        public override System.Collections.ObjectModel.Collection<string> ChangedProperties() {
            // Lists names in declaration order using the same tests as HasDataChanged, so it is
            // empty exactly when HasDataChanged is false, and each name appears at most once.
            // Example: after only HR_EmployeeDependent is set to an object with a new id, the
            // result holds just EmployeeDependentId.
            Collection<string> changedProperties = new Collection<string>();
            if ((this._entityData.DependentInsuranceId != this._originalData.DependentInsuranceId)) {
                changedProperties.Add("DependentInsuranceId");
            }
            if (((this._entityData.Created.HasValue != this._originalData.Created.HasValue) || (this._entityData.Created.HasValue && (this._entityData.Created.Value != this._originalData.Created.Value)))) {
                changedProperties.Add("Created");
            }
            if (((this._entityData.EmployeeDependentId != this._originalData.EmployeeDependentId) || (this._entityData.EmployeeDependentId.HasValue != this._originalData.EmployeeDependentId.HasValue))) {
                changedProperties.Add("EmployeeDependentId");
            }
            if (((this._entityData.HealthInsuranceDegreeId != this._originalData.HealthInsuranceDegreeId) || (this._entityData.HealthInsuranceDegreeId.HasValue != this._originalData.HealthInsuranceDegreeId.HasValue))) {
                changedProperties.Add("HealthInsuranceDegreeId");
            }
            if ((this._entityData.InsuranceCity != this._originalData.InsuranceCity)) {
                changedProperties.Add("InsuranceCity");
            }
            if ((this._entityData.InsuranceCountry != this._originalData.InsuranceCountry)) {
                changedProperties.Add("InsuranceCountry");
            }
            if (((this._entityData.InsuranceExpireDate.HasValue != this._originalData.InsuranceExpireDate.HasValue) || (this._entityData.InsuranceExpireDate.HasValue && (this._entityData.InsuranceExpireDate.Value != this._originalData.InsuranceExpireDate.Value)))) {
                changedProperties.Add("InsuranceExpireDate");
            }
            if (((this._entityData.InsuranceIssueDate.HasValue != this._originalData.InsuranceIssueDate.HasValue) || (this._entityData.InsuranceIssueDate.HasValue && (this._entityData.InsuranceIssueDate.Value != this._originalData.InsuranceIssueDate.Value)))) {
                changedProperties.Add("InsuranceIssueDate");
            }
            if ((this._entityData.InsuranceIssuerSide != this._originalData.InsuranceIssuerSide)) {
                changedProperties.Add("InsuranceIssuerSide");
            }
            if ((this._entityData.InsuranceNumber != this._originalData.InsuranceNumber)) {
                changedProperties.Add("InsuranceNumber");
            }
            if ((this._entityData.IsuranceDegree != this._originalData.IsuranceDegree)) {
                changedProperties.Add("IsuranceDegree");
            }
            if (((this._entityData.LastUpdated.HasValue != this._originalData.LastUpdated.HasValue) || (this._entityData.LastUpdated.HasValue && (this._entityData.LastUpdated.Value != this._originalData.LastUpdated.Value)))) {
                changedProperties.Add("LastUpdated");
            }
            return changedProperties;
        }

        #endregion

        #region Equals Methods

        /// <summary>
        /// This method is used to compare an object of type HR_DependentInsurance to the current instance
        /// </summary>
        /// <returns>Boolean value, true if obj is HR_DependentInsurance and the values of the members are all equal to the current instance except for the extended properties, false if otherwise</returns>
        public bool Equals(HR_DependentInsurance obj) {
            // Compares the twelve scalar properties of both objects' working values and returns
            // false at the first difference in declaration order. Related objects, entity state
            // and baseline are ignored. obj must not be null, because reading
            // obj.DependentInsuranceId on null throws NullReferenceException.
            if ((obj.DependentInsuranceId != this.DependentInsuranceId)) {
                return false;
            }
            if (((obj.Created.HasValue != this.Created.HasValue) || (obj.Created.HasValue && (obj.Created.Value != this.Created.Value)))) {
                return false;
            }
            if (((obj.EmployeeDependentId != this.EmployeeDependentId) || (obj.EmployeeDependentId.HasValue != this.EmployeeDependentId.HasValue))) {
                return false;
            }
            if (((obj.HealthInsuranceDegreeId != this.HealthInsuranceDegreeId) || (obj.HealthInsuranceDegreeId.HasValue != this.HealthInsuranceDegreeId.HasValue))) {
                return false;
            }
            if ((obj.InsuranceCity != this.InsuranceCity)) {
                return false;
            }
            if ((obj.InsuranceCountry != this.InsuranceCountry)) {
                return false;
            }
            if (((obj.InsuranceExpireDate.HasValue != this.InsuranceExpireDate.HasValue) || (obj.InsuranceExpireDate.HasValue && (obj.InsuranceExpireDate.Value != this.InsuranceExpireDate.Value)))) {
                return false;
            }
            if (((obj.InsuranceIssueDate.HasValue != this.InsuranceIssueDate.HasValue) || (obj.InsuranceIssueDate.HasValue && (obj.InsuranceIssueDate.Value != this.InsuranceIssueDate.Value)))) {
                return false;
            }
            if ((obj.InsuranceIssuerSide != this.InsuranceIssuerSide)) {
                return false;
            }
            if ((obj.InsuranceNumber != this.InsuranceNumber)) {
                return false;
            }
            if ((obj.IsuranceDegree != this.IsuranceDegree)) {
                return false;
            }
            if (((obj.LastUpdated.HasValue != this.LastUpdated.HasValue) || (obj.LastUpdated.HasValue && (obj.LastUpdated.Value != this.LastUpdated.Value)))) {
                return false;
            }
            return true;
        }
        /// <summary>
        /// This method is used to compare an object of type HR_DependentInsurance to the original version of the current instance
        /// </summary>
        /// <returns>Boolean value, true if obj is HR_DependentInsurance and the values of the members are all equal to the original version of the current instance except for the extended properties, false if otherwise</returns>
        public bool EqualOriginal(HR_DependentInsurance obj) {
            // Checks obj's current values against this object's baseline rather than its working
            // values. For example, an object built by the parameterized constructor with id 7
            // returns false for EqualOriginal on itself, because its baseline id is still 0 until
            // AcceptChanges runs. It uses the same field order, early exit and non-null
            // requirement as Equals.
            if ((obj.DependentInsuranceId != this._originalData.DependentInsuranceId)) {
                return false;
            }
            if (((obj.Created.HasValue != this._originalData.Created.HasValue) || (obj.Created.HasValue && (obj.Created.Value != this._originalData.Created.Value)))) {
                return false;
            }
            if (((obj.EmployeeDependentId != this._originalData.EmployeeDependentId) || (obj.EmployeeDependentId.HasValue != this._originalData.EmployeeDependentId.HasValue))) {
                return false;
            }
            if (((obj.HealthInsuranceDegreeId != this._originalData.HealthInsuranceDegreeId) || (obj.HealthInsuranceDegreeId.HasValue != this._originalData.HealthInsuranceDegreeId.HasValue))) {
                return false;
            }
            if ((obj.InsuranceCity != this._originalData.InsuranceCity)) {
                return false;
            }
            if ((obj.InsuranceCountry != this._originalData.InsuranceCountry)) {
                return false;
            }
            if (((obj.InsuranceExpireDate.HasValue != this._originalData.InsuranceExpireDate.HasValue) || (obj.InsuranceExpireDate.HasValue && (obj.InsuranceExpireDate.Value != this._originalData.InsuranceExpireDate.Value)))) {
                return false;
            }
            if (((obj.InsuranceIssueDate.HasValue != this._originalData.InsuranceIssueDate.HasValue) || (obj.InsuranceIssueDate.HasValue && (obj.InsuranceIssueDate.Value != this._originalData.InsuranceIssueDate.Value)))) {
                return false;
            }
            if ((obj.InsuranceIssuerSide != this._originalData.InsuranceIssuerSide)) {
                return false;
            }
            if ((obj.InsuranceNumber != this._originalData.InsuranceNumber)) {
                return false;
            }
            if ((obj.IsuranceDegree != this._originalData.IsuranceDegree)) {
                return false;
            }
            if (((obj.LastUpdated.HasValue != this._originalData.LastUpdated.HasValue) || (obj.LastUpdated.HasValue && (obj.LastUpdated.Value != this._originalData.LastUpdated.Value)))) {
                return false;
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Renders only the working values through the data class; the baseline and the entity
        /// state do not appear.
        /// </summary>
        public override string ToString() {
            return this._entityData.ToString();
        }
    }
}
