/*
 * Holds one supplier's account settings within a company: the company and supplier keys, a credit
 * account id with six int dimensions, a gained-discount account id with six more, and references
 * to the related objects for the credit side and the supplier. All values live in a nested data
 * object, and a second instance of it keeps a snapshot for change tracking. Property setters raise
 * changing and changed notifications through the base class and move the state from Original to
 * Changed. AcceptChanges and CancelChanges copy data between the two instances, while
 * HasDataChanged, ChangedProperties and EqualOriginal compare against the snapshot. Assigning a
 * related object writes its keys back, and changing CompanyId or SupplierId drops the references
 * that depended on the old key.
 */
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.Common;
using System.Text;
using Dawliasoft.Sculpture.DAAB.Entities;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Quamelor.Entities
{
	/// <summary>
	/// This object represents the properties and methods of a PU_SupplierAccounts.
	/// </summary>
	public class PU_SupplierAccounts : EntityBase, System.ICloneable
	{
		/// <summary>
		/// Current values and related references; every public property reads and writes through
		/// this object.
		/// </summary>
		private PU_SupplierAccountsEntityData _entityData;
		/// <summary>
		/// Snapshot that HasDataChanged and ChangedProperties compare against; it starts with
		/// default values (0 for ints, null for strings and references) and is replaced by
		/// AcceptChanges.
		/// </summary>
		private PU_SupplierAccountsEntityData _originalData;

		/// <summary>
		/// Both data objects start with equal default values, so HasDataChanged returns false until
		/// a setter changes something.
		/// </summary>
		public PU_SupplierAccounts()
		{
			_entityData = new PU_SupplierAccountsEntityData();	
			_originalData = new PU_SupplierAccountsEntityData();	
		}

		/// <summary>
		/// Fields are written directly, so no notifications are raised, no references are cleared
		/// and the state is left as the base class sets it. The snapshot keeps its defaults, so
		/// until AcceptChanges is called, any nonzero id or non-null string counts as changed; for
		/// example, companyId 3 makes ChangedProperties include "CompanyId".
		/// </summary>
		public PU_SupplierAccounts(int companyId, int supplierId, string creditAccountId, int creditActivityId, int creditBranchId, int creditCostCenterId, int creditFirstAnalysisId, int creditProjectId, int creditSecondAnalysisId, string gaindDiscountAccountId, int gaindDiscountActivityId, int gaindDiscountBranchId, int gaindDiscountCostCenterId, int gaindDiscountFirstAnalysisId, int gaindDiscountProjectId, int gaindDiscountSecondAnalysisId)
		{
			_entityData = new PU_SupplierAccountsEntityData();
			_originalData = new PU_SupplierAccountsEntityData();
			    
        	_entityData.CompanyId = companyId;
        	_entityData.SupplierId = supplierId;
        	_entityData.CreditAccountId = creditAccountId;
        	_entityData.CreditActivityId = creditActivityId;
        	_entityData.CreditBranchId = creditBranchId;
        	_entityData.CreditCostCenterId = creditCostCenterId;
        	_entityData.CreditFirstAnalysisId = creditFirstAnalysisId;
        	_entityData.CreditProjectId = creditProjectId;
        	_entityData.CreditSecondAnalysisId = creditSecondAnalysisId;
        	_entityData.GaindDiscountAccountId = gaindDiscountAccountId;
        	_entityData.GaindDiscountActivityId = gaindDiscountActivityId;
        	_entityData.GaindDiscountBranchId = gaindDiscountBranchId;
        	_entityData.GaindDiscountCostCenterId = gaindDiscountCostCenterId;
        	_entityData.GaindDiscountFirstAnalysisId = gaindDiscountFirstAnalysisId;
        	_entityData.GaindDiscountProjectId = gaindDiscountProjectId;
        	_entityData.GaindDiscountSecondAnalysisId = gaindDiscountSecondAnalysisId;
		}

		/// <summary>
		/// Gives the same result as the constructor with the same arguments. It can write the new
		/// instance's private _entityData because the code runs inside the same class.
		/// </summary>
		public static PU_SupplierAccounts CreatePU_SupplierAccounts(int companyId, int supplierId, string creditAccountId, int creditActivityId, int creditBranchId, int creditCostCenterId, int creditFirstAnalysisId, int creditProjectId, int creditSecondAnalysisId, string gaindDiscountAccountId, int gaindDiscountActivityId, int gaindDiscountBranchId, int gaindDiscountCostCenterId, int gaindDiscountFirstAnalysisId, int gaindDiscountProjectId, int gaindDiscountSecondAnalysisId)
		{
			PU_SupplierAccounts tmpPU_SupplierAccounts = new PU_SupplierAccounts();
			
        	tmpPU_SupplierAccounts._entityData.CompanyId = companyId;
        	tmpPU_SupplierAccounts._entityData.SupplierId = supplierId;
        	tmpPU_SupplierAccounts._entityData.CreditAccountId = creditAccountId;
        	tmpPU_SupplierAccounts._entityData.CreditActivityId = creditActivityId;
        	tmpPU_SupplierAccounts._entityData.CreditBranchId = creditBranchId;
        	tmpPU_SupplierAccounts._entityData.CreditCostCenterId = creditCostCenterId;
        	tmpPU_SupplierAccounts._entityData.CreditFirstAnalysisId = creditFirstAnalysisId;
        	tmpPU_SupplierAccounts._entityData.CreditProjectId = creditProjectId;
        	tmpPU_SupplierAccounts._entityData.CreditSecondAnalysisId = creditSecondAnalysisId;
        	tmpPU_SupplierAccounts._entityData.GaindDiscountAccountId = gaindDiscountAccountId;
        	tmpPU_SupplierAccounts._entityData.GaindDiscountActivityId = gaindDiscountActivityId;
        	tmpPU_SupplierAccounts._entityData.GaindDiscountBranchId = gaindDiscountBranchId;
        	tmpPU_SupplierAccounts._entityData.GaindDiscountCostCenterId = gaindDiscountCostCenterId;
        	tmpPU_SupplierAccounts._entityData.GaindDiscountFirstAnalysisId = gaindDiscountFirstAnalysisId;
        	tmpPU_SupplierAccounts._entityData.GaindDiscountProjectId = gaindDiscountProjectId;
        	tmpPU_SupplierAccounts._entityData.GaindDiscountSecondAnalysisId = gaindDiscountSecondAnalysisId;

			return tmpPU_SupplierAccounts;
		}

			
		/// <summary>
		/// Company key shared by every credit-side reference; each of those related objects carries
		/// its own CompanyId.
		/// </summary>
		public int CompanyId
		{
			get { return _entityData.CompanyId; }
			set 
			{ 
				// Assigning the current value returns at once, with no notification, no state
				// change and no references dropped.
				if ((_entityData.CompanyId != value))
				{
					SendPropertyChanging();
					_entityData.CompanyId = value;	
					
					// The seven credit-side references are cleared by writing the data fields, so
					// no notification is raised for Account, Activity or the others; PU_Supplier
					// is left in place because it depends only on SupplierId.
					if ((_entityData.Account != null))
					{
						_entityData.Account = null;
					}
					
					if ((_entityData.Activity != null))
					{
						_entityData.Activity = null;
					}
					
					if ((_entityData.Branch != null))
					{
						_entityData.Branch = null;
					}
					
					if ((_entityData.CostCenter != null))
					{
						_entityData.CostCenter = null;
					}
					
					if ((_entityData.FirstAnalysis != null))
					{
						_entityData.FirstAnalysis = null;
					}
					
					if ((_entityData.Project != null))
					{
						_entityData.Project = null;
					}
					
					if ((_entityData.SecondAnalysis != null))
					{
						_entityData.SecondAnalysis = null;
					}
					
					// Raised after the references are cleared, so a listener reading them at this
					// point sees them as null.
					SendPropertyChanged("CompanyId");
					
					// Only Original moves to Changed; any other state the base class holds is left
					// as it is.
					if (_entityState == EntityState.Original)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

			
		/// <summary>
		/// Supplier key; only the PU_Supplier reference depends on it.
		/// </summary>
		public int SupplierId
		{
			get { return _entityData.SupplierId; }
			set 
			{ 
				if ((_entityData.SupplierId != value))
				{
					SendPropertyChanging();
					_entityData.SupplierId = value;	
					
					// A different supplier id no longer matches the stored supplier, so that
					// reference is dropped; the credit-side references stay.
					if ((_entityData.PU_Supplier != null))
					{
						_entityData.PU_Supplier = null;
					}
					
					SendPropertyChanged("SupplierId");
					
					if (_entityState == EntityState.Original)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

	    /// <summary>
	    /// The 0 to 50 inclusive length limit is checked only when Enterprise Library validation
	    /// runs over the entity; the setter itself accepts a string of any length.
	    /// </summary>
	    [StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
		public string CreditAccountId
		{
			get { return _entityData.CreditAccountId; }			
			set 
			{ 
				// String != compares values, so an equal string in another instance raises
				// nothing, while null and "" count as different values.
				if ((_entityData.CreditAccountId != value))
				{
					SendPropertyChanging();
					_entityData.CreditAccountId = value;	
					SendPropertyChanged("CreditAccountId");
					
					if (_entityState == EntityState.Original)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		
		/// <summary>
		/// Also written by the Activity setter. Unlike CompanyId, the credit-side id setters clear
		/// no reference, so changing this id leaves any stored Activity in place.
		/// </summary>
		public int CreditActivityId
		{
			get { return _entityData.CreditActivityId; }			
			set 
			{ 
				if ((_entityData.CreditActivityId != value))
				{
					SendPropertyChanging();
					_entityData.CreditActivityId = value;	
					SendPropertyChanged("CreditActivityId");
					
					if (_entityState == EntityState.Original)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		
		/// <summary>
		/// Also written by the Branch setter when a branch is assigned.
		/// </summary>
		public int CreditBranchId
		{
			get { return _entityData.CreditBranchId; }			
			set 
			{ 
				if ((_entityData.CreditBranchId != value))
				{
					SendPropertyChanging();
					_entityData.CreditBranchId = value;	
					SendPropertyChanged("CreditBranchId");
					
					if (_entityState == EntityState.Original)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		
		/// <summary>
		/// Also written by the CostCenter setter when a cost center is assigned.
		/// </summary>
		public int CreditCostCenterId
		{
			get { return _entityData.CreditCostCenterId; }			
			set 
			{ 
				if ((_entityData.CreditCostCenterId != value))
				{
					SendPropertyChanging();
					_entityData.CreditCostCenterId = value;	
					SendPropertyChanged("CreditCostCenterId");
					
					if (_entityState == EntityState.Original)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		
		/// <summary>
		/// Also written by the FirstAnalysis setter when one is assigned.
		/// </summary>
		public int CreditFirstAnalysisId
		{
			get { return _entityData.CreditFirstAnalysisId; }			
			set 
			{ 
				if ((_entityData.CreditFirstAnalysisId != value))
				{
					SendPropertyChanging();
					_entityData.CreditFirstAnalysisId = value;	
					SendPropertyChanged("CreditFirstAnalysisId");
					
					if (_entityState == EntityState.Original)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		
		/// <summary>
		/// Also written by the Project setter when a project is assigned.
		/// </summary>
		public int CreditProjectId
		{
			get { return _entityData.CreditProjectId; }			
			set 
			{ 
				if ((_entityData.CreditProjectId != value))
				{
					SendPropertyChanging();
					_entityData.CreditProjectId = value;	
					SendPropertyChanged("CreditProjectId");
					
					if (_entityState == EntityState.Original)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		
		/// <summary>
		/// Also written by the SecondAnalysis setter when one is assigned.
		/// </summary>
		public int CreditSecondAnalysisId
		{
			get { return _entityData.CreditSecondAnalysisId; }			
			set 
			{ 
				if ((_entityData.CreditSecondAnalysisId != value))
				{
					SendPropertyChanging();
					_entityData.CreditSecondAnalysisId = value;	
					SendPropertyChanged("CreditSecondAnalysisId");
					
					if (_entityState == EntityState.Original)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

	    /// <summary>
	    /// Same 50-character limit as CreditAccountId. No related-object setter in this class
	    /// writes any gained-discount id, so these change only through their own setters, the
	    /// constructors, the factory or CancelChanges.
	    /// </summary>
	    [StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
		public string GaindDiscountAccountId
		{
			get { return _entityData.GaindDiscountAccountId; }			
			set 
			{ 
				if ((_entityData.GaindDiscountAccountId != value))
				{
					SendPropertyChanging();
					_entityData.GaindDiscountAccountId = value;	
					SendPropertyChanged("GaindDiscountAccountId");
					
					if (_entityState == EntityState.Original)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		
		/// <summary>
		/// Plain tracked value with no reference tied to it; it follows the same
		/// notify-then-mark-changed pattern as the other setters.
		/// </summary>
		public int GaindDiscountActivityId
		{
			get { return _entityData.GaindDiscountActivityId; }			
			set 
			{ 
				if ((_entityData.GaindDiscountActivityId != value))
				{
					SendPropertyChanging();
					_entityData.GaindDiscountActivityId = value;	
					SendPropertyChanged("GaindDiscountActivityId");
					
					if (_entityState == EntityState.Original)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		
		/// <summary>
		/// Plain tracked value with no reference tied to it.
		/// </summary>
		public int GaindDiscountBranchId
		{
			get { return _entityData.GaindDiscountBranchId; }			
			set 
			{ 
				if ((_entityData.GaindDiscountBranchId != value))
				{
					SendPropertyChanging();
					_entityData.GaindDiscountBranchId = value;	
					SendPropertyChanged("GaindDiscountBranchId");
					
					if (_entityState == EntityState.Original)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		
		/// <summary>
		/// Plain tracked value with no reference tied to it.
		/// </summary>
		public int GaindDiscountCostCenterId
		{
			get { return _entityData.GaindDiscountCostCenterId; }			
			set 
			{ 
				if ((_entityData.GaindDiscountCostCenterId != value))
				{
					SendPropertyChanging();
					_entityData.GaindDiscountCostCenterId = value;	
					SendPropertyChanged("GaindDiscountCostCenterId");
					
					if (_entityState == EntityState.Original)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		
		/// <summary>
		/// Plain tracked value with no reference tied to it.
		/// </summary>
		public int GaindDiscountFirstAnalysisId
		{
			get { return _entityData.GaindDiscountFirstAnalysisId; }			
			set 
			{ 
				if ((_entityData.GaindDiscountFirstAnalysisId != value))
				{
					SendPropertyChanging();
					_entityData.GaindDiscountFirstAnalysisId = value;	
					SendPropertyChanged("GaindDiscountFirstAnalysisId");
					
					if (_entityState == EntityState.Original)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		
		/// <summary>
		/// Plain tracked value with no reference tied to it.
		/// </summary>
		public int GaindDiscountProjectId
		{
			get { return _entityData.GaindDiscountProjectId; }			
			set 
			{ 
				if ((_entityData.GaindDiscountProjectId != value))
				{
					SendPropertyChanging();
					_entityData.GaindDiscountProjectId = value;	
					SendPropertyChanged("GaindDiscountProjectId");
					
					if (_entityState == EntityState.Original)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}
		
		/// <summary>
		/// Plain tracked value with no reference tied to it.
		/// </summary>
		public int GaindDiscountSecondAnalysisId
		{
			get { return _entityData.GaindDiscountSecondAnalysisId; }			
			set 
			{ 
				if ((_entityData.GaindDiscountSecondAnalysisId != value))
				{
					SendPropertyChanging();
					_entityData.GaindDiscountSecondAnalysisId = value;	
					SendPropertyChanged("GaindDiscountSecondAnalysisId");
					
					if (_entityState == EntityState.Original)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		/// <summary>
		/// Credit-side account reference. It writes CompanyId and CreditAccountId and never
		/// GaindDiscountAccountId.
		/// </summary>
		public Account Account
		{
			get { return _entityData.Account; }
			set
			{
				// An equal value returns at once; otherwise the notifications for "Account"
				// bracket the first write, and the key writes that follow raise their own
				// notifications.
				if ((_entityData.Account != value))
				{					
					SendPropertyChanging();
					_entityData.Account = value;
					SendPropertyChanged("Account");
					
					// Assigning a related object also writes its keys back into this entity. Null
					// clears the reference and leaves the ids as they are. CompanyId is set before
					// the credit id. If the company differs, the CompanyId setter clears every
					// reference, including the one stored just above, so it is stored again after
					// the ids.
					if( value != null )
					{
    				    CompanyId = value.CompanyId;
    				    CreditAccountId = value.AccountId;
    				    _entityData.Account = value;
					}
				}
			}
		}
		
		/// <summary>
		/// Example: the entity has CompanyId 1 and is given an Activity with CompanyId 2 and
		/// ActivityId 7. The Activity is stored, then CompanyId moves from 1 to 2 and clears it,
		/// CreditActivityId becomes 7, and the Activity is stored again.
		/// </summary>
		public Activity Activity
		{
			get { return _entityData.Activity; }
			set
			{
				if ((_entityData.Activity != value))
				{					
					SendPropertyChanging();
					_entityData.Activity = value;
					SendPropertyChanged("Activity");
					
					if( value != null )
					{
    				    // Because a company change clears every credit-side reference, assigning
    				    // an Activity from another company also drops any Account, Branch or other
    				    // reference set earlier.
    				    CompanyId = value.CompanyId;
    				    CreditActivityId = value.ActivityId;
    				    _entityData.Activity = value;
					}
				}
			}
		}
		
		/// <summary>
		/// Credit-side branch reference; it follows the same write-back order as Account, with the
		/// branch's BranchId going into CreditBranchId.
		/// </summary>
		public Branch Branch
		{
			get { return _entityData.Branch; }
			set
			{
				if ((_entityData.Branch != value))
				{					
					SendPropertyChanging();
					_entityData.Branch = value;
					SendPropertyChanged("Branch");
					
					if( value != null )
					{
    				    // A branch from another company clears the other credit-side references as
    				    // well as this one, which is why the branch is stored again below.
    				    CompanyId = value.CompanyId;
    				    CreditBranchId = value.BranchId;
    				    _entityData.Branch = value;
					}
				}
			}
		}
		
		/// <summary>
		/// Credit-side cost center reference; its CostCenterId goes into CreditCostCenterId after
		/// the company key.
		/// </summary>
		public CostCenter CostCenter
		{
			get { return _entityData.CostCenter; }
			set
			{
				if ((_entityData.CostCenter != value))
				{					
					SendPropertyChanging();
					_entityData.CostCenter = value;
					SendPropertyChanged("CostCenter");
					
					if( value != null )
					{
    				    CompanyId = value.CompanyId;
    				    CreditCostCenterId = value.CostCenterId;
    				    _entityData.CostCenter = value;
					}
				}
			}
		}
		
		/// <summary>
		/// Credit-side first analysis reference; its FirstAnalysisId goes into
		/// CreditFirstAnalysisId after the company key.
		/// </summary>
		public FirstAnalysis FirstAnalysis
		{
			get { return _entityData.FirstAnalysis; }
			set
			{
				if ((_entityData.FirstAnalysis != value))
				{					
					SendPropertyChanging();
					_entityData.FirstAnalysis = value;
					SendPropertyChanged("FirstAnalysis");
					
					if( value != null )
					{
    				    CompanyId = value.CompanyId;
    				    CreditFirstAnalysisId = value.FirstAnalysisId;
    				    _entityData.FirstAnalysis = value;
					}
				}
			}
		}
		
		/// <summary>
		/// Credit-side project reference; its ProjectId goes into CreditProjectId after the company
		/// key.
		/// </summary>
		public Project Project
		{
			get { return _entityData.Project; }
			set
			{
				if ((_entityData.Project != value))
				{					
					SendPropertyChanging();
					_entityData.Project = value;
					SendPropertyChanged("Project");
					
					if( value != null )
					{
    				    CompanyId = value.CompanyId;
    				    CreditProjectId = value.ProjectId;
    				    _entityData.Project = value;
					}
				}
			}
		}
		
		/// <summary>
		/// Supplier reference. A supplier from another company also changes CompanyId, so every
		/// credit-side reference is cleared as a side effect of this assignment.
		/// </summary>
		public PU_Supplier PU_Supplier
		{
			get { return _entityData.PU_Supplier; }
			set
			{
				if ((_entityData.PU_Supplier != value))
				{					
					SendPropertyChanging();
					_entityData.PU_Supplier = value;
					SendPropertyChanged("PU_Supplier");
					
					if( value != null )
					{
    				    // SupplierId is set before CompanyId. A company change then clears the
    				    // other references; the SupplierId setter clears this supplier when its id
    				    // differs, so it is stored again after both.
    				    SupplierId = value.SupplierId;
    				    CompanyId = value.CompanyId;
    				    _entityData.PU_Supplier = value;
					}
				}
			}
		}
		
		/// <summary>
		/// Credit-side second analysis reference; its SecondAnalysisId goes into
		/// CreditSecondAnalysisId after the company key.
		/// </summary>
		public SecondAnalysis SecondAnalysis
		{
			get { return _entityData.SecondAnalysis; }
			set
			{
				if ((_entityData.SecondAnalysis != value))
				{					
					SendPropertyChanging();
					_entityData.SecondAnalysis = value;
					SendPropertyChanged("SecondAnalysis");
					
					if( value != null )
					{
    				    CompanyId = value.CompanyId;
    				    CreditSecondAnalysisId = value.SecondAnalysisId;
    				    _entityData.SecondAnalysis = value;
					}
				}
			}
		}


		// Original data from repository, not subject to change with DB entity's value
		public PU_SupplierAccountsEntityData OriginalData
		{
			// Returns the snapshot object itself rather than a copy. Its fields are public, so a
			// caller who writes them changes what HasDataChanged, ChangedProperties and
			// EqualOriginal compare against.
			get { return _originalData; }	
		}

		/// <summary>
		/// Builds an independent entity whose two data objects are fresh copies. The related
		/// objects inside them are shared with this entity, as EntityData.Copy copies references.
		/// </summary>
		public PU_SupplierAccounts Copy()
		{
			PU_SupplierAccounts tmpPU_SupplierAccounts = new PU_SupplierAccounts();
			
			// The data objects made by the default constructor are replaced here, so the copy
			// starts from this entity's values and not from defaults.
			tmpPU_SupplierAccounts._entityData = _entityData.Copy();
			tmpPU_SupplierAccounts._originalData = _originalData.Copy();
			// State, event suspension and tag are carried over, so the copy reports the same state
			// as the source.
			tmpPU_SupplierAccounts._entityState = _entityState; 
			tmpPU_SupplierAccounts._suspendEntityEvents = _suspendEntityEvents; 
			tmpPU_SupplierAccounts._tag = _tag; 

			return tmpPU_SupplierAccounts;
		}
		
		#region ICloneable Members

		/// <summary>
		/// Object-typed wrapper for ICloneable; the result is a PU_SupplierAccounts built by Copy.
		/// </summary>
		public object Clone()
		{
			return Copy();
		}

		#endregion
		
		/// <summary>
		/// Makes the current values, including the related references, the new snapshot and marks
		/// the entity Original, so HasDataChanged then returns false. No notifications are raised.
		/// </summary>
		public override void AcceptChanges()
		{
			_originalData = _entityData.Copy();
			_entityState = EntityState.Original;
		}
		
		/// <summary>
		/// Restores the values and references held at the last AcceptChanges, or the defaults if it
		/// was never called, by copying the snapshot. No notifications are raised, so bound
		/// listeners are not told that the values went back.
		/// </summary>
		public override void CancelChanges()
		{
			// A copy is taken so that later setter calls change _entityData and leave the snapshot
			// intact.
			_entityData = _originalData.Copy();
			_entityState = EntityState.Original;		
		}
		
		/// <summary>
		/// Compares the sixteen key and id fields of the current data with the snapshot. The
		/// related references are not compared, so assigning an object with identical keys reports
		/// no change.
		/// </summary>
		public override System.Boolean HasDataChanged()
		{
			System.Boolean tmpResult = false;
			
			// The || operator short-circuits, so once one field differs the remaining comparisons
			// are skipped; the result is the same either way.
			tmpResult = tmpResult || !(_entityData.CompanyId == _originalData.CompanyId);
			tmpResult = tmpResult || !(_entityData.SupplierId == _originalData.SupplierId);
			// String comparison by value: "A1" against another "A1" counts as unchanged, while
			// null against "" counts as changed.
			tmpResult = tmpResult || (_entityData.CreditAccountId != _originalData.CreditAccountId);
			tmpResult = tmpResult || !(_entityData.CreditActivityId == _originalData.CreditActivityId);
			tmpResult = tmpResult || !(_entityData.CreditBranchId == _originalData.CreditBranchId);
			tmpResult = tmpResult || !(_entityData.CreditCostCenterId == _originalData.CreditCostCenterId);
			tmpResult = tmpResult || !(_entityData.CreditFirstAnalysisId == _originalData.CreditFirstAnalysisId);
			tmpResult = tmpResult || !(_entityData.CreditProjectId == _originalData.CreditProjectId);
			tmpResult = tmpResult || !(_entityData.CreditSecondAnalysisId == _originalData.CreditSecondAnalysisId);
			tmpResult = tmpResult || (_entityData.GaindDiscountAccountId != _originalData.GaindDiscountAccountId);
			tmpResult = tmpResult || !(_entityData.GaindDiscountActivityId == _originalData.GaindDiscountActivityId);
			tmpResult = tmpResult || !(_entityData.GaindDiscountBranchId == _originalData.GaindDiscountBranchId);
			tmpResult = tmpResult || !(_entityData.GaindDiscountCostCenterId == _originalData.GaindDiscountCostCenterId);
			tmpResult = tmpResult || !(_entityData.GaindDiscountFirstAnalysisId == _originalData.GaindDiscountFirstAnalysisId);
			tmpResult = tmpResult || !(_entityData.GaindDiscountProjectId == _originalData.GaindDiscountProjectId);
			tmpResult = tmpResult || !(_entityData.GaindDiscountSecondAnalysisId == _originalData.GaindDiscountSecondAnalysisId);
			
			return tmpResult;
		}
		
		/// <summary>
		/// Returns a new collection naming each differing field in declaration order, using the
		/// same comparisons as HasDataChanged. It is empty when nothing differs; for example,
		/// changing only CompanyId and CreditBranchId yields exactly those two names.
		/// </summary>
		public override Collection<string> ChangedProperties()
		{
			Collection<string> tmpChangedProperties = new Collection<string>();
			
			if ((_entityData.CompanyId != _originalData.CompanyId)) tmpChangedProperties.Add("CompanyId");
			if ((_entityData.SupplierId != _originalData.SupplierId)) tmpChangedProperties.Add("SupplierId");
			if ((_entityData.CreditAccountId != _originalData.CreditAccountId)) tmpChangedProperties.Add("CreditAccountId");
			if ((_entityData.CreditActivityId != _originalData.CreditActivityId)) tmpChangedProperties.Add("CreditActivityId");
			if ((_entityData.CreditBranchId != _originalData.CreditBranchId)) tmpChangedProperties.Add("CreditBranchId");
			if ((_entityData.CreditCostCenterId != _originalData.CreditCostCenterId)) tmpChangedProperties.Add("CreditCostCenterId");
			if ((_entityData.CreditFirstAnalysisId != _originalData.CreditFirstAnalysisId)) tmpChangedProperties.Add("CreditFirstAnalysisId");
			if ((_entityData.CreditProjectId != _originalData.CreditProjectId)) tmpChangedProperties.Add("CreditProjectId");
			if ((_entityData.CreditSecondAnalysisId != _originalData.CreditSecondAnalysisId)) tmpChangedProperties.Add("CreditSecondAnalysisId");
			if ((_entityData.GaindDiscountAccountId != _originalData.GaindDiscountAccountId)) tmpChangedProperties.Add("GaindDiscountAccountId");
			if ((_entityData.GaindDiscountActivityId != _originalData.GaindDiscountActivityId)) tmpChangedProperties.Add("GaindDiscountActivityId");
			if ((_entityData.GaindDiscountBranchId != _originalData.GaindDiscountBranchId)) tmpChangedProperties.Add("GaindDiscountBranchId");
			if ((_entityData.GaindDiscountCostCenterId != _originalData.GaindDiscountCostCenterId)) tmpChangedProperties.Add("GaindDiscountCostCenterId");
			if ((_entityData.GaindDiscountFirstAnalysisId != _originalData.GaindDiscountFirstAnalysisId)) tmpChangedProperties.Add("GaindDiscountFirstAnalysisId");
			if ((_entityData.GaindDiscountProjectId != _originalData.GaindDiscountProjectId)) tmpChangedProperties.Add("GaindDiscountProjectId");
			if ((_entityData.GaindDiscountSecondAnalysisId != _originalData.GaindDiscountSecondAnalysisId)) tmpChangedProperties.Add("GaindDiscountSecondAnalysisId");
			
			return tmpChangedProperties;
		}
		
		/// <summary>
		/// Overload taking PU_SupplierAccounts that compares the current values of the sixteen
		/// fields and ignores the related references. It does not override object.Equals, so calls
		/// typed as object do not reach it.
		/// </summary>
		public System.Boolean Equals(PU_SupplierAccounts obj)
		{
			// The parameter is dereferenced with no check, so a null argument throws
			// NullReferenceException at this first access.
			if (!(obj.CompanyId == this.CompanyId)) return false;
			if (!(obj.SupplierId == this.SupplierId)) return false;
			if (!(obj.CreditAccountId == this.CreditAccountId)) return false;
			if (!(obj.CreditActivityId == this.CreditActivityId)) return false;
			if (!(obj.CreditBranchId == this.CreditBranchId)) return false;
			if (!(obj.CreditCostCenterId == this.CreditCostCenterId)) return false;
			if (!(obj.CreditFirstAnalysisId == this.CreditFirstAnalysisId)) return false;
			if (!(obj.CreditProjectId == this.CreditProjectId)) return false;
			if (!(obj.CreditSecondAnalysisId == this.CreditSecondAnalysisId)) return false;
			if (!(obj.GaindDiscountAccountId == this.GaindDiscountAccountId)) return false;
			if (!(obj.GaindDiscountActivityId == this.GaindDiscountActivityId)) return false;
			if (!(obj.GaindDiscountBranchId == this.GaindDiscountBranchId)) return false;
			if (!(obj.GaindDiscountCostCenterId == this.GaindDiscountCostCenterId)) return false;
			if (!(obj.GaindDiscountFirstAnalysisId == this.GaindDiscountFirstAnalysisId)) return false;
			if (!(obj.GaindDiscountProjectId == this.GaindDiscountProjectId)) return false;
			if (!(obj.GaindDiscountSecondAnalysisId == this.GaindDiscountSecondAnalysisId)) return false;
			
			return true;
		}
		
		/// <summary>
		/// Compares the other entity's current values with this entity's snapshot, not with its
		/// current values. For example, after CompanyId is changed from 1 to 2 here, an entity with
		/// CompanyId 1 still matches. A null argument throws as in Equals.
		/// </summary>
		public System.Boolean EqualOriginal(PU_SupplierAccounts obj)
		{
			if (!(obj.CompanyId == this._originalData.CompanyId)) return false;
			if (!(obj.SupplierId == this._originalData.SupplierId)) return false;
			if (!(obj.CreditAccountId == this._originalData.CreditAccountId)) return false;
			if (!(obj.CreditActivityId == this._originalData.CreditActivityId)) return false;
			if (!(obj.CreditBranchId == this._originalData.CreditBranchId)) return false;
			if (!(obj.CreditCostCenterId == this._originalData.CreditCostCenterId)) return false;
			if (!(obj.CreditFirstAnalysisId == this._originalData.CreditFirstAnalysisId)) return false;
			if (!(obj.CreditProjectId == this._originalData.CreditProjectId)) return false;
			if (!(obj.CreditSecondAnalysisId == this._originalData.CreditSecondAnalysisId)) return false;
			if (!(obj.GaindDiscountAccountId == this._originalData.GaindDiscountAccountId)) return false;
			if (!(obj.GaindDiscountActivityId == this._originalData.GaindDiscountActivityId)) return false;
			if (!(obj.GaindDiscountBranchId == this._originalData.GaindDiscountBranchId)) return false;
			if (!(obj.GaindDiscountCostCenterId == this._originalData.GaindDiscountCostCenterId)) return false;
			if (!(obj.GaindDiscountFirstAnalysisId == this._originalData.GaindDiscountFirstAnalysisId)) return false;
			if (!(obj.GaindDiscountProjectId == this._originalData.GaindDiscountProjectId)) return false;
			if (!(obj.GaindDiscountSecondAnalysisId == this._originalData.GaindDiscountSecondAnalysisId)) return false;

			return true;
		}
		
		/// <summary>
		/// Gives the element-per-line text of the current values; snapshot values and references
		/// are not included.
		/// </summary>
		public override System.String ToString()
		{
			return _entityData.ToString();
		}
		
		/// <summary>
		/// Plain container for the values: the sixteen keys and ids as public fields and the eight
		/// related references behind simple properties. It applies no checks or notifications of
		/// its own, as those belong to the outer entity.
		/// </summary>
		public class PU_SupplierAccountsEntityData : System.ICloneable
		{
			/// <summary>
			/// Public fields so that the outer class and its Copy methods can assign them directly
			/// without going through any tracking logic.
			/// </summary>
			public System.Int32 CompanyId;
			public System.Int32 SupplierId;
			public System.String CreditAccountId;
			public System.Int32 CreditActivityId;
			public System.Int32 CreditBranchId;
			public System.Int32 CreditCostCenterId;
			public System.Int32 CreditFirstAnalysisId;
			public System.Int32 CreditProjectId;
			public System.Int32 CreditSecondAnalysisId;
			public System.String GaindDiscountAccountId;
			public System.Int32 GaindDiscountActivityId;
			public System.Int32 GaindDiscountBranchId;
			public System.Int32 GaindDiscountCostCenterId;
			public System.Int32 GaindDiscountFirstAnalysisId;
			public System.Int32 GaindDiscountProjectId;
			public System.Int32 GaindDiscountSecondAnalysisId;

			/// <summary>
			/// Backing fields for the references; the outer setters write them directly when a key
			/// change must drop a reference without raising a notification.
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
			
			private PU_Supplier _pU_Supplier;
			public PU_Supplier PU_Supplier
			{
				get { return _pU_Supplier; }
				set { _pU_Supplier = value; }
			}
			
			private SecondAnalysis _secondAnalysis;
			public SecondAnalysis SecondAnalysis
			{
				get { return _secondAnalysis; }
				set { _secondAnalysis = value; }
			}

			/// <summary>
			/// Shallow copy: the ints and strings are copied as values, and the related references
			/// are copied by reference, so both copies point to the same related objects.
			/// </summary>
			public PU_SupplierAccountsEntityData Copy()
			{
				PU_SupplierAccountsEntityData tmpData = new PU_SupplierAccountsEntityData();
				
    			tmpData.CompanyId = this.CompanyId;
    			tmpData.SupplierId = this.SupplierId;
    			tmpData.CreditAccountId = this.CreditAccountId;
    			tmpData.CreditActivityId = this.CreditActivityId;
    			tmpData.CreditBranchId = this.CreditBranchId;
    			tmpData.CreditCostCenterId = this.CreditCostCenterId;
    			tmpData.CreditFirstAnalysisId = this.CreditFirstAnalysisId;
    			tmpData.CreditProjectId = this.CreditProjectId;
    			tmpData.CreditSecondAnalysisId = this.CreditSecondAnalysisId;
    			tmpData.GaindDiscountAccountId = this.GaindDiscountAccountId;
    			tmpData.GaindDiscountActivityId = this.GaindDiscountActivityId;
    			tmpData.GaindDiscountBranchId = this.GaindDiscountBranchId;
    			tmpData.GaindDiscountCostCenterId = this.GaindDiscountCostCenterId;
    			tmpData.GaindDiscountFirstAnalysisId = this.GaindDiscountFirstAnalysisId;
    			tmpData.GaindDiscountProjectId = this.GaindDiscountProjectId;
    			tmpData.GaindDiscountSecondAnalysisId = this.GaindDiscountSecondAnalysisId;

				// Related references are copied too, which lets CancelChanges restore them
				// together with the ids.
				tmpData.Account = this.Account;
				tmpData.Activity = this.Activity;
				tmpData.Branch = this.Branch;
				tmpData.CostCenter = this.CostCenter;
				tmpData.FirstAnalysis = this.FirstAnalysis;
				tmpData.Project = this.Project;
				tmpData.PU_Supplier = this.PU_Supplier;
				tmpData.SecondAnalysis = this.SecondAnalysis;

				return tmpData;
			}
			
			#region ICloneable Members

			/// <summary>
			/// Object-typed wrapper for ICloneable returning the result of Copy.
			/// </summary>
			public object Clone()
			{
				return Copy();
			}

			#endregion
			
			/// <summary>
			/// Builds text that looks like XML, with one element per field on its own line and no
			/// root element; values are inserted by string formatting.
			/// </summary>
			public override System.String ToString()
			{
				StringBuilder objStringBuilder = new StringBuilder();
				
				objStringBuilder.AppendFormat("<CompanyId>{0}</CompanyId>{1}", this.CompanyId.ToString(), Environment.NewLine);
				objStringBuilder.AppendFormat("<SupplierId>{0}</SupplierId>{1}", this.SupplierId.ToString(), Environment.NewLine);
				// A null string field leaves out its element entirely, while int fields are always
				// written, including zeros.
				if (this.CreditAccountId != null) objStringBuilder.AppendFormat("<CreditAccountId>{0}</CreditAccountId>{1}", this.CreditAccountId.ToString(), Environment.NewLine);
				objStringBuilder.AppendFormat("<CreditActivityId>{0}</CreditActivityId>{1}", this.CreditActivityId.ToString(), Environment.NewLine);
				objStringBuilder.AppendFormat("<CreditBranchId>{0}</CreditBranchId>{1}", this.CreditBranchId.ToString(), Environment.NewLine);
				objStringBuilder.AppendFormat("<CreditCostCenterId>{0}</CreditCostCenterId>{1}", this.CreditCostCenterId.ToString(), Environment.NewLine);
				objStringBuilder.AppendFormat("<CreditFirstAnalysisId>{0}</CreditFirstAnalysisId>{1}", this.CreditFirstAnalysisId.ToString(), Environment.NewLine);
				objStringBuilder.AppendFormat("<CreditProjectId>{0}</CreditProjectId>{1}", this.CreditProjectId.ToString(), Environment.NewLine);
				objStringBuilder.AppendFormat("<CreditSecondAnalysisId>{0}</CreditSecondAnalysisId>{1}", this.CreditSecondAnalysisId.ToString(), Environment.NewLine);
				if (this.GaindDiscountAccountId != null) objStringBuilder.AppendFormat("<GaindDiscountAccountId>{0}</GaindDiscountAccountId>{1}", this.GaindDiscountAccountId.ToString(), Environment.NewLine);
				objStringBuilder.AppendFormat("<GaindDiscountActivityId>{0}</GaindDiscountActivityId>{1}", this.GaindDiscountActivityId.ToString(), Environment.NewLine);
				objStringBuilder.AppendFormat("<GaindDiscountBranchId>{0}</GaindDiscountBranchId>{1}", this.GaindDiscountBranchId.ToString(), Environment.NewLine);
				objStringBuilder.AppendFormat("<GaindDiscountCostCenterId>{0}</GaindDiscountCostCenterId>{1}", this.GaindDiscountCostCenterId.ToString(), Environment.NewLine);
				objStringBuilder.AppendFormat("<GaindDiscountFirstAnalysisId>{0}</GaindDiscountFirstAnalysisId>{1}", this.GaindDiscountFirstAnalysisId.ToString(), Environment.NewLine);
				objStringBuilder.AppendFormat("<GaindDiscountProjectId>{0}</GaindDiscountProjectId>{1}", this.GaindDiscountProjectId.ToString(), Environment.NewLine);
				objStringBuilder.AppendFormat("<GaindDiscountSecondAnalysisId>{0}</GaindDiscountSecondAnalysisId>{1}", this.GaindDiscountSecondAnalysisId.ToString(), Environment.NewLine);
					
				return objStringBuilder.ToString();
				
			}
		} 
	}
}
