/*
 * Tracks edits to one job-name record by keeping two HR_JobNameEntityData snapshots: the current
 * values that the property setters write, and the original values used for comparison. A setter
 * that receives a different value raises the changing and changed notifications, writes the
 * current snapshot and moves the entity state from Unchanged to Changed. AcceptChanges copies
 * current into original, CancelChanges copies original back into current, and HasDataChanged,
 * ChangedProperties and EqualOriginal read the two snapshots side by side. Snapshot copies share
 * the employee list rather than duplicating it, and changing JobNameId writes the new id into
 * every employee in that list.
 */
using System;
using System.Text;
using System.Linq;
using System.Data;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Dawliasoft.Sculpture.DAAB.Entities;

namespace Quamelor.Entities
{
	public class HR_JobName : EntityBase, ICloneable
	{

		#region Members
		
		/// <summary>
		/// Current values; every public property reads and writes this snapshot, and CancelChanges
		/// replaces it with a copy of the original.
		/// </summary>
		private HR_JobNameEntityData _entityData;
		/// <summary>
		/// Baseline for change detection; it holds only nulls after construction until
		/// AcceptChanges copies the current values into it.
		/// </summary>
		private HR_JobNameEntityData _originalData;

		/// <summary>
		/// Plain field container with no notifications or state tracking, so writing its fields
		/// directly raises no events and leaves the entity state as it is.
		/// </summary>
		public class HR_JobNameEntityData : ICloneable
		{
			public System.String JobNameId;
			public System.String arJobName;
			public Nullable<System.DateTime> Created;
			public System.String enJobName;
			public Nullable<System.DateTime> LastUpdated;
			private List<HR_Employee> _hR_EmployeeList;

			public List<HR_Employee> HR_EmployeeList
			{
				get
				{
					// The list is created on first read, and again after null is assigned, so the
					// getter never returns null.
					if (_hR_EmployeeList == null)
					{
						_hR_EmployeeList = new List<HR_Employee>();
					}
					return _hR_EmployeeList;
				}
				set { _hR_EmployeeList = value; }
			}
			

			public HR_JobNameEntityData Copy()
			{
				HR_JobNameEntityData data = new HR_JobNameEntityData();
				
				data.JobNameId = this.JobNameId;
				data.arJobName = this.arJobName;
				data.Created = this.Created;
				data.enJobName = this.enJobName;
				data.LastUpdated = this.LastUpdated;
				// Shares the same list object rather than copying its items, so adding or removing
				// an employee through the copy also changes the source; reading the property here
				// also creates the source list if it did not exist yet.
				data.HR_EmployeeList = this.HR_EmployeeList;
				
				return data;
			}

			#region ICloneable Members

			public object Clone()
			{
				return this.Copy();
			}

			#endregion

			/// <summary>
			/// Builds one tag-wrapped line per field, e.g. JobNameId "J1" gives
			/// &lt;JobNameId&gt;J1&lt;/JobNameId&gt; followed by a newline; null strings are
			/// skipped and the employee list is never written.
			/// </summary>
			public override string ToString()
			{
				StringBuilder sb = new StringBuilder();

				if (this.JobNameId != null) 
					sb.AppendFormat("<JobNameId>{0}</JobNameId>{1}", this.JobNameId.ToString(), System.Environment.NewLine);
				if (this.arJobName != null) 
					sb.AppendFormat("<arJobName>{0}</arJobName>{1}", this.arJobName.ToString(), System.Environment.NewLine);
				// Written even when null, because a Nullable without a value turns into an empty
				// string, giving <Created></Created>.
				sb.AppendFormat("<Created>{0}</Created>{1}", this.Created.ToString(), System.Environment.NewLine);
				if (this.enJobName != null) 
					sb.AppendFormat("<enJobName>{0}</enJobName>{1}", this.enJobName.ToString(), System.Environment.NewLine);
				sb.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", this.LastUpdated.ToString(), System.Environment.NewLine);

				return sb.ToString();
			}

		}

		#endregion
		//*************************************************************
		#region Constructors, Destructors, Finalizers
		public HR_JobName()
		{
			// create standard entity metadata container and add entity properties 
			this._entityData = new HR_JobNameEntityData();
			
			// create standard entity metadata container for original values and add entity properties 
			this._originalData = new HR_JobNameEntityData();

		}

		/// <summary>
		/// Only the current snapshot is filled, while the original stays empty, so HasDataChanged
		/// reports true until AcceptChanges is called. Fields are written directly, so no
		/// notifications are raised and the state is not touched.
		/// </summary>
		public HR_JobName(System.String jobNameId, System.String arJobName, Nullable<System.DateTime> created, System.String enJobName, Nullable<System.DateTime> lastUpdated)
		{
			this._entityData = new HR_JobNameEntityData();
			this._originalData = new HR_JobNameEntityData();

			this._entityData.JobNameId = jobNameId;
			this._entityData.arJobName = arJobName;
			this._entityData.Created = created;
			this._entityData.enJobName = enJobName;
			this._entityData.LastUpdated = lastUpdated;

		}

		/// <summary>
		/// Gives the same result as the five-argument constructor but starts from the default one;
		/// the original snapshot stays empty here too.
		/// </summary>
		public static HR_JobName CreateHR_JobName(System.String jobNameId, System.String arJobName, Nullable<System.DateTime> created, System.String enJobName, Nullable<System.DateTime> lastUpdated)
		{
			HR_JobName entity = new HR_JobName();
			entity._entityData.JobNameId = jobNameId;
			entity._entityData.arJobName = arJobName;
			entity._entityData.Created = created;
			entity._entityData.enJobName = enJobName;
			entity._entityData.LastUpdated = lastUpdated;

			return entity;
		}
		#endregion
		//*************************************************************
		#region Properties
		
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
		public System.String JobNameId
		{
			get { return this._entityData.JobNameId; }
			set
			{	
				// String != compares contents, so assigning an equal string raises no events and
				// keeps the state.
				if(this._entityData.JobNameId != value)
				{
					this.SendPropertyChanging();
					this._entityData.JobNameId = value;
					// Keeps the id on each loaded employee in step with the new value before the
					// changed notification goes out; with an empty list nothing is updated.
					foreach (HR_Employee hR_EmployeeListItem in this._entityData.HR_EmployeeList)
					{
						hR_EmployeeListItem.JobNameId = this._entityData.JobNameId;
					}
					
					this.SendPropertyChanged("JobNameId");
						
					// Only Unchanged moves to Changed; any other state is left as it is.
					if(this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}
		
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 250, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 250.")]
		public System.String arJobName
		{
			get { return this._entityData.arJobName; }
			set
			{	
				if(this._entityData.arJobName != value)
				{
					this.SendPropertyChanging();
					this._entityData.arJobName = value;
					
					this.SendPropertyChanged("arJobName");
						
					if(this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}
		
		public Nullable<System.DateTime> Created
		{
			get { return this._entityData.Created; }
			set
			{	
				// Lifted comparison: two nulls count as equal, and null against a value counts as
				// different.
				if(this._entityData.Created != value)
				{
					this.SendPropertyChanging();
					this._entityData.Created = value;
					
					this.SendPropertyChanged("Created");
						
					if(this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}
		
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 250, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 250.")]
		public System.String enJobName
		{
			get { return this._entityData.enJobName; }
			set
			{	
				if(this._entityData.enJobName != value)
				{
					this.SendPropertyChanging();
					this._entityData.enJobName = value;
					
					this.SendPropertyChanged("enJobName");
						
					if(this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}
		
		public Nullable<System.DateTime> LastUpdated
		{
			get { return this._entityData.LastUpdated; }
			set
			{	
				if(this._entityData.LastUpdated != value)
				{
					this.SendPropertyChanging();
					this._entityData.LastUpdated = value;
					
					this.SendPropertyChanged("LastUpdated");
						
					if(this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}
		
		/// <summary>
		/// Replacing the list raises no notification and leaves the state alone; HasDataChanged and
		/// ChangedProperties ignore it.
		/// </summary>
		public List<HR_Employee> HR_EmployeeList
		{
			get { return this._entityData.HR_EmployeeList; }
			set {this._entityData.HR_EmployeeList = value;}
		}

		#region Original Data Properties
		
		/// <summary>
		/// Returns the live snapshot, not a copy, so writes to its fields change the baseline used
		/// by HasDataChanged and CancelChanges.
		/// </summary>
		public HR_JobNameEntityData OriginalData
		{
			get { return this._originalData; }
		}

		#endregion

		#endregion
		//*************************************************************
		#region Methods
		
		// Copy() implementation...
		public HR_JobName Copy()
		{
			// Built with the default constructor, then both snapshots are replaced by copies; the
			// employee list is still shared with this entity.
			HR_JobName newEntity = new HR_JobName();
		
			newEntity._entityData = this._entityData.Copy();
			newEntity._originalData = this._originalData.Copy();

			// State, event suspension flag and tag come from the base class fields, so the copy
			// reports the same pending changes.
			newEntity._entityState = this._entityState;
			newEntity._suspendEntityEvents = this._suspendEntityEvents;
			
			newEntity._tag = this._tag;

			return newEntity;
		}

		#region ICloneable Members

		public object Clone()
		{
			return this.Copy();
		}

		#endregion

		/// <summary>
		/// After this call HasDataChanged returns false and ChangedProperties is empty until a
		/// setter changes a value again.
		/// </summary>
		public override void AcceptChanges()
		{
			// synchronize original data with current data 
			this._originalData = this._entityData.Copy();
			this._entityState = EntityState.Unchanged;
		}
		/// <summary>
		/// Rolls current values back by copying the original snapshot without raising property
		/// notifications; the restored snapshot holds the same employee list object as the
		/// original.
		/// </summary>
		public override void CancelChanges()
		{
			// restore current data from original data 
			this._entityData = this._originalData.Copy();
			this._entityState = EntityState.Unchanged;
		}
		
        /// <summary>
        /// The || operator stops at the first difference, e.g. a changed arJobName leaves the later
        /// checks unevaluated; the employee list is never compared.
        /// </summary>
        public override bool HasDataChanged()
        {
			bool hasDataChanged = false;

			// shallow compare entity data 
			hasDataChanged = hasDataChanged || (this._entityData.JobNameId != this._originalData.JobNameId);
			hasDataChanged = hasDataChanged || (this._entityData.arJobName != this._originalData.arJobName);
			hasDataChanged = hasDataChanged || (this._entityData.Created != this._originalData.Created);
			hasDataChanged = hasDataChanged || (this._entityData.enJobName != this._originalData.enJobName);
			hasDataChanged = hasDataChanged || (this._entityData.LastUpdated != this._originalData.LastUpdated);
			
			return hasDataChanged;
        }    

		/// <summary>
		/// Names come out in field order: with arJobName and LastUpdated changed, the result is
		/// arJobName then LastUpdated. With no changes, an empty collection is returned, never
		/// null.
		/// </summary>
		public override Collection<string> ChangedProperties()
		{
			Collection<string> changedProperties = new Collection<string>();
			
			if(this._entityData.JobNameId != this._originalData.JobNameId)
			{
				changedProperties.Add("JobNameId");
			}
			if(this._entityData.arJobName != this._originalData.arJobName)
			{
				changedProperties.Add("arJobName");
			}
			if(this._entityData.Created != this._originalData.Created)
			{
				changedProperties.Add("Created");
			}
			if(this._entityData.enJobName != this._originalData.enJobName)
			{
				changedProperties.Add("enJobName");
			}
			if(this._entityData.LastUpdated != this._originalData.LastUpdated)
			{
				changedProperties.Add("LastUpdated");
			}

			return changedProperties;
		}
		
		/// <summary>
		/// Equals() compares another HR_JobName entity to this entity's current data.
		/// If all properties are equal, Equals() returns True. 
		/// If a comparison is unequal, Equals() returns false.
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public bool Equals(HR_JobName obj)
		{
			// This is an overload, not an override of Equals(object). obj is dereferenced at once,
			// so it must not be null, and the employee list is not compared.
			if(obj.JobNameId != this.JobNameId)
			{
				return false;
			}
			if(obj.arJobName != this.arJobName)
			{
				return false;
			}
			if(obj.Created != this.Created)
			{
				return false;
			}
			if(obj.enJobName != this.enJobName)
			{
				return false;
			}
			if(obj.LastUpdated != this.LastUpdated)
			{
				return false;
			}
			
			return true;
		}

		/// <summary>
		/// EqualOriginal() compares another HR_JobName entity to this entity's original data.
		/// If all properties are equal, EqualOriginal() returns True. 
		/// If a comparison is unequal, EqualOriginal() returns false.		
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public bool EqualOriginal(HR_JobName obj)
		{
			// Runs the same field checks as Equals, but compares the current values of obj against
			// this entity's original snapshot; obj must not be null.
			if(obj.JobNameId != this._originalData.JobNameId)
			{
				return false;
			}
			if(obj.arJobName != this._originalData.arJobName)
			{
				return false;
			}
			if(obj.Created != this._originalData.Created)
			{
				return false;
			}
			if(obj.enJobName != this._originalData.enJobName)
			{
				return false;
			}
			if(obj.LastUpdated != this._originalData.LastUpdated)
			{
				return false;
			}
			
			return true;
		}

		/// <summary>
		/// Shows current values only; the original snapshot is not included.
		/// </summary>
		public override string ToString()
		{
			return this._entityData.ToString();
		}

		#endregion

	}
}
