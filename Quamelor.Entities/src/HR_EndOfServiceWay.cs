/*
 * Models one record with an integer id, two name strings and two optional timestamps, and tracks
 * edits by keeping a current and an original snapshot in nested data objects. Property setters
 * write to the current snapshot, raise changing and changed notifications, and move the state from
 * Unchanged to Changed. AcceptChanges makes the current values the new baseline, and CancelChanges
 * restores the baseline. HasDataChanged, ChangedProperties and EqualOriginal measure edits against
 * the original snapshot. Copies duplicate the scalar fields but share the employee list by
 * reference.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;

using Dawliasoft.Sculpture.DAAB.Entities;

namespace Quamelor.Entities
{
	/// <summary>
	/// The entity state, suspend flag, tag and notification methods used below are inherited from
	/// EntityBase.
	/// </summary>
	public class HR_EndOfServiceWay : EntityBase, ICloneable
	{
		#region Private Fields

		/// <summary>
		/// Holds the values the properties read and write.
		/// </summary>
		private HR_EndOfServiceWayEntityData _entityData;
		/// <summary>
		/// Holds the baseline for change detection, replaced only by AcceptChanges.
		/// </summary>
		private HR_EndOfServiceWayEntityData _originalData;

		#endregion

		#region Constructors

		/// <summary>
		/// Both snapshots start empty: id 0, strings and dates null.
		/// </summary>
		public HR_EndOfServiceWay()
		{
			_entityData  = new HR_EndOfServiceWayEntityData();
			_originalData = new HR_EndOfServiceWayEntityData();
		}
		
		/// <summary>
		/// Only the current snapshot is filled, so until AcceptChanges runs, HasDataChanged reports
		/// true for any value that differs from the empty baseline.
		/// </summary>
		public HR_EndOfServiceWay(Int32 endOfServiceWayId , string arEndOfServiceWayName , DateTime? created , string enEndOfServiceWayName , DateTime? lastUpdated)
		{
			_entityData  = new HR_EndOfServiceWayEntityData();
			_originalData = new HR_EndOfServiceWayEntityData();
			
			_entityData.EndOfServiceWayId = endOfServiceWayId; 
			_entityData.arEndOfServiceWayName = arEndOfServiceWayName; 
			_entityData.Created = created; 
			_entityData.enEndOfServiceWayName = enEndOfServiceWayName; 
			_entityData.LastUpdated = lastUpdated; 
		}
		
		/// <summary>
		/// Has the same effect as the five-argument constructor; call AcceptChanges afterwards to
		/// make these values the baseline.
		/// </summary>
		public static HR_EndOfServiceWay CreateHR_EndOfServiceWay(Int32 endOfServiceWayId , string arEndOfServiceWayName , DateTime? created , string enEndOfServiceWayName , DateTime? lastUpdated)
		{
			HR_EndOfServiceWay tmp = new HR_EndOfServiceWay();
			tmp._entityData.EndOfServiceWayId = endOfServiceWayId;	
			tmp._entityData.arEndOfServiceWayName = arEndOfServiceWayName;	
			tmp._entityData.Created = created;	
			tmp._entityData.enEndOfServiceWayName = enEndOfServiceWayName;	
			tmp._entityData.LastUpdated = lastUpdated;	
			return tmp;
		}

		#endregion

		#region Public Properties

		public System.Int32 EndOfServiceWayId
		{
			get
			{ 
				return _entityData.EndOfServiceWayId;
			}
			set 
			{
				// Assigning an equal value does nothing: no notifications and no state change.
				if (_entityData.EndOfServiceWayId != value)
				{
					SendPropertyChanging();
					_entityData.EndOfServiceWayId = value;
					// Pushes the new id onto every employee in the list; the list getter creates
					// an empty list if none exists, so this loop never sees null.
					foreach (HR_Employee item in _entityData.HR_EmployeeList) 
					{ 
						item.EndOfServiceWayId = _entityData.EndOfServiceWayId;
					}
					SendPropertyChanged("EndOfServiceWayId");
					
					
					// Only Unchanged moves to Changed, so any other state already set is kept.
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}

		
		/// <summary>
		/// Allows 0 to 50 characters, both ends inclusive; the attribute only declares the rule and
		/// is checked wherever the validation library is run on this object.
		/// </summary>
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(0, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive,50, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
		public System.String arEndOfServiceWayName
		{
			get
			{ 
				return _entityData.arEndOfServiceWayName;
			}
			set 
			{
				if (_entityData.arEndOfServiceWayName != value)
				{
					SendPropertyChanging();
					_entityData.arEndOfServiceWayName = value;
					SendPropertyChanged("arEndOfServiceWayName");
					
					
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}

		public System.DateTime? Created
		{
			get
			{ 
				return _entityData.Created;
			}
			set 
			{
				// Nullable comparison: moving between null and a date counts as a change, as does
				// moving between two different dates.
				if (_entityData.Created != value)
				{
					SendPropertyChanging();
					_entityData.Created = value;
					SendPropertyChanged("Created");
					
					
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}

		
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(0, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive,50, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
		public System.String enEndOfServiceWayName
		{
			get
			{ 
				return _entityData.enEndOfServiceWayName;
			}
			set 
			{
				if (_entityData.enEndOfServiceWayName != value)
				{
					SendPropertyChanging();
					_entityData.enEndOfServiceWayName = value;
					SendPropertyChanged("enEndOfServiceWayName");
					
					
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}

		public System.DateTime? LastUpdated
		{
			get
			{ 
				return _entityData.LastUpdated;
			}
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
        /// Bypasses change tracking: assigning a list raises no notification and leaves the entity
        /// state untouched.
        /// </summary>
        public List<Quamelor.Entities.HR_Employee> HR_EmployeeList
        {
            get { return _entityData.HR_EmployeeList; }
            set { _entityData.HR_EmployeeList = value; }
        }

		/// <summary>
		/// Returns the live baseline object, so changing its fields changes what HasDataChanged and
		/// ChangedProperties compare against.
		/// </summary>
		public HR_EndOfServiceWayEntityData OriginalData
		{
			get
			{
				return _originalData;
			}
		}
		
		/// <summary>
		/// Both snapshots are copied field by field, but their employee lists remain the same list
		/// objects as this entity's, so editing the copy's list also edits this one.
		/// </summary>
		public HR_EndOfServiceWay Copy()
		{
			HR_EndOfServiceWay copy = new HR_EndOfServiceWay();
			copy._entityData = _entityData.Copy();
			copy._originalData = _originalData.Copy();
			copy._entityState = this._entityState;
			copy._suspendEntityEvents = this._suspendEntityEvents;
			copy._tag = _tag;
			return copy;
		}
		
		#endregion
		
		#region ICloneable Methods
		
		public object Clone()
		{
			return Copy();
		}
		
		#endregion

		#region Public Methods

		/// <summary>
		/// Takes a copy instead of the same object, so later setter calls do not silently alter the
		/// baseline.
		/// </summary>
		public override void AcceptChanges()
		{
			_originalData = _entityData.Copy();
			_entityState = EntityState.Unchanged;
		}

		/// <summary>
		/// Restores the values without raising any property notifications, so bound listeners are
		/// not told about the reverted fields.
		/// </summary>
		public override void CancelChanges()
		{
			_entityData = _originalData.Copy();
			_entityState = EntityState.Unchanged;
		}

		

		/// <summary>
		/// Compares the five scalar fields only; the employee list is not checked. For example, a
		/// Created of null in the baseline and a date now yields true.
		/// </summary>
		public override bool HasDataChanged()
		{  
			bool dataChanged = false;
				dataChanged = dataChanged || _entityData.EndOfServiceWayId != _originalData.EndOfServiceWayId;
				dataChanged = dataChanged || _entityData.arEndOfServiceWayName != _originalData.arEndOfServiceWayName;
				dataChanged = dataChanged || _entityData.Created != _originalData.Created;
				dataChanged = dataChanged || _entityData.enEndOfServiceWayName != _originalData.enEndOfServiceWayName;
				dataChanged = dataChanged || _entityData.LastUpdated != _originalData.LastUpdated;

			return dataChanged;
		}

		
		/// <summary>
		/// Names are added in declaration order, and an empty collection means no scalar field
		/// differs from the baseline.
		/// </summary>
		public override Collection<string> ChangedProperties()
		{
			Collection<string> changedCollection = new Collection<string>();
			if (_entityData.EndOfServiceWayId != _originalData.EndOfServiceWayId) changedCollection.Add("EndOfServiceWayId");
			if (_entityData.arEndOfServiceWayName != _originalData.arEndOfServiceWayName) changedCollection.Add("arEndOfServiceWayName");
			if (_entityData.Created != _originalData.Created) changedCollection.Add("Created");
			if (_entityData.enEndOfServiceWayName != _originalData.enEndOfServiceWayName) changedCollection.Add("enEndOfServiceWayName");
			if (_entityData.LastUpdated != _originalData.LastUpdated) changedCollection.Add("LastUpdated");

			return changedCollection;
		}




		/// <summary>
		/// Compares current values field by field; obj must not be null, because its properties are
		/// read directly.
		/// </summary>
		public bool Equals(HR_EndOfServiceWay obj)
		{
			if (obj.EndOfServiceWayId != this.EndOfServiceWayId) return false;
 			if (obj.arEndOfServiceWayName != this.arEndOfServiceWayName) return false;
 			if (obj.Created != this.Created) return false;
 			if (obj.enEndOfServiceWayName != this.enEndOfServiceWayName) return false;
 			if (obj.LastUpdated != this.LastUpdated) return false;

			return true;
		}

		/// <summary>
		/// Compares obj's current values against this entity's baseline, not its current values.
		/// </summary>
		public bool EqualOriginal(HR_EndOfServiceWay obj)
		{
			if (obj.EndOfServiceWayId != this._originalData.EndOfServiceWayId) return false;
 			if (obj.arEndOfServiceWayName != this._originalData.arEndOfServiceWayName) return false;
 			if (obj.Created != this._originalData.Created) return false;
 			if (obj.enEndOfServiceWayName != this._originalData.enEndOfServiceWayName) return false;
 			if (obj.LastUpdated != this._originalData.LastUpdated) return false;

			return true;
		}

		public override String ToString()
		{
			return _entityData.ToString();
		}
			
		#endregion
		
		#region Helper Classes
	
		
		/// <summary>
		/// Plain value container that serves as both the current and the original snapshot.
		/// </summary>
		public class HR_EndOfServiceWayEntityData : ICloneable 
		{
			public Int32 EndOfServiceWayId;
			public String arEndOfServiceWayName;
			public DateTime? Created;
			public String enEndOfServiceWayName;
			public DateTime? LastUpdated;
	
			private List<Quamelor.Entities.HR_Employee> _hR_EmployeeList;
		
            public List<Quamelor.Entities.HR_Employee> HR_EmployeeList
            {
                get
                {
                    // Lazily creates the list, so the getter never returns null even after null
                    // has been assigned.
                    if (_hR_EmployeeList == null) _hR_EmployeeList = new List<Quamelor.Entities.HR_Employee>();
                    return _hR_EmployeeList;
                }
                set { _hR_EmployeeList = value; }
            }
			
			public HR_EndOfServiceWayEntityData Copy()
			{
				HR_EndOfServiceWayEntityData copy = new HR_EndOfServiceWayEntityData();
				copy.EndOfServiceWayId = this.EndOfServiceWayId;
 				copy.arEndOfServiceWayName = this.arEndOfServiceWayName;
 				copy.Created = this.Created;
 				copy.enEndOfServiceWayName = this.enEndOfServiceWayName;
 				copy.LastUpdated = this.LastUpdated;
				// Passes the same list reference to the copy, which is why snapshots and entity
				// copies share employees.
				copy.HR_EmployeeList = this.HR_EmployeeList;
			
				return copy;
			}		
			
			public override String ToString()
			{
				StringBuilder sb = new StringBuilder();
				// Produces XML-like lines; with id 3 and Created null the output includes
				// "<EndOfServiceWayId>3</EndOfServiceWayId>" and an empty "<Created></Created>".
				sb.AppendFormat("<EndOfServiceWayId>{0}</EndOfServiceWayId>{1}", this.EndOfServiceWayId.ToString(), Environment.NewLine);
 				// Name lines are left out entirely when the string is null, unlike the date lines,
 				// which always appear.
 				if(this.arEndOfServiceWayName != null) sb.AppendFormat("<arEndOfServiceWayName>{0}</arEndOfServiceWayName>{1}", this.arEndOfServiceWayName.ToString(), Environment.NewLine);
 				sb.AppendFormat("<Created>{0}</Created>{1}", this.Created.ToString(), Environment.NewLine);
 				if(this.enEndOfServiceWayName != null) sb.AppendFormat("<enEndOfServiceWayName>{0}</enEndOfServiceWayName>{1}", this.enEndOfServiceWayName.ToString(), Environment.NewLine);
 				sb.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", this.LastUpdated.ToString(), Environment.NewLine);

				return sb.ToString();
			}		
			
			#region ICloneable Methods
			
			public object Clone()
			{
				return Copy();
			}
			
			#endregion
		
		}		
		#endregion

	}		
}
