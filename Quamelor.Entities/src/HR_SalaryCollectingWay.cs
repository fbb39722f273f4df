/*
 * Keeps one salary collecting way as a change-tracked entity built on two instances of the nested
 * data type: _entityData holds the current values and _originalData holds the last accepted ones.
 * Property setters write into _entityData, raise changing and changed notifications around the
 * write, and move an Unchanged entity to Changed. The id setter also pushes the new id into every
 * employee in the list. AcceptChanges copies the current values over the snapshot and
 * CancelChanges copies them back, while the comparison methods check the two snapshots field by
 * field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;

using Dawliasoft.Sculpture.DAAB.Entities;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Quamelor.Entities
{
    /// <summary>
    /// Tracked entity for one way of collecting salary, with Arabic and English names and the
    /// employees that use it.
    /// </summary>
    public class HR_SalaryCollectingWay : EntityBase, ICloneable
    {
        /// <summary>
        /// This class holds the strongly typed data for HR_SalaryCollectingWay
        /// </summary>
        public class HR_SalaryCollectingWayEntityData : ICloneable
        {
            /// <summary>
            /// These fields are public, so assigning them directly bypasses the entity's
            /// notifications, state change and id push to employees. The constructors and the
            /// factory method rely on that.
            /// </summary>
            public int SalaryCollectingWayId;
            public string arSalaryCollectingWayName;
            public System.Nullable<System.DateTime> Created;
            public string enSalaryCollectingWayName;
            public System.Nullable<System.DateTime> LastUpdated;
            
            
            private List<HR_Employee> _hR_EmployeeList;
            public List<HR_Employee> HR_EmployeeList
            {
                // Created lazily, so the getter never returns null unless null is assigned
                // explicitly.
                get 
                {
                    if (_hR_EmployeeList == null) _hR_EmployeeList = new List<HR_Employee>();
                    return _hR_EmployeeList; 
                }
                set { _hR_EmployeeList = value; }
            }
            
            
            /// <summary>
            /// Strings are immutable, so sharing the name references between copies cannot carry a
            /// later edit from one copy to the other. Only the employee list is truly shared.
            /// </summary>
            public HR_SalaryCollectingWayEntityData Copy()
            {
                HR_SalaryCollectingWayEntityData copyObject = new HR_SalaryCollectingWayEntityData();
                copyObject.SalaryCollectingWayId = this.SalaryCollectingWayId;
                copyObject.arSalaryCollectingWayName = this.arSalaryCollectingWayName;
                copyObject.Created = this.Created;
                copyObject.enSalaryCollectingWayName = this.enSalaryCollectingWayName;
                copyObject.LastUpdated = this.LastUpdated;
                // The list is shared, not duplicated. Every copy and snapshot, including
                // _originalData after AcceptChanges, holds the same List instance. Reading the
                // property also creates the list on the source if it was not there yet.
                copyObject.HR_EmployeeList = this.HR_EmployeeList;
                
                return copyObject;
            }

            /// <summary>
            /// Returns the same result as Copy, typed as object, so callers must cast it back to
            /// the nested data type.
            /// </summary>
            public object Clone()
            {
                return this.Copy();
            }
            
            public override string ToString()
            {
                StringBuilder builder = new StringBuilder();
                // For id 3 with null names and dates, the output is three lines: the id element
                // holding 3, then an empty Created element and an empty LastUpdated element.
                builder.AppendFormat("<SalaryCollectingWayId>{0}</SalaryCollectingWayId>{1}", SalaryCollectingWayId.ToString(), Environment.NewLine);
                if (arSalaryCollectingWayName != null) 
                    builder.AppendFormat("<arSalaryCollectingWayName>{0}</arSalaryCollectingWayName>{1}", arSalaryCollectingWayName.ToString(), Environment.NewLine);
                // Created and LastUpdated are nullable, so a missing value gives an empty element
                // rather than being left out, unlike the names.
                builder.AppendFormat("<Created>{0}</Created>{1}", Created.ToString(), Environment.NewLine);
                if (enSalaryCollectingWayName != null) 
                    builder.AppendFormat("<enSalaryCollectingWayName>{0}</enSalaryCollectingWayName>{1}", enSalaryCollectingWayName.ToString(), Environment.NewLine);
                builder.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", LastUpdated.ToString(), Environment.NewLine);
                
                return builder.ToString();
            }
            
        }
        
        #region EntityData private enclosed type instance

        /// <summary>
        /// Holds the current values. Every public property reads and writes here, and ToString
        /// reports from here.
        /// </summary>
        private HR_SalaryCollectingWayEntityData _entityData;

        #endregion

#region private member variables
        /// <summary>
        /// Holds the baseline for change detection. Only AcceptChanges replaces it, and the
        /// OriginalData property hands out this same instance.
        /// </summary>
        private HR_SalaryCollectingWayEntityData _originalData;
#endregion

#region Constructors
        /// <summary>
        /// Both snapshots begin empty, with a 0 id and null names and dates.
        /// </summary>
        public HR_SalaryCollectingWay() 
        {
            _entityData = new HR_SalaryCollectingWayEntityData();
            _originalData = new HR_SalaryCollectingWayEntityData();
        } 

        /// <summary>
        /// Create a strongly typed instance of HR_SalaryCollectingWay
        /// </summary>
        public HR_SalaryCollectingWay(int salaryCollectingWayId, string arSalaryCollectingWayName, System.Nullable<System.DateTime> created, string enSalaryCollectingWayName, System.Nullable<System.DateTime> lastUpdated) 
        {
            // _originalData stays at its defaults. For example, after new
            // HR_SalaryCollectingWay(5, "x", null, null, null), HasDataChanged returns true and
            // ChangedProperties lists SalaryCollectingWayId and arSalaryCollectingWayName until
            // AcceptChanges is called.
            _entityData = new HR_SalaryCollectingWayEntityData();
            _originalData = new HR_SalaryCollectingWayEntityData();
            
            // Values go straight into the fields rather than through the setters. As a result, no
            // notifications are raised and no id is pushed into the employee list.
            _entityData.SalaryCollectingWayId = salaryCollectingWayId;
            _entityData.arSalaryCollectingWayName = arSalaryCollectingWayName;
            _entityData.Created = created;
            _entityData.enSalaryCollectingWayName = enSalaryCollectingWayName;
            _entityData.LastUpdated = lastUpdated;
        }

        /// <summary>
        /// Create a strongly typed instance of HR_SalaryCollectingWay
        /// </summary>
        public static HR_SalaryCollectingWay CreateHR_SalaryCollectingWay(int salaryCollectingWayId, string arSalaryCollectingWayName, System.Nullable<System.DateTime> created, string enSalaryCollectingWayName, System.Nullable<System.DateTime> lastUpdated)
        {
            // Gives the same result as the five-argument constructor: an empty baseline plus
            // directly assigned current values.
            HR_SalaryCollectingWay newHR_SalaryCollectingWay = new HR_SalaryCollectingWay();
            
            newHR_SalaryCollectingWay._entityData.SalaryCollectingWayId = salaryCollectingWayId;
            newHR_SalaryCollectingWay._entityData.arSalaryCollectingWayName = arSalaryCollectingWayName;
            newHR_SalaryCollectingWay._entityData.Created = created;
            newHR_SalaryCollectingWay._entityData.enSalaryCollectingWayName = enSalaryCollectingWayName;
            newHR_SalaryCollectingWay._entityData.LastUpdated = lastUpdated;
            
            return newHR_SalaryCollectingWay;
        }
#endregion


        #region public properties

        public int SalaryCollectingWayId
        {
            get { return _entityData.SalaryCollectingWayId; }
            
            set 
            {
                // Assigning the value already held returns early, with no notifications, no id
                // push and no change to the state.
                if (_entityData.SalaryCollectingWayId != value)
                {
                    // Raised before the write, while the getter still returns the old id.
                    SendPropertyChanging();
                    _entityData.SalaryCollectingWayId = value;
                    
                    
                    // The new id is pushed to every employee in the list, which keeps their
                    // foreign key in step. Each child setter can raise its own change events.
                    foreach (HR_Employee child in _entityData.HR_EmployeeList)
                    { 
                        child.SalaryCollectingWayId = _entityData.SalaryCollectingWayId;
                    }
                    
                    
                    SendPropertyChanged("SalaryCollectingWayId");
                    
                    // If a value is changed and then set back to its original, the state stays
                    // Changed, even though HasDataChanged then returns false.
                    if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
                } 
            }
        }

		/// <summary>
		/// The 0 to 50 range applies to the string length; a null name fails this check only if the
		/// validator rejects null, which these lines do not show.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 50.")]
        public string arSalaryCollectingWayName
        {
            get { return _entityData.arSalaryCollectingWayName; }
            
            set 
            {
                // String inequality compares text, so assigning an equal string held in a
                // different instance does nothing. A difference in letter case counts as a change.
                if (_entityData.arSalaryCollectingWayName != value)
                {
                    SendPropertyChanging();
                    _entityData.arSalaryCollectingWayName = value;
                    
                    
                    SendPropertyChanged("arSalaryCollectingWayName");
                    
                    if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
                } 
            }
        }

        public System.Nullable<System.DateTime> Created
        {
            get { return _entityData.Created; }
            
            set 
            {
                // With nullable dates, assigning null when the value is already null does nothing,
                // and moving between null and a date counts as a change.
                if (_entityData.Created != value)
                {
                    SendPropertyChanging();
                    _entityData.Created = value;
                    
                    
                    SendPropertyChanged("Created");
                    
                    if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
                } 
            }
        }

		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 50.")]
        public string enSalaryCollectingWayName
        {
            get { return _entityData.enSalaryCollectingWayName; }
            
            set 
            {
                if (_entityData.enSalaryCollectingWayName != value)
                {
                    SendPropertyChanging();
                    _entityData.enSalaryCollectingWayName = value;
                    
                    
                    SendPropertyChanged("enSalaryCollectingWayName");
                    
                    if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
                } 
            }
        }

        public System.Nullable<System.DateTime> LastUpdated
        {
            get { return _entityData.LastUpdated; }
            
            set 
            {
                if (_entityData.LastUpdated != value)
                {
                    SendPropertyChanging();
                    _entityData.LastUpdated = value;
                    
                    
                    SendPropertyChanged("LastUpdated");
                    
                    if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
                } 
            }
        }

        /// <summary>
        /// Assigning a new list raises no change events and does not alter _entityState, and
        /// HasDataChanged never looks at this list.
        /// </summary>
        public List<HR_Employee> HR_EmployeeList
        {
            // The getter never returns null, because the nested getter creates an empty list on
            // first read.
            get { return _entityData.HR_EmployeeList; }
            set { _entityData.HR_EmployeeList = value; }
        }
        
        public HR_SalaryCollectingWayEntityData OriginalData
        {
            // Returns the live snapshot instance, not a copy. Writing its public fields moves the
            // baseline that HasDataChanged, ChangedProperties, CancelChanges and EqualOriginal
            // use.
            get { return _originalData; }
        }

        #endregion

        #region public methods

        public HR_SalaryCollectingWay Copy()
        {
            HR_SalaryCollectingWay copyObject = new HR_SalaryCollectingWay();
            // The copy and this entity share one employee list, so adding an employee to either
            // list shows up in both.
            copyObject._entityData = _entityData.Copy();
            copyObject._originalData = _originalData.Copy();
            // State is copied as it is, so a Changed entity yields a Changed copy with the same
            // baseline.
            copyObject._entityState = _entityState; 
            copyObject._suspendEntityEvents = _suspendEntityEvents;
            copyObject._tag = _tag;
            
            return copyObject;
        }

        public object Clone()
        {
            return this.Copy();
        }                              

        public override void AcceptChanges()
        {
            // Copying, rather than assigning _entityData itself, keeps later setter writes out of
            // the snapshot. Otherwise HasDataChanged would always return false.
            _originalData = _entityData.Copy();
            _entityState = EntityState.Unchanged;
        }

        /// <summary>
        /// Because the employee list is shared with the snapshot, membership changes made to that
        /// list are not undone here.
        /// </summary>
        public override void CancelChanges()
        {
            // Copying the snapshot, rather than assigning it, leaves _originalData intact, so
            // CancelChanges can run again after further edits and still restore the same values.
            _entityData = _originalData.Copy();
            _entityState = EntityState.Unchanged;
        }
        
        /// <summary>
        /// Nullable dates are compared with lifted !=, so null compared with null counts as
        /// unchanged and null compared with a value counts as changed.
        /// </summary>
        public override bool HasDataChanged()
        {
            // Starts at false. If only Created differs from the snapshot, the result is true.
            // After AcceptChanges with no further edits, it is false.
            bool changed = false;

            
            changed |= _entityData.SalaryCollectingWayId != _originalData.SalaryCollectingWayId;
            
            
            changed |= _entityData.arSalaryCollectingWayName != _originalData.arSalaryCollectingWayName;
            
            
            changed |= _entityData.Created != _originalData.Created;
            
            
            changed |= _entityData.enSalaryCollectingWayName != _originalData.enSalaryCollectingWayName;
            
            
            changed |= _entityData.LastUpdated != _originalData.LastUpdated;
            
            return changed;
        }

        public override System.Collections.ObjectModel.Collection<string> ChangedProperties()
        {
            // The collection is empty, never null, when nothing differs. For example, if only the
            // Arabic name and LastUpdated were edited, it holds those two names in that order.
            Collection<string> changedProperties = new Collection<string>();

            
            if (_entityData.SalaryCollectingWayId != _originalData.SalaryCollectingWayId)
            {
                changedProperties.Add("SalaryCollectingWayId");
            }
            
            if (_entityData.arSalaryCollectingWayName != _originalData.arSalaryCollectingWayName)
            {
                changedProperties.Add("arSalaryCollectingWayName");
            }
            
            if (_entityData.Created != _originalData.Created)
            {
                changedProperties.Add("Created");
            }
            
            if (_entityData.enSalaryCollectingWayName != _originalData.enSalaryCollectingWayName)
            {
                changedProperties.Add("enSalaryCollectingWayName");
            }
            
            if (_entityData.LastUpdated != _originalData.LastUpdated)
            {
                changedProperties.Add("LastUpdated");
            }
            
            return changedProperties;
        }

        /// <summary>
        /// The employee list is not compared. A null argument throws a NullReferenceException.
        /// </summary>
        public bool Equals(HR_SalaryCollectingWay obj)
        {
            
            // This is an overload that takes this entity type. A call made through an object-typed
            // reference binds to Equals(object) and does not reach this method.
            if (obj.SalaryCollectingWayId != this.SalaryCollectingWayId) return false;
            
            if (obj.arSalaryCollectingWayName != this.arSalaryCollectingWayName) return false;
            
            if (obj.Created != this.Created) return false;
            
            if (obj.enSalaryCollectingWayName != this.enSalaryCollectingWayName) return false;
            
            if (obj.LastUpdated != this.LastUpdated) return false;
            return true;
        }

        public bool EqualOriginal(HR_SalaryCollectingWay obj)
        {
            
            // Compares the argument's current values with this entity's baseline. For example, if
            // this entity's name was edited from "A" to "B" without AcceptChanges, an argument
            // whose current name is "A" still matches. A null argument throws here.
            if (obj.SalaryCollectingWayId != this._originalData.SalaryCollectingWayId) return false;
            
            if (obj.arSalaryCollectingWayName != this._originalData.arSalaryCollectingWayName) return false;
            
            if (obj.Created != this._originalData.Created) return false;
            
            if (obj.enSalaryCollectingWayName != this._originalData.enSalaryCollectingWayName) return false;
            
            if (obj.LastUpdated != this._originalData.LastUpdated) return false;
            
            return true;
        }
        
        public override string ToString()
        {
            // Reports current values only, so pending edits appear and the baseline does not.
            return _entityData.ToString();
        }
        #endregion

    } // end class
} // end namespace
