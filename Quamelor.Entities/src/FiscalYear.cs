/*
 * Holds one fiscal year record and tracks edits against a snapshot of it. Current values live in
 * one FiscalYearEntityData and the snapshot in a second one. Each property setter raises changing
 * and changed notifications and moves the entity state from Unchanged to Changed. Changing
 * FiscalYearId also stamps the new id onto every child balance list, and changing CompanyId drops
 * the loaded Company. AcceptChanges and CancelChanges copy data between the two holders, while
 * HasDataChanged, ChangedProperties and EqualOriginal compare seven scalar fields against the
 * snapshot. Copies share the Company object and the child lists instead of duplicating them.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Dawliasoft.Sculpture.DAAB.Entities;

namespace Quamelor.Entities
{
	/// <summary>
	/// The memebers of this class represent a row of data of the specified database table.
	/// </summary>	
	public class FiscalYear: EntityBase, ICloneable
	{
		#region Private Data
		
		// here we store the data of the table.
		private FiscalYearEntityData _entityData;
		
		// We use this member to store the original values of the row.
		private FiscalYearEntityData _originalData;									
		#endregion								
		
		#region Constructors
		
		/// <summary>
		/// Both holders start with default values, so HasDataChanged stays false until a property
		/// is assigned a different value.
		/// </summary>
		public FiscalYear()
		{
			_entityData = new FiscalYearEntityData();	
			_originalData = new FiscalYearEntityData();	
		}
		
		/// <summary>
		/// Only the current values are filled; the snapshot keeps defaults. For example, passing
		/// fiscalYearId 5 leaves OriginalData.FiscalYearId at 0, so HasDataChanged returns true
		/// until AcceptChanges runs. The fields are written directly, so no notifications are
		/// raised and the entity state is not touched.
		/// </summary>
		public FiscalYear( Int32 fiscalYearId, Int32 companyId, DateTime endDate, String fiscalYearName, Boolean isActive, Boolean isClosed, DateTime startDate)
		{
			_entityData = new FiscalYearEntityData();
			_originalData = new FiscalYearEntityData();
			
			_entityData.FiscalYearId = fiscalYearId;
			_entityData.CompanyId = companyId;
			_entityData.EndDate = endDate;
			_entityData.FiscalYearName = fiscalYearName;
			_entityData.IsActive = isActive;
			_entityData.IsClosed = isClosed;
			_entityData.StartDate = startDate;
		}
		
		#endregion
		
		#region Factory Methods
		
		/// <summary>
		/// Creates a new FiscalYear object.
		/// </summary>
		static public FiscalYear CreateFiscalYear( Int32 fiscalYearId, Int32 companyId, DateTime endDate, String fiscalYearName, Boolean isActive, Boolean isClosed, DateTime startDate)
		{
			// Writes the new instance's private data directly and bypasses the setters. No events
			// fire, the state stays as the constructor left it, children are not stamped with the
			// id, and the snapshot keeps defaults, as with the full constructor.
			FiscalYear entity = new FiscalYear();
			entity._entityData.FiscalYearId = fiscalYearId;
			entity._entityData.CompanyId = companyId;
			entity._entityData.EndDate = endDate;
			entity._entityData.FiscalYearName = fiscalYearName;
			entity._entityData.IsActive = isActive;
			entity._entityData.IsClosed = isClosed;
			entity._entityData.StartDate = startDate;
			return entity;
		}

		#endregion
		#region Public Properties
		
		public Int32 FiscalYearId
		{
			get {return _entityData.FiscalYearId;}
			set
			{
				// An equal value returns early: no events, no state change and no child list is
				// touched.
				if (_entityData.FiscalYearId != value)
				{
					this.SendPropertyChanging();
					_entityData.FiscalYearId = value;
												
					// Each list getter on the data holder creates an empty list when none exists,
					// so none of these loops meets a null list. After the first id change, all
					// thirteen lists exist. Every child already attached receives the new id,
					// which keeps their key equal to this record's.
					foreach (AccountBalance var in _entityData.AccountBalanceList)
					{
						var.FiscalYearId = _entityData.FiscalYearId;
					}					
												
					foreach (ActivityBalance var in _entityData.ActivityBalanceList)
					{
						var.FiscalYearId = _entityData.FiscalYearId;
					}					
												
					foreach (BoxBalance var in _entityData.BoxBalanceList)
					{
						var.FiscalYearId = _entityData.FiscalYearId;
					}					
												
					foreach (BranchBalance var in _entityData.BranchBalanceList)
					{
						var.FiscalYearId = _entityData.FiscalYearId;
					}					
												
					foreach (CostCenterBalance var in _entityData.CostCenterBalanceList)
					{
						var.FiscalYearId = _entityData.FiscalYearId;
					}					
												
					foreach (FirstAnalysisBalance var in _entityData.FirstAnalysisBalanceList)
					{
						var.FiscalYearId = _entityData.FiscalYearId;
					}					
												
					foreach (ProjectBalance var in _entityData.ProjectBalanceList)
					{
						var.FiscalYearId = _entityData.FiscalYearId;
					}					
												
					foreach (PU_SupplierBalance var in _entityData.PU_SupplierBalanceList)
					{
						var.FiscalYearId = _entityData.FiscalYearId;
					}					
												
					foreach (SA_CustomerBalance var in _entityData.SA_CustomerBalanceList)
					{
						var.FiscalYearId = _entityData.FiscalYearId;
					}					
												
					foreach (SecondAnalysisBalance var in _entityData.SecondAnalysisBalanceList)
					{
						var.FiscalYearId = _entityData.FiscalYearId;
					}					
												
					foreach (ST_ItemCostPrice var in _entityData.ST_ItemCostPriceList)
					{
						var.FiscalYearId = _entityData.FiscalYearId;
					}					
												
					foreach (ST_ItemStock var in _entityData.ST_ItemStockList)
					{
						var.FiscalYearId = _entityData.FiscalYearId;
					}					
												
					foreach (BankBalance var in _entityData.BankBalanceList)
					{
						var.FiscalYearId = _entityData.FiscalYearId;
					}					
					
					// Changed is raised only after every child has been updated, so handlers see
					// children that already carry the new id.
					this.SendPropertyChanged("FiscalYearId");					
					// Only Unchanged moves to Changed; any other state is kept as it is, so a
					// second edit leaves Changed in place.
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}
		
		public Int32 CompanyId
		{
			get {return _entityData.CompanyId;}
			set
			{
				if (_entityData.CompanyId != value)
				{
					this.SendPropertyChanging();
					_entityData.CompanyId = value;
					
					
					// A Company whose key no longer matches is dropped, so reading Company returns
					// null until one is assigned again. The Company setter relies on this and
					// stores its value again after calling this setter.
					if (_entityData.Company != null)
					{
						_entityData.Company = null;
					}
					
					
					this.SendPropertyChanged("CompanyId");					
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}
		public DateTime EndDate
		{
			get {return _entityData.EndDate;}
			set
			{
				if (_entityData.EndDate != value)
				{
					this.SendPropertyChanging();
					// Nothing in this setter or in StartDate relates the two dates to each other;
					// each is stored as given.
					_entityData.EndDate = value;
					this.SendPropertyChanged("EndDate");					
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}
		/// <summary>
		/// The range 0 to Int32.MaxValue inclusive accepts any string length. The attribute is only
		/// evaluated when Enterprise Library validation is run over the object, not by this setter.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 2147483647.")]
		public String FiscalYearName
		{
			get {return _entityData.FiscalYearName;}
			set
			{
				// C# string inequality compares by value, so assigning an equal string held in
				// another instance raises no events and leaves the state alone.
				if (_entityData.FiscalYearName != value)
				{
					this.SendPropertyChanging();
					_entityData.FiscalYearName = value;
					this.SendPropertyChanged("FiscalYearName");					
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}
		public Boolean IsActive
		{
			get {return _entityData.IsActive;}
			set
			{
				if (_entityData.IsActive != value)
				{
					this.SendPropertyChanging();
					_entityData.IsActive = value;
					this.SendPropertyChanged("IsActive");					
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}
		public Boolean IsClosed
		{
			get {return _entityData.IsClosed;}
			set
			{
				if (_entityData.IsClosed != value)
				{
					this.SendPropertyChanging();
					_entityData.IsClosed = value;
					this.SendPropertyChanged("IsClosed");					
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}
		public DateTime StartDate
		{
			get {return _entityData.StartDate;}
			set
			{
				if (_entityData.StartDate != value)
				{
					this.SendPropertyChanging();
					_entityData.StartDate = value;
					this.SendPropertyChanged("StartDate");					
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}
		
		// foreignKey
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
 					// The "Company" notification is raised before CompanyId is synchronised, so a
 					// handler still sees the old key. For example, assigning a Company whose
 					// CompanyId is 7 while CompanyId is 3 stores it, raises "Company", then runs
 					// the CompanyId setter, which sets 7, raises its events, marks the entity
 					// Changed and clears Company. Company is then stored again. This setter does
 					// not touch the state by itself.
 					this.SendPropertyChanging();
					_entityData.Company = value;
					this.SendPropertyChanged("Company");
					
					// Setting the object also sets CompanyId. That setter clears Company when the
					// id changes, so Company is stored again after it; a null value leaves the
					// key unchanged.
					if (value != null) { this.CompanyId = value.CompanyId; _entityData.Company = value; }
					
				}
			}
		}
 
		/// <summary>
		/// This and the other list properties pass straight through to the data holder. Their
		/// setters raise no events, leave the state alone, do not affect HasDataChanged and do not
		/// stamp FiscalYearId on the items. After null is assigned, the next read returns a new
		/// empty list.
		/// </summary>
		public List <AccountBalance> AccountBalanceList 
		{
			get
			{
				return _entityData.AccountBalanceList;
			}
			set
			{
				_entityData.AccountBalanceList = value;
			}
		}
 
 
		public List <ActivityBalance> ActivityBalanceList 
		{
			get
			{
				return _entityData.ActivityBalanceList;
			}
			set
			{
				_entityData.ActivityBalanceList = value;
			}
		}
 
 
		public List <BoxBalance> BoxBalanceList 
		{
			get
			{
				return _entityData.BoxBalanceList;
			}
			set
			{
				_entityData.BoxBalanceList = value;
			}
		}
 
 
		public List <BranchBalance> BranchBalanceList 
		{
			get
			{
				return _entityData.BranchBalanceList;
			}
			set
			{
				_entityData.BranchBalanceList = value;
			}
		}
 
 
		public List <CostCenterBalance> CostCenterBalanceList 
		{
			get
			{
				return _entityData.CostCenterBalanceList;
			}
			set
			{
				_entityData.CostCenterBalanceList = value;
			}
		}
 
 
		public List <FirstAnalysisBalance> FirstAnalysisBalanceList 
		{
			get
			{
				return _entityData.FirstAnalysisBalanceList;
			}
			set
			{
				_entityData.FirstAnalysisBalanceList = value;
			}
		}
 
 
		public List <ProjectBalance> ProjectBalanceList 
		{
			get
			{
				return _entityData.ProjectBalanceList;
			}
			set
			{
				_entityData.ProjectBalanceList = value;
			}
		}
 
 
		public List <PU_SupplierBalance> PU_SupplierBalanceList 
		{
			get
			{
				return _entityData.PU_SupplierBalanceList;
			}
			set
			{
				_entityData.PU_SupplierBalanceList = value;
			}
		}
 
 
		public List <SA_CustomerBalance> SA_CustomerBalanceList 
		{
			get
			{
				return _entityData.SA_CustomerBalanceList;
			}
			set
			{
				_entityData.SA_CustomerBalanceList = value;
			}
		}
 
 
		public List <SecondAnalysisBalance> SecondAnalysisBalanceList 
		{
			get
			{
				return _entityData.SecondAnalysisBalanceList;
			}
			set
			{
				_entityData.SecondAnalysisBalanceList = value;
			}
		}
 
 
		public List <ST_ItemCostPrice> ST_ItemCostPriceList 
		{
			get
			{
				return _entityData.ST_ItemCostPriceList;
			}
			set
			{
				_entityData.ST_ItemCostPriceList = value;
			}
		}
 
 
		public List <ST_ItemStock> ST_ItemStockList 
		{
			get
			{
				return _entityData.ST_ItemStockList;
			}
			set
			{
				_entityData.ST_ItemStockList = value;
			}
		}
 
 
		public List <BankBalance> BankBalanceList 
		{
			get
			{
				return _entityData.BankBalanceList;
			}
			set
			{
				_entityData.BankBalanceList = value;
			}
		}
 
 

		
		#endregion
		
		#region Original Data class for FiscalYear
		
		/// <summary>
		/// Returns the live snapshot holder, not a copy. Its fields are public, so writing to them
		/// changes what HasDataChanged, ChangedProperties, EqualOriginal and CancelChanges compare
		/// against or restore.
		/// </summary>
		public FiscalYearEntityData OriginalData
		{
			get {return _originalData;}			
		}					
		#endregion											
		#region Private Methods
		#endregion								
		#region Public Methods
		
		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		public FiscalYear Copy()
		{
			// Both holders are copied with FiscalYearEntityData.Copy. Scalars are duplicated, but
			// Company and the child lists are the same instances as in this entity. An item added
			// to a list through either entity is therefore visible in both.
			FiscalYear copy = new FiscalYear();
			
			copy._entityData = this._entityData.Copy();
			copy._originalData = this._originalData.Copy();
			// State, the event-suspension flag and the tag come from the base fields, so a Changed
			// entity yields a Changed copy.
			copy._entityState = this._entityState;
			copy._suspendEntityEvents = this._suspendEntityEvents;
			copy._tag = this._tag;
			
			return copy;
		}
		
		
		/// <summary>
		/// Create a clone of the entity.
		/// </summary>
		/// <returns></returns>
		public object Clone()
		{		
			// Satisfies ICloneable by returning the same result as Copy, typed as object.
			return this.Copy();
		}
		
						
		/// <summary>
		/// Marks the current entity as unmodified. 
		/// </summary>							
		public override void AcceptChanges()
		{	
			// Replace the original values with current
			_originalData = this._entityData.Copy();
			// The state is reset after the new snapshot is taken, so HasDataChanged returns false
			// and the next differing assignment moves the state to Changed again. The snapshot
			// shares the child lists with the current data, so list contents are not captured
			// separately.
			this._entityState = EntityState.Unchanged;
		}
		
		
		/// <summary>
		/// Revert all changes made it to the entity since it was loaded or the last time AcceptChanges was called.
		/// </summary>						
		public override void CancelChanges()
		{
			// A copy is restored rather than the snapshot itself, so later edits change only the
			// new holder and the snapshot's scalars survive a second cancel. The lists are shared,
			// so items added to child lists since the snapshot stay. No notifications are raised
			// for the reverted values.
			_entityData = _originalData.Copy();
			_entityState = EntityState.Unchanged;
		}
		
		
		/// <summary>
		/// This method checks all the fields of the entity against the database to determine if data has been modified.
		/// </summary>
		/// <returns></returns>	
		public override bool HasDataChanged()
		{
			// Only the seven scalar fields are compared; Company and the child lists never count
			// as changes. Each step short-circuits, so the first difference stops further
			// comparison. For example, renaming "A" to "B" makes the name test true, and the
			// remaining tests are not evaluated.
			bool result = false;
			
			result = result || !(_entityData.FiscalYearId == this._originalData.FiscalYearId);
			result = result || !(_entityData.CompanyId == this._originalData.CompanyId);
			result = result || (_entityData.EndDate != this._originalData.EndDate);
			result = result || (_entityData.FiscalYearName != this._originalData.FiscalYearName);
			result = result || !(_entityData.IsActive == this._originalData.IsActive);
			result = result || !(_entityData.IsClosed == this._originalData.IsClosed);
			result = result || (_entityData.StartDate != this._originalData.StartDate);
			return result;
		}
		
		public override System.Collections.ObjectModel.Collection<string> ChangedProperties()
		{
			// Uses the same seven comparisons as HasDataChanged. Names are added in declaration
			// order, and a new collection is returned on each call; it is empty when nothing
			// differs.
			Collection<string> changedProperties = new Collection<string>();
			
			if (_entityData.FiscalYearId != this._originalData.FiscalYearId) { changedProperties.Add("FiscalYearId"); }
			if (_entityData.CompanyId != this._originalData.CompanyId) { changedProperties.Add("CompanyId"); }
			if (_entityData.EndDate != this._originalData.EndDate) { changedProperties.Add("EndDate"); }
			if (_entityData.FiscalYearName != this._originalData.FiscalYearName) { changedProperties.Add("FiscalYearName"); }
			if (_entityData.IsActive != this._originalData.IsActive) { changedProperties.Add("IsActive"); }
			if (_entityData.IsClosed != this._originalData.IsClosed) { changedProperties.Add("IsClosed"); }
			if (_entityData.StartDate != this._originalData.StartDate) { changedProperties.Add("StartDate"); }
			return changedProperties;		
		}
		
		
		/// <summary>
		///	Compares the current instance with another object of the same type.
		/// </summary>										
		/// <param name="obj">An object to compare with this instance.</param>
		/// <returns></returns>
		public bool Equals(FiscalYear obj)
		{
			// Compares the current values of both entities, ignoring Company, the child lists and
			// state. A null argument throws NullReferenceException at the first comparison. Calls
			// made through an object-typed reference do not reach this overload, because it does
			// not override Equals(object).
			if (obj.FiscalYearId != this.FiscalYearId) return false; 			
			if (obj.CompanyId != this.CompanyId) return false; 			
			if (obj.EndDate != this.EndDate) return false; 
			if (obj.FiscalYearName != this.FiscalYearName) return false; 			
			if (obj.IsActive != this.IsActive) return false; 			
			if (obj.IsClosed != this.IsClosed) return false; 			
			if (obj.StartDate != this.StartDate) return false; 
			
			return true;				
		}	
					
						
		/// <summary>
		///	Compares the current instance with another object of the same type and returns if the instance and the current instance contains the same value.
		/// </summary>																				
		/// <param name="obj">An object to compare with this instance.</param>
		/// <returns></returns>
		public bool EqualOriginal(FiscalYear obj)
		{
			// Compares obj's current values with this entity's snapshot. For example, take a copy
			// while FiscalYearId is 5, then set this entity's id to 6 without AcceptChanges.
			// Equals with the copy returns false, but EqualOriginal returns true, because the
			// snapshot still holds 5.
			if (obj.FiscalYearId != this._originalData.FiscalYearId) return false; 			
			if (obj.CompanyId != this._originalData.CompanyId) return false; 			
			if (obj.EndDate != this._originalData.EndDate) return false; 
			if (obj.FiscalYearName != this._originalData.FiscalYearName) return false; 			
			if (obj.IsActive != this._originalData.IsActive) return false; 			
			if (obj.IsClosed != this._originalData.IsClosed) return false; 			
			if (obj.StartDate != this._originalData.StartDate) return false; 
			
			return true;				
		}
		
		/// <summary>
		///	Returns a string that represents the current object.
		/// </summary>
		/// <returns>A string that represents the current object.</returns>
		public override string ToString()
		{
			// Delegates to the current data holder, so the text reflects unsaved edits, not the
			// snapshot.
			return _entityData.ToString();
		}						
		#endregion
		
	      		
		/// <summary>
		/// The data structure representation of the FiscalYear Entity.
		/// </summary>
		public class FiscalYearEntityData: ICloneable
		{

			#region Private Fields
			
			// Here we store the values of the fields.								
			public System.Int32 FiscalYearId;			
			/// <summary>
			/// These public fields are written directly by the outer class's constructors, factory
			/// method and setters, without notifications.
			/// </summary>
			public System.Int32 CompanyId;			
			public System.DateTime EndDate;			
			public System.String FiscalYearName;			
			public System.Boolean IsActive;			
			public System.Boolean IsClosed;			
			public System.DateTime StartDate;			
			#endregion	
			
			#region Private Data
			
						
			/// <summary>
			/// Backing fields for the related objects. Each list stays null until first read
			/// through its property, which then creates it.
			/// </summary>
			private Company _company;
			private List<AccountBalance> _accountBalanceList;
			private List<ActivityBalance> _activityBalanceList;
			private List<BoxBalance> _boxBalanceList;
			private List<BranchBalance> _branchBalanceList;
			private List<CostCenterBalance> _costCenterBalanceList;
			private List<FirstAnalysisBalance> _firstAnalysisBalanceList;
			private List<ProjectBalance> _projectBalanceList;
			private List<PU_SupplierBalance> _pU_SupplierBalanceList;
			private List<SA_CustomerBalance> _sA_CustomerBalanceList;
			private List<SecondAnalysisBalance> _secondAnalysisBalanceList;
			private List<ST_ItemCostPrice> _sT_ItemCostPriceList;
			private List<ST_ItemStock> _sT_ItemStockList;
			private List<BankBalance> _bankBalanceList;


			
			/// <summary>
			/// Entity Foreign Key property
			/// </summary>
			public Company Company
			{
				// A plain pass-through with no key synchronisation; the outer Company setter
				// handles that.
				get { return _company; }
				set { _company = value; }
			}


			/// <summary>
			/// List of Entity One to Many property
			/// </summary>
			public List <AccountBalance> AccountBalanceList 
			{
				get 
				{
					// The first read of a null list stores a new empty list, so reading has a side
					// effect and every later read returns the same instance. The same holds for
					// each list property below.
					if( _accountBalanceList == null)
						_accountBalanceList = new List<AccountBalance>();				
					return _accountBalanceList;
				}
				set { _accountBalanceList = value; }
				
			}
			
			/// <summary>
			/// List of Entity One to Many property
			/// </summary>
			public List <ActivityBalance> ActivityBalanceList 
			{
				get 
				{
					if( _activityBalanceList == null)
						_activityBalanceList = new List<ActivityBalance>();				
					return _activityBalanceList;
				}
				set { _activityBalanceList = value; }
				
			}
			
			/// <summary>
			/// List of Entity One to Many property
			/// </summary>
			public List <BoxBalance> BoxBalanceList 
			{
				get 
				{
					if( _boxBalanceList == null)
						_boxBalanceList = new List<BoxBalance>();				
					return _boxBalanceList;
				}
				set { _boxBalanceList = value; }
				
			}
			
			/// <summary>
			/// List of Entity One to Many property
			/// </summary>
			public List <BranchBalance> BranchBalanceList 
			{
				get 
				{
					if( _branchBalanceList == null)
						_branchBalanceList = new List<BranchBalance>();				
					return _branchBalanceList;
				}
				set { _branchBalanceList = value; }
				
			}
			
			/// <summary>
			/// List of Entity One to Many property
			/// </summary>
			public List <CostCenterBalance> CostCenterBalanceList 
			{
				get 
				{
					if( _costCenterBalanceList == null)
						_costCenterBalanceList = new List<CostCenterBalance>();				
					return _costCenterBalanceList;
				}
				set { _costCenterBalanceList = value; }
				
			}
			
			/// <summary>
			/// List of Entity One to Many property
			/// </summary>
			public List <FirstAnalysisBalance> FirstAnalysisBalanceList 
			{
				get 
				{
					if( _firstAnalysisBalanceList == null)
						_firstAnalysisBalanceList = new List<FirstAnalysisBalance>();				
					return _firstAnalysisBalanceList;
				}
				set { _firstAnalysisBalanceList = value; }
				
			}
			
			/// <summary>
			/// List of Entity One to Many property
			/// </summary>
			public List <ProjectBalance> ProjectBalanceList 
			{
				get 
				{
					if( _projectBalanceList == null)
						_projectBalanceList = new List<ProjectBalance>();				
					return _projectBalanceList;
				}
				set { _projectBalanceList = value; }
				
			}
			
			/// <summary>
			/// List of Entity One to Many property
			/// </summary>
			public List <PU_SupplierBalance> PU_SupplierBalanceList 
			{
				get 
				{
					if( _pU_SupplierBalanceList == null)
						_pU_SupplierBalanceList = new List<PU_SupplierBalance>();				
					return _pU_SupplierBalanceList;
				}
				set { _pU_SupplierBalanceList = value; }
				
			}
			
			/// <summary>
			/// List of Entity One to Many property
			/// </summary>
			public List <SA_CustomerBalance> SA_CustomerBalanceList 
			{
				get 
				{
					if( _sA_CustomerBalanceList == null)
						_sA_CustomerBalanceList = new List<SA_CustomerBalance>();				
					return _sA_CustomerBalanceList;
				}
				set { _sA_CustomerBalanceList = value; }
				
			}
			
			/// <summary>
			/// List of Entity One to Many property
			/// </summary>
			public List <SecondAnalysisBalance> SecondAnalysisBalanceList 
			{
				get 
				{
					if( _secondAnalysisBalanceList == null)
						_secondAnalysisBalanceList = new List<SecondAnalysisBalance>();				
					return _secondAnalysisBalanceList;
				}
				set { _secondAnalysisBalanceList = value; }
				
			}
			
			/// <summary>
			/// List of Entity One to Many property
			/// </summary>
			public List <ST_ItemCostPrice> ST_ItemCostPriceList 
			{
				get 
				{
					if( _sT_ItemCostPriceList == null)
						_sT_ItemCostPriceList = new List<ST_ItemCostPrice>();				
					return _sT_ItemCostPriceList;
				}
				set { _sT_ItemCostPriceList = value; }
				
			}
			
			/// <summary>
			/// List of Entity One to Many property
			/// </summary>
			public List <ST_ItemStock> ST_ItemStockList 
			{
				get 
				{
					if( _sT_ItemStockList == null)
						_sT_ItemStockList = new List<ST_ItemStock>();				
					return _sT_ItemStockList;
				}
				set { _sT_ItemStockList = value; }
				
			}
			
			/// <summary>
			/// List of Entity One to Many property
			/// </summary>
			public List <BankBalance> BankBalanceList 
			{
				get 
				{
					if( _bankBalanceList == null)
						_bankBalanceList = new List<BankBalance>();				
					return _bankBalanceList;
				}
				set { _bankBalanceList = value; }
				
			}
			

			#endregion
			
			#region Public Methods

			/// <summary>
			/// Creates a deep copy of the current entity.
			/// </summary>
			public FiscalYearEntityData Copy()
			{
				// Scalars are copied by value, and strings are immutable, so the two holders'
				// scalars are independent afterwards.
				FiscalYearEntityData copy = new FiscalYearEntityData();
			
				copy.FiscalYearId = this.FiscalYearId;
				copy.CompanyId = this.CompanyId;
				copy.EndDate = this.EndDate;
				copy.FiscalYearName = this.FiscalYearName;
				copy.IsActive = this.IsActive;
				copy.IsClosed = this.IsClosed;
				copy.StartDate = this.StartDate;
				// Company and the lists are copied by reference. Because the list getters run
				// here, a source holder with no list gets an empty one created, and that same
				// instance is shared with the copy.
				copy.Company = this.Company;
				copy.AccountBalanceList = this.AccountBalanceList;
				copy.ActivityBalanceList = this.ActivityBalanceList;
				copy.BoxBalanceList = this.BoxBalanceList;
				copy.BranchBalanceList = this.BranchBalanceList;
				copy.CostCenterBalanceList = this.CostCenterBalanceList;
				copy.FirstAnalysisBalanceList = this.FirstAnalysisBalanceList;
				copy.ProjectBalanceList = this.ProjectBalanceList;
				copy.PU_SupplierBalanceList = this.PU_SupplierBalanceList;
				copy.SA_CustomerBalanceList = this.SA_CustomerBalanceList;
				copy.SecondAnalysisBalanceList = this.SecondAnalysisBalanceList;
				copy.ST_ItemCostPriceList = this.ST_ItemCostPriceList;
				copy.ST_ItemStockList = this.ST_ItemStockList;
				copy.BankBalanceList = this.BankBalanceList;
			
				return copy;
			}

			/// <summary>
			/// Create a clone of the entity.
			/// </summary>
			/// <returns></returns>
			public object Clone()
			{		
				// Satisfies ICloneable by returning Copy's result as object.
				return this.Copy();
			}
				
			
			/// <summary>
			///	Returns a string that represents the current object.
			/// </summary>
			/// <returns>A string that represents the current object.</returns>
			public override string ToString()
			{
				// Builds one element per field, each followed by Environment.NewLine. For example,
				// FiscalYearId 3 produces "<FiscalYearId>3</FiscalYearId>" and a newline. Dates
				// use DateTime.ToString with the current culture, and booleans render as True or
				// False.
				StringBuilder objXmlString = new StringBuilder();
				objXmlString.AppendFormat("<FiscalYearId>{0}</FiscalYearId>{1}",this.FiscalYearId.ToString(), Environment.NewLine);					
				objXmlString.AppendFormat("<CompanyId>{0}</CompanyId>{1}",this.CompanyId.ToString(), Environment.NewLine);					
				objXmlString.AppendFormat("<EndDate>{0}</EndDate>{1}",this.EndDate.ToString(), Environment.NewLine);				
				// A null FiscalYearName omits its element entirely, so the output then has six
				// elements instead of seven.
				if (this.FiscalYearName != null)
				{
					objXmlString.AppendFormat("<FiscalYearName>{0}</FiscalYearName>{1}",this.FiscalYearName.ToString(), Environment.NewLine);										
				}					
				objXmlString.AppendFormat("<IsActive>{0}</IsActive>{1}",this.IsActive.ToString(), Environment.NewLine);					
				objXmlString.AppendFormat("<IsClosed>{0}</IsClosed>{1}",this.IsClosed.ToString(), Environment.NewLine);							
				objXmlString.AppendFormat("<StartDate>{0}</StartDate>{1}",this.StartDate.ToString(), Environment.NewLine);											
				return objXmlString.ToString();				
			}			
			#endregion
		}	
	}
}
