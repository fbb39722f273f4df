/*
 * Keeps one employment nature record with change tracking. The current values live in _entityData,
 * and a snapshot lives in _originalData. Each property setter writes only when the value differs,
 * raises the changing and changed notifications around the write, and moves an Unchanged entity to
 * Changed. AcceptChanges and CancelChanges copy data between the two holders, and HasDataChanged,
 * ChangedProperties and EqualOriginal compare them field by field. The HR_Employee list is shared
 * by reference between copies and is left out of every comparison, but a new EmploymentNatureId is
 * pushed down to each employee in it.
 */
#region

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using Dawliasoft.Sculpture.DAAB.Entities;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

#endregion

namespace Quamelor.Entities
{
    public class HR_EmploymentNature : EntityBase, ICloneable
    {
        #region Private Fields

        /// <summary>
        /// Holds the live values that the properties read and write, and the employee list.
        /// </summary>
        private HR_EmploymentNatureEntityData _entityData;
        /// <summary>
        /// Holds the snapshot that change detection compares against; it is replaced only by
        /// AcceptChanges.
        /// </summary>
        private HR_EmploymentNatureEntityData _originalData;

        #endregion

        #region Constructors/Finalizers

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="HR_EmploymentNature"/> class.
        /// </summary>
        public HR_EmploymentNature()
        {
            // Both holders start with default values (0 and nulls), so a fresh instance reports no
            // data change.
            _entityData = new HR_EmploymentNatureEntityData();
            _originalData = new HR_EmploymentNatureEntityData();
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="HR_EmploymentNature"/> class.
        /// </summary>
        /// <param name="employmentNatureId">The employment nature id.</param>
        /// <param name="arEmploymentNatureName">Name of the ar employment nature.</param>
        /// <param name="created">The created.</param>
        /// <param name="enEmploymentNatureName">Name of the en employment nature.</param>
        /// <param name="lastYpdated">The last ypdated.</param>
        public HR_EmploymentNature(Int32 employmentNatureId, String arEmploymentNatureName, DateTime? created, String enEmploymentNatureName, DateTime? lastYpdated)
        {
            // Only _entityData is filled below, so the snapshot keeps its defaults; for example,
            // with employmentNatureId 5 the snapshot still holds 0, and HasDataChanged returns
            // true and ChangedProperties lists "EmploymentNatureId" until AcceptChanges is called.
            _entityData = new HR_EmploymentNatureEntityData();
            _originalData = new HR_EmploymentNatureEntityData();

            // Fields are written directly rather than through the setters, so no notifications are
            // raised and _entityState is not touched here.
            _entityData.EmploymentNatureId = employmentNatureId;
            _entityData.arEmploymentNatureName = arEmploymentNatureName;
            _entityData.Created = created;
            _entityData.enEmploymentNatureName = enEmploymentNatureName;
            _entityData.LastYpdated = lastYpdated;
        }

        #endregion

        #endregion

        #region Public Methods

        /// <summary>
        /// Creates the HR_EmploymentNature instance.
        /// </summary>
        /// <param name="employmentNatureId">The employment nature id.</param>
        /// <param name="arEmploymentNatureName">Name of the ar employment nature.</param>
        /// <param name="created">The created.</param>
        /// <param name="enEmploymentNatureName">Name of the en employment nature.</param>
        /// <param name="lastYpdated">The last ypdated.</param>
        /// <returns></returns>
        public static HR_EmploymentNature CreateHR_EmploymentNature(Int32 employmentNatureId, String arEmploymentNatureName, DateTime? created, String enEmploymentNatureName, DateTime? lastYpdated)
        {
            // Gives the same result as the five-argument constructor: the values go straight into
            // _entityData, bypassing the setters, and the snapshot keeps its defaults.
            HR_EmploymentNature entity = new HR_EmploymentNature();

            entity._entityData.EmploymentNatureId = employmentNatureId;
            entity._entityData.arEmploymentNatureName = arEmploymentNatureName;
            entity._entityData.Created = created;
            entity._entityData.enEmploymentNatureName = enEmploymentNatureName;
            entity._entityData.LastYpdated = lastYpdated;

            return entity;
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets EmploymentNatureId.
        /// </summary>
        /// <value>EmploymentNatureId.</value>
        public Int32 EmploymentNatureId
        {
            get
            {
                return _entityData.EmploymentNatureId;
            }
            set
            {
                // Assigning the current value is a no-op, so it raises no notifications and leaves
                // the state alone.
                if (_entityData.EmploymentNatureId != value)
                {
                    SendPropertyChanging();
                    _entityData.EmploymentNatureId = value;

                    // Reading HR_EmployeeList creates an empty list if none exists, so this loop
                    // never sees null; each employee gets the new id, which keeps loaded children
                    // pointing at this record.
                    foreach (HR_Employee childItem in _entityData.HR_EmployeeList)
                    {
                        childItem.EmploymentNatureId = _entityData.EmploymentNatureId;
                    }
                    // The changed notification is raised only after the children are updated, so
                    // listeners see a consistent id on parent and children.
                    SendPropertyChanged("EmploymentNatureId");
                    // Only Unchanged is promoted to Changed; any other state is left as it is.
                    if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Changed;
                }
            }
        }

        /// <summary>
        /// Gets or sets arEmploymentNatureName.
        /// </summary>
        /// <value>arEmploymentNatureName.</value>
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(0, RangeBoundaryType.Inclusive, 250, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 250.")]
        public String arEmploymentNatureName
        {
            get
            {
                return _entityData.arEmploymentNatureName;
            }
            set
            {
                // String != compares values, so assigning an equal but distinct string instance
                // does not count as a change.
                if (_entityData.arEmploymentNatureName != value)
                {
                    SendPropertyChanging();
                    _entityData.arEmploymentNatureName = value;
                    SendPropertyChanged("arEmploymentNatureName");
                    if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Changed;
                }
            }
        }


        /// <summary>
        /// Gets or sets Created.
        /// </summary>
        /// <value>Created.</value>
        public DateTime? Created
        {
            get
            {
                return _entityData.Created;
            }
            set
            {
                // Nullable comparison treats null and a value as different, and two nulls as
                // equal.
                if (_entityData.Created != value)
                {
                    SendPropertyChanging();
                    _entityData.Created = value;
                    SendPropertyChanged("Created");
                    if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Changed;
                }
            }
        }


        /// <summary>
        /// Gets or sets enEmploymentNatureName.
        /// </summary>
        /// <value>enEmploymentNatureName.</value>
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(0, RangeBoundaryType.Inclusive, 250, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 250.")]
        public String enEmploymentNatureName
        {
            get
            {
                return _entityData.enEmploymentNatureName;
            }
            set
            {
                if (_entityData.enEmploymentNatureName != value)
                {
                    SendPropertyChanging();
                    _entityData.enEmploymentNatureName = value;
                    SendPropertyChanged("enEmploymentNatureName");
                    if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Changed;
                }
            }
        }


        /// <summary>
        /// Gets or sets LastYpdated.
        /// </summary>
        /// <value>LastYpdated.</value>
        public DateTime? LastYpdated
        {
            get
            {
                return _entityData.LastYpdated;
            }
            set
            {
                if (_entityData.LastYpdated != value)
                {
                    SendPropertyChanging();
                    _entityData.LastYpdated = value;
                    SendPropertyChanged("LastYpdated");
                    if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Changed;
                }
            }
        }

        /// <summary>
        /// Unlike the scalar properties, this setter raises no notifications, does not change
        /// _entityState, and does not set the employees' EmploymentNatureId.
        /// </summary>
        public List<HR_Employee> HR_EmployeeList
        {
            get
            {
                return _entityData.HR_EmployeeList;
            }
            set
            {
                _entityData.HR_EmployeeList = value;
            }
        }

        /// <summary>
        /// Gets the original data.
        /// </summary>
        /// <value>The original data.</value>
        public HR_EmploymentNatureEntityData OriginalData
        {
            // Returns the live snapshot object itself, so writing to it changes what
            // HasDataChanged, ChangedProperties and EqualOriginal compare against.
            get
            {
                return this._originalData;
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Copies this instance.
        /// </summary>
        /// <returns></returns>
        public HR_EmploymentNature Copy()
        {

            // The new instance's freshly built holders are replaced at once by copies of this
            // instance's holders.
            HR_EmploymentNature copy = new HR_EmploymentNature();


            // The scalar fields are copied, but the employee list reference is shared, so adding
            // or removing employees in the copy also affects this instance.
            copy._entityData = this._entityData.Copy();


            copy._originalData = this._originalData.Copy();
            // Tracking state, the event-suspension flag and the tag come over as they are, so the
            // copy reports the same change status as the source.
            copy._entityState = this._entityState;
            copy._suspendEntityEvents = this._suspendEntityEvents;
            copy._tag = this._tag;

            return copy;
        }

        #region ICloneable Members

        /// <summary>
        /// Copies this instance.
        /// </summary>
        /// <returns></returns>
        public new object Clone()
        {
            // Declared with new, so it hides the base class member: a call through an EntityBase
            // reference does not reach this method, while calls on this type or through ICloneable
            // do.
            return Copy();
        }

        #endregion

        /// <summary>
        /// Accepts the changes made to this instance.
        /// </summary>
        public override void AcceptChanges()
        {
            // Taking a copy rather than the same reference keeps later setter writes from also
            // changing the snapshot.
            _originalData = _entityData.Copy();
            _entityState = EntityState.Unchanged;
        }

        /// <summary>
        /// Cancels the changes made to this instance.
        /// </summary>
        public override void CancelChanges()
        {
            // Restores values by replacing the holder, bypassing the setters, so no
            // property-changed notifications are raised; the employee list stays the same shared
            // list.
            _entityData = _originalData.Copy();
            _entityState = EntityState.Unchanged;
        }

        /// <summary>
        /// Determines whether this instance has data changed.
        /// </summary>
        /// <returns>
        /// 	<c>true</c> if this instance has data changed; otherwise, <c>false</c>.
        /// </returns>
        public override bool HasDataChanged()
        {
            // Short-circuiting || stops at the first differing field; only the five scalar fields
            // count, and changes to the employee list are never reported.
            Boolean changed = false;
            changed = changed || (_entityData.EmploymentNatureId != _originalData.EmploymentNatureId);
            changed = changed || (_entityData.arEmploymentNatureName != _originalData.arEmploymentNatureName);
            changed = changed || (_entityData.Created != _originalData.Created);
            changed = changed || (_entityData.enEmploymentNatureName != _originalData.enEmploymentNatureName);
            changed = changed || (_entityData.LastYpdated != _originalData.LastYpdated);
            return changed;
        }
        /// <summary>
        /// Changeds the properties.
        /// </summary>
        /// <returns></returns>
        public override Collection<String> ChangedProperties()
        {

            // Names are added in a fixed order (Id, Arabic name, Created, English name,
            // LastYpdated); the collection is empty when nothing differs.
            Collection<String> changedProperties = new Collection<String>();

            if (_entityData.EmploymentNatureId != _originalData.EmploymentNatureId)
            {
                changedProperties.Add("EmploymentNatureId");
            }
            if (_entityData.arEmploymentNatureName != _originalData.arEmploymentNatureName)
            {
                changedProperties.Add("arEmploymentNatureName");
            }
            if (_entityData.Created != _originalData.Created)
            {
                changedProperties.Add("Created");
            }
            if (_entityData.enEmploymentNatureName != _originalData.enEmploymentNatureName)
            {
                changedProperties.Add("enEmploymentNatureName");
            }
            if (_entityData.LastYpdated != _originalData.LastYpdated)
            {
                changedProperties.Add("LastYpdated");
            }

            return changedProperties;
        }
        /// <summary>
        /// Determines whether the specified OBJ is equal obj.
        /// </summary>
        /// <param name="obj">The obj.</param>
        /// <returns>
        /// 	<c>true</c> if the specified OBJ is equal obj; otherwise, <c>false</c>.
        /// </returns>
        public bool Equals(HR_EmploymentNature obj)
        {
            // Compares the current values of both instances, with no check of state, tag or
            // employees; as an overload it is not used by code that calls object.Equals.
            if (obj.EmploymentNatureId != this.EmploymentNatureId)
            {
                return false;
            }
            if (obj.arEmploymentNatureName != this.arEmploymentNatureName)
            {
                return false;
            }
            if (obj.Created != this.Created)
            {
                return false;
            }
            if (obj.enEmploymentNatureName != this.enEmploymentNatureName)
            {
                return false;
            }
            if (obj.LastYpdated != this.LastYpdated)
            {
                return false;
            }
            return true;
        }
        public bool EqualOriginal(HR_EmploymentNature obj)
        {
            // Compares the other instance's current values with this instance's snapshot, for
            // example to check whether a stored row still matches what this entity was loaded
            // with.
            if (obj.EmploymentNatureId != this._originalData.EmploymentNatureId)
            {
                return false;
            }
            if (obj.arEmploymentNatureName != this._originalData.arEmploymentNatureName)
            {
                return false;
            }
            if (obj.Created != this._originalData.Created)
            {
                return false;
            }
            if (obj.enEmploymentNatureName != this._originalData.enEmploymentNatureName)
            {
                return false;
            }
            if (obj.LastYpdated != this._originalData.LastYpdated)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns a <see cref="T:System.String"/> that represents the current
        /// <see cref="T:System.Object"/>.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.String"/> that represents the current
        /// <see cref="T:System.Object"/>.
        /// </returns>
        /// <filterpriority>2</filterpriority>
        public override string ToString()
        {
            // Delegates to the data holder, so the text reflects current values, not the snapshot.
            return _entityData.ToString();
        }
        #endregion

        #region Public Classes

        /// <summary>
        /// Holds actual values and entity data
        /// </summary>
        public class HR_EmploymentNatureEntityData : ICloneable
        {

            #region Public Fields

            /// <summary>
            /// EmploymentNatureId
            /// </summary>
            public Int32 EmploymentNatureId;

            /// <summary>
            /// arEmploymentNatureName
            /// </summary>
            public String arEmploymentNatureName;

            /// <summary>
            /// Created
            /// </summary>
            public DateTime? Created;

            /// <summary>
            /// enEmploymentNatureName
            /// </summary>
            public String enEmploymentNatureName;

            /// <summary>
            /// LastYpdated
            /// </summary>
            public DateTime? LastYpdated;
            #endregion

            /// <summary>
            /// Backing field, created lazily by the getter below.
            /// </summary>
            private List<HR_Employee> _hR_EmployeeList;
            public List<HR_Employee> HR_EmployeeList
            {
                get
                {
                    // Lazy creation means the getter never returns null; assigning null and
                    // reading again gives a new empty list.
                    if (_hR_EmployeeList == null)
                        _hR_EmployeeList = new List<HR_Employee>();

                    return _hR_EmployeeList;
                }
                set
                {
                    _hR_EmployeeList = value;
                }
            }

            #region Public Methods

            /// <summary>
            /// Copies this instance.
            /// </summary>
            /// <returns></returns>
            public HR_EmploymentNatureEntityData Copy()
            {
                // Starts from a blank holder and copies each field; strings and nullable dates are
                // immutable, so sharing them is harmless.
                HR_EmploymentNatureEntityData copy = new HR_EmploymentNatureEntityData();

                copy.EmploymentNatureId = EmploymentNatureId;
                copy.arEmploymentNatureName = arEmploymentNatureName;
                copy.Created = Created;
                copy.enEmploymentNatureName = enEmploymentNatureName;
                copy.LastYpdated = LastYpdated;

                // Going through the getter creates the source list first if needed, so the source
                // and the copy always end up holding the same list instance.
                copy.HR_EmployeeList = this.HR_EmployeeList;
                return copy;
            }

            #endregion

            #region ICloneable Members

            /// <summary>
            /// Copies this instance.
            /// </summary>
            /// <returns></returns>
            public object Clone()
            {
                // Returns the same result as Copy, typed as object for ICloneable.
                return Copy();
            }


            /// <summary>
            /// Returns a <see cref="T:System.String"/> that represents the current
            /// <see cref="T:System.Object"/>.
            /// </summary>
            /// <returns>
            /// A <see cref="T:System.String"/> that represents the current
            /// <see cref="T:System.Object"/>.
            /// </returns>
            /// <filterpriority>2</filterpriority>
            public override string ToString()
            {
                // Builds one tag-wrapped line per field, with the null name fields left out; for
                // example, with Id 3, Arabic name null, Created null and English name "Permanent",
                // the result is "<EmploymentNatureId>3</EmploymentNatureId>",
                // "<Created></Created>",
                // "<enEmploymentNatureName>Permanent</enEmploymentNatureName>" and
                // "<LastYpdated></LastYpdated>", each followed by a newline.
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("<EmploymentNatureId>{0}</EmploymentNatureId>{1}", EmploymentNatureId.ToString(), System.Environment.NewLine);
                if (arEmploymentNatureName != null)
                    sb.AppendFormat("<arEmploymentNatureName>{0}</arEmploymentNatureName>{1}", arEmploymentNatureName.ToString(), System.Environment.NewLine);
                // Created is written even when null, because a Nullable with no value formats as
                // an empty string, which gives empty tags; a date is formatted with the current
                // culture.
                sb.AppendFormat("<Created>{0}</Created>{1}", Created.ToString(), System.Environment.NewLine);
                if (enEmploymentNatureName != null)
                    sb.AppendFormat("<enEmploymentNatureName>{0}</enEmploymentNatureName>{1}", enEmploymentNatureName.ToString(), System.Environment.NewLine);
                sb.AppendFormat("<LastYpdated>{0}</LastYpdated>{1}", LastYpdated.ToString(), System.Environment.NewLine);
                return sb.ToString();
            }
            #endregion
        }
        #endregion
    }
}
