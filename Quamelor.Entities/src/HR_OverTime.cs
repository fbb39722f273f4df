using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Text;
using Dawliasoft.Sculpture.DAAB.Entities;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Quamelor.Entities
{
	/// <summary>
	/// HR_OverTime object for mapped table 'HR_OverTime'.
	/// </summary>
    [Serializable()]
	public class HR_OverTime: EntityBase, ICloneable
	{
		#region Private members for properties
        /// <summary>
        /// Both data fields are included in binary serialization, so a deserialized instance keeps
        /// its current and original data.
        /// </summary>
        private HR_OverTimeEntityData _entityData;		
        private HR_OverTimeEntityData _originalData;
        #endregion

		#region Default ( Empty ) Class Constructor
		
        /// <summary>
        /// default constructor
        /// </summary>
		public HR_OverTime():base()
		{	
			// Current and original data start out equal and empty, so HasDataChanged on a new
			// instance returns false.
			_entityData = new HR_OverTimeEntityData();
            _originalData = new HR_OverTimeEntityData();
		}
			
		#endregion // End of Default ( Empty ) Class Constructor

		#region Full Constructor
		
        /// <summary>
        /// full constructor
        /// </summary>
		public HR_OverTime(System.Int32 overTimeId, System.Nullable<System.Int32> companyId, System.Nullable<System.DateTime> created, System.String description, System.String employeeId, System.String fromTime, System.Nullable<System.Boolean> fromTimePeriod, System.Nullable<System.DateTime> lastUpdated, System.Nullable<System.Double> noOfHours, System.Nullable<System.DateTime> overTimeDate, System.String toTime, System.Nullable<System.Boolean> toTimePeriod, System.Nullable<System.Boolean> isUsed)
		{
			// Only the current data is filled in; the original data stays empty. HasDataChanged
			// and ChangedProperties therefore report every non-default field as changed until
			// AcceptChanges takes a snapshot.
			_entityData = new HR_OverTimeEntityData();
            _originalData = new HR_OverTimeEntityData();

			_entityData.OverTimeId = overTimeId;
			_entityData.CompanyId = companyId;
			_entityData.Created = created;
			_entityData.Description = description;
			_entityData.EmployeeId = employeeId;
			_entityData.FromTime = fromTime;
			_entityData.FromTimePeriod = fromTimePeriod;
			_entityData.LastUpdated = lastUpdated;
			_entityData.NoOfHours = noOfHours;
			_entityData.OverTimeDate = overTimeDate;
			_entityData.ToTime = toTime;
			_entityData.ToTimePeriod = toTimePeriod;
			_entityData.IsUsed = isUsed;
		}

        /// <summary>
        /// full constructor
        /// </summary>
        public static HR_OverTime CreateHR_OverTime(System.Int32 overTimeId, System.Nullable<System.Int32> companyId, System.Nullable<System.DateTime> created, System.String description, System.String employeeId, System.String fromTime, System.Nullable<System.Boolean> fromTimePeriod, System.Nullable<System.DateTime> lastUpdated, System.Nullable<System.Double> noOfHours, System.Nullable<System.DateTime> overTimeDate, System.String toTime, System.Nullable<System.Boolean> toTimePeriod, System.Nullable<System.Boolean> isUsed)			
        {	
            // Values are written straight into the data object, so no change events are raised and
            // the entity state is left as the default constructor set it.
            HR_OverTime hR_OverTime = new HR_OverTime();
			hR_OverTime._entityData.OverTimeId = overTimeId;
			hR_OverTime._entityData.CompanyId = companyId;
			hR_OverTime._entityData.Created = created;
			hR_OverTime._entityData.Description = description;
			hR_OverTime._entityData.EmployeeId = employeeId;
			hR_OverTime._entityData.FromTime = fromTime;
			hR_OverTime._entityData.FromTimePeriod = fromTimePeriod;
			hR_OverTime._entityData.LastUpdated = lastUpdated;
			hR_OverTime._entityData.NoOfHours = noOfHours;
			hR_OverTime._entityData.OverTimeDate = overTimeDate;
			hR_OverTime._entityData.ToTime = toTime;
			hR_OverTime._entityData.ToTimePeriod = toTimePeriod;
			hR_OverTime._entityData.IsUsed = isUsed;
            return hR_OverTime;
        }
		#endregion // End Full Constructor

		#region Public Properties		
		
        /// <summary>
		/// Gets or sets the overTimeId.
		/// </summary>
		/// <value>The overTimeId.</value>			
		public System.Int32 OverTimeId
		{
			get { return _entityData.OverTimeId; }
			
			set 
			{ 
                // Only a real change raises events and marks the entity changed, so assigning the
                // same value again is a no-op.
                if ( _entityData.OverTimeId != value )
                {
					SendPropertyChanging();

					_entityData.OverTimeId = value;
					SendPropertyChanged("OverTimeId");

				    // Only the Original state moves to Changed; any other state the base class
				    // holds is kept as it is.
				    if (_entityState == EntityState.Original)
					    _entityState = EntityState.Changed;

                }
			}
		}		
	
        /// <summary>
		/// Gets or sets the companyId.
		/// </summary>
		/// <value>The companyId.</value>			
		public System.Nullable<System.Int32> CompanyId
		{
			get { return _entityData.CompanyId; }
			
			set 
			{ 
                // Nullable comparison is lifted, so null against any value counts as a change and
                // null against null does not.
                if ( _entityData.CompanyId != value )
                {
					SendPropertyChanging();

					_entityData.CompanyId = value;
					// The cached Company may belong to the previous id, so it is dropped whenever
					// the id changes.
					if (_entityData.Company != null)
                        _entityData.Company = null;
					SendPropertyChanged("CompanyId");

				    if (_entityState == EntityState.Original)
					    _entityState = EntityState.Changed;

                }
			}
		}		
	
        /// <summary>
		/// Gets or sets the created.
		/// </summary>
		/// <value>The created.</value>			
		public System.Nullable<System.DateTime> Created
		{
			get { return _entityData.Created; }
			
			set 
			{ 
                if ( _entityData.Created != value )
                {
					SendPropertyChanging();

					_entityData.Created = value;
					SendPropertyChanged("Created");

				    if (_entityState == EntityState.Original)
					    _entityState = EntityState.Changed;

                }
			}
		}		
	
        /// <summary>
		/// Gets or sets the description.
		/// </summary>
		/// <value>The description.</value>			
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 500, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 500.")]
		public System.String Description
		{
			get { return _entityData.Description; }
			
			set 
			{ 
                // String inequality is ordinal and case-sensitive, so a change of case alone
                // raises events and marks the entity changed.
                if ( _entityData.Description != value )
                {
					SendPropertyChanging();

					_entityData.Description = value;
					SendPropertyChanged("Description");

				    if (_entityState == EntityState.Original)
					    _entityState = EntityState.Changed;

                }
			}
		}		
	
        /// <summary>
		/// Gets or sets the employeeId.
		/// </summary>
		/// <value>The employeeId.</value>			
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
		public System.String EmployeeId
		{
			get { return _entityData.EmployeeId; }
			
			set 
			{ 
                if ( _entityData.EmployeeId != value )
                {
					SendPropertyChanging();

					_entityData.EmployeeId = value;
					// The cached HR_Employee may belong to the previous id, so it is dropped
					// whenever the id changes.
					if (_entityData.HR_Employee != null)
                        _entityData.HR_Employee = null;
					SendPropertyChanged("EmployeeId");

				    if (_entityState == EntityState.Original)
					    _entityState = EntityState.Changed;

                }
			}
		}		
	
        /// <summary>
		/// Gets or sets the fromTime.
		/// </summary>
		/// <value>The fromTime.</value>			
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
		public System.String FromTime
		{
			get { return _entityData.FromTime; }
			
			set 
			{ 
                if ( _entityData.FromTime != value )
                {
					SendPropertyChanging();

					_entityData.FromTime = value;
					SendPropertyChanged("FromTime");

				    if (_entityState == EntityState.Original)
					    _entityState = EntityState.Changed;

                }
			}
		}		
	
        /// <summary>
		/// Gets or sets the fromTimePeriod.
		/// </summary>
		/// <value>The fromTimePeriod.</value>			
		public System.Nullable<System.Boolean> FromTimePeriod
		{
			get { return _entityData.FromTimePeriod; }
			
			set 
			{ 
                if ( _entityData.FromTimePeriod != value )
                {
					SendPropertyChanging();

					_entityData.FromTimePeriod = value;
					SendPropertyChanged("FromTimePeriod");

				    if (_entityState == EntityState.Original)
					    _entityState = EntityState.Changed;

                }
			}
		}		
	
        /// <summary>
		/// Gets or sets the lastUpdated.
		/// </summary>
		/// <value>The lastUpdated.</value>			
		public System.Nullable<System.DateTime> LastUpdated
		{
			get { return _entityData.LastUpdated; }
			
			set 
			{ 
                if ( _entityData.LastUpdated != value )
                {
					SendPropertyChanging();

					_entityData.LastUpdated = value;
					SendPropertyChanged("LastUpdated");

				    if (_entityState == EntityState.Original)
					    _entityState = EntityState.Changed;

                }
			}
		}		
	
        /// <summary>
		/// Gets or sets the noOfHours.
		/// </summary>
		/// <value>The noOfHours.</value>			
		public System.Nullable<System.Double> NoOfHours
		{
			get { return _entityData.NoOfHours; }
			
			set 
			{ 
                // Double inequality treats NaN as unequal to itself, so assigning NaN over NaN
                // still raises events and marks the entity changed.
                if ( _entityData.NoOfHours != value )
                {
					SendPropertyChanging();

					_entityData.NoOfHours = value;
					SendPropertyChanged("NoOfHours");

				    if (_entityState == EntityState.Original)
					    _entityState = EntityState.Changed;

                }
			}
		}		
	
        /// <summary>
		/// Gets or sets the overTimeDate.
		/// </summary>
		/// <value>The overTimeDate.</value>			
		public System.Nullable<System.DateTime> OverTimeDate
		{
			get { return _entityData.OverTimeDate; }
			
			set 
			{ 
                if ( _entityData.OverTimeDate != value )
                {
					SendPropertyChanging();

					_entityData.OverTimeDate = value;
					SendPropertyChanged("OverTimeDate");

				    if (_entityState == EntityState.Original)
					    _entityState = EntityState.Changed;

                }
			}
		}		
	
        /// <summary>
		/// Gets or sets the toTime.
		/// </summary>
		/// <value>The toTime.</value>			
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
		public System.String ToTime
		{
			get { return _entityData.ToTime; }
			
			set 
			{ 
                if ( _entityData.ToTime != value )
                {
					SendPropertyChanging();

					_entityData.ToTime = value;
					SendPropertyChanged("ToTime");

				    if (_entityState == EntityState.Original)
					    _entityState = EntityState.Changed;

                }
			}
		}		
	
        /// <summary>
		/// Gets or sets the toTimePeriod.
		/// </summary>
		/// <value>The toTimePeriod.</value>			
		public System.Nullable<System.Boolean> ToTimePeriod
		{
			get { return _entityData.ToTimePeriod; }
			
			set 
			{ 
                if ( _entityData.ToTimePeriod != value )
                {
					SendPropertyChanging();

					_entityData.ToTimePeriod = value;
					SendPropertyChanged("ToTimePeriod");

				    if (_entityState == EntityState.Original)
					    _entityState = EntityState.Changed;

                }
			}
		}		
	
        /// <summary>
		/// Gets or sets the isUsed.
		/// </summary>
		/// <value>The isUsed.</value>			
		public System.Nullable<System.Boolean> IsUsed
		{
			get { return _entityData.IsUsed; }
			
			set 
			{ 
                if ( _entityData.IsUsed != value )
                {
					SendPropertyChanging();

					_entityData.IsUsed = value;
					SendPropertyChanged("IsUsed");

				    if (_entityState == EntityState.Original)
					    _entityState = EntityState.Changed;

                }
			}
		}		
		
		
		/// <summary>
		/// This setter does not change the entity state itself. The state changes only through the
		/// CompanyId setter, and only when the id differs.
		/// </summary>
		public Company Company
		{
			get { return _entityData.Company; }
			
			set
			{
				if ( _entityData.Company != value )
				{
					SendPropertyChanging();
					
					_entityData.Company = value;
					SendPropertyChanged("Company");
					
					// A null assignment clears the reference but leaves CompanyId as it was.
					if (value != null)
						CompanyId = value.CompanyId;
					_entityData.Company = value;
				}
			}
		}
		
		public HR_Employee HR_Employee
		{
			get { return _entityData.HR_Employee; }
			
			set
			{
				// Reference inequality is used here, so assigning a different instance holding the
				// same ids still raises events.
				if ( _entityData.HR_Employee != value )
				{
					SendPropertyChanging();
					
					_entityData.HR_Employee = value;
					SendPropertyChanged("HR_Employee");
					
					if (value != null)
					{
						// An employee carries both keys, so assigning one sets both ids through
						// their own setters. Each setter raises its own events and state change.
						EmployeeId = value.EmployeeId;
						CompanyId = value.CompanyId;
						_entityData.HR_Employee = value;
					}
				}
			}
		}

        /// <summary>
        /// Underlying data for the Entity
        /// </summary>
        public HR_OverTimeEntityData OriginalData
        {
            // This returns the live snapshot object rather than a copy, so a caller writing to it
            // changes what CancelChanges restores and what HasDataChanged compares against.
            get { return _originalData; }
        }
		#endregion // End Public Properties

        #region ICloneable Members

        /// <summary>
        /// Create a copy of the Entity. This will create a new object that can be modified without any changes reflecting on the source.
        /// </summary>
        /// <returns>object of type HR_OverTime</returns>
        public HR_OverTime Copy()
        {
            // create a new object of this type
            HR_OverTime recordToCopy = new HR_OverTime();

            // explicitly copy all properties

            recordToCopy._entityData = _entityData.Copy();
            // The data copies duplicate every value field, but the Company and HR_Employee
            // references are shared with the source.
            recordToCopy._originalData = _originalData.Copy();
            recordToCopy._entityState = _entityState;
            // Suspension flag and tag are carried over, so the copy behaves like the source for
            // events. The tag object itself is shared.
            recordToCopy._suspendEntityEvents = _suspendEntityEvents;
            recordToCopy._tag = _tag;
            return recordToCopy;
        }

        /// <summary>
        /// Create a copy of the Entity. This will create a new object that can be modified without any changes reflecting on the source.
        /// </summary>
        /// <returns>object of type HR_OverTime</returns>
        public object Clone()
        {
            return Copy();
        }

        #endregion

		#region Public methods

        /// <summary>
        /// Method to accept all the changes made to the entity.
        /// </summary>
        public override void AcceptChanges()
        {
            // A copy is taken so that later edits to the current data cannot alter the snapshot.
            _originalData = _entityData.Copy();
            _entityState = EntityState.Original;
        }

        /// <summary>
        /// Method to cancel all the changes made to the entity.
        /// </summary>
        public override void CancelChanges()
        {
            // A copy is restored so that the snapshot survives further edits. No property change
            // events are raised for the restored values.
            _entityData = _originalData.Copy();
            _entityState = EntityState.Original;
        }
        
        /// <summary>
        /// Method to check whether any data has changed.
        /// </summary>
        public override bool HasDataChanged()
        {
        	// Evaluation short-circuits after the first difference. Company and HR_Employee
        	// references are not compared, only the ids.
        	bool hasDataChanged = false;
        	hasDataChanged = hasDataChanged || _entityData.OverTimeId != _originalData.OverTimeId;
        	hasDataChanged = hasDataChanged || _entityData.CompanyId != _originalData.CompanyId;
        	hasDataChanged = hasDataChanged || _entityData.Created != _originalData.Created;
        	hasDataChanged = hasDataChanged || _entityData.Description != _originalData.Description;
        	hasDataChanged = hasDataChanged || _entityData.EmployeeId != _originalData.EmployeeId;
        	hasDataChanged = hasDataChanged || _entityData.FromTime != _originalData.FromTime;
        	hasDataChanged = hasDataChanged || _entityData.FromTimePeriod != _originalData.FromTimePeriod;
        	hasDataChanged = hasDataChanged || _entityData.LastUpdated != _originalData.LastUpdated;
        	hasDataChanged = hasDataChanged || _entityData.NoOfHours != _originalData.NoOfHours;
        	hasDataChanged = hasDataChanged || _entityData.OverTimeDate != _originalData.OverTimeDate;
        	hasDataChanged = hasDataChanged || _entityData.ToTime != _originalData.ToTime;
        	hasDataChanged = hasDataChanged || _entityData.ToTimePeriod != _originalData.ToTimePeriod;
        	hasDataChanged = hasDataChanged || _entityData.IsUsed != _originalData.IsUsed;
           return hasDataChanged;
        }
        
        /// <summary>
        /// Returns a collection of properties that have changed.
        /// </summary>
        public override Collection<string> ChangedProperties()
        {
            // Names come out in fixed field order. The collection is empty when nothing differs
            // from the snapshot.
            Collection<string> changedProperties = new Collection<string>();
            
            if (_entityData.OverTimeId != _originalData.OverTimeId)
        		changedProperties.Add("OverTimeId");
           
            if (_entityData.CompanyId != _originalData.CompanyId)
        		changedProperties.Add("CompanyId");
           
            if (_entityData.Created != _originalData.Created)
        		changedProperties.Add("Created");
           
            if (_entityData.Description != _originalData.Description)
        		changedProperties.Add("Description");
           
            if (_entityData.EmployeeId != _originalData.EmployeeId)
        		changedProperties.Add("EmployeeId");
           
            if (_entityData.FromTime != _originalData.FromTime)
        		changedProperties.Add("FromTime");
           
            if (_entityData.FromTimePeriod != _originalData.FromTimePeriod)
        		changedProperties.Add("FromTimePeriod");
           
            if (_entityData.LastUpdated != _originalData.LastUpdated)
        		changedProperties.Add("LastUpdated");
           
            if (_entityData.NoOfHours != _originalData.NoOfHours)
        		changedProperties.Add("NoOfHours");
           
            if (_entityData.OverTimeDate != _originalData.OverTimeDate)
        		changedProperties.Add("OverTimeDate");
           
            if (_entityData.ToTime != _originalData.ToTime)
        		changedProperties.Add("ToTime");
           
            if (_entityData.ToTimePeriod != _originalData.ToTimePeriod)
        		changedProperties.Add("ToTimePeriod");
           
            if (_entityData.IsUsed != _originalData.IsUsed)
        		changedProperties.Add("IsUsed");
           
            return changedProperties;
        }
              
        /// <summary>
        /// Compares the current instance with another object of the same type.
        /// </summary>
        /// <param name="obj">An object to compare with this instance.</param>
        /// <returns>True if both objects are equal</returns>
        public bool Equals(HR_OverTime obj)
        {
            // Only current values are compared, not the snapshots or the related objects. Doubles
            // must match exactly, so 1.5 and 1.5000001 count as different.
            if (obj.OverTimeId != this.OverTimeId)
            	return false;          
            if (obj.CompanyId != this.CompanyId)
            	return false;          
            if (obj.Created != this.Created)
            	return false;          
            if (obj.Description != this.Description)
            	return false;          
            if (obj.EmployeeId != this.EmployeeId)
            	return false;          
            if (obj.FromTime != this.FromTime)
            	return false;          
            if (obj.FromTimePeriod != this.FromTimePeriod)
            	return false;          
            if (obj.LastUpdated != this.LastUpdated)
            	return false;          
            if (obj.NoOfHours != this.NoOfHours)
            	return false;          
            if (obj.OverTimeDate != this.OverTimeDate)
            	return false;          
            if (obj.ToTime != this.ToTime)
            	return false;          
            if (obj.ToTimePeriod != this.ToTimePeriod)
            	return false;          
            if (obj.IsUsed != this.IsUsed)
            	return false;          
            return true;
        }
		
		/// <summary>
		/// Compares the orignal values of the Entity with an other object of the same type
		/// </summary>
		/// <param name="obj">object of type HR_OverTime</param>
		/// <returns>True if both object are equal</returns>
		public bool EqualOriginal(HR_OverTime obj)
		{
		    // The current values of obj are compared against this instance's snapshot, not against
		    // its current values.
		    if (obj.OverTimeId != this._originalData.OverTimeId)
            	return false;          
		    if (obj.CompanyId != this._originalData.CompanyId)
            	return false;          
		    if (obj.Created != this._originalData.Created)
            	return false;          
		    if (obj.Description != this._originalData.Description)
            	return false;          
		    if (obj.EmployeeId != this._originalData.EmployeeId)
            	return false;          
		    if (obj.FromTime != this._originalData.FromTime)
            	return false;          
		    if (obj.FromTimePeriod != this._originalData.FromTimePeriod)
            	return false;          
		    if (obj.LastUpdated != this._originalData.LastUpdated)
            	return false;          
		    if (obj.NoOfHours != this._originalData.NoOfHours)
            	return false;          
		    if (obj.OverTimeDate != this._originalData.OverTimeDate)
            	return false;          
		    if (obj.ToTime != this._originalData.ToTime)
            	return false;          
		    if (obj.ToTimePeriod != this._originalData.ToTimePeriod)
            	return false;          
		    if (obj.IsUsed != this._originalData.IsUsed)
            	return false;          
			return true;
		}
		
		/// <summary>
		/// Return a string representation of this entity.  This includes the entity properties, values and change-tracking states.
		/// </summary>
		public override string ToString()
		{
			// Only the current data is rendered; the snapshot and the entity state are not
			// included.
			return this._entityData.ToString();
		}
		#endregion // End Public methods
		#region HR_OverTimeEntityData Class
		
        /// <summary>
	    /// HR_OverTimeEntityData object for mapped table 'HR_OverTime'.
	    /// </summary>
        [Serializable()]
	    public class HR_OverTimeEntityData : ICloneable
	    {
            #region Private members for properties

            /// <summary>
            /// These references are copied by reference in Copy, so copies of the data share the
            /// same related objects.
            /// </summary>
            private Company _company;
            private HR_Employee _hR_Employee;
            #endregion // End of Private members for properties

            #region Public Properties
	        
            /// <summary>
			/// Gets or sets the overTimeId.
			/// </summary>
			/// <value>The overTimeId.</value>			
			public System.Int32 OverTimeId;		
		
            /// <summary>
			/// Gets or sets the companyId.
			/// </summary>
			/// <value>The companyId.</value>			
			public System.Nullable<System.Int32> CompanyId;		
		
            /// <summary>
			/// Gets or sets the created.
			/// </summary>
			/// <value>The created.</value>			
			public System.Nullable<System.DateTime> Created;		
		
            /// <summary>
			/// Gets or sets the description.
			/// </summary>
			/// <value>The description.</value>			
			public System.String Description;		
		
            /// <summary>
			/// Gets or sets the employeeId.
			/// </summary>
			/// <value>The employeeId.</value>			
			public System.String EmployeeId;		
		
            /// <summary>
			/// Gets or sets the fromTime.
			/// </summary>
			/// <value>The fromTime.</value>			
			public System.String FromTime;		
		
            /// <summary>
			/// Gets or sets the fromTimePeriod.
			/// </summary>
			/// <value>The fromTimePeriod.</value>			
			public System.Nullable<System.Boolean> FromTimePeriod;		
		
            /// <summary>
			/// Gets or sets the lastUpdated.
			/// </summary>
			/// <value>The lastUpdated.</value>			
			public System.Nullable<System.DateTime> LastUpdated;		
		
            /// <summary>
			/// Gets or sets the noOfHours.
			/// </summary>
			/// <value>The noOfHours.</value>			
			public System.Nullable<System.Double> NoOfHours;		
		
            /// <summary>
			/// Gets or sets the overTimeDate.
			/// </summary>
			/// <value>The overTimeDate.</value>			
			public System.Nullable<System.DateTime> OverTimeDate;		
		
            /// <summary>
			/// Gets or sets the toTime.
			/// </summary>
			/// <value>The toTime.</value>			
			public System.String ToTime;		
		
            /// <summary>
			/// Gets or sets the toTimePeriod.
			/// </summary>
			/// <value>The toTimePeriod.</value>			
			public System.Nullable<System.Boolean> ToTimePeriod;		
		
            /// <summary>
			/// Gets or sets the isUsed.
			/// </summary>
			/// <value>The isUsed.</value>			
			public System.Nullable<System.Boolean> IsUsed;		
		
		
		
		///<summary>
		/// Holds Company object for mapped table 'Company'.
		///</summary>
		public Company Company
		{
			get{ return _company; }
			set{ _company = value; }
		}
		
		///<summary>
		/// Holds HR_Employee object for mapped table 'HR_Employee'.
		///</summary>
		public HR_Employee HR_Employee
		{
			get{ return _hR_Employee; }
			set{ _hR_Employee = value; }
		}
            #endregion // End Public Properties

            #region Public methods

			///<summary>
			/// Create a copy of this EntityData object
			///</summary>
			public HR_OverTimeEntityData Copy()
			{
                // create a copy of this EntityData object
                HR_OverTimeEntityData recordToCopy = new HR_OverTimeEntityData();
		        // Field order here must cover every column; a field left out would be reset on
		        // AcceptChanges and CancelChanges.
		        recordToCopy.OverTimeId = OverTimeId;
		        recordToCopy.CompanyId = CompanyId;
		        recordToCopy.Created = Created;
		        recordToCopy.Description = Description;
		        recordToCopy.EmployeeId = EmployeeId;
		        recordToCopy.FromTime = FromTime;
		        recordToCopy.FromTimePeriod = FromTimePeriod;
		        recordToCopy.LastUpdated = LastUpdated;
		        recordToCopy.NoOfHours = NoOfHours;
		        recordToCopy.OverTimeDate = OverTimeDate;
		        recordToCopy.ToTime = ToTime;
		        recordToCopy.ToTimePeriod = ToTimePeriod;
		        recordToCopy.IsUsed = IsUsed;
		        // Related objects are shared, not duplicated.
		        recordToCopy.Company = this.Company;
		        recordToCopy.HR_Employee = this.HR_Employee;
				return recordToCopy;
            }

			#region ICloneable Members
			/// <summary>
			/// Create a copy of this EntityData object.
			/// </summary>
			public object Clone()
			{
				return Copy();
			}
			#endregion

		    /// <summary>
		    /// Return a string representation of this entity.  This includes the entity properties and values.
		    /// </summary>
            public override string ToString()
            {
		        StringBuilder properties = new StringBuilder();
				// Each value is emitted as an element named after its field, followed by a line
				// break, for example "<OverTimeId>7</OverTimeId>" for id 7.
				properties.AppendFormat("<OverTimeId>{0}</OverTimeId>{1}", OverTimeId.ToString(), Environment.NewLine);
				// A null nullable value renders as an empty string, giving
				// "<CompanyId></CompanyId>".
				properties.AppendFormat("<CompanyId>{0}</CompanyId>{1}", CompanyId.ToString(), Environment.NewLine);
				properties.AppendFormat("<Created>{0}</Created>{1}", Created.ToString(), Environment.NewLine);
				// Null strings are left out entirely, because calling ToString on them would
				// throw.
				if (Description != null)
				properties.AppendFormat("<Description>{0}</Description>{1}", Description.ToString(), Environment.NewLine);
				if (EmployeeId != null)
				properties.AppendFormat("<EmployeeId>{0}</EmployeeId>{1}", EmployeeId.ToString(), Environment.NewLine);
				if (FromTime != null)
				properties.AppendFormat("<FromTime>{0}</FromTime>{1}", FromTime.ToString(), Environment.NewLine);
				properties.AppendFormat("<FromTimePeriod>{0}</FromTimePeriod>{1}", FromTimePeriod.ToString(), Environment.NewLine);
				properties.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", LastUpdated.ToString(), Environment.NewLine);
				properties.AppendFormat("<NoOfHours>{0}</NoOfHours>{1}", NoOfHours.ToString(), Environment.NewLine);
				properties.AppendFormat("<OverTimeDate>{0}</OverTimeDate>{1}", OverTimeDate.ToString(), Environment.NewLine);
				if (ToTime != null)
				properties.AppendFormat("<ToTime>{0}</ToTime>{1}", ToTime.ToString(), Environment.NewLine);
				properties.AppendFormat("<ToTimePeriod>{0}</ToTimePeriod>{1}", ToTimePeriod.ToString(), Environment.NewLine);
				properties.AppendFormat("<IsUsed>{0}</IsUsed>{1}", IsUsed.ToString(), Environment.NewLine);
                return properties.ToString();
            }
            #endregion // End Public methods
		}
		#endregion // End EntityData Class
	}
}
