/*
 * HR_MainDocument is a change-tracked entity for a main document record: an ID, two names of up to
 * 250 characters each, and two optional timestamps, plus two lists of child documents. It keeps
 * two snapshots: _entityData holds the live values and _originalData holds the last accepted
 * values. Property setters write only to _entityData, raise the base-class change events and move
 * the state from Unchanged to Changed. HasDataChanged, ChangedProperties and EqualOriginal compare
 * the two snapshots field by field. AcceptChanges and CancelChanges copy one snapshot over the
 * other.
 */
using System;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Dawliasoft.Sculpture.DAAB.Entities;

namespace Quamelor.Entities
{
    [Serializable()]
	public class HR_MainDocument :  EntityBase, ICloneable
	{
		/// <summary>
		/// Live values, which the public properties read and write.
		/// </summary>
		private HR_MainDocumentEntityData _entityData;
		/// <summary>
		/// Baseline for change detection. It is replaced only by AcceptChanges and is read by
		/// HasDataChanged, ChangedProperties, EqualOriginal and CancelChanges.
		/// </summary>
		private HR_MainDocumentEntityData _originalData;
		
        #region Constructors
        public HR_MainDocument()
		{
			_entityData = new HR_MainDocumentEntityData();
			_originalData = new HR_MainDocumentEntityData();
			
		}

        /// <summary>
        /// The values go into _entityData only, and _originalData keeps its defaults. For example,
        /// with mainDocumentId 5 the snapshots differ (5 against 0), so HasDataChanged returns true
        /// until AcceptChanges is called.
        /// </summary>
        public HR_MainDocument(Int32 mainDocumentId, String arMainDocumentName, DateTime? created, String enMainDocumentName, DateTime? lastUpdated)
		{
			_entityData = new HR_MainDocumentEntityData();
			_originalData = new HR_MainDocumentEntityData();
			_entityData.MainDocumentId = mainDocumentId;
			_entityData.arMainDocumentName = arMainDocumentName;
			_entityData.Created = created;
			_entityData.enMainDocumentName = enMainDocumentName;
			_entityData.LastUpdated = lastUpdated;
			
		}

		/// <summary>
		/// Builds the same two snapshots as the five-argument constructor, but through the default
		/// constructor. The original snapshot is left at its defaults here too.
		/// </summary>
		public static HR_MainDocument CreateHR_MainDocument(Int32 mainDocumentId, String arMainDocumentName, DateTime? created, String enMainDocumentName, DateTime? lastUpdated)
		{
			HR_MainDocument newHR_MainDocument = new HR_MainDocument();
			newHR_MainDocument._entityData.MainDocumentId = mainDocumentId;
			newHR_MainDocument._entityData.arMainDocumentName = arMainDocumentName;
			newHR_MainDocument._entityData.Created = created;
			newHR_MainDocument._entityData.enMainDocumentName = enMainDocumentName;
			newHR_MainDocument._entityData.LastUpdated = lastUpdated;
			
			return newHR_MainDocument;
		}

        #endregion Constructors

        #region Publics
        public Int32 MainDocumentId
        {
            get
            {
                return _entityData.MainDocumentId;
            }			
			set
			{
			    // Nothing happens when the value is unchanged, so no events fire and the state
			    // stays as it is.
			    if (_entityData.MainDocumentId != value)
			    {
			        SendPropertyChanging();

			        _entityData.MainDocumentId = value;
			        // Writes the new ID into every child item in both lists, so the children
			        // follow their parent's key. Reading these lists creates them empty if they
			        // were null.
			        foreach (var item in _entityData.HR_DependenBasicDocumentList)
			        {
			            item.MainDocumentId = _entityData.MainDocumentId;
			        }
			        foreach (var item in _entityData.HR_EmployeeBasicDocumentList)
			        {
			            item.MainDocumentId = _entityData.MainDocumentId;
			        }
			        
			        SendPropertyChanged("MainDocumentId");

			        // Only Unchanged moves to Changed; any other state is left as is.
			        if (_entityState == EntityState.Unchanged)
			            _entityState = EntityState.Changed;
			    }
			}
        }

        /// <summary>
        /// The 0 to 250 length limit is checked only when Enterprise Library validation is run on
        /// the entity. The setter itself accepts any length.
        /// </summary>
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 250, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 250.")]
        public String arMainDocumentName
        {
            get
            {
                return _entityData.arMainDocumentName;
            }			
			set
			{
			    // String inequality compares by value with ordinal rules, so a change of letter
			    // case counts as a change. Null and empty are treated as different.
			    if (_entityData.arMainDocumentName != value)
			    {
			        SendPropertyChanging();

			        _entityData.arMainDocumentName = value;
			        
			        SendPropertyChanged("arMainDocumentName");

			        if (_entityState == EntityState.Unchanged)
			            _entityState = EntityState.Changed;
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
			    if (_entityData.Created != value)
			    {
			        SendPropertyChanging();

			        _entityData.Created = value;
			        
			        SendPropertyChanged("Created");

			        if (_entityState == EntityState.Unchanged)
			            _entityState = EntityState.Changed;
			    }
			}
        }

        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 250, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 250.")]
        public String enMainDocumentName
        {
            get
            {
                return _entityData.enMainDocumentName;
            }			
			set
			{
			    if (_entityData.enMainDocumentName != value)
			    {
			        SendPropertyChanging();

			        _entityData.enMainDocumentName = value;
			        
			        SendPropertyChanged("enMainDocumentName");

			        if (_entityState == EntityState.Unchanged)
			            _entityState = EntityState.Changed;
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
			    if (_entityData.LastUpdated != value)
			    {
			        SendPropertyChanging();

			        _entityData.LastUpdated = value;
			        
			        SendPropertyChanged("LastUpdated");

			        if (_entityState == EntityState.Unchanged)
			            _entityState = EntityState.Changed;
			    }
			}
        }

        /// <summary>
        /// The lists have no change tracking. Assigning a list raises no events and leaves the
        /// entity state alone, and the snapshot comparisons ignore the lists.
        /// </summary>
        public List<HR_DependenBasicDocument> HR_DependenBasicDocumentList
        {
			get
			{
				return _entityData.HR_DependenBasicDocumentList;
			}
			set
			{
				_entityData.HR_DependenBasicDocumentList = value;
			}
		}

        public List<HR_EmployeeBasicDocument> HR_EmployeeBasicDocumentList
        {
			get
			{
				return _entityData.HR_EmployeeBasicDocumentList;
			}
			set
			{
				_entityData.HR_EmployeeBasicDocumentList = value;
			}
		}

        #endregion Publics

        #region Public Methods

        /// <summary>
        /// Returns the snapshot object itself rather than a copy. Writing to its fields changes the
        /// baseline that HasDataChanged compares against.
        /// </summary>
        public HR_MainDocumentEntityData OriginalData
        {
            get { return _originalData; }
        }

        /// <summary>
        /// The new entity has its own snapshot objects and the same state, event-suspension flag
        /// and tag. Through HR_MainDocumentEntityData.Copy it shares the same child list instances
        /// as the source.
        /// </summary>
        public HR_MainDocument Copy()
		{
			HR_MainDocument copy = new HR_MainDocument();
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
		/// Uses a copy, so later edits to _entityData do not reach the baseline. The child lists
		/// are still the same instances in both snapshots.
		/// </summary>
		public override void AcceptChanges()
		{
			_originalData = _entityData.Copy();
			_entityState = EntityState.Unchanged; 
		}

        /// <summary>
        /// Restores the scalar fields from a copy of the baseline, so the baseline stays unaffected
        /// if the entity is edited again afterwards.
        /// </summary>
        public override void CancelChanges()
		{
			_entityData = _originalData.Copy();
			_entityState = EntityState.Unchanged; 
		}

        /// <summary>
        /// Each step ORs in the previous result, so once one field differs, the later comparisons
        /// short-circuit.
        /// </summary>
        public override bool HasDataChanged()
        {
			bool hasItemChanged = false;
            hasItemChanged = hasItemChanged || (_entityData.MainDocumentId != _originalData.MainDocumentId);
            hasItemChanged = hasItemChanged || (_entityData.arMainDocumentName != _originalData.arMainDocumentName);
            // The three clauses together mean "the nullable values differ". For example, current
            // null against original 1 Jan gives true, and both null gives false.
            hasItemChanged = hasItemChanged || (_entityData.Created == null && _originalData.Created != null) || (_entityData.Created != null && _originalData.Created == null) ||
                (_entityData.Created != null && _originalData.Created != null && _entityData.Created != _originalData.Created);
            hasItemChanged = hasItemChanged || (_entityData.enMainDocumentName != _originalData.enMainDocumentName);
            hasItemChanged = hasItemChanged || (_entityData.LastUpdated == null && _originalData.LastUpdated != null) || (_entityData.LastUpdated != null && _originalData.LastUpdated == null) ||
                (_entityData.LastUpdated != null && _originalData.LastUpdated != null && _entityData.LastUpdated != _originalData.LastUpdated);
            return hasItemChanged;
        }

        /// <summary>
        /// Returns the names in field order using the same comparisons as HasDataChanged. For
        /// example, if only both names were edited, the result is "arMainDocumentName" then
        /// "enMainDocumentName", and an unchanged entity gives an empty collection.
        /// </summary>
        public override Collection<String> ChangedProperties()
        {
            Collection<String> changedProperties = new Collection<String>();
            if (_entityData.MainDocumentId != _originalData.MainDocumentId)
				changedProperties.Add("MainDocumentId");
            if (_entityData.arMainDocumentName != _originalData.arMainDocumentName)
				changedProperties.Add("arMainDocumentName");
            if ((_entityData.Created == null && _originalData.Created != null) || (_entityData.Created != null && _originalData.Created == null) ||
                (_entityData.Created != null && _originalData.Created != null && _entityData.Created != _originalData.Created))
				changedProperties.Add("Created");
            if (_entityData.enMainDocumentName != _originalData.enMainDocumentName)
				changedProperties.Add("enMainDocumentName");
            if ((_entityData.LastUpdated == null && _originalData.LastUpdated != null) || (_entityData.LastUpdated != null && _originalData.LastUpdated == null) ||
                (_entityData.LastUpdated != null && _originalData.LastUpdated != null && _entityData.LastUpdated != _originalData.LastUpdated))
				changedProperties.Add("LastUpdated");
            return changedProperties;
        }

        /// <summary>
        /// This is an overload and not an override of object.Equals, so it does not change how
        /// hash-based collections compare entities. It compares current values on both sides, and
        /// the child lists are not compared.
        /// </summary>
        public bool Equals(HR_MainDocument obj)
        {
            if (obj.MainDocumentId != this.MainDocumentId)return false;
            if (obj.arMainDocumentName != this.arMainDocumentName)return false;
            if ((obj.Created == null && this.Created != null) || (obj.Created != null && this.Created == null) ||
                (obj.Created != null && this.Created != null && obj.Created != this.Created))return false;
            if (obj.enMainDocumentName != this.enMainDocumentName)return false;
            if ((obj.LastUpdated == null && this.LastUpdated != null) || (obj.LastUpdated != null && this.LastUpdated == null) ||
                (obj.LastUpdated != null && this.LastUpdated != null && obj.LastUpdated != this.LastUpdated))return false;
            return true;

        }

        /// <summary>
        /// Compares the argument's current values with this entity's accepted baseline, not with
        /// its current values.
        /// </summary>
        public bool EqualOriginal(HR_MainDocument obj)
        {
            if (obj.MainDocumentId != this._originalData.MainDocumentId)return false;
            if (obj.arMainDocumentName != this._originalData.arMainDocumentName)return false;
            if ((obj.Created == null && this._originalData.Created != null) || (obj.Created != null && this._originalData.Created == null) ||
                (obj.Created != null && this._originalData.Created != null && obj.Created != this._originalData.Created))return false;
            if (obj.enMainDocumentName != this._originalData.enMainDocumentName)return false;
            if ((obj.LastUpdated == null && this._originalData.LastUpdated != null) || (obj.LastUpdated != null && this._originalData.LastUpdated == null) ||
                (obj.LastUpdated != null && this._originalData.LastUpdated != null && obj.LastUpdated != this._originalData.LastUpdated))return false;
            return true;

        }

        /// <summary>
        /// Passes through to the snapshot's formatter, so the output shows current values only.
        /// </summary>
        public override string ToString()
        {
            return _entityData.ToString();
        }

        #endregion Public Methods

        /// <summary>
        /// Plain field container for one snapshot. It lets the entity hold the live state and the
        /// baseline as two separate objects.
        /// </summary>
        [Serializable()]
		public class HR_MainDocumentEntityData : ICloneable
		{
			public Int32 MainDocumentId;
			public String arMainDocumentName;
			public DateTime? Created;
			public String enMainDocumentName;
			public DateTime? LastUpdated;
			
			/// <summary>
			/// Backing fields that can be null. The properties below create them on first read.
			/// </summary>
			private List<HR_DependenBasicDocument> _hR_DependenBasicDocumentList;
            private List<HR_EmployeeBasicDocument> _hR_EmployeeBasicDocumentList;
            
            #region Properties
            public List<HR_DependenBasicDocument> HR_DependenBasicDocumentList
            {
				get
				{
					// Lazy creation means a reader never sees null, but assigning null is allowed
					// and gets replaced on the next read.
					if (_hR_DependenBasicDocumentList == null)
					{
						_hR_DependenBasicDocumentList = new List<HR_DependenBasicDocument>();
					}
					return _hR_DependenBasicDocumentList;
				}
				set
				{
					_hR_DependenBasicDocumentList = value;
				}
			}
			public List<HR_EmployeeBasicDocument> HR_EmployeeBasicDocumentList
            {
				get
				{
					if (_hR_EmployeeBasicDocumentList == null)
					{
						_hR_EmployeeBasicDocumentList = new List<HR_EmployeeBasicDocument>();
					}
					return _hR_EmployeeBasicDocumentList;
				}
				set
				{
					_hR_EmployeeBasicDocumentList = value;
				}
			}

            #endregion Properties
            
            /// <summary>
            /// Scalar fields are copied by value, and nullable dates are value types, so they are
            /// independent.
            /// </summary>
            public HR_MainDocumentEntityData Copy()
            {
				HR_MainDocumentEntityData copy = new HR_MainDocumentEntityData();
				
				copy.MainDocumentId = this.MainDocumentId;
				copy.arMainDocumentName = this.arMainDocumentName;
				copy.Created = this.Created;
				copy.enMainDocumentName = this.enMainDocumentName;
				copy.LastUpdated = this.LastUpdated;
				// The list references are assigned rather than duplicated, so both snapshots point
				// at the same lists. Reading the source property first creates the list there if
				// it was null.
				copy.HR_DependenBasicDocumentList = this.HR_DependenBasicDocumentList;
				copy.HR_EmployeeBasicDocumentList = this.HR_EmployeeBasicDocumentList;
				return copy;
			}

            public object Clone()
			{
				return Copy();
			}
			
			/// <summary>
			/// Writes one tag-wrapped line per field with Environment.NewLine separators. The
			/// values are inserted as they are, without escaping.
			/// </summary>
			public override string ToString()
			{
				StringBuilder buffer = new StringBuilder();
                buffer.AppendFormat("<MainDocumentId>{0}</MainDocumentId>{1}", MainDocumentId.ToString(), System.Environment.NewLine);
                // The name lines are left out entirely when a name is null.
                if (arMainDocumentName != null) 
                { buffer.AppendFormat("<arMainDocumentName>{0}</arMainDocumentName>{1}", arMainDocumentName.ToString(), System.Environment.NewLine); }
                // The date lines are always written. A null date prints as an empty element,
                // because Nullable.ToString returns an empty string when there is no value.
                buffer.AppendFormat("<Created>{0}</Created>{1}", Created.ToString(), System.Environment.NewLine);
                if (enMainDocumentName != null) 
                { buffer.AppendFormat("<enMainDocumentName>{0}</enMainDocumentName>{1}", enMainDocumentName.ToString(), System.Environment.NewLine); }
                buffer.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", LastUpdated.ToString(), System.Environment.NewLine);
				return buffer.ToString();
			}
		}

	}
}
