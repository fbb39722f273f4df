/*
 * Keeps one work-experience record as two snapshots of the same fields: a working copy that the
 * public properties read and write, and an original copy that holds the last accepted state. Each
 * setter that changes a value raises the EntityBase change notifications and moves the entity
 * state from NotChanged to Changed. HasDataChanged, ChangedProperties and EqualOriginal find
 * differences by comparing the two snapshots field by field. AcceptChanges makes the working data
 * the new original and CancelChanges does the reverse, so callers edit and then commit or roll
 * back. Setting a related Company or HR_Employee copies its key into the foreign-key fields, and
 * setting a key by hand drops a related object that no longer matches.
 */
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Xml.Serialization;
using System.Text;
using Dawliasoft.Sculpture.DAAB.Entities;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Quamelor.Entities
{
	/// <summary>
	/// The entity keeps no field values itself; every value lives in the nested
	/// HR_WorkExperienceEntityData, so a whole snapshot can be copied or swapped in one assignment.
	/// </summary>
	public class HR_WorkExperience : EntityBase, ICloneable
	{
		#region Data Members

		/// <summary>
		/// Working values that every public property reads and writes; CancelChanges replaces this
		/// object as a whole.
		/// </summary>
		private HR_WorkExperienceEntityData _entityData;
		/// <summary>
		/// Snapshot of the last accepted values that the change checks compare against; it is
		/// replaced only in AcceptChanges, and in Copy on the new instance.
		/// </summary>
		private HR_WorkExperienceEntityData _originalData;

		#endregion Data Members
		#region Constructors

		/// <summary>
		/// Both snapshots start with default fields (0 for WorkExperienceId, null for the rest), so
		/// a new instance reports no changes until a property is set.
		/// </summary>
		public HR_WorkExperience()
		{
			_entityData = new HR_WorkExperienceEntityData();
			_originalData = new HR_WorkExperienceEntityData();
		}

		/// <summary>
		/// Only the working snapshot is filled, so the original stays at its defaults and
		/// HasDataChanged returns true until AcceptChanges runs; for example a workExperienceId of
		/// 5 differs from the original 0.
		/// </summary>
		public HR_WorkExperience(System.Int32 workExperienceId, System.String companyCity, System.String companyCountry, System.Int32? companyId, System.String compnayName, System.DateTime? created, System.String employeeId, System.DateTime? endDate, System.String jobTitle, System.DateTime? lastUpdated, System.DateTime? startDate, System.String workExperienceName, System.String workTasks)
		{
			_entityData = new HR_WorkExperienceEntityData();
			_originalData = new HR_WorkExperienceEntityData();
			_entityData.WorkExperienceId = workExperienceId;
			_entityData.CompanyCity = companyCity;
			_entityData.CompanyCountry = companyCountry;
			_entityData.CompanyId = companyId;
			_entityData.CompnayName = compnayName;
			_entityData.Created = created;
			_entityData.EmployeeId = employeeId;
			_entityData.EndDate = endDate;
			_entityData.JobTitle = jobTitle;
			_entityData.LastUpdated = lastUpdated;
			_entityData.StartDate = startDate;
			_entityData.WorkExperienceName = workExperienceName;
			_entityData.WorkTasks = workTasks;
		}

		/// <summary>
		/// Gives the same field values as the field-taking constructor, but writes straight into
		/// the working snapshot, so no property setter, notification or state change runs.
		/// </summary>
		public static HR_WorkExperience CreateHR_WorkExperience(System.Int32 workExperienceId, System.String companyCity, System.String companyCountry, System.Int32? companyId, System.String compnayName, System.DateTime? created, System.String employeeId, System.DateTime? endDate, System.String jobTitle, System.DateTime? lastUpdated, System.DateTime? startDate, System.String workExperienceName, System.String workTasks)
		{
			HR_WorkExperience temp = new HR_WorkExperience();
			temp._entityData.WorkExperienceId = workExperienceId;
			temp._entityData.CompanyCity = companyCity;
			temp._entityData.CompanyCountry = companyCountry;
			temp._entityData.CompanyId = companyId;
			temp._entityData.CompnayName = compnayName;
			temp._entityData.Created = created;
			temp._entityData.EmployeeId = employeeId;
			temp._entityData.EndDate = endDate;
			temp._entityData.JobTitle = jobTitle;
			temp._entityData.LastUpdated = lastUpdated;
			temp._entityData.StartDate = startDate;
			temp._entityData.WorkExperienceName = workExperienceName;
			temp._entityData.WorkTasks = workTasks;
			return temp;
		}

		#endregion Constructors
		#region Public Properties

		
		/// <summary>
		/// Every scalar setter follows this pattern: an equal value is ignored. Otherwise
		/// SendPropertyChanging fires before the write and SendPropertyChanged with the property
		/// name after it. The state moves to Changed only from NotChanged, so any other state set
		/// elsewhere is kept.
		/// </summary>
		public System.Int32 WorkExperienceId
		{
			get { return _entityData.WorkExperienceId; }
			
			set 
			{
				if (_entityData.WorkExperienceId != value)
				{
					SendPropertyChanging();
					_entityData.WorkExperienceId = value;
					SendPropertyChanged("WorkExperienceId");
					if (_entityState == EntityState.NotChanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		/// <summary>
		/// The 0 to 50 character limit is checked only when Enterprise Library validation runs on
		/// the entity; the setter itself stores a string of any length.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
		public System.String CompanyCity
		{
			get { return _entityData.CompanyCity; }
			
			set 
			{
				if (_entityData.CompanyCity != value)
				{
					SendPropertyChanging();
					_entityData.CompanyCity = value;
					SendPropertyChanged("CompanyCity");
					if (_entityState == EntityState.NotChanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
		public System.String CompanyCountry
		{
			get { return _entityData.CompanyCountry; }
			
			set 
			{
				if (_entityData.CompanyCountry != value)
				{
					SendPropertyChanging();
					_entityData.CompanyCountry = value;
					SendPropertyChanged("CompanyCountry");
					if (_entityState == EntityState.NotChanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		public System.Int32? CompanyId
		{
			get { return _entityData.CompanyId; }
			
			set 
			{
				// Lifted != on Int32? treats null and a value as different, so clearing the key
				// from 4 to null counts as a change.
				if (_entityData.CompanyId != value)
				{
					SendPropertyChanging();
					_entityData.CompanyId = value;
					// A loaded Company no longer matches the new key, so it is dropped; the
					// Company setter depends on this and puts the object back afterwards.
					if (_entityData.Company != null)
					{
						_entityData.Company = null;
					}
					SendPropertyChanged("CompanyId");
					if (_entityState == EntityState.NotChanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
		public System.String CompnayName
		{
			get { return _entityData.CompnayName; }
			
			set 
			{
				if (_entityData.CompnayName != value)
				{
					SendPropertyChanging();
					_entityData.CompnayName = value;
					SendPropertyChanged("CompnayName");
					if (_entityState == EntityState.NotChanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		public System.DateTime? Created
		{
			get { return _entityData.Created; }
			
			set 
			{
				if (_entityData.Created != value)
				{
					SendPropertyChanging();
					_entityData.Created = value;
					SendPropertyChanged("Created");
					if (_entityState == EntityState.NotChanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
		public System.String EmployeeId
		{
			get { return _entityData.EmployeeId; }
			
			set 
			{
				if (_entityData.EmployeeId != value)
				{
					SendPropertyChanging();
					_entityData.EmployeeId = value;
					// As with CompanyId, a new EmployeeId drops the related HR_Employee, so the
					// object and the key cannot disagree.
					if (_entityData.HR_Employee != null)
					{
						_entityData.HR_Employee = null;
					}
					SendPropertyChanged("EmployeeId");
					if (_entityState == EntityState.NotChanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		public System.DateTime? EndDate
		{
			get { return _entityData.EndDate; }
			
			set 
			{
				if (_entityData.EndDate != value)
				{
					SendPropertyChanging();
					_entityData.EndDate = value;
					SendPropertyChanged("EndDate");
					if (_entityState == EntityState.NotChanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
		public System.String JobTitle
		{
			get { return _entityData.JobTitle; }
			
			set 
			{
				if (_entityData.JobTitle != value)
				{
					SendPropertyChanging();
					_entityData.JobTitle = value;
					SendPropertyChanged("JobTitle");
					if (_entityState == EntityState.NotChanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		public System.DateTime? LastUpdated
		{
			get { return _entityData.LastUpdated; }
			
			set 
			{
				if (_entityData.LastUpdated != value)
				{
					SendPropertyChanging();
					_entityData.LastUpdated = value;
					SendPropertyChanged("LastUpdated");
					if (_entityState == EntityState.NotChanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		public System.DateTime? StartDate
		{
			get { return _entityData.StartDate; }
			
			set 
			{
				if (_entityData.StartDate != value)
				{
					SendPropertyChanging();
					_entityData.StartDate = value;
					SendPropertyChanged("StartDate");
					if (_entityState == EntityState.NotChanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
		public System.String WorkExperienceName
		{
			get { return _entityData.WorkExperienceName; }
			
			set 
			{
				if (_entityData.WorkExperienceName != value)
				{
					SendPropertyChanging();
					_entityData.WorkExperienceName = value;
					SendPropertyChanged("WorkExperienceName");
					if (_entityState == EntityState.NotChanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 500, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 500.")]
		public System.String WorkTasks
		{
			get { return _entityData.WorkTasks; }
			
			set 
			{
				if (_entityData.WorkTasks != value)
				{
					SendPropertyChanging();
					_entityData.WorkTasks = value;
					SendPropertyChanged("WorkTasks");
					if (_entityState == EntityState.NotChanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		
		/// <summary>
		/// Unlike the scalar setters, this one does not set the entity state itself; the state
		/// changes only if the CompanyId assignment below finds a different key. Setting null
		/// clears the object but leaves CompanyId as it was.
		/// </summary>
		public Company Company
		{
			get { return _entityData.Company; }
			
			set 
			{
				if (_entityData.Company != value)
				{
					SendPropertyChanging();
					_entityData.Company = value;
					SendPropertyChanged("Company");
					if (value != null)
					{
						// Writing through the CompanyId property clears Company whenever the key
						// differs. For example, with CompanyId 3 and a company whose CompanyId is
						// 7, the key becomes 7, Company is cleared and the state moves to Changed.
						this.CompanyId = value.CompanyId;
						// The assignment is repeated because the CompanyId setter just above may
						// have set Company to null.
						_entityData.Company = value;
					}
				}
			}
		}
		
		/// <summary>
		/// Follows the Company setter's pattern, but it also overwrites CompanyId with the
		/// employee's CompanyId.
		/// </summary>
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
					if (value != null)
					{
						this.EmployeeId = value.EmployeeId;
						// Taking the employee's CompanyId clears a Company set earlier when the
						// keys differ; for example, Company 7 followed by an employee with
						// CompanyId 9 leaves Company null and CompanyId 9.
						this.CompanyId = value.CompanyId;
						// Restores the employee, which the EmployeeId setter above cleared when
						// the key changed.
						_entityData.HR_Employee = value;
					}
				}
			}
		}
		

		/// <summary>
		/// Returns the snapshot object itself, so writes to its public fields change what
		/// HasDataChanged and ChangedProperties compare against.
		/// </summary>
		public HR_WorkExperienceEntityData OriginalData
		{
			get { return this._originalData; }
		}

		#endregion Public Properties
		#region Public Methods

		/// <summary>
		/// Builds a separate entity whose two snapshots are made through
		/// HR_WorkExperienceEntityData.Copy. It also carries over the state, the event suspension
		/// flag and the tag, so the copy reports the same pending changes as the source.
		/// </summary>
		public HR_WorkExperience Copy()
		{
			HR_WorkExperience temp = new HR_WorkExperience();	
			temp._entityData = this._entityData.Copy();
			temp._originalData = this._originalData.Copy();
			temp._entityState = this._entityState;
			temp._suspendEntityEvents = this._suspendEntityEvents;
			temp._tag = this._tag;
			return temp;
		}

		public object Clone()
		{
			return Copy();
		}

		/// <summary>
		/// Commits edits: the working values become the new baseline, so HasDataChanged returns
		/// false and ChangedProperties is empty until the next edit.
		/// </summary>
		public override void AcceptChanges()
		{
			// A copy is stored rather than the same object, so later writes to _entityData do not
			// also move the baseline.
			_originalData = _entityData.Copy();
			_entityState = EntityState.NotChanged;
		}

		/// <summary>
		/// Rolls back by replacing the working snapshot with a copy of the original; no
		/// SendPropertyChanged calls are made for the restored values.
		/// </summary>
		public override void CancelChanges()
		{
			// Copying keeps the original untouched by later edits, so the rollback can be
			// repeated.
			_entityData = _originalData.Copy();
			_entityState = EntityState.NotChanged;
		}

		/// <summary>
		/// Compares only the thirteen scalar fields, not Company or HR_Employee, so swapping in a
		/// related object with the same key counts as no change. The result can be true while the
		/// state is NotChanged, as after the field-taking constructor.
		/// </summary>
		public override bool HasDataChanged()
		{
			bool hasDataChanged = false;
			// The || chain stops comparing once a difference is found; string != compares by
			// value, and nullable != treats null as unequal to any value.
			hasDataChanged = hasDataChanged || this._entityData.WorkExperienceId != this._originalData.WorkExperienceId;
			hasDataChanged = hasDataChanged || this._entityData.CompanyCity != this._originalData.CompanyCity;
			hasDataChanged = hasDataChanged || this._entityData.CompanyCountry != this._originalData.CompanyCountry;
			hasDataChanged = hasDataChanged || this._entityData.CompanyId != this._originalData.CompanyId;
			hasDataChanged = hasDataChanged || this._entityData.CompnayName != this._originalData.CompnayName;
			hasDataChanged = hasDataChanged || this._entityData.Created != this._originalData.Created;
			hasDataChanged = hasDataChanged || this._entityData.EmployeeId != this._originalData.EmployeeId;
			hasDataChanged = hasDataChanged || this._entityData.EndDate != this._originalData.EndDate;
			hasDataChanged = hasDataChanged || this._entityData.JobTitle != this._originalData.JobTitle;
			hasDataChanged = hasDataChanged || this._entityData.LastUpdated != this._originalData.LastUpdated;
			hasDataChanged = hasDataChanged || this._entityData.StartDate != this._originalData.StartDate;
			hasDataChanged = hasDataChanged || this._entityData.WorkExperienceName != this._originalData.WorkExperienceName;
			hasDataChanged = hasDataChanged || this._entityData.WorkTasks != this._originalData.WorkTasks;
			return hasDataChanged;
		}

		/// <summary>
		/// Adds the name of each scalar field whose working value differs from the original, in
		/// declaration order; an empty collection matches a false result from HasDataChanged.
		/// </summary>
		public override Collection<string> ChangedProperties()
		{
			Collection<string> columns = new Collection<string>();
			if (this._entityData.WorkExperienceId != this._originalData.WorkExperienceId)
			{
				columns.Add("WorkExperienceId");
			}
			if (this._entityData.CompanyCity != this._originalData.CompanyCity)
			{
				columns.Add("CompanyCity");
			}
			if (this._entityData.CompanyCountry != this._originalData.CompanyCountry)
			{
				columns.Add("CompanyCountry");
			}
			if (this._entityData.CompanyId != this._originalData.CompanyId)
			{
				columns.Add("CompanyId");
			}
			if (this._entityData.CompnayName != this._originalData.CompnayName)
			{
				columns.Add("CompnayName");
			}
			if (this._entityData.Created != this._originalData.Created)
			{
				columns.Add("Created");
			}
			if (this._entityData.EmployeeId != this._originalData.EmployeeId)
			{
				columns.Add("EmployeeId");
			}
			if (this._entityData.EndDate != this._originalData.EndDate)
			{
				columns.Add("EndDate");
			}
			if (this._entityData.JobTitle != this._originalData.JobTitle)
			{
				columns.Add("JobTitle");
			}
			if (this._entityData.LastUpdated != this._originalData.LastUpdated)
			{
				columns.Add("LastUpdated");
			}
			if (this._entityData.StartDate != this._originalData.StartDate)
			{
				columns.Add("StartDate");
			}
			if (this._entityData.WorkExperienceName != this._originalData.WorkExperienceName)
			{
				columns.Add("WorkExperienceName");
			}
			if (this._entityData.WorkTasks != this._originalData.WorkTasks)
			{
				columns.Add("WorkTasks");
			}
			return columns;
		}

		/// <summary>
		/// Compares the current values of both entities and returns at the first mismatch; obj must
		/// not be null, because its properties are read directly. This overload takes
		/// HR_WorkExperience, so a call with an object-typed argument goes to Equals(object)
		/// instead.
		/// </summary>
		public bool Equals(HR_WorkExperience obj)
		{
			if (obj.WorkExperienceId != this.WorkExperienceId)
			{
				return false;
			}
			if (obj.CompanyCity != this.CompanyCity)
			{
				return false;
			}
			if (obj.CompanyCountry != this.CompanyCountry)
			{
				return false;
			}
			if (obj.CompanyId != this.CompanyId)
			{
				return false;
			}
			if (obj.CompnayName != this.CompnayName)
			{
				return false;
			}
			if (obj.Created != this.Created)
			{
				return false;
			}
			if (obj.EmployeeId != this.EmployeeId)
			{
				return false;
			}
			if (obj.EndDate != this.EndDate)
			{
				return false;
			}
			if (obj.JobTitle != this.JobTitle)
			{
				return false;
			}
			if (obj.LastUpdated != this.LastUpdated)
			{
				return false;
			}
			if (obj.StartDate != this.StartDate)
			{
				return false;
			}
			if (obj.WorkExperienceName != this.WorkExperienceName)
			{
				return false;
			}
			if (obj.WorkTasks != this.WorkTasks)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Checks obj's current values against this instance's original snapshot rather than its
		/// current one; for example, a Copy taken while this entity had no pending edits keeps
		/// matching until this entity runs AcceptChanges.
		/// </summary>
		public bool EqualOriginal(HR_WorkExperience obj)
		{
			if (obj.WorkExperienceId != this._originalData.WorkExperienceId)
			{
				return false;
			}
			if (obj.CompanyCity != this._originalData.CompanyCity)
			{
				return false;
			}
			if (obj.CompanyCountry != this._originalData.CompanyCountry)
			{
				return false;
			}
			if (obj.CompanyId != this._originalData.CompanyId)
			{
				return false;
			}
			if (obj.CompnayName != this._originalData.CompnayName)
			{
				return false;
			}
			if (obj.Created != this._originalData.Created)
			{
				return false;
			}
			if (obj.EmployeeId != this._originalData.EmployeeId)
			{
				return false;
			}
			if (obj.EndDate != this._originalData.EndDate)
			{
				return false;
			}
			if (obj.JobTitle != this._originalData.JobTitle)
			{
				return false;
			}
			if (obj.LastUpdated != this._originalData.LastUpdated)
			{
				return false;
			}
			if (obj.StartDate != this._originalData.StartDate)
			{
				return false;
			}
			if (obj.WorkExperienceName != this._originalData.WorkExperienceName)
			{
				return false;
			}
			if (obj.WorkTasks != this._originalData.WorkTasks)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Delegates to the working snapshot, so the text shows current values, not original ones.
		/// </summary>
		public override string ToString()
		{
			return this._entityData.ToString();
		}

		//-------------------------------------------------------------------------
		// Class HR_WorkExperience.HR_WorkExperienceEntityData
		//-------------------------------------------------------------------------
		public class HR_WorkExperienceEntityData : ICloneable
		{
			#region Data Members

			/// <summary>
			/// These are public fields rather than properties, so writes to them raise no
			/// notifications and do not change the entity state.
			/// </summary>
			public System.Int32 WorkExperienceId;
			public System.String CompanyCity;
			public System.String CompanyCountry;
			public System.Int32? CompanyId;
			public System.String CompnayName;
			public System.DateTime? Created;
			public System.String EmployeeId;
			public System.DateTime? EndDate;
			public System.String JobTitle;
			public System.DateTime? LastUpdated;
			public System.DateTime? StartDate;
			public System.String WorkExperienceName;
			public System.String WorkTasks;
			
			/// <summary>
			/// The related objects are kept beside the keys, so one snapshot copy or swap carries
			/// both.
			/// </summary>
			private Company _company;
			private HR_Employee _hR_Employee;

			#endregion Data Members
			#region Public Properties
			
			public Company Company
			{
				get { return this._company; }
				set { this._company = value; }
			}
			
			public HR_Employee HR_Employee
			{
				get { return this._hR_Employee; }
				set { this._hR_Employee = value; }
			}
			
			#endregion Public Properties
			#region Public Methods
	
			/// <summary>
			/// Copies all values field by field; Company and HR_Employee are assigned directly
			/// rather than through any copy method of their own, so both snapshots can refer to the
			/// same related objects.
			/// </summary>
			public HR_WorkExperienceEntityData Copy()
			{
				HR_WorkExperienceEntityData temp = new HR_WorkExperienceEntityData();
				temp.WorkExperienceId = this.WorkExperienceId;
				temp.CompanyCity = this.CompanyCity;
				temp.CompanyCountry = this.CompanyCountry;
				temp.CompanyId = this.CompanyId;
				temp.CompnayName = this.CompnayName;
				temp.Created = this.Created;
				temp.EmployeeId = this.EmployeeId;
				temp.EndDate = this.EndDate;
				temp.JobTitle = this.JobTitle;
				temp.LastUpdated = this.LastUpdated;
				temp.StartDate = this.StartDate;
				temp.WorkExperienceName = this.WorkExperienceName;
				temp.WorkTasks = this.WorkTasks;
				temp.Company = this.Company;
				temp.HR_Employee = this.HR_Employee;
				return temp;
			}
			
			
			public object Clone()
			{
				return Copy();
			}	
			
			/// <summary>
			/// Writes one tag-wrapped line per field in declaration order, each ending with
			/// Environment.NewLine. String fields are left out when null, while nullable fields
			/// always get a line that is empty between the tags when they hold no value. Dates use
			/// the current culture's format.
			/// </summary>
			public override string ToString()
			{
				System.Text.StringBuilder str = new System.Text.StringBuilder();
				str.AppendFormat("<WorkExperienceId>{0}</WorkExperienceId>{1}", this.WorkExperienceId.ToString(), System.Environment.NewLine);
				if (this.CompanyCity != null)
				{
					str.AppendFormat("<CompanyCity>{0}</CompanyCity>{1}", this.CompanyCity.ToString(), System.Environment.NewLine);
				}
				if (this.CompanyCountry != null)
				{
					str.AppendFormat("<CompanyCountry>{0}</CompanyCountry>{1}", this.CompanyCountry.ToString(), System.Environment.NewLine);
				}
				str.AppendFormat("<CompanyId>{0}</CompanyId>{1}", this.CompanyId.ToString(), System.Environment.NewLine);
				if (this.CompnayName != null)
				{
					str.AppendFormat("<CompnayName>{0}</CompnayName>{1}", this.CompnayName.ToString(), System.Environment.NewLine);
				}
				str.AppendFormat("<Created>{0}</Created>{1}", this.Created.ToString(), System.Environment.NewLine);
				if (this.EmployeeId != null)
				{
					str.AppendFormat("<EmployeeId>{0}</EmployeeId>{1}", this.EmployeeId.ToString(), System.Environment.NewLine);
				}
				str.AppendFormat("<EndDate>{0}</EndDate>{1}", this.EndDate.ToString(), System.Environment.NewLine);
				if (this.JobTitle != null)
				{
					str.AppendFormat("<JobTitle>{0}</JobTitle>{1}", this.JobTitle.ToString(), System.Environment.NewLine);
				}
				str.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", this.LastUpdated.ToString(), System.Environment.NewLine);
				str.AppendFormat("<StartDate>{0}</StartDate>{1}", this.StartDate.ToString(), System.Environment.NewLine);
				if (this.WorkExperienceName != null)
				{
					str.AppendFormat("<WorkExperienceName>{0}</WorkExperienceName>{1}", this.WorkExperienceName.ToString(), System.Environment.NewLine);
				}
				if (this.WorkTasks != null)
				{
					str.AppendFormat("<WorkTasks>{0}</WorkTasks>{1}", this.WorkTasks.ToString(), System.Environment.NewLine);
				}
				return str.ToString();
			}		
			
			#endregion Public Methods
		}

		#endregion Public Methods
	}
}
