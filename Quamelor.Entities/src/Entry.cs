using System;
using System.Collections.ObjectModel;
using System.Security.Permissions;
using Dawliasoft.Sculpture.DAAB.Entities;
using System.Text;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Quamelor.Entities
{
	#region Entry
	/// <summary>
	/// Entity that represents the Entry table.
	/// </summary>
	public class Entry: EntityBase, ICloneable
	{
		#region EntryEntityData
		/// <summary>
		/// Inner class used to stored the entity data
		/// </summary>
		public class EntryEntityData: ICloneable
		{
			public int EntryId;
			/// <summary>
			/// Public fields are written directly by the copy and snapshot code, bypassing the
			/// change events and state tracking of the outer properties.
			/// </summary>
			public string AttachFile;
			public int CompanyId;
			public Nullable<System.DateTime> DocumentDate;
			public Nullable<int> DocumentNo;
			public Nullable<int> DocumentTypeId;
			public System.DateTime EntryDate;
			public int EntryNo;
			public int EntryTypeId;
			public string Notes;
			public bool Posted;
			public int PreEntryNo;
			private Quamelor.Entities.Company _company;
			private Quamelor.Entities.DocumentType _documentType;
			private List<Quamelor.Entities.EntryDetail> _entryDetailList;
			private List<Quamelor.Entities.HR_EmployeePyroll> _hR_EmployeePyrollList;
			private Quamelor.Entities.EntryType _entryType;
			/// <summary>
			/// The referenced entity for the Relationship ForeignKey_Entry_Company.
			/// </summary>
			public Quamelor.Entities.Company Company
			{
				get { return _company; }
				set { _company = value; }
			}
			/// <summary>
			/// The referenced entity for the Relationship ForeignKey_Entry_DocumentType.
			/// </summary>
			public Quamelor.Entities.DocumentType DocumentType
			{
				get { return _documentType; }
				set { _documentType = value; }
			}
			/// <summary>
			/// Returns the list of EntryDetail in the ForeignKey_EntryDetail_Entry relationship.
			/// </summary>
			/// <returns>A List containing the related child EntryDetail.</returns>
			public List<Quamelor.Entities.EntryDetail> EntryDetailList
			{
				get
				{
					// The list is created on first read, so callers never see null from this
					// getter unless null was set explicitly, and even then the next read replaces
					// it.
					if (_entryDetailList == null)
					{
						_entryDetailList = new List<Quamelor.Entities.EntryDetail>();
					}
					return _entryDetailList;
				}
				set { _entryDetailList = value; }
			}
			/// <summary>
			/// Returns the list of HR_EmployeePyroll in the ForeignKey_HR_EmployeePyroll_Entry relationship.
			/// </summary>
			/// <returns>A List containing the related child HR_EmployeePyroll.</returns>
			public List<Quamelor.Entities.HR_EmployeePyroll> HR_EmployeePyrollList
			{
				get
				{
					if (_hR_EmployeePyrollList == null)
					{
						_hR_EmployeePyrollList = new List<Quamelor.Entities.HR_EmployeePyroll>();
					}
					return _hR_EmployeePyrollList;
				}
				set { _hR_EmployeePyrollList = value; }
			}
			/// <summary>
			/// The referenced entity for the Relationship ForeignKey_Entry_EntryType.
			/// </summary>
			public Quamelor.Entities.EntryType EntryType
			{
				get { return _entryType; }
				set { _entryType = value; }
			}

			/// <summary>
			/// Creates a copy of this entity data; related entities and lists are shared.
			/// </summary>
			/// <returns>A copy of this entity data.</returns>
			public EntryEntityData Copy()
			{
				// The copy's lists are assigned from the getters, so a copy made while a list was
				// still null gets a fresh empty list that the source does not share until it reads
				// its own getter.
				Quamelor.Entities.Entry.EntryEntityData copy = new Quamelor.Entities.Entry.EntryEntityData();
				copy.EntryId = this.EntryId;
				copy.AttachFile = this.AttachFile;
				copy.CompanyId = this.CompanyId;
				copy.DocumentDate = this.DocumentDate;
				copy.DocumentNo = this.DocumentNo;
				copy.DocumentTypeId = this.DocumentTypeId;
				copy.EntryDate = this.EntryDate;
				copy.EntryNo = this.EntryNo;
				copy.EntryTypeId = this.EntryTypeId;
				copy.Notes = this.Notes;
				copy.Posted = this.Posted;
				copy.PreEntryNo = this.PreEntryNo;
				// Related entities are shared by reference, the same as the child lists.
				copy.Company = this.Company;
				copy.DocumentType = this.DocumentType;
				// The child lists are shared, not copied, so adding a detail line through a copy
				// also adds it to the source; only scalar fields are independent.
				copy.EntryDetailList = this.EntryDetailList;
				copy.HR_EmployeePyrollList = this.HR_EmployeePyrollList;
				copy.EntryType = this.EntryType;
				return copy;
			}

			public object Clone()
			{
				return Copy();
			}

			/// <summary>
			/// Return this entity in XML format.
			/// </summary>
			/// <returns>A string with this entity in XML format.</returns>
			public override string ToString()
			{
				// Null nullable values print as empty elements, because ToString on an empty
				// Nullable returns an empty string. Null strings are left out entirely, and values
				// are not XML-escaped.
				StringBuilder stringData = new StringBuilder();
				stringData.AppendFormat("<EntryId>{0}</EntryId>{1}", EntryId.ToString(), System.Environment.NewLine);
				if (AttachFile != null)
				{
					stringData.AppendFormat("<AttachFile>{0}</AttachFile>{1}", AttachFile.ToString(), System.Environment.NewLine);			
				}
				stringData.AppendFormat("<CompanyId>{0}</CompanyId>{1}", CompanyId.ToString(), System.Environment.NewLine);
				// DateTime values are formatted with the current culture, so the text differs from
				// one machine setting to another.
				stringData.AppendFormat("<DocumentDate>{0}</DocumentDate>{1}", DocumentDate.ToString(), System.Environment.NewLine);
				stringData.AppendFormat("<DocumentNo>{0}</DocumentNo>{1}", DocumentNo.ToString(), System.Environment.NewLine);
				stringData.AppendFormat("<DocumentTypeId>{0}</DocumentTypeId>{1}", DocumentTypeId.ToString(), System.Environment.NewLine);
				stringData.AppendFormat("<EntryDate>{0}</EntryDate>{1}", EntryDate.ToString(), System.Environment.NewLine);
				stringData.AppendFormat("<EntryNo>{0}</EntryNo>{1}", EntryNo.ToString(), System.Environment.NewLine);
				stringData.AppendFormat("<EntryTypeId>{0}</EntryTypeId>{1}", EntryTypeId.ToString(), System.Environment.NewLine);
				if (Notes != null)
				{
					stringData.AppendFormat("<Notes>{0}</Notes>{1}", Notes.ToString(), System.Environment.NewLine);			
				}
				stringData.AppendFormat("<Posted>{0}</Posted>{1}", Posted.ToString(), System.Environment.NewLine);
				stringData.AppendFormat("<PreEntryNo>{0}</PreEntryNo>{1}", PreEntryNo.ToString(), System.Environment.NewLine);
				return stringData.ToString();
			}
		}
		#endregion

		#region Private Fields
		/// <summary>
		/// _entityData holds the live values and _originalData the values as of the last
		/// AcceptChanges; change reporting, Cancel and EqualOriginal all compare these two.
		/// </summary>
		private EntryEntityData _entityData;
		private EntryEntityData _originalData;
		#endregion

		#region Constructors
			
		/// <summary>
		/// Initializes a new instance of the Entry class.
		/// </summary>
		public Entry():base()
		{
			_entityData = new EntryEntityData();
			_originalData = new EntryEntityData();
		}

		/// <summary>
		/// Initializes a new instance of the Entry class.
		/// </summary>
		/// <param name="entryId">Initialization value for the corresponding property.</param>
		/// <param name="attachFile">Initialization value for the corresponding property.</param>
		/// <param name="companyId">Initialization value for the corresponding property.</param>
		/// <param name="documentDate">Initialization value for the corresponding property.</param>
		/// <param name="documentNo">Initialization value for the corresponding property.</param>
		/// <param name="documentTypeId">Initialization value for the corresponding property.</param>
		/// <param name="entryDate">Initialization value for the corresponding property.</param>
		/// <param name="entryNo">Initialization value for the corresponding property.</param>
		/// <param name="entryTypeId">Initialization value for the corresponding property.</param>
		/// <param name="notes">Initialization value for the corresponding property.</param>
		/// <param name="posted">Initialization value for the corresponding property.</param>
		/// <param name="preEntryNo">Initialization value for the corresponding property.</param>
		public Entry(int entryId, string attachFile, int companyId, Nullable<System.DateTime> documentDate, Nullable<int> documentNo, Nullable<int> documentTypeId, System.DateTime entryDate, int entryNo, int entryTypeId, string notes, bool posted, int preEntryNo):base()
		{
			// Values passed to the constructor go into the current data only, so the original
			// snapshot stays at default values and HasDataChanged reports true until AcceptChanges
			// is called.
			_entityData = new EntryEntityData();
			_originalData = new EntryEntityData();
			_entityData.EntryId = entryId;
			_entityData.AttachFile = attachFile;
			_entityData.CompanyId = companyId;
			_entityData.DocumentDate = documentDate;
			_entityData.DocumentNo = documentNo;
			_entityData.DocumentTypeId = documentTypeId;
			_entityData.EntryDate = entryDate;
			_entityData.EntryNo = entryNo;
			_entityData.EntryTypeId = entryTypeId;
			_entityData.Notes = notes;
			_entityData.Posted = posted;
			_entityData.PreEntryNo = preEntryNo;
		}
		#endregion
		#region Static Factory methods

		/// <summary>
		/// Creates a new <see cref="Entry"/> object.
		/// </summary>
		/// <param name="entryId">Initialization value for the <see cref="Entry"/> object.</param>
		/// <param name="attachFile">Initialization value for the <see cref="Entry"/> object.</param>
		/// <param name="companyId">Initialization value for the <see cref="Entry"/> object.</param>
		/// <param name="documentDate">Initialization value for the <see cref="Entry"/> object.</param>
		/// <param name="documentNo">Initialization value for the <see cref="Entry"/> object.</param>
		/// <param name="documentTypeId">Initialization value for the <see cref="Entry"/> object.</param>
		/// <param name="entryDate">Initialization value for the <see cref="Entry"/> object.</param>
		/// <param name="entryNo">Initialization value for the <see cref="Entry"/> object.</param>
		/// <param name="entryTypeId">Initialization value for the <see cref="Entry"/> object.</param>
		/// <param name="notes">Initialization value for the <see cref="Entry"/> object.</param>
		/// <param name="posted">Initialization value for the <see cref="Entry"/> object.</param>
		/// <param name="preEntryNo">Initialization value for the <see cref="Entry"/> object.</param>
		public static Entry CreateEntry(int entryId, string attachFile, int companyId, Nullable<System.DateTime> documentDate, Nullable<int> documentNo, Nullable<int> documentTypeId, System.DateTime entryDate, int entryNo, int entryTypeId, string notes, bool posted, int preEntryNo)
		{
			// The factory leaves the original snapshot at default values, the same as the
			// constructor, and sets fields directly, so no change events are raised.
			Entry entity = new Entry();
			entity._entityData.EntryId = entryId;
			entity._entityData.AttachFile = attachFile;
			entity._entityData.CompanyId = companyId;
			entity._entityData.DocumentDate = documentDate;
			entity._entityData.DocumentNo = documentNo;
			entity._entityData.DocumentTypeId = documentTypeId;
			entity._entityData.EntryDate = entryDate;
			entity._entityData.EntryNo = entryNo;
			entity._entityData.EntryTypeId = entryTypeId;
			entity._entityData.Notes = notes;
			entity._entityData.Posted = posted;
			entity._entityData.PreEntryNo = preEntryNo;

			return entity;
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// The value for the EntryId property.
		/// Maps to column EntryId.
		/// DbType = System.Int32, AllowNull = False, Length = 4, Before = False, After = False
		/// </summary>
		public int EntryId
		{
			get { return _entityData.EntryId; }

			set
			{
				// The setter returns early on an equal value, so no change events fire and the
				// state stays Original.
				if (_entityData.EntryId != value)
				{
					SendPropertyChanging();
					_entityData.EntryId = value;
					// Child rows carry the parent key, so a new EntryId is pushed to every detail
					// line and payroll record; reading the lists here creates them empty if they
					// were null.
					foreach ( Quamelor.Entities.EntryDetail entity in _entityData.EntryDetailList )
					{
						entity.EntryId = _entityData.EntryId;
					}
					foreach ( Quamelor.Entities.HR_EmployeePyroll entity in _entityData.HR_EmployeePyrollList )
					{
						entity.EntryId = _entityData.EntryId;
					}

					// The change event is raised only after the children are updated, so handlers
					// see a consistent parent and child key.
					SendPropertyChanged("EntryId");
					// Only an Original entity becomes Changed; any other state, such as a new
					// entity, is left as it is so it is not turned into an update.
					if(_entityState == EntityState.Original)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		/// <summary>
		/// The value for the AttachFile property.
		/// Maps to column AttachFile.
		/// DbType = System.String, AllowNull = True, Length = 2147483647, Before = False, After = False
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 2147483647.")]
		public string AttachFile
		{
			get { return _entityData.AttachFile; }

			set
			{
				// String comparison here is by value, so assigning an equal string does not mark
				// the entity Changed.
				if (_entityData.AttachFile != value)
				{
					SendPropertyChanging();
					_entityData.AttachFile = value;

					SendPropertyChanged("AttachFile");
					if(_entityState == EntityState.Original)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		/// <summary>
		/// The value for the CompanyId property.
		/// Maps to column CompanyId.
		/// DbType = System.Int32, AllowNull = False, Length = 4, Before = False, After = False
		/// </summary>
		public int CompanyId
		{
			get { return _entityData.CompanyId; }

			set
			{
				if (_entityData.CompanyId != value)
				{
					SendPropertyChanging();
					_entityData.CompanyId = value;
						// A Company loaded for the old key would no longer match, so it is
						// dropped; the relation has to be reloaded or set again for the new
						// CompanyId.
						if(_entityData.Company != null)
						{
							_entityData.Company = null;
						}

					SendPropertyChanged("CompanyId");
					if(_entityState == EntityState.Original)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		/// <summary>
		/// The value for the DocumentDate property.
		/// Maps to column DocumentDate.
		/// DbType = System.DateTime, AllowNull = True, Before = False, After = False
		/// </summary>
		public Nullable<System.DateTime> DocumentDate
		{
			get { return _entityData.DocumentDate; }

			set
			{
				// Lifted comparison on nullable values: null against null counts as equal, and
				// null against any date counts as a change.
				if (_entityData.DocumentDate != value)
				{
					SendPropertyChanging();
					_entityData.DocumentDate = value;

					SendPropertyChanged("DocumentDate");
					if(_entityState == EntityState.Original)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		/// <summary>
		/// The value for the DocumentNo property.
		/// Maps to column DocumentNo.
		/// DbType = System.Int32, AllowNull = True, Length = 4, Before = False, After = False
		/// </summary>
		public Nullable<int> DocumentNo
		{
			get { return _entityData.DocumentNo; }

			set
			{
				if (_entityData.DocumentNo != value)
				{
					SendPropertyChanging();
					_entityData.DocumentNo = value;

					SendPropertyChanged("DocumentNo");
					if(_entityState == EntityState.Original)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		/// <summary>
		/// The value for the DocumentTypeId property.
		/// Maps to column DocumentTypeId.
		/// DbType = System.Int32, AllowNull = True, Length = 4, Before = False, After = False
		/// </summary>
		public Nullable<int> DocumentTypeId
		{
			get { return _entityData.DocumentTypeId; }

			set
			{
				if (_entityData.DocumentTypeId != value)
				{
					SendPropertyChanging();
					_entityData.DocumentTypeId = value;
						// The loaded DocumentType no longer matches the new key, so it is dropped
						// in the same way as Company.
						if(_entityData.DocumentType != null)
						{
							_entityData.DocumentType = null;
						}

					SendPropertyChanged("DocumentTypeId");
					if(_entityState == EntityState.Original)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		/// <summary>
		/// The value for the EntryDate property.
		/// Maps to column EntryDate.
		/// DbType = System.DateTime, AllowNull = False, Before = False, After = False
		/// </summary>
		public System.DateTime EntryDate
		{
			get { return _entityData.EntryDate; }

			set
			{
				if (_entityData.EntryDate != value)
				{
					SendPropertyChanging();
					_entityData.EntryDate = value;

					SendPropertyChanged("EntryDate");
					if(_entityState == EntityState.Original)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		/// <summary>
		/// The value for the EntryNo property.
		/// Maps to column EntryNo.
		/// DbType = System.Int32, AllowNull = False, Length = 4, Before = False, After = False
		/// </summary>
		public int EntryNo
		{
			get { return _entityData.EntryNo; }

			set
			{
				if (_entityData.EntryNo != value)
				{
					SendPropertyChanging();
					_entityData.EntryNo = value;

					SendPropertyChanged("EntryNo");
					if(_entityState == EntityState.Original)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		/// <summary>
		/// The value for the EntryTypeId property.
		/// Maps to column EntryTypeId.
		/// DbType = System.Int32, AllowNull = False, Length = 4, Before = False, After = False
		/// </summary>
		public int EntryTypeId
		{
			get { return _entityData.EntryTypeId; }

			set
			{
				if (_entityData.EntryTypeId != value)
				{
					SendPropertyChanging();
					_entityData.EntryTypeId = value;
						// The loaded EntryType no longer matches the new key, so it is dropped in
						// the same way as Company.
						if(_entityData.EntryType != null)
						{
							_entityData.EntryType = null;
						}

					SendPropertyChanged("EntryTypeId");
					if(_entityState == EntityState.Original)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		/// <summary>
		/// The value for the Notes property.
		/// Maps to column Notes.
		/// DbType = System.String, AllowNull = True, Length = 2147483647, Before = False, After = False
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 2147483647.")]
		public string Notes
		{
			get { return _entityData.Notes; }

			set
			{
				if (_entityData.Notes != value)
				{
					SendPropertyChanging();
					_entityData.Notes = value;

					SendPropertyChanged("Notes");
					if(_entityState == EntityState.Original)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		/// <summary>
		/// The value for the Posted property.
		/// Maps to column Posted.
		/// DbType = System.Boolean, AllowNull = False, Length = 1, Before = False, After = False
		/// </summary>
		public bool Posted
		{
			get { return _entityData.Posted; }

			set
			{
				if (_entityData.Posted != value)
				{
					SendPropertyChanging();
					_entityData.Posted = value;

					SendPropertyChanged("Posted");
					if(_entityState == EntityState.Original)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		/// <summary>
		/// The value for the PreEntryNo property.
		/// Maps to column PreEntryNo.
		/// DbType = System.Int32, AllowNull = False, Length = 4, Before = False, After = False
		/// </summary>
		public int PreEntryNo
		{
			get { return _entityData.PreEntryNo; }

			set
			{
				if (_entityData.PreEntryNo != value)
				{
					SendPropertyChanging();
					_entityData.PreEntryNo = value;

					SendPropertyChanged("PreEntryNo");
					if(_entityState == EntityState.Original)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		/// <summary>
		/// Gets or sets the value for the corresponding relationship, related to property CompanyId.
		/// Relationship: ForeignKey_Entry_Company
		/// </summary>
		public Quamelor.Entities.Company Company
		{
			get{ return _entityData.Company; }
			set
			{
				if (_entityData.Company != value)
				{
					SendPropertyChanging();
					_entityData.Company = value;
					// The Company setter does not move the entity to Changed by itself; only the
					// CompanyId setter it may call does that.
					SendPropertyChanged("Company");
					// Setting a Company copies its key into CompanyId, and that setter clears
					// _entityData.Company when the key differs, so the Company is stored again
					// after the key is copied.
					if (value != null)
					{
						// Setting the relation to null leaves CompanyId unchanged; the key is only
						// written from a non-null Company.
						this.CompanyId = value.CompanyId;
						_entityData.Company = value;
					}
				}
			}
		}

		/// <summary>
		/// Gets or sets the value for the corresponding relationship, related to property DocumentTypeId.
		/// Relationship: ForeignKey_Entry_DocumentType
		/// </summary>
		public Quamelor.Entities.DocumentType DocumentType
		{
			get{ return _entityData.DocumentType; }
			set
			{
				if (_entityData.DocumentType != value)
				{
					SendPropertyChanging();
					_entityData.DocumentType = value;
					SendPropertyChanged("DocumentType");
					// A null DocumentType leaves DocumentTypeId unchanged, so clearing the
					// relation does not clear the nullable key.
					if (value != null)
					{
						this.DocumentTypeId = value.DocumentTypeId;
						_entityData.DocumentType = value;
					}
				}
			}
		}

		/// <summary>
		/// Gets or sets the value for the corresponding relationship, related to property EntryId.
		/// Relationship: ForeignKey_EntryDetail_Entry
		/// </summary>
		public List<Quamelor.Entities.EntryDetail> EntryDetailList
		{
			get{ return _entityData.EntryDetailList; }
			// The list is replaced without change events or a state change, and its items do not
			// get this EntryId until the EntryId setter next runs with a new value.
			set { _entityData.EntryDetailList = value; }
		}

		/// <summary>
		/// Gets or sets the value for the corresponding relationship, related to property EntryId.
		/// Relationship: ForeignKey_HR_EmployeePyroll_Entry
		/// </summary>
		public List<Quamelor.Entities.HR_EmployeePyroll> HR_EmployeePyrollList
		{
			get{ return _entityData.HR_EmployeePyrollList; }
			set { _entityData.HR_EmployeePyrollList = value; }
		}

		/// <summary>
		/// Gets or sets the value for the corresponding relationship, related to property EntryTypeId.
		/// Relationship: ForeignKey_Entry_EntryType
		/// </summary>
		public Quamelor.Entities.EntryType EntryType
		{
			get{ return _entityData.EntryType; }
			set
			{
				if (_entityData.EntryType != value)
				{
					SendPropertyChanging();
					_entityData.EntryType = value;
					SendPropertyChanged("EntryType");
					// A null EntryType leaves EntryTypeId unchanged.
					if (value != null)
					{
						this.EntryTypeId = value.EntryTypeId;
						_entityData.EntryType = value;
					}
				}
			}
		}

		/// <summary>
		/// Returns the original data for this entity in an EntryEntityData structure
		/// </summary>
		public EntryEntityData OriginalData
		{
			get { return _originalData; }
		}

		#endregion

		#region Public Methods
		
		/// <summary>
		/// Creates a copy of the current entity.
		/// </summary>
		/// <returns>A copy of the current entity.</returns>
		public Entry Copy()
		{
			// The copy keeps the entity state, tag and suspend flag, so a Changed entity stays
			// Changed in the copy.
			Entry copy = new Entry();
			copy._entityData = _entityData.Copy();
			copy._originalData = _originalData.Copy();
			copy._entityState = _entityState;
			copy._suspendEntityEvents = _suspendEntityEvents;
			copy._tag = _tag;
			return copy;
		}
		
		public object Clone()
		{
			return Copy();
		}

		/// <summary>
		/// Accepts changes made to the current instance of the <see cref="Entry"/> class.
		/// </summary>
		public override void AcceptChanges()
		{
			// The snapshot is a copy, so later edits to _entityData do not alter the original
			// values; the child lists inside it stay shared, so list edits are never undone by
			// CancelChanges.
			_originalData = _entityData.Copy();
			_entityState = EntityState.Original;
		}

		/// <summary>
		/// Cancels changes made to the current instance of the <see cref="Entry"/> class and 
		/// reverts it to it's original state.
		/// </summary>
		public override void CancelChanges()
		{
			// A copy is taken rather than the snapshot itself, so a second CancelChanges still
			// restores the same original values.
			_entityData = _originalData.Copy();
			_entityState = EntityState.Original;
		}

		/// <summary>
		/// Indicates whether the current instance has changes or not.
		/// </summary>
		/// <returns>True if the current instances has changed, false otherwise.</returns>
		/// <remarks>This method can be used in scenarios where the user interface 
		/// needs to be refreshed if an instance has changed. Or keeping the user from exiting a screen 
		/// where data has changed.</remarks>
		public override bool HasDataChanged()
		{
			// Only scalar columns are compared; a changed Company, DocumentType, EntryType or
			// child list does not count as a change unless it also changed the matching Id.
			bool result = false;
			result = result || _entityData.EntryId != _originalData.EntryId;
			result = result || _entityData.AttachFile != _originalData.AttachFile;
			result = result || _entityData.CompanyId != _originalData.CompanyId;
			result = result || _entityData.DocumentDate != _originalData.DocumentDate;
			result = result || _entityData.DocumentNo != _originalData.DocumentNo;
			result = result || _entityData.DocumentTypeId != _originalData.DocumentTypeId;
			result = result || _entityData.EntryDate != _originalData.EntryDate;
			result = result || _entityData.EntryNo != _originalData.EntryNo;
			result = result || _entityData.EntryTypeId != _originalData.EntryTypeId;
			result = result || _entityData.Notes != _originalData.Notes;
			result = result || _entityData.Posted != _originalData.Posted;
			result = result || _entityData.PreEntryNo != _originalData.PreEntryNo;

			return result;
		}
		
		/// <summary>
		/// Returns the names of the properties that have changed.
		/// </summary>
		/// <returns>A collection with the names of the properties that have changed.</returns>
		public override Collection<string> ChangedProperties()
		{
			// Names are added in column order, and an empty collection means no scalar column
			// differs from the snapshot.
			Collection<string> propertyNames =  new Collection<string>();
			if (_entityData.EntryId != _originalData.EntryId)
			{
				propertyNames.Add("EntryId");
			}
			if (_entityData.AttachFile != _originalData.AttachFile)
			{
				propertyNames.Add("AttachFile");
			}
			if (_entityData.CompanyId != _originalData.CompanyId)
			{
				propertyNames.Add("CompanyId");
			}
			if (_entityData.DocumentDate != _originalData.DocumentDate)
			{
				propertyNames.Add("DocumentDate");
			}
			if (_entityData.DocumentNo != _originalData.DocumentNo)
			{
				propertyNames.Add("DocumentNo");
			}
			if (_entityData.DocumentTypeId != _originalData.DocumentTypeId)
			{
				propertyNames.Add("DocumentTypeId");
			}
			if (_entityData.EntryDate != _originalData.EntryDate)
			{
				propertyNames.Add("EntryDate");
			}
			if (_entityData.EntryNo != _originalData.EntryNo)
			{
				propertyNames.Add("EntryNo");
			}
			if (_entityData.EntryTypeId != _originalData.EntryTypeId)
			{
				propertyNames.Add("EntryTypeId");
			}
			if (_entityData.Notes != _originalData.Notes)
			{
				propertyNames.Add("Notes");
			}
			if (_entityData.Posted != _originalData.Posted)
			{
				propertyNames.Add("Posted");
			}
			if (_entityData.PreEntryNo != _originalData.PreEntryNo)
			{
				propertyNames.Add("PreEntryNo");
			}

			return propertyNames;
		}

		/// <summary>
		/// Returns true if the passed object has the same properties than the current instance.
		/// </summary>
		/// <param name="obj">The <see cref="Entry"/> to check for equality.</param>
		/// <returns>True if both objects are the same, false otherwise.</returns>
		public bool Equals(Entry obj)
		{
			// Throws NullReferenceException when obj is null. Only scalar columns are compared,
			// and related entities and lists are ignored.
			if (obj.EntryId != EntryId) return false;
			if (obj.AttachFile != AttachFile) return false;
			if (obj.CompanyId != CompanyId) return false;
			if (obj.DocumentDate != DocumentDate) return false;
			if (obj.DocumentNo != DocumentNo) return false;
			if (obj.DocumentTypeId != DocumentTypeId) return false;
			if (obj.EntryDate != EntryDate) return false;
			if (obj.EntryNo != EntryNo) return false;
			if (obj.EntryTypeId != EntryTypeId) return false;
			if (obj.Notes != Notes) return false;
			if (obj.Posted != Posted) return false;
			if (obj.PreEntryNo != PreEntryNo) return false;

			return true;
		}

		/// <summary>
		/// Returns true if the passed object has the value of the original properties.
		/// </summary>
		/// <param name="obj">The <see cref="Entry"/> to check for equality with the Original values.</param>
		/// <returns>True if obj contains the same values the Original property has.</returns>
		public bool EqualOriginal(Entry obj)
		{
			// Compares obj's current values with this instance's original snapshot, for example to
			// check that a stored row still matches what was first loaded.
			if (obj.EntryId != _originalData.EntryId) return false;
			if (obj.AttachFile != _originalData.AttachFile) return false;
			if (obj.CompanyId != _originalData.CompanyId) return false;
			if (obj.DocumentDate != _originalData.DocumentDate) return false;
			if (obj.DocumentNo != _originalData.DocumentNo) return false;
			if (obj.DocumentTypeId != _originalData.DocumentTypeId) return false;
			if (obj.EntryDate != _originalData.EntryDate) return false;
			if (obj.EntryNo != _originalData.EntryNo) return false;
			if (obj.EntryTypeId != _originalData.EntryTypeId) return false;
			if (obj.Notes != _originalData.Notes) return false;
			if (obj.Posted != _originalData.Posted) return false;
			if (obj.PreEntryNo != _originalData.PreEntryNo) return false;

			return true;
		}

		/// <summary>
		/// Return this entity in XML format.
		/// </summary>
		/// <returns>A string with this entity in XML format.</returns>
		public override string ToString()
		{
			return _entityData.ToString();
		}
		#endregion
	}
	#endregion
}
