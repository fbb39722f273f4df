/*
 * Holds one document type record as two snapshots of the same fields: the current values that the
 * properties read and write, and the original values kept for comparison. Each scalar setter
 * writes only when the value differs, calls the base change hooks around the write, and moves the
 * entity state from Unchanged to Changed. AcceptChanges copies current over original, and
 * CancelChanges copies original back over current. HasDataChanged, ChangedProperties and
 * EqualOriginal compare the snapshots field by field. The Entry list sits inside the snapshot but
 * takes no part in change tracking or comparison.
 */
#pragma warning disable 1591

namespace Quamelor.Entities
{

	// DocumentType
	public class DocumentType : Dawliasoft.Sculpture.DAAB.Entities.EntityBase, System.ICloneable
	{
		#region Entity Data Holder

		/// <summary>
		/// AcceptChanges, CancelChanges and Copy replace these snapshots with new objects rather
		/// than editing them in place. The nested Copy hands over the list reference, so after
		/// AcceptChanges both snapshots hold the same Entry list instance.
		/// </summary>
		DocumentTypeEntityData _entityData;
		DocumentTypeEntityData _originalData;

		public DocumentType()
		{
			_entityData = new DocumentTypeEntityData();
			_originalData = new DocumentTypeEntityData();
		}

		/// <summary>
		/// Only the current snapshot is filled, and the original keeps its defaults of 0 and null.
		/// With id 5 and two non-null names, ChangedProperties lists all three fields until
		/// AcceptChanges runs. A null name matches the original null, so it is not listed.
		/// </summary>
		public DocumentType(int documentTypeId, string arabicName, string englishName)
		{
			_entityData = new DocumentTypeEntityData();
			_originalData = new DocumentTypeEntityData();

			_entityData.DocumentTypeId = documentTypeId;
			_entityData.ArabicName = arabicName;
			_entityData.EnglishName = englishName;
		}

		/// <summary>
		/// Ends in the same state as the three-argument constructor. It writes straight into the
		/// snapshot, so no change hooks run.
		/// </summary>
		public static DocumentType CreateDocumentType(int documentTypeId, string arabicName, string englishName)
		{
			DocumentType entity = new DocumentType();

			entity._entityData.DocumentTypeId = documentTypeId;
			entity._entityData.ArabicName = arabicName;
			entity._entityData.EnglishName = englishName;

			return entity;
		}
		#endregion
		#region Basic Properties

		public int DocumentTypeId
		{
			get
			{
				return _entityData.DocumentTypeId;
			}
			set
			{
				if (_entityData.DocumentTypeId != value)
				{
					SendPropertyChanging();

					_entityData.DocumentTypeId = value;
					
					// Writes the new key into each child Entry through that Entry's own property.
					// This happens after the key is stored and before the changed notification is
					// sent.
					foreach (Entry item in _entityData.EntryList)
					{
						item.DocumentTypeId = _entityData.DocumentTypeId;
					}

					SendPropertyChanged(@"DocumentTypeId");

					// Only Unchanged moves to Changed, and any other state is left as it is.
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					{
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
					}
				} // if (_entityData.DocumentTypeId != value)
			} // set
		}

		/// <summary>
		/// The 0 to 200 inclusive length rule is metadata for Enterprise Library validation. The
		/// setter itself stores a string of any length.
		/// </summary>
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(0, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, 200, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplate = @"Maximum size is 200.")]
		public string ArabicName
		{
			get
			{
				return _entityData.ArabicName;
			}
			set
			{
				if (_entityData.ArabicName != value)
				{
					SendPropertyChanging();

					_entityData.ArabicName = value;

					SendPropertyChanged(@"ArabicName");

					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					{
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
					}
				} // if (_entityData.ArabicName != value)
			} // set
		}

		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(0, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, 200, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplate = @"Maximum size is 200.")]
		public string EnglishName
		{
			get
			{
				return _entityData.EnglishName;
			}
			set
			{
				if (_entityData.EnglishName != value)
				{
					SendPropertyChanging();

					_entityData.EnglishName = value;

					SendPropertyChanged(@"EnglishName");

					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					{
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
					}
				} // if (_entityData.EnglishName != value)
			} // set
		}
		public System.Collections.Generic.List<Entry> EntryList
		{
			get
			{
				return _entityData.EntryList;
			}
			set
			{
				// Replaces the list without change hooks or a state change. Assigning null is
				// allowed, because the next read creates a fresh empty list.
				_entityData.EntryList = value;
			}
		}
		public DocumentTypeEntityData OriginalData
		{
			get
			{ 
				return _originalData; 
			}
		}
		#endregion
		#region Copy and Clone
		/// <summary>
		/// Builds new snapshot objects and copies the state, event-suspension and tag fields. Both
		/// entities share the same Entry list instance, so an entry added through the copy also
		/// shows in the source.
		/// </summary>
		public DocumentType Copy()
		{
			DocumentType newObj = new DocumentType();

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
			_originalData = _entityData.Copy();
			_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged;
		}

		public override void CancelChanges()
		{
			// Restores the three scalar fields to their values at the last AcceptChanges, or to
			// defaults if it never ran. After an AcceptChanges both snapshots share one list, so
			// entries added since then stay in place.
			_entityData = _originalData.Copy();
			_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged;
		}
		#endregion
		#region Compare Data
		public override bool HasDataChanged()
		{
			bool haveChanged = false;

			// Stops comparing once a difference is found, because || short-circuits. Strings
			// compare by value, so two different string objects with the same text count as
			// unchanged.
			haveChanged = haveChanged || !(_entityData.DocumentTypeId == _originalData.DocumentTypeId);
			haveChanged = haveChanged || _entityData.ArabicName != _originalData.ArabicName;
			haveChanged = haveChanged || _entityData.EnglishName != _originalData.EnglishName;
			return haveChanged;
		}

		public override System.Collections.ObjectModel.Collection<string> ChangedProperties()
		{
			System.Collections.ObjectModel.Collection<string> list = new System.Collections.ObjectModel.Collection<string>();

			if (_entityData.DocumentTypeId != _originalData.DocumentTypeId) list.Add(@"DocumentTypeId");
			if (_entityData.ArabicName != _originalData.ArabicName) list.Add(@"ArabicName");
			if (_entityData.EnglishName != _originalData.EnglishName) list.Add(@"EnglishName");
			return list;
		}
		/// <summary>
		/// Compares the current values of both entities and ignores the Entry list. obj must not be
		/// null, because its properties are read directly. This is a separate overload and does not
		/// override object.Equals.
		/// </summary>
		public bool Equals(DocumentType obj)
		{
			if (obj.DocumentTypeId != this.DocumentTypeId) return false;
			if (obj.ArabicName != this.ArabicName) return false;
			if (obj.EnglishName != this.EnglishName) return false;
			return true;
		}

		public bool EqualOriginal(DocumentType obj)
		{
			// Compares obj's current values with this entity's original snapshot, not with its
			// current one.
			if (obj.DocumentTypeId != _originalData.DocumentTypeId) return false;
			if (obj.ArabicName != _originalData.ArabicName) return false;
			if (obj.EnglishName != _originalData.EnglishName) return false;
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

		public class DocumentTypeEntityData : System.ICloneable
		{
			public int DocumentTypeId;
			public string ArabicName;
			public string EnglishName;

			private System.Collections.Generic.List<Entry> _entryList;
			public System.Collections.Generic.List<Entry> EntryList
			{
				get
				{
					if (_entryList == null) { _entryList = new System.Collections.Generic.List<Entry>(); }
					return _entryList;
				}
				set { _entryList = value; }
			}
			public DocumentTypeEntityData Copy()
			{
				DocumentTypeEntityData newObj = new DocumentTypeEntityData();
				newObj.DocumentTypeId = this.DocumentTypeId;
				newObj.ArabicName = this.ArabicName;
				newObj.EnglishName = this.EnglishName;
				newObj.EntryList = this.EntryList;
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

				// Writes one XML-like element per line. The integer key is always written, and a
				// name only when it is not null, so an empty string gives an empty element while
				// null gives none.
				format.AppendFormat(@"<DocumentTypeId>{0}</DocumentTypeId>{1}", DocumentTypeId.ToString(), System.Environment.NewLine);
				if (ArabicName != null) format.AppendFormat(@"<ArabicName>{0}</ArabicName>{1}", ArabicName.ToString(), System.Environment.NewLine);
				if (EnglishName != null) format.AppendFormat(@"<EnglishName>{0}</EnglishName>{1}", EnglishName.ToString(), System.Environment.NewLine);
				return format.ToString();
			}
		}
		#endregion
	}
}
#pragma warning restore 1591
