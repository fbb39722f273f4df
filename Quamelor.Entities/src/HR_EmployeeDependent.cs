/*
 * Holds one dependent record as two snapshots of an inner data class, the current values and the
 * values as last accepted, and tracks edits against them. Each scalar property setter compares the
 * new value with the current one and, only on a real change, calls SendPropertyChanging, writes
 * the field, calls SendPropertyChanged with the property name and moves an Unchanged state to
 * Changed. AcceptChanges copies current over original and CancelChanges copies original over
 * current, both resetting the state to Unchanged, while HasDataChanged and ChangedProperties
 * compare the two snapshots field by field. The two child lists travel inside the data class but
 * take no part in change tracking, comparison or text output, except that a new id is pushed into
 * every child.
 */
namespace Quamelor.Entities
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Text;
	using System.Xml.Serialization;
	using Microsoft.Practices.EnterpriseLibrary.Validation;
	using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
	using Dawliasoft.Sculpture.DAAB.Entities;

	/// <summary>
	/// Business Object - HR_EmployeeDependent entity class
	/// </summary>
	public class HR_EmployeeDependent : EntityBase, ICloneable
	{
		#region Inner EntityData class

		/// <summary>
		/// Plain container for the column values of one dependent; the outer entity keeps two
		/// instances of it, and every transfer between them goes through Copy below.
		/// </summary>
		public class HR_EmployeeDependentEntityData : ICloneable
		{
			/// <summary>
			/// Public fields are written directly by Copy and by the outer class; writing them from
			/// elsewhere skips the change events and state update that the outer properties
			/// perform.
			/// </summary>
			public int EmployeeDependentId;
			public string arDependentName;
			public Nullable<int> CompanyId;
			public Nullable<DateTime> Created;
			public Nullable<DateTime> DependentBirthDate;
			public string EmployeeId;
			public string enDependentName;
			public Nullable<int> FamilyCategoryId;
			public Nullable<DateTime> LastUpdated;

			/// <summary>
			/// Stays null until the property getter is first read, so a record whose children are
			/// never touched holds no list.
			/// </summary>
			private List<HR_DependenBasicDocument> _hR_DependenBasicDocumentList;

			private List<HR_DependentInsurance> _hR_DependentInsuranceList;


			/// <summary>
			/// The getter never returns null: after null is assigned, the next read replaces it
			/// with a new empty list.
			/// </summary>
			public List<HR_DependenBasicDocument> HR_DependenBasicDocumentList
			{
				get
				{
					if (_hR_DependenBasicDocumentList == null)
					{
						_hR_DependenBasicDocumentList = new List<HR_DependenBasicDocument>();
					}
					return _hR_DependenBasicDocumentList;
				}
				set	{ _hR_DependenBasicDocumentList = value; }
			}

			public List<HR_DependentInsurance> HR_DependentInsuranceList
			{
				get
				{
					if (_hR_DependentInsuranceList == null)
					{
						_hR_DependentInsuranceList = new List<HR_DependentInsurance>();
					}
					return _hR_DependentInsuranceList;
				}
				set	{ _hR_DependentInsuranceList = value; }
			}

			/// <summary>
			/// Copy HR_EmployeeDependent entity data
			/// Entity can not be nested
			/// </summary>
			public HR_EmployeeDependentEntityData Copy()
			{
				// Scalar fields are copied by value, and strings are immutable, so later edits to
				// either copy don't reach the other.
				var copy = new HR_EmployeeDependentEntityData();

				copy.EmployeeDependentId = this.EmployeeDependentId;
				copy.arDependentName = this.arDependentName;
				copy.CompanyId = this.CompanyId;
				copy.Created = this.Created;
				copy.DependentBirthDate = this.DependentBirthDate;
				copy.EmployeeId = this.EmployeeId;
				copy.enDependentName = this.enDependentName;
				copy.FamilyCategoryId = this.FamilyCategoryId;
				copy.LastUpdated = this.LastUpdated;
				// The lists are shared, not duplicated: copy and source point at the same List
				// instances. Reading through the getter also creates an empty list on the source
				// when it was null, so both sides end up holding that one instance.
				copy.HR_DependenBasicDocumentList = this.HR_DependenBasicDocumentList;
				copy.HR_DependentInsuranceList = this.HR_DependentInsuranceList;
				return copy;
			}

			/// <summary>
			/// Copy HR_EmployeeDependent entity data
			/// Implicit implementation of ICloneable interface
			/// </summary>
			public object Clone()
			{
				return this.Copy();
			}

			public override string ToString()
			{
				var result = new StringBuilder();

				// Emits one pseudo-XML tag per field, each followed by a newline, with dates in
				// the current culture's format. Null strings omit their tag entirely, while a null
				// nullable prints an empty tag because Nullable ToString returns an empty string;
				// with id 5, no names and no company the text starts
				// <EmployeeDependentId>5</EmployeeDependentId> and then <CompanyId></CompanyId>.
				// The child lists are not printed.
				result.AppendFormat("<EmployeeDependentId>{0}</EmployeeDependentId>{1}", this.EmployeeDependentId.ToString(), Environment.NewLine);
				if (this.arDependentName != null)
					result.AppendFormat("<arDependentName>{0}</arDependentName>{1}", this.arDependentName.ToString(), Environment.NewLine);
				result.AppendFormat("<CompanyId>{0}</CompanyId>{1}", this.CompanyId.ToString(), Environment.NewLine);
				result.AppendFormat("<Created>{0}</Created>{1}", this.Created.ToString(), Environment.NewLine);
				result.AppendFormat("<DependentBirthDate>{0}</DependentBirthDate>{1}", this.DependentBirthDate.ToString(), Environment.NewLine);
				if (this.EmployeeId != null)
					result.AppendFormat("<EmployeeId>{0}</EmployeeId>{1}", this.EmployeeId.ToString(), Environment.NewLine);
				if (this.enDependentName != null)
					result.AppendFormat("<enDependentName>{0}</enDependentName>{1}", this.enDependentName.ToString(), Environment.NewLine);
				result.AppendFormat("<FamilyCategoryId>{0}</FamilyCategoryId>{1}", this.FamilyCategoryId.ToString(), Environment.NewLine);
				result.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", this.LastUpdated.ToString(), Environment.NewLine);

				return result.ToString();
			}
		}
		#endregion

		/// <summary>
		/// Current values, read and written by every public property.
		/// </summary>
		private HR_EmployeeDependentEntityData _entityData;
		/// <summary>
		/// Values as of the last AcceptChanges, or the construction defaults; HasDataChanged,
		/// ChangedProperties, EqualOriginal and CancelChanges all measure against this.
		/// </summary>
		private HR_EmployeeDependentEntityData _originalData;

		/// <summary>
		/// Both snapshots start at the same defaults (id 0, every nullable and string field null),
		/// so a new entity reports no data change until a property is set to something different.
		/// </summary>
		public HR_EmployeeDependent()
		{
			this._entityData = new HR_EmployeeDependentEntityData();
			this._originalData = new HR_EmployeeDependentEntityData();
		}

		#region Public Properties

		public int EmployeeDependentId
		{
			get { return _entityData.EmployeeDependentId; }

			set
			{
				// Setting the same id does nothing: no events, no state change and no update of
				// the children.
				if (_entityData.EmployeeDependentId != value)
				{
					// SendPropertyChanging is called while the old value is still in place, and
					// SendPropertyChanged only after the field and children hold the new one.
					SendPropertyChanging();
					this._entityData.EmployeeDependentId = value;
					// The new id is written into every child in both lists before
					// SendPropertyChanged, so listeners see the children already updated; reading
					// the lists here creates them if they were null.
					foreach (HR_DependenBasicDocument hr_dependenbasicdocument in _entityData.HR_DependenBasicDocumentList)
					{
						hr_dependenbasicdocument.EmployeeDependentId = _entityData.EmployeeDependentId;
					}
					foreach (HR_DependentInsurance hr_dependentinsurance in _entityData.HR_DependentInsuranceList)
					{
						hr_dependentinsurance.EmployeeDependentId = _entityData.EmployeeDependentId;
					}
					SendPropertyChanged("EmployeeDependentId");
					// Only Unchanged moves to Changed; any other state is left as it is, and every
					// setter below follows the same rule.
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}

		/// <summary>
		/// The 0 to 250 length rule is applied only when Enterprise Library validation runs over
		/// the entity; the setter itself accepts any length, including null.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 250, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 250.")]
		public string arDependentName
		{
			get { return _entityData.arDependentName; }

			set
			{
				// String != compares contents ordinally, so assigning an equal string, or null
				// over null, raises nothing.
				if (_entityData.arDependentName != value)
				{
					SendPropertyChanging();
					this._entityData.arDependentName = value;
					SendPropertyChanged("arDependentName");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}

		public Nullable<int> CompanyId
		{
			get { return _entityData.CompanyId; }

			set
			{
				// For int? the lifted != is true when the values differ or exactly one side is
				// null, and the XOR tests the one-null case explicitly; null to 3 counts as a
				// change, while 3 to 3 and null to null do not.
				if ((_entityData.CompanyId != value) || (_entityData.CompanyId == null ^ value == null))
				{
					SendPropertyChanging();
					this._entityData.CompanyId = value;
					SendPropertyChanged("CompanyId");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}

		public Nullable<DateTime> Created
		{
			get { return _entityData.Created; }

			set
			{
				// DateTime? is compared by HasValue first and by Value only when both have one:
				// null to null and equal values raise nothing, a value to null or null to a value
				// does.
				if ((_entityData.Created.HasValue != value.HasValue) || (_entityData.Created.HasValue && _entityData.Created.Value != value.Value))
				{
					SendPropertyChanging();
					this._entityData.Created = value;
					SendPropertyChanged("Created");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}

		public Nullable<DateTime> DependentBirthDate
		{
			get { return _entityData.DependentBirthDate; }

			set
			{
				// Same DateTime? change test as Created.
				if ((_entityData.DependentBirthDate.HasValue != value.HasValue) || (_entityData.DependentBirthDate.HasValue && _entityData.DependentBirthDate.Value != value.Value))
				{
					SendPropertyChanging();
					this._entityData.DependentBirthDate = value;
					SendPropertyChanged("DependentBirthDate");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}

		/// <summary>
		/// Same validation pattern as arDependentName, capped at 50 characters.
		/// </summary>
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
					SendPropertyChanged("EmployeeId");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}

		/// <summary>
		/// Length rule up to 250, enforced only by a validation run, as for arDependentName.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 250, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 250.")]
		public string enDependentName
		{
			get { return _entityData.enDependentName; }

			set
			{
				if (_entityData.enDependentName != value)
				{
					SendPropertyChanging();
					this._entityData.enDependentName = value;
					SendPropertyChanged("enDependentName");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}

		public Nullable<int> FamilyCategoryId
		{
			get { return _entityData.FamilyCategoryId; }

			set
			{
				// Same int? change test as CompanyId.
				if ((_entityData.FamilyCategoryId != value) || (_entityData.FamilyCategoryId == null ^ value == null))
				{
					SendPropertyChanging();
					this._entityData.FamilyCategoryId = value;
					SendPropertyChanged("FamilyCategoryId");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}

		public Nullable<DateTime> LastUpdated
		{
			get { return _entityData.LastUpdated; }

			set
			{
				// Same DateTime? change test as Created; nothing in this class fills it in
				// automatically.
				if ((_entityData.LastUpdated.HasValue != value.HasValue) || (_entityData.LastUpdated.HasValue && _entityData.LastUpdated.Value != value.Value))
				{
					SendPropertyChanging();
					this._entityData.LastUpdated = value;
					SendPropertyChanged("LastUpdated");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}

		/// <summary>
		/// Pass-throughs to the data class: assigning a list raises no events and leaves the state
		/// alone, and reads share the lazy creation of the inner getter.
		/// </summary>
		public List<HR_DependenBasicDocument> HR_DependenBasicDocumentList
		{
			get { return _entityData.HR_DependenBasicDocumentList; }
			set { _entityData.HR_DependenBasicDocumentList = value; }
		}

		public List<HR_DependentInsurance> HR_DependentInsuranceList
		{
			get { return _entityData.HR_DependentInsuranceList; }
			set { _entityData.HR_DependentInsuranceList = value; }
		}

		#endregion

		/// <summary>
		/// Copy a HR_EmployeeDependent object
		/// </summary>
		public HR_EmployeeDependent Copy()
		{
			// Produces a separate entity with both snapshots copied and the state,
			// event-suspension flag and tag carried over; the child lists remain shared with this
			// entity through the data-class copies.
			var copy = new HR_EmployeeDependent();

			copy._entityData = _entityData.Copy();
			copy._originalData = _originalData.Copy();
			copy._entityState = this._entityState;
			copy._suspendEntityEvents = this._suspendEntityEvents;
			copy._tag = this._tag;

			return copy;
		}

		/// <summary>
		/// Copy a HR_EmployeeDependent object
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
			// Copying rather than aliasing keeps later edits to the current data from also
			// changing the snapshot; the list instances stay shared between the two.
			this._originalData = _entityData.Copy();
			this._entityState = EntityState.Unchanged;
			return;
		}

		/// <summary>
		/// Cancel changes
		/// </summary>
		public override void CancelChanges()
		{
			// Restores values by swapping in a whole new data object, so no SendPropertyChanging
			// or SendPropertyChanged call is made for the fields that revert, and the lists come
			// back as the instances held by the snapshot.
			this._entityData = _originalData.Copy();
			this._entityState = EntityState.Unchanged;
		}

	 	/// <summary>
		///Determines if this entity data has changed
		/// </summary>
		public override bool HasDataChanged()
		{
			// Each line short-circuits once a difference is found, using the same per-type tests
			// as the setters, and the child lists are not compared; the result is false right
			// after construction, AcceptChanges or CancelChanges.
			bool hasChanged = false;

			hasChanged = hasChanged || (this._entityData.EmployeeDependentId != this._originalData.EmployeeDependentId);
			hasChanged = hasChanged || (this._entityData.arDependentName != this._originalData.arDependentName);
			hasChanged = hasChanged || (this._entityData.CompanyId != this._originalData.CompanyId) || (this._entityData.CompanyId == null ^ this._originalData.CompanyId == null);
			hasChanged = hasChanged || ((this._entityData.Created.HasValue != this._originalData.Created.HasValue) || (this._entityData.Created.HasValue && this._entityData.Created.Value != this._originalData.Created.Value));
			hasChanged = hasChanged || ((this._entityData.DependentBirthDate.HasValue != this._originalData.DependentBirthDate.HasValue) || (this._entityData.DependentBirthDate.HasValue && this._entityData.DependentBirthDate.Value != this._originalData.DependentBirthDate.Value));
			hasChanged = hasChanged || (this._entityData.EmployeeId != this._originalData.EmployeeId);
			hasChanged = hasChanged || (this._entityData.enDependentName != this._originalData.enDependentName);
			hasChanged = hasChanged || (this._entityData.FamilyCategoryId != this._originalData.FamilyCategoryId) || (this._entityData.FamilyCategoryId == null ^ this._originalData.FamilyCategoryId == null);
			hasChanged = hasChanged || ((this._entityData.LastUpdated.HasValue != this._originalData.LastUpdated.HasValue) || (this._entityData.LastUpdated.HasValue && this._entityData.LastUpdated.Value != this._originalData.LastUpdated.Value));

			return hasChanged;
		}

	 	/// <summary>
		/// Gets property names that have changed
		/// </summary>
		public override Collection<string> ChangedProperties()
		{
			// Names are added in declaration order, one per differing field; if only
			// arDependentName and LastUpdated differ, the result is arDependentName, LastUpdated.
			// An unchanged entity yields an empty collection, not null.
			var propertiesChanged = new Collection<string>();

			if (this._entityData.EmployeeDependentId != this._originalData.EmployeeDependentId)
				propertiesChanged.Add("EmployeeDependentId");
			if (this._entityData.arDependentName != this._originalData.arDependentName)
				propertiesChanged.Add("arDependentName");
			if (this._entityData.CompanyId != this._originalData.CompanyId || this._entityData.CompanyId == null ^ this._originalData.CompanyId == null)
				propertiesChanged.Add("CompanyId");
			if (((this._entityData.Created.HasValue != this._originalData.Created.HasValue) || (this._entityData.Created.HasValue && this._entityData.Created.Value != this._originalData.Created.Value)))
				propertiesChanged.Add("Created");
			if (((this._entityData.DependentBirthDate.HasValue != this._originalData.DependentBirthDate.HasValue) || (this._entityData.DependentBirthDate.HasValue && this._entityData.DependentBirthDate.Value != this._originalData.DependentBirthDate.Value)))
				propertiesChanged.Add("DependentBirthDate");
			if (this._entityData.EmployeeId != this._originalData.EmployeeId)
				propertiesChanged.Add("EmployeeId");
			if (this._entityData.enDependentName != this._originalData.enDependentName)
				propertiesChanged.Add("enDependentName");
			if (this._entityData.FamilyCategoryId != this._originalData.FamilyCategoryId || this._entityData.FamilyCategoryId == null ^ this._originalData.FamilyCategoryId == null)
				propertiesChanged.Add("FamilyCategoryId");
			if (((this._entityData.LastUpdated.HasValue != this._originalData.LastUpdated.HasValue) || (this._entityData.LastUpdated.HasValue && this._entityData.LastUpdated.Value != this._originalData.LastUpdated.Value)))
				propertiesChanged.Add("LastUpdated");

			return propertiesChanged;
		}

		/// <summary>
		/// Determines whether the specified HR_EmployeeDependent is equal to the current HR_EmployeeDependent.
		/// </summary>
		public bool Equals(HR_EmployeeDependent obj)
		{
			// Compares current values field by field and returns at the first mismatch; lists,
			// state and tag are ignored. A null obj throws NullReferenceException at the first
			// access, and since this overload takes HR_EmployeeDependent, calls made with an
			// object-typed argument do not reach it.
			if(obj.EmployeeDependentId != this.EmployeeDependentId)
				return false;
			if(obj.arDependentName != this.arDependentName)
				return false;
			// When both sides hold a value the values are compared; otherwise the pair matches
			// only when both are null.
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
			if(obj.DependentBirthDate != null && this.DependentBirthDate != null)
			{
				if(obj.DependentBirthDate.Value != this.DependentBirthDate.Value)
					return false;
			}
			else
			{
				if ((obj.DependentBirthDate != null && this.DependentBirthDate == null) || (obj.DependentBirthDate == null && this.DependentBirthDate != null))
					return false;
			}
			if(obj.EmployeeId != this.EmployeeId)
				return false;
			if(obj.enDependentName != this.enDependentName)
				return false;
			if(obj.FamilyCategoryId != null && this.FamilyCategoryId != null)
			{
				if(obj.FamilyCategoryId.Value != this.FamilyCategoryId.Value)
					return false;
			}
			else
			{
				if ((obj.FamilyCategoryId != null && this.FamilyCategoryId == null) || (obj.FamilyCategoryId == null && this.FamilyCategoryId != null))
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

			return true;
		}

		/// <summary>
		/// Determines whether the specified HR_EmployeeDependent is equal to the original data of the current HR_EmployeeDependent.
		/// </summary>
		public bool EqualOriginal(HR_EmployeeDependent obj)
		{
			// Same field tests as Equals, but against this entity's original snapshot, so it tells
			// whether obj's current values equal what this entity held at its last AcceptChanges.
			if(obj.EmployeeDependentId != this._originalData.EmployeeDependentId)
				return false;
			if(obj.arDependentName != this._originalData.arDependentName)
				return false;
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
			if(obj.DependentBirthDate != null && this._originalData.DependentBirthDate != null)
			{
				if(obj.DependentBirthDate.Value != this._originalData.DependentBirthDate.Value)
					return false;
			}
			else
			{
				if ((obj.DependentBirthDate != null && this._originalData.DependentBirthDate == null) || (obj.DependentBirthDate == null && this._originalData.DependentBirthDate != null))
					return false;
			}
			if(obj.EmployeeId != this._originalData.EmployeeId)
				return false;
			if(obj.enDependentName != this._originalData.enDependentName)
				return false;
			if(obj.FamilyCategoryId != null && this._originalData.FamilyCategoryId != null)
			{
				if(obj.FamilyCategoryId.Value != this._originalData.FamilyCategoryId.Value)
					return false;
			}
			else
			{
				if ((obj.FamilyCategoryId != null && this._originalData.FamilyCategoryId == null) || (obj.FamilyCategoryId == null && this._originalData.FamilyCategoryId != null))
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

			return true;
		}

		#region Public Overriden Methods

		/// <summary>
		/// Override ToString()
		/// </summary>
		public override string ToString()
		{
			// Delegates to the current data snapshot, so the text reflects edits that have not
			// been accepted.
			return _entityData.ToString();
		}

		#endregion
	}
}
