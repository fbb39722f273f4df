#region Using Directives

using System;
using System.Data;
using System.Transactions;
using System.Text;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

using Dawliasoft.Sculpture.DAAB.Entities;

#endregion

namespace Quamelor.Entities
{
	///<summary>
	/// The <c>HR_Day</c> entity class which is used to hold entity data for the <c>HR_Day</c> table.
	///</summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated File - No Changes Required")]
    public class HR_Day : EntityBase, System.ICloneable
	{
		#region Private Instance Fields

		/// <summary>
		/// The working values are edited by the property setters, while the original values are the
		/// baseline that HasDataChanged, ChangedProperties, EqualOriginal and CancelChanges compare
		/// against or restore from.
		/// </summary>
		private HR_DayEntityData _entityData;
		private HR_DayEntityData _originalData;

		#endregion

        #region Data Access Logic
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <c>HR_Day</c> class.
        /// </summary>
		public HR_Day()
		{
			// Both snapshots start at default values, so a new entity reports no data changes
			// until a setter moves a working value away from its default.
			this._entityData = new HR_DayEntityData();
			this._originalData = new HR_DayEntityData();
		}

		/// <summary>
		/// Initializes a new instance of the <c>HR_Day</c> class.
		/// </summary>
		public HR_Day(int dayId, string arDayName, DateTime? created, string enDayName, DateTime? lastUpdated)
		{
			// Only the working values are set here, so the original snapshot keeps its defaults
			// and HasDataChanged returns true for any non-default argument until AcceptChanges is
			// called.
			this._entityData = new HR_DayEntityData();
			this._originalData = new HR_DayEntityData();

			this._entityData.DayId = dayId;
			this._entityData.arDayName = arDayName;
			this._entityData.Created = created;
			this._entityData.enDayName = enDayName;
			this._entityData.LastUpdated = lastUpdated;
		}

		/// <summary>
		/// Static create method which validates and creates a new instance of the <c>HR_Day</c> class.
		/// </summary>
		public static HR_Day CreateHR_Day(int dayId, string arDayName, DateTime? created, string enDayName, DateTime? lastUpdated)
		{
			// This sets the same fields as the constructor with arguments, so it also leaves the
			// original snapshot at its defaults.
			HR_Day entity = new HR_Day();

			entity._entityData.DayId = dayId;
			entity._entityData.arDayName = arDayName;
			entity._entityData.Created = created;
			entity._entityData.enDayName = enDayName;
			entity._entityData.LastUpdated = lastUpdated;

			return entity;
		}

		#endregion
		#region Public Properties

		/// <summary>
		/// Gets or sets the DayId.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification="Generated File - No Changes Required")]
		public int DayId
		{
			get
			{
				return _entityData.DayId;
			}
			set
			{
				// Assigning the current value again raises no change events and leaves the entity
				// state as it is.
				if (_entityData.DayId != value)
				{
					SendPropertyChanging();
					this._entityData.DayId = value;

					// Each shift record in the list is given the new key value, so a key change
					// carries over to the linked shift records. The list getter creates an empty
					// list on first use, so this loop never meets a null list.
					foreach ( HR_ShiftWork hR_ShiftWork in _entityData.HR_ShiftWorkList)
					{
						hR_ShiftWork.DayId = _entityData.DayId;
					}

					SendPropertyChanged("DayId");

					// Only the Unchanged state is moved to Changed; any other state, such as a new
					// or deleted entity, is kept.
					if (this._entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// Gets or sets the arDayName.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification="Generated File - No Changes Required")]
		public string arDayName
		{
			get
			{
				return _entityData.arDayName;
			}
			set
			{
				// For strings, the != operator compares contents, so setting an equal string held
				// by a different instance does nothing.
				if (_entityData.arDayName != value)
				{
					SendPropertyChanging();
					this._entityData.arDayName = value;


					SendPropertyChanged("arDayName");

					if (this._entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// Gets or sets the Created.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification="Generated File - No Changes Required")]
		public DateTime? Created
		{
			get
			{
				return _entityData.Created;
			}
			set
			{
				// Nullable comparison treats two nulls as equal and null against a value as
				// different, so clearing a set date counts as a change.
				if (_entityData.Created != value)
				{
					SendPropertyChanging();
					this._entityData.Created = value;


					SendPropertyChanged("Created");

					if (this._entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// Gets or sets the enDayName.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification="Generated File - No Changes Required")]
		public string enDayName
		{
			get
			{
				return _entityData.enDayName;
			}
			set
			{
				if (_entityData.enDayName != value)
				{
					SendPropertyChanging();
					this._entityData.enDayName = value;


					SendPropertyChanged("enDayName");

					if (this._entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// Gets or sets the LastUpdated.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification="Generated File - No Changes Required")]
		public DateTime? LastUpdated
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
					this._entityData.LastUpdated = value;


					SendPropertyChanged("LastUpdated");

					if (this._entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// Property that holds one-to-many related entities (by convention).
		/// </summary>
		public List<HR_ShiftWork> HR_ShiftWorkList
		{
			get { return _entityData.HR_ShiftWorkList; }
			// Assigning null here is allowed, because the next read of the list returns a fresh
			// empty list in its place.
			set { _entityData.HR_ShiftWorkList = value; }
		}

		/// <summary>
		/// Gets the original data for this entity.
		/// </summary>
		/// <seealso cref="OriginalData"/>
		/// <seealso cref="HR_DayEntityData"/>
		public HR_DayEntityData OriginalData
		{
			get { return this._originalData; }
		}
		#endregion

		#region Creation, Copying, Cloning, and Mutation

		/// <summary>
		/// Performs a deep copy of this <c>HR_Day</c> instance.
		/// </summary>
		public HR_Day Copy()
		{
			HR_Day copy = new HR_Day();

			// Copy shares the related-record list between the two instances, so adding a shift
			// record to the copy also adds it to this entity.
			copy._entityData = this._entityData.Copy();
			copy._originalData = this._originalData.Copy();
			copy._entityState = this._entityState;
			copy._suspendEntityEvents = this._suspendEntityEvents;
			copy._tag = this._tag;

			return copy;
		}

		/// <summary>
		/// Performs a deep copy of this <c>HR_Day</c> instance.
		/// </summary>
		public object Clone()
		{
			return this.Copy();
		}

		/// <summary>
		/// Accepts all changes made to this entity since it was retrieved, changing the state of the entity back to Unchanged.
		/// </summary>
		public override void AcceptChanges()
		{
			// The related-record list is shared by reference with the new baseline, so accepting
			// changes takes no snapshot of list membership.
			this._originalData = this._entityData.Copy();

			this._entityState = EntityState.Unchanged;
		}

		/// <summary>
		/// Cancels all changes made to this entity since it was retrieved, restoring entity property values to thier original values and changing the state of the entity back to Unchanged.
		/// </summary>
		public override void CancelChanges()
		{
			// Only the scalar fields go back to their original values. The list comes from the
			// baseline, which shares the same list object, so list edits are not undone.
			this._entityData = this._originalData.Copy();

			this._entityState = EntityState.Unchanged;
		}

		#endregion

		#region Comparison

		/// <summary>
		/// Determines whether one or more field/property values in the entity have been changed since it was retrieved from the data source.
		/// </summary>
		public override bool HasDataChanged()
		{
			bool dataChanged = false;

			// The || operator stops at the first difference it finds, so once one field differs
			// the remaining fields do not decide the result.
			dataChanged = dataChanged || !(this._entityData.DayId == this._originalData.DayId);
			dataChanged = dataChanged || this._entityData.arDayName != this._originalData.arDayName;
			dataChanged = dataChanged || this._entityData.Created != this._originalData.Created;
			dataChanged = dataChanged || this._entityData.enDayName != this._originalData.enDayName;
			dataChanged = dataChanged || this._entityData.LastUpdated != this._originalData.LastUpdated;
 
			return dataChanged;
		}

		/// <summary>
		/// Returns a collection of all the properties that have changed for this entity.
		/// </summary>
		public override Collection<string> ChangedProperties()
		{
			Collection<string> props = new Collection<string>();;

			// The related-record list is not checked here, so adding or removing shift records
			// does not make a property show as changed.
			if (this._entityData.DayId != this._originalData.DayId)
				props.Add("DayId");
			if (this._entityData.arDayName != this._originalData.arDayName)
				props.Add("arDayName");
			if (this._entityData.Created != this._originalData.Created)
				props.Add("Created");
			if (this._entityData.enDayName != this._originalData.enDayName)
				props.Add("enDayName");
			if (this._entityData.LastUpdated != this._originalData.LastUpdated)
				props.Add("LastUpdated");

			return props;
		}

		/// <summary>
		/// Determines whether the specified <c>HR_Day</c> is equal to the current <c>HR_Day</c>.
		/// </summary>
		public bool Equals(HR_Day obj)
		{
			// This method throws NullReferenceException on a null argument. It compares only
			// scalar values, so two entities with different shift lists can still be equal.
			if (obj.DayId != this.DayId) return false;
			if (obj.arDayName != this.arDayName) return false;
			if (obj.Created != this.Created) return false;
			if (obj.enDayName != this.enDayName) return false;
			if (obj.LastUpdated != this.LastUpdated) return false;

			return true;
		}

		/// <summary>
		/// Determines whether the specified <c>HR_Day</c> is the same as the unmodified values of this <c>HR_Day</c>.
		/// </summary>
		public bool EqualOriginal(HR_Day obj)
		{
			// The argument's current values are compared with this entity's original values, for
			// example to see whether another instance still matches the stored row.
			if (obj.DayId != this._originalData.DayId) return false;
			if (obj.arDayName != this._originalData.arDayName) return false;
			if (obj.Created != this._originalData.Created) return false;
			if (obj.enDayName != this._originalData.enDayName) return false;
			if (obj.LastUpdated != this._originalData.LastUpdated) return false;

			return true;
		}

		#endregion

		#region Misc

		/// <summary>
		/// Gets a string view of all of the data in the entity.
		/// </summary>
		public override string ToString()
        {
            return this._entityData.ToString();
        }

		#endregion
		#endregion


		#region EntityData Class

		/// <summary>
		/// Holds the entity data for the <c>HR_Day</c> class.
		/// </summary>
        public class HR_DayEntityData : System.ICloneable
        {
			#region Private Instance Fields

			private List<HR_ShiftWork> _hR_ShiftWorkList;

			#endregion

            #region Public Instance Fields

            public int DayId;
            public string arDayName;
            public DateTime? Created;
            public string enDayName;
            public DateTime? LastUpdated;
			#endregion

			#region Public Instance Properties

			public List<HR_ShiftWork> HR_ShiftWorkList
			{
				get
				{
					// The list is created on first read, so callers never get null even after the
					// list was set to null.
					if (this._hR_ShiftWorkList == null)
					{
						this._hR_ShiftWorkList = new List<HR_ShiftWork>();
					}
					return this._hR_ShiftWorkList;
				}
				set { this._hR_ShiftWorkList = value; }
			}

			#endregion

			#region Public Instance Methods

			/// <summary>
			/// Performs a deep copy of this HR_DayEntityData instance.
			/// </summary>
			public HR_DayEntityData Copy()
			{
				HR_DayEntityData copy = new HR_DayEntityData();
			
				copy.DayId = this.DayId;
				copy.arDayName = this.arDayName;
				copy.Created = this.Created;
				copy.enDayName = this.enDayName;
				copy.LastUpdated = this.LastUpdated;
				// This copies the reference only. The copy and the source share one list, so the
				// copy is shallow for related records.
				copy.HR_ShiftWorkList = this.HR_ShiftWorkList;
	
				return copy;
            }

            /// <summary>
            /// Performs a deep copy of this HR_DayEntityData instance.
            /// </summary>
			public object Clone()
            {
      			return this.Copy();
            }

            /// <summary>
            /// Gets a string view of all of the data in the entity.
            /// </summary>
            public override string ToString()
            {
                StringBuilder returnValue = new System.Text.StringBuilder();
	            returnValue.AppendFormat("<DayId>{0}</DayId>{1}", this.DayId.ToString(), System.Environment.NewLine);
	            // Null names are left out of the output, not written as empty elements, while null
	            // dates still write an empty element.
	            if (this.arDayName != null)
	                returnValue.AppendFormat("<arDayName>{0}</arDayName>{1}", this.arDayName.ToString(), System.Environment.NewLine);
	            returnValue.AppendFormat("<Created>{0}</Created>{1}", this.Created.ToString(), System.Environment.NewLine);
	            if (this.enDayName != null)
	                returnValue.AppendFormat("<enDayName>{0}</enDayName>{1}", this.enDayName.ToString(), System.Environment.NewLine);
	            returnValue.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", this.LastUpdated.ToString(), System.Environment.NewLine);
  
	            return returnValue.ToString();
            }
			#endregion
        }

		#endregion
    }
}
