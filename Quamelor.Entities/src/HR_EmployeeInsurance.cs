/*
 * Holds one employee insurance record as an editable entity that tracks its own changes. Current
 * values live in a nested data object, and a second data object keeps the values last accepted.
 * Property setters write the current object, call the base change hooks and move the state from
 * Unchanged to Changed. When a key changes, the setter drops the cached related object for that
 * key. AcceptChanges copies current into original and CancelChanges copies original back;
 * HasDataChanged, ChangedProperties and EqualOriginal compare the two field by field.
 */
using System;
using System.Collections.ObjectModel;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Dawliasoft.Sculpture.DAAB.Entities;
namespace  Quamelor.Entities
{
	///<summary>
	/// There are no comments for Quamelor.Entities.HR_EmployeeInsurance in the schema.
	///</summary>
	public class HR_EmployeeInsurance : EntityBase, ICloneable
	{
		/// <summary>
		/// Both data objects start with field defaults (0 for the id, null for all else), so a new
		/// entity reports no differences from HasDataChanged until a setter changes something.
		/// </summary>
		public HR_EmployeeInsurance()
		{
			_entityData = new HR_EmployeeInsuranceEntityData();
			_originalData = new HR_EmployeeInsuranceEntityData();
		}

		/// <summary>
		/// Only the current data is filled and _originalData keeps its defaults. HasDataChanged is
		/// therefore true as soon as any argument differs from its default, for example
		/// employeeInsuranceId 5 against an original 0, until AcceptChanges is called. Fields are
		/// written directly, not through the setters, so no change hooks run and the state is not
		/// touched.
		/// </summary>
		public HR_EmployeeInsurance(int employeeInsuranceId, int? companyId, DateTime? created, string employeeId, int? healthInsuranceDegreeId, string insuranceCity, string insuranceCountry, DateTime? insuranceExpireDate, DateTime? insuranceIssueDate, string insuranceIssuerSide, string insuranceNumber, string isuranceDegree, DateTime? lastUpdated)
		{
			_entityData = new HR_EmployeeInsuranceEntityData();
			_originalData = new HR_EmployeeInsuranceEntityData();

			_entityData.EmployeeInsuranceId = employeeInsuranceId;
			_entityData.CompanyId = companyId;
			_entityData.Created = created;
			_entityData.EmployeeId = employeeId;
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
		/// Has the same result as the constructor with arguments, built through the default
		/// constructor by writing the new instance's private data. The original snapshot again
		/// stays at its defaults.
		/// </summary>
		public static HR_EmployeeInsurance CreateHR_EmployeeInsurance(int employeeInsuranceId, int? companyId, DateTime? created, string employeeId, int? healthInsuranceDegreeId, string insuranceCity, string insuranceCountry, DateTime? insuranceExpireDate, DateTime? insuranceIssueDate, string insuranceIssuerSide, string insuranceNumber, string isuranceDegree, DateTime? lastUpdated)
		{
			HR_EmployeeInsurance entity = new HR_EmployeeInsurance();
			
			entity._entityData.EmployeeInsuranceId = employeeInsuranceId;
			entity._entityData.CompanyId = companyId;
			entity._entityData.Created = created;
			entity._entityData.EmployeeId = employeeId;
			entity._entityData.HealthInsuranceDegreeId = healthInsuranceDegreeId;
			entity._entityData.InsuranceCity = insuranceCity;
			entity._entityData.InsuranceCountry = insuranceCountry;
			entity._entityData.InsuranceExpireDate = insuranceExpireDate;
			entity._entityData.InsuranceIssueDate = insuranceIssueDate;
			entity._entityData.InsuranceIssuerSide = insuranceIssuerSide;
			entity._entityData.InsuranceNumber = insuranceNumber;
			entity._entityData.IsuranceDegree = isuranceDegree;
			entity._entityData.LastUpdated = lastUpdated;
			return entity;
		}

		#region Public Properties
		
		public int EmployeeInsuranceId
		{
			get	{ return _entityData.EmployeeInsuranceId; }
			set {
				// Every setter returns early when the value is equal. Assigning the same value
				// again neither calls the hooks nor marks the entity changed.
				if( _entityData.EmployeeInsuranceId != value )
				{
					// The hooks bracket the write: SendPropertyChanging runs before the field
					// holds the new value and SendPropertyChanged after it.
					SendPropertyChanging();
					_entityData.EmployeeInsuranceId = value;
					SendPropertyChanged("EmployeeInsuranceId");
					// Only Unchanged is promoted. An entity in any other state keeps that state.
					if( _entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged ) this._entityState = EntityState.Changed;
				}
			}
		}
		
		public int? CompanyId
		{
			get	{ return _entityData.CompanyId; }
			set {
					// Lifted comparison on int?: null against 3 counts as a change, while null
					// against null does not.
					if( _entityData.CompanyId != value )
				{
					SendPropertyChanging();
					_entityData.CompanyId = value;
					// The cached Company came from the old key, so it is dropped. Company then
					// reads null until something assigns it again.
					if (_entityData.Company != null) _entityData.Company = null;
					SendPropertyChanged("CompanyId");
					if( _entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged ) this._entityState = EntityState.Changed;
				}
			}
		}

		public DateTime? Created
		{
			get	{ return _entityData.Created; }
			set {
				if( _entityData.Created != value )
				{
					SendPropertyChanging();
					_entityData.Created = value;
					SendPropertyChanged("Created");
					if( _entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged ) this._entityState = EntityState.Changed;
				}
			}
		}
		
		/// <summary>
		/// This length rule (0 to 50, inclusive) only applies when an Enterprise Library validator
		/// is run over the entity; the setter itself accepts longer strings.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 50.")]
		public string EmployeeId
		{
			get	{ return _entityData.EmployeeId; }
			set {
					// String != compares by value and ordinally, not by reference.
					if( _entityData.EmployeeId != value )
				{
					SendPropertyChanging();
					_entityData.EmployeeId = value;
					// The cached employee belongs to the old key and is dropped, the same way a
					// CompanyId change drops Company.
					if (_entityData.HR_Employee != null) _entityData.HR_Employee = null;
					SendPropertyChanged("EmployeeId");
					if( _entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged ) this._entityState = EntityState.Changed;
				}
			}
		}
		
		public int? HealthInsuranceDegreeId
		{
			get	{ return _entityData.HealthInsuranceDegreeId; }
			set {
					if( _entityData.HealthInsuranceDegreeId != value )
				{
					SendPropertyChanging();
					_entityData.HealthInsuranceDegreeId = value;
					// Drops the cached degree object so it cannot disagree with the new key.
					if (_entityData.HR_HealthInsuranceDegree != null) _entityData.HR_HealthInsuranceDegree = null;
					SendPropertyChanged("HealthInsuranceDegreeId");
					if( _entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged ) this._entityState = EntityState.Changed;
				}
			}
		}
		
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 50.")]
		public string InsuranceCity
		{
			get { return _entityData.InsuranceCity; }
			set {
				if ( _entityData.InsuranceCity != value )
				{
					SendPropertyChanging();
					_entityData.InsuranceCity = value;
					SendPropertyChanged("InsuranceCity");
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged) this._entityState = EntityState.Changed;
				}
			}
		}
		
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 50.")]
		public string InsuranceCountry
		{
			get { return _entityData.InsuranceCountry; }
			set {
				if ( _entityData.InsuranceCountry != value )
				{
					SendPropertyChanging();
					_entityData.InsuranceCountry = value;
					SendPropertyChanged("InsuranceCountry");
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged) this._entityState = EntityState.Changed;
				}
			}
		}

		public DateTime? InsuranceExpireDate
		{
			get	{ return _entityData.InsuranceExpireDate; }
			set {
				if( _entityData.InsuranceExpireDate != value )
				{
					SendPropertyChanging();
					_entityData.InsuranceExpireDate = value;
					SendPropertyChanged("InsuranceExpireDate");
					if( _entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged ) this._entityState = EntityState.Changed;
				}
			}
		}

		public DateTime? InsuranceIssueDate
		{
			get	{ return _entityData.InsuranceIssueDate; }
			set {
				if( _entityData.InsuranceIssueDate != value )
				{
					SendPropertyChanging();
					_entityData.InsuranceIssueDate = value;
					SendPropertyChanged("InsuranceIssueDate");
					if( _entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged ) this._entityState = EntityState.Changed;
				}
			}
		}
		
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 50.")]
		public string InsuranceIssuerSide
		{
			get { return _entityData.InsuranceIssuerSide; }
			set {
				if ( _entityData.InsuranceIssuerSide != value )
				{
					SendPropertyChanging();
					_entityData.InsuranceIssuerSide = value;
					SendPropertyChanged("InsuranceIssuerSide");
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged) this._entityState = EntityState.Changed;
				}
			}
		}
		
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 50.")]
		public string InsuranceNumber
		{
			get { return _entityData.InsuranceNumber; }
			set {
				if ( _entityData.InsuranceNumber != value )
				{
					SendPropertyChanging();
					_entityData.InsuranceNumber = value;
					SendPropertyChanged("InsuranceNumber");
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged) this._entityState = EntityState.Changed;
				}
			}
		}
		
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 50.")]
		public string IsuranceDegree
		{
			get { return _entityData.IsuranceDegree; }
			set {
				if ( _entityData.IsuranceDegree != value )
				{
					SendPropertyChanging();
					_entityData.IsuranceDegree = value;
					SendPropertyChanged("IsuranceDegree");
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged) this._entityState = EntityState.Changed;
				}
			}
		}

		public DateTime? LastUpdated
		{
			get	{ return _entityData.LastUpdated; }
			set {
				if( _entityData.LastUpdated != value )
				{
					SendPropertyChanging();
					_entityData.LastUpdated = value;
					SendPropertyChanged("LastUpdated");
					if( _entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged ) this._entityState = EntityState.Changed;
				}
			}
		}
		
		public Company Company
		{
			get	{ return _entityData.Company; }
			set {
				// Reference comparison: assigning another instance with the same key still counts
				// as a change here.
				if( _entityData.Company != value )
				{
					SendPropertyChanging();
					// The object is stored before the key is copied. The CompanyId setter below
					// may clear it again.
					_entityData.Company = value;
					SendPropertyChanged("Company");
					// Trace: assigning a Company whose CompanyId is 7 while CompanyId is 3 runs
					// the CompanyId setter, which stores 7, clears the cached Company and marks
					// the entity Changed. Assigning null leaves CompanyId as it was.
					if( value != null ) CompanyId = value.CompanyId;
					// Stores the object again, because the key change on the previous line may
					// have cleared it.
					_entityData.Company = value;
				}
			}
		}
		
		public HR_Employee HR_Employee
		{
			get	{ return _entityData.HR_Employee; }
			set {
				if( _entityData.HR_Employee != value )
				{
					SendPropertyChanging();
					_entityData.HR_Employee = value;
					SendPropertyChanged("HR_Employee");
					// Copies the employee's key, and this clears the just-stored HR_Employee when
					// the key differs. The next line puts it back.
					if( value != null ) EmployeeId = value.EmployeeId;
					_entityData.HR_Employee = value;
					// The insurance also takes the employee's CompanyId. If that differs from the
					// current one, any cached Company is dropped; the HR_Employee stored just
					// before is not affected.
					if( value != null ) CompanyId = value.CompanyId;
				}
			}
		}
		
		public HR_HealthInsuranceDegree HR_HealthInsuranceDegree
		{
			get	{ return _entityData.HR_HealthInsuranceDegree; }
			set {
				if( _entityData.HR_HealthInsuranceDegree != value )
				{
					SendPropertyChanging();
					_entityData.HR_HealthInsuranceDegree = value;
					SendPropertyChanged("HR_HealthInsuranceDegree");
					// Same pattern as Company: the key setter may clear the cached degree, and the
					// following line stores it again.
					if( value != null ) HealthInsuranceDegreeId = value.HealthInsuranceDegreeId;
					_entityData.HR_HealthInsuranceDegree = value;
				}
			}
		}
		
		/// <summary>
		/// Returns the snapshot object itself, not a copy. Writing its public fields changes what
		/// HasDataChanged, ChangedProperties, EqualOriginal and CancelChanges work from.
		/// </summary>
		public HR_EmployeeInsuranceEntityData OriginalData
		{
			get	{ return _originalData; }
		}

        #endregion

		/// <summary>
		/// Both data objects are copied with their own Copy. The scalar fields of the new entity
		/// are independent of this one, but the related objects are shared references. The state,
		/// the event suspension flag and the tag are carried over, so a changed entity copies as
		/// changed.
		/// </summary>
		public HR_EmployeeInsurance Copy()
		{
			HR_EmployeeInsurance copy = new HR_EmployeeInsurance();
			copy._entityData = _entityData.Copy();

			copy._originalData = _originalData.Copy();
			copy._entityState = _entityState;
			copy._suspendEntityEvents = _suspendEntityEvents;
			copy._tag			= _tag;


			return copy;
		}

		/// <summary>
		/// Returns the same result as Copy, typed as object for ICloneable.
		/// </summary>
		public object Clone()
		{
			return this.Copy();
		}

		#region Private fields

		/// <summary>
		/// _entityData holds the values the getters and setters use. _originalData holds the
		/// snapshot from the last AcceptChanges, or defaults before any call. AcceptChanges,
		/// CancelChanges and Copy replace these whole objects, so a reference held to either one
		/// goes stale after those calls.
		/// </summary>
		private HR_EmployeeInsuranceEntityData _entityData						= null;
		private HR_EmployeeInsuranceEntityData _originalData = null;

		#endregion
	
		/// <summary>
		/// Plain storage with public fields and no hooks or state. It holds the thirteen scalar
		/// values and the three cached related objects behind private fields.
		/// </summary>
		public class HR_EmployeeInsuranceEntityData : ICloneable
		{
			#region Constructors	

			#endregion

			#region Public members
			
			public int EmployeeInsuranceId;
			public int? CompanyId;
			public DateTime? Created;
			public string EmployeeId;
			public int? HealthInsuranceDegreeId;
			public string InsuranceCity;
			public string InsuranceCountry;
			public DateTime? InsuranceExpireDate;
			public DateTime? InsuranceIssueDate;
			public string InsuranceIssuerSide;
			public string InsuranceNumber;
			public string IsuranceDegree;
			public DateTime? LastUpdated;

  
			/// <summary>
			/// Makes a shallow copy. Value and string fields end up independent because strings are
			/// immutable, but related objects are not duplicated.
			/// </summary>
			public HR_EmployeeInsurance.HR_EmployeeInsuranceEntityData Copy()
			{
				HR_EmployeeInsurance.HR_EmployeeInsuranceEntityData copy = new  HR_EmployeeInsurance.HR_EmployeeInsuranceEntityData();

				copy.EmployeeInsuranceId = this.EmployeeInsuranceId;
				copy.CompanyId = this.CompanyId;
				copy.Created = this.Created;
				copy.EmployeeId = this.EmployeeId;
				copy.HealthInsuranceDegreeId = this.HealthInsuranceDegreeId;
				copy.InsuranceCity = this.InsuranceCity;
				copy.InsuranceCountry = this.InsuranceCountry;
				copy.InsuranceExpireDate = this.InsuranceExpireDate;
				copy.InsuranceIssueDate = this.InsuranceIssueDate;
				copy.InsuranceIssuerSide = this.InsuranceIssuerSide;
				copy.InsuranceNumber = this.InsuranceNumber;
				copy.IsuranceDegree = this.IsuranceDegree;
				copy.LastUpdated = this.LastUpdated;
				// Both copies point at the same Company, HR_Employee and HR_HealthInsuranceDegree
				// instances.
				copy.Company = this.Company;
				copy.HR_Employee = this.HR_Employee;
				copy.HR_HealthInsuranceDegree = this.HR_HealthInsuranceDegree;


				return copy;
			}
	
			#endregion

			#region ICloneable Members

			public object Clone()
			{
				return this.Copy();
			}

			#endregion

			/// <summary>
			/// Builds one tag-wrapped line per scalar field, each ending with Environment.NewLine,
			/// in declaration order. Related objects are not written.
			/// </summary>
			public override string ToString()
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder();

				sb.AppendFormat("<EmployeeInsuranceId>{0}</EmployeeInsuranceId>{1}", EmployeeInsuranceId.ToString(), Environment.NewLine);
				// ToString on a null int? returns an empty string, so a null CompanyId is written
				// as an empty element rather than left out.
				sb.AppendFormat("<CompanyId>{0}</CompanyId>{1}", CompanyId.ToString(), Environment.NewLine);
				sb.AppendFormat("<Created>{0}</Created>{1}", Created.ToString(), Environment.NewLine);
				// String fields are checked because calling ToString on a null string throws
				// NullReferenceException. Null strings therefore leave no element at all.
				if (EmployeeId != null)
					sb.AppendFormat("<EmployeeId>{0}</EmployeeId>{1}", EmployeeId.ToString(), Environment.NewLine);
				sb.AppendFormat("<HealthInsuranceDegreeId>{0}</HealthInsuranceDegreeId>{1}", HealthInsuranceDegreeId.ToString(), Environment.NewLine);
				if (InsuranceCity != null)
					sb.AppendFormat("<InsuranceCity>{0}</InsuranceCity>{1}", InsuranceCity.ToString(), Environment.NewLine);
				if (InsuranceCountry != null)
					sb.AppendFormat("<InsuranceCountry>{0}</InsuranceCountry>{1}", InsuranceCountry.ToString(), Environment.NewLine);
				sb.AppendFormat("<InsuranceExpireDate>{0}</InsuranceExpireDate>{1}", InsuranceExpireDate.ToString(), Environment.NewLine);
				sb.AppendFormat("<InsuranceIssueDate>{0}</InsuranceIssueDate>{1}", InsuranceIssueDate.ToString(), Environment.NewLine);
				if (InsuranceIssuerSide != null)
					sb.AppendFormat("<InsuranceIssuerSide>{0}</InsuranceIssuerSide>{1}", InsuranceIssuerSide.ToString(), Environment.NewLine);
				if (InsuranceNumber != null)
					sb.AppendFormat("<InsuranceNumber>{0}</InsuranceNumber>{1}", InsuranceNumber.ToString(), Environment.NewLine);
				if (IsuranceDegree != null)
					sb.AppendFormat("<IsuranceDegree>{0}</IsuranceDegree>{1}", IsuranceDegree.ToString(), Environment.NewLine);
				sb.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", LastUpdated.ToString(), Environment.NewLine);

				return sb.ToString();
			}

			#region Public Properties
			public Company Company
			{
				get {
					return _company;
				}
				set {
					_company = value;
				}
			}
			
			public HR_Employee HR_Employee
			{
				get {
					return _hR_Employee;
				}
				set {
					_hR_Employee = value;
				}
			}
			
			public HR_HealthInsuranceDegree HR_HealthInsuranceDegree
			{
				get {
					return _hR_HealthInsuranceDegree;
				}
				set {
					_hR_HealthInsuranceDegree = value;
				}
			}
			
			#endregion


			#region Private Fields

			private Company _company = null;
			private HR_Employee _hR_Employee = null;
			private HR_HealthInsuranceDegree _hR_HealthInsuranceDegree = null;

			#endregion
	
		}

		public override void AcceptChanges()
		{
			// Stores a copy, not the current object, so later setter writes do not reach the
			// snapshot. After this call HasDataChanged returns false.
			_originalData = _entityData.Copy();

			_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged;
		}

		public override void CancelChanges()
		{
			// The related objects also come back from the original's copy, so any Company,
			// employee or degree assigned since the last accept is reverted too. No change hooks
			// run for the restored values.
			_entityData = _originalData.Copy();

			_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged;
		}

		/// <summary>
		/// Compares the thirteen scalar fields of current and original; related object references
		/// are not compared. The result does not depend on _entityState: setting a value and then
		/// setting it back leaves the state Changed, but this returns false. Once one difference is
		/// found, || skips the remaining comparisons.
		/// </summary>
		public override bool HasDataChanged()
		{
			bool hasChanged = false;
			hasChanged = hasChanged || (_entityData.EmployeeInsuranceId !=_originalData.EmployeeInsuranceId);
			hasChanged = hasChanged || (_entityData.CompanyId !=_originalData.CompanyId);
			hasChanged = hasChanged || (_entityData.Created !=_originalData.Created);
			hasChanged = hasChanged || (_entityData.EmployeeId !=_originalData.EmployeeId);
			hasChanged = hasChanged || (_entityData.HealthInsuranceDegreeId !=_originalData.HealthInsuranceDegreeId);
			hasChanged = hasChanged || (_entityData.InsuranceCity !=_originalData.InsuranceCity);
			hasChanged = hasChanged || (_entityData.InsuranceCountry !=_originalData.InsuranceCountry);
			hasChanged = hasChanged || (_entityData.InsuranceExpireDate !=_originalData.InsuranceExpireDate);
			hasChanged = hasChanged || (_entityData.InsuranceIssueDate !=_originalData.InsuranceIssueDate);
			hasChanged = hasChanged || (_entityData.InsuranceIssuerSide !=_originalData.InsuranceIssuerSide);
			hasChanged = hasChanged || (_entityData.InsuranceNumber !=_originalData.InsuranceNumber);
			hasChanged = hasChanged || (_entityData.IsuranceDegree !=_originalData.IsuranceDegree);
			hasChanged = hasChanged || (_entityData.LastUpdated !=_originalData.LastUpdated);
			return hasChanged;
		}

		/// <summary>
		/// Lists the differing fields in declaration order and returns an empty collection when
		/// none differ. For example, after changing only InsuranceCity and LastUpdated it returns
		/// InsuranceCity, LastUpdated.
		/// </summary>
		public override Collection<string> ChangedProperties()
		{
			Collection<string> _changedProperties = new Collection<string>();

			if(_entityData.EmployeeInsuranceId !=_originalData.EmployeeInsuranceId)
				_changedProperties.Add("EmployeeInsuranceId");
			if(_entityData.CompanyId !=_originalData.CompanyId)
				_changedProperties.Add("CompanyId");
			if(_entityData.Created !=_originalData.Created)
				_changedProperties.Add("Created");
			if(_entityData.EmployeeId !=_originalData.EmployeeId)
				_changedProperties.Add("EmployeeId");
			if(_entityData.HealthInsuranceDegreeId !=_originalData.HealthInsuranceDegreeId)
				_changedProperties.Add("HealthInsuranceDegreeId");
			if(_entityData.InsuranceCity !=_originalData.InsuranceCity)
				_changedProperties.Add("InsuranceCity");
			if(_entityData.InsuranceCountry !=_originalData.InsuranceCountry)
				_changedProperties.Add("InsuranceCountry");
			if(_entityData.InsuranceExpireDate !=_originalData.InsuranceExpireDate)
				_changedProperties.Add("InsuranceExpireDate");
			if(_entityData.InsuranceIssueDate !=_originalData.InsuranceIssueDate)
				_changedProperties.Add("InsuranceIssueDate");
			if(_entityData.InsuranceIssuerSide !=_originalData.InsuranceIssuerSide)
				_changedProperties.Add("InsuranceIssuerSide");
			if(_entityData.InsuranceNumber !=_originalData.InsuranceNumber)
				_changedProperties.Add("InsuranceNumber");
			if(_entityData.IsuranceDegree !=_originalData.IsuranceDegree)
				_changedProperties.Add("IsuranceDegree");
			if(_entityData.LastUpdated !=_originalData.LastUpdated)
				_changedProperties.Add("LastUpdated");

			return _changedProperties;
		}

		#region Equal comparison methods
		
		/// <summary>
		/// Compares the current values of both entities through the public getters; related objects
		/// and state are ignored. A null obj throws NullReferenceException on the first property
		/// read.
		/// </summary>
		public bool Equals(HR_EmployeeInsurance obj)
		{
			if (obj.EmployeeInsuranceId !=this.EmployeeInsuranceId)
				return false;
			if (obj.CompanyId !=this.CompanyId)
				return false;
			if (obj.Created !=this.Created)
				return false;
			if (obj.EmployeeId !=this.EmployeeId)
				return false;
			if (obj.HealthInsuranceDegreeId !=this.HealthInsuranceDegreeId)
				return false;
			if (obj.InsuranceCity !=this.InsuranceCity)
				return false;
			if (obj.InsuranceCountry !=this.InsuranceCountry)
				return false;
			if (obj.InsuranceExpireDate !=this.InsuranceExpireDate)
				return false;
			if (obj.InsuranceIssueDate !=this.InsuranceIssueDate)
				return false;
			if (obj.InsuranceIssuerSide !=this.InsuranceIssuerSide)
				return false;
			if (obj.InsuranceNumber !=this.InsuranceNumber)
				return false;
			if (obj.IsuranceDegree !=this.IsuranceDegree)
				return false;
			if (obj.LastUpdated !=this.LastUpdated)
				return false;
			return true;
		}

		/// <summary>
		/// Checks obj's current values against this entity's original snapshot, not against its
		/// current values. For example, passing this entity after editing InsuranceNumber returns
		/// false until AcceptChanges is called.
		/// </summary>
		public bool EqualOriginal(HR_EmployeeInsurance obj)
		{
			if (obj.EmployeeInsuranceId !=_originalData.EmployeeInsuranceId)
				return false;
			if (obj.CompanyId !=_originalData.CompanyId)
				return false;
			if (obj.Created !=_originalData.Created)
				return false;
			if (obj.EmployeeId !=_originalData.EmployeeId)
				return false;
			if (obj.HealthInsuranceDegreeId !=_originalData.HealthInsuranceDegreeId)
				return false;
			if (obj.InsuranceCity !=_originalData.InsuranceCity)
				return false;
			if (obj.InsuranceCountry !=_originalData.InsuranceCountry)
				return false;
			if (obj.InsuranceExpireDate !=_originalData.InsuranceExpireDate)
				return false;
			if (obj.InsuranceIssueDate !=_originalData.InsuranceIssueDate)
				return false;
			if (obj.InsuranceIssuerSide !=_originalData.InsuranceIssuerSide)
				return false;
			if (obj.InsuranceNumber !=_originalData.InsuranceNumber)
				return false;
			if (obj.IsuranceDegree !=_originalData.IsuranceDegree)
				return false;
			if (obj.LastUpdated !=_originalData.LastUpdated)
				return false;
			return true;
		}
		
		#endregion

		public override string ToString()
		{
			// Shows the current, possibly unaccepted values, not the original snapshot.
			return _entityData.ToString();
		}

	}

}
