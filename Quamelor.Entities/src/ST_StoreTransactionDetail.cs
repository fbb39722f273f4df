/*
 * Keeps one store transaction detail row as a change-tracked entity. A nested data class holds
 * fourteen scalar keys and values plus references to eleven related entities. The outer class
 * keeps two instances of it: the current values and a snapshot. Property setters write into the
 * current data, raise change notifications through the base class, and move an Unchanged entity to
 * Changed. Assigning a related entity copies its keys in, while changing certain keys drops
 * references that no longer match. AcceptChanges, CancelChanges, HasDataChanged, ChangedProperties
 * and EqualOriginal move or compare values between the current data and the snapshot.
 */
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Text;
using System.Xml.Serialization;

namespace Quamelor.Entities
{
  /// <summary>
  /// The entity and its snapshot live in two nested data objects, so Copy, AcceptChanges and
  /// CancelChanges can swap or duplicate whole states in one assignment. Callers only ever see the
  /// current object through the properties below.
  /// </summary>
  public class ST_StoreTransactionDetail : Dawliasoft.Sculpture.DAAB.Entities.EntityBase ,System.ICloneable
  {

    #region Constructors
    /// <summary>
    /// Both data objects start with zero keys, a null AccountId and null references, so a fresh
    /// instance compares as unchanged until a setter writes a differing value.
    /// </summary>
    public ST_StoreTransactionDetail()
    {
      _entityData = new ST_StoreTransactionDetailEntityData();
      _originalData = new ST_StoreTransactionDetailEntityData();
    }

    /// <summary>
    /// Values go straight into the current data, bypassing the setters. No notifications are
    /// raised, the entity state is not touched, and every reference stays null. The snapshot keeps
    /// its defaults, so any non-zero argument counts as a change. For example, quantity 5 against
    /// snapshot Quantity 0 makes HasDataChanged true and puts Quantity in ChangedProperties until
    /// AcceptChanges runs.
    /// </summary>
    public ST_StoreTransactionDetail(
                int transactionDetailId,
                string accountId,
                int activityId,
                int branchId,
                int companyId,
                int costCenterId,
                decimal costPrice,
                int firstAnalysisId,
                int itemId,
                int projectId,
                int quantity,
                int secondAnalysisId,
                int transactionId,
                int unitId)
    {
            // Both data objects are created here because every property and comparison below
            // dereferences them without a null check.
            _entityData = new ST_StoreTransactionDetailEntityData();
            _originalData = new ST_StoreTransactionDetailEntityData();
        _entityData.TransactionDetailId = transactionDetailId;
        _entityData.AccountId = accountId;
        _entityData.ActivityId = activityId;
        _entityData.BranchId = branchId;
        _entityData.CompanyId = companyId;
        _entityData.CostCenterId = costCenterId;
        _entityData.CostPrice = costPrice;
        _entityData.FirstAnalysisId = firstAnalysisId;
        _entityData.ItemId = itemId;
        _entityData.ProjectId = projectId;
        _entityData.Quantity = quantity;
        _entityData.SecondAnalysisId = secondAnalysisId;
        _entityData.TransactionId = transactionId;
        _entityData.UnitId = unitId;
     }
    
    /// <summary>
    /// Builds through the default constructor and then writes the fields directly. The result
    /// matches the parameterized constructor: no events, no state change, null references, and a
    /// default snapshot that differs from any non-zero value passed in.
    /// </summary>
    public static ST_StoreTransactionDetail CreateST_StoreTransactionDetail(
                int transactionDetailId,
                string accountId,
                int activityId,
                int branchId,
                int companyId,
                int costCenterId,
                decimal costPrice,
                int firstAnalysisId,
                int itemId,
                int projectId,
                int quantity,
                int secondAnalysisId,
                int transactionId,
                int unitId)
    {
      ST_StoreTransactionDetail obj = new ST_StoreTransactionDetail();
      obj._entityData.TransactionDetailId = transactionDetailId;
      obj._entityData.AccountId = accountId;
      obj._entityData.ActivityId = activityId;
      obj._entityData.BranchId = branchId;
      obj._entityData.CompanyId = companyId;
      obj._entityData.CostCenterId = costCenterId;
      obj._entityData.CostPrice = costPrice;
      obj._entityData.FirstAnalysisId = firstAnalysisId;
      obj._entityData.ItemId = itemId;
      obj._entityData.ProjectId = projectId;
      obj._entityData.Quantity = quantity;
      obj._entityData.SecondAnalysisId = secondAnalysisId;
      obj._entityData.TransactionId = transactionId;
      obj._entityData.UnitId = unitId;
      return obj;
    }
    #endregion

    #region Public Properties
    
    /// <summary>
    /// Every scalar setter follows the same order. It compares against the current value, calls
    /// SendPropertyChanging, stores the value, calls SendPropertyChanged with the property name,
    /// and then marks the entity Changed if it was Unchanged. Writing the value a field already
    /// holds does nothing at all.
    /// </summary>
    public int TransactionDetailId
    {
      get
      {
        return _entityData.TransactionDetailId;
      }
      set
      {
        // The inequality guard keeps redundant assignments, such as rebinding the same key, from
        // raising notifications or flipping the state.
        if (_entityData.TransactionDetailId != value)
        {
          SendPropertyChanging();
          _entityData.TransactionDetailId = value;
          SendPropertyChanged("TransactionDetailId");
          // Only the Unchanged state moves to Changed. Any other state the base class holds is
          // kept, so editing does not downgrade it.
          if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
          {
            _entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
          }
        }
      }
    }
    
    /// <summary>
    /// The length rule, 0 to 50 characters inclusive, is applied only when Enterprise Library
    /// validation runs over the entity. The setter itself stores strings of any length.
    /// </summary>
    [StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
    public string AccountId
    {
      get
      {
        return _entityData.AccountId;
      }
      set
      {
        // String inequality compares by value, so assigning an equal string from another instance
        // raises no events.
        if (_entityData.AccountId != value)
        {
          SendPropertyChanging();
          _entityData.AccountId = value;
          SendPropertyChanged("AccountId");
          if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
          {
            _entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
          }
        }
      }
    }
    
    public int ActivityId
    {
      get
      {
        return _entityData.ActivityId;
      }
      set
      {
        if (_entityData.ActivityId != value)
        {
          SendPropertyChanging();
          _entityData.ActivityId = value;
          SendPropertyChanged("ActivityId");
          if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
          {
            _entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
          }
        }
      }
    }
    
    public int BranchId
    {
      get
      {
        return _entityData.BranchId;
      }
      set
      {
        if (_entityData.BranchId != value)
        {
          SendPropertyChanging();
          _entityData.BranchId = value;
          SendPropertyChanged("BranchId");
          if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
          {
            _entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
          }
        }
      }
    }
    
    /// <summary>
    /// Besides storing the key, this setter drops all eight company-scoped references: Account,
    /// Activity, Branch, Company, CostCenter, FirstAnalysis, Project and SecondAnalysis. ST_Item,
    /// ST_ItemUnit and ST_StoreTransaction are left alone. The scalar keys such as AccountId or
    /// BranchId keep their values. Only the object references go.
    /// </summary>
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
                    // The references are cleared after the new key is stored and before
                    // SendPropertyChanged. A listener reacting to CompanyId therefore already sees
                    // them null.
                    if(_entityData.Account != null)
                    {
                        _entityData.Account = null;
                    }
                    if(_entityData.Activity != null)
                    {
                        _entityData.Activity = null;
                    }
                    if(_entityData.Branch != null)
                    {
                        _entityData.Branch = null;
                    }
                    if(_entityData.Company != null)
                    {
                        _entityData.Company = null;
                    }
                    if(_entityData.CostCenter != null)
                    {
                        _entityData.CostCenter = null;
                    }
                    if(_entityData.FirstAnalysis != null)
                    {
                        _entityData.FirstAnalysis = null;
                    }
                    if(_entityData.Project != null)
                    {
                        _entityData.Project = null;
                    }
                    if(_entityData.SecondAnalysis != null)
                    {
                        _entityData.SecondAnalysis = null;
                    }
          // A single CompanyId notification is raised. No separate notifications are sent for the
          // references this setter cleared.
          SendPropertyChanged("CompanyId");
          if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
          {
            _entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
          }
        }
      }
    }
    
    /// <summary>
    /// Changing this key, like AccountId, ActivityId, BranchId, FirstAnalysisId, ProjectId and
    /// SecondAnalysisId, leaves the matching reference as it was. Only CompanyId, ItemId,
    /// TransactionId and UnitId clear references.
    /// </summary>
    public int CostCenterId
    {
      get
      {
        return _entityData.CostCenterId;
      }
      set
      {
        if (_entityData.CostCenterId != value)
        {
          SendPropertyChanging();
          _entityData.CostCenterId = value;
          SendPropertyChanged("CostCenterId");
          if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
          {
            _entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
          }
        }
      }
    }
    
    /// <summary>
    /// Decimal inequality compares numeric value, not scale. Changing 1.0 to 1.00 is treated as no
    /// change, so no event is raised and the state is kept.
    /// </summary>
    public decimal CostPrice
    {
      get
      {
        return _entityData.CostPrice;
      }
      set
      {
        if (_entityData.CostPrice != value)
        {
          SendPropertyChanging();
          _entityData.CostPrice = value;
          SendPropertyChanged("CostPrice");
          if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
          {
            _entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
          }
        }
      }
    }
    
    public int FirstAnalysisId
    {
      get
      {
        return _entityData.FirstAnalysisId;
      }
      set
      {
        if (_entityData.FirstAnalysisId != value)
        {
          SendPropertyChanging();
          _entityData.FirstAnalysisId = value;
          SendPropertyChanged("FirstAnalysisId");
          if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
          {
            _entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
          }
        }
      }
    }
    
    /// <summary>
    /// A different ItemId drops the ST_Item reference, so it cannot keep pointing at the previous
    /// item. CompanyId and the company-scoped references are not touched here.
    /// </summary>
    public int ItemId
    {
      get
      {
        return _entityData.ItemId;
      }
      set
      {
        if (_entityData.ItemId != value)
        {
          SendPropertyChanging();
          _entityData.ItemId = value;
                    if(_entityData.ST_Item != null)
                    {
                        _entityData.ST_Item = null;
                    }
          SendPropertyChanged("ItemId");
          if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
          {
            _entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
          }
        }
      }
    }
    
    public int ProjectId
    {
      get
      {
        return _entityData.ProjectId;
      }
      set
      {
        if (_entityData.ProjectId != value)
        {
          SendPropertyChanging();
          _entityData.ProjectId = value;
          SendPropertyChanged("ProjectId");
          if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
          {
            _entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
          }
        }
      }
    }
    
    /// <summary>
    /// Quantity is a plain int with no range check in this setter. Zero and negative values are
    /// stored like any other.
    /// </summary>
    public int Quantity
    {
      get
      {
        return _entityData.Quantity;
      }
      set
      {
        if (_entityData.Quantity != value)
        {
          SendPropertyChanging();
          _entityData.Quantity = value;
          SendPropertyChanged("Quantity");
          if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
          {
            _entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
          }
        }
      }
    }
    
    public int SecondAnalysisId
    {
      get
      {
        return _entityData.SecondAnalysisId;
      }
      set
      {
        if (_entityData.SecondAnalysisId != value)
        {
          SendPropertyChanging();
          _entityData.SecondAnalysisId = value;
          SendPropertyChanged("SecondAnalysisId");
          if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
          {
            _entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
          }
        }
      }
    }
    
    /// <summary>
    /// A different TransactionId drops the ST_StoreTransaction reference. This is what the
    /// ST_StoreTransaction setter below relies on when it stores the reference again afterwards.
    /// </summary>
    public int TransactionId
    {
      get
      {
        return _entityData.TransactionId;
      }
      set
      {
        if (_entityData.TransactionId != value)
        {
          SendPropertyChanging();
          _entityData.TransactionId = value;
                    if(_entityData.ST_StoreTransaction != null)
                    {
                        _entityData.ST_StoreTransaction = null;
                    }
          SendPropertyChanged("TransactionId");
          if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
          {
            _entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
          }
        }
      }
    }
    
    /// <summary>
    /// A different UnitId drops the ST_ItemUnit reference. The ST_ItemUnit setter feeds this key
    /// from its ItemUnitId.
    /// </summary>
    public int UnitId
    {
      get
      {
        return _entityData.UnitId;
      }
      set
      {
        if (_entityData.UnitId != value)
        {
          SendPropertyChanging();
          _entityData.UnitId = value;
                    if(_entityData.ST_ItemUnit != null)
                    {
                        _entityData.ST_ItemUnit = null;
                    }
          SendPropertyChanged("UnitId");
          if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
          {
            _entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
          }
        }
      }
    }
    
    /// <summary>
    /// Reference setters raise their own notification and then pull the keys through the scalar
    /// setters. The entity state changes only through those key setters. Worked case: current
    /// Account has CompanyId 1 and AccountId "100", and the new one has 2 and "200". The
    /// notifications are Account, then CompanyId (which clears the eight company-scoped
    /// references), then AccountId. Finally the new Account is stored again without a further
    /// event.
    /// </summary>
    public Account Account
    {
      get
      {
        return _entityData.Account;
      }
      set
      {
        if (_entityData.Account != value)
        {
          SendPropertyChanging();
          _entityData.Account = value;
          SendPropertyChanged("Account");
          // Assigning null clears the reference and raises Account notifications, but leaves
          // CompanyId and AccountId at their old values. It does not mark the entity Changed.
          if(value != null)
          {
            // CompanyId is set first. Its setter nulls every company-scoped reference, this
            // Account among them, so the Account is stored again after AccountId is copied.
            CompanyId = value.CompanyId;
            // When the new Account carries the same CompanyId and AccountId as before, neither key
            // setter fires. The entity then stays Unchanged even though the reference was
            // replaced.
            AccountId = value.AccountId;
            _entityData.Account = value;
          }
        }
      }
    }
    
    /// <summary>
    /// Follows the same pattern as Account with ActivityId as the second key. Assigning null only
    /// clears the reference.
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
          SendPropertyChanging();
          _entityData.Activity = value;
          SendPropertyChanged("Activity");
          if(value != null)
          {
            // Same order as Account: the Activity is stored again after the keys.
            CompanyId = value.CompanyId;
            ActivityId = value.ActivityId;
            _entityData.Activity = value;
          }
        }
      }
    }
    
    /// <summary>
    /// Follows the same pattern as Account with BranchId as the second key. Assigning null only
    /// clears the reference.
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
          if(value != null)
          {
            // Same order as Account: the Branch is stored again after the keys.
            CompanyId = value.CompanyId;
            BranchId = value.BranchId;
            _entityData.Branch = value;
          }
        }
      }
    }
    
    /// <summary>
    /// Only CompanyId is copied. If it already matches, the CompanyId setter does nothing, and the
    /// earlier direct assignment is what leaves the Company in place.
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
          SendPropertyChanging();
          _entityData.Company = value;
          SendPropertyChanged("Company");
          if(value != null)
          {
            // Setting a Company whose CompanyId differs from the current one nulls the Company
            // reference, so it is stored again after.
            CompanyId = value.CompanyId;
            _entityData.Company = value;
          }
        }
      }
    }
    
    /// <summary>
    /// Follows the same pattern as Account with CostCenterId as the second key. Assigning null only
    /// clears the reference.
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
          if(value != null)
          {
            // Same order as Account: the CostCenter is stored again after the keys.
            CompanyId = value.CompanyId;
            CostCenterId = value.CostCenterId;
            _entityData.CostCenter = value;
          }
        }
      }
    }
    
    /// <summary>
    /// Follows the same pattern as Account with FirstAnalysisId as the second key. Assigning null
    /// only clears the reference.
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
          if(value != null)
          {
            // Same order as Account: the FirstAnalysis is stored again after the keys.
            CompanyId = value.CompanyId;
            FirstAnalysisId = value.FirstAnalysisId;
            _entityData.FirstAnalysis = value;
          }
        }
      }
    }
    
    /// <summary>
    /// Follows the same pattern as Account with ProjectId as the second key. Assigning null only
    /// clears the reference.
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
          if(value != null)
          {
            // Same order as Account: the Project is stored again after the keys.
            CompanyId = value.CompanyId;
            ProjectId = value.ProjectId;
            _entityData.Project = value;
          }
        }
      }
    }
    
    /// <summary>
    /// Follows the same pattern as Account with SecondAnalysisId as the second key. Assigning null
    /// only clears the reference.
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
          if(value != null)
          {
            // Same order as Account: the SecondAnalysis is stored again after the keys.
            CompanyId = value.CompanyId;
            SecondAnalysisId = value.SecondAnalysisId;
            _entityData.SecondAnalysis = value;
          }
        }
      }
    }
    
    /// <summary>
    /// Assigning an item from another company also changes CompanyId. That clears Account, Branch
    /// and the other company-scoped references, while ST_Item itself survives through the final
    /// store.
    /// </summary>
    public ST_Item ST_Item
    {
      get
      {
        return _entityData.ST_Item;
      }
      set
      {
        if (_entityData.ST_Item != value)
        {
          SendPropertyChanging();
          _entityData.ST_Item = value;
          SendPropertyChanged("ST_Item");
          if(value != null)
          {
            // ItemId is set before CompanyId. A different ItemId nulls the ST_Item reference, and
            // a different CompanyId clears the company-scoped references; ST_Item is stored again after both.
            ItemId = value.ItemId;
            CompanyId = value.CompanyId;
            _entityData.ST_Item = value;
          }
        }
      }
    }
    
    /// <summary>
    /// Only UnitId is updated. CompanyId, ItemId and the other references are left untouched,
    /// whatever the unit's item.
    /// </summary>
    public ST_ItemUnit ST_ItemUnit
    {
      get
      {
        return _entityData.ST_ItemUnit;
      }
      set
      {
        if (_entityData.ST_ItemUnit != value)
        {
          SendPropertyChanging();
          _entityData.ST_ItemUnit = value;
          SendPropertyChanged("ST_ItemUnit");
          if(value != null)
          {
            // The unit key comes from ItemUnitId, not a field named UnitId. A different value
            // nulls the ST_ItemUnit reference, which is then stored again.
            UnitId = value.ItemUnitId;
            _entityData.ST_ItemUnit = value;
          }
        }
      }
    }
    
    /// <summary>
    /// Only TransactionId is copied. Company and item keys are not taken from the transaction.
    /// </summary>
    public ST_StoreTransaction ST_StoreTransaction
    {
      get
      {
        return _entityData.ST_StoreTransaction;
      }
      set
      {
        if (_entityData.ST_StoreTransaction != value)
        {
          SendPropertyChanging();
          _entityData.ST_StoreTransaction = value;
          SendPropertyChanged("ST_StoreTransaction");
          if(value != null)
          {
            // A different TransactionId nulls the ST_StoreTransaction reference through the
            // TransactionId setter, so it is stored again after.
            TransactionId = value.TransactionId;
            _entityData.ST_StoreTransaction = value;
          }
        }
      }
    }
    
    #endregion
    
    #region Entity Methods
    /// <summary>
    /// The live snapshot object is returned, not a copy. Writing to its fields changes what
    /// HasDataChanged, ChangedProperties, EqualOriginal and CancelChanges compare against or
    /// restore.
    /// </summary>
    public ST_StoreTransactionDetailEntityData OriginalData
    {
      get
      {
        return _originalData;
      }
    }
    
    /// <summary>
    /// Produces an independent entity whose two data objects are fresh copies. The related entities
    /// inside them are shared references, because the data Copy assigns them rather than
    /// duplicating them.
    /// </summary>
    public ST_StoreTransactionDetail Copy()
    {
      ST_StoreTransactionDetail obj = new ST_StoreTransactionDetail();
      obj._entityData = this._entityData.Copy();
      obj._originalData = this._originalData.Copy();
      // State, event suspension and tag are carried over, so the copy reports the same Changed or
      // Unchanged status and the same change list as the source.
      obj._entityState = this._entityState;
      obj._suspendEntityEvents = this._suspendEntityEvents;
      obj._tag = this._tag;
      return obj;
    }
    
    /// <summary>
    /// Satisfies ICloneable by returning the typed Copy as object.
    /// </summary>
    public object Clone()
    {
      return Copy();
    }
    
    /// <summary>
    /// The current values, including references, become the new snapshot through a copy, so later
    /// edits do not alter it. The state resets to Unchanged, and HasDataChanged returns false until
    /// the next differing write.
    /// </summary>
    public override void AcceptChanges()
    {
      this._originalData = this._entityData.Copy();
      _entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged;
    }
    
    /// <summary>
    /// Restores a copy of the snapshot as the current data, references included. No property
    /// notifications are raised for the restored values, so bound listeners must refresh
    /// themselves.
    /// </summary>
    public override void CancelChanges()
    {
      this._entityData = this._originalData.Copy();
      _entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged;
    }
    
    /// <summary>
    /// Only the fourteen scalar fields are compared. Swapping a reference for another with
    /// identical keys is not detected.
    /// </summary>
    public override bool HasDataChanged()
    {
      bool hasChanged = false;
      // Using the compound OR evaluates every field without stopping early. The result equals
      // ChangedProperties returning a non-empty collection.
      hasChanged |= (this._entityData.TransactionDetailId != this._originalData.TransactionDetailId);
      hasChanged |= (this._entityData.AccountId != this._originalData.AccountId);
      hasChanged |= (this._entityData.ActivityId != this._originalData.ActivityId);
      hasChanged |= (this._entityData.BranchId != this._originalData.BranchId);
      hasChanged |= (this._entityData.CompanyId != this._originalData.CompanyId);
      hasChanged |= (this._entityData.CostCenterId != this._originalData.CostCenterId);
      // Decimal comparison is by value, so a snapshot of 1.0 and a current 1.00 are not a change.
      hasChanged |= (this._entityData.CostPrice != this._originalData.CostPrice);
      hasChanged |= (this._entityData.FirstAnalysisId != this._originalData.FirstAnalysisId);
      hasChanged |= (this._entityData.ItemId != this._originalData.ItemId);
      hasChanged |= (this._entityData.ProjectId != this._originalData.ProjectId);
      hasChanged |= (this._entityData.Quantity != this._originalData.Quantity);
      hasChanged |= (this._entityData.SecondAnalysisId != this._originalData.SecondAnalysisId);
      hasChanged |= (this._entityData.TransactionId != this._originalData.TransactionId);
      hasChanged |= (this._entityData.UnitId != this._originalData.UnitId);
      return hasChanged;
    }
    
    /// <summary>
    /// Builds a new collection with one name per differing scalar field, always in declaration
    /// order. An empty collection means nothing differs from the snapshot.
    /// </summary>
    public override Collection<string> ChangedProperties()
    {
      Collection<string> propertyList = new Collection<string>();
      if (this._entityData.TransactionDetailId != this._originalData.TransactionDetailId)
        propertyList.Add("TransactionDetailId");
      if (this._entityData.AccountId != this._originalData.AccountId)
        propertyList.Add("AccountId");
      if (this._entityData.ActivityId != this._originalData.ActivityId)
        propertyList.Add("ActivityId");
      if (this._entityData.BranchId != this._originalData.BranchId)
        propertyList.Add("BranchId");
      if (this._entityData.CompanyId != this._originalData.CompanyId)
        propertyList.Add("CompanyId");
      if (this._entityData.CostCenterId != this._originalData.CostCenterId)
        propertyList.Add("CostCenterId");
      if (this._entityData.CostPrice != this._originalData.CostPrice)
        propertyList.Add("CostPrice");
      if (this._entityData.FirstAnalysisId != this._originalData.FirstAnalysisId)
        propertyList.Add("FirstAnalysisId");
      if (this._entityData.ItemId != this._originalData.ItemId)
        propertyList.Add("ItemId");
      if (this._entityData.ProjectId != this._originalData.ProjectId)
        propertyList.Add("ProjectId");
      if (this._entityData.Quantity != this._originalData.Quantity)
        propertyList.Add("Quantity");
      if (this._entityData.SecondAnalysisId != this._originalData.SecondAnalysisId)
        propertyList.Add("SecondAnalysisId");
      if (this._entityData.TransactionId != this._originalData.TransactionId)
        propertyList.Add("TransactionId");
      if (this._entityData.UnitId != this._originalData.UnitId)
        propertyList.Add("UnitId");
      return propertyList;
    }

    /// <summary>
    /// This overload of Equals compares the fourteen current scalar values of both entities. It
    /// ignores references, state and snapshots. The argument must not be null, since the first
    /// comparison dereferences it.
    /// </summary>
    public bool Equals(ST_StoreTransactionDetail obj)
    {
      if (obj.TransactionDetailId != this.TransactionDetailId) return false;
      if (obj.AccountId != this.AccountId) return false;
      if (obj.ActivityId != this.ActivityId) return false;
      if (obj.BranchId != this.BranchId) return false;
      if (obj.CompanyId != this.CompanyId) return false;
      if (obj.CostCenterId != this.CostCenterId) return false;
      if (obj.CostPrice != this.CostPrice) return false;
      if (obj.FirstAnalysisId != this.FirstAnalysisId) return false;
      if (obj.ItemId != this.ItemId) return false;
      if (obj.ProjectId != this.ProjectId) return false;
      if (obj.Quantity != this.Quantity) return false;
      if (obj.SecondAnalysisId != this.SecondAnalysisId) return false;
      if (obj.TransactionId != this.TransactionId) return false;
      if (obj.UnitId != this.UnitId) return false;
      return true;
    }

    /// <summary>
    /// Compares the argument's current values with this entity's snapshot rather than its current
    /// data. Passing this entity itself therefore returns true exactly when HasDataChanged is
    /// false. The argument must not be null.
    /// </summary>
    public bool EqualOriginal(ST_StoreTransactionDetail obj)
    {
      if (obj.TransactionDetailId != this._originalData.TransactionDetailId) return false;
      if (obj.AccountId != this._originalData.AccountId) return false;
      if (obj.ActivityId != this._originalData.ActivityId) return false;
      if (obj.BranchId != this._originalData.BranchId) return false;
      if (obj.CompanyId != this._originalData.CompanyId) return false;
      if (obj.CostCenterId != this._originalData.CostCenterId) return false;
      if (obj.CostPrice != this._originalData.CostPrice) return false;
      if (obj.FirstAnalysisId != this._originalData.FirstAnalysisId) return false;
      if (obj.ItemId != this._originalData.ItemId) return false;
      if (obj.ProjectId != this._originalData.ProjectId) return false;
      if (obj.Quantity != this._originalData.Quantity) return false;
      if (obj.SecondAnalysisId != this._originalData.SecondAnalysisId) return false;
      if (obj.TransactionId != this._originalData.TransactionId) return false;
      if (obj.UnitId != this._originalData.UnitId) return false;
      return true;
    }

    /// <summary>
    /// Delegates to the current data, so the text shows unsaved edits, not the snapshot.
    /// </summary>
    public override string ToString()
    {
      return this._entityData.ToString();
    }
    #endregion
    
    #region Data Structure
    /// <summary>
    /// The plain value holder behind each entity. The fourteen keys and values are public fields,
    /// and the eleven related entities sit behind simple get and set properties that apply no logic
    /// of their own.
    /// </summary>
    public class ST_StoreTransactionDetailEntityData : System.ICloneable
    {
      #region Constructors
      /// <summary>
      /// References start null, and the numeric fields take their default of zero.
      /// </summary>
      public ST_StoreTransactionDetailEntityData()
      {
        #region Init Children
                _account = null;
                _activity = null;
                _branch = null;
                _company = null;
                _costCenter = null;
                _firstAnalysis = null;
                _project = null;
                _secondAnalysis = null;
                _sT_Item = null;
                _sT_ItemUnit = null;
                _sT_StoreTransaction = null;
        #endregion
      }
      #endregion
      
      #region Public Properties
      /// <summary>
      /// These fields are written directly by the outer constructors and Copy methods, so they
      /// raise no notifications and change no state.
      /// </summary>
      public int TransactionDetailId;
      /// <summary>
      /// Unlike the numeric keys, AccountId can be null. ToString is the only member below that
      /// checks for this.
      /// </summary>
      public string AccountId;
      public int ActivityId;
      public int BranchId;
      public int CompanyId;
      public int CostCenterId;
      public decimal CostPrice;
      public int FirstAnalysisId;
      public int ItemId;
      public int ProjectId;
      public int Quantity;
      public int SecondAnalysisId;
      public int TransactionId;
      public int UnitId;
      #endregion
      
      #region Child Entities
      /// <summary>
      /// None of the reference properties on this class clear keys or fire events. All such
      /// behaviour lives in the outer entity's setters.
      /// </summary>
      private Account _account;
      public Account Account
      {
        get
        {
          return _account;
        }
        set
        {
          _account = value;
        }
      }
      
      private Activity _activity;
      public Activity Activity
      {
        get
        {
          return _activity;
        }
        set
        {
          _activity = value;
        }
      }
      
      private Branch _branch;
      public Branch Branch
      {
        get
        {
          return _branch;
        }
        set
        {
          _branch = value;
        }
      }
      
      private Company _company;
      public Company Company
      {
        get
        {
          return _company;
        }
        set
        {
          _company = value;
        }
      }
      
      private CostCenter _costCenter;
      public CostCenter CostCenter
      {
        get
        {
          return _costCenter;
        }
        set
        {
          _costCenter = value;
        }
      }
      
      private FirstAnalysis _firstAnalysis;
      public FirstAnalysis FirstAnalysis
      {
        get
        {
          return _firstAnalysis;
        }
        set
        {
          _firstAnalysis = value;
        }
      }
      
      private Project _project;
      public Project Project
      {
        get
        {
          return _project;
        }
        set
        {
          _project = value;
        }
      }
      
      private SecondAnalysis _secondAnalysis;
      public SecondAnalysis SecondAnalysis
      {
        get
        {
          return _secondAnalysis;
        }
        set
        {
          _secondAnalysis = value;
        }
      }
      
      private ST_Item _sT_Item;
      public ST_Item ST_Item
      {
        get
        {
          return _sT_Item;
        }
        set
        {
          _sT_Item = value;
        }
      }
      
      private ST_ItemUnit _sT_ItemUnit;
      public ST_ItemUnit ST_ItemUnit
      {
        get
        {
          return _sT_ItemUnit;
        }
        set
        {
          _sT_ItemUnit = value;
        }
      }
      
      private ST_StoreTransaction _sT_StoreTransaction;
      public ST_StoreTransaction ST_StoreTransaction
      {
        get
        {
          return _sT_StoreTransaction;
        }
        set
        {
          _sT_StoreTransaction = value;
        }
      }
      #endregion

      #region Entity Methods

      /// <summary>
      /// Makes a new data object with every field and reference copied across. Later writes to
      /// either object do not affect the other's fields, though both point at the same related
      /// entity instances.
      /// </summary>
      public ST_StoreTransactionDetailEntityData Copy()
      {
        ST_StoreTransactionDetailEntityData obj = new ST_StoreTransactionDetailEntityData();
        obj.TransactionDetailId = this.TransactionDetailId;
        obj.AccountId = this.AccountId;
        obj.ActivityId = this.ActivityId;
        obj.BranchId = this.BranchId;
        obj.CompanyId = this.CompanyId;
        obj.CostCenterId = this.CostCenterId;
        obj.CostPrice = this.CostPrice;
        obj.FirstAnalysisId = this.FirstAnalysisId;
        obj.ItemId = this.ItemId;
        obj.ProjectId = this.ProjectId;
        obj.Quantity = this.Quantity;
        obj.SecondAnalysisId = this.SecondAnalysisId;
        obj.TransactionId = this.TransactionId;
        obj.UnitId = this.UnitId;
        // References are copied by assignment, so the snapshot and the current data can hold the
        // same related objects after AcceptChanges or CancelChanges.
        obj.Account = this.Account;
        obj.Activity = this.Activity;
        obj.Branch = this.Branch;
        obj.Company = this.Company;
        obj.CostCenter = this.CostCenter;
        obj.FirstAnalysis = this.FirstAnalysis;
        obj.Project = this.Project;
        obj.SecondAnalysis = this.SecondAnalysis;
        obj.ST_Item = this.ST_Item;
        obj.ST_ItemUnit = this.ST_ItemUnit;
        obj.ST_StoreTransaction = this.ST_StoreTransaction;
        return obj;
      }
      
      /// <summary>
      /// Returns Copy typed as object to satisfy ICloneable.
      /// </summary>
      public object Clone()
      {
        return Copy();
      }
      
      /// <summary>
      /// Writes one tagged line per scalar field, each ending with Environment.NewLine. Related
      /// entities are not included. Numbers use the current culture's format, so the CostPrice text
      /// can differ between machines.
      /// </summary>
      public override string ToString()
      {
        StringBuilder obj = new StringBuilder();
        obj.AppendFormat("<TransactionDetailId>{0}</TransactionDetailId>{1}", this.TransactionDetailId.ToString(), Environment.NewLine);
        // A null AccountId leaves its line out entirely instead of writing an empty element. The
        // output can therefore have thirteen or fourteen lines.
        if(this.AccountId != null)
        {
          obj.AppendFormat("<AccountId>{0}</AccountId>{1}", this.AccountId.ToString(), Environment.NewLine);
        }
        obj.AppendFormat("<ActivityId>{0}</ActivityId>{1}", this.ActivityId.ToString(), Environment.NewLine);
        obj.AppendFormat("<BranchId>{0}</BranchId>{1}", this.BranchId.ToString(), Environment.NewLine);
        obj.AppendFormat("<CompanyId>{0}</CompanyId>{1}", this.CompanyId.ToString(), Environment.NewLine);
        obj.AppendFormat("<CostCenterId>{0}</CostCenterId>{1}", this.CostCenterId.ToString(), Environment.NewLine);
        obj.AppendFormat("<CostPrice>{0}</CostPrice>{1}", this.CostPrice.ToString(), Environment.NewLine);
        obj.AppendFormat("<FirstAnalysisId>{0}</FirstAnalysisId>{1}", this.FirstAnalysisId.ToString(), Environment.NewLine);
        obj.AppendFormat("<ItemId>{0}</ItemId>{1}", this.ItemId.ToString(), Environment.NewLine);
        obj.AppendFormat("<ProjectId>{0}</ProjectId>{1}", this.ProjectId.ToString(), Environment.NewLine);
        obj.AppendFormat("<Quantity>{0}</Quantity>{1}", this.Quantity.ToString(), Environment.NewLine);
        obj.AppendFormat("<SecondAnalysisId>{0}</SecondAnalysisId>{1}", this.SecondAnalysisId.ToString(), Environment.NewLine);
        obj.AppendFormat("<TransactionId>{0}</TransactionId>{1}", this.TransactionId.ToString(), Environment.NewLine);
        obj.AppendFormat("<UnitId>{0}</UnitId>{1}", this.UnitId.ToString(), Environment.NewLine);
        return obj.ToString();
      }
      #endregion
      
    }
    #endregion
    
    /// <summary>
    /// The current working values, replaced wholesale by CancelChanges and read and written by
    /// every property.
    /// </summary>
    private ST_StoreTransactionDetailEntityData _entityData;
    /// <summary>
    /// The snapshot used for change detection. AcceptChanges replaces it, and it starts at defaults
    /// even when the constructors fill the current data.
    /// </summary>
    private ST_StoreTransactionDetailEntityData _originalData;
  }
}
