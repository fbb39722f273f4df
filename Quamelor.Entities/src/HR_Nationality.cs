/*
 * Holds one nationality record as a current snapshot and an original snapshot of the same five
 * fields. Each scalar setter writes only on a real change, calls the base change hooks around the
 * write, and moves the state from Unchanged to Changed. AcceptChanges and CancelChanges copy one
 * snapshot over the other. HasDataChanged, ChangedProperties and EqualOriginal compare the
 * snapshots field by field. Created and LastUpdated are nullable and are only ever set by callers,
 * never stamped here. The HR_Employee list rides along in the snapshot but is left out of change
 * tracking and comparison.
 */
#pragma warning disable 1591

namespace Quamelor.Entities
{

	// HR_Nationality
	public class HR_Nationality : Dawliasoft.Sculpture.DAAB.Entities.EntityBase, System.ICloneable
	{
		#region Entity Data Holder

		/// <summary>
		/// These snapshots are replaced with fresh copies rather than edited in place. Their Copy
		/// hands over the employee list reference, so after AcceptChanges both snapshots share one
		/// list instance.
		/// </summary>
		HR_NationalityEntityData _entityData;
		HR_NationalityEntityData _originalData;

		public HR_Nationality()
		{
			_entityData = new HR_NationalityEntityData();
			_originalData = new HR_NationalityEntityData();
		}

		/// <summary>
		/// Fills only the current snapshot, and the original stays at 0 and null. With id 4, two
		/// names and both dates given, ChangedProperties returns all five names until AcceptChanges
		/// runs. Any argument passed as null matches the original and is not listed.
		/// </summary>
		public HR_Nationality(int nationalityId, string arNationalityName, System.Nullable<System.DateTime> created, string enNationalityName, System.Nullable<System.DateTime> lastUpdated)
		{
			_entityData = new HR_NationalityEntityData();
			_originalData = new HR_NationalityEntityData();

			_entityData.NationalityId = nationalityId;
			_entityData.arNationalityName = arNationalityName;
			_entityData.Created = created;
			_entityData.enNationalityName = enNationalityName;
			_entityData.LastUpdated = lastUpdated;
		}

		/// <summary>
		/// Goes through the parameterless constructor and writes the snapshot directly, so no
		/// change hooks fire.
		/// </summary>
		public static HR_Nationality CreateHR_Nationality(int nationalityId, string arNationalityName, System.Nullable<System.DateTime> created, string enNationalityName, System.Nullable<System.DateTime> lastUpdated)
		{
			HR_Nationality entity = new HR_Nationality();

			entity._entityData.NationalityId = nationalityId;
			entity._entityData.arNationalityName = arNationalityName;
			entity._entityData.Created = created;
			entity._entityData.enNationalityName = enNationalityName;
			entity._entityData.LastUpdated = lastUpdated;

			return entity;
		}
		#endregion
		#region Basic Properties

		public int NationalityId
		{
			get
			{
				return _entityData.NationalityId;
			}
			set
			{
				if (_entityData.NationalityId != value)
				{
					SendPropertyChanging();

					_entityData.NationalityId = value;
					
					// Pushes the new key into each HR_Employee in the list through that employee's
					// own property. This happens before the changed notification is sent.
					foreach (HR_Employee item in _entityData.HR_EmployeeList)
					{
						item.NationalityId = _entityData.NationalityId;
					}

					SendPropertyChanged(@"NationalityId");

					// Only Unchanged moves to Changed, and other states are kept.
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					{
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
					}
				} // if (_entityData.NationalityId != value)
			} // set
		}

		/// <summary>
		/// The 0 to 50 inclusive length rule is only validation metadata. The setter accepts a
		/// string of any length.
		/// </summary>
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(0, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, 50, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplate = @"Maximum size is 50.")]
		public string arNationalityName
		{
			get
			{
				return _entityData.arNationalityName;
			}
			set
			{
				if (_entityData.arNationalityName != value)
				{
					SendPropertyChanging();

					_entityData.arNationalityName = value;

					SendPropertyChanged(@"arNationalityName");

					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					{
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
					}
				} // if (_entityData.arNationalityName != value)
			} // set
		}
		public System.Nullable<System.DateTime> Created
		{
			get
			{
				return _entityData.Created;
			}
			set
			{
				// Lifted nullable comparison treats null against null as equal. Setting null over
				// null therefore does nothing, while null against any date counts as a change.
				if (_entityData.Created != value)
				{
					SendPropertyChanging();

					_entityData.Created = value;

					SendPropertyChanged(@"Created");

					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					{
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
					}
				} // if (_entityData.Created != value)
			} // set
		}

		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(0, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, 50, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplate = @"Maximum size is 50.")]
		public string enNationalityName
		{
			get
			{
				return _entityData.enNationalityName;
			}
			set
			{
				if (_entityData.enNationalityName != value)
				{
					SendPropertyChanging();

					_entityData.enNationalityName = value;

					SendPropertyChanged(@"enNationalityName");

					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					{
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
					}
				} // if (_entityData.enNationalityName != value)
			} // set
		}
		public System.Nullable<System.DateTime> LastUpdated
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

					SendPropertyChanged(@"LastUpdated");

					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					{
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
					}
				} // if (_entityData.LastUpdated != value)
			} // set
		}
		#endregion
		#region Navigation Properties

		public System.Collections.Generic.List<HR_Employee> HR_EmployeeList
		{
			get
			{
				return _entityData.HR_EmployeeList;
			}
			// Swaps the list with no hooks and no state change. A null assigned here is replaced
			// by a new empty list on the next read.
			set
			{
				_entityData.HR_EmployeeList = value;
			}
		}
		#endregion
		#region Entity Properties

		public HR_NationalityEntityData OriginalData
		{
			get
			{ 
				return _originalData; 
			}
		}
		#endregion
		#region Copy and Clone
		/// <summary>
		/// Creates new snapshot objects and carries over the state, event-suspension and tag
		/// fields. The employee list instance is shared with the source entity.
		/// </summary>
		public HR_Nationality Copy()
		{
			HR_Nationality newObj = new HR_Nationality();

			newObj._entityData = this._entityData.Copy();
			newObj._originalData = this._originalData.Copy();

			newObj._entityState = this._entityState;
			newObj._suspendEntityEvents = this._suspendEntityEvents;
			newObj._tag = this._tag;
			return newObj;
		}

		#region ICloneable Members
		public object Clone()
		{
			return Copy();
		}
		#endregion
		#endregion
		#region Entity Change Tracking

		public override void AcceptChanges()
		{
			// Takes a copy, so later scalar edits do not reach the original. Only the list
			// reference is shared.
			_originalData = _entityData.Copy();
			_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged;
		}

		public override void CancelChanges()
		{
			// Restores the five scalar fields to their values at the last accept, or to defaults
			// if none happened. Afterwards, the current snapshot holds whatever list the original
			// snapshot referenced.
			_entityData = _originalData.Copy();
			_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged;
		}
		#endregion
		#region Compare Data
		public override bool HasDataChanged()
		{
			bool haveChanged = false;

			haveChanged = haveChanged || !(_entityData.NationalityId == _originalData.NationalityId);
			haveChanged = haveChanged || _entityData.arNationalityName != _originalData.arNationalityName;
			// A nullable date counts as changed when exactly one side is null or both dates
			// differ. For example, null against null is unchanged.
			haveChanged = haveChanged || _entityData.Created != _originalData.Created;
			haveChanged = haveChanged || _entityData.enNationalityName != _originalData.enNationalityName;
			haveChanged = haveChanged || _entityData.LastUpdated != _originalData.LastUpdated;
			return haveChanged;
		}

		public override System.Collections.ObjectModel.Collection<string> ChangedProperties()
		{
			// Names follow field order. If only the two dates differ, the result is Created then
			// LastUpdated.
			System.Collections.ObjectModel.Collection<string> list = new System.Collections.ObjectModel.Collection<string>();

			if (_entityData.NationalityId != _originalData.NationalityId) list.Add(@"NationalityId");
			if (_entityData.arNationalityName != _originalData.arNationalityName) list.Add(@"arNationalityName");
			if (_entityData.Created != _originalData.Created) list.Add(@"Created");
			if (_entityData.enNationalityName != _originalData.enNationalityName) list.Add(@"enNationalityName");
			if (_entityData.LastUpdated != _originalData.LastUpdated) list.Add(@"LastUpdated");
			return list;
		}
		public bool Equals(HR_Nationality obj)
		{
			// Reads obj's properties directly, so obj must not be null. The employee list is not
			// compared.
			if (obj.NationalityId != this.NationalityId) return false;
			if (obj.arNationalityName != this.arNationalityName) return false;
			if (obj.Created != this.Created) return false;
			if (obj.enNationalityName != this.enNationalityName) return false;
			if (obj.LastUpdated != this.LastUpdated) return false;
			return true;
		}

		public bool EqualOriginal(HR_Nationality obj)
		{
			// Matches obj's current values against this entity's original snapshot.
			if (obj.NationalityId != _originalData.NationalityId) return false;
			if (obj.arNationalityName != _originalData.arNationalityName) return false;
			if (obj.Created != _originalData.Created) return false;
			if (obj.enNationalityName != _originalData.enNationalityName) return false;
			if (obj.LastUpdated != _originalData.LastUpdated) return false;
			return true;
		}
		#endregion
		#region ToString
		public override string ToString()
		{
			return _entityData.ToString();
		}
		#endregion
		#region Structures for Internal Use Only

		public class HR_NationalityEntityData : System.ICloneable
		{
			public int NationalityId;
			public string arNationalityName;
			public System.Nullable<System.DateTime> Created;
			public string enNationalityName;
			public System.Nullable<System.DateTime> LastUpdated;

			private System.Collections.Generic.List<HR_Employee> _hR_EmployeeList;
			public System.Collections.Generic.List<HR_Employee> HR_EmployeeList
			{
				get
				{
					// Creates the list on first read, so the getter never returns null even after
					// null was assigned.
					if (_hR_EmployeeList == null) { _hR_EmployeeList = new System.Collections.Generic.List<HR_Employee>(); }
					return _hR_EmployeeList;
				}
				set { _hR_EmployeeList = value; }
			}
			public HR_NationalityEntityData Copy()
			{
				HR_NationalityEntityData newObj = new HR_NationalityEntityData();
				newObj.NationalityId = this.NationalityId;
				newObj.arNationalityName = this.arNationalityName;
				newObj.Created = this.Created;
				newObj.enNationalityName = this.enNationalityName;
				newObj.LastUpdated = this.LastUpdated;
				// Reading the getter here can create the source's list first, so both snapshots
				// end up holding the same list instance.
				newObj.HR_EmployeeList = this.HR_EmployeeList;
				return newObj;
			}

			#region ICloneable Members
			public object Clone()
			{
				return Copy();
			}
			#endregion

			public override string ToString()
			{
				System.Text.StringBuilder format = new System.Text.StringBuilder();

				format.AppendFormat(@"<NationalityId>{0}</NationalityId>{1}", NationalityId.ToString(), System.Environment.NewLine);
				if (arNationalityName != null) format.AppendFormat(@"<arNationalityName>{0}</arNationalityName>{1}", arNationalityName.ToString(), System.Environment.NewLine);
				// A null date prints as an empty element, because a null Nullable prints as an
				// empty string. A set date uses the current culture's default format.
				format.AppendFormat(@"<Created>{0}</Created>{1}", Created.ToString(), System.Environment.NewLine);
				if (enNationalityName != null) format.AppendFormat(@"<enNationalityName>{0}</enNationalityName>{1}", enNationalityName.ToString(), System.Environment.NewLine);
				format.AppendFormat(@"<LastUpdated>{0}</LastUpdated>{1}", LastUpdated.ToString(), System.Environment.NewLine);
				return format.ToString();
			}
		}
		#endregion
	}
}
#pragma warning restore 1591
