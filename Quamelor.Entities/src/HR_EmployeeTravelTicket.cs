/*
 * Holds one employee travel ticket record and tracks edits to it. Every scalar value lives in a
 * nested data object. The entity keeps two of these: the current values, and a snapshot taken at
 * the last AcceptChanges. Each property reads and writes the current object. Setters raise the
 * changing and changed notifications around each real change and move the state from Unchanged to
 * Modified. HasDataChanged, ChangedProperties and EqualOriginal compare the two snapshots field by
 * field, while AcceptChanges and CancelChanges copy one over the other. Assigning a Company or
 * HR_Employee object also copies its keys into CompanyId and EmployeeId.
 */
namespace Quamelor.Entities
{
	using System;
	using System.Collections.ObjectModel;
	using System.Text;
	using System.Xml.Serialization;
	using Microsoft.Practices.EnterpriseLibrary.Validation;
	using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
	using Dawliasoft.Sculpture.DAAB.Entities;

	/// <summary>
	/// Business Object - HR_EmployeeTravelTicket entity class
	/// </summary>
	public class HR_EmployeeTravelTicket : EntityBase, ICloneable
	{
		#region Inner EntityData class
		
		/// <summary>
		/// Plain field container behind the entity. Copy, ToString and the outer comparisons each
		/// list every field by hand, so a field added here must be added to all of them, or
		/// snapshots and change checks will leave it out.
		/// </summary>
		public class HR_EmployeeTravelTicketEntityData : ICloneable
		{
			/// <summary>
			/// As an int this key starts at 0 on a fresh object, while every Nullable field and
			/// every string starts as null.
			/// </summary>
			public int EmployeeTravelTicketId;
			public Nullable<DateTime> AddedDate;
			public Nullable<int> CompanyId;
			public Nullable<DateTime> Created;
			public string Direction;
			public string EmployeeId;
			public Nullable<bool> IsFixed;
			public Nullable<DateTime> LastUpdated;
			public Nullable<bool> SalaryExpose;
			public Nullable<int> TicketCount;
			public string TicketDegree;
			public Nullable<decimal> TicketValue;
			public Nullable<bool> IsUsed;
			
			/// <summary>
			/// The related objects are marked NonSerialized, so binary serialization of this data
			/// object leaves them out and keeps only their keys, CompanyId and EmployeeId.
			/// </summary>
			[NonSerialized]
			private Company _company;

			[NonSerialized]
			private HR_Employee _hR_Employee;


			/// <summary>
			/// Cached object for CompanyId; the outer CompanyId setter resets it to null whenever
			/// the key changes.
			/// </summary>
			public Company Company
			{
				get { return _company; }
				set	{ _company = value; }
			}
					
			public HR_Employee HR_Employee
			{
				get { return _hR_Employee; }
				set	{ _hR_Employee = value; }
			}
					
			/// <summary>
			/// Copy HR_EmployeeTravelTicket entity data
			/// Entity can not be nested
			/// </summary>
			public HR_EmployeeTravelTicketEntityData Copy()
			{
				var copy = new HR_EmployeeTravelTicketEntityData();
				
				copy.EmployeeTravelTicketId = this.EmployeeTravelTicketId;
				copy.AddedDate = this.AddedDate;
				copy.CompanyId = this.CompanyId;
				copy.Created = this.Created;
				copy.Direction = this.Direction;
				copy.EmployeeId = this.EmployeeId;
				copy.IsFixed = this.IsFixed;
				copy.LastUpdated = this.LastUpdated;
				copy.SalaryExpose = this.SalaryExpose;
				copy.TicketCount = this.TicketCount;
				copy.TicketDegree = this.TicketDegree;
				copy.TicketValue = this.TicketValue;
				copy.IsUsed = this.IsUsed;
				// The related objects are copied as references, so the copy and this object point
				// at the same Company and HR_Employee. The scalar fields are values or strings,
				// which cannot be changed in place.
				copy.Company = this.Company;
				copy.HR_Employee = this.HR_Employee;
				return copy;
			}

			/// <summary>
			/// Copy HR_EmployeeTravelTicket entity data
			/// Implicit implementation of ICloneable interface
			/// </summary>
			public object Clone()
			{
				// Gives the same result as Copy, typed as object for ICloneable, so callers must
				// cast it back.
				return this.Copy();
			}

			/// <summary>
			/// Writes one XML-like tag per field in declaration order, each followed by
			/// Environment.NewLine. A null Nullable field prints as an empty tag such as
			/// &lt;TicketCount&gt;&lt;/TicketCount&gt;, because Nullable ToString returns an empty
			/// string for null. A null string field is left out entirely by the checks below. Dates
			/// and decimals use the current culture, and the related objects are not written.
			/// </summary>
			public override string ToString()
			{
				var result = new StringBuilder();
				
				result.AppendFormat("<EmployeeTravelTicketId>{0}</EmployeeTravelTicketId>{1}", this.EmployeeTravelTicketId.ToString(), Environment.NewLine);
				result.AppendFormat("<AddedDate>{0}</AddedDate>{1}", this.AddedDate.ToString(), Environment.NewLine);
				result.AppendFormat("<CompanyId>{0}</CompanyId>{1}", this.CompanyId.ToString(), Environment.NewLine);
				result.AppendFormat("<Created>{0}</Created>{1}", this.Created.ToString(), Environment.NewLine);
				if (this.Direction != null)
					result.AppendFormat("<Direction>{0}</Direction>{1}", this.Direction.ToString(), Environment.NewLine);
				if (this.EmployeeId != null)
					result.AppendFormat("<EmployeeId>{0}</EmployeeId>{1}", this.EmployeeId.ToString(), Environment.NewLine);
				result.AppendFormat("<IsFixed>{0}</IsFixed>{1}", this.IsFixed.ToString(), Environment.NewLine);
				result.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", this.LastUpdated.ToString(), Environment.NewLine);
				result.AppendFormat("<SalaryExpose>{0}</SalaryExpose>{1}", this.SalaryExpose.ToString(), Environment.NewLine);
				result.AppendFormat("<TicketCount>{0}</TicketCount>{1}", this.TicketCount.ToString(), Environment.NewLine);
				if (this.TicketDegree != null)
					result.AppendFormat("<TicketDegree>{0}</TicketDegree>{1}", this.TicketDegree.ToString(), Environment.NewLine);
				result.AppendFormat("<TicketValue>{0}</TicketValue>{1}", this.TicketValue.ToString(), Environment.NewLine);
				result.AppendFormat("<IsUsed>{0}</IsUsed>{1}", this.IsUsed.ToString(), Environment.NewLine);
				
				return result.ToString();
			}
		}
		#endregion
		
		/// <summary>
		/// Current values, read and written by every public property.
		/// </summary>
		private HR_EmployeeTravelTicketEntityData _entityData;
		/// <summary>
		/// Snapshot from the last AcceptChanges, or a default-valued data object until then.
		/// HasDataChanged, ChangedProperties, EqualOriginal and CancelChanges compare against it or
		/// restore from it.
		/// </summary>
		private HR_EmployeeTravelTicketEntityData _originalData;

		/// <summary>
		/// Starts with two separate default data objects, so current and original agree and
		/// HasDataChanged returns false until a property is set.
		/// </summary>
		public HR_EmployeeTravelTicket()
		{
			this._entityData = new HR_EmployeeTravelTicketEntityData();
			this._originalData = new HR_EmployeeTravelTicketEntityData();
		}

		/// <summary>
		/// Fills only the current values, and the original snapshot stays default. Right after this
		/// constructor, HasDataChanged is true for any argument that differs from its default, for
		/// example ticketCount 2 against null, until AcceptChanges runs. Fields are written
		/// directly, so no notifications are raised and the entity state is not touched here.
		/// </summary>
		public HR_EmployeeTravelTicket(int employeeTravelTicketId, Nullable<DateTime> addedDate, Nullable<int> companyId, Nullable<DateTime> created, string direction, string employeeId, Nullable<bool> isFixed, Nullable<DateTime> lastUpdated, Nullable<bool> salaryExpose, Nullable<int> ticketCount, string ticketDegree, Nullable<decimal> ticketValue, Nullable<bool> isUsed)
		{
			this._entityData = new HR_EmployeeTravelTicketEntityData();
			this._originalData = new HR_EmployeeTravelTicketEntityData();
		
			this._entityData.EmployeeTravelTicketId = employeeTravelTicketId;
			this._entityData.AddedDate = addedDate;
			this._entityData.CompanyId = companyId;
			this._entityData.Created = created;
			this._entityData.Direction = direction;
			this._entityData.EmployeeId = employeeId;
			this._entityData.IsFixed = isFixed;
			this._entityData.LastUpdated = lastUpdated;
			this._entityData.SalaryExpose = salaryExpose;
			this._entityData.TicketCount = ticketCount;
			this._entityData.TicketDegree = ticketDegree;
			this._entityData.TicketValue = ticketValue;
			this._entityData.IsUsed = isUsed;
		}

		/// <summary>
		/// Builds through the parameterless constructor and then writes the fields directly. The
		/// result matches what the thirteen-argument constructor gives: no notifications raised and
		/// the original snapshot left default.
		/// </summary>
		public static HR_EmployeeTravelTicket CreateHR_EmployeeTravelTicket(int employeeTravelTicketId, Nullable<DateTime> addedDate, Nullable<int> companyId, Nullable<DateTime> created, string direction, string employeeId, Nullable<bool> isFixed, Nullable<DateTime> lastUpdated, Nullable<bool> salaryExpose, Nullable<int> ticketCount, string ticketDegree, Nullable<decimal> ticketValue, Nullable<bool> isUsed)
		{
			var entityData = new HR_EmployeeTravelTicket();
				
			entityData._entityData.EmployeeTravelTicketId = employeeTravelTicketId;
			entityData._entityData.AddedDate = addedDate;
			entityData._entityData.CompanyId = companyId;
			entityData._entityData.Created = created;
			entityData._entityData.Direction = direction;
			entityData._entityData.EmployeeId = employeeId;
			entityData._entityData.IsFixed = isFixed;
			entityData._entityData.LastUpdated = lastUpdated;
			entityData._entityData.SalaryExpose = salaryExpose;
			entityData._entityData.TicketCount = ticketCount;
			entityData._entityData.TicketDegree = ticketDegree;
			entityData._entityData.TicketValue = ticketValue;
			entityData._entityData.IsUsed = isUsed;

			return entityData;
		}
		#region Public Properties
			
		public int EmployeeTravelTicketId
		{
			get { return _entityData.EmployeeTravelTicketId; }
					
			// Shared setter pattern: an equal value does nothing. Otherwise SendPropertyChanging
			// runs while the old value is still stored, then the value is assigned and
			// SendPropertyChanged gets the property name. Finally the state is promoted from
			// Unchanged to Modified; any other state is left as it is.
			set
			{
				if (_entityData.EmployeeTravelTicketId != value)
				{
					SendPropertyChanging();
					this._entityData.EmployeeTravelTicketId = value;
					SendPropertyChanged("EmployeeTravelTicketId");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
				}				
			}
		}
		
		public Nullable<DateTime> AddedDate
		{
			get { return _entityData.AddedDate; }
					
			set
			{
				// Nullable DateTime test: a change means HasValue differs, or both values are
				// present and unequal, and null to null is no change. DateTime equality compares
				// ticks only, so a value that differs only in Kind counts as unchanged.
				if ((_entityData.AddedDate.HasValue != value.HasValue) || (_entityData.AddedDate.HasValue && _entityData.AddedDate.Value != value.Value))
				{
					SendPropertyChanging();
					this._entityData.AddedDate = value;
					SendPropertyChanged("AddedDate");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
				}				
			}
		}
		
		public Nullable<int> CompanyId
		{
			get { return _entityData.CompanyId; }
					
			set
			{
				// Because == binds tighter than ^, this reads (old != new) || ((old == null) ^
				// (new == null)). The lifted != already returns true for null against 5, and the
				// XOR term repeats that null-versus-value case. Null over null raises nothing.
				if ((_entityData.CompanyId != value) || (_entityData.CompanyId == null ^ value == null))
				{
					SendPropertyChanging();
					this._entityData.CompanyId = value;
					// A new key no longer matches the cached Company object, so the reference is
					// dropped before the changed notification. Company then reads null until an
					// object is assigned again.
					if (_entityData.Company != null)
					{
						_entityData.Company = null;
					}
					SendPropertyChanged("CompanyId");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
				}				
			}
		}
		
		public Nullable<DateTime> Created
		{
			get { return _entityData.Created; }
					
			set
			{
				if ((_entityData.Created.HasValue != value.HasValue) || (_entityData.Created.HasValue && _entityData.Created.Value != value.Value))
				{
					SendPropertyChanging();
					this._entityData.Created = value;
					SendPropertyChanged("Created");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
				}				
			}
		}
		
		
		/// <summary>
		/// Enterprise Library validation allows 0 to 250 characters. The setter itself does not
		/// check length, so a longer string is stored and only reported when a validator runs over
		/// the entity.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 250, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 250.")]
		public string Direction
		{
			get { return _entityData.Direction; }
					
			set
			{
				// String != compares contents ordinally and case-sensitively: "Out" to "out"
				// counts as a change, and null differs from an empty string.
				if (_entityData.Direction != value)
				{
					SendPropertyChanging();
					this._entityData.Direction = value;
					SendPropertyChanged("Direction");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
				}				
			}
		}
		
		
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
		public string EmployeeId
		{
			get { return _entityData.EmployeeId; }
					
			set
			{
				if (_entityData.EmployeeId != value)
				{
					SendPropertyChanging();
					this._entityData.EmployeeId = value;
					// As with CompanyId, a new key drops the cached HR_Employee object.
					if (_entityData.HR_Employee != null)
					{
						_entityData.HR_Employee = null;
					}
					SendPropertyChanged("EmployeeId");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
				}				
			}
		}
		
		public Nullable<bool> IsFixed
		{
			get { return _entityData.IsFixed; }
					
			set
			{
				// Under the lifted operators, null differs from false, so false to null is a
				// change and marks the entity Modified.
				if ((_entityData.IsFixed != value) || (_entityData.IsFixed == null ^ value == null))
				{
					SendPropertyChanging();
					this._entityData.IsFixed = value;
					SendPropertyChanged("IsFixed");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
				}				
			}
		}
		
		public Nullable<DateTime> LastUpdated
		{
			get { return _entityData.LastUpdated; }
					
			set
			{
				if ((_entityData.LastUpdated.HasValue != value.HasValue) || (_entityData.LastUpdated.HasValue && _entityData.LastUpdated.Value != value.Value))
				{
					SendPropertyChanging();
					this._entityData.LastUpdated = value;
					SendPropertyChanged("LastUpdated");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
				}				
			}
		}
		
		public Nullable<bool> SalaryExpose
		{
			get { return _entityData.SalaryExpose; }
					
			set
			{
				if ((_entityData.SalaryExpose != value) || (_entityData.SalaryExpose == null ^ value == null))
				{
					SendPropertyChanging();
					this._entityData.SalaryExpose = value;
					SendPropertyChanged("SalaryExpose");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
				}				
			}
		}
		
		public Nullable<int> TicketCount
		{
			get { return _entityData.TicketCount; }
					
			set
			{
				if ((_entityData.TicketCount != value) || (_entityData.TicketCount == null ^ value == null))
				{
					SendPropertyChanging();
					this._entityData.TicketCount = value;
					SendPropertyChanged("TicketCount");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
				}				
			}
		}
		
		
		/// <summary>
		/// Limited to 50 characters by validation, like EmployeeId; the limit applies only when
		/// validation runs.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
		public string TicketDegree
		{
			get { return _entityData.TicketDegree; }
					
			set
			{
				if (_entityData.TicketDegree != value)
				{
					SendPropertyChanging();
					this._entityData.TicketDegree = value;
					SendPropertyChanged("TicketDegree");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
				}				
			}
		}
		
		public Nullable<decimal> TicketValue
		{
			get { return _entityData.TicketValue; }
					
			set
			{
				// Decimal equality compares numeric value, so replacing 10.0 with 10.00 is not a
				// change and raises nothing.
				if ((_entityData.TicketValue != value) || (_entityData.TicketValue == null ^ value == null))
				{
					SendPropertyChanging();
					this._entityData.TicketValue = value;
					SendPropertyChanged("TicketValue");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
				}				
			}
		}
		
		public Nullable<bool> IsUsed
		{
			get { return _entityData.IsUsed; }
					
			set
			{
				if ((_entityData.IsUsed != value) || (_entityData.IsUsed == null ^ value == null))
				{
					SendPropertyChanging();
					this._entityData.IsUsed = value;
					SendPropertyChanged("IsUsed");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
				}				
			}
		}
		
		public Company Company
		{
			get { return _entityData.Company; }
					
			set
			{
				if (_entityData.Company != value)
				{
					// The object is stored and its notification raised before the key is synced.
					// Handlers of the Company notification therefore still see the old CompanyId.
					SendPropertyChanging();
				 	_entityData.Company = value;
					SendPropertyChanged("Company");
					// For a non-null value, the key goes through the CompanyId setter, which
					// clears the reference just stored when the key differs; the next line puts it
					// back. Example: with CompanyId 3, assigning a company whose CompanyId is 7
					// sets Company, moves CompanyId from 3 to 7, nulls Company, then restores it.
					// Assigning null keeps the current CompanyId. This setter changes entity state
					// only through the CompanyId setter.
					if (value != null)
					{
						CompanyId = value.CompanyId;
						_entityData.Company = value;
					}
				}				
			}
		}
		
		public HR_Employee HR_Employee
		{
			get { return _entityData.HR_Employee; }
					
			set
			{
				if (_entityData.HR_Employee != value)
				{
					SendPropertyChanging();
				 	_entityData.HR_Employee = value;
					SendPropertyChanged("HR_Employee");
					// Same pattern as Company, but the employee supplies both keys: EmployeeId
					// first, then CompanyId. Either setter may clear a cached reference when its
					// key differs. The line below restores HR_Employee, but a changed CompanyId
					// leaves Company null.
					if (value != null)
					{
						EmployeeId = value.EmployeeId;
						CompanyId = value.CompanyId;
						_entityData.HR_Employee = value;
					}
				}				
			}
		}
		
		#endregion
		
		/// <summary>
		/// Exposes the snapshot object itself, not a copy, so edits made through it change what
		/// HasDataChanged compares against and what CancelChanges restores.
		/// </summary>
		public HR_EmployeeTravelTicketEntityData OriginalData
    	{
    	    get { return this._originalData; }
    	}

		/// <summary>
		/// Copy a HR_EmployeeTravelTicket object
		/// </summary>
		public HR_EmployeeTravelTicket Copy()
		{
			// The new entity gets its own data objects for both snapshots, plus the same state and
			// base fields. Scalar edits on either side therefore stay separate, while Company and
			// HR_Employee objects stay shared because the data copies keep references.
			var copy = new HR_EmployeeTravelTicket();
			
			copy._entityData = _entityData.Copy();
			copy._originalData = _originalData.Copy();
			copy._entityState = this._entityState;
			copy._suspendEntityEvents = this._suspendEntityEvents;
			copy._tag = this._tag;
			
			return copy;		
		}

		/// <summary>
		/// Copy a HR_EmployeeTravelTicket object
		/// Implicit implementation of ICloneable interface
		/// </summary>
		public object Clone()
		{
			return this.Copy();
		}
		
		/// <summary>
		/// Accept changes
		/// </summary>
		public override void AcceptChanges()
		{
			// Takes a copy rather than sharing _entityData, so later edits to the current values
			// do not leak into the snapshot. Afterwards HasDataChanged is false and
			// ChangedProperties is empty. No notifications are raised.
			this._originalData = _entityData.Copy();
			this._entityState = EntityState.Unchanged;
			return;
		}

		/// <summary>
		/// Cancel changes
		/// </summary>
		public override void CancelChanges()
		{
			// Restores a copy, so the snapshot stays intact for a later cancel. The data object is
			// replaced in one step, so neither SendPropertyChanging nor SendPropertyChanged is
			// called. Related objects revert to whatever the snapshot held, which is null if
			// AcceptChanges never ran.
			this._entityData = _originalData.Copy();
			this._entityState = EntityState.Unchanged;
		}

	 	/// <summary>
		///Determines if this entity data has changed
		/// </summary>
		public override bool HasDataChanged()
    	{
    		// Each line ORs onto the running result, and || short-circuits, so once one field
    		// differs the rest are not evaluated. Only the thirteen scalar fields count. The tests
    		// match those in the setters, so any change a setter accepted keeps this true until
    		// AcceptChanges or CancelChanges, or until the value is set back.
    		bool hasChanged = false;
    		
				hasChanged = hasChanged || (this._entityData.EmployeeTravelTicketId != this._originalData.EmployeeTravelTicketId);
				hasChanged = hasChanged || ((this._entityData.AddedDate.HasValue != this._originalData.AddedDate.HasValue) || (this._entityData.AddedDate.HasValue && this._entityData.AddedDate.Value != this._originalData.AddedDate.Value));
				// By precedence this reads (a != b) || ((a == null) ^ (b == null)); both null
				// counts as unchanged.
				hasChanged = hasChanged || (this._entityData.CompanyId != this._originalData.CompanyId) || (this._entityData.CompanyId == null ^ this._originalData.CompanyId == null);
				hasChanged = hasChanged || ((this._entityData.Created.HasValue != this._originalData.Created.HasValue) || (this._entityData.Created.HasValue && this._entityData.Created.Value != this._originalData.Created.Value));
				hasChanged = hasChanged || (this._entityData.Direction != this._originalData.Direction);
				hasChanged = hasChanged || (this._entityData.EmployeeId != this._originalData.EmployeeId);
				hasChanged = hasChanged || (this._entityData.IsFixed != this._originalData.IsFixed) || (this._entityData.IsFixed == null ^ this._originalData.IsFixed == null);
				hasChanged = hasChanged || ((this._entityData.LastUpdated.HasValue != this._originalData.LastUpdated.HasValue) || (this._entityData.LastUpdated.HasValue && this._entityData.LastUpdated.Value != this._originalData.LastUpdated.Value));
				hasChanged = hasChanged || (this._entityData.SalaryExpose != this._originalData.SalaryExpose) || (this._entityData.SalaryExpose == null ^ this._originalData.SalaryExpose == null);
				hasChanged = hasChanged || (this._entityData.TicketCount != this._originalData.TicketCount) || (this._entityData.TicketCount == null ^ this._originalData.TicketCount == null);
				hasChanged = hasChanged || (this._entityData.TicketDegree != this._originalData.TicketDegree);
				hasChanged = hasChanged || (this._entityData.TicketValue != this._originalData.TicketValue) || (this._entityData.TicketValue == null ^ this._originalData.TicketValue == null);
				hasChanged = hasChanged || (this._entityData.IsUsed != this._originalData.IsUsed) || (this._entityData.IsUsed == null ^ this._originalData.IsUsed == null);

			return hasChanged;
    	}

	 	/// <summary>
		/// Gets property names that have changed
		/// </summary>
		public override Collection<string> ChangedProperties()
		{
		    // Returns one name per differing field, in declaration order, or an empty collection
		    // when nothing differs. Setting a value and then setting it back leaves the name out,
		    // since only current and original values are compared, even though the entity state
		    // stays Modified.
		    var propertiesChanged = new Collection<string>();
		    
		    if (this._entityData.EmployeeTravelTicketId != this._originalData.EmployeeTravelTicketId)
				propertiesChanged.Add("EmployeeTravelTicketId");
			if ((this._entityData.AddedDate.HasValue != this._originalData.AddedDate.HasValue) || (this._entityData.AddedDate.HasValue && this._entityData.AddedDate.Value != this._originalData.AddedDate.Value))
				propertiesChanged.Add("AddedDate");
			if (this._entityData.CompanyId != this._originalData.CompanyId || this._entityData.CompanyId == null ^ this._originalData.CompanyId == null)
				propertiesChanged.Add("CompanyId");
			if ((this._entityData.Created.HasValue != this._originalData.Created.HasValue) || (this._entityData.Created.HasValue && this._entityData.Created.Value != this._originalData.Created.Value))
				propertiesChanged.Add("Created");
			if (this._entityData.Direction != this._originalData.Direction)
				propertiesChanged.Add("Direction");
			if (this._entityData.EmployeeId != this._originalData.EmployeeId)
				propertiesChanged.Add("EmployeeId");
			if (this._entityData.IsFixed != this._originalData.IsFixed || this._entityData.IsFixed == null ^ this._originalData.IsFixed == null)
				propertiesChanged.Add("IsFixed");
			if ((this._entityData.LastUpdated.HasValue != this._originalData.LastUpdated.HasValue) || (this._entityData.LastUpdated.HasValue && this._entityData.LastUpdated.Value != this._originalData.LastUpdated.Value))
				propertiesChanged.Add("LastUpdated");
			if (this._entityData.SalaryExpose != this._originalData.SalaryExpose || this._entityData.SalaryExpose == null ^ this._originalData.SalaryExpose == null)
				propertiesChanged.Add("SalaryExpose");
			if (this._entityData.TicketCount != this._originalData.TicketCount || this._entityData.TicketCount == null ^ this._originalData.TicketCount == null)
				propertiesChanged.Add("TicketCount");
			if (this._entityData.TicketDegree != this._originalData.TicketDegree)
				propertiesChanged.Add("TicketDegree");
			if (this._entityData.TicketValue != this._originalData.TicketValue || this._entityData.TicketValue == null ^ this._originalData.TicketValue == null)
				propertiesChanged.Add("TicketValue");
			if (this._entityData.IsUsed != this._originalData.IsUsed || this._entityData.IsUsed == null ^ this._originalData.IsUsed == null)
				propertiesChanged.Add("IsUsed");
		
		    return propertiesChanged;
		}

	    /// <summary>
		/// Determines whether the specified HR_EmployeeTravelTicket is equal to the current HR_EmployeeTravelTicket.
		/// </summary>
		public bool Equals(HR_EmployeeTravelTicket obj)
		{
		    // Compares the current values of the thirteen scalar fields only; related objects,
		    // entity state and the original snapshot are ignored. obj must not be null, because
		    // its first property read would throw. This overload takes the entity type, so
		    // object.Equals(object) does not route here.
		    if(obj.EmployeeTravelTicketId != this.EmployeeTravelTicketId)
		        return false;
		    // Nullable pattern repeated for each field below. Both present compares values,
		    // exactly one null returns false, and both null counts as equal and moves on. Example:
		    // null on both sides passes, while null against a date returns false.
		    if(obj.AddedDate != null && this.AddedDate != null)
		    {
		        if(obj.AddedDate.Value != this.AddedDate.Value)
		            return false;
		    }
		    else
		    {
		        if ((obj.AddedDate != null && this.AddedDate == null) || (obj.AddedDate == null && this.AddedDate != null))
		            return false;
		    }
		    if(obj.CompanyId != null && this.CompanyId != null)
		    {
		        if(obj.CompanyId.Value != this.CompanyId.Value)
		            return false;
		    }
		    else
		    {
		        if ((obj.CompanyId != null && this.CompanyId == null) || (obj.CompanyId == null && this.CompanyId != null))
		            return false;
		    }
		    if(obj.Created != null && this.Created != null)
		    {
		        if(obj.Created.Value != this.Created.Value)
		            return false;
		    }
		    else
		    {
		        if ((obj.Created != null && this.Created == null) || (obj.Created == null && this.Created != null))
		            return false;
		    }
		    // Ordinal, case-sensitive string comparison, and null and empty differ.
		    if(obj.Direction != this.Direction)
		        return false;
		    if(obj.EmployeeId != this.EmployeeId)
		        return false;
		    if(obj.IsFixed != null && this.IsFixed != null)
		    {
		        if(obj.IsFixed.Value != this.IsFixed.Value)
		            return false;
		    }
		    else
		    {
		        if ((obj.IsFixed != null && this.IsFixed == null) || (obj.IsFixed == null && this.IsFixed != null))
		            return false;
		    }
		    if(obj.LastUpdated != null && this.LastUpdated != null)
		    {
		        if(obj.LastUpdated.Value != this.LastUpdated.Value)
		            return false;
		    }
		    else
		    {
		        if ((obj.LastUpdated != null && this.LastUpdated == null) || (obj.LastUpdated == null && this.LastUpdated != null))
		            return false;
		    }
		    if(obj.SalaryExpose != null && this.SalaryExpose != null)
		    {
		        if(obj.SalaryExpose.Value != this.SalaryExpose.Value)
		            return false;
		    }
		    else
		    {
		        if ((obj.SalaryExpose != null && this.SalaryExpose == null) || (obj.SalaryExpose == null && this.SalaryExpose != null))
		            return false;
		    }
		    if(obj.TicketCount != null && this.TicketCount != null)
		    {
		        if(obj.TicketCount.Value != this.TicketCount.Value)
		            return false;
		    }
		    else
		    {
		        if ((obj.TicketCount != null && this.TicketCount == null) || (obj.TicketCount == null && this.TicketCount != null))
		            return false;
		    }
		    if(obj.TicketDegree != this.TicketDegree)
		        return false;
		    if(obj.TicketValue != null && this.TicketValue != null)
		    {
		        if(obj.TicketValue.Value != this.TicketValue.Value)
		            return false;
		    }
		    else
		    {
		        if ((obj.TicketValue != null && this.TicketValue == null) || (obj.TicketValue == null && this.TicketValue != null))
		            return false;
		    }
		    if(obj.IsUsed != null && this.IsUsed != null)
		    {
		        if(obj.IsUsed.Value != this.IsUsed.Value)
		            return false;
		    }
		    else
		    {
		        if ((obj.IsUsed != null && this.IsUsed == null) || (obj.IsUsed == null && this.IsUsed != null))
		            return false;
		    }

		    return true;
		}

	    /// <summary>
		/// Determines whether the specified HR_EmployeeTravelTicket is equal to the original data of the current HR_EmployeeTravelTicket.
		/// </summary>
		public bool EqualOriginal(HR_EmployeeTravelTicket obj)
		{
		    // Same field tests as Equals, but the right-hand side is this entity's original
		    // snapshot instead of its current values. Passing this entity itself returns the
		    // opposite of HasDataChanged, since both check the same fields with equivalent tests.
		    if(obj.EmployeeTravelTicketId != this._originalData.EmployeeTravelTicketId)
		        return false;
		    if(obj.AddedDate != null && this._originalData.AddedDate != null)
		    {
		        if(obj.AddedDate.Value != this._originalData.AddedDate.Value)
		            return false;
		    }
		    else
		    {
		        if ((obj.AddedDate != null && this._originalData.AddedDate == null) || (obj.AddedDate == null && this._originalData.AddedDate != null))
		            return false;
		    }
		    if(obj.CompanyId != null && this._originalData.CompanyId != null)
		    {
		        if(obj.CompanyId.Value != this._originalData.CompanyId.Value)
		            return false;
		    }
		    else
		    {
		        if ((obj.CompanyId != null && this._originalData.CompanyId == null) || (obj.CompanyId == null && this._originalData.CompanyId != null))
		            return false;
		    }
		    if(obj.Created != null && this._originalData.Created != null)
		    {
		        if(obj.Created.Value != this._originalData.Created.Value)
		            return false;
		    }
		    else
		    {
		        if ((obj.Created != null && this._originalData.Created == null) || (obj.Created == null && this._originalData.Created != null))
		            return false;
		    }
		    if(obj.Direction != this._originalData.Direction)
		        return false;
		    if(obj.EmployeeId != this._originalData.EmployeeId)
		        return false;
		    if(obj.IsFixed != null && this._originalData.IsFixed != null)
		    {
		        if(obj.IsFixed.Value != this._originalData.IsFixed.Value)
		            return false;
		    }
		    else
		    {
		        if ((obj.IsFixed != null && this._originalData.IsFixed == null) || (obj.IsFixed == null && this._originalData.IsFixed != null))
		            return false;
		    }
		    if(obj.LastUpdated != null && this._originalData.LastUpdated != null)
		    {
		        if(obj.LastUpdated.Value != this._originalData.LastUpdated.Value)
		            return false;
		    }
		    else
		    {
		        if ((obj.LastUpdated != null && this._originalData.LastUpdated == null) || (obj.LastUpdated == null && this._originalData.LastUpdated != null))
		            return false;
		    }
		    if(obj.SalaryExpose != null && this._originalData.SalaryExpose != null)
		    {
		        if(obj.SalaryExpose.Value != this._originalData.SalaryExpose.Value)
		            return false;
		    }
		    else
		    {
		        if ((obj.SalaryExpose != null && this._originalData.SalaryExpose == null) || (obj.SalaryExpose == null && this._originalData.SalaryExpose != null))
		            return false;
		    }
		    if(obj.TicketCount != null && this._originalData.TicketCount != null)
		    {
		        if(obj.TicketCount.Value != this._originalData.TicketCount.Value)
		            return false;
		    }
		    else
		    {
		        if ((obj.TicketCount != null && this._originalData.TicketCount == null) || (obj.TicketCount == null && this._originalData.TicketCount != null))
		            return false;
		    }
		    if(obj.TicketDegree != this._originalData.TicketDegree)
		        return false;
		    if(obj.TicketValue != null && this._originalData.TicketValue != null)
		    {
		        if(obj.TicketValue.Value != this._originalData.TicketValue.Value)
		            return false;
		    }
		    else
		    {
		        if ((obj.TicketValue != null && this._originalData.TicketValue == null) || (obj.TicketValue == null && this._originalData.TicketValue != null))
		            return false;
		    }
		    if(obj.IsUsed != null && this._originalData.IsUsed != null)
		    {
		        if(obj.IsUsed.Value != this._originalData.IsUsed.Value)
		            return false;
		    }
		    else
		    {
		        if ((obj.IsUsed != null && this._originalData.IsUsed == null) || (obj.IsUsed == null && this._originalData.IsUsed != null))
		            return false;
		    }
		
		    return true;
		}

		#region Public Overriden Methods

		/// <summary>
		/// Override ToString()
		/// </summary>
		public override string ToString() 
		{
			// Delegates to the data object's tag listing, so the text shows current values only,
			// never the original snapshot or the entity state.
			return _entityData.ToString();
		}

		#endregion		
	}
}
