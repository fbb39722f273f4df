/*
 * Holds one re-evaluation record for a fixed asset as a change-tracked entity: fourteen scalar
 * values plus references to eight related parent entities, all kept in a nested data object. Two
 * instances of that data object are held: the live one that every property reads and writes, and a
 * baseline snapshot. AcceptChanges moves the live values into the baseline and CancelChanges
 * restores them, while HasDataChanged, ChangedProperties and EqualOriginal compare against the
 * baseline. Each scalar setter raises the change events inherited from EntityBase and moves the
 * entity state from Unchanged to Modified; a foreign-key setter also drops the cached parent. Each
 * parent setter copies the parent's key and company into the scalar fields, so parent and key stay
 * aligned.
 */
#region Using directives

using System;
using System.Data.SqlTypes;
using System.Text;
using System.Xml.Serialization;
using System.Collections.ObjectModel;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Dawliasoft.Sculpture.DAAB.Entities;

#endregion

namespace Quamelor.Entities
{
	/// <summary>
	/// This object represents the properties and methods of a FA_ReEvaluarte.
	/// </summary>
	public class FA_ReEvaluarte: EntityBase, ICloneable
	{
		/// <summary>
		/// Live values: every public property reads and writes here, and Copy, ToString, Equals and
		/// the change-detection methods treat it as the current state.
		/// </summary>
		private FA_ReEvaluarteEntityData _entityData;
		/// <summary>
		/// Baseline snapshot for change detection. Property setters never write it; AcceptChanges
		/// replaces it with a copy of the live values, and CancelChanges copies it back.
		/// </summary>
		private FA_ReEvaluarteEntityData _originalData;

		/// <summary>
		/// Constructor
		/// </summary>		
		public FA_ReEvaluarte()
		{

			// Both data objects start at their defaults, so live and baseline match and every
			// parent reference is null.
			_entityData = new FA_ReEvaluarteEntityData();
			_originalData = new FA_ReEvaluarteEntityData();
		}//Constructor

        public FA_ReEvaluarte(int reevaluateId, int companyId, string fixedAssetId, Nullable<System.DateTime> lastUpdated, string notes, string reevaluateAccountId, Nullable<int> reevaluateActivityId, Nullable<int> reevaluateBranchId, Nullable<int> reevaluateCostCenterId, System.DateTime reevaluateDate, Nullable<int> reevaluateFirstAnalysisId, Nullable<int> reevaluateProjectId, Nullable<int> reevaluateSecondAnalysisId, decimal reevaluateValue)
        {
            // Fills only the live values and leaves the baseline at defaults. With reevaluateId 5,
            // for example, HasDataChanged compares 5 with 0 and returns true until AcceptChanges
            // is called.
            _entityData = new FA_ReEvaluarteEntityData();
            _originalData = new FA_ReEvaluarteEntityData();
            
            // Fields are written directly rather than through the properties, so no change events
            // fire and the entity state is not touched here.
            _entityData.ReevaluateId = reevaluateId;
            _entityData.CompanyId = companyId;
            _entityData.FixedAssetId = fixedAssetId;
            _entityData.LastUpdated = lastUpdated;
            _entityData.Notes = notes;
            _entityData.ReevaluateAccountId = reevaluateAccountId;
            _entityData.ReevaluateActivityId = reevaluateActivityId;
            _entityData.ReevaluateBranchId = reevaluateBranchId;
            _entityData.ReevaluateCostCenterId = reevaluateCostCenterId;
            _entityData.ReevaluateDate = reevaluateDate;
            _entityData.ReevaluateFirstAnalysisId = reevaluateFirstAnalysisId;
            _entityData.ReevaluateProjectId = reevaluateProjectId;
            _entityData.ReevaluateSecondAnalysisId = reevaluateSecondAnalysisId;
            _entityData.ReevaluateValue = reevaluateValue;
        }

        public static FA_ReEvaluarte CreateFA_ReEvaluarte(int reevaluateId, int companyId, string fixedAssetId, Nullable<System.DateTime> lastUpdated, string notes, string reevaluateAccountId, Nullable<int> reevaluateActivityId, Nullable<int> reevaluateBranchId, Nullable<int> reevaluateCostCenterId, System.DateTime reevaluateDate, Nullable<int> reevaluateFirstAnalysisId, Nullable<int> reevaluateProjectId, Nullable<int> reevaluateSecondAnalysisId, decimal reevaluateValue)
        {
            // Builds through the parameterless constructor and then writes straight into the live
            // data, with the same result as the fourteen-argument constructor: no events, baseline
            // left at defaults, parent references null.
            FA_ReEvaluarte newFA_ReEvaluarte = new FA_ReEvaluarte();
            
            newFA_ReEvaluarte._entityData.ReevaluateId = reevaluateId;
            newFA_ReEvaluarte._entityData.CompanyId = companyId;
            newFA_ReEvaluarte._entityData.FixedAssetId = fixedAssetId;
            newFA_ReEvaluarte._entityData.LastUpdated = lastUpdated;
            newFA_ReEvaluarte._entityData.Notes = notes;
            newFA_ReEvaluarte._entityData.ReevaluateAccountId = reevaluateAccountId;
            newFA_ReEvaluarte._entityData.ReevaluateActivityId = reevaluateActivityId;
            newFA_ReEvaluarte._entityData.ReevaluateBranchId = reevaluateBranchId;
            newFA_ReEvaluarte._entityData.ReevaluateCostCenterId = reevaluateCostCenterId;
            newFA_ReEvaluarte._entityData.ReevaluateDate = reevaluateDate;
            newFA_ReEvaluarte._entityData.ReevaluateFirstAnalysisId = reevaluateFirstAnalysisId;
            newFA_ReEvaluarte._entityData.ReevaluateProjectId = reevaluateProjectId;
            newFA_ReEvaluarte._entityData.ReevaluateSecondAnalysisId = reevaluateSecondAnalysisId;
            newFA_ReEvaluarte._entityData.ReevaluateValue = reevaluateValue;
            
            return newFA_ReEvaluarte;
        }

		public int ReevaluateId
		{
			get
			{
				return _entityData.ReevaluateId;
			}
			set
			{
				// Every scalar setter in this class follows this sequence. An equal value is
				// ignored, with no events and no state change; otherwise SendPropertyChanging runs
				// before the write and SendPropertyChanged with the property name after it.
				if ( _entityData.ReevaluateId != value )
				{
					SendPropertyChanging();
					_entityData.ReevaluateId = value;					
					SendPropertyChanged("ReevaluateId");
					// Only Unchanged is promoted to Modified and any other state is left as it is.
					// Setting a value back to its original does not return the state to Unchanged,
					// because the baseline is not consulted here.
					if (_entityState == EntityState.Unchanged) 
					{
						_entityState = EntityState.Modified;
					}
				}
			}
		}//ReevaluateId	
		
		public int CompanyId
		{
			get
			{
				return _entityData.CompanyId;
			}
			set
			{
				// CompanyId is also written by every parent setter below, so the parent assigned
				// last decides its value.
				if ( _entityData.CompanyId != value )
				{
					SendPropertyChanging();
					_entityData.CompanyId = value;					
					SendPropertyChanged("CompanyId");
					if (_entityState == EntityState.Unchanged) 
					{
						_entityState = EntityState.Modified;
					}
				}
			}
		}//CompanyId	
		
		/// <summary>
		/// The Enterprise Library validator allows 0 to 50 characters inclusive. It is checked only
		/// when validation is run on the object, not by this setter, so a longer value is still
		/// stored.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
		public string FixedAssetId
		{
			get
			{
				return _entityData.FixedAssetId;
			}
			set
			{
				if ( _entityData.FixedAssetId != value )
				{
					SendPropertyChanging();
					_entityData.FixedAssetId = value;
                    // The cached FA_FixedAsset belongs to the old key, so it is dropped to keep
                    // key and reference from disagreeing. The FA_FixedAsset setter relies on this
                    // and restores the reference afterwards.
                    if (_entityData.FA_FixedAsset != null)
                    {
                        _entityData.FA_FixedAsset = null;
                    }
					SendPropertyChanged("FixedAssetId");
					if (_entityState == EntityState.Unchanged) 
					{
						_entityState = EntityState.Modified;
					}
				}
			}
		}//FixedAssetId	
		
		public Nullable<System.DateTime> LastUpdated
		{
			get
			{
				return _entityData.LastUpdated;
			}
			set
			{
				// Nullable comparison treats null and null as equal, and null and any date as
				// different, so clearing a set value marks the entity Modified.
				if ( _entityData.LastUpdated != value )
				{
					SendPropertyChanging();
					_entityData.LastUpdated = value;					
					SendPropertyChanged("LastUpdated");
					if (_entityState == EntityState.Unchanged) 
					{
						_entityState = EntityState.Modified;
					}
				}
			}
		}//LastUpdated	
		
		/// <summary>
		/// Allows 0 to 500 characters inclusive, checked only when validation runs.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 500, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 500.")]
		public string Notes
		{
			get
			{
				return _entityData.Notes;
			}
			set
			{
				// String != compares contents, not references, so assigning an equal string built
				// elsewhere raises no events.
				if ( _entityData.Notes != value )
				{
					SendPropertyChanging();
					_entityData.Notes = value;					
					SendPropertyChanged("Notes");
					if (_entityState == EntityState.Unchanged) 
					{
						_entityState = EntityState.Modified;
					}
				}
			}
		}//Notes	
		
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
		public string ReevaluateAccountId
		{
			get
			{
				return _entityData.ReevaluateAccountId;
			}
			set
			{
				if ( _entityData.ReevaluateAccountId != value )
				{
					SendPropertyChanging();
					_entityData.ReevaluateAccountId = value;
                    // Same key-to-parent rule as FixedAssetId: a changed account key invalidates
                    // the cached Account.
                    if (_entityData.Account != null)
                    {
                        _entityData.Account = null;
                    }
					SendPropertyChanged("ReevaluateAccountId");
					if (_entityState == EntityState.Unchanged) 
					{
						_entityState = EntityState.Modified;
					}
				}
			}
		}//ReevaluateAccountId	
		
		public Nullable<int> ReevaluateActivityId
		{
			get
			{
				return _entityData.ReevaluateActivityId;
			}
			set
			{
				if ( _entityData.ReevaluateActivityId != value )
				{
					SendPropertyChanging();
					_entityData.ReevaluateActivityId = value;
                    // Clearing the key to null also drops the cached Activity; no new parent is
                    // looked up here.
                    if (_entityData.Activity != null)
                    {
                        _entityData.Activity = null;
                    }
					SendPropertyChanged("ReevaluateActivityId");
					if (_entityState == EntityState.Unchanged) 
					{
						_entityState = EntityState.Modified;
					}
				}
			}
		}//ReevaluateActivityId	
		
		public Nullable<int> ReevaluateBranchId
		{
			get
			{
				return _entityData.ReevaluateBranchId;
			}
			set
			{
				if ( _entityData.ReevaluateBranchId != value )
				{
					SendPropertyChanging();
					_entityData.ReevaluateBranchId = value;
                    // The cached Branch is dropped whenever the key really changes, including a
                    // change to null.
                    if (_entityData.Branch != null)
                    {
                        _entityData.Branch = null;
                    }
					SendPropertyChanged("ReevaluateBranchId");
					if (_entityState == EntityState.Unchanged) 
					{
						_entityState = EntityState.Modified;
					}
				}
			}
		}//ReevaluateBranchId	
		
		public Nullable<int> ReevaluateCostCenterId
		{
			get
			{
				return _entityData.ReevaluateCostCenterId;
			}
			set
			{
				if ( _entityData.ReevaluateCostCenterId != value )
				{
					SendPropertyChanging();
					_entityData.ReevaluateCostCenterId = value;
                    // Same rule for the cost centre key; an unchanged key keeps the cached
                    // CostCenter.
                    if (_entityData.CostCenter != null)
                    {
                        _entityData.CostCenter = null;
                    }
					SendPropertyChanged("ReevaluateCostCenterId");
					if (_entityState == EntityState.Unchanged) 
					{
						_entityState = EntityState.Modified;
					}
				}
			}
		}//ReevaluateCostCenterId	
		
		public DateTime ReevaluateDate
		{
			get
			{
				return _entityData.ReevaluateDate;
			}
			set
			{
				// DateTime equality compares ticks, so changing only the time of day still counts
				// as a change.
				if ( _entityData.ReevaluateDate != value )
				{
					SendPropertyChanging();
					_entityData.ReevaluateDate = value;					
					SendPropertyChanged("ReevaluateDate");
					if (_entityState == EntityState.Unchanged) 
					{
						_entityState = EntityState.Modified;
					}
				}
			}
		}//ReevaluateDate	
		
		public Nullable<int> ReevaluateFirstAnalysisId
		{
			get
			{
				return _entityData.ReevaluateFirstAnalysisId;
			}
			set
			{
				if ( _entityData.ReevaluateFirstAnalysisId != value )
				{
					SendPropertyChanging();
					_entityData.ReevaluateFirstAnalysisId = value;
                    // Same rule for the first analysis key and its cached parent.
                    if (_entityData.FirstAnalysis != null)
                    {
                        _entityData.FirstAnalysis = null;
                    }
					SendPropertyChanged("ReevaluateFirstAnalysisId");
					if (_entityState == EntityState.Unchanged) 
					{
						_entityState = EntityState.Modified;
					}
				}
			}
		}//ReevaluateFirstAnalysisId	
		
		public Nullable<int> ReevaluateProjectId
		{
			get
			{
				return _entityData.ReevaluateProjectId;
			}
			set
			{
				if ( _entityData.ReevaluateProjectId != value )
				{
					SendPropertyChanging();
					_entityData.ReevaluateProjectId = value;
                    // Same rule for the project key and its cached Project.
                    if (_entityData.Project != null)
                    {
                        _entityData.Project = null;
                    }
					SendPropertyChanged("ReevaluateProjectId");
					if (_entityState == EntityState.Unchanged) 
					{
						_entityState = EntityState.Modified;
					}
				}
			}
		}//ReevaluateProjectId	
		
		public Nullable<int> ReevaluateSecondAnalysisId
		{
			get
			{
				return _entityData.ReevaluateSecondAnalysisId;
			}
			set
			{
				if ( _entityData.ReevaluateSecondAnalysisId != value )
				{
					SendPropertyChanging();
					_entityData.ReevaluateSecondAnalysisId = value;
                    // Same rule for the second analysis key and its cached parent.
                    if (_entityData.SecondAnalysis != null)
                    {
                        _entityData.SecondAnalysis = null;
                    }
					SendPropertyChanged("ReevaluateSecondAnalysisId");
					if (_entityState == EntityState.Unchanged) 
					{
						_entityState = EntityState.Modified;
					}
				}
			}
		}//ReevaluateSecondAnalysisId	
		
		public decimal ReevaluateValue
		{
			get
			{
				return _entityData.ReevaluateValue;
			}
			set
			{
				// Decimal equality compares numeric value, so 1.0 and 1.00 are equal and raise no
				// events.
				if ( _entityData.ReevaluateValue != value )
				{
					SendPropertyChanging();
					_entityData.ReevaluateValue = value;					
					SendPropertyChanged("ReevaluateValue");
					if (_entityState == EntityState.Unchanged) 
					{
						_entityState = EntityState.Modified;
					}
				}
			}
		}//ReevaluateValue	

		/// <summary>
		/// This property represents the Account related to this object. 
		/// </summary>
		public Account Account
		{
			get
			{
				return _entityData.Account;
			}
			set
			{
                // Reference comparison: assigning the same Account object again does nothing.
                if (_entityData.Account != value)
                {
					SendPropertyChanging();
					// Stored before the key is synced. The key setter then clears this reference
					// because it is not null, which is why it is stored a second time below.
					_entityData.Account = value;
					SendPropertyChanged("Account");
					// A null parent only clears the reference; ReevaluateAccountId and CompanyId
					// keep their old values.
					if (value != null)
					{
	                    // Trace: old key "A", new Account with AccountId "B" and CompanyId 2. The
	                    // key setter sees a difference, raises its events, clears the cached
	                    // Account and marks Modified; CompanyId then becomes 2 the same way;
	                    // finally the reference is restored.
	                    this.ReevaluateAccountId = value.AccountId;
	                    this.CompanyId = value.CompanyId;
	                    // Restores the reference that the key setter just cleared. Without this
	                    // line Account would read null right after being assigned a non-null
	                    // value.
	                    _entityData.Account = value;
					}
                }
			}
		}

		/// <summary>
		/// This property represents the Activity related to this object. 
		/// </summary>
		public Activity Activity
		{
			get
			{
				return _entityData.Activity;
			}
			set
			{
                if (_entityData.Activity != value)
                {
					// The parent setter itself never changes the entity state. Only the key and
					// CompanyId setters called below can mark it Modified, and only when their
					// values differ.
					SendPropertyChanging();
					_entityData.Activity = value;
					SendPropertyChanged("Activity");
					if (value != null)
					{
	                    this.ReevaluateActivityId = value.ActivityId;
	                    this.CompanyId = value.CompanyId;
	                    // Restores the Activity reference in case ReevaluateActivityId's setter
	                    // cleared it.
	                    _entityData.Activity = value;
					}
                }
			}
		}

		/// <summary>
		/// This property represents the Branch related to this object. 
		/// </summary>
		public Branch Branch
		{
			get
			{
				return _entityData.Branch;
			}
			set
			{
                if (_entityData.Branch != value)
                {
					SendPropertyChanging();
					_entityData.Branch = value;
					SendPropertyChanged("Branch");
					if (value != null)
					{
	                    // When BranchId already equals the current key, the key setter does
	                    // nothing and the reference stored above survives. Either way the line
	                    // below leaves the new Branch in place.
	                    this.ReevaluateBranchId = value.BranchId;
	                    this.CompanyId = value.CompanyId;
	                    _entityData.Branch = value;
					}
                }
			}
		}

		/// <summary>
		/// This property represents the CostCenter related to this object. 
		/// </summary>
		public CostCenter CostCenter
		{
			get
			{
				return _entityData.CostCenter;
			}
			set
			{
                if (_entityData.CostCenter != value)
                {
					SendPropertyChanging();
					_entityData.CostCenter = value;
					SendPropertyChanged("CostCenter");
					if (value != null)
					{
	                    // Same sequence as Account: sync key, sync company, then re-store the
	                    // reference.
	                    this.ReevaluateCostCenterId = value.CostCenterId;
	                    this.CompanyId = value.CompanyId;
	                    _entityData.CostCenter = value;
					}
                }
			}
		}

		/// <summary>
		/// This property represents the FA_FixedAsset related to this object. 
		/// </summary>
		public FA_FixedAsset FA_FixedAsset
		{
			get
			{
				return _entityData.FA_FixedAsset;
			}
			set
			{
                if (_entityData.FA_FixedAsset != value)
                {
					SendPropertyChanging();
					_entityData.FA_FixedAsset = value;
					SendPropertyChanged("FA_FixedAsset");
					if (value != null)
					{
	                    // The string key is copied through the FixedAssetId setter, which clears
	                    // the cached parent when the key differs; the next lines restore company
	                    // and reference.
	                    this.FixedAssetId = value.FixedAssetId;
	                    this.CompanyId = value.CompanyId;
	                    _entityData.FA_FixedAsset = value;
					}
                }
			}
		}

		/// <summary>
		/// This property represents the FirstAnalysis related to this object. 
		/// </summary>
		public FirstAnalysis FirstAnalysis
		{
			get
			{
				return _entityData.FirstAnalysis;
			}
			set
			{
                if (_entityData.FirstAnalysis != value)
                {
					SendPropertyChanging();
					_entityData.FirstAnalysis = value;
					SendPropertyChanged("FirstAnalysis");
					if (value != null)
					{
	                    // Same key, company and reference sequence for FirstAnalysis.
	                    this.ReevaluateFirstAnalysisId = value.FirstAnalysisId;
	                    this.CompanyId = value.CompanyId;
	                    _entityData.FirstAnalysis = value;
					}
                }
			}
		}

		/// <summary>
		/// This property represents the Project related to this object. 
		/// </summary>
		public Project Project
		{
			get
			{
				return _entityData.Project;
			}
			set
			{
                if (_entityData.Project != value)
                {
					SendPropertyChanging();
					_entityData.Project = value;
					SendPropertyChanged("Project");
					if (value != null)
					{
	                    // Same key, company and reference sequence for Project.
	                    this.ReevaluateProjectId = value.ProjectId;
	                    this.CompanyId = value.CompanyId;
	                    _entityData.Project = value;
					}
                }
			}
		}

		/// <summary>
		/// This property represents the SecondAnalysis related to this object. 
		/// </summary>
		public SecondAnalysis SecondAnalysis
		{
			get
			{
				return _entityData.SecondAnalysis;
			}
			set
			{
                if (_entityData.SecondAnalysis != value)
                {
					SendPropertyChanging();
					_entityData.SecondAnalysis = value;
					SendPropertyChanged("SecondAnalysis");
					if (value != null)
					{
	                    // Same key, company and reference sequence for SecondAnalysis.
	                    this.ReevaluateSecondAnalysisId = value.SecondAnalysisId;
	                    this.CompanyId = value.CompanyId;
	                    _entityData.SecondAnalysis = value;
					}
                }
			}
		}

		/// <summary>
		/// Returns the snapshot object itself, not a copy. Writing its public fields therefore
		/// changes the baseline that HasDataChanged, ChangedProperties and EqualOriginal compare
		/// against.
		/// </summary>
		public FA_ReEvaluarteEntityData OriginalData
		{
			get
			{
				return _originalData;
			}
		}

		public FA_ReEvaluarte Copy()
		{
			// Both data objects are copied field by field, so scalar edits to the copy do not
			// reach this instance; parent entities are shared by reference.
			FA_ReEvaluarte newFA_ReEvaluarte = new FA_ReEvaluarte();
			
			newFA_ReEvaluarte._entityData = this._entityData.Copy();
            newFA_ReEvaluarte._originalData = this._originalData.Copy();

			// Base-class fields are carried over too, so the copy reports the same entity state as
			// its source.
			newFA_ReEvaluarte._entityState = this._entityState;
			newFA_ReEvaluarte._suspendEntityEvents = this._suspendEntityEvents;
			newFA_ReEvaluarte._tag = this._tag;

			return newFA_ReEvaluarte;
		}
		
		public object Clone() 
		{
			// ICloneable entry point; returns the same result as Copy, typed as object.
			return this.Copy();
		}

		
		/// <summary>
		/// AcceptChanges this instance.
		/// </summary>
		public override void AcceptChanges()
		{
			// A copy rather than the live object itself; otherwise later edits would also land in
			// the baseline and hide every change.
			_originalData = _entityData.Copy();
			// Sets Unchanged directly and raises no property events.
			_entityState = EntityState.Unchanged;
		}

		/// <summary>
		/// Resets this instance.
		/// </summary>
		public override void CancelChanges()
		{
		    // Restores the baseline values, including the parent references it held at the last
		    // AcceptChanges. No property change events are raised, so listeners are not told about
		    // the reverted values.
		    _entityData = _originalData.Copy();
		    _entityState = EntityState.Unchanged;
		}

		/// <summary>
		/// Determines whether this instance has data changed.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if this instance has data changed; otherwise, <c>false</c>.
		/// </returns>
		public override bool HasDataChanged()
		{
			// Compares the fourteen scalar fields only; parent references are ignored, though
			// assigning a parent normally changes a key as well. Once one comparison is true, ||
			// skips the rest.
			bool result = false;
			
			result = result || (_entityData.ReevaluateId != _originalData.ReevaluateId);
			result = result || (_entityData.CompanyId != _originalData.CompanyId);
			result = result || (_entityData.FixedAssetId != _originalData.FixedAssetId);
			result = result || (_entityData.LastUpdated != _originalData.LastUpdated);
			result = result || (_entityData.Notes != _originalData.Notes);
			result = result || (_entityData.ReevaluateAccountId != _originalData.ReevaluateAccountId);
			result = result || (_entityData.ReevaluateActivityId != _originalData.ReevaluateActivityId);
			result = result || (_entityData.ReevaluateBranchId != _originalData.ReevaluateBranchId);
			result = result || (_entityData.ReevaluateCostCenterId != _originalData.ReevaluateCostCenterId);
			result = result || (_entityData.ReevaluateDate != _originalData.ReevaluateDate);
			result = result || (_entityData.ReevaluateFirstAnalysisId != _originalData.ReevaluateFirstAnalysisId);
			result = result || (_entityData.ReevaluateProjectId != _originalData.ReevaluateProjectId);
			result = result || (_entityData.ReevaluateSecondAnalysisId != _originalData.ReevaluateSecondAnalysisId);
			result = result || (_entityData.ReevaluateValue != _originalData.ReevaluateValue);
			
            return result;
		}


		/// <summary>
		/// Gets the changed properties.
		/// </summary>
		public override Collection<string> ChangedProperties()
		{
			// Checks the same fourteen fields in declaration order and adds the name of each
			// differing one; the collection is empty when nothing differs. For example, baseline
			// Notes null and live Notes "x" give a collection holding only "Notes".
			Collection<string> changedProperties = new Collection<string>();
			
			
			if (_entityData.ReevaluateId != _originalData.ReevaluateId)
			{
				changedProperties.Add("ReevaluateId");
			}
			if (_entityData.CompanyId != _originalData.CompanyId)
			{
				changedProperties.Add("CompanyId");
			}
			if (_entityData.FixedAssetId != _originalData.FixedAssetId)
			{
				changedProperties.Add("FixedAssetId");
			}			
			if (_entityData.LastUpdated != _originalData.LastUpdated)
			{
				changedProperties.Add("LastUpdated");
			}
			if (_entityData.Notes != _originalData.Notes)
			{
				changedProperties.Add("Notes");
			}
			if (_entityData.ReevaluateAccountId != _originalData.ReevaluateAccountId)
			{
				changedProperties.Add("ReevaluateAccountId");
			}
			if (_entityData.ReevaluateActivityId != _originalData.ReevaluateActivityId)
			{
				changedProperties.Add("ReevaluateActivityId");
			}
			if (_entityData.ReevaluateBranchId != _originalData.ReevaluateBranchId)
			{
				changedProperties.Add("ReevaluateBranchId");
			}
			if (_entityData.ReevaluateCostCenterId != _originalData.ReevaluateCostCenterId)
			{
				changedProperties.Add("ReevaluateCostCenterId");
			}
			if (_entityData.ReevaluateDate != _originalData.ReevaluateDate)
			{
				changedProperties.Add("ReevaluateDate");
			}
			if (_entityData.ReevaluateFirstAnalysisId != _originalData.ReevaluateFirstAnalysisId)
			{
				changedProperties.Add("ReevaluateFirstAnalysisId");
			}
			if (_entityData.ReevaluateProjectId != _originalData.ReevaluateProjectId)
			{
				changedProperties.Add("ReevaluateProjectId");
			}
			if (_entityData.ReevaluateSecondAnalysisId != _originalData.ReevaluateSecondAnalysisId)
			{
				changedProperties.Add("ReevaluateSecondAnalysisId");
			}
			if (_entityData.ReevaluateValue != _originalData.ReevaluateValue)
			{
				changedProperties.Add("ReevaluateValue");
			}
			
			return changedProperties;
		}

		/// <returns>True if obj equal to this instance.</returns>
		public bool Equals(FA_ReEvaluarte obj)
		{
			
			// obj must not be null, since its properties are read directly. Current values of both
			// instances are compared field by field, returning false at the first difference;
			// parent references, entity state and baselines are not compared.
			if (obj.ReevaluateId != this.ReevaluateId)
			{
				return false;
			}
			if (obj.CompanyId != this.CompanyId)
			{
				return false;
			}
			if (obj.FixedAssetId != this.FixedAssetId)
			{
				return false;
			}
			if (obj.LastUpdated != this.LastUpdated)
			{
				return false;
			}
			if (obj.Notes != this.Notes)
			{
				return false;
			}
			if (obj.ReevaluateAccountId != this.ReevaluateAccountId)
			{
				return false;
			}
			if (obj.ReevaluateActivityId != this.ReevaluateActivityId)
			{
				return false;
			}
			if (obj.ReevaluateBranchId != this.ReevaluateBranchId)
			{
				return false;
			}
			if (obj.ReevaluateCostCenterId != this.ReevaluateCostCenterId)
			{
				return false;
			}
			if (obj.ReevaluateDate != this.ReevaluateDate)
			{
				return false;
			}
			if (obj.ReevaluateFirstAnalysisId != this.ReevaluateFirstAnalysisId)
			{
				return false;
			}
			if (obj.ReevaluateProjectId != this.ReevaluateProjectId)
			{
				return false;
			}
			if (obj.ReevaluateSecondAnalysisId != this.ReevaluateSecondAnalysisId)
			{
				return false;
			}
			if (obj.ReevaluateValue != this.ReevaluateValue)
			{
				return false;
			}
			
            return true;
		}

		/// <returns>True if obj equal to the original data of this instance.</returns>
		public bool EqualOriginal(FA_ReEvaluarte obj)
		{
			
			// Compares obj's current values with this instance's baseline, not its live values;
			// obj must not be null. If this instance was accepted and then edited, a Copy taken
			// right after AcceptChanges still returns true here while Equals returns false.
			if (obj.ReevaluateId != this._originalData.ReevaluateId)
			{
				return false;
			}
			if (obj.CompanyId != this._originalData.CompanyId)
			{
				return false;
			}
			if (obj.FixedAssetId != this._originalData.FixedAssetId)
			{
				return false;
			}
			if (obj.LastUpdated != this._originalData.LastUpdated)
			{
				return false;
			}
			if (obj.Notes != this._originalData.Notes)
			{
				return false;
			}
			if (obj.ReevaluateAccountId != this._originalData.ReevaluateAccountId)
			{
				return false;
			}
			if (obj.ReevaluateActivityId != this._originalData.ReevaluateActivityId)
			{
				return false;
			}
			if (obj.ReevaluateBranchId != this._originalData.ReevaluateBranchId)
			{
				return false;
			}
			if (obj.ReevaluateCostCenterId != this._originalData.ReevaluateCostCenterId)
			{
				return false;
			}
			if (obj.ReevaluateDate != this._originalData.ReevaluateDate)
			{
				return false;
			}
			if (obj.ReevaluateFirstAnalysisId != this._originalData.ReevaluateFirstAnalysisId)
			{
				return false;
			}
			if (obj.ReevaluateProjectId != this._originalData.ReevaluateProjectId)
			{
				return false;
			}
			if (obj.ReevaluateSecondAnalysisId != this._originalData.ReevaluateSecondAnalysisId)
			{
				return false;
			}
			if (obj.ReevaluateValue != this._originalData.ReevaluateValue)
			{
				return false;
			}
			
            return true;
		}

		public override string ToString()
		{
			// Delegates to the live data's tagged text form.
			return this._entityData.ToString();	
		}
		
		/// <summary>
		/// Serializable, so when a formatter that honours this attribute is used, the private
		/// parent-reference fields are written along with the public scalar fields.
		/// </summary>
		[Serializable()]
		public class FA_ReEvaluarteEntityData : ICloneable
		{

			/// <summary>
			/// Public fields rather than properties: the outer class writes them directly,
			/// bypassing events and state tracking.
			/// </summary>
			public int ReevaluateId;
			public int CompanyId;
			public string FixedAssetId;
			public Nullable<System.DateTime> LastUpdated;
			public string Notes;
			public string ReevaluateAccountId;
			public Nullable<int> ReevaluateActivityId;
			public Nullable<int> ReevaluateBranchId;
			public Nullable<int> ReevaluateCostCenterId;
			public System.DateTime ReevaluateDate;
			public Nullable<int> ReevaluateFirstAnalysisId;
			public Nullable<int> ReevaluateProjectId;
			public Nullable<int> ReevaluateSecondAnalysisId;
			public decimal ReevaluateValue;

            #region Parent Entities Data

            /// <summary>
            /// Cached parent entities. They take no part in change detection and are copied by
            /// reference.
            /// </summary>
            private Account _account;

            public Account Account
            {
                get { return _account; }
                set { _account = value; }
            }

            private Activity _activity;

            public Activity Activity
            {
                get { return _activity; }
                set { _activity = value; }
            }

            private Branch _branch;

            public Branch Branch
            {
                get { return _branch; }
                set { _branch = value; }
            }

            private CostCenter _costCenter;

            public CostCenter CostCenter
            {
                get { return _costCenter; }
                set { _costCenter = value; }
            }

            private FA_FixedAsset _fA_FixedAsset;

            public FA_FixedAsset FA_FixedAsset
            {
                get { return _fA_FixedAsset; }
                set { _fA_FixedAsset = value; }
            }

            private FirstAnalysis _firstAnalysis;

            public FirstAnalysis FirstAnalysis
            {
                get { return _firstAnalysis; }
                set { _firstAnalysis = value; }
            }

            private Project _project;

            public Project Project
            {
                get { return _project; }
                set { _project = value; }
            }

            private SecondAnalysis _secondAnalysis;

            public SecondAnalysis SecondAnalysis
            {
                get { return _secondAnalysis; }
                set { _secondAnalysis = value; }
            }

            #endregion


			public FA_ReEvaluarteEntityData Copy()
			{	
				// Scalar fields receive their values; the eight parent entities are shared by
				// reference, so both copies point at the same parent objects.
				FA_ReEvaluarteEntityData newFA_ReEvaluarteEntityData = new FA_ReEvaluarteEntityData();
			
				newFA_ReEvaluarteEntityData.ReevaluateId = this.ReevaluateId;
				newFA_ReEvaluarteEntityData.CompanyId = this.CompanyId;
				newFA_ReEvaluarteEntityData.FixedAssetId = this.FixedAssetId;
				newFA_ReEvaluarteEntityData.LastUpdated = this.LastUpdated;
				newFA_ReEvaluarteEntityData.Notes = this.Notes;
				newFA_ReEvaluarteEntityData.ReevaluateAccountId = this.ReevaluateAccountId;
				newFA_ReEvaluarteEntityData.ReevaluateActivityId = this.ReevaluateActivityId;
				newFA_ReEvaluarteEntityData.ReevaluateBranchId = this.ReevaluateBranchId;
				newFA_ReEvaluarteEntityData.ReevaluateCostCenterId = this.ReevaluateCostCenterId;
				newFA_ReEvaluarteEntityData.ReevaluateDate = this.ReevaluateDate;
				newFA_ReEvaluarteEntityData.ReevaluateFirstAnalysisId = this.ReevaluateFirstAnalysisId;
				newFA_ReEvaluarteEntityData.ReevaluateProjectId = this.ReevaluateProjectId;
				newFA_ReEvaluarteEntityData.ReevaluateSecondAnalysisId = this.ReevaluateSecondAnalysisId;
				newFA_ReEvaluarteEntityData.ReevaluateValue = this.ReevaluateValue;

				// Parent references are carried into the copy, so CancelChanges and Copy restore
				// them along with the keys.
				newFA_ReEvaluarteEntityData.Account = this.Account;
				newFA_ReEvaluarteEntityData.Activity = this.Activity;
				newFA_ReEvaluarteEntityData.Branch = this.Branch;
				newFA_ReEvaluarteEntityData.CostCenter = this.CostCenter;
				newFA_ReEvaluarteEntityData.FA_FixedAsset = this.FA_FixedAsset;
				newFA_ReEvaluarteEntityData.FirstAnalysis = this.FirstAnalysis;
				newFA_ReEvaluarteEntityData.Project = this.Project;
				newFA_ReEvaluarteEntityData.SecondAnalysis = this.SecondAnalysis;
			
				return newFA_ReEvaluarteEntityData;
			}
			
			public object Clone() 
			{
				// Same result as Copy, typed as object for ICloneable.
				return this.Copy();
			}

			public override string ToString()
			{
				// One tag per field, each followed by Environment.NewLine.
				StringBuilder text = new StringBuilder();
				
				text.AppendFormat("<ReevaluateId>{0}</ReevaluateId>{1}", this.ReevaluateId.ToString(), Environment.NewLine);
				text.AppendFormat("<CompanyId>{0}</CompanyId>{1}", this.CompanyId.ToString(), Environment.NewLine);
				// Null strings are left out entirely, while nullable numbers and LastUpdated
				// always get a tag; a null one renders as an empty pair such as
				// <ReevaluateActivityId></ReevaluateActivityId>.
				if (FixedAssetId != null) 
					text.AppendFormat("<FixedAssetId>{0}</FixedAssetId>{1}", this.FixedAssetId.ToString(), Environment.NewLine);
				text.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", this.LastUpdated.ToString(), Environment.NewLine);
				if (Notes != null) 
					text.AppendFormat("<Notes>{0}</Notes>{1}", this.Notes.ToString(), Environment.NewLine);
				if (ReevaluateAccountId != null) 
					text.AppendFormat("<ReevaluateAccountId>{0}</ReevaluateAccountId>{1}", this.ReevaluateAccountId.ToString(), Environment.NewLine);
				text.AppendFormat("<ReevaluateActivityId>{0}</ReevaluateActivityId>{1}", this.ReevaluateActivityId.ToString(), Environment.NewLine);
				text.AppendFormat("<ReevaluateBranchId>{0}</ReevaluateBranchId>{1}", this.ReevaluateBranchId.ToString(), Environment.NewLine);
				text.AppendFormat("<ReevaluateCostCenterId>{0}</ReevaluateCostCenterId>{1}", this.ReevaluateCostCenterId.ToString(), Environment.NewLine);
				// Uses the current culture's default date format, so the text varies with the
				// thread culture.
				text.AppendFormat("<ReevaluateDate>{0}</ReevaluateDate>{1}", this.ReevaluateDate.ToString(), Environment.NewLine);
				text.AppendFormat("<ReevaluateFirstAnalysisId>{0}</ReevaluateFirstAnalysisId>{1}", this.ReevaluateFirstAnalysisId.ToString(), Environment.NewLine);
				text.AppendFormat("<ReevaluateProjectId>{0}</ReevaluateProjectId>{1}", this.ReevaluateProjectId.ToString(), Environment.NewLine);
				text.AppendFormat("<ReevaluateSecondAnalysisId>{0}</ReevaluateSecondAnalysisId>{1}", this.ReevaluateSecondAnalysisId.ToString(), Environment.NewLine);
				// The decimal also formats with the current culture, which decides the decimal
				// separator.
				text.AppendFormat("<ReevaluateValue>{0}</ReevaluateValue>{1}", this.ReevaluateValue.ToString(), Environment.NewLine);


				return text.ToString();	
			}
		}

	}
}
