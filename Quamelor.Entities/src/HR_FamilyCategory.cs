/*
 * Holds one family category record as two snapshots of the same fields. _entityData is the working
 * copy that every property reads and writes, and _originalData is the baseline it is compared
 * against. A setter that receives a different value calls the EntityBase change notifications and
 * moves the state from Unchanged to Changed. AcceptChanges copies the working data over the
 * baseline, and CancelChanges copies the baseline back. HasDataChanged and ChangedProperties
 * compare the two snapshots field by field, and changing the id pushes the new value down to every
 * attached employee dependent.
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
	
	
	public class HR_FamilyCategory: EntityBase, ICloneable
	{	
		/// <summary>
		/// Working values behind every property; CancelChanges and Copy replace this object
		/// outright rather than editing its fields.
		/// </summary>
		private HR_FamilyCategoryEntityData _entityData;
		/// <summary>
		/// Class constructor.
		/// </summary>
				
		public HR_FamilyCategory() : base()
		{
			// Both snapshots start empty (id 0, strings and dates null), so a fresh entity reports
			// no changes until a property is set.
			_entityData = new HR_FamilyCategoryEntityData();
			_originalData = new HR_FamilyCategoryEntityData();
		}
		
		/// <summary>
		/// Writes only the working snapshot and leaves the baseline empty. For example, if this is
		/// built with id 7, HasDataChanged returns true and ChangedProperties includes
		/// FamilyCategoryId until AcceptChanges runs.
		/// </summary>
		public HR_FamilyCategory(int familyCategoryId, string arFamilyCategoryName, DateTime? created, string enFamilyCategoryName, DateTime? lastUpdated) : this()
		{
			_entityData.FamilyCategoryId = familyCategoryId;
			_entityData.arFamilyCategoryName = arFamilyCategoryName;
			_entityData.Created = created;
			_entityData.enFamilyCategoryName = enFamilyCategoryName;
			_entityData.LastUpdated = lastUpdated;
		}
		
		/// <summary>
		/// Factory method for an HR_FamilyCategory bean.
		/// </summary>
		/// <param name="familyCategoryId">Value for parameter FamilyCategoryId.</param>
		/// <param name="arFamilyCategoryName">Value for parameter arFamilyCategoryName.</param>
		/// <param name="created">Value for parameter Created.</param>
		/// <param name="enFamilyCategoryName">Value for parameter enFamilyCategoryName.</param>
		/// <param name="lastUpdated">Value for parameter LastUpdated.</param>
		/// <returns>A new HR_FamilyCategory object.</returns>
		public static HR_FamilyCategory CreateHR_FamilyCategory(int familyCategoryId, string arFamilyCategoryName, DateTime? created, string enFamilyCategoryName, DateTime? lastUpdated)
		{
			// Writes fields straight into the working snapshot, bypassing the setters, so no
			// change notifications fire, the state is not touched and the baseline stays empty.
			HR_FamilyCategory newHR_FamilyCategory = new HR_FamilyCategory();
			newHR_FamilyCategory._entityData.FamilyCategoryId = familyCategoryId;
			newHR_FamilyCategory._entityData.arFamilyCategoryName = arFamilyCategoryName;
			newHR_FamilyCategory._entityData.Created = created;
			newHR_FamilyCategory._entityData.enFamilyCategoryName = enFamilyCategoryName;
			newHR_FamilyCategory._entityData.LastUpdated = lastUpdated;
			
			return newHR_FamilyCategory;
		}

		public int FamilyCategoryId
		{
			get
			{
				return _entityData.FamilyCategoryId;
			}
			set
			{
				// Assigning the value already held does nothing: no notifications, no state change
				// and no cascade.
				if (_entityData.FamilyCategoryId != value)
				{
					// The changing notification comes before the write, and the changed
					// notification comes after the children are updated, so listeners see a
					// consistent parent and children once it fires.
					SendPropertyChanging();
					_entityData.FamilyCategoryId = value;
					// Reading the list through the data getter turns a null list into an empty
					// one, so with no dependents the loop runs zero times; each child receives the
					// id through its own FamilyCategoryId property.
					foreach (HR_EmployeeDependent hr_employeedependent in _entityData.HR_EmployeeDependentList)
					{
						hr_employeedependent.FamilyCategoryId = _entityData.FamilyCategoryId; 
					}

					SendPropertyChanged("FamilyCategoryId");
					// Only Unchanged becomes Changed; any other state already held is kept as it
					// is.
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}

		
		/// <summary>
		/// The 0 to 250 character range is checked only when Enterprise Library validation runs
		/// over this object; the setter itself accepts any length.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 250, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 250.")]		
		public string arFamilyCategoryName
		{
			get
			{
				return _entityData.arFamilyCategoryName;
			}
			set
			{
				if (_entityData.arFamilyCategoryName != value)
				{
					SendPropertyChanging();
					_entityData.arFamilyCategoryName = value;
					SendPropertyChanged("arFamilyCategoryName");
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
				// Lifted comparison on DateTime?: two nulls count as equal, while null against a
				// value counts as a change.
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
		public string enFamilyCategoryName
		{
			get
			{
				return _entityData.enFamilyCategoryName;
			}
			set
			{
				if (_entityData.enFamilyCategoryName != value)
				{
					SendPropertyChanging();
					_entityData.enFamilyCategoryName = value;
					SendPropertyChanged("enFamilyCategoryName");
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
		/// The setter swaps the list without notifications or a state change, and the comparison
		/// methods never look at it; the getter never returns null because the data getter creates
		/// a list on demand.
		/// </summary>
		public List<HR_EmployeeDependent> HR_EmployeeDependentList
		{
			get
			{
				return _entityData.HR_EmployeeDependentList;
			}
			set
			{
				_entityData.HR_EmployeeDependentList = value;
			}
		}
				

		private HR_FamilyCategoryEntityData _originalData;
		/// <summary>
		/// Read access to the baseline; AcceptChanges replaces the object this returns, so a
		/// reference taken earlier goes stale.
		/// </summary>
		public HR_FamilyCategoryEntityData OriginalData
		{
			get { return _originalData; }
		}

		
		/// <summary>
		/// Entity data.
		/// </summary>
		public class HR_FamilyCategoryEntityData: ICloneable
		{
			/// <summary>
			/// FamilyCategoryId
			/// </summary>
			public int FamilyCategoryId;
			
			/// <summary>
			/// arFamilyCategoryName
			/// </summary>
			public string arFamilyCategoryName;
			
			/// <summary>
			/// Created
			/// </summary>
			public DateTime? Created;
			
			/// <summary>
			/// enFamilyCategoryName
			/// </summary>
			public string enFamilyCategoryName;
			
			/// <summary>
			/// LastUpdated
			/// </summary>
			public DateTime? LastUpdated;
			
			/// <summary>
			/// Child of collections, one to many relationship. 
			/// </summary>
			private List<HR_EmployeeDependent> _hR_EmployeeDependentList;
			
			public List<HR_EmployeeDependent> HR_EmployeeDependentList
			{
				get
				{
					// Lazy creation means the first read after a null assignment yields a new
					// empty list rather than null.
					if (_hR_EmployeeDependentList == null)
					{
						_hR_EmployeeDependentList = new List<HR_EmployeeDependent>(); 
					}
					return _hR_EmployeeDependentList;
				}
				set 
				{ 
					_hR_EmployeeDependentList = value;
				}
			}
									
			/// <summary>
			/// Returns a copy of the entity data.
			/// </summary>
			public HR_FamilyCategoryEntityData Copy()
			{	
				HR_FamilyCategoryEntityData copy = new HR_FamilyCategoryEntityData();
				
				copy.FamilyCategoryId = this.FamilyCategoryId;
				copy.arFamilyCategoryName = this.arFamilyCategoryName;
				copy.Created = this.Created;
				copy.enFamilyCategoryName = this.enFamilyCategoryName;
				copy.LastUpdated = this.LastUpdated;
				// Scalars are copied by value, but the child list is assigned by reference after
				// the getter creates it if needed, so both snapshots share one list and adding a
				// dependent shows in each.
				copy.HR_EmployeeDependentList = this.HR_EmployeeDependentList;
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
				// One tag per line; the name tags are skipped when null, while Created and
				// LastUpdated are always written and appear as empty elements when they have no
				// value.
				objOutput.AppendFormat("<FamilyCategoryId>{0}</FamilyCategoryId>{1}", this.FamilyCategoryId.ToString(), Environment.NewLine);
				if (this.arFamilyCategoryName != null) objOutput.AppendFormat("<arFamilyCategoryName>{0}</arFamilyCategoryName>{1}", this.arFamilyCategoryName.ToString(), Environment.NewLine);
				objOutput.AppendFormat("<Created>{0}</Created>{1}", this.Created.ToString(), Environment.NewLine);
				if (this.enFamilyCategoryName != null) objOutput.AppendFormat("<enFamilyCategoryName>{0}</enFamilyCategoryName>{1}", this.enFamilyCategoryName.ToString(), Environment.NewLine);
				objOutput.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", this.LastUpdated.ToString(), Environment.NewLine);
				return objOutput.ToString();
			}
		}
			
		#region Custom functions.

		#endregion

		/// <summary>
		/// Returns a copy of the entity.
		/// </summary>
		public HR_FamilyCategory Copy()
		{
			// The snapshots the constructor creates are discarded and replaced by copies, and the
			// state, event suspension and tag come from this instance's base fields; the child
			// list stays shared with the source.
			HR_FamilyCategory copy = new HR_FamilyCategory();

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
			// The baseline becomes a separate copy, so later field edits leave it alone; the
			// dependents list is not duplicated.
			_originalData = this._entityData.Copy();
			_entityState = EntityState.Unchanged;
		}

		/// <inheritdoc />
		override public void CancelChanges()
		{
			// Restores the five field values from the baseline; its list is normally the same
			// object as the working one, so additions or removals made inside that list are not
			// rolled back.
			_entityData = this._originalData.Copy();
			_entityState = EntityState.Unchanged;
		}

		/// <inheritdoc />
		override public bool HasDataChanged()
		{
			// Stops evaluating after the first difference; the dependents list is not compared.
			bool dataChanged = false;
			dataChanged = dataChanged || (this._entityData.FamilyCategoryId != _originalData.FamilyCategoryId);
			dataChanged = dataChanged || (this._entityData.arFamilyCategoryName != _originalData.arFamilyCategoryName);
			dataChanged = dataChanged || (this._entityData.Created != _originalData.Created);
			dataChanged = dataChanged || (this._entityData.enFamilyCategoryName != _originalData.enFamilyCategoryName);
			dataChanged = dataChanged || (this._entityData.LastUpdated != _originalData.LastUpdated);
			return dataChanged;
		}

		/// <inheritdoc />
		override public System.Collections.ObjectModel.Collection<string> ChangedProperties()
		{
			// Names are added in declaration order. For example, with an empty baseline and only
			// arFamilyCategoryName and Created set, the result is arFamilyCategoryName then
			// Created.
			Collection<string> c= new Collection<string>();
			if (this._entityData.FamilyCategoryId != _originalData.FamilyCategoryId) c.Add("FamilyCategoryId");
			if (this._entityData.arFamilyCategoryName != _originalData.arFamilyCategoryName) c.Add("arFamilyCategoryName");
			if (this._entityData.Created != _originalData.Created) c.Add("Created");
			if (this._entityData.enFamilyCategoryName != _originalData.enFamilyCategoryName) c.Add("enFamilyCategoryName");
			if (this._entityData.LastUpdated != _originalData.LastUpdated) c.Add("LastUpdated");
			return c;
		}

		/// <summary>
		/// Indicates if passed object value for this class is equal current instance object.
		/// </summary>
		/// <param name="obj">HR_FamilyCategory object to be compared with current object.</param>
		/// <returns>true if equal else false.</returns>
		public bool Equals(HR_FamilyCategory obj)
		{
			// An overload, not an override of object.Equals. A null argument throws
			// NullReferenceException at the first property read; strings compare by value, and
			// state, baseline and children are ignored.
			if (obj.FamilyCategoryId != this.FamilyCategoryId) return false;
			if (obj.arFamilyCategoryName != this.arFamilyCategoryName) return false;
			if(obj.Created != this.Created) return false;
			if (obj.enFamilyCategoryName != this.enFamilyCategoryName) return false;
			if(obj.LastUpdated != this.LastUpdated) return false;

			return true;
		}

		/// <summary>
		/// Indicates if passed object value for this class is equal to original object value.
		/// </summary>
		/// <param name="obj">HR_FamilyCategory object to be compared with original data object.</param>
		/// <returns>true if equal else false.</returns>
		public bool EqualOriginal(HR_FamilyCategory obj)
		{
			// Compares the argument's current values with this instance's baseline, not its
			// working data, so the result can differ from Equals while this entity has unaccepted
			// edits.
			if (obj.FamilyCategoryId != _originalData.FamilyCategoryId) return false;
			if (obj.arFamilyCategoryName != _originalData.arFamilyCategoryName) return false;
			if(obj.Created != _originalData.Created) return false;
			if (obj.enFamilyCategoryName != _originalData.enFamilyCategoryName) return false;
			if(obj.LastUpdated != _originalData.LastUpdated) return false;

			return true;
		}
		
		public override string ToString()
		{
			// Shows the working snapshot only, not the baseline or the state.
			return this._entityData.ToString();
		}
	}
}
