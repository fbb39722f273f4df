/*
 * Defines a change-tracked budget entity whose seven scalar values, plus a company reference and a
 * list of budget accounts, live in a nested data holder. The entity keeps two holders: one for
 * current values and one for the last accepted snapshot. Property setters write to the current
 * holder, raise change notifications and move an Unchanged state to Changed. AcceptChanges and
 * CancelChanges move data between the two holders, while HasDataChanged and ChangedProperties
 * compare them field by field.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using Quamelor.Entities;
using Dawliasoft.Sculpture.DAAB.Entities;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
namespace Quamelor.Entities
{
    public class EstimatedBudget : EntityBase , ICloneable
    {
        /// <summary>
        /// Current values; every property reads and writes here.
        /// </summary>
        private EstimatedBudgetEntityData _entityData;
        /// <summary>
        /// Snapshot from the last AcceptChanges; it starts as default values (0, null,
        /// DateTime.MinValue) until AcceptChanges runs.
        /// </summary>
        private EstimatedBudgetEntityData _originalData;
        public EstimatedBudget() 
        {
            _entityData = new EstimatedBudgetEntityData();
            _originalData = new EstimatedBudgetEntityData();
        }
        /// <summary>
        /// Fills only the current holder, so the snapshot keeps its defaults; for example, an id of
        /// 5 against the snapshot's 0 makes HasDataChanged return true until AcceptChanges.
        /// </summary>
        public EstimatedBudget(Int32 estimatedBudgetId, String arabicName, Int32 companyId, DateTime endDate, String englishName, String notes, DateTime startDate) 
        {
            _entityData = new EstimatedBudgetEntityData();
            _originalData = new EstimatedBudgetEntityData();
            _entityData.EstimatedBudgetId = estimatedBudgetId;
            _entityData.ArabicName = arabicName;
            _entityData.CompanyId = companyId;
            _entityData.EndDate = endDate;
            _entityData.EnglishName = englishName;
            _entityData.Notes = notes;
            _entityData.StartDate = startDate;
        }
        /// <summary>
        /// Same result as the seven-argument constructor, built by assigning fields on a default
        /// instance; it raises no change notifications and does not touch the entity state.
        /// </summary>
        public static EstimatedBudget CreateEstimatedBudget(Int32 estimatedBudgetId, String arabicName, Int32 companyId, DateTime endDate, String englishName, String notes, DateTime startDate) 
        {
            EstimatedBudget estimatedBudget = new EstimatedBudget();
            estimatedBudget._entityData.EstimatedBudgetId = estimatedBudgetId;
            estimatedBudget._entityData.ArabicName = arabicName;
            estimatedBudget._entityData.CompanyId = companyId;
            estimatedBudget._entityData.EndDate = endDate;
            estimatedBudget._entityData.EnglishName = englishName;
            estimatedBudget._entityData.Notes = notes;
            estimatedBudget._entityData.StartDate = startDate;
            return estimatedBudget;
        }
        public Int32 EstimatedBudgetId 
        {
            get
            {
                return _entityData.EstimatedBudgetId;
            }
            set
            {
                // The equality guard keeps an assignment of the current value from raising events
                // or changing state.
                if (_entityData.EstimatedBudgetId != value)
                {
                    this.SendPropertyChanging();					
                    _entityData.EstimatedBudgetId = value;
                    // Keeps each child account's EstimateBudgetId in step with the new id; reading
                    // the list creates an empty one if none exists.
                    foreach (EstimateBudgetAccount item in _entityData.EstimateBudgetAccountList)
                    {
                        item.EstimateBudgetId = _entityData.EstimatedBudgetId;
                    }

                    this.SendPropertyChanged("EstimatedBudgetId");
                    // Only Unchanged becomes Changed; any other state is left as it is. The same
                    // rule holds in every scalar setter below.
                    if (_entityState == EntityState.Unchanged)
	                {
                        _entityState = EntityState.Changed;
	                }
                }
            }
        }
        /// <summary>
        /// Enterprise Library metadata allowing 0 to 200 characters inclusive; the setter itself
        /// does not enforce it, so the limit applies only when a validator is run on the object.
        /// </summary>
        [StringLengthValidator(0,RangeBoundaryType.Inclusive,200,RangeBoundaryType.Inclusive , MessageTemplate = "Maximum size is 200.")]
        public String ArabicName 
        {
            get
            {
                return _entityData.ArabicName;
            }
            set
            {
                if (_entityData.ArabicName != value)
                {
                    this.SendPropertyChanging();					
                    _entityData.ArabicName = value;
                    this.SendPropertyChanged("ArabicName");
                    if (_entityState == EntityState.Unchanged)
	                {
                        _entityState = EntityState.Changed;
	                }
                }
            }
        }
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
                    this.SendPropertyChanging();					
                    _entityData.CompanyId = value;
                    // Clears the cached Company object so that it cannot point at a different id
                    // than CompanyId.
                    if (_entityData.Company != null)
                    {
                        _entityData.Company = null;
                    }

                    this.SendPropertyChanged("CompanyId");
                    if (_entityState == EntityState.Unchanged)
	                {
                        _entityState = EntityState.Changed;
	                }
                }
            }
        }
        public DateTime EndDate 
        {
            get
            {
                return _entityData.EndDate;
            }
            set
            {
                if (_entityData.EndDate != value)
                {
                    this.SendPropertyChanging();					
                    _entityData.EndDate = value;
                    this.SendPropertyChanged("EndDate");
                    if (_entityState == EntityState.Unchanged)
	                {
                        _entityState = EntityState.Changed;
	                }
                }
            }
        }
        [StringLengthValidator(0,RangeBoundaryType.Inclusive,200,RangeBoundaryType.Inclusive , MessageTemplate = "Maximum size is 200.")]
        public String EnglishName 
        {
            get
            {
                return _entityData.EnglishName;
            }
            set
            {
                if (_entityData.EnglishName != value)
                {
                    this.SendPropertyChanging();					
                    _entityData.EnglishName = value;
                    this.SendPropertyChanged("EnglishName");
                    if (_entityState == EntityState.Unchanged)
	                {
                        _entityState = EntityState.Changed;
	                }
                }
            }
        }
        /// <summary>
        /// The upper bound is Int32.MaxValue, so this attribute sets no practical length limit.
        /// </summary>
        [StringLengthValidator(0,RangeBoundaryType.Inclusive,Int32.MaxValue,RangeBoundaryType.Inclusive , MessageTemplate = "Maximum size is 2147483647.")]
        public String Notes 
        {
            get
            {
                return _entityData.Notes;
            }
            set
            {
                if (_entityData.Notes != value)
                {
                    this.SendPropertyChanging();					
                    _entityData.Notes = value;
                    this.SendPropertyChanged("Notes");
                    if (_entityState == EntityState.Unchanged)
	                {
                        _entityState = EntityState.Changed;
	                }
                }
            }
        }
        public DateTime StartDate 
        {
            get
            {
                return _entityData.StartDate;
            }
            set
            {
                if (_entityData.StartDate != value)
                {
                    this.SendPropertyChanging();					
                    _entityData.StartDate = value;
                    this.SendPropertyChanged("StartDate");
                    if (_entityState == EntityState.Unchanged)
	                {
                        _entityState = EntityState.Changed;
	                }
                }
            }
        }
        /// <summary>
        /// Setting a Company also copies its CompanyId into this entity, and that is what marks the
        /// entity Changed; assigning null only clears the reference and leaves CompanyId as it was.
        /// </summary>
        public Company Company
        {
            get
            {
                return _entityData.Company;
            }
            set
            {
                if (_entityData.Company != value)
                {
                    this.SendPropertyChanging();
                    _entityData.Company = value;
                    this.SendPropertyChanged("Company");
                    if (value != null)
                    {
                        this.CompanyId = value.CompanyId;
                        _entityData.Company = value;
                    }
                }
            }
        }
        /// <summary>
        /// The setter swaps the list directly, without notifications, state change or syncing child
        /// ids.
        /// </summary>
        public List<EstimateBudgetAccount> EstimateBudgetAccountList
        {
            get
            {
                return _entityData.EstimateBudgetAccountList ;
            }
            set
            {
                _entityData.EstimateBudgetAccountList = value;
            }
        }
        public EstimatedBudgetEntityData OriginalData
        {
            get
            {
                return _originalData;
            }
        }
        /// <summary>
        /// Copies both holders and the base state fields. Company and the account list are shared
        /// by reference, not duplicated, because the holder's Copy assigns them directly.
        /// </summary>
        public EstimatedBudget Copy()
        {
            EstimatedBudget copy = new EstimatedBudget();
            copy._entityData = _entityData.Copy();
            copy._originalData = _originalData.Copy();
            copy._entityState = this._entityState;
            copy._suspendEntityEvents = this._suspendEntityEvents;
            copy._tag = this._tag;
            return copy;
        }
        public Object Clone()
        {
            return this.Copy();
        }
        /// <summary>
        /// Makes the current values the new baseline. The snapshot shares the same Company and list
        /// instances as the current data.
        /// </summary>
        public override void AcceptChanges()
        {
            _originalData = _entityData.Copy();
            _entityState = EntityState.Unchanged;
        }
        /// <summary>
        /// Restores the scalar values from the snapshot. Because the list is shared by reference,
        /// changes to list contents are not undone. If AcceptChanges has never run, the snapshot's
        /// lazily created empty list replaces the current one.
        /// </summary>
        public override void CancelChanges()
        {
            _entityData = _originalData.Copy();
            _entityState = EntityState.Unchanged;
        }
        /// <summary>
        /// Compares only the seven scalar fields; changes to Company or the account list alone do
        /// not count. The OR chain stops comparing once one field differs.
        /// </summary>
        public override Boolean HasDataChanged()
        {
            Boolean dataChanged = false;
				
            dataChanged = dataChanged || _entityData.EstimatedBudgetId != _originalData.EstimatedBudgetId;
            dataChanged = dataChanged || _entityData.ArabicName != _originalData.ArabicName;
            dataChanged = dataChanged || _entityData.CompanyId != _originalData.CompanyId;
            dataChanged = dataChanged || _entityData.EndDate != _originalData.EndDate;
            dataChanged = dataChanged || _entityData.EnglishName != _originalData.EnglishName;
            dataChanged = dataChanged || _entityData.Notes != _originalData.Notes;
            dataChanged = dataChanged || _entityData.StartDate != _originalData.StartDate;
            return dataChanged;
        }
        /// <summary>
        /// Lists the names of the scalar fields that differ from the snapshot, in declaration
        /// order; it returns an empty collection when nothing differs.
        /// </summary>
        public override Collection<String> ChangedProperties()
        {
            Collection<String> changedProperties = new Collection<String>();
            if (_entityData.EstimatedBudgetId != _originalData.EstimatedBudgetId) changedProperties.Add("EstimatedBudgetId");
            if (_entityData.ArabicName != _originalData.ArabicName) changedProperties.Add("ArabicName");
            if (_entityData.CompanyId != _originalData.CompanyId) changedProperties.Add("CompanyId");
            if (_entityData.EndDate != _originalData.EndDate) changedProperties.Add("EndDate");
            if (_entityData.EnglishName != _originalData.EnglishName) changedProperties.Add("EnglishName");
            if (_entityData.Notes != _originalData.Notes) changedProperties.Add("Notes");
            if (_entityData.StartDate != _originalData.StartDate) changedProperties.Add("StartDate");
            return changedProperties;
        }
        /// <summary>
        /// Compares current values on both objects, using ordinal string equality and exact
        /// DateTime equality; Company and the list are ignored.
        /// </summary>
        public Boolean Equals(EstimatedBudget obj)
        {
            if (obj.EstimatedBudgetId != this.EstimatedBudgetId) 
				return false;
            if (obj.ArabicName != this.ArabicName) 
				return false;
            if (obj.CompanyId != this.CompanyId) 
				return false;
            if (obj.EndDate != this.EndDate) 
				return false;
            if (obj.EnglishName != this.EnglishName) 
				return false;
            if (obj.Notes != this.Notes) 
				return false;
            if (obj.StartDate != this.StartDate) 
				return false;
            return true;
        }
        /// <summary>
        /// Compares the argument's current values against this entity's snapshot rather than its
        /// current values.
        /// </summary>
        public Boolean EqualOriginal(EstimatedBudget obj)
        {
            if (obj.EstimatedBudgetId != _originalData.EstimatedBudgetId) 
				return false;
            if (obj.ArabicName != _originalData.ArabicName) 
				return false;
            if (obj.CompanyId != _originalData.CompanyId) 
				return false;
            if (obj.EndDate != _originalData.EndDate) 
				return false;
            if (obj.EnglishName != _originalData.EnglishName) 
				return false;
            if (obj.Notes != _originalData.Notes) 
				return false;
            if (obj.StartDate != _originalData.StartDate) 
				return false;
            return true;
        }
		public override string ToString()
		{
			return _entityData.ToString();
		}
		/// <summary>
		/// Plain field holder that both the current values and the snapshot use; the entity does
		/// all tracking itself.
		/// </summary>
		public class EstimatedBudgetEntityData : ICloneable
		{
			public Int32 EstimatedBudgetId;
			public String ArabicName;
			public Int32 CompanyId;
			public DateTime EndDate;
			public String EnglishName;
			public String Notes;
			public DateTime StartDate;
			private Company _company;
			private List<EstimateBudgetAccount> _estimateBudgetAccountList;
			public Company Company
			{
				get { return _company; }
				set { _company = value; }
			}
			public List<EstimateBudgetAccount> EstimateBudgetAccountList
			{
				get
				{
					// Lazy creation means callers never see null, even on a freshly built holder
					// or snapshot.
					if (_estimateBudgetAccountList == null)
					{
						_estimateBudgetAccountList = new List<EstimateBudgetAccount>();
					}
					return _estimateBudgetAccountList; 
				}
				set { _estimateBudgetAccountList = value; }
			}
			/// <summary>
			/// Scalars are copied by value and strings by reference. Calling the list getter
			/// creates a list on the source first, so the source and the copy always end up sharing
			/// one list instance.
			/// </summary>
			public EstimatedBudgetEntityData Copy()
			{
				EstimatedBudgetEntityData copy = new EstimatedBudgetEntityData();
				copy.EstimatedBudgetId = this.EstimatedBudgetId;
				copy.ArabicName = this.ArabicName;
				copy.CompanyId = this.CompanyId;
				copy.EndDate = this.EndDate;
				copy.EnglishName = this.EnglishName;
				copy.Notes = this.Notes;
				copy.StartDate = this.StartDate;
				copy.Company = this.Company;
				copy.EstimateBudgetAccountList = this.EstimateBudgetAccountList;
				return copy;
			}
			public Object Clone()
			{
				return this.Copy();
			}
			public override string ToString()
			{
				// Builds one XML-style element per field, each followed by a newline. Null strings
				// are left out, while ints and dates are always written; dates use the current
				// culture's default DateTime format.
				StringBuilder xmlData = new StringBuilder();
				
				xmlData.AppendFormat("<EstimatedBudgetId>{0}</EstimatedBudgetId>{1}", this.EstimatedBudgetId.ToString(),Environment.NewLine);
				
				if (this.ArabicName != null)
				{
					xmlData.AppendFormat("<ArabicName>{0}</ArabicName>{1}", this.ArabicName.ToString(),Environment.NewLine);
				}
				
				xmlData.AppendFormat("<CompanyId>{0}</CompanyId>{1}", this.CompanyId.ToString(),Environment.NewLine);
				
				xmlData.AppendFormat("<EndDate>{0}</EndDate>{1}", this.EndDate.ToString(),Environment.NewLine);
				
				if (this.EnglishName != null)
				{
					xmlData.AppendFormat("<EnglishName>{0}</EnglishName>{1}", this.EnglishName.ToString(),Environment.NewLine);
				}
				
				if (this.Notes != null)
				{
					xmlData.AppendFormat("<Notes>{0}</Notes>{1}", this.Notes.ToString(),Environment.NewLine);
				}
				
				xmlData.AppendFormat("<StartDate>{0}</StartDate>{1}", this.StartDate.ToString(),Environment.NewLine);
				
			return xmlData.ToString();
			}
		}
    }
}
