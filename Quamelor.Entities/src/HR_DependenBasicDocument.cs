/*
 * Holds a document record tied to an employee dependent and a main document, as a change-tracked
 * entity built on EntityBase. All values live in nested HR_DependenBasicDocumentEntityData
 * objects: _entityData holds the current values and _originalData holds a baseline snapshot.
 * Property setters write only to the current snapshot, raise change notifications and move an
 * Unchanged entity to Changed. AcceptChanges copies current into baseline and CancelChanges copies
 * baseline back, so HasDataChanged, ChangedProperties and EqualOriginal measure against the last
 * accepted state. The two foreign-key ids are kept in step with cached related objects: setting an
 * id drops the cached object, and setting an object copies its id.
 */
using System;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using Dawliasoft.Sculpture.DAAB.Entities;

using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Quamelor.Entities
{
    /// <summary>
    /// Implements ICloneable through Copy, and overrides the change-tracking members of EntityBase
    /// (AcceptChanges, CancelChanges, HasDataChanged, ChangedProperties) using the two snapshots
    /// below.
    /// </summary>
    public class HR_DependenBasicDocument : EntityBase, ICloneable
    {
        /// <summary>
        /// Current values; every property getter reads from here and every setter writes here, so
        /// replacing this object (as CancelChanges does) changes every property at once.
        /// </summary>
        private HR_DependenBasicDocumentEntityData _entityData;
        /// <summary>
        /// Baseline snapshot used by the change checks; it is only replaced by AcceptChanges and
        /// read by CancelChanges, HasDataChanged, ChangedProperties, EqualOriginal and
        /// OriginalData.
        /// </summary>
        private HR_DependenBasicDocumentEntityData _originalData;
          
        #region Constructors

        /// <summary>
        /// Both snapshots start with default field values (0 for the id, null elsewhere), so a
        /// freshly built instance reports no changed data.
        /// </summary>
        public HR_DependenBasicDocument()
        {
            _entityData = new HR_DependenBasicDocumentEntityData();
            _originalData = new HR_DependenBasicDocumentEntityData();
        }

        /// <summary>
        /// Fills only the current snapshot and leaves the baseline at defaults, so any non-default
        /// argument counts as a change until AcceptChanges runs; for example, an id of 7 against
        /// the baseline's 0 puts "DependenBasicDocumentId" into ChangedProperties.
        /// </summary>
        public HR_DependenBasicDocument(int dependenBasicDocumentId, Nullable<System.DateTime> created, string documentCity, string documentCountry, Nullable<System.DateTime> documentExpireDate, Nullable<System.DateTime> documentIssueDate, string documentIssuerSide, string documentNumber, string documentPhoto, Nullable<int> employeeDependentId, Nullable<System.DateTime> lastUpdated, Nullable<int> mainDocumentId)
        {
            _entityData = new HR_DependenBasicDocumentEntityData();
            _originalData = new HR_DependenBasicDocumentEntityData();
            _entityData.DependenBasicDocumentId = dependenBasicDocumentId;
            _entityData.Created = created;
            _entityData.DocumentCity = documentCity;
            _entityData.DocumentCountry = documentCountry;
            _entityData.DocumentExpireDate = documentExpireDate;
            _entityData.DocumentIssueDate = documentIssueDate;
            _entityData.DocumentIssuerSide = documentIssuerSide;
            _entityData.DocumentNumber = documentNumber;
            _entityData.DocumentPhoto = documentPhoto;
            _entityData.EmployeeDependentId = employeeDependentId;
            _entityData.LastUpdated = lastUpdated;
            _entityData.MainDocumentId = mainDocumentId;
        }
        
        /// <summary>
        /// Produces the same result as the twelve-argument constructor by writing straight into the
        /// private snapshot of a new instance; no setter runs, so no notifications are raised and
        /// the entity state is left at whatever the parameterless constructor gives it.
        /// </summary>
        public static HR_DependenBasicDocument CreateHR_DependenBasicDocument(int dependenBasicDocumentId, Nullable<System.DateTime> created, string documentCity, string documentCountry, Nullable<System.DateTime> documentExpireDate, Nullable<System.DateTime> documentIssueDate, string documentIssuerSide, string documentNumber, string documentPhoto, Nullable<int> employeeDependentId, Nullable<System.DateTime> lastUpdated, Nullable<int> mainDocumentId)
        {
            HR_DependenBasicDocument hr_DependenBasicDocument = new HR_DependenBasicDocument();
            hr_DependenBasicDocument._entityData.DependenBasicDocumentId = dependenBasicDocumentId;
            hr_DependenBasicDocument._entityData.Created = created;
            hr_DependenBasicDocument._entityData.DocumentCity = documentCity;
            hr_DependenBasicDocument._entityData.DocumentCountry = documentCountry;
            hr_DependenBasicDocument._entityData.DocumentExpireDate = documentExpireDate;
            hr_DependenBasicDocument._entityData.DocumentIssueDate = documentIssueDate;
            hr_DependenBasicDocument._entityData.DocumentIssuerSide = documentIssuerSide;
            hr_DependenBasicDocument._entityData.DocumentNumber = documentNumber;
            hr_DependenBasicDocument._entityData.DocumentPhoto = documentPhoto;
            hr_DependenBasicDocument._entityData.EmployeeDependentId = employeeDependentId;
            hr_DependenBasicDocument._entityData.LastUpdated = lastUpdated;
            hr_DependenBasicDocument._entityData.MainDocumentId = mainDocumentId;

            return hr_DependenBasicDocument;
        }
        #endregion Constructors

        #region EntityBase Property Definitions

        /// <summary>
        /// Each scalar property follows the same pattern: the getter reads _entityData, and the
        /// setter acts only when the new value differs, then calls SendPropertyChanging, writes the
        /// field, calls SendPropertyChanged with the property name and updates the state.
        /// </summary>
        public Int32 DependenBasicDocumentId
        {
            get { return _entityData.DependenBasicDocumentId; }
            set
            {
                // Assigning the value already stored raises no notifications and leaves the entity
                // state untouched.
                if (_entityData.DependenBasicDocumentId != value)
                {
                    SendPropertyChanging();
                    _entityData.DependenBasicDocumentId = value;
                    SendPropertyChanged("DependenBasicDocumentId");
                    // Only the Unchanged state is moved to Changed; any other state is kept, so
                    // editing an entity in another state does not overwrite that state.
                    if (_entityState == EntityState.Unchanged)
                    {
                        _entityState = EntityState.Changed;                    
                    }
                }
            }
        }

        public Nullable<System.DateTime> Created
        {
            get { return _entityData.Created; }
            set
            {
                // Nullable comparison: null against null counts as equal, while null against a
                // date counts as different, so clearing a set date is treated as a change.
                if (_entityData.Created != value)
                {
                    SendPropertyChanging();
                    _entityData.Created = value;
                    SendPropertyChanged("Created");
                    if (_entityState == EntityState.Unchanged)
                    {
                        _entityState = EntityState.Changed;                    
                    }
                }
            }
        }

        /// <summary>
        /// The 0 to 50 length rule is only checked when Enterprise Library validation is run
        /// against the object; the setter itself accepts a string of any length.
        /// </summary>
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 50.")]
        public String DocumentCity
        {
            get { return _entityData.DocumentCity; }
            set
            {
                // String inequality compares contents, so assigning an equal string held in a
                // different instance does not count as a change.
                if (_entityData.DocumentCity != value)
                {
                    SendPropertyChanging();
                    _entityData.DocumentCity = value;
                    SendPropertyChanged("DocumentCity");
                    if (_entityState == EntityState.Unchanged)
                    {
                        _entityState = EntityState.Changed;                    
                    }
                }
            }
        }

        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 50.")]
        public String DocumentCountry
        {
            get { return _entityData.DocumentCountry; }
            set
            {
                if (_entityData.DocumentCountry != value)
                {
                    SendPropertyChanging();
                    _entityData.DocumentCountry = value;
                    SendPropertyChanged("DocumentCountry");
                    if (_entityState == EntityState.Unchanged)
                    {
                        _entityState = EntityState.Changed;                    
                    }
                }
            }
        }

        public Nullable<System.DateTime> DocumentExpireDate
        {
            get { return _entityData.DocumentExpireDate; }
            set
            {
                if (_entityData.DocumentExpireDate != value)
                {
                    SendPropertyChanging();
                    _entityData.DocumentExpireDate = value;
                    SendPropertyChanged("DocumentExpireDate");
                    if (_entityState == EntityState.Unchanged)
                    {
                        _entityState = EntityState.Changed;                    
                    }
                }
            }
        }

        public Nullable<System.DateTime> DocumentIssueDate
        {
            get { return _entityData.DocumentIssueDate; }
            set
            {
                if (_entityData.DocumentIssueDate != value)
                {
                    SendPropertyChanging();
                    _entityData.DocumentIssueDate = value;
                    SendPropertyChanged("DocumentIssueDate");
                    if (_entityState == EntityState.Unchanged)
                    {
                        _entityState = EntityState.Changed;                    
                    }
                }
            }
        }

        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 50.")]
        public String DocumentIssuerSide
        {
            get { return _entityData.DocumentIssuerSide; }
            set
            {
                if (_entityData.DocumentIssuerSide != value)
                {
                    SendPropertyChanging();
                    _entityData.DocumentIssuerSide = value;
                    SendPropertyChanged("DocumentIssuerSide");
                    if (_entityState == EntityState.Unchanged)
                    {
                        _entityState = EntityState.Changed;                    
                    }
                }
            }
        }

        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 50.")]
        public String DocumentNumber
        {
            get { return _entityData.DocumentNumber; }
            set
            {
                if (_entityData.DocumentNumber != value)
                {
                    SendPropertyChanging();
                    _entityData.DocumentNumber = value;
                    SendPropertyChanged("DocumentNumber");
                    if (_entityState == EntityState.Unchanged)
                    {
                        _entityState = EntityState.Changed;                    
                    }
                }
            }
        }

        /// <summary>
        /// This field allows up to 500 characters, ten times the limit of the other string fields.
        /// </summary>
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 500, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 500.")]
        public String DocumentPhoto
        {
            get { return _entityData.DocumentPhoto; }
            set
            {
                if (_entityData.DocumentPhoto != value)
                {
                    SendPropertyChanging();
                    _entityData.DocumentPhoto = value;
                    SendPropertyChanged("DocumentPhoto");
                    if (_entityState == EntityState.Unchanged)
                    {
                        _entityState = EntityState.Changed;                    
                    }
                }
            }
        }

        public Nullable<int> EmployeeDependentId
        {
            get { return _entityData.EmployeeDependentId; }
            set
            {
                // Nullable int comparison: changing from null to 3, or from 3 to null, both count
                // as changes.
                if (_entityData.EmployeeDependentId!=value)
                {
                    SendPropertyChanging();
                    _entityData.EmployeeDependentId = value;
                    // Drops the cached related object once the id changes, so the reference cannot
                    // keep pointing at an object whose id no longer matches; the next call to the
                    // HR_EmployeeDependent getter returns null until a new object is assigned.
                    if (_entityData.HR_EmployeeDependent != null) {_entityData.HR_EmployeeDependent = null;}
                    SendPropertyChanged("EmployeeDependentId");
                    if (_entityState == EntityState.Unchanged)
                    {
                        _entityState = EntityState.Changed;                    
                    }
                }
            }
        }

        public Nullable<System.DateTime> LastUpdated
        {
            get { return _entityData.LastUpdated; }
            set
            {
                if (_entityData.LastUpdated != value)
                {
                    SendPropertyChanging();
                    _entityData.LastUpdated = value;
                    SendPropertyChanged("LastUpdated");
                    if (_entityState == EntityState.Unchanged)
                    {
                        _entityState = EntityState.Changed;                    
                    }
                }
            }
        }

        public Nullable<int> MainDocumentId
        {
            get { return _entityData.MainDocumentId; }
            set
            {
                if (_entityData.MainDocumentId!=value)
                {
                    SendPropertyChanging();
                    _entityData.MainDocumentId = value;
                    // Same rule as for EmployeeDependentId: a new MainDocumentId clears the cached
                    // HR_MainDocument so the reference and the id cannot disagree.
                    if (_entityData.HR_MainDocument != null) {_entityData.HR_MainDocument = null;}
                    SendPropertyChanged("MainDocumentId");
                    if (_entityState == EntityState.Unchanged)
                    {
                        _entityState = EntityState.Changed;                    
                    }
                }
            }
        }

        /// <summary>
        /// Setting this property neither compares ids nor changes the state directly; the state
        /// changes only when the nested EmployeeDependentId assignment sees a different id.
        /// </summary>
        public HR_EmployeeDependent HR_EmployeeDependent
        {
            get { return _entityData.HR_EmployeeDependent; }
            set
            {
                if (_entityData.HR_EmployeeDependent!=value)
                {
                    SendPropertyChanging();
                    _entityData.HR_EmployeeDependent = value;
                    SendPropertyChanged("HR_EmployeeDependent");
                    // Order matters here: assigning EmployeeDependentId through its setter clears
                    // the cached object when the id differs, so the object is stored again
                    // afterwards. For example, with id 3 cached and an object with id 5 assigned,
                    // the id setter runs, clears the reference, raises its own pair of
                    // notifications and marks the entity Changed, and then the reference is
                    // restored. Assigning null clears the reference but leaves the id unchanged.
                    if (value != null) {this.EmployeeDependentId = value.EmployeeDependentId; _entityData.HR_EmployeeDependent = value; }
                }
            }
        }

        /// <summary>
        /// Works like HR_EmployeeDependent: the state changes only through the MainDocumentId
        /// setter when the assigned object's id differs.
        /// </summary>
        public HR_MainDocument HR_MainDocument
        {
            get { return _entityData.HR_MainDocument; }
            set
            {
                if (_entityData.HR_MainDocument!=value)
                {
                    SendPropertyChanging();
                    _entityData.HR_MainDocument = value;
                    SendPropertyChanged("HR_MainDocument");
                    // The object is stored again because the MainDocumentId setter just cleared it
                    // if the id differed; null leaves MainDocumentId as it was.
                    if (value != null) {this.MainDocumentId = value.MainDocumentId; _entityData.HR_MainDocument = value; }
                }
            }
        }

        #endregion EntityBase Property Definitions

        /// <summary>
        /// Returns the Original Data values of the instance.
        /// </summary>
        public HR_DependenBasicDocumentEntityData OriginalData { get { return _originalData; } }

        #region Copy, Clone, Commit, CancelChanges, HasDataChanged, GetChanges
        /// <summary>
        /// Returns a copy of the entity.
        /// </summary>
        public HR_DependenBasicDocument Copy()
        {
            // The parameterless constructor builds throwaway snapshots that are replaced at once
            // by copies of this instance's snapshots, so later edits to either instance do not
            // reach the other's field values.
            HR_DependenBasicDocument copy = new HR_DependenBasicDocument();
            // The copied snapshot shares the cached related objects by reference (see
            // HR_DependenBasicDocumentEntityData.Copy), so only the scalar fields are independent.
            copy._entityData = _entityData.Copy();
            copy._originalData = _originalData.Copy();
            // The state, the event-suspension flag and the tag all carry over, so the copy reports
            // the same change status as this instance.
            copy._entityState = this._entityState;
            copy._suspendEntityEvents = this._suspendEntityEvents;
            copy._tag = this._tag;
            return copy;
        }

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        public object Clone()
        {
            return this.Copy();
        }

        /// <summary>
        /// Commits all changes (essentially sets the current state as original state.)
        /// </summary>
        public override void AcceptChanges()
        {
            // A copy, not the same object, is stored as the baseline, so later setter writes to
            // _entityData cannot also change the baseline.
            _originalData = _entityData.Copy();
            this._entityState = EntityState.Unchanged;
        }

        /// <summary>
        /// Discards all changes made to data.
        /// </summary>
        public override void CancelChanges()
        {
            // Restores a copy so the baseline stays separate from later edits. The whole snapshot
            // is swapped without calling any setter, so no property-changed notifications are
            // raised. The cached related objects are also reset to those held at the last
            // AcceptChanges.
            _entityData = _originalData.Copy();
            _entityState = EntityState.Unchanged;
        }

        /// <summary>
        /// Returns true if the current data differs from the original data.
        /// </summary>
        public override bool HasDataChanged()
        {
            // Compares all twelve scalar fields of the two snapshots; the cached related objects
            // and the entity state play no part. The || chain stops testing once a difference is
            // found.
            bool hasChanged = false;
            hasChanged = hasChanged || _entityData.DependenBasicDocumentId != _originalData.DependenBasicDocumentId;
            hasChanged = hasChanged || _entityData.Created != _originalData.Created;
            hasChanged = hasChanged || _entityData.DocumentCity != _originalData.DocumentCity;
            hasChanged = hasChanged || _entityData.DocumentCountry != _originalData.DocumentCountry;
            hasChanged = hasChanged || _entityData.DocumentExpireDate != _originalData.DocumentExpireDate;
            hasChanged = hasChanged || _entityData.DocumentIssueDate != _originalData.DocumentIssueDate;
            hasChanged = hasChanged || _entityData.DocumentIssuerSide != _originalData.DocumentIssuerSide;
            hasChanged = hasChanged || _entityData.DocumentNumber != _originalData.DocumentNumber;
            hasChanged = hasChanged || _entityData.DocumentPhoto != _originalData.DocumentPhoto;
            hasChanged = hasChanged || _entityData.EmployeeDependentId != _originalData.EmployeeDependentId;
            hasChanged = hasChanged || _entityData.LastUpdated != _originalData.LastUpdated;
            hasChanged = hasChanged || _entityData.MainDocumentId != _originalData.MainDocumentId;

            return hasChanged;
        }

        /// <summary>
        /// Returns a collection with the properties that have changed.
        /// </summary>
        /// <returns>Collection with properties that have changed.</returns>
        public override Collection<String> ChangedProperties()
        {
            // Checks the same twelve fields as HasDataChanged and lists the names in declaration
            // order; when nothing differs the collection comes back empty rather than null.
            Collection<String> changed = new Collection<String>();
            if (_entityData.DependenBasicDocumentId != _originalData.DependenBasicDocumentId) {changed.Add("DependenBasicDocumentId"); }
            if (_entityData.Created != _originalData.Created) {changed.Add("Created"); }
            if (_entityData.DocumentCity != _originalData.DocumentCity) {changed.Add("DocumentCity"); }
            if (_entityData.DocumentCountry != _originalData.DocumentCountry) {changed.Add("DocumentCountry"); }
            if (_entityData.DocumentExpireDate != _originalData.DocumentExpireDate) {changed.Add("DocumentExpireDate"); }
            if (_entityData.DocumentIssueDate != _originalData.DocumentIssueDate) {changed.Add("DocumentIssueDate"); }
            if (_entityData.DocumentIssuerSide != _originalData.DocumentIssuerSide) {changed.Add("DocumentIssuerSide"); }
            if (_entityData.DocumentNumber != _originalData.DocumentNumber) {changed.Add("DocumentNumber"); }
            if (_entityData.DocumentPhoto != _originalData.DocumentPhoto) {changed.Add("DocumentPhoto"); }
            if (_entityData.EmployeeDependentId != _originalData.EmployeeDependentId) {changed.Add("EmployeeDependentId"); }
            if (_entityData.LastUpdated != _originalData.LastUpdated) {changed.Add("LastUpdated"); }
            if (_entityData.MainDocumentId != _originalData.MainDocumentId) {changed.Add("MainDocumentId"); }

            return changed;
        }
        #endregion

        /// <summary>
        /// Compares this instance to a given object of the same type and returns a value indicating whether they are the same.
        /// </summary>
        /// <param name="obj">Object to compare against.</param>
        /// <returns>True if equal, otherwise false.</returns>
        public bool Equals(HR_DependenBasicDocument obj)
        {
            if (obj.DependenBasicDocumentId != this.DependenBasicDocumentId) {return false;}
            if (obj.Created != this.Created) {return false;}
            if (obj.DocumentCity != this.DocumentCity) {return false;}
            if (obj.DocumentCountry != this.DocumentCountry) {return false;}
            if (obj.DocumentExpireDate != this.DocumentExpireDate) {return false;}
            if (obj.DocumentIssueDate != this.DocumentIssueDate) {return false;}
            if (obj.DocumentIssuerSide != this.DocumentIssuerSide) {return false;}
            if (obj.DocumentNumber != this.DocumentNumber) {return false;}
            if (obj.DocumentPhoto != this.DocumentPhoto) {return false;}
            if (obj.EmployeeDependentId != this.EmployeeDependentId) {return false;}
            if (obj.LastUpdated != this.LastUpdated) {return false;}
            if (obj.MainDocumentId != this.MainDocumentId) {return false;}

            return true;
        }

        /// <summary>
        /// Determines whether the specified HR_DependenBasicDocument is equal to the original HR_DependenBasicDocument.
        /// </summary>
        /// <param name="obj">The HR_DependenBasicDocument to compare to this HR_DependenBasicDocument.</param>
        public bool EqualOriginal(HR_DependenBasicDocument obj)
        {
            // Compares the current values of obj with this instance's baseline rather than with
            // its current values. For example, after an edit that is not yet accepted, passing the
            // instance itself returns false for the edited field.
            if (obj.DependenBasicDocumentId != this._originalData.DependenBasicDocumentId) { return false; }
            if (obj.Created != this._originalData.Created) { return false; }
            if (obj.DocumentCity != this._originalData.DocumentCity) { return false; }
            if (obj.DocumentCountry != this._originalData.DocumentCountry) { return false; }
            if (obj.DocumentExpireDate != this._originalData.DocumentExpireDate) { return false; }
            if (obj.DocumentIssueDate != this._originalData.DocumentIssueDate) { return false; }
            if (obj.DocumentIssuerSide != this._originalData.DocumentIssuerSide) { return false; }
            if (obj.DocumentNumber != this._originalData.DocumentNumber) { return false; }
            if (obj.DocumentPhoto != this._originalData.DocumentPhoto) { return false; }
            if (obj.EmployeeDependentId != this._originalData.EmployeeDependentId) { return false; }
            if (obj.LastUpdated != this._originalData.LastUpdated) { return false; }
            if (obj.MainDocumentId != this._originalData.MainDocumentId) { return false; }

            return true;
        }   

        /// <summary>
        /// Returns the current snapshot's text form, not the baseline's.
        /// </summary>
        public override string ToString()
        {
            return _entityData.ToString();
        }
        
        #region Internal Item Classes

        /// <summary>
        /// A plain value holder with public fields and no change tracking of its own; the outer
        /// entity keeps two of these and copies them to take and restore snapshots.
        /// </summary>
        public class HR_DependenBasicDocumentEntityData : ICloneable
        {
            #region Fields

            public Int32 DependenBasicDocumentId;
            public Nullable<System.DateTime> Created;
            public String DocumentCity;
            public String DocumentCountry;
            public Nullable<System.DateTime> DocumentExpireDate;
            public Nullable<System.DateTime> DocumentIssueDate;
            public String DocumentIssuerSide;
            public String DocumentNumber;
            public String DocumentPhoto;
            public Nullable<int> EmployeeDependentId;
            public Nullable<System.DateTime> LastUpdated;
            public Nullable<int> MainDocumentId;
            /// <summary>
            /// Cached related objects held behind properties; unlike the public fields they are not
            /// compared by any change or equality check.
            /// </summary>
            private HR_EmployeeDependent _hR_EmployeeDependent;
            private HR_MainDocument _hR_MainDocument;
            #endregion Fields

            #region Properties

            public HR_EmployeeDependent HR_EmployeeDependent
            {
                get { return _hR_EmployeeDependent; }
                set { _hR_EmployeeDependent = value; }
            }

            public HR_MainDocument HR_MainDocument
            {
                get { return _hR_MainDocument; }
                set { _hR_MainDocument = value; }
            }
            #endregion Properties

            /// <summary>
            /// Returns a copy of the values.
            /// </summary>
            public HR_DependenBasicDocumentEntityData Copy()
            {
                // Copies each scalar field one by one; strings are immutable and the other fields
                // are value types, so these copies cannot be altered through the source.
                HR_DependenBasicDocumentEntityData copy = new HR_DependenBasicDocumentEntityData();
                copy.DependenBasicDocumentId = this.DependenBasicDocumentId;
                copy.Created = this.Created;
                copy.DocumentCity = this.DocumentCity;
                copy.DocumentCountry = this.DocumentCountry;
                copy.DocumentExpireDate = this.DocumentExpireDate;
                copy.DocumentIssueDate = this.DocumentIssueDate;
                copy.DocumentIssuerSide = this.DocumentIssuerSide;
                copy.DocumentNumber = this.DocumentNumber;
                copy.DocumentPhoto = this.DocumentPhoto;
                copy.EmployeeDependentId = this.EmployeeDependentId;
                copy.LastUpdated = this.LastUpdated;
                copy.MainDocumentId = this.MainDocumentId;
                // The related objects are copied by reference, so a copy and its source point at
                // the same HR_EmployeeDependent and HR_MainDocument instances.
                copy.HR_EmployeeDependent = this.HR_EmployeeDependent;
                copy.HR_MainDocument = this.HR_MainDocument;

                return copy;
            }

            /// <summary>
            /// Creates a new object that is a copy of the current instance.
            /// </summary>
            public object Clone()
            {
                return this.Copy();
            }

            public override String ToString()
            {
                // Builds one tag-wrapped line per field, each ending in Environment.NewLine.
                System.Text.StringBuilder objStr = new System.Text.StringBuilder();
                
                objStr.AppendFormat("<DependenBasicDocumentId>{0}</DependenBasicDocumentId>{1}", this.DependenBasicDocumentId.ToString(), Environment.NewLine);
                // Nullable values are always written: an empty nullable prints as an empty element
                // such as "<Created></Created>", and a set date is formatted by DateTime.ToString
                // under the current culture.
                objStr.AppendFormat("<Created>{0}</Created>{1}", this.Created.ToString(), Environment.NewLine);
                // String fields are written only when not null, so a null DocumentCity leaves out
                // its line entirely while an empty string still gives
                // "<DocumentCity></DocumentCity>". For example, an id of 5 with every other field
                // empty gives "<DependenBasicDocumentId>5</DependenBasicDocumentId>" followed by
                // empty elements for the five nullable fields only.
                if (this.DocumentCity!=null){objStr.AppendFormat("<DocumentCity>{0}</DocumentCity>{1}", this.DocumentCity.ToString(), Environment.NewLine);}
                if (this.DocumentCountry!=null){objStr.AppendFormat("<DocumentCountry>{0}</DocumentCountry>{1}", this.DocumentCountry.ToString(), Environment.NewLine);}
                objStr.AppendFormat("<DocumentExpireDate>{0}</DocumentExpireDate>{1}", this.DocumentExpireDate.ToString(), Environment.NewLine);
                objStr.AppendFormat("<DocumentIssueDate>{0}</DocumentIssueDate>{1}", this.DocumentIssueDate.ToString(), Environment.NewLine);
                if (this.DocumentIssuerSide!=null){objStr.AppendFormat("<DocumentIssuerSide>{0}</DocumentIssuerSide>{1}", this.DocumentIssuerSide.ToString(), Environment.NewLine);}
                if (this.DocumentNumber!=null){objStr.AppendFormat("<DocumentNumber>{0}</DocumentNumber>{1}", this.DocumentNumber.ToString(), Environment.NewLine);}
                if (this.DocumentPhoto!=null){objStr.AppendFormat("<DocumentPhoto>{0}</DocumentPhoto>{1}", this.DocumentPhoto.ToString(), Environment.NewLine);}
                objStr.AppendFormat("<EmployeeDependentId>{0}</EmployeeDependentId>{1}", this.EmployeeDependentId.ToString(), Environment.NewLine);
                objStr.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", this.LastUpdated.ToString(), Environment.NewLine);
                // Values are inserted as they are, so a string containing markup characters
                // appears unchanged inside its element.
                objStr.AppendFormat("<MainDocumentId>{0}</MainDocumentId>{1}", this.MainDocumentId.ToString(), Environment.NewLine);
            
                return objStr.ToString();
            }
        }
        #endregion
    }
}
