/*
 * Holds one entry record as a change-tracked object, with every field kept in a nested
 * EntryVwEntityData snapshot: one snapshot for the current values and one for a baseline. Property
 * setters write only the current snapshot, and only when the new value differs; each such write
 * makes the inherited SendPropertyChanging and SendPropertyChanged calls and moves the state from
 * Unchanged to Changed. AcceptChanges copies the current snapshot into the baseline, and
 * CancelChanges copies the baseline back. HasDataChanged, ChangedProperties and EqualOriginal all
 * compare against that baseline. Copy and Clone duplicate both snapshots along with the state, so
 * a clone carries its own edit history.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;
using Dawliasoft.Sculpture.DAAB.Entities;

namespace Quamelor.Entities
{
	/// <summary>
	/// EntryVw object for NETTIERS application.
	/// This object represents the properties and methods of a EntryVw.
	/// </summary>
	public class EntryVw : EntityBase, ICloneable
	{
		#region Variables

		/// <summary>
		/// Current values. Every property getter and setter reads or writes this snapshot, and
		/// CancelChanges and Copy replace it as a whole.
		/// </summary>
		private EntryVwEntityData _entityData;
		/// <summary>
		/// Baseline that HasDataChanged, ChangedProperties and EqualOriginal compare against. Only
		/// the constructors, Copy and AcceptChanges assign this field, though OriginalData exposes
		/// the instance.
		/// </summary>
		private EntryVwEntityData _originalData;

		#endregion


		#region Constructors

		/// <summary>
		/// Initializes a new instance of the EntryVw class.
		/// </summary>		
		public EntryVw()
		{
			// Both snapshots start with every field at its default (0, false, default DateTime,
			// null), so a fresh object reports no changed data.
			_entityData = new EntryVwEntityData();
			_originalData = new EntryVwEntityData();
		}

		/// <summary>
		/// Initializes a new instance of the EntryVw class.
		/// </summary>
		public EntryVw(Int32 entryId, Int32 entryNo, Int32 preEntryNo, DateTime entryDate, Int32? documentNo, DateTime? documentDate, Int32 entryTypeId, Int32? documentTypeId, Int32 companyId, Boolean posted, String notes, String attachFile, String entryTypeEn, String entryTypeAr, String documentTypeEn, String documentTypeAr, Decimal? amount)
		{
			// Only _entityData is filled below and the baseline keeps its defaults. Until
			// AcceptChanges runs, HasDataChanged is true whenever any argument differs from its
			// default; for example, entryId 5 against a baseline EntryId of 0.
			_entityData = new EntryVwEntityData();
			_originalData = new EntryVwEntityData();
			
			// Fields are written directly rather than through the properties, so no
			// SendPropertyChanging or SendPropertyChanged calls happen and _entityState is not
			// touched here.
			_entityData.EntryId = entryId;
			_entityData.EntryNo = entryNo;
			_entityData.PreEntryNo = preEntryNo;
			_entityData.EntryDate = entryDate;
			_entityData.DocumentNo = documentNo;
			_entityData.DocumentDate = documentDate;
			_entityData.EntryTypeId = entryTypeId;
			_entityData.DocumentTypeId = documentTypeId;
			_entityData.CompanyId = companyId;
			_entityData.Posted = posted;
			_entityData.Notes = notes;
			_entityData.AttachFile = attachFile;
			_entityData.EntryTypeEn = entryTypeEn;
			_entityData.EntryTypeAr = entryTypeAr;
			_entityData.DocumentTypeEn = documentTypeEn;
			_entityData.DocumentTypeAr = documentTypeAr;
			_entityData.Amount = amount;		
		}

		/// <summary>
		/// Creates EntryVw object using the EntryVwEntityData class.
		/// </summary>
		public static EntryVw CreateEntryVw(Int32 entryId, Int32 entryNo, Int32 preEntryNo, DateTime entryDate, Int32? documentNo, DateTime? documentDate, Int32 entryTypeId, Int32? documentTypeId, Int32 companyId, Boolean posted, String notes, String attachFile, String entryTypeEn, String entryTypeAr, String documentTypeEn, String documentTypeAr, Decimal? amount)
		{
			// Builds through the parameterless constructor and then writes the fields directly.
			// The result matches the 17-argument constructor: no change calls are made, and the
			// baseline keeps its defaults until AcceptChanges.
			EntryVw temp = new EntryVw();
			temp._entityData.EntryId = entryId;
			temp._entityData.EntryNo = entryNo;
			temp._entityData.PreEntryNo = preEntryNo;
			temp._entityData.EntryDate = entryDate;
			temp._entityData.DocumentNo = documentNo;
			temp._entityData.DocumentDate = documentDate;
			temp._entityData.EntryTypeId = entryTypeId;
			temp._entityData.DocumentTypeId = documentTypeId;
			temp._entityData.CompanyId = companyId;
			temp._entityData.Posted = posted;
			temp._entityData.Notes = notes;
			temp._entityData.AttachFile = attachFile;
			temp._entityData.EntryTypeEn = entryTypeEn;
			temp._entityData.EntryTypeAr = entryTypeAr;
			temp._entityData.DocumentTypeEn = documentTypeEn;
			temp._entityData.DocumentTypeAr = documentTypeAr;
			temp._entityData.Amount = amount;
		
			// The returned object's state is whatever EntityBase gives a new instance, because
			// nothing here sets _entityState.
			return temp;
		}
		
		#endregion Constructors

		#region Public Properties
		
		/// <summary>
		/// Gets or sets the EntryId property.
		/// </summary>
		public Int32 EntryId
		{
			get
			{
				return _entityData.EntryId;
			}
			
			set
			{
				// Assigning the value already held does nothing: no change calls and no state
				// change. Every non-nullable property below follows the same pattern.
				if (_entityData.EntryId != value)
				{
					// The order matters to listeners. SendPropertyChanging runs while the old
					// value is still stored, and SendPropertyChanged runs after the write with the
					// property's name.
					SendPropertyChanging();
					_entityData.EntryId = value;
					SendPropertyChanged("EntryId");
					// Only Unchanged is promoted to Changed, and any other state is left as it is.
					// Setting a property back to its old value does not return the state to
					// Unchanged; for example, EntryId 3 to 4 to 3 leaves the state Changed.
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the EntryNo property.
		/// </summary>
		public Int32 EntryNo
		{
			get
			{
				return _entityData.EntryNo;
			}
			
			set
			{
				if (_entityData.EntryNo != value)
				{
					SendPropertyChanging();
					_entityData.EntryNo = value;
					SendPropertyChanged("EntryNo");
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the PreEntryNo property.
		/// </summary>
		public Int32 PreEntryNo
		{
			get
			{
				return _entityData.PreEntryNo;
			}
			
			set
			{
				if (_entityData.PreEntryNo != value)
				{
					SendPropertyChanging();
					_entityData.PreEntryNo = value;
					SendPropertyChanged("PreEntryNo");
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the EntryDate property.
		/// </summary>
		public DateTime EntryDate
		{
			get
			{
				return _entityData.EntryDate;
			}
			
			set
			{
				if (_entityData.EntryDate != value)
				{
					SendPropertyChanging();
					_entityData.EntryDate = value;
					SendPropertyChanged("EntryDate");
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the DocumentNo property.
		/// </summary>
		public Int32? DocumentNo
		{
			get
			{
				return _entityData.DocumentNo;
			}
			
			set
			{
				// A nullable counts as changed when the underlying values differ or when exactly
				// one side is null. The HasValue test is needed because null and 0 both give 0
				// from GetValueOrDefault, so going from null to 0 counts as a change only through
				// that test.
				if ((_entityData.DocumentNo.GetValueOrDefault() != value.GetValueOrDefault()) || 
				!(_entityData.DocumentNo.HasValue == value.HasValue))
				{
					SendPropertyChanging();
					_entityData.DocumentNo = value;
					SendPropertyChanged("DocumentNo");
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the DocumentDate property.
		/// </summary>
		public DateTime? DocumentDate
		{
			get
			{
				return _entityData.DocumentDate;
			}
			
			set
			{
				// Gives the same result as the DocumentNo test, written another way. A change in
				// null-ness counts first, and the dates are compared only when both sides hold
				// one.
				if (_entityData.DocumentDate.HasValue != value.HasValue || (_entityData.DocumentDate.HasValue && _entityData.DocumentDate.GetValueOrDefault() != value.GetValueOrDefault()))
				{
					SendPropertyChanging();
					_entityData.DocumentDate = value;
					SendPropertyChanged("DocumentDate");
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the EntryTypeId property.
		/// </summary>
		public Int32 EntryTypeId
		{
			get
			{
				return _entityData.EntryTypeId;
			}
			
			set
			{
				if (_entityData.EntryTypeId != value)
				{
					SendPropertyChanging();
					_entityData.EntryTypeId = value;
					SendPropertyChanged("EntryTypeId");
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the DocumentTypeId property.
		/// </summary>
		public Int32? DocumentTypeId
		{
			get
			{
				return _entityData.DocumentTypeId;
			}
			
			set
			{
				// Uses the same null-aware test as DocumentNo: null to 0 is a change, but 0 to 0
				// is not.
				if ((_entityData.DocumentTypeId.GetValueOrDefault() != value.GetValueOrDefault()) || 
				!(_entityData.DocumentTypeId.HasValue == value.HasValue))
				{
					SendPropertyChanging();
					_entityData.DocumentTypeId = value;
					SendPropertyChanged("DocumentTypeId");
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the CompanyId property.
		/// </summary>
		public Int32 CompanyId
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
					SendPropertyChanged("CompanyId");
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the Posted property.
		/// </summary>
		public Boolean Posted
		{
			get
			{
				return _entityData.Posted;
			}
			
			set
			{
				if (_entityData.Posted != value)
				{
					SendPropertyChanging();
					_entityData.Posted = value;
					SendPropertyChanged("Posted");
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the Notes property.
		/// </summary>
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidatorAttribute(0, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, Int32.MaxValue, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 2147483647.")]		
		public String Notes
		{
			get
			{
				return _entityData.Notes;
			}
			
			set
			{
				// String inequality compares text, not references, so a different string instance
				// with the same characters is not a change, while null against any non-null string
				// is. The setter does not check the StringLengthValidator attribute; only an
				// Enterprise Library validation run reads it.
				if (_entityData.Notes != value)
				{
					SendPropertyChanging();
					_entityData.Notes = value;
					SendPropertyChanged("Notes");
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the AttachFile property.
		/// </summary>
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidatorAttribute(0, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, Int32.MaxValue, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 2147483647.")]		
		public String AttachFile
		{
			get
			{
				return _entityData.AttachFile;
			}
			
			set
			{
				if (_entityData.AttachFile != value)
				{
					SendPropertyChanging();
					_entityData.AttachFile = value;
					SendPropertyChanged("AttachFile");
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the EntryTypeEn property.
		/// </summary>
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidatorAttribute(0, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, 200, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 200.")]		
		public String EntryTypeEn
		{
			get
			{
				return _entityData.EntryTypeEn;
			}
			
			set
			{
				// The 200-character bound in the attribute is not enforced here. A longer string
				// is stored and marks the object Changed, and only a validation run would report
				// it.
				if (_entityData.EntryTypeEn != value)
				{
					SendPropertyChanging();
					_entityData.EntryTypeEn = value;
					SendPropertyChanged("EntryTypeEn");
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the EntryTypeAr property.
		/// </summary>
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidatorAttribute(0, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, 200, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 200.")]		
		public String EntryTypeAr
		{
			get
			{
				return _entityData.EntryTypeAr;
			}
			
			set
			{
				if (_entityData.EntryTypeAr != value)
				{
					SendPropertyChanging();
					_entityData.EntryTypeAr = value;
					SendPropertyChanged("EntryTypeAr");
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the DocumentTypeEn property.
		/// </summary>
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidatorAttribute(0, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, 200, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 200.")]		
		public String DocumentTypeEn
		{
			get
			{
				return _entityData.DocumentTypeEn;
			}
			
			set
			{
				if (_entityData.DocumentTypeEn != value)
				{
					SendPropertyChanging();
					_entityData.DocumentTypeEn = value;
					SendPropertyChanged("DocumentTypeEn");
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the DocumentTypeAr property.
		/// </summary>
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidatorAttribute(0, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, 200, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 200.")]		
		public String DocumentTypeAr
		{
			get
			{
				return _entityData.DocumentTypeAr;
			}
			
			set
			{
				if (_entityData.DocumentTypeAr != value)
				{
					SendPropertyChanging();
					_entityData.DocumentTypeAr = value;
					SendPropertyChanged("DocumentTypeAr");
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the Amount property.
		/// </summary>
		public Decimal? Amount
		{
			get
			{
				return _entityData.Amount;
			}
			
			set
			{
				// Decimal equality ignores scale, so assigning 1.00m over 1.0m is not a change,
				// even though the two print differently in ToString.
				if ((_entityData.Amount.GetValueOrDefault() != value.GetValueOrDefault()) || 
				!(_entityData.Amount.HasValue == value.HasValue))
				{
					SendPropertyChanging();
					_entityData.Amount = value;
					SendPropertyChanged("Amount");
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}
		


		#endregion

		#region Data Properties

		/// <summary>
		/// Gets the original data.
		/// </summary>
		public EntryVwEntityData OriginalData
		{
			// Returns the baseline instance itself, not a copy. Its fields are public, so writing
			// through it moves the baseline without touching _entityState or making any change
			// calls.
			get { return _originalData; }
		}
		




		#endregion Data Properties
		
		#region Methods

		/// <summary>
		/// Creates new EntryVw object using the existing EntryVwEntityData object.
		/// </summary>
		public EntryVw Copy()
		{
			// The two fresh snapshots made by the parameterless constructor are replaced right
			// away by copies of this object's snapshots.
			EntryVw copy = new EntryVw();
			// Each snapshot is copied separately, so later edits to the copy's values or baseline
			// don't reach this object. String references are shared, which cannot leak edits
			// because strings are immutable.
			copy._entityData = _entityData.Copy();
			copy._originalData = _originalData.Copy();
			// State, the suspension flag and the tag carry over, so a copy of a Changed object is
			// Changed too and reports the same ChangedProperties. _tag is assigned, so both
			// objects refer to the same tag value.
			copy._entityState = this._entityState;
			copy._suspendEntityEvents = this._suspendEntityEvents;
			copy._tag = this._tag;
			return copy;
		}
		
		/// <summary>
		/// Copy to the EntryVw object.
		/// </summary>
		public object Clone()
		{
			// Returns the Copy result typed as object, as ICloneable requires.
			return this.Copy();
		}

		/// <summary>
		/// Accepts the changes made to this EntryVw object.
		/// </summary>
		public override void AcceptChanges()
		{
			// The copy is required. Assigning _entityData itself would make both fields the same
			// instance, so later edits would move the baseline with them and HasDataChanged would
			// stay false.
			_originalData = _entityData.Copy();
			_entityState = EntityState.Unchanged;		
		}

		/// <summary>
		/// Cancels the changes made to this EntryVw object.
		/// </summary>
		public override void CancelChanges()
		{
			// Restores the values by swapping the snapshot and bypassing the setters, so no
			// SendPropertyChanging or SendPropertyChanged calls are made for the restored
			// properties. Copying keeps later edits from altering the baseline.
			_entityData = _originalData.Copy();
			_entityState = EntityState.Unchanged;
		}
		
		/// <summary>
		/// Determines if the EntryVw data has been modified.
		/// </summary>
		public override Boolean HasDataChanged()
		{
			// Works from the snapshots, not from _entityState, so the two can disagree. For
			// example, after EntryNo goes 3 to 4 to 3, the state is Changed but this returns
			// false. Every line runs, but once the flag is true the || skips the comparison on its
			// right.
			bool hasDataChanged = false;
			hasDataChanged = (hasDataChanged || (_entityData.EntryId != _originalData.EntryId));
			hasDataChanged = (hasDataChanged || (_entityData.EntryNo != _originalData.EntryNo));
			hasDataChanged = (hasDataChanged || (_entityData.PreEntryNo != _originalData.PreEntryNo));
			hasDataChanged = (hasDataChanged || (_entityData.EntryDate != _originalData.EntryDate));
			// Null-aware test: null against 0 differs through HasValue, while 7 against 7 is
			// equal.
			hasDataChanged = (hasDataChanged || ((_entityData.DocumentNo.GetValueOrDefault() != _originalData.DocumentNo.GetValueOrDefault()) || !(_entityData.DocumentNo.HasValue == _originalData.DocumentNo.HasValue)));
			
				// Checks null-ness first and compares dates only when the current side has one,
				// which by then means both sides do.
				hasDataChanged = (hasDataChanged || (_entityData.DocumentDate.HasValue != _originalData.DocumentDate.HasValue || (_entityData.DocumentDate.HasValue && _entityData.DocumentDate.GetValueOrDefault() != _originalData.DocumentDate.GetValueOrDefault())));
			hasDataChanged = (hasDataChanged || (_entityData.EntryTypeId != _originalData.EntryTypeId));
			hasDataChanged = (hasDataChanged || ((_entityData.DocumentTypeId.GetValueOrDefault() != _originalData.DocumentTypeId.GetValueOrDefault()) || !(_entityData.DocumentTypeId.HasValue == _originalData.DocumentTypeId.HasValue)));
			hasDataChanged = (hasDataChanged || (_entityData.CompanyId != _originalData.CompanyId));
			hasDataChanged = (hasDataChanged || (_entityData.Posted != _originalData.Posted));
			// Compares the text of the strings, so null against any non-null string counts as a
			// change.
			hasDataChanged = (hasDataChanged || (_entityData.Notes != _originalData.Notes));
			hasDataChanged = (hasDataChanged || (_entityData.AttachFile != _originalData.AttachFile));
			hasDataChanged = (hasDataChanged || (_entityData.EntryTypeEn != _originalData.EntryTypeEn));
			hasDataChanged = (hasDataChanged || (_entityData.EntryTypeAr != _originalData.EntryTypeAr));
			hasDataChanged = (hasDataChanged || (_entityData.DocumentTypeEn != _originalData.DocumentTypeEn));
			hasDataChanged = (hasDataChanged || (_entityData.DocumentTypeAr != _originalData.DocumentTypeAr));
			// Uses the same null-aware test as the Amount setter, and decimal scale is ignored
			// here too.
			hasDataChanged = (hasDataChanged || ((_entityData.Amount.GetValueOrDefault() != _originalData.Amount.GetValueOrDefault()) || !(_entityData.Amount.HasValue == _originalData.Amount.HasValue)));
			return hasDataChanged;
		}
		
		/// <summary>
		/// Determines the properties that has been modified.
		/// </summary>
		public override Collection<string> ChangedProperties()
		{
			// Builds a new collection on every call. It is empty, never null, when nothing
			// differs, and names appear in field order whatever order the edits came in; for
			// example, changing Amount and then EntryNo lists EntryNo first.
			Collection<string> changedProperties = new Collection<string>();
			if (_entityData.EntryId != _originalData.EntryId)
			{
				changedProperties.Add("EntryId");
			}
			if (_entityData.EntryNo != _originalData.EntryNo)
			{
				changedProperties.Add("EntryNo");
			}
			if (_entityData.PreEntryNo != _originalData.PreEntryNo)
			{
				changedProperties.Add("PreEntryNo");
			}
			if (_entityData.EntryDate != _originalData.EntryDate)
			{
				changedProperties.Add("EntryDate");
			}
			if ((_entityData.DocumentNo.GetValueOrDefault() != _originalData.DocumentNo.GetValueOrDefault()) || 
			!(_entityData.DocumentNo.HasValue == _originalData.DocumentNo.HasValue))
			{
				changedProperties.Add("DocumentNo");
			}
			if (_entityData.DocumentDate.HasValue != _originalData.DocumentDate.HasValue || (_entityData.DocumentDate.HasValue && _entityData.DocumentDate.GetValueOrDefault() != _originalData.DocumentDate.GetValueOrDefault()))
			{
				changedProperties.Add("DocumentDate");
			}
			if (_entityData.EntryTypeId != _originalData.EntryTypeId)
			{
				changedProperties.Add("EntryTypeId");
			}
			if ((_entityData.DocumentTypeId.GetValueOrDefault() != _originalData.DocumentTypeId.GetValueOrDefault()) || 
			!(_entityData.DocumentTypeId.HasValue == _originalData.DocumentTypeId.HasValue))
			{
				changedProperties.Add("DocumentTypeId");
			}
			if (_entityData.CompanyId != _originalData.CompanyId)
			{
				changedProperties.Add("CompanyId");
			}
			if (_entityData.Posted != _originalData.Posted)
			{
				changedProperties.Add("Posted");
			}
			if (_entityData.Notes != _originalData.Notes)
			{
				changedProperties.Add("Notes");
			}
			if (_entityData.AttachFile != _originalData.AttachFile)
			{
				changedProperties.Add("AttachFile");
			}
			if (_entityData.EntryTypeEn != _originalData.EntryTypeEn)
			{
				changedProperties.Add("EntryTypeEn");
			}
			if (_entityData.EntryTypeAr != _originalData.EntryTypeAr)
			{
				changedProperties.Add("EntryTypeAr");
			}
			if (_entityData.DocumentTypeEn != _originalData.DocumentTypeEn)
			{
				changedProperties.Add("DocumentTypeEn");
			}
			if (_entityData.DocumentTypeAr != _originalData.DocumentTypeAr)
			{
				changedProperties.Add("DocumentTypeAr");
			}
			if ((_entityData.Amount.GetValueOrDefault() != _originalData.Amount.GetValueOrDefault()) || 
			!(_entityData.Amount.HasValue == _originalData.Amount.HasValue))
			{
				changedProperties.Add("Amount");
			}
			// The tests above match those in HasDataChanged one for one, so this collection is
			// non-empty exactly when HasDataChanged returns true.
			return changedProperties;
		}
		
		/// <summary>
		/// Determines if the specified EntryVw object's properties is equal to this EntryVw object's properties.
		/// </summary>
		public bool Equals(EntryVw obj)
		{
			// obj must not be null, because it is dereferenced here. Only current property values
			// are compared; state, baseline and tag are ignored. As an overload rather than an
			// override of object.Equals, it is chosen only when the argument's static type is
			// EntryVw or derived from it.
			if (obj.EntryId != EntryId) return false;			
			if (obj.EntryNo != EntryNo) return false;			
			if (obj.PreEntryNo != PreEntryNo) return false;			
			if (obj.EntryDate != EntryDate) return false;			
			// The same null-aware test as the DocumentNo setter, so a null DocumentNo on one side
			// and 0 on the other are unequal.
			if ((obj.DocumentNo.GetValueOrDefault() != DocumentNo.GetValueOrDefault()) || !(obj.DocumentNo.HasValue == DocumentNo.HasValue)) return false;			
			if (obj.DocumentDate.HasValue != DocumentDate.HasValue || (obj.DocumentDate.HasValue && obj.DocumentDate.GetValueOrDefault() != DocumentDate.GetValueOrDefault())) return false;			
			if (obj.EntryTypeId != EntryTypeId) return false;			
			if ((obj.DocumentTypeId.GetValueOrDefault() != DocumentTypeId.GetValueOrDefault()) || !(obj.DocumentTypeId.HasValue == DocumentTypeId.HasValue)) return false;			
			if (obj.CompanyId != CompanyId) return false;			
			if (obj.Posted != Posted) return false;			
			if (obj.Notes != Notes) return false;			
			if (obj.AttachFile != AttachFile) return false;			
			if (obj.EntryTypeEn != EntryTypeEn) return false;			
			if (obj.EntryTypeAr != EntryTypeAr) return false;			
			if (obj.DocumentTypeEn != DocumentTypeEn) return false;			
			if (obj.DocumentTypeAr != DocumentTypeAr) return false;			
			// A 2.0m Amount equals a 2.00m Amount here, because decimal comparison ignores scale.
			if ((obj.Amount.GetValueOrDefault() != Amount.GetValueOrDefault()) || !(obj.Amount.HasValue == Amount.HasValue)) return false;			
			return true;
		}
		
		/// <summary>
		/// Determines if the specified EntryVw object's properties is equal to this EntryVw object's original properties.
		/// </summary>
		public bool EqualOriginal(EntryVw obj)
		{			
			// Compares obj's current values with this object's baseline, not with its current
			// values. For example, after x.EntryNo changes from 3 to 4, x.EqualOriginal(x) is
			// false until AcceptChanges. obj must not be null.
			if (obj.EntryId != _originalData.EntryId) return false;			
			if (obj.EntryNo != _originalData.EntryNo) return false;			
			if (obj.PreEntryNo != _originalData.PreEntryNo) return false;			
			if (obj.EntryDate != _originalData.EntryDate) return false;			
			if ((obj.DocumentNo.GetValueOrDefault() != _originalData.DocumentNo.GetValueOrDefault()) || !(obj.DocumentNo.HasValue == _originalData.DocumentNo.HasValue)) return false;			
			if (obj.DocumentDate.HasValue != _originalData.DocumentDate.HasValue || (obj.DocumentDate.HasValue && obj.DocumentDate.GetValueOrDefault() != _originalData.DocumentDate.GetValueOrDefault())) return false;			
			if (obj.EntryTypeId != _originalData.EntryTypeId) return false;			
			if ((obj.DocumentTypeId.GetValueOrDefault() != _originalData.DocumentTypeId.GetValueOrDefault()) || !(obj.DocumentTypeId.HasValue == _originalData.DocumentTypeId.HasValue)) return false;			
			if (obj.CompanyId != _originalData.CompanyId) return false;			
			if (obj.Posted != _originalData.Posted) return false;			
			if (obj.Notes != _originalData.Notes) return false;			
			if (obj.AttachFile != _originalData.AttachFile) return false;			
			if (obj.EntryTypeEn != _originalData.EntryTypeEn) return false;			
			if (obj.EntryTypeAr != _originalData.EntryTypeAr) return false;			
			if (obj.DocumentTypeEn != _originalData.DocumentTypeEn) return false;			
			if (obj.DocumentTypeAr != _originalData.DocumentTypeAr) return false;			
			if ((obj.Amount.GetValueOrDefault() != _originalData.Amount.GetValueOrDefault()) || !(obj.Amount.HasValue == _originalData.Amount.HasValue)) return false;
			
			return true;
		}
		
		/// <summary>
		/// Gets the string representation of the entity.
		/// </summary>
		public override string ToString()
		{
			// Formats the current snapshot only; the baseline and the state do not appear.
			return _entityData.ToString();
		}


		#endregion Methods
		
		#region EntryVwEntityData class
		
		/// <summary>
		/// Represents the entity data.
		/// </summary>
		public class EntryVwEntityData : ICloneable
		{
			#region Variables

			/// <summary>
			/// Plain public fields with no tracking of their own. The EntryVw setters are the only
			/// place where change calls and state updates happen.
			/// </summary>
			public System.Int32 EntryId;

			public System.Int32 EntryNo;

			public System.Int32 PreEntryNo;

			public System.DateTime EntryDate;

			public System.Nullable<Int32> DocumentNo;

			public System.Nullable<DateTime> DocumentDate;

			public System.Int32 EntryTypeId;

			public System.Nullable<Int32> DocumentTypeId;

			public System.Int32 CompanyId;

			public System.Boolean Posted;

			public System.String Notes;

			public System.String AttachFile;

			public System.String EntryTypeEn;

			public System.String EntryTypeAr;

			public System.String DocumentTypeEn;

			public System.String DocumentTypeAr;

			public System.Nullable<Decimal> Amount;

			#endregion Variables
			
			#region Methods
			
			/// <summary>
			/// Creates new EntryVwEntityData object using the existing EntryVwEntityData object.
			/// </summary>
			public EntryVwEntityData Copy()
			{
				// Copies all 17 fields one by one. A field added to this class must also be added
				// here, or Copy, AcceptChanges and CancelChanges will not carry it.
				EntryVwEntityData copy = new EntryVwEntityData();
				copy.EntryId = this.EntryId;
				copy.EntryNo = this.EntryNo;
				copy.PreEntryNo = this.PreEntryNo;
				copy.EntryDate = this.EntryDate;
				copy.DocumentNo = this.DocumentNo;
				copy.DocumentDate = this.DocumentDate;
				copy.EntryTypeId = this.EntryTypeId;
				copy.DocumentTypeId = this.DocumentTypeId;
				copy.CompanyId = this.CompanyId;
				copy.Posted = this.Posted;
				copy.Notes = this.Notes;
				copy.AttachFile = this.AttachFile;
				copy.EntryTypeEn = this.EntryTypeEn;
				copy.EntryTypeAr = this.EntryTypeAr;
				copy.DocumentTypeEn = this.DocumentTypeEn;
				copy.DocumentTypeAr = this.DocumentTypeAr;
				copy.Amount = this.Amount;
				return copy;
			}
			
			/// <summary>
			/// Copies to EntryVwEntityData object from this EntryVw object.
			/// </summary>
			public object Clone()
			{
				// Returns the Copy result typed as object, as ICloneable requires.
				return this.Copy();
			}
			
			/// <summary>
			/// Gets the string representation of the EntryVwEntityData object instance.
			/// </summary>
			public override string ToString()
			{
				// Writes one tag-wrapped line per field, each ending in Environment.NewLine.
				// Values go through ToString with the current culture, so the EntryDate text
				// depends on the machine's settings.
				System.Text.StringBuilder temp = new System.Text.StringBuilder();
				temp.AppendFormat("<EntryId>{0}</EntryId>{1}", this.EntryId.ToString(), System.Environment.NewLine);
				temp.AppendFormat("<EntryNo>{0}</EntryNo>{1}", this.EntryNo.ToString(), System.Environment.NewLine);
				temp.AppendFormat("<PreEntryNo>{0}</PreEntryNo>{1}", this.PreEntryNo.ToString(), System.Environment.NewLine);
				temp.AppendFormat("<EntryDate>{0}</EntryDate>{1}", this.EntryDate.ToString(), System.Environment.NewLine);
				// A nullable without a value still writes its element, with nothing between the
				// tags, unlike the null strings skipped below.
				temp.AppendFormat("<DocumentNo>{0}</DocumentNo>{1}", this.DocumentNo.ToString(), System.Environment.NewLine);
				temp.AppendFormat("<DocumentDate>{0}</DocumentDate>{1}", this.DocumentDate.ToString(), System.Environment.NewLine);
				temp.AppendFormat("<EntryTypeId>{0}</EntryTypeId>{1}", this.EntryTypeId.ToString(), System.Environment.NewLine);
				temp.AppendFormat("<DocumentTypeId>{0}</DocumentTypeId>{1}", this.DocumentTypeId.ToString(), System.Environment.NewLine);
				temp.AppendFormat("<CompanyId>{0}</CompanyId>{1}", this.CompanyId.ToString(), System.Environment.NewLine);
				temp.AppendFormat("<Posted>{0}</Posted>{1}", this.Posted.ToString(), System.Environment.NewLine);
				// Null strings are left out entirely, so the set of elements varies. A record with
				// null Notes has no Notes line, while a null DocumentNo or Amount still shows an
				// element.
				if (this.Notes != null)
				{
					temp.AppendFormat("<Notes>{0}</Notes>{1}", this.Notes.ToString(), System.Environment.NewLine);
				}
				if (this.AttachFile != null)
				{
					temp.AppendFormat("<AttachFile>{0}</AttachFile>{1}", this.AttachFile.ToString(), System.Environment.NewLine);
				}
				if (this.EntryTypeEn != null)
				{
					temp.AppendFormat("<EntryTypeEn>{0}</EntryTypeEn>{1}", this.EntryTypeEn.ToString(), System.Environment.NewLine);
				}
				if (this.EntryTypeAr != null)
				{
					temp.AppendFormat("<EntryTypeAr>{0}</EntryTypeAr>{1}", this.EntryTypeAr.ToString(), System.Environment.NewLine);
				}
				if (this.DocumentTypeEn != null)
				{
					temp.AppendFormat("<DocumentTypeEn>{0}</DocumentTypeEn>{1}", this.DocumentTypeEn.ToString(), System.Environment.NewLine);
				}
				if (this.DocumentTypeAr != null)
				{
					temp.AppendFormat("<DocumentTypeAr>{0}</DocumentTypeAr>{1}", this.DocumentTypeAr.ToString(), System.Environment.NewLine);
				}
				// Amount keeps its decimal scale when printed; for example, 1.50m prints as 1.50.
				temp.AppendFormat("<Amount>{0}</Amount>{1}", this.Amount.ToString(), System.Environment.NewLine);
				return temp.ToString();
			}
			
			#endregion
		}

		#endregion EntryVwEntityData class
		
	}
}
