/*
 * Holds one item's company and item keys plus four sets of posting keys (an account id string and
 * six integer ids each), and tracks edits to them against a saved snapshot. All values and links
 * live in a nested data object: _entityData holds the current values and _originalData holds the
 * baseline that HasDataChanged, ChangedProperties, EqualOriginal and CancelChanges work from. Key
 * setters raise the base class's changing and changed notifications, move the state from Unchanged
 * to Changed, and drop links whose keys no longer match. Link setters copy the related object's
 * keys through those setters and then store the link again. AcceptChanges copies current data into
 * the baseline, CancelChanges copies the baseline back, and both leave the state Unchanged.
 */
using System;
using System.Data;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Dawliasoft.Sculpture.DAAB.Entities;

namespace Quamelor.Entities
{
	/// <summary>
	/// _entityState, _suspendEntityEvents, _tag, SendPropertyChanging and SendPropertyChanged are
	/// used here but come from EntityBase. ICloneable is served through Copy, so a clone carries
	/// both snapshots and the state.
	/// </summary>
	public class ST_ItemAccounts : EntityBase, ICloneable
	{
		/// <summary>
		/// Current values of every key and link. All getters and setters read and write this
		/// object, and CancelChanges replaces it as a whole.
		/// </summary>
		private ST_ItemAccountsEntityData _entityData;
		/// <summary>
		/// Baseline snapshot, replaced by AcceptChanges. It starts with defaults (0 for ints, null
		/// for strings and links), so an entity filled by a constructor reports each key that
		/// differs from those defaults as changed until AcceptChanges runs.
		/// </summary>
		private ST_ItemAccountsEntityData _originalData;
		
		/// <summary>
		/// Both snapshots start with defaults and therefore match, so HasDataChanged is false right
		/// after this constructor. The entity state is whatever EntityBase gives it.
		/// </summary>
		public ST_ItemAccounts()
		{
			_entityData = new ST_ItemAccountsEntityData();
			_originalData = new ST_ItemAccountsEntityData();
		}
		
		/// <summary>
		/// Writes the thirty keys straight into _entityData without the setters, so no
		/// notifications fire, no links are dropped and _entityState is not touched. _originalData
		/// keeps its defaults: with companyId 4 against a baseline of 0, HasDataChanged is true and
		/// ChangedProperties lists CompanyId until AcceptChanges is called.
		/// </summary>
		public ST_ItemAccounts(int companyId, int itemId, string directCostAccountId, int directCostActivityId, int directCostBranchId, int directCostCostCenterId, int directCostFirstAnalysisId, int directCostProjectId, int directCostSecondAnalysisId, string purchaseExpensesAccountId, int purchaseExpensesActivityId, int purchaseExpensesBranchId, int purchaseExpensesCostCenterId, int purchaseExpensesFirstAnalysisId, int purchaseExpensesProjectId, int purchaseExpensesSecondAnalysisId, string salesRevenueAccountId, int salesRevenueActivityId, int salesRevenueBranchId, int salesRevenueCostCenterId, int salesRevenueFirstAnalysisId, int salesRevenueProjectId, int salesRevenueSecondAnalysisId, string stockAccountId, int stockActivityId, int stockBranchId, int stockCostCenterId, int stockFirstAnalysisId, int stockProjectId, int stockSecondAnalysisId)
		{
			_entityData = new ST_ItemAccountsEntityData();
			_originalData = new ST_ItemAccountsEntityData();
			
			_entityData.CompanyId = companyId;
			_entityData.ItemId = itemId;
			_entityData.DirectCostAccountId = directCostAccountId;
			_entityData.DirectCostActivityId = directCostActivityId;
			_entityData.DirectCostBranchId = directCostBranchId;
			_entityData.DirectCostCostCenterId = directCostCostCenterId;
			_entityData.DirectCostFirstAnalysisId = directCostFirstAnalysisId;
			_entityData.DirectCostProjectId = directCostProjectId;
			_entityData.DirectCostSecondAnalysisId = directCostSecondAnalysisId;
			_entityData.PurchaseExpensesAccountId = purchaseExpensesAccountId;
			_entityData.PurchaseExpensesActivityId = purchaseExpensesActivityId;
			_entityData.PurchaseExpensesBranchId = purchaseExpensesBranchId;
			_entityData.PurchaseExpensesCostCenterId = purchaseExpensesCostCenterId;
			_entityData.PurchaseExpensesFirstAnalysisId = purchaseExpensesFirstAnalysisId;
			_entityData.PurchaseExpensesProjectId = purchaseExpensesProjectId;
			_entityData.PurchaseExpensesSecondAnalysisId = purchaseExpensesSecondAnalysisId;
			_entityData.SalesRevenueAccountId = salesRevenueAccountId;
			_entityData.SalesRevenueActivityId = salesRevenueActivityId;
			_entityData.SalesRevenueBranchId = salesRevenueBranchId;
			_entityData.SalesRevenueCostCenterId = salesRevenueCostCenterId;
			_entityData.SalesRevenueFirstAnalysisId = salesRevenueFirstAnalysisId;
			_entityData.SalesRevenueProjectId = salesRevenueProjectId;
			_entityData.SalesRevenueSecondAnalysisId = salesRevenueSecondAnalysisId;
			_entityData.StockAccountId = stockAccountId;
			_entityData.StockActivityId = stockActivityId;
			_entityData.StockBranchId = stockBranchId;
			_entityData.StockCostCenterId = stockCostCenterId;
			_entityData.StockFirstAnalysisId = stockFirstAnalysisId;
			_entityData.StockProjectId = stockProjectId;
			_entityData.StockSecondAnalysisId = stockSecondAnalysisId;
		}
		
		/// <summary>
		/// Gives the same result as the thirty-argument constructor, but builds on the
		/// parameterless one and fills the new instance's private data object directly. As there,
		/// no setters, events or state changes are involved.
		/// </summary>
		public static ST_ItemAccounts CreateST_ItemAccounts(int companyId, int itemId, string directCostAccountId, int directCostActivityId, int directCostBranchId, int directCostCostCenterId, int directCostFirstAnalysisId, int directCostProjectId, int directCostSecondAnalysisId, string purchaseExpensesAccountId, int purchaseExpensesActivityId, int purchaseExpensesBranchId, int purchaseExpensesCostCenterId, int purchaseExpensesFirstAnalysisId, int purchaseExpensesProjectId, int purchaseExpensesSecondAnalysisId, string salesRevenueAccountId, int salesRevenueActivityId, int salesRevenueBranchId, int salesRevenueCostCenterId, int salesRevenueFirstAnalysisId, int salesRevenueProjectId, int salesRevenueSecondAnalysisId, string stockAccountId, int stockActivityId, int stockBranchId, int stockCostCenterId, int stockFirstAnalysisId, int stockProjectId, int stockSecondAnalysisId)
		{
			ST_ItemAccounts newST_ItemAccounts = new ST_ItemAccounts();
			
			newST_ItemAccounts._entityData.CompanyId = companyId;
			newST_ItemAccounts._entityData.ItemId = itemId;
			newST_ItemAccounts._entityData.DirectCostAccountId = directCostAccountId;
			newST_ItemAccounts._entityData.DirectCostActivityId = directCostActivityId;
			newST_ItemAccounts._entityData.DirectCostBranchId = directCostBranchId;
			newST_ItemAccounts._entityData.DirectCostCostCenterId = directCostCostCenterId;
			newST_ItemAccounts._entityData.DirectCostFirstAnalysisId = directCostFirstAnalysisId;
			newST_ItemAccounts._entityData.DirectCostProjectId = directCostProjectId;
			newST_ItemAccounts._entityData.DirectCostSecondAnalysisId = directCostSecondAnalysisId;
			newST_ItemAccounts._entityData.PurchaseExpensesAccountId = purchaseExpensesAccountId;
			newST_ItemAccounts._entityData.PurchaseExpensesActivityId = purchaseExpensesActivityId;
			newST_ItemAccounts._entityData.PurchaseExpensesBranchId = purchaseExpensesBranchId;
			newST_ItemAccounts._entityData.PurchaseExpensesCostCenterId = purchaseExpensesCostCenterId;
			newST_ItemAccounts._entityData.PurchaseExpensesFirstAnalysisId = purchaseExpensesFirstAnalysisId;
			newST_ItemAccounts._entityData.PurchaseExpensesProjectId = purchaseExpensesProjectId;
			newST_ItemAccounts._entityData.PurchaseExpensesSecondAnalysisId = purchaseExpensesSecondAnalysisId;
			newST_ItemAccounts._entityData.SalesRevenueAccountId = salesRevenueAccountId;
			newST_ItemAccounts._entityData.SalesRevenueActivityId = salesRevenueActivityId;
			newST_ItemAccounts._entityData.SalesRevenueBranchId = salesRevenueBranchId;
			newST_ItemAccounts._entityData.SalesRevenueCostCenterId = salesRevenueCostCenterId;
			newST_ItemAccounts._entityData.SalesRevenueFirstAnalysisId = salesRevenueFirstAnalysisId;
			newST_ItemAccounts._entityData.SalesRevenueProjectId = salesRevenueProjectId;
			newST_ItemAccounts._entityData.SalesRevenueSecondAnalysisId = salesRevenueSecondAnalysisId;
			newST_ItemAccounts._entityData.StockAccountId = stockAccountId;
			newST_ItemAccounts._entityData.StockActivityId = stockActivityId;
			newST_ItemAccounts._entityData.StockBranchId = stockBranchId;
			newST_ItemAccounts._entityData.StockCostCenterId = stockCostCenterId;
			newST_ItemAccounts._entityData.StockFirstAnalysisId = stockFirstAnalysisId;
			newST_ItemAccounts._entityData.StockProjectId = stockProjectId;
			newST_ItemAccounts._entityData.StockSecondAnalysisId = stockSecondAnalysisId;
			
			// The link properties such as Account and ST_Item stay null; only the keys are filled.
			return newST_ItemAccounts;
		}


		/// <summary>
		/// Key shared by the seven company-scoped links. Changing it drops those links but leaves
		/// ST_Item and every stored id as they are.
		/// </summary>
		public int CompanyId
		{
			get
			{ 
				return _entityData.CompanyId; 
			}

			set
			{
				// Assigning the value already held does nothing: no events, no state change, and
				// no links are dropped.
				if (_entityData.CompanyId != value)
				{
					// Changing is raised before the field is written, so a handler that reads the
					// getter still sees the old company.
					SendPropertyChanging();
					_entityData.CompanyId = value;
					
					// Each link whose company may now differ is dropped. This is why the link
					// setters below store their link again after they set CompanyId.
					if (_entityData.Account != null)
						_entityData.Account = null;
					if (_entityData.Activity != null)
						_entityData.Activity = null;
					if (_entityData.Branch != null)
						_entityData.Branch = null;
					if (_entityData.CostCenter != null)
						_entityData.CostCenter = null;
					if (_entityData.FirstAnalysis != null)
						_entityData.FirstAnalysis = null;
					if (_entityData.Project != null)
						_entityData.Project = null;
					if (_entityData.SecondAnalysis != null)
						_entityData.SecondAnalysis = null;

					// Changed is raised after the links are dropped, so a handler that reads
					// Account or Branch here sees null. _entityState still holds its old value
					// while handlers run.
					SendPropertyChanged("CompanyId");
					// Only Unchanged moves to Changed; any other state is kept. Setting the key
					// back to its original value does not return the state to Unchanged; only
					// AcceptChanges or CancelChanges do that.
					if (_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// Item key. Unlike CompanyId, it drops only the ST_Item link.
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
					
					// The item link no longer matches the new key, so it is dropped. CompanyId and
					// the company-scoped links are left alone.
					if (_entityData.ST_Item != null)
						_entityData.ST_Item = null;

					SendPropertyChanged("ItemId");
					if (_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// Enterprise Library validation attribute: a length from 0 to 50, both inclusive, passes.
		/// The setter does not check it, so a longer value is stored and is reported only when the
		/// entity is validated.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 50.")]
		public string DirectCostAccountId
		{
			get
			{ 
				return _entityData.DirectCostAccountId; 
			}

			set
			{
				// For strings, != compares contents, so assigning an equal string built elsewhere
				// raises nothing.
				if (_entityData.DirectCostAccountId != value)
				{
					SendPropertyChanging();
					_entityData.DirectCostAccountId = value;
					
					SendPropertyChanged("DirectCostAccountId");
					if (_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// A plain key with no link of its own. No link setter writes the DirectCost ids, so they
		/// change only through their own setters, the constructors, the factory method, or
		/// CancelChanges.
		/// </summary>
		public int DirectCostActivityId
		{
			get
			{ 
				return _entityData.DirectCostActivityId; 
			}

			set
			{
				if (_entityData.DirectCostActivityId != value)
				{
					SendPropertyChanging();
					_entityData.DirectCostActivityId = value;
					
					SendPropertyChanged("DirectCostActivityId");
					if (_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// Integer keys compare by value. With 12 stored, setting 12 raises nothing; setting 13
		/// raises changing, then changed with the name DirectCostBranchId, and marks an Unchanged
		/// entity as Changed.
		/// </summary>
		public int DirectCostBranchId
		{
			get
			{ 
				return _entityData.DirectCostBranchId; 
			}

			set
			{
				if (_entityData.DirectCostBranchId != value)
				{
					SendPropertyChanging();
					_entityData.DirectCostBranchId = value;
					
					SendPropertyChanged("DirectCostBranchId");
					if (_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// Follows the same steps as the other plain keys: compare, raise changing, write, raise
		/// changed with the literal property name, then mark the entity Changed if it was
		/// Unchanged.
		/// </summary>
		public int DirectCostCostCenterId
		{
			get
			{ 
				return _entityData.DirectCostCostCenterId; 
			}

			set
			{
				if (_entityData.DirectCostCostCenterId != value)
				{
					SendPropertyChanging();
					_entityData.DirectCostCostCenterId = value;
					
					SendPropertyChanged("DirectCostCostCenterId");
					if (_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// The literal passed to SendPropertyChanged and the one added in ChangedProperties both
		/// name this property, and they must be renamed together with it.
		/// </summary>
		public int DirectCostFirstAnalysisId
		{
			get
			{ 
				return _entityData.DirectCostFirstAnalysisId; 
			}

			set
			{
				if (_entityData.DirectCostFirstAnalysisId != value)
				{
					SendPropertyChanging();
					_entityData.DirectCostFirstAnalysisId = value;
					
					SendPropertyChanged("DirectCostFirstAnalysisId");
					if (_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// Not tied to the Project link: the Project setter writes PurchaseExpensesProjectId, so
		/// this value stays as set when a project is assigned.
		/// </summary>
		public int DirectCostProjectId
		{
			get
			{ 
				return _entityData.DirectCostProjectId; 
			}

			set
			{
				if (_entityData.DirectCostProjectId != value)
				{
					SendPropertyChanging();
					_entityData.DirectCostProjectId = value;
					
					SendPropertyChanged("DirectCostProjectId");
					if (_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// No range check is made; zero, negative values and any other int are stored as given.
		/// </summary>
		public int DirectCostSecondAnalysisId
		{
			get
			{ 
				return _entityData.DirectCostSecondAnalysisId; 
			}

			set
			{
				if (_entityData.DirectCostSecondAnalysisId != value)
				{
					SendPropertyChanging();
					_entityData.DirectCostSecondAnalysisId = value;
					
					SendPropertyChanged("DirectCostSecondAnalysisId");
					if (_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// Same 0 to 50 length rule as DirectCostAccountId. The Account setter also writes this
		/// key, so an account whose AccountId is longer than 50 characters is stored anyway and
		/// fails only on validation.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 50.")]
		public string PurchaseExpensesAccountId
		{
			get
			{ 
				return _entityData.PurchaseExpensesAccountId; 
			}

			set
			{
				// The Account setter also reaches this line. When an assigned account's id differs
				// from the stored one, notifications for this property fire as well.
				if (_entityData.PurchaseExpensesAccountId != value)
				{
					SendPropertyChanging();
					_entityData.PurchaseExpensesAccountId = value;
					
					SendPropertyChanged("PurchaseExpensesAccountId");
					if (_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// The Activity setter writes this with value.ActivityId. Setting it by hand does not drop
		/// or update the Activity link.
		/// </summary>
		public int PurchaseExpensesActivityId
		{
			get
			{ 
				return _entityData.PurchaseExpensesActivityId; 
			}

			set
			{
				if (_entityData.PurchaseExpensesActivityId != value)
				{
					SendPropertyChanging();
					_entityData.PurchaseExpensesActivityId = value;
					
					SendPropertyChanged("PurchaseExpensesActivityId");
					if (_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// The Branch setter writes this key. For example, with 2 stored, assigning a branch whose
		/// BranchId is 5 raises changing and changed for PurchaseExpensesBranchId and marks the
		/// entity Changed.
		/// </summary>
		public int PurchaseExpensesBranchId
		{
			get
			{ 
				return _entityData.PurchaseExpensesBranchId; 
			}

			set
			{
				if (_entityData.PurchaseExpensesBranchId != value)
				{
					SendPropertyChanging();
					_entityData.PurchaseExpensesBranchId = value;
					
					SendPropertyChanged("PurchaseExpensesBranchId");
					if (_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// The CostCenter setter writes this with value.CostCenterId. A manual change leaves any
		/// CostCenter link in place, even one that no longer matches.
		/// </summary>
		public int PurchaseExpensesCostCenterId
		{
			get
			{ 
				return _entityData.PurchaseExpensesCostCenterId; 
			}

			set
			{
				if (_entityData.PurchaseExpensesCostCenterId != value)
				{
					SendPropertyChanging();
					_entityData.PurchaseExpensesCostCenterId = value;
					
					SendPropertyChanged("PurchaseExpensesCostCenterId");
					if (_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// The FirstAnalysis setter writes this key. Changing it directly does not drop that link.
		/// </summary>
		public int PurchaseExpensesFirstAnalysisId
		{
			get
			{ 
				return _entityData.PurchaseExpensesFirstAnalysisId; 
			}

			set
			{
				if (_entityData.PurchaseExpensesFirstAnalysisId != value)
				{
					SendPropertyChanging();
					_entityData.PurchaseExpensesFirstAnalysisId = value;
					
					SendPropertyChanged("PurchaseExpensesFirstAnalysisId");
					if (_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// The Project setter writes this with value.ProjectId.
		/// </summary>
		public int PurchaseExpensesProjectId
		{
			get
			{ 
				return _entityData.PurchaseExpensesProjectId; 
			}

			set
			{
				if (_entityData.PurchaseExpensesProjectId != value)
				{
					SendPropertyChanging();
					_entityData.PurchaseExpensesProjectId = value;
					
					SendPropertyChanged("PurchaseExpensesProjectId");
					if (_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// The SecondAnalysis setter writes this with value.SecondAnalysisId. Like the other
		/// PurchaseExpenses keys, it keeps its value when that link is later set to null.
		/// </summary>
		public int PurchaseExpensesSecondAnalysisId
		{
			get
			{ 
				return _entityData.PurchaseExpensesSecondAnalysisId; 
			}

			set
			{
				if (_entityData.PurchaseExpensesSecondAnalysisId != value)
				{
					SendPropertyChanging();
					_entityData.PurchaseExpensesSecondAnalysisId = value;
					
					SendPropertyChanged("PurchaseExpensesSecondAnalysisId");
					if (_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// Same 0 to 50 length rule as the other account ids. No link setter writes this key.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 50.")]
		public string SalesRevenueAccountId
		{
			get
			{ 
				return _entityData.SalesRevenueAccountId; 
			}

			set
			{
				if (_entityData.SalesRevenueAccountId != value)
				{
					SendPropertyChanging();
					_entityData.SalesRevenueAccountId = value;
					
					SendPropertyChanged("SalesRevenueAccountId");
					if (_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// The SalesRevenue keys have no link setters. They change only through their own setters,
		/// construction, or CancelChanges.
		/// </summary>
		public int SalesRevenueActivityId
		{
			get
			{ 
				return _entityData.SalesRevenueActivityId; 
			}

			set
			{
				if (_entityData.SalesRevenueActivityId != value)
				{
					SendPropertyChanging();
					_entityData.SalesRevenueActivityId = value;
					
					SendPropertyChanged("SalesRevenueActivityId");
					if (_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
			}
		}

		public int SalesRevenueBranchId
		{
			get
			{ 
				return _entityData.SalesRevenueBranchId; 
			}

			set
			{
				if (_entityData.SalesRevenueBranchId != value)
				{
					SendPropertyChanging();
					_entityData.SalesRevenueBranchId = value;
					
					SendPropertyChanged("SalesRevenueBranchId");
					if (_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
			}
		}

		public int SalesRevenueCostCenterId
		{
			get
			{ 
				return _entityData.SalesRevenueCostCenterId; 
			}

			set
			{
				if (_entityData.SalesRevenueCostCenterId != value)
				{
					SendPropertyChanging();
					_entityData.SalesRevenueCostCenterId = value;
					
					SendPropertyChanged("SalesRevenueCostCenterId");
					if (_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
			}
		}

		public int SalesRevenueFirstAnalysisId
		{
			get
			{ 
				return _entityData.SalesRevenueFirstAnalysisId; 
			}

			set
			{
				if (_entityData.SalesRevenueFirstAnalysisId != value)
				{
					SendPropertyChanging();
					_entityData.SalesRevenueFirstAnalysisId = value;
					
					SendPropertyChanged("SalesRevenueFirstAnalysisId");
					if (_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
			}
		}

		public int SalesRevenueProjectId
		{
			get
			{ 
				return _entityData.SalesRevenueProjectId; 
			}

			set
			{
				if (_entityData.SalesRevenueProjectId != value)
				{
					SendPropertyChanging();
					_entityData.SalesRevenueProjectId = value;
					
					SendPropertyChanged("SalesRevenueProjectId");
					if (_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
			}
		}

		public int SalesRevenueSecondAnalysisId
		{
			get
			{ 
				return _entityData.SalesRevenueSecondAnalysisId; 
			}

			set
			{
				if (_entityData.SalesRevenueSecondAnalysisId != value)
				{
					SendPropertyChanging();
					_entityData.SalesRevenueSecondAnalysisId = value;
					
					SendPropertyChanged("SalesRevenueSecondAnalysisId");
					if (_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// Same 0 to 50 length rule. No link setter writes StockAccountId.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 50.")]
		public string StockAccountId
		{
			get
			{ 
				return _entityData.StockAccountId; 
			}

			set
			{
				if (_entityData.StockAccountId != value)
				{
					SendPropertyChanging();
					_entityData.StockAccountId = value;
					
					SendPropertyChanged("StockAccountId");
					if (_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// The Stock keys follow the plain pattern with no links involved: compare, raise changing,
		/// write, raise changed, and mark the entity Changed.
		/// </summary>
		public int StockActivityId
		{
			get
			{ 
				return _entityData.StockActivityId; 
			}

			set
			{
				if (_entityData.StockActivityId != value)
				{
					SendPropertyChanging();
					_entityData.StockActivityId = value;
					
					SendPropertyChanged("StockActivityId");
					if (_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
			}
		}

		public int StockBranchId
		{
			get
			{ 
				return _entityData.StockBranchId; 
			}

			set
			{
				if (_entityData.StockBranchId != value)
				{
					SendPropertyChanging();
					_entityData.StockBranchId = value;
					
					SendPropertyChanged("StockBranchId");
					if (_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
			}
		}

		public int StockCostCenterId
		{
			get
			{ 
				return _entityData.StockCostCenterId; 
			}

			set
			{
				if (_entityData.StockCostCenterId != value)
				{
					SendPropertyChanging();
					_entityData.StockCostCenterId = value;
					
					SendPropertyChanged("StockCostCenterId");
					if (_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
			}
		}

		public int StockFirstAnalysisId
		{
			get
			{ 
				return _entityData.StockFirstAnalysisId; 
			}

			set
			{
				if (_entityData.StockFirstAnalysisId != value)
				{
					SendPropertyChanging();
					_entityData.StockFirstAnalysisId = value;
					
					SendPropertyChanged("StockFirstAnalysisId");
					if (_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
			}
		}

		public int StockProjectId
		{
			get
			{ 
				return _entityData.StockProjectId; 
			}

			set
			{
				if (_entityData.StockProjectId != value)
				{
					SendPropertyChanging();
					_entityData.StockProjectId = value;
					
					SendPropertyChanged("StockProjectId");
					if (_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// The last of the thirty keys. HasDataChanged, ChangedProperties, Equals and EqualOriginal
		/// all walk the keys in this declaration order.
		/// </summary>
		public int StockSecondAnalysisId
		{
			get
			{ 
				return _entityData.StockSecondAnalysisId; 
			}

			set
			{
				if (_entityData.StockSecondAnalysisId != value)
				{
					SendPropertyChanging();
					_entityData.StockSecondAnalysisId = value;
					
					SendPropertyChanged("StockSecondAnalysisId");
					if (_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// Company-scoped link. Changing CompanyId drops it, and assigning it copies its CompanyId
		/// and AccountId into the keys.
		/// </summary>
		public Account Account
		{
			get
			{
				return _entityData.Account;
			}

			set
			{
				// This comparison decides whether anything happens: assigning the link already
				// held raises nothing. Assigning null drops the link and raises its notifications,
				// but leaves CompanyId and PurchaseExpensesAccountId unchanged.
				if (_entityData.Account != value)
				{
					SendPropertyChanging();
					_entityData.Account = value;

					SendPropertyChanged("Account");

					// CompanyId is assigned only after _entityData.Account holds the new value. If
					// the company actually changes, the CompanyId setter clears every
					// company-scoped link, including the account just stored, so the account is
					// stored again after the keys.
					if (value != null)
					{
						// Example: CompanyId 3 is stored and the account has CompanyId 7 and
						// AccountId A1. This line raises the CompanyId notifications and drops all
						// seven company links, including the account just stored.
						CompanyId = value.CompanyId;
						// Only the purchase-expenses account key is filled. The DirectCost,
						// SalesRevenue and Stock account ids keep their values.
						PurchaseExpensesAccountId = value.AccountId;
						// Restores the link dropped by the CompanyId setter. It writes the field
						// directly, so no second notification for Account is raised.
						_entityData.Account = value;
					}
				}
			}
		}
		/// <summary>
		/// The getter returns the stored link. It is null after construction, after a CompanyId
		/// change, or after null is assigned.
		/// </summary>
		public Activity Activity
		{
			get
			{
				return _entityData.Activity;
			}

			// Setting an activity copies its company and id into CompanyId and
			// PurchaseExpensesActivityId only. If the company differs, the CompanyId setter
			// clears the activity link, which is then stored again.
			set
			{
				// For null, only the first steps run: the link is dropped and notified, and
				// CompanyId and PurchaseExpensesActivityId keep their values.
				if (_entityData.Activity != value)
				{
					SendPropertyChanging();
					_entityData.Activity = value;

					SendPropertyChanged("Activity");

					if (value != null)
					{
						// If the company is unchanged this call does nothing. If it differs, it
						// also drops Account, Branch and any other company link set earlier.
						CompanyId = value.CompanyId;
						PurchaseExpensesActivityId = value.ActivityId;
						// Written directly, so the restored link raises no second Activity
						// notification.
						_entityData.Activity = value;
					}
				}
			}
		}
		/// <summary>
		/// Holds the branch last assigned. Reading it after CompanyId has changed returns null.
		/// </summary>
		public Branch Branch
		{
			get
			{
				return _entityData.Branch;
			}

			// Setting a branch copies its company and id into CompanyId and
			// PurchaseExpensesBranchId only. If the company changes, the CompanyId setter clears
			// the branch link, which is then stored again.
			set
			{
				if (_entityData.Branch != value)
				{
					SendPropertyChanging();
					_entityData.Branch = value;

					SendPropertyChanged("Branch");

					// For null, CompanyId and PurchaseExpensesBranchId stay as they were; only the
					// link is removed.
					if (value != null)
					{
						// Example: Account and Branch are set for company 3, then a branch of
						// company 5 is assigned. This call drops Account too, so afterwards only
						// Branch is held.
						CompanyId = value.CompanyId;
						PurchaseExpensesBranchId = value.BranchId;
						_entityData.Branch = value;
					}
				}
			}
		}
		/// <summary>
		/// Company-scoped link for the cost center, dropped whenever CompanyId changes.
		/// </summary>
		public CostCenter CostCenter
		{
			get
			{
				return _entityData.CostCenter;
			}

			// Setting a cost center copies its company and id into CompanyId and
			// PurchaseExpensesCostCenterId only. If the company changes, the CompanyId setter
			// clears the cost center link, which is then stored again.
			set
			{
				if (_entityData.CostCenter != value)
				{
					SendPropertyChanging();
					_entityData.CostCenter = value;

					SendPropertyChanged("CostCenter");

					if (value != null)
					{
						// The CompanyId notifications fire here, after the CostCenter changed
						// notification. A handler for CostCenter therefore sees the new link while
						// CompanyId still holds the old company.
						CompanyId = value.CompanyId;
						PurchaseExpensesCostCenterId = value.CostCenterId;
						_entityData.CostCenter = value;
					}
				}
			}
		}
		/// <summary>
		/// Company-scoped link for the first analysis, dropped whenever CompanyId changes.
		/// </summary>
		public FirstAnalysis FirstAnalysis
		{
			get
			{
				return _entityData.FirstAnalysis;
			}

			// Setting a first analysis copies its company and id into CompanyId and
			// PurchaseExpensesFirstAnalysisId only. If the company changes, the CompanyId setter
			// clears the first analysis link, which is then stored again.
			set
			{
				if (_entityData.FirstAnalysis != value)
				{
					SendPropertyChanging();
					_entityData.FirstAnalysis = value;

					SendPropertyChanged("FirstAnalysis");

					// For null, only the link is dropped; no keys are touched.
					if (value != null)
					{
						CompanyId = value.CompanyId;
						PurchaseExpensesFirstAnalysisId = value.FirstAnalysisId;
						_entityData.FirstAnalysis = value;
					}
				}
			}
		}
		/// <summary>
		/// Company-scoped link for the project, dropped whenever CompanyId changes.
		/// </summary>
		public Project Project
		{
			get
			{
				return _entityData.Project;
			}

			// Setting a project copies its company and id into CompanyId and
			// PurchaseExpensesProjectId only. If the company changes, the CompanyId setter clears
			// the project link, which is then stored again.
			set
			{
				if (_entityData.Project != value)
				{
					SendPropertyChanging();
					_entityData.Project = value;

					SendPropertyChanged("Project");

					if (value != null)
					{
						// For a project of another company, the events come in this order: Project
						// changing and changed, then CompanyId, then PurchaseExpensesProjectId if
						// its value differs. Each of these can move the state to Changed.
						CompanyId = value.CompanyId;
						PurchaseExpensesProjectId = value.ProjectId;
						_entityData.Project = value;
					}
				}
			}
		}
		/// <summary>
		/// Company-scoped link for the second analysis, dropped whenever CompanyId changes.
		/// </summary>
		public SecondAnalysis SecondAnalysis
		{
			get
			{
				return _entityData.SecondAnalysis;
			}

			// Setting a second analysis copies its company and id into CompanyId and
			// PurchaseExpensesSecondAnalysisId only. If the company changes, the CompanyId setter
			// clears the second analysis link, which is then stored again.
			set
			{
				if (_entityData.SecondAnalysis != value)
				{
					SendPropertyChanging();
					_entityData.SecondAnalysis = value;

					SendPropertyChanged("SecondAnalysis");

					if (value != null)
					{
						// A different company here drops every other company link held so far,
						// before the second analysis is stored again.
						CompanyId = value.CompanyId;
						PurchaseExpensesSecondAnalysisId = value.SecondAnalysisId;
						_entityData.SecondAnalysis = value;
					}
				}
			}
		}
		/// <summary>
		/// Item link, outside the company group. The CompanyId setter leaves it alone, but the
		/// ItemId setter drops it.
		/// </summary>
		public ST_Item ST_Item
		{
			get
			{
				return _entityData.ST_Item;
			}

			// Setting an item copies its item id first and its company second. A different ItemId
			// clears the item link, and a different CompanyId clears the company-scoped links; the
			// item link is stored again after both.
			set
			{
				if (_entityData.ST_Item != value)
				{
					SendPropertyChanging();
					_entityData.ST_Item = value;

					SendPropertyChanged("ST_Item");

					if (value != null)
					{
						// Example: ItemId 5 and CompanyId 3 are stored, and the item has ItemId 9
						// and CompanyId 3. This line drops the link, the next line does nothing,
						// and the line after restores the link.
						ItemId = value.ItemId;
						// If the item's company differs, this also drops Account and the six other
						// company links.
						CompanyId = value.CompanyId;
						_entityData.ST_Item = value;
					}
				}
			}
		}
		/// <summary>
		/// Returns the live baseline object, not a copy. Writing its public fields changes what
		/// HasDataChanged, ChangedProperties, EqualOriginal and CancelChanges work from.
		/// </summary>
		public ST_ItemAccountsEntityData OriginalData
		{
			get
			{
				return _originalData;
			}
		}
		
		
		
		/// <summary>
		/// Plain holder for the thirty keys and eight links, with public fields and no
		/// notifications. Both snapshots of an entity are instances of it, and Copy is how one
		/// snapshot becomes the other.
		/// </summary>
		public class ST_ItemAccountsEntityData : ICloneable
		{
			public ST_ItemAccountsEntityData()
			{
			}
			
			/// <summary>
			/// The key fields are public and the outer class writes them directly. Writing them
			/// from anywhere else skips events and state tracking.
			/// </summary>
			public int CompanyId;
			public int ItemId;
			public string DirectCostAccountId;
			public int DirectCostActivityId;
			public int DirectCostBranchId;
			public int DirectCostCostCenterId;
			public int DirectCostFirstAnalysisId;
			public int DirectCostProjectId;
			public int DirectCostSecondAnalysisId;
			public string PurchaseExpensesAccountId;
			public int PurchaseExpensesActivityId;
			public int PurchaseExpensesBranchId;
			public int PurchaseExpensesCostCenterId;
			public int PurchaseExpensesFirstAnalysisId;
			public int PurchaseExpensesProjectId;
			public int PurchaseExpensesSecondAnalysisId;
			public string SalesRevenueAccountId;
			public int SalesRevenueActivityId;
			public int SalesRevenueBranchId;
			public int SalesRevenueCostCenterId;
			public int SalesRevenueFirstAnalysisId;
			public int SalesRevenueProjectId;
			public int SalesRevenueSecondAnalysisId;
			public string StockAccountId;
			public int StockActivityId;
			public int StockBranchId;
			public int StockCostCenterId;
			public int StockFirstAnalysisId;
			public int StockProjectId;
			public int StockSecondAnalysisId;
			/// <summary>
			/// The links are kept in the data object, so Copy, AcceptChanges and CancelChanges
			/// carry them along with the keys.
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
			/// <summary>
			/// Copies field by field. Ints are copied by value, strings are shared but cannot
			/// change, and the links are assigned as they are rather than duplicated.
			/// </summary>
			public ST_ItemAccountsEntityData Copy()
			{
				ST_ItemAccountsEntityData copy = new ST_ItemAccountsEntityData();
				
				copy.CompanyId = this.CompanyId;
				copy.ItemId = this.ItemId;
				copy.DirectCostAccountId = this.DirectCostAccountId;
				copy.DirectCostActivityId = this.DirectCostActivityId;
				copy.DirectCostBranchId = this.DirectCostBranchId;
				copy.DirectCostCostCenterId = this.DirectCostCostCenterId;
				copy.DirectCostFirstAnalysisId = this.DirectCostFirstAnalysisId;
				copy.DirectCostProjectId = this.DirectCostProjectId;
				copy.DirectCostSecondAnalysisId = this.DirectCostSecondAnalysisId;
				copy.PurchaseExpensesAccountId = this.PurchaseExpensesAccountId;
				copy.PurchaseExpensesActivityId = this.PurchaseExpensesActivityId;
				copy.PurchaseExpensesBranchId = this.PurchaseExpensesBranchId;
				copy.PurchaseExpensesCostCenterId = this.PurchaseExpensesCostCenterId;
				copy.PurchaseExpensesFirstAnalysisId = this.PurchaseExpensesFirstAnalysisId;
				copy.PurchaseExpensesProjectId = this.PurchaseExpensesProjectId;
				copy.PurchaseExpensesSecondAnalysisId = this.PurchaseExpensesSecondAnalysisId;
				copy.SalesRevenueAccountId = this.SalesRevenueAccountId;
				copy.SalesRevenueActivityId = this.SalesRevenueActivityId;
				copy.SalesRevenueBranchId = this.SalesRevenueBranchId;
				copy.SalesRevenueCostCenterId = this.SalesRevenueCostCenterId;
				copy.SalesRevenueFirstAnalysisId = this.SalesRevenueFirstAnalysisId;
				copy.SalesRevenueProjectId = this.SalesRevenueProjectId;
				copy.SalesRevenueSecondAnalysisId = this.SalesRevenueSecondAnalysisId;
				copy.StockAccountId = this.StockAccountId;
				copy.StockActivityId = this.StockActivityId;
				copy.StockBranchId = this.StockBranchId;
				copy.StockCostCenterId = this.StockCostCenterId;
				copy.StockFirstAnalysisId = this.StockFirstAnalysisId;
				copy.StockProjectId = this.StockProjectId;
				copy.StockSecondAnalysisId = this.StockSecondAnalysisId;
				// From here on the links are copied; ToString below does not write them.
				copy.Account = this.Account;
				copy.Activity = this.Activity;
				copy.Branch = this.Branch;
				copy.CostCenter = this.CostCenter;
				copy.FirstAnalysis = this.FirstAnalysis;
				copy.Project = this.Project;
				copy.SecondAnalysis = this.SecondAnalysis;
				copy.ST_Item = this.ST_Item;
				return copy;
			}
			
			/// <summary>
			/// ICloneable entry point; it returns the result of Copy typed as object.
			/// </summary>
			public object Clone()
			{
				return this.Copy();
			}
			
			/// <summary>
			/// Writes one tag-wrapped line per key, each followed by Environment.NewLine. The links
			/// are not written.
			/// </summary>
			public override string ToString()
			{
				StringBuilder s = new StringBuilder();
				
				// Example: CompanyId 3 writes <CompanyId>3</CompanyId> and a newline. Integer keys
				// are written even when they are 0.
				s.AppendFormat("<CompanyId>{0}</CompanyId>{1}", this.CompanyId.ToString(), Environment.NewLine);
				s.AppendFormat("<ItemId>{0}</ItemId>{1}", this.ItemId.ToString(), Environment.NewLine);
				// A null account id drops its whole line instead of writing an empty element. An
				// empty string still writes the element with nothing inside.
				if (this.DirectCostAccountId != null)
					s.AppendFormat("<DirectCostAccountId>{0}</DirectCostAccountId>{1}", this.DirectCostAccountId.ToString(), Environment.NewLine);
				s.AppendFormat("<DirectCostActivityId>{0}</DirectCostActivityId>{1}", this.DirectCostActivityId.ToString(), Environment.NewLine);
				s.AppendFormat("<DirectCostBranchId>{0}</DirectCostBranchId>{1}", this.DirectCostBranchId.ToString(), Environment.NewLine);
				s.AppendFormat("<DirectCostCostCenterId>{0}</DirectCostCostCenterId>{1}", this.DirectCostCostCenterId.ToString(), Environment.NewLine);
				s.AppendFormat("<DirectCostFirstAnalysisId>{0}</DirectCostFirstAnalysisId>{1}", this.DirectCostFirstAnalysisId.ToString(), Environment.NewLine);
				s.AppendFormat("<DirectCostProjectId>{0}</DirectCostProjectId>{1}", this.DirectCostProjectId.ToString(), Environment.NewLine);
				s.AppendFormat("<DirectCostSecondAnalysisId>{0}</DirectCostSecondAnalysisId>{1}", this.DirectCostSecondAnalysisId.ToString(), Environment.NewLine);
				if (this.PurchaseExpensesAccountId != null)
					s.AppendFormat("<PurchaseExpensesAccountId>{0}</PurchaseExpensesAccountId>{1}", this.PurchaseExpensesAccountId.ToString(), Environment.NewLine);
				s.AppendFormat("<PurchaseExpensesActivityId>{0}</PurchaseExpensesActivityId>{1}", this.PurchaseExpensesActivityId.ToString(), Environment.NewLine);
				s.AppendFormat("<PurchaseExpensesBranchId>{0}</PurchaseExpensesBranchId>{1}", this.PurchaseExpensesBranchId.ToString(), Environment.NewLine);
				s.AppendFormat("<PurchaseExpensesCostCenterId>{0}</PurchaseExpensesCostCenterId>{1}", this.PurchaseExpensesCostCenterId.ToString(), Environment.NewLine);
				s.AppendFormat("<PurchaseExpensesFirstAnalysisId>{0}</PurchaseExpensesFirstAnalysisId>{1}", this.PurchaseExpensesFirstAnalysisId.ToString(), Environment.NewLine);
				s.AppendFormat("<PurchaseExpensesProjectId>{0}</PurchaseExpensesProjectId>{1}", this.PurchaseExpensesProjectId.ToString(), Environment.NewLine);
				s.AppendFormat("<PurchaseExpensesSecondAnalysisId>{0}</PurchaseExpensesSecondAnalysisId>{1}", this.PurchaseExpensesSecondAnalysisId.ToString(), Environment.NewLine);
				if (this.SalesRevenueAccountId != null)
					s.AppendFormat("<SalesRevenueAccountId>{0}</SalesRevenueAccountId>{1}", this.SalesRevenueAccountId.ToString(), Environment.NewLine);
				s.AppendFormat("<SalesRevenueActivityId>{0}</SalesRevenueActivityId>{1}", this.SalesRevenueActivityId.ToString(), Environment.NewLine);
				s.AppendFormat("<SalesRevenueBranchId>{0}</SalesRevenueBranchId>{1}", this.SalesRevenueBranchId.ToString(), Environment.NewLine);
				s.AppendFormat("<SalesRevenueCostCenterId>{0}</SalesRevenueCostCenterId>{1}", this.SalesRevenueCostCenterId.ToString(), Environment.NewLine);
				s.AppendFormat("<SalesRevenueFirstAnalysisId>{0}</SalesRevenueFirstAnalysisId>{1}", this.SalesRevenueFirstAnalysisId.ToString(), Environment.NewLine);
				s.AppendFormat("<SalesRevenueProjectId>{0}</SalesRevenueProjectId>{1}", this.SalesRevenueProjectId.ToString(), Environment.NewLine);
				s.AppendFormat("<SalesRevenueSecondAnalysisId>{0}</SalesRevenueSecondAnalysisId>{1}", this.SalesRevenueSecondAnalysisId.ToString(), Environment.NewLine);
				if (this.StockAccountId != null)
					s.AppendFormat("<StockAccountId>{0}</StockAccountId>{1}", this.StockAccountId.ToString(), Environment.NewLine);
				s.AppendFormat("<StockActivityId>{0}</StockActivityId>{1}", this.StockActivityId.ToString(), Environment.NewLine);
				s.AppendFormat("<StockBranchId>{0}</StockBranchId>{1}", this.StockBranchId.ToString(), Environment.NewLine);
				s.AppendFormat("<StockCostCenterId>{0}</StockCostCenterId>{1}", this.StockCostCenterId.ToString(), Environment.NewLine);
				s.AppendFormat("<StockFirstAnalysisId>{0}</StockFirstAnalysisId>{1}", this.StockFirstAnalysisId.ToString(), Environment.NewLine);
				s.AppendFormat("<StockProjectId>{0}</StockProjectId>{1}", this.StockProjectId.ToString(), Environment.NewLine);
				s.AppendFormat("<StockSecondAnalysisId>{0}</StockSecondAnalysisId>{1}", this.StockSecondAnalysisId.ToString(), Environment.NewLine);
				// For a default object the result has 26 lines, because the four null account ids
				// are skipped.
				return s.ToString();
			}
		}
		
		/// <summary>
		/// Each snapshot is duplicated through its own Copy, so later key edits on the copy do not
		/// reach this instance. The links are still the same objects in both.
		/// </summary>
		public ST_ItemAccounts Copy()
		{
			ST_ItemAccounts copy = new ST_ItemAccounts();
			copy._entityData = _entityData.Copy();
			copy._originalData = _originalData.Copy();
			// The state, the event suspension flag and the tag come along, so a Changed entity
			// copies as Changed.
			copy._entityState = _entityState;
			copy._suspendEntityEvents = _suspendEntityEvents;
			copy._tag = _tag;
			return copy;
		}
		
		/// <summary>
		/// ICloneable entry point; it returns the result of Copy typed as object.
		/// </summary>
		public object Clone()
		{
			return this.Copy();
		}
		
		/// <summary>
		/// Current data becomes the baseline. Right after this, HasDataChanged is false and
		/// ChangedProperties is empty. No notifications are raised.
		/// </summary>
		public override void AcceptChanges()
		{
			// A copy rather than the same object, so later edits through the setters leave the
			// baseline as it is.
			_originalData = _entityData.Copy();
			_entityState = EntityState.Unchanged;
		}
		
		/// <summary>
		/// Replaces the current data, links included, with a copy of the baseline without calling
		/// the setters, so no notifications fire for the restored values. The copy keeps later
		/// edits from writing into the baseline.
		/// </summary>
		public override void CancelChanges()
		{
			_entityData = _originalData.Copy();
			_entityState = EntityState.Unchanged;
		}
		
		/// <summary>
		/// Compares the thirty keys only; links, state and tag are not compared. The || stops
		/// further comparisons once a difference is found.
		/// </summary>
		public override bool HasDataChanged()
		{
			bool hasChanged = false;
			
			hasChanged = hasChanged || (_entityData.CompanyId != _originalData.CompanyId);
			hasChanged = hasChanged || (_entityData.ItemId != _originalData.ItemId);
			hasChanged = hasChanged || (_entityData.DirectCostAccountId != _originalData.DirectCostAccountId);
			hasChanged = hasChanged || (_entityData.DirectCostActivityId != _originalData.DirectCostActivityId);
			hasChanged = hasChanged || (_entityData.DirectCostBranchId != _originalData.DirectCostBranchId);
			hasChanged = hasChanged || (_entityData.DirectCostCostCenterId != _originalData.DirectCostCostCenterId);
			hasChanged = hasChanged || (_entityData.DirectCostFirstAnalysisId != _originalData.DirectCostFirstAnalysisId);
			hasChanged = hasChanged || (_entityData.DirectCostProjectId != _originalData.DirectCostProjectId);
			hasChanged = hasChanged || (_entityData.DirectCostSecondAnalysisId != _originalData.DirectCostSecondAnalysisId);
			hasChanged = hasChanged || (_entityData.PurchaseExpensesAccountId != _originalData.PurchaseExpensesAccountId);
			hasChanged = hasChanged || (_entityData.PurchaseExpensesActivityId != _originalData.PurchaseExpensesActivityId);
			hasChanged = hasChanged || (_entityData.PurchaseExpensesBranchId != _originalData.PurchaseExpensesBranchId);
			hasChanged = hasChanged || (_entityData.PurchaseExpensesCostCenterId != _originalData.PurchaseExpensesCostCenterId);
			hasChanged = hasChanged || (_entityData.PurchaseExpensesFirstAnalysisId != _originalData.PurchaseExpensesFirstAnalysisId);
			hasChanged = hasChanged || (_entityData.PurchaseExpensesProjectId != _originalData.PurchaseExpensesProjectId);
			hasChanged = hasChanged || (_entityData.PurchaseExpensesSecondAnalysisId != _originalData.PurchaseExpensesSecondAnalysisId);
			hasChanged = hasChanged || (_entityData.SalesRevenueAccountId != _originalData.SalesRevenueAccountId);
			hasChanged = hasChanged || (_entityData.SalesRevenueActivityId != _originalData.SalesRevenueActivityId);
			hasChanged = hasChanged || (_entityData.SalesRevenueBranchId != _originalData.SalesRevenueBranchId);
			hasChanged = hasChanged || (_entityData.SalesRevenueCostCenterId != _originalData.SalesRevenueCostCenterId);
			hasChanged = hasChanged || (_entityData.SalesRevenueFirstAnalysisId != _originalData.SalesRevenueFirstAnalysisId);
			hasChanged = hasChanged || (_entityData.SalesRevenueProjectId != _originalData.SalesRevenueProjectId);
			hasChanged = hasChanged || (_entityData.SalesRevenueSecondAnalysisId != _originalData.SalesRevenueSecondAnalysisId);
			hasChanged = hasChanged || (_entityData.StockAccountId != _originalData.StockAccountId);
			hasChanged = hasChanged || (_entityData.StockActivityId != _originalData.StockActivityId);
			hasChanged = hasChanged || (_entityData.StockBranchId != _originalData.StockBranchId);
			hasChanged = hasChanged || (_entityData.StockCostCenterId != _originalData.StockCostCenterId);
			hasChanged = hasChanged || (_entityData.StockFirstAnalysisId != _originalData.StockFirstAnalysisId);
			hasChanged = hasChanged || (_entityData.StockProjectId != _originalData.StockProjectId);
			hasChanged = hasChanged || (_entityData.StockSecondAnalysisId != _originalData.StockSecondAnalysisId);

			return hasChanged;
		}
		
		/// <summary>
		/// Returns the names of the differing keys in declaration order. Example: if only CompanyId
		/// changed from 3 to 7 and StockBranchId from 1 to 2, the result is CompanyId,
		/// StockBranchId. An empty collection matches HasDataChanged being false.
		/// </summary>
		public override System.Collections.ObjectModel.Collection<string> ChangedProperties()
		{
			System.Collections.ObjectModel.Collection<string> changedProperties = new System.Collections.ObjectModel.Collection<string>();
			
			if (_entityData.CompanyId != _originalData.CompanyId)
				changedProperties.Add("CompanyId");
			if (_entityData.ItemId != _originalData.ItemId)
				changedProperties.Add("ItemId");
			if (_entityData.DirectCostAccountId != _originalData.DirectCostAccountId)
				changedProperties.Add("DirectCostAccountId");
			if (_entityData.DirectCostActivityId != _originalData.DirectCostActivityId)
				changedProperties.Add("DirectCostActivityId");
			if (_entityData.DirectCostBranchId != _originalData.DirectCostBranchId)
				changedProperties.Add("DirectCostBranchId");
			if (_entityData.DirectCostCostCenterId != _originalData.DirectCostCostCenterId)
				changedProperties.Add("DirectCostCostCenterId");
			if (_entityData.DirectCostFirstAnalysisId != _originalData.DirectCostFirstAnalysisId)
				changedProperties.Add("DirectCostFirstAnalysisId");
			if (_entityData.DirectCostProjectId != _originalData.DirectCostProjectId)
				changedProperties.Add("DirectCostProjectId");
			if (_entityData.DirectCostSecondAnalysisId != _originalData.DirectCostSecondAnalysisId)
				changedProperties.Add("DirectCostSecondAnalysisId");
			if (_entityData.PurchaseExpensesAccountId != _originalData.PurchaseExpensesAccountId)
				changedProperties.Add("PurchaseExpensesAccountId");
			if (_entityData.PurchaseExpensesActivityId != _originalData.PurchaseExpensesActivityId)
				changedProperties.Add("PurchaseExpensesActivityId");
			if (_entityData.PurchaseExpensesBranchId != _originalData.PurchaseExpensesBranchId)
				changedProperties.Add("PurchaseExpensesBranchId");
			if (_entityData.PurchaseExpensesCostCenterId != _originalData.PurchaseExpensesCostCenterId)
				changedProperties.Add("PurchaseExpensesCostCenterId");
			if (_entityData.PurchaseExpensesFirstAnalysisId != _originalData.PurchaseExpensesFirstAnalysisId)
				changedProperties.Add("PurchaseExpensesFirstAnalysisId");
			if (_entityData.PurchaseExpensesProjectId != _originalData.PurchaseExpensesProjectId)
				changedProperties.Add("PurchaseExpensesProjectId");
			if (_entityData.PurchaseExpensesSecondAnalysisId != _originalData.PurchaseExpensesSecondAnalysisId)
				changedProperties.Add("PurchaseExpensesSecondAnalysisId");
			if (_entityData.SalesRevenueAccountId != _originalData.SalesRevenueAccountId)
				changedProperties.Add("SalesRevenueAccountId");
			if (_entityData.SalesRevenueActivityId != _originalData.SalesRevenueActivityId)
				changedProperties.Add("SalesRevenueActivityId");
			if (_entityData.SalesRevenueBranchId != _originalData.SalesRevenueBranchId)
				changedProperties.Add("SalesRevenueBranchId");
			if (_entityData.SalesRevenueCostCenterId != _originalData.SalesRevenueCostCenterId)
				changedProperties.Add("SalesRevenueCostCenterId");
			if (_entityData.SalesRevenueFirstAnalysisId != _originalData.SalesRevenueFirstAnalysisId)
				changedProperties.Add("SalesRevenueFirstAnalysisId");
			if (_entityData.SalesRevenueProjectId != _originalData.SalesRevenueProjectId)
				changedProperties.Add("SalesRevenueProjectId");
			if (_entityData.SalesRevenueSecondAnalysisId != _originalData.SalesRevenueSecondAnalysisId)
				changedProperties.Add("SalesRevenueSecondAnalysisId");
			if (_entityData.StockAccountId != _originalData.StockAccountId)
				changedProperties.Add("StockAccountId");
			if (_entityData.StockActivityId != _originalData.StockActivityId)
				changedProperties.Add("StockActivityId");
			if (_entityData.StockBranchId != _originalData.StockBranchId)
				changedProperties.Add("StockBranchId");
			if (_entityData.StockCostCenterId != _originalData.StockCostCenterId)
				changedProperties.Add("StockCostCenterId");
			if (_entityData.StockFirstAnalysisId != _originalData.StockFirstAnalysisId)
				changedProperties.Add("StockFirstAnalysisId");
			if (_entityData.StockProjectId != _originalData.StockProjectId)
				changedProperties.Add("StockProjectId");
			if (_entityData.StockSecondAnalysisId != _originalData.StockSecondAnalysisId)
				changedProperties.Add("StockSecondAnalysisId");

			return changedProperties;
		}
		
		/// <summary>
		/// An overload that takes ST_ItemAccounts and compares key by key through the public
		/// getters, ignoring links, state and baseline. obj must not be null, since its first
		/// getter is read without a check.
		/// </summary>
		public bool Equals(ST_ItemAccounts obj)
		{
			if (obj.CompanyId != CompanyId)
				return false;
			if (obj.ItemId != ItemId)
				return false;
			// Strings compare by content, and two nulls count as equal.
			if (obj.DirectCostAccountId != DirectCostAccountId)
				return false;
			if (obj.DirectCostActivityId != DirectCostActivityId)
				return false;
			if (obj.DirectCostBranchId != DirectCostBranchId)
				return false;
			if (obj.DirectCostCostCenterId != DirectCostCostCenterId)
				return false;
			if (obj.DirectCostFirstAnalysisId != DirectCostFirstAnalysisId)
				return false;
			if (obj.DirectCostProjectId != DirectCostProjectId)
				return false;
			if (obj.DirectCostSecondAnalysisId != DirectCostSecondAnalysisId)
				return false;
			if (obj.PurchaseExpensesAccountId != PurchaseExpensesAccountId)
				return false;
			if (obj.PurchaseExpensesActivityId != PurchaseExpensesActivityId)
				return false;
			if (obj.PurchaseExpensesBranchId != PurchaseExpensesBranchId)
				return false;
			if (obj.PurchaseExpensesCostCenterId != PurchaseExpensesCostCenterId)
				return false;
			if (obj.PurchaseExpensesFirstAnalysisId != PurchaseExpensesFirstAnalysisId)
				return false;
			if (obj.PurchaseExpensesProjectId != PurchaseExpensesProjectId)
				return false;
			if (obj.PurchaseExpensesSecondAnalysisId != PurchaseExpensesSecondAnalysisId)
				return false;
			if (obj.SalesRevenueAccountId != SalesRevenueAccountId)
				return false;
			if (obj.SalesRevenueActivityId != SalesRevenueActivityId)
				return false;
			if (obj.SalesRevenueBranchId != SalesRevenueBranchId)
				return false;
			if (obj.SalesRevenueCostCenterId != SalesRevenueCostCenterId)
				return false;
			if (obj.SalesRevenueFirstAnalysisId != SalesRevenueFirstAnalysisId)
				return false;
			if (obj.SalesRevenueProjectId != SalesRevenueProjectId)
				return false;
			if (obj.SalesRevenueSecondAnalysisId != SalesRevenueSecondAnalysisId)
				return false;
			if (obj.StockAccountId != StockAccountId)
				return false;
			if (obj.StockActivityId != StockActivityId)
				return false;
			if (obj.StockBranchId != StockBranchId)
				return false;
			if (obj.StockCostCenterId != StockCostCenterId)
				return false;
			if (obj.StockFirstAnalysisId != StockFirstAnalysisId)
				return false;
			if (obj.StockProjectId != StockProjectId)
				return false;
			if (obj.StockSecondAnalysisId != StockSecondAnalysisId)
				return false;
			return true;
		}
		
		/// <summary>
		/// Compares obj's current keys with this instance's baseline rather than its current data.
		/// For example, after this entity's CompanyId is edited from 3 to 7, another entity whose
		/// CompanyId is 3 and whose other keys match the baseline still returns true.
		/// </summary>
		public bool EqualOriginal(ST_ItemAccounts obj)
		{
			if (obj.CompanyId != _originalData.CompanyId)
				return false;
			if (obj.ItemId != _originalData.ItemId)
				return false;
			if (obj.DirectCostAccountId != _originalData.DirectCostAccountId)
				return false;
			if (obj.DirectCostActivityId != _originalData.DirectCostActivityId)
				return false;
			if (obj.DirectCostBranchId != _originalData.DirectCostBranchId)
				return false;
			if (obj.DirectCostCostCenterId != _originalData.DirectCostCostCenterId)
				return false;
			if (obj.DirectCostFirstAnalysisId != _originalData.DirectCostFirstAnalysisId)
				return false;
			if (obj.DirectCostProjectId != _originalData.DirectCostProjectId)
				return false;
			if (obj.DirectCostSecondAnalysisId != _originalData.DirectCostSecondAnalysisId)
				return false;
			if (obj.PurchaseExpensesAccountId != _originalData.PurchaseExpensesAccountId)
				return false;
			if (obj.PurchaseExpensesActivityId != _originalData.PurchaseExpensesActivityId)
				return false;
			if (obj.PurchaseExpensesBranchId != _originalData.PurchaseExpensesBranchId)
				return false;
			if (obj.PurchaseExpensesCostCenterId != _originalData.PurchaseExpensesCostCenterId)
				return false;
			if (obj.PurchaseExpensesFirstAnalysisId != _originalData.PurchaseExpensesFirstAnalysisId)
				return false;
			if (obj.PurchaseExpensesProjectId != _originalData.PurchaseExpensesProjectId)
				return false;
			if (obj.PurchaseExpensesSecondAnalysisId != _originalData.PurchaseExpensesSecondAnalysisId)
				return false;
			if (obj.SalesRevenueAccountId != _originalData.SalesRevenueAccountId)
				return false;
			if (obj.SalesRevenueActivityId != _originalData.SalesRevenueActivityId)
				return false;
			if (obj.SalesRevenueBranchId != _originalData.SalesRevenueBranchId)
				return false;
			if (obj.SalesRevenueCostCenterId != _originalData.SalesRevenueCostCenterId)
				return false;
			if (obj.SalesRevenueFirstAnalysisId != _originalData.SalesRevenueFirstAnalysisId)
				return false;
			if (obj.SalesRevenueProjectId != _originalData.SalesRevenueProjectId)
				return false;
			if (obj.SalesRevenueSecondAnalysisId != _originalData.SalesRevenueSecondAnalysisId)
				return false;
			if (obj.StockAccountId != _originalData.StockAccountId)
				return false;
			if (obj.StockActivityId != _originalData.StockActivityId)
				return false;
			if (obj.StockBranchId != _originalData.StockBranchId)
				return false;
			if (obj.StockCostCenterId != _originalData.StockCostCenterId)
				return false;
			if (obj.StockFirstAnalysisId != _originalData.StockFirstAnalysisId)
				return false;
			if (obj.StockProjectId != _originalData.StockProjectId)
				return false;
			if (obj.StockSecondAnalysisId != _originalData.StockSecondAnalysisId)
				return false;
			return true;
		}
		
		/// <summary>
		/// Returns the data object's tagged lines for the current values only; the baseline is not
		/// shown.
		/// </summary>
		public override string ToString()
		{
			return _entityData.ToString();
		}
}
}
