/*
 * Holds one item-damage record as current and original snapshots of six scalar fields, plus
 * references to a Company, an ST_Store and a list of detail rows. Scalar setters write only on
 * change, call the base change hooks, and move the state from Unchanged to Changed. The navigation
 * setters copy ids from the assigned object through those scalar setters, so the ids and
 * references stay in step. A CompanyId change drops both cached references. AcceptChanges,
 * CancelChanges and the comparison methods work on the scalar fields alone. Copy shares the
 * references and the list with the source entity.
 */
#pragma warning disable 1591

namespace Quamelor.Entities
{

	// ST_ItemDamage
	public class ST_ItemDamage : Dawliasoft.Sculpture.DAAB.Entities.EntityBase, System.ICloneable
	{
		#region Entity Data Holder

		/// <summary>
		/// Each snapshot also carries the Company and ST_Store references and the detail list. Copy
		/// passes these along by reference, so the snapshots share them.
		/// </summary>
		ST_ItemDamageEntityData _entityData;
		ST_ItemDamageEntityData _originalData;

		public ST_ItemDamage()
		{
			_entityData = new ST_ItemDamageEntityData();
			_originalData = new ST_ItemDamageEntityData();
		}

		/// <summary>
		/// Fills only the current snapshot, and both references stay null. The original snapshot
		/// keeps 0, null and the default DateTime, so every field that differs from those defaults
		/// shows as changed until AcceptChanges runs.
		/// </summary>
		public ST_ItemDamage(int itemDamageId, int companyId, System.DateTime invoiceDate, int invoiceSerial, string notes, int storeId)
		{
			_entityData = new ST_ItemDamageEntityData();
			_originalData = new ST_ItemDamageEntityData();

			_entityData.ItemDamageId = itemDamageId;
			_entityData.CompanyId = companyId;
			_entityData.InvoiceDate = invoiceDate;
			_entityData.InvoiceSerial = invoiceSerial;
			_entityData.Notes = notes;
			_entityData.StoreId = storeId;
		}

		/// <summary>
		/// Writes the snapshot directly after default construction, so no hooks fire and no
		/// references are set.
		/// </summary>
		public static ST_ItemDamage CreateST_ItemDamage(int itemDamageId, int companyId, System.DateTime invoiceDate, int invoiceSerial, string notes, int storeId)
		{
			ST_ItemDamage entity = new ST_ItemDamage();

			entity._entityData.ItemDamageId = itemDamageId;
			entity._entityData.CompanyId = companyId;
			entity._entityData.InvoiceDate = invoiceDate;
			entity._entityData.InvoiceSerial = invoiceSerial;
			entity._entityData.Notes = notes;
			entity._entityData.StoreId = storeId;

			return entity;
		}
		#endregion
		#region Basic Properties

		public int ItemDamageId
		{
			get
			{
				return _entityData.ItemDamageId;
			}
			set
			{
				if (_entityData.ItemDamageId != value)
				{
					SendPropertyChanging();

					_entityData.ItemDamageId = value;
					
					// Writes the new key into each detail row through that row's own property,
					// before the changed notification.
					foreach (ST_ItemDamageDetail item in _entityData.ST_ItemDamageDetailList)
					{
						item.ItemDamageId = _entityData.ItemDamageId;
					}

					SendPropertyChanged(@"ItemDamageId");

					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					{
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
					}
				} // if (_entityData.ItemDamageId != value)
			} // set
		}

		public int CompanyId
		{
			get
			{
				return _entityData.CompanyId;
			}
			set
			{
				if (_entityData.CompanyId != value)
				{
					SendPropertyChanging();

					_entityData.CompanyId = value;

					// Clears a cached Company or ST_Store whenever the id moves, so neither
					// reference points at a company other than CompanyId. StoreId is kept.
					if (_entityData.Company != null) _entityData.Company = null;
					if (_entityData.ST_Store != null) _entityData.ST_Store = null;

					SendPropertyChanged(@"CompanyId");

					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					{
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
					}
				} // if (_entityData.CompanyId != value)
			} // set
		}

		public System.DateTime InvoiceDate
		{
			get
			{
				return _entityData.InvoiceDate;
			}
			set
			{
				if (_entityData.InvoiceDate != value)
				{
					SendPropertyChanging();

					_entityData.InvoiceDate = value;

					SendPropertyChanged(@"InvoiceDate");

					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					{
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
					}
				} // if (_entityData.InvoiceDate != value)
			} // set
		}

		public int InvoiceSerial
		{
			get
			{
				return _entityData.InvoiceSerial;
			}
			set
			{
				if (_entityData.InvoiceSerial != value)
				{
					SendPropertyChanging();

					_entityData.InvoiceSerial = value;

					SendPropertyChanged(@"InvoiceSerial");

					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					{
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
					}
				} // if (_entityData.InvoiceSerial != value)
			} // set
		}

		/// <summary>
		/// The upper bound is Int32.MaxValue, so this rule accepts a string of any length.
		/// </summary>
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(0, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, System.Int32.MaxValue, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplate = @"Maximum size is 2147483647.")]
		public string Notes
		{
			get
			{
				return _entityData.Notes;
			}
			set
			{
				if (_entityData.Notes != value)
				{
					SendPropertyChanging();

					_entityData.Notes = value;

					SendPropertyChanged(@"Notes");

					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					{
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
					}
				} // if (_entityData.Notes != value)
			} // set
		}

		public int StoreId
		{
			get
			{
				return _entityData.StoreId;
			}
			set
			{
				if (_entityData.StoreId != value)
				{
					SendPropertyChanging();

					// Unlike CompanyId, changing StoreId alone leaves the ST_Store reference in
					// place.
					_entityData.StoreId = value;

					SendPropertyChanged(@"StoreId");

					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					{
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
					}
				} // if (_entityData.StoreId != value)
			} // set
		}
		#endregion
		#region Navigation Properties

		public Company Company
		{
			get
			{
				return _entityData.Company;
			}
			set
			{
				// The navigation setter itself never changes the entity state. Suppose the entity
				// has CompanyId 2 and an ST_Store, and a Company with CompanyId 3 is assigned. The
				// hooks fire for Company and then for CompanyId. The id becomes 3, ST_Store is
				// cleared and Company is restored, while StoreId stays the same. If the CompanyId
				// is the same, the id setter returns at once and the state stays as it was.
				if (_entityData.Company != value)
				{
					SendPropertyChanging();

					_entityData.Company = value;

					SendPropertyChanged(@"Company");

					// Setting null clears the reference but keeps CompanyId. Setting a Company
					// goes through the CompanyId setter, which clears _entityData.Company
					// whenever the ids differ, so it is stored again after.
					if (value != null)
					{
						this.CompanyId = value.CompanyId;
						_entityData.Company = value;
					}

				} // if (_entityData.Company != value)
			} // set
		}
		public System.Collections.Generic.List<ST_ItemDamageDetail> ST_ItemDamageDetailList
		{
			get
			{
				return _entityData.ST_ItemDamageDetailList;
			}
			set
			{
				// Replaces the detail list without hooks or a state change. A null assigned here
				// becomes a new empty list on the next read.
				_entityData.ST_ItemDamageDetailList = value;
			}
		}
		public ST_Store ST_Store
		{
			get
			{
				return _entityData.ST_Store;
			}
			set
			{
				// Suppose the entity has CompanyId 2, StoreId 5 and a Company, and a store with
				// CompanyId 3 and StoreId 7 is assigned. The ids become 3 and 7, and ST_Store ends
				// up set. The Company reference cleared by the CompanyId setter stays null.
				if (_entityData.ST_Store != value)
				{
					SendPropertyChanging();

					_entityData.ST_Store = value;

					SendPropertyChanged(@"ST_Store");

					// Company is copied before Store. When the company differs, the CompanyId
					// setter clears the ST_Store reference, which is then stored again after
					// StoreId.
					if (value != null)
					{
						this.CompanyId = value.CompanyId;
						this.StoreId = value.StoreId;
						_entityData.ST_Store = value;
					}

				} // if (_entityData.ST_Store != value)
			} // set
		}
		#endregion
		#region Entity Properties

		public ST_ItemDamageEntityData OriginalData
		{
			get
			{ 
				return _originalData; 
			}
		}
		#endregion
		#region Copy and Clone
		public ST_ItemDamage Copy()
		{
			// Creates new snapshot objects and copies the state, event-suspension and tag fields.
			// The Company, the ST_Store and the detail list are the same instances as in the
			// source.
			ST_ItemDamage newObj = new ST_ItemDamage();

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
			// Copies current over original, so ids set through the navigation setters count as
			// accepted. The references and the list are shared between the two snapshots.
			_originalData = _entityData.Copy();
			_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged;
		}

		public override void CancelChanges()
		{
			// Restores the six scalar fields. The Company and ST_Store references come back from
			// the original snapshot as they stood at the last accept, or as null if none happened.
			_entityData = _originalData.Copy();
			_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged;
		}
		#endregion
		#region Compare Data
		public override bool HasDataChanged()
		{
			bool haveChanged = false;

			haveChanged = haveChanged || !(_entityData.ItemDamageId == _originalData.ItemDamageId);
			haveChanged = haveChanged || !(_entityData.CompanyId == _originalData.CompanyId);
			// DateTime equality compares ticks only. Two dates with the same ticks but a different
			// Kind count as unchanged.
			haveChanged = haveChanged || _entityData.InvoiceDate != _originalData.InvoiceDate;
			haveChanged = haveChanged || !(_entityData.InvoiceSerial == _originalData.InvoiceSerial);
			haveChanged = haveChanged || _entityData.Notes != _originalData.Notes;
			haveChanged = haveChanged || !(_entityData.StoreId == _originalData.StoreId);
			return haveChanged;
		}

		public override System.Collections.ObjectModel.Collection<string> ChangedProperties()
		{
			// Only scalar fields are listed, never Company or ST_Store. Assigning a store with ids
			// 3 and 7 over an original of 2 and 5 gives CompanyId then StoreId.
			System.Collections.ObjectModel.Collection<string> list = new System.Collections.ObjectModel.Collection<string>();

			if (_entityData.ItemDamageId != _originalData.ItemDamageId) list.Add(@"ItemDamageId");
			if (_entityData.CompanyId != _originalData.CompanyId) list.Add(@"CompanyId");
			if (_entityData.InvoiceDate != _originalData.InvoiceDate) list.Add(@"InvoiceDate");
			if (_entityData.InvoiceSerial != _originalData.InvoiceSerial) list.Add(@"InvoiceSerial");
			if (_entityData.Notes != _originalData.Notes) list.Add(@"Notes");
			if (_entityData.StoreId != _originalData.StoreId) list.Add(@"StoreId");
			return list;
		}
		public bool Equals(ST_ItemDamage obj)
		{
			// Reads obj's properties directly, so obj must not be null. The references and the
			// detail list are not compared.
			if (obj.ItemDamageId != this.ItemDamageId) return false;
			if (obj.CompanyId != this.CompanyId) return false;
			if (obj.InvoiceDate != this.InvoiceDate) return false;
			if (obj.InvoiceSerial != this.InvoiceSerial) return false;
			if (obj.Notes != this.Notes) return false;
			if (obj.StoreId != this.StoreId) return false;
			return true;
		}

		public bool EqualOriginal(ST_ItemDamage obj)
		{
			// Matches obj's current values against this entity's original snapshot.
			if (obj.ItemDamageId != _originalData.ItemDamageId) return false;
			if (obj.CompanyId != _originalData.CompanyId) return false;
			if (obj.InvoiceDate != _originalData.InvoiceDate) return false;
			if (obj.InvoiceSerial != _originalData.InvoiceSerial) return false;
			if (obj.Notes != _originalData.Notes) return false;
			if (obj.StoreId != _originalData.StoreId) return false;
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

		public class ST_ItemDamageEntityData : System.ICloneable
		{
			public int ItemDamageId;
			public int CompanyId;
			public System.DateTime InvoiceDate;
			public int InvoiceSerial;
			public string Notes;
			public int StoreId;

			/// <summary>
			/// A plain holder with no lazy creation, unlike the detail list, so it stays null until
			/// a reference is assigned.
			/// </summary>
			private Company _company;
			public Company Company
			{
				get { return _company; }
				set { _company = value; }
			}
			private System.Collections.Generic.List<ST_ItemDamageDetail> _sT_ItemDamageDetailList;
			public System.Collections.Generic.List<ST_ItemDamageDetail> ST_ItemDamageDetailList
			{
				get
				{
					// Creates the list on first read, so callers can add rows without a null
					// check.
					if (_sT_ItemDamageDetailList == null) { _sT_ItemDamageDetailList = new System.Collections.Generic.List<ST_ItemDamageDetail>(); }
					return _sT_ItemDamageDetailList;
				}
				set { _sT_ItemDamageDetailList = value; }
			}
			private ST_Store _sT_Store;
			public ST_Store ST_Store
			{
				get { return _sT_Store; }
				set { _sT_Store = value; }
			}
			public ST_ItemDamageEntityData Copy()
			{
				ST_ItemDamageEntityData newObj = new ST_ItemDamageEntityData();
				newObj.ItemDamageId = this.ItemDamageId;
				newObj.CompanyId = this.CompanyId;
				newObj.InvoiceDate = this.InvoiceDate;
				newObj.InvoiceSerial = this.InvoiceSerial;
				newObj.Notes = this.Notes;
				newObj.StoreId = this.StoreId;
				// Only the references are copied, so both snapshots point at the same Company,
				// detail list and ST_Store.
				newObj.Company = this.Company;
				newObj.ST_ItemDamageDetailList = this.ST_ItemDamageDetailList;
				newObj.ST_Store = this.ST_Store;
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

				format.AppendFormat(@"<ItemDamageId>{0}</ItemDamageId>{1}", ItemDamageId.ToString(), System.Environment.NewLine);
				format.AppendFormat(@"<CompanyId>{0}</CompanyId>{1}", CompanyId.ToString(), System.Environment.NewLine);
				// The date is written in the current culture's default format, and the references
				// and detail rows are left out.
				format.AppendFormat(@"<InvoiceDate>{0}</InvoiceDate>{1}", InvoiceDate.ToString(), System.Environment.NewLine);
				format.AppendFormat(@"<InvoiceSerial>{0}</InvoiceSerial>{1}", InvoiceSerial.ToString(), System.Environment.NewLine);
				if (Notes != null) format.AppendFormat(@"<Notes>{0}</Notes>{1}", Notes.ToString(), System.Environment.NewLine);
				format.AppendFormat(@"<StoreId>{0}</StoreId>{1}", StoreId.ToString(), System.Environment.NewLine);
				return format.ToString();
			}
		}
		#endregion
	}
}
#pragma warning restore 1591
