using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Dawliasoft.Sculpture.DAAB.Entities;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;


namespace Quamelor.Entities
{
/// <summary>
/// There are no comments for CM_EntryType in the schema.
/// </summary>
public class EntryType : EntityBase, ICloneable
{	
	EntryTypeEntityData _entityData;
	EntryTypeEntityData _originalData;

	public EntryType()
	{
		_entityData = new EntryTypeEntityData();
		_originalData = new EntryTypeEntityData();
	} 

	/// <summary>
	/// Fills only the current values; the original values stay at defaults, with EntryTypeId 0, so
	/// a record with any other id reports EntryTypeId as changed until AcceptChanges runs.
	/// </summary>
	public EntryType(System.Int32 entryTypeId, System.String arabicName, System.String englishName)
	{
		_entityData = new EntryTypeEntityData();
		_originalData = new EntryTypeEntityData();
		_entityData.EntryTypeId = entryTypeId;
		_entityData.ArabicName = arabicName;
		_entityData.EnglishName = englishName;
	} 

	public static EntryType CreateEntryType(System.Int32 entryTypeId, System.String arabicName, System.String englishName){
		EntryType entity = new EntryType();
		entity._entityData.EntryTypeId = entryTypeId;
		entity._entityData.ArabicName = arabicName;
		entity._entityData.EnglishName = englishName;
		return entity;
	}

	/// <summary>
	/// There are no comments for EntryTypeId in the schema.
	/// </summary>
	public System.Int32 EntryTypeId
	{
		get { return _entityData.EntryTypeId; } 
		set 
		{
			// An int key has no null case; setting the same id again raises no events and leaves
			// the state unchanged.
			if (_entityData.EntryTypeId != value)
			{
				SendPropertyChanging();
				_entityData.EntryTypeId = value; 
				// Each linked entry takes the new id through its own setter, so the entries stay
				// linked and each may raise events and turn Dirty. The order is fixed: the new
				// value is stored first and then read back for each entry.
				foreach (Entry _Entry in _entityData.EntryList)
				{
					_Entry.EntryTypeId = _entityData.EntryTypeId;
				}
				SendPropertyChanged("EntryTypeId");
				// Only Unchanged becomes Dirty; other states such as new or deleted are kept.
				if (_entityState == EntityState.Unchanged)
				{
					_entityState = EntityState.Dirty;
				}
			}
		} 
	}

	/// <summary>
	/// There are no comments for ArabicName in the schema.
	/// </summary>
	[StringLengthValidator(0, RangeBoundaryType.Inclusive, 200, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 200.")]
	public System.String ArabicName
	{
		get { return _entityData.ArabicName; } 
		set 
		{
			if (_entityData.ArabicName != value)
			{
				SendPropertyChanging();
				_entityData.ArabicName = value; 
				SendPropertyChanged("ArabicName");
				if (_entityState == EntityState.Unchanged)
				{
					_entityState = EntityState.Dirty;
				}
			}
		} 
	}

	/// <summary>
	/// There are no comments for EnglishName in the schema.
	/// </summary>
	[StringLengthValidator(0, RangeBoundaryType.Inclusive, 200, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 200.")]
	public System.String EnglishName
	{
		get { return _entityData.EnglishName; } 
		set 
		{
			if (_entityData.EnglishName != value)
			{
				SendPropertyChanging();
				_entityData.EnglishName = value; 
				SendPropertyChanged("EnglishName");
				if (_entityState == EntityState.Unchanged)
				{
					_entityState = EntityState.Dirty;
				}
			}
		} 
	}

	/// <summary>
	/// Assigning a list replaces it only in the current values; AcceptChanges shares it with the
	/// original values again.
	/// </summary>
	public List<Entry> EntryList { get { return _entityData.EntryList; } set { _entityData.EntryList = value; } }

	/// <summary>
	/// Returns the 'original' data of the entity.
	/// </summary>
	public EntryTypeEntityData OriginalData
	{
		get { return _originalData; }
	}

	/// <summary>
	/// The copy and this entity end up sharing one entry list through their data copies.
	/// </summary>
	public EntryType Copy()
	{
		EntryType copy = new EntryType();
		copy._entityData = this._entityData.Copy();
		copy._originalData = this._originalData.Copy();
		copy._entityState = this._entityState;
		copy._suspendEntityEvents = this._suspendEntityEvents;
		copy._tag = this._tag;
		return copy;
	}

	#region ICloneable Members

	public object Clone()
	{
		return Copy();
	}

	#endregion

	/// <summary>
	/// Accepts the current property values as the original values.
	/// </summary>
	public override void AcceptChanges()
	{
		// After this, the current and original values share one entry list, so CancelChanges
		// cannot undo additions to or removals from it.
		_originalData = _entityData.Copy();
		_entityState = EntityState.Unchanged;
	}

	/// <summary>
	/// Cancels the current changes and restores the original property values
	/// </summary>
	public override void CancelChanges()
	{
		// The current values become a copy of the originals, and that copy shares the same entry
		// list reference.
		_entityData = _originalData.Copy();
		_entityState = EntityState.Unchanged;
	}

	/// <summary>
	/// Determines if the data in the entity changed since it was loaded.
	/// </summary>
	/// <returns><c>true</c> if data has changed; otherwise, <c>false</c>.</returns>
	public override bool HasDataChanged()
	{
		bool changed = false;
		changed = changed || _entityData.EntryTypeId != _originalData.EntryTypeId;
		changed = changed || _entityData.ArabicName != _originalData.ArabicName;
		changed = changed || _entityData.EnglishName != _originalData.EnglishName;
		return changed;
	}

	/// <summary>
	/// Returns a collection of the properties that have changed.
	/// </summary>
	/// <returns>A Collection<string> of changed properties.</returns>
	public override Collection<string> ChangedProperties()
	{
		Collection<String> ChangedProps = new Collection<string>();
		if (_entityData.EntryTypeId != _originalData.EntryTypeId)
		{
			ChangedProps.Add("EntryTypeId");
		}
		if (_entityData.ArabicName != _originalData.ArabicName)
		{
			ChangedProps.Add("ArabicName");
		}
		if (_entityData.EnglishName != _originalData.EnglishName)
		{
			ChangedProps.Add("EnglishName");
		}
		return ChangedProps;
	}

	/// <summary>
	/// Determines whether the values in the properties of an entity are equal to the values in the properties of an object.
	/// </summary>
	/// <param name="obj">Another entity.
	/// </param>
	/// <returns>
	/// true if the object is the same type as the current entity and the values in the properties of both objects are equal; otherwise, false.
	/// </returns>
	public bool Equals(EntryType obj)
	{
		// Throws NullReferenceException when obj is null; the entry lists are not compared.
		if (obj.EntryTypeId != EntryTypeId) { return false; }
		if (obj.ArabicName != ArabicName) { return false; }
		if (obj.EnglishName != EnglishName) { return false; }
		return true;
	}

	/// <summary>
	/// Determines whether the values in the properties of an entity are equal to the 
	/// Original values of the properties of an object.
	/// </summary>
	/// <param name="obj">Another entity.</param>
	/// <returns>true if
	/// the Original values in the properties of both objects are equal; otherwise, false.</returns>
	public bool EqualOriginal(EntryType obj)
	{
		// Compares obj's current values with this entity's original values.
		if (obj.EntryTypeId != _originalData.EntryTypeId) { return false; }
		if (obj.ArabicName != _originalData.ArabicName) { return false; }
		if (obj.EnglishName != _originalData.EnglishName) { return false; }
		return true;
	}

	/// <summary>
	/// Returns the data stored in this entity as an XML-formatted string.
	/// </summary>
	public override string ToString()
	{
		return _entityData.ToString();
	}

	public class EntryTypeEntityData : ICloneable 
	{
		/// <summary>
		/// Gets or sets EntryTypeId.
		/// </summary>
		public System.Int32 EntryTypeId;
		/// <summary>
		/// Gets or sets ArabicName.
		/// </summary>
		public System.String ArabicName;
		/// <summary>
		/// Gets or sets EnglishName.
		/// </summary>
		public System.String EnglishName;

		List<Entry> _entryList; 

		/// <summary>
		/// Created on first read, so callers can add entries without checking for null.
		/// </summary>
		public List<Entry> EntryList { get { if (_entryList == null) { _entryList = new List<Entry>(); } return _entryList; } set { _entryList = value; } }

		public EntryTypeEntityData Copy()
		{
			EntryTypeEntityData copy = new EntryTypeEntityData();
			copy.EntryTypeId = this.EntryTypeId;
			copy.ArabicName = this.ArabicName;
			copy.EnglishName = this.EnglishName;
			// Passes the list reference along rather than copying the entries.
			copy.EntryList = this.EntryList;
			return copy;
		}

		#region ICloneable Members

		public object Clone()
		{
			return Copy();
		}

		#endregion

		/// <summary>
		/// Returns the data stored in this object as an XML-formatted string.
		/// </summary>
		/// <value>The XML.</value>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			// Always written because an int cannot be null; a default record shows 0.
			sb.AppendFormat("<EntryTypeId>{0}</EntryTypeId>{1}", EntryTypeId.ToString(), System.Environment.NewLine);
			if (ArabicName != null)
			{
				sb.AppendFormat("<ArabicName>{0}</ArabicName>{1}", ArabicName.ToString(), System.Environment.NewLine);
			}
			if (EnglishName != null)
			{
				sb.AppendFormat("<EnglishName>{0}</EnglishName>{1}", EnglishName.ToString(), System.Environment.NewLine);
			}
			return sb.ToString();
		}
	}
}
}
