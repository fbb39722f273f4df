/*
 * Holds one vacation type record, keeping a working snapshot and a baseline snapshot of the same
 * five fields. Property setters edit only the working snapshot, raise the EntityBase change
 * notifications and mark an Unchanged entity as Changed. AcceptChanges makes the baseline match
 * the working values, and CancelChanges does the reverse. The change queries compare the two
 * snapshots, and a new VacationTypeId is copied into every employee vacation in the child list.
 */
namespace Quamelor.Entities
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Text;
	
	using Microsoft.Practices.EnterpriseLibrary.Validation;
	using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
	
	using Dawliasoft.Sculpture.DAAB.Entities;
	
	
	public class HR_VacationType: EntityBase, ICloneable
	{	
		/// <summary>
		/// Current values; swapped for a new object by CancelChanges and by Copy on the new
		/// instance.
		/// </summary>
		private HR_VacationTypeEntityData _entityData;
		/// <summary>
		/// Class constructor.
		/// </summary>
				
		public HR_VacationType() : base()
		{
			// An empty id is 0 and empty text and dates are null, so the two snapshots compare
			// equal right after construction.
			_entityData = new HR_VacationTypeEntityData();
			_originalData = new HR_VacationTypeEntityData();
		}
		
		/// <summary>
		/// Only the working snapshot receives the arguments. For example, if this is given id 3 and
		/// both names, ChangedProperties then returns VacationTypeId, arVacationTypeName and
		/// enVacationTypeName against the empty baseline until AcceptChanges.
		/// </summary>
		public HR_VacationType(int vacationTypeId, string arVacationTypeName, DateTime? created, string enVacationTypeName, DateTime? lastUpdated) : this()
		{
			_entityData.VacationTypeId = vacationTypeId;
			_entityData.arVacationTypeName = arVacationTypeName;
			_entityData.Created = created;
			_entityData.enVacationTypeName = enVacationTypeName;
			_entityData.LastUpdated = lastUpdated;
		}
		
		/// <summary>
		/// Factory method for an HR_VacationType bean.
		/// </summary>
		/// <param name="vacationTypeId">Value for parameter VacationTypeId.</param>
		/// <param name="arVacationTypeName">Value for parameter arVacationTypeName.</param>
		/// <param name="created">Value for parameter Created.</param>
		/// <param name="enVacationTypeName">Value for parameter enVacationTypeName.</param>
		/// <param name="lastUpdated">Value for parameter LastUpdated.</param>
		/// <returns>A new HR_VacationType object.</returns>
		public static HR_VacationType CreateHR_VacationType(int vacationTypeId, string arVacationTypeName, DateTime? created, string enVacationTypeName, DateTime? lastUpdated)
		{
			// Fields are set directly, not through the properties, so no notification fires, the
			// entity state stays as the base constructor set it and the baseline remains empty.
			HR_VacationType newHR_VacationType = new HR_VacationType();
			newHR_VacationType._entityData.VacationTypeId = vacationTypeId;
			newHR_VacationType._entityData.arVacationTypeName = arVacationTypeName;
			newHR_VacationType._entityData.Created = created;
			newHR_VacationType._entityData.enVacationTypeName = enVacationTypeName;
			newHR_VacationType._entityData.LastUpdated = lastUpdated;
			
			return newHR_VacationType;
		}

		public int VacationTypeId
		{
			get
			{
				return _entityData.VacationTypeId;
			}
			set
			{
				// An equal value skips everything below, including the child update.
				if (_entityData.VacationTypeId != value)
				{
					// The changing notification precedes the write, and the changed notification
					// follows the child loop, so both notifications bracket the whole update.
					SendPropertyChanging();
					_entityData.VacationTypeId = value;
					// A null child list reads back as a new empty list, so there is nothing to
					// iterate rather than a null; each employee vacation is updated through its
					// VacationTypeId property.
					foreach (HR_EmployeeVacation hr_employeevacation in _entityData.HR_EmployeeVacationList)
					{
						hr_employeevacation.VacationTypeId = _entityData.VacationTypeId; 
					}

					SendPropertyChanged("VacationTypeId");
					// A state other than Unchanged is left as it stands.
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}

		
		/// <summary>
		/// The length range of 0 to 250 characters applies when Enterprise Library validation is
		/// run; assignment alone does not check it.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 250, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 250.")]		
		public string arVacationTypeName
		{
			get
			{
				return _entityData.arVacationTypeName;
			}
			set
			{
				if (_entityData.arVacationTypeName != value)
				{
					SendPropertyChanging();
					_entityData.arVacationTypeName = value;
					SendPropertyChanged("arVacationTypeName");
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}

		
		public DateTime? Created
		{
			get
			{
				return _entityData.Created;
			}
			set
			{
				// With DateTime? both sides null counts as no change, so setting null on a null
				// date raises nothing.
				if ((_entityData.Created != value))
				{
					SendPropertyChanging();
					_entityData.Created = value;
					SendPropertyChanged("Created");
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}

		
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 250, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 250.")]		
		public string enVacationTypeName
		{
			get
			{
				return _entityData.enVacationTypeName;
			}
			set
			{
				if (_entityData.enVacationTypeName != value)
				{
					SendPropertyChanging();
					_entityData.enVacationTypeName = value;
					SendPropertyChanged("enVacationTypeName");
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}

		
		public DateTime? LastUpdated
		{
			get
			{
				return _entityData.LastUpdated;
			}
			set
			{
				if ((_entityData.LastUpdated != value))
				{
					SendPropertyChanging();
					_entityData.LastUpdated = value;
					SendPropertyChanged("LastUpdated");
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}
		
		/// <summary>
		/// Replacing the list raises no notification and does not change the state; no comparison
		/// method in this class inspects it.
		/// </summary>
		public List<HR_EmployeeVacation> HR_EmployeeVacationList
		{
			get
			{
				return _entityData.HR_EmployeeVacationList;
			}
			set
			{
				_entityData.HR_EmployeeVacationList = value;
			}
		}
				

		private HR_VacationTypeEntityData _originalData;
		/// <summary>
		/// The baseline snapshot; after AcceptChanges it is a different object, so keep no
		/// reference across that call.
		/// </summary>
		public HR_VacationTypeEntityData OriginalData
		{
			get { return _originalData; }
		}

		
		/// <summary>
		/// Entity data.
		/// </summary>
		public class HR_VacationTypeEntityData: ICloneable
		{
			/// <summary>
			/// VacationTypeId
			/// </summary>
			public int VacationTypeId;
			
			/// <summary>
			/// arVacationTypeName
			/// </summary>
			public string arVacationTypeName;
			
			/// <summary>
			/// Created
			/// </summary>
			public DateTime? Created;
			
			/// <summary>
			/// enVacationTypeName
			/// </summary>
			public string enVacationTypeName;
			
			/// <summary>
			/// LastUpdated
			/// </summary>
			public DateTime? LastUpdated;
			
			/// <summary>
			/// Child of collections, one to many relationship. 
			/// </summary>
			private List<HR_EmployeeVacation> _hR_EmployeeVacationList;
			
			public List<HR_EmployeeVacation> HR_EmployeeVacationList
			{
				get
				{
					// Null is replaced by a new empty list on first read, which is why callers can
					// iterate without a null check.
					if (_hR_EmployeeVacationList == null)
					{
						_hR_EmployeeVacationList = new List<HR_EmployeeVacation>(); 
					}
					return _hR_EmployeeVacationList;
				}
				set 
				{ 
					_hR_EmployeeVacationList = value;
				}
			}
									
			/// <summary>
			/// Returns a copy of the entity data.
			/// </summary>
			public HR_VacationTypeEntityData Copy()
			{	
				HR_VacationTypeEntityData copy = new HR_VacationTypeEntityData();
				
				copy.VacationTypeId = this.VacationTypeId;
				copy.arVacationTypeName = this.arVacationTypeName;
				copy.Created = this.Created;
				copy.enVacationTypeName = this.enVacationTypeName;
				copy.LastUpdated = this.LastUpdated;
				// The id, names and dates are copied, but the list reference is shared, so the
				// copy and the source point at the same employee vacations.
				copy.HR_EmployeeVacationList = this.HR_EmployeeVacationList;
				return copy;
			}
			
			/// <summary>
			/// Returns a copy of the entity data.
			/// </summary>
			public object Clone()
			{	
				return this.Copy();
			}
			
			public override string ToString()
			{
				StringBuilder objOutput = new StringBuilder();
				// Each field goes on its own line as a tag; a null name is left out entirely,
				// while a null date still writes its tags around an empty value.
				objOutput.AppendFormat("<VacationTypeId>{0}</VacationTypeId>{1}", this.VacationTypeId.ToString(), Environment.NewLine);
				if (this.arVacationTypeName != null) objOutput.AppendFormat("<arVacationTypeName>{0}</arVacationTypeName>{1}", this.arVacationTypeName.ToString(), Environment.NewLine);
				objOutput.AppendFormat("<Created>{0}</Created>{1}", this.Created.ToString(), Environment.NewLine);
				if (this.enVacationTypeName != null) objOutput.AppendFormat("<enVacationTypeName>{0}</enVacationTypeName>{1}", this.enVacationTypeName.ToString(), Environment.NewLine);
				objOutput.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", this.LastUpdated.ToString(), Environment.NewLine);
				return objOutput.ToString();
			}
		}
			
		#region Custom functions.

		#endregion

		/// <summary>
		/// Returns a copy of the entity.
		/// </summary>
		public HR_VacationType Copy()
		{
			// The snapshots made by the constructor are replaced by copies of this instance's, and
			// the state, event suspension and tag are copied from the base fields; both entities
			// end up sharing the child list.
			HR_VacationType copy = new HR_VacationType();

			copy._entityData = this._entityData.Copy();
			copy._originalData = this._originalData.Copy();
			copy._entityState = _entityState;
			copy._suspendEntityEvents = _suspendEntityEvents;
			copy._tag = _tag;
			
			return copy;
		}

		/// <inheritdoc />
		public object Clone()
		{
			return this.Copy();
		}

		/// <inheritdoc />
		override public void AcceptChanges()
		{
			// Takes the current values as the new baseline and clears the Changed state; the list
			// is shared, not copied.
			_originalData = this._entityData.Copy();
			_entityState = EntityState.Unchanged;
		}

		/// <inheritdoc />
		override public void CancelChanges()
		{
			// The working values are overwritten from the baseline, but edits made inside the
			// shared child list remain.
			_entityData = this._originalData.Copy();
			_entityState = EntityState.Unchanged;
		}

		/// <inheritdoc />
		override public bool HasDataChanged()
		{
			bool dataChanged = false;
			// Once one field differs, the remaining comparisons are short-circuited; the child
			// list plays no part.
			dataChanged = dataChanged || (this._entityData.VacationTypeId != _originalData.VacationTypeId);
			dataChanged = dataChanged || (this._entityData.arVacationTypeName != _originalData.arVacationTypeName);
			dataChanged = dataChanged || (this._entityData.Created != _originalData.Created);
			dataChanged = dataChanged || (this._entityData.enVacationTypeName != _originalData.enVacationTypeName);
			dataChanged = dataChanged || (this._entityData.LastUpdated != _originalData.LastUpdated);
			return dataChanged;
		}

		/// <inheritdoc />
		override public System.Collections.ObjectModel.Collection<string> ChangedProperties()
		{
			// Returns an empty collection when nothing differs. For example, if only LastUpdated
			// was set after AcceptChanges, the collection holds just LastUpdated.
			Collection<string> c= new Collection<string>();
			if (this._entityData.VacationTypeId != _originalData.VacationTypeId) c.Add("VacationTypeId");
			if (this._entityData.arVacationTypeName != _originalData.arVacationTypeName) c.Add("arVacationTypeName");
			if (this._entityData.Created != _originalData.Created) c.Add("Created");
			if (this._entityData.enVacationTypeName != _originalData.enVacationTypeName) c.Add("enVacationTypeName");
			if (this._entityData.LastUpdated != _originalData.LastUpdated) c.Add("LastUpdated");
			return c;
		}

		/// <summary>
		/// Indicates if passed object value for this class is equal current instance object.
		/// </summary>
		/// <param name="obj">HR_VacationType object to be compared with current object.</param>
		/// <returns>true if equal else false.</returns>
		public bool Equals(HR_VacationType obj)
		{
			// Value comparison of the five fields, ignoring state and children. This does not
			// override object.Equals, and passing null throws NullReferenceException.
			if (obj.VacationTypeId != this.VacationTypeId) return false;
			if (obj.arVacationTypeName != this.arVacationTypeName) return false;
			if(obj.Created != this.Created) return false;
			if (obj.enVacationTypeName != this.enVacationTypeName) return false;
			if(obj.LastUpdated != this.LastUpdated) return false;

			return true;
		}

		/// <summary>
		/// Indicates if passed object value for this class is equal to original object value.
		/// </summary>
		/// <param name="obj">HR_VacationType object to be compared with original data object.</param>
		/// <returns>true if equal else false.</returns>
		public bool EqualOriginal(HR_VacationType obj)
		{
			// Checks the argument's current values against this entity's baseline, which can
			// differ from Equals when this entity has been edited since its last AcceptChanges.
			if (obj.VacationTypeId != _originalData.VacationTypeId) return false;
			if (obj.arVacationTypeName != _originalData.arVacationTypeName) return false;
			if(obj.Created != _originalData.Created) return false;
			if (obj.enVacationTypeName != _originalData.enVacationTypeName) return false;
			if(obj.LastUpdated != _originalData.LastUpdated) return false;

			return true;
		}
		
		public override string ToString()
		{
			// Renders the working values only.
			return this._entityData.ToString();
		}
	}
}
