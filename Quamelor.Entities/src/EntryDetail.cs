/*
 * Holds one detail line's keys, amounts and notes in two snapshots: the current values and an
 * original baseline. Each property setter does nothing when the value is unchanged. Otherwise it
 * calls SendPropertyChanging, stores the value, calls SendPropertyChanged with the property name,
 * and moves the entity state from Unchanged to Changed. Id setters also drop the cached related
 * object. Related-object setters copy that object's keys, often including CompanyId, into the id
 * properties and then store the object again. AcceptChanges and CancelChanges copy one snapshot
 * over the other, while HasDataChanged, ChangedProperties and EqualOriginal compare against the
 * baseline.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Collections.ObjectModel;
using Dawliasoft.Sculpture.DAAB;
using Dawliasoft.Sculpture.DAAB.Entities;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;


namespace Quamelor.Entities 
{
	/// <summary>
	/// Keeps the scalar values and the cached related objects in one EntryDetailEntityData. The
	/// same type holds the baseline, so copying and comparing whole snapshots stays simple.
	/// </summary>
	public class EntryDetail : EntityBase, ICloneable
	{
		/// <summary>
		/// Current values plus cached related objects; every getter and setter reads or writes this
		/// object.
		/// </summary>
		private EntryDetailEntityData _entityData;
		/// <summary>
		/// Baseline used by HasDataChanged, ChangedProperties, EqualOriginal and CancelChanges; it
		/// is replaced only by AcceptChanges, Copy or the constructors.
		/// </summary>
		private EntryDetailEntityData _originalData;

		/// <summary>
		/// Both snapshots start at default values (0 for numbers, null for strings and related
		/// objects), so a fresh instance reports no data changes.
		/// </summary>
		public EntryDetail()
		{
			this._entityData = new EntryDetailEntityData();
			this._originalData = new EntryDetailEntityData();
		}

		/// <summary>
		/// Fills only the current snapshot and assigns fields directly, so no change notifications
		/// are sent. The baseline stays at defaults, so with entryDetailId 5 HasDataChanged returns
		/// true (5 vs 0) until AcceptChanges is called.
		/// </summary>
		public EntryDetail(int entryDetailId, string accountId, int activityId, int branchId, int companyId, int costCenterId, decimal credit, decimal currencyCost, int currencyId, decimal debit, int entryId, int firstAnalysisId, decimal localCredit, decimal localDebit, string notes, int projectId, int secondAnalysisId)
		{
			this._entityData = new EntryDetailEntityData();
			this._originalData = new EntryDetailEntityData();
			this._entityData.EntryDetailId = entryDetailId;
			this._entityData.AccountId = accountId;
			this._entityData.ActivityId = activityId;
			this._entityData.BranchId = branchId;
			this._entityData.CompanyId = companyId;
			this._entityData.CostCenterId = costCenterId;
			this._entityData.Credit = credit;
			this._entityData.CurrencyCost = currencyCost;
			this._entityData.CurrencyId = currencyId;
			this._entityData.Debit = debit;
			this._entityData.EntryId = entryId;
			this._entityData.FirstAnalysisId = firstAnalysisId;
			this._entityData.LocalCredit = localCredit;
			this._entityData.LocalDebit = localDebit;
			this._entityData.Notes = notes;
			this._entityData.ProjectId = projectId;
			this._entityData.SecondAnalysisId = secondAnalysisId;
		}

		// Create a new entryDetail
		public static EntryDetail CreateEntryDetail(int entryDetailId, string accountId, int activityId, int branchId, int companyId, int costCenterId, decimal credit, decimal currencyCost, int currencyId, decimal debit, int entryId, int firstAnalysisId, decimal localCredit, decimal localDebit, string notes, int projectId, int secondAnalysisId)
		{
			// Starts from the default constructor and writes the fields directly, with the same
			// result as the parameterised constructor: no notifications, and a default baseline
			// until AcceptChanges.
			EntryDetail entryDetail = new EntryDetail();
			entryDetail._entityData.EntryDetailId = entryDetailId;
			entryDetail._entityData.AccountId = accountId;
			entryDetail._entityData.ActivityId = activityId;
			entryDetail._entityData.BranchId = branchId;
			entryDetail._entityData.CompanyId = companyId;
			entryDetail._entityData.CostCenterId = costCenterId;
			entryDetail._entityData.Credit = credit;
			entryDetail._entityData.CurrencyCost = currencyCost;
			entryDetail._entityData.CurrencyId = currencyId;
			entryDetail._entityData.Debit = debit;
			entryDetail._entityData.EntryId = entryId;
			entryDetail._entityData.FirstAnalysisId = firstAnalysisId;
			entryDetail._entityData.LocalCredit = localCredit;
			entryDetail._entityData.LocalDebit = localDebit;
			entryDetail._entityData.Notes = notes;
			entryDetail._entityData.ProjectId = projectId;
			entryDetail._entityData.SecondAnalysisId = secondAnalysisId;
			return entryDetail;
		}


		#region Public Properties
		public int EntryDetailId
		{
			get { return this._entityData.EntryDetailId; }
			
			set 
			{ 
				// The equality guard means assigning the current value raises no notifications and
				// leaves the entity state alone.
				if (this._entityData.EntryDetailId != value)
				{      
					SendPropertyChanging();          
					this._entityData.EntryDetailId = value;
					SendPropertyChanged("EntryDetailId");
					// Only Unchanged moves to Changed; any other state is left as it is.
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}                    
				}          
			}
		}

		/// <summary>
		/// Enterprise Library reads this attribute when validation is run. The setter does not
		/// check length, so a longer value is stored and is only reported by a validator.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
		public string AccountId
		{
			get { return this._entityData.AccountId; }
			
			set 
			{ 
				if (this._entityData.AccountId != value)
				{      
					SendPropertyChanging();          
					this._entityData.AccountId = value;
					// The cached Account may belong to the old id, so it is dropped. The Account
					// getter then returns null until a matching object is assigned again.
					if (this._entityData.Account != null)
					{
						this._entityData.Account = null;
					}               
					SendPropertyChanged("AccountId");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}                    
				}          
			}
		}

		public int ActivityId
		{
			get { return this._entityData.ActivityId; }
			
			set 
			{ 
				if (this._entityData.ActivityId != value)
				{      
					SendPropertyChanging();          
					this._entityData.ActivityId = value;
					// Same rule as for AccountId: a new id invalidates the cached Activity.
					if (this._entityData.Activity != null)
					{
						this._entityData.Activity = null;
					}               
					SendPropertyChanged("ActivityId");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}                    
				}          
			}
		}

		public int BranchId
		{
			get { return this._entityData.BranchId; }
			
			set 
			{ 
				if (this._entityData.BranchId != value)
				{      
					SendPropertyChanging();          
					this._entityData.BranchId = value;
					if (this._entityData.Branch != null)
					{
						this._entityData.Branch = null;
					}               
					SendPropertyChanged("BranchId");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}                    
				}          
			}
		}

		public int CompanyId
		{
			get { return this._entityData.CompanyId; }
			
			set 
			{ 
				if (this._entityData.CompanyId != value)
				{      
					SendPropertyChanging();          
					this._entityData.CompanyId = value;
					// Several related-object setters write CompanyId, so any one of them can clear
					// the cached Company here when its CompanyId differs.
					if (this._entityData.Company != null)
					{
						this._entityData.Company = null;
					}               
					SendPropertyChanged("CompanyId");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}                    
				}          
			}
		}

		public int CostCenterId
		{
			get { return this._entityData.CostCenterId; }
			
			set 
			{ 
				if (this._entityData.CostCenterId != value)
				{      
					SendPropertyChanging();          
					this._entityData.CostCenterId = value;
					if (this._entityData.CostCenter != null)
					{
						this._entityData.CostCenter = null;
					}               
					SendPropertyChanged("CostCenterId");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}                    
				}          
			}
		}

		public decimal Credit
		{
			get { return this._entityData.Credit; }
			
			set 
			{ 
				// Decimal comparison is numeric, so assigning 1.00m over 1.0m counts as equal and
				// changes nothing, even though the scale differs.
				if (this._entityData.Credit != value)
				{      
					SendPropertyChanging();          
					this._entityData.Credit = value;
					SendPropertyChanged("Credit");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}                    
				}          
			}
		}

		public decimal CurrencyCost
		{
			get { return this._entityData.CurrencyCost; }
			
			set 
			{ 
				if (this._entityData.CurrencyCost != value)
				{      
					SendPropertyChanging();          
					this._entityData.CurrencyCost = value;
					SendPropertyChanged("CurrencyCost");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}                    
				}          
			}
		}

		public int CurrencyId
		{
			get { return this._entityData.CurrencyId; }
			
			set 
			{ 
				if (this._entityData.CurrencyId != value)
				{      
					SendPropertyChanging();          
					this._entityData.CurrencyId = value;
					if (this._entityData.Currency != null)
					{
						this._entityData.Currency = null;
					}               
					SendPropertyChanged("CurrencyId");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}                    
				}          
			}
		}

		public decimal Debit
		{
			get { return this._entityData.Debit; }
			
			set 
			{ 
				if (this._entityData.Debit != value)
				{      
					SendPropertyChanging();          
					this._entityData.Debit = value;
					SendPropertyChanged("Debit");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}                    
				}          
			}
		}

		public int EntryId
		{
			get { return this._entityData.EntryId; }
			
			set 
			{ 
				if (this._entityData.EntryId != value)
				{      
					SendPropertyChanging();          
					this._entityData.EntryId = value;
					// Clearing the cached Entry keeps the object from disagreeing with the new
					// EntryId.
					if (this._entityData.Entry != null)
					{
						this._entityData.Entry = null;
					}               
					SendPropertyChanged("EntryId");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}                    
				}          
			}
		}

		public int FirstAnalysisId
		{
			get { return this._entityData.FirstAnalysisId; }
			
			set 
			{ 
				if (this._entityData.FirstAnalysisId != value)
				{      
					SendPropertyChanging();          
					this._entityData.FirstAnalysisId = value;
					if (this._entityData.FirstAnalysis != null)
					{
						this._entityData.FirstAnalysis = null;
					}               
					SendPropertyChanged("FirstAnalysisId");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}                    
				}          
			}
		}

		public decimal LocalCredit
		{
			get { return this._entityData.LocalCredit; }
			
			set 
			{ 
				if (this._entityData.LocalCredit != value)
				{      
					SendPropertyChanging();          
					this._entityData.LocalCredit = value;
					SendPropertyChanged("LocalCredit");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}                    
				}          
			}
		}

		public decimal LocalDebit
		{
			get { return this._entityData.LocalDebit; }
			
			set 
			{ 
				if (this._entityData.LocalDebit != value)
				{      
					SendPropertyChanging();          
					this._entityData.LocalDebit = value;
					SendPropertyChanged("LocalDebit");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}                    
				}          
			}
		}

		/// <summary>
		/// The upper bound is Int32.MaxValue, so in practice this validator only sets the message
		/// text.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 2147483647.")]
		public string Notes
		{
			get { return this._entityData.Notes; }
			
			set 
			{ 
				// String inequality compares by value, so the same text in a new string instance
				// is not a change, but null and an empty string are different.
				if (this._entityData.Notes != value)
				{      
					SendPropertyChanging();          
					this._entityData.Notes = value;
					SendPropertyChanged("Notes");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}                    
				}          
			}
		}

		public int ProjectId
		{
			get { return this._entityData.ProjectId; }
			
			set 
			{ 
				if (this._entityData.ProjectId != value)
				{      
					SendPropertyChanging();          
					this._entityData.ProjectId = value;
					if (this._entityData.Project != null)
					{
						this._entityData.Project = null;
					}               
					SendPropertyChanged("ProjectId");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}                    
				}          
			}
		}

		public int SecondAnalysisId
		{
			get { return this._entityData.SecondAnalysisId; }
			
			set 
			{ 
				if (this._entityData.SecondAnalysisId != value)
				{      
					SendPropertyChanging();          
					this._entityData.SecondAnalysisId = value;
					if (this._entityData.SecondAnalysis != null)
					{
						this._entityData.SecondAnalysis = null;
					}               
					SendPropertyChanged("SecondAnalysisId");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}                    
				}          
			}
		}

	
	public Account Account
	{
		get{ return this._entityData.Account; }
		set
		{
			// Assigning null when a related object is cached stores null and notifies, but leaves
			// AccountId and CompanyId as they were.
			if (this._entityData.Account != value)
			{
				SendPropertyChanging();
				this._entityData.Account = value;
				SendPropertyChanged("Account");
				if (value != null)
				{
					// If the id differs, the AccountId setter clears the cached Account, so it is
					// stored again after the keys are copied.
					this.AccountId = value.AccountId;
					// Copying CompanyId can clear the cached Company. For example, if the current
					// CompanyId is 2 and the account has CompanyId 3, Company becomes null and
					// stays null after this setter returns.
					this.CompanyId = value.CompanyId;
					this._entityData.Account = value;
				}
			}
		}
	}
	
	public Activity Activity
	{
		get{ return this._entityData.Activity; }
		set
		{
			if (this._entityData.Activity != value)
			{
				SendPropertyChanging();
				this._entityData.Activity = value;
				SendPropertyChanged("Activity");
				if (value != null)
				{
					// If ActivityId differs, its setter clears the Activity that was just stored.
					// The final assignment below restores it, so this order must be kept.
					this.ActivityId = value.ActivityId;
					this.CompanyId = value.CompanyId;
					this._entityData.Activity = value;
				}
			}
		}
	}
	
	public Branch Branch
	{
		get{ return this._entityData.Branch; }
		set
		{
			if (this._entityData.Branch != value)
			{
				SendPropertyChanging();
				this._entityData.Branch = value;
				SendPropertyChanged("Branch");
				if (value != null)
				{
					this.BranchId = value.BranchId;
					this.CompanyId = value.CompanyId;
					this._entityData.Branch = value;
				}
			}
		}
	}
	
	public Company Company
	{
		get{ return this._entityData.Company; }
		set
		{
			if (this._entityData.Company != value)
			{
				SendPropertyChanging();
				this._entityData.Company = value;
				SendPropertyChanged("Company");
				if (value != null)
				{
					// The CompanyId setter clears the cached Company when the id differs, which is
					// why the object is stored again afterwards.
					this.CompanyId = value.CompanyId;
					this._entityData.Company = value;
				}
			}
		}
	}
	
	public CostCenter CostCenter
	{
		get{ return this._entityData.CostCenter; }
		set
		{
			if (this._entityData.CostCenter != value)
			{
				SendPropertyChanging();
				this._entityData.CostCenter = value;
				SendPropertyChanged("CostCenter");
				if (value != null)
				{
					this.CostCenterId = value.CostCenterId;
					this.CompanyId = value.CompanyId;
					this._entityData.CostCenter = value;
				}
			}
		}
	}
	
	public Currency Currency
	{
		get{ return this._entityData.Currency; }
		set
		{
			if (this._entityData.Currency != value)
			{
				SendPropertyChanging();
				this._entityData.Currency = value;
				SendPropertyChanged("Currency");
				if (value != null)
				{
					// Only the id is copied here; CompanyId and the cached Company are left
					// untouched.
					this.CurrencyId = value.CurrencyId;
					this._entityData.Currency = value;
				}
			}
		}
	}
	
	public Entry Entry
	{
		get{ return this._entityData.Entry; }
		set
		{
			if (this._entityData.Entry != value)
			{
				SendPropertyChanging();
				this._entityData.Entry = value;
				SendPropertyChanged("Entry");
				if (value != null)
				{
					// Like Currency, assigning an Entry copies only EntryId and does not touch
					// CompanyId.
					this.EntryId = value.EntryId;
					this._entityData.Entry = value;
				}
			}
		}
	}
	
	public FirstAnalysis FirstAnalysis
	{
		get{ return this._entityData.FirstAnalysis; }
		set
		{
			if (this._entityData.FirstAnalysis != value)
			{
				SendPropertyChanging();
				this._entityData.FirstAnalysis = value;
				SendPropertyChanged("FirstAnalysis");
				if (value != null)
				{
					// The order is id first, then CompanyId, then re-storing the object. This
					// undoes the clearing done by the FirstAnalysisId setter, and the CompanyId
					// setter touches only the cached Company.
					this.FirstAnalysisId = value.FirstAnalysisId;
					this.CompanyId = value.CompanyId;
					this._entityData.FirstAnalysis = value;
				}
			}
		}
	}
	
	public Project Project
	{
		get{ return this._entityData.Project; }
		set
		{
			if (this._entityData.Project != value)
			{
				SendPropertyChanging();
				this._entityData.Project = value;
				SendPropertyChanged("Project");
				if (value != null)
				{
					this.ProjectId = value.ProjectId;
					this.CompanyId = value.CompanyId;
					this._entityData.Project = value;
				}
			}
		}
	}
	
	public SecondAnalysis SecondAnalysis
	{
		get{ return this._entityData.SecondAnalysis; }
		set
		{
			if (this._entityData.SecondAnalysis != value)
			{
				SendPropertyChanging();
				this._entityData.SecondAnalysis = value;
				SendPropertyChanged("SecondAnalysis");
				if (value != null)
				{
					this.SecondAnalysisId = value.SecondAnalysisId;
					this.CompanyId = value.CompanyId;
					this._entityData.SecondAnalysis = value;
				}
			}
		}
	}
	
		#endregion

		#region Public Methods & Data Structures

		/// <summary>
		/// Returns the baseline object itself, not a copy. Writing to its public fields moves the
		/// baseline, and HasDataChanged and ChangedProperties will see that.
		/// </summary>
		public EntryDetailEntityData OriginalData { get { return this._originalData; } }

		/// <summary>
		/// Creates a new EntryDetail that is a copy of the current instance.
		/// </summary>
		/// <returns>A new EntryDetail that is a copy of this instance.</returns>
		public EntryDetail Copy()
		{
			// The new instance gets its own snapshot objects, but cached related objects and the
			// tag are shared references. Editing the copy's fields leaves this instance alone,
			// while editing a shared related object affects both.
			EntryDetail copy = new EntryDetail();
			copy._entityData = this._entityData.Copy();
			copy._originalData = this._originalData.Copy();
			copy._entityState = this._entityState;
			copy._suspendEntityEvents = this._suspendEntityEvents;
			copy._tag = this._tag;
			return copy;
		}

		public object Clone()
		{
			return this.Copy();
		}
		
		/// <summary>
		/// Accepts the changes and store the current data into the original data.
		/// </summary>
		public override void AcceptChanges()
		{                   
			// A copy is stored rather than the same object, so later edits to the current data do
			// not move the baseline.
			this._originalData = this._entityData.Copy();          
			this._entityState = EntityState.Unchanged;                
		}

		/// <summary>
		/// Cancels the changes and rolls back the data to the originally loaded data values.
		/// </summary>
		public override void CancelChanges()
		{          
			// Restores the values and cached related objects from the baseline as a fresh copy. No
			// property change notifications are sent here.
			this._entityData = this._originalData.Copy();          
			this._entityState = EntityState.Unchanged;      
		}

		/// <summary>
		/// Tests whether the current data is different than the original data.
		/// </summary>
		/// <returns>True if the data has changed; otherwise returns False.</returns>
		public override bool HasDataChanged()
		{
			// Compares only scalar fields and ignores cached related objects. Once one difference
			// is found, the short-circuit skips the remaining checks. The result can differ from
			// the entity state: setting Credit from 5 to 7 and back to 5 leaves the state Changed,
			// but this returns false.
			bool isDataChanged = false; 
			isDataChanged = isDataChanged || (this._entityData.EntryDetailId != this._originalData.EntryDetailId);

			isDataChanged = isDataChanged || (this._entityData.AccountId != this._originalData.AccountId);

			isDataChanged = isDataChanged || (this._entityData.ActivityId != this._originalData.ActivityId);

			isDataChanged = isDataChanged || (this._entityData.BranchId != this._originalData.BranchId);

			isDataChanged = isDataChanged || (this._entityData.CompanyId != this._originalData.CompanyId);

			isDataChanged = isDataChanged || (this._entityData.CostCenterId != this._originalData.CostCenterId);

			isDataChanged = isDataChanged || (this._entityData.Credit != this._originalData.Credit);

			isDataChanged = isDataChanged || (this._entityData.CurrencyCost != this._originalData.CurrencyCost);

			isDataChanged = isDataChanged || (this._entityData.CurrencyId != this._originalData.CurrencyId);

			isDataChanged = isDataChanged || (this._entityData.Debit != this._originalData.Debit);

			isDataChanged = isDataChanged || (this._entityData.EntryId != this._originalData.EntryId);

			isDataChanged = isDataChanged || (this._entityData.FirstAnalysisId != this._originalData.FirstAnalysisId);

			isDataChanged = isDataChanged || (this._entityData.LocalCredit != this._originalData.LocalCredit);

			isDataChanged = isDataChanged || (this._entityData.LocalDebit != this._originalData.LocalDebit);

			isDataChanged = isDataChanged || (this._entityData.Notes != this._originalData.Notes);

			isDataChanged = isDataChanged || (this._entityData.ProjectId != this._originalData.ProjectId);

			isDataChanged = isDataChanged || (this._entityData.SecondAnalysisId != this._originalData.SecondAnalysisId);


			return isDataChanged;
		}

		/// <summary>
		/// Lists every differing scalar property in declaration order. It returns an empty
		/// collection when nothing differs, and it never includes related-object names.
		/// </summary>
		public override Collection<string> ChangedProperties()
		{
			Collection<string> properties = new Collection<string>();
			if (this._entityData.EntryDetailId != this._originalData.EntryDetailId)
			{
				properties.Add("EntryDetailId");
			}
            
			if (this._entityData.AccountId != this._originalData.AccountId)
			{
				properties.Add("AccountId");
			}

			if (this._entityData.ActivityId != this._originalData.ActivityId)
			{
				properties.Add("ActivityId");
			}

			if (this._entityData.BranchId != this._originalData.BranchId)
			{
				properties.Add("BranchId");
			}

			if (this._entityData.CompanyId != this._originalData.CompanyId)
			{
				properties.Add("CompanyId");
			}

			if (this._entityData.CostCenterId != this._originalData.CostCenterId)
			{
				properties.Add("CostCenterId");
			}

			if (this._entityData.Credit != this._originalData.Credit)
			{
				properties.Add("Credit");
			}

			if (this._entityData.CurrencyCost != this._originalData.CurrencyCost)
			{
				properties.Add("CurrencyCost");
			}

			if (this._entityData.CurrencyId != this._originalData.CurrencyId)
			{
				properties.Add("CurrencyId");
			}

			if (this._entityData.Debit != this._originalData.Debit)
			{
				properties.Add("Debit");
			}

			if (this._entityData.EntryId != this._originalData.EntryId)
			{
				properties.Add("EntryId");
			}

			if (this._entityData.FirstAnalysisId != this._originalData.FirstAnalysisId)
			{
				properties.Add("FirstAnalysisId");
			}

			if (this._entityData.LocalCredit != this._originalData.LocalCredit)
			{
				properties.Add("LocalCredit");
			}

			if (this._entityData.LocalDebit != this._originalData.LocalDebit)
			{
				properties.Add("LocalDebit");
			}

			if (this._entityData.Notes != this._originalData.Notes)
			{
				properties.Add("Notes");
			}

			if (this._entityData.ProjectId != this._originalData.ProjectId)
			{
				properties.Add("ProjectId");
			}

			if (this._entityData.SecondAnalysisId != this._originalData.SecondAnalysisId)
			{
				properties.Add("SecondAnalysisId");
			}

			return properties;			
		}
		
		#endregion
		
		#region Equals Methods
		/// <summary>
		/// Compares current scalar values field by field and returns at the first mismatch; entity
		/// state, tag and related objects are ignored. This is an overload, not an override of
		/// object.Equals, so it is used only when the argument's static type is EntryDetail.
		/// </summary>
		public bool Equals(EntryDetail obj)
		{
			if (obj.EntryDetailId != this.EntryDetailId)
			{
				return false;
			}
			
			if (obj.AccountId != this.AccountId)
			{
				return false;
			}
			
			if (obj.ActivityId != this.ActivityId)
			{
				return false;
			}
			
			if (obj.BranchId != this.BranchId)
			{
				return false;
			}
			
			if (obj.CompanyId != this.CompanyId)
			{
				return false;
			}
			
			if (obj.CostCenterId != this.CostCenterId)
			{
				return false;
			}
			
			if (obj.Credit != this.Credit)
			{
				return false;
			}
			
			if (obj.CurrencyCost != this.CurrencyCost)
			{
				return false;
			}
			
			if (obj.CurrencyId != this.CurrencyId)
			{
				return false;
			}
			
			if (obj.Debit != this.Debit)
			{
				return false;
			}
			
			if (obj.EntryId != this.EntryId)
			{
				return false;
			}
			
			if (obj.FirstAnalysisId != this.FirstAnalysisId)
			{
				return false;
			}
			
			if (obj.LocalCredit != this.LocalCredit)
			{
				return false;
			}
			
			if (obj.LocalDebit != this.LocalDebit)
			{
				return false;
			}
			
			if (obj.Notes != this.Notes)
			{
				return false;
			}
			
			if (obj.ProjectId != this.ProjectId)
			{
				return false;
			}
			
			if (obj.SecondAnalysisId != this.SecondAnalysisId)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Checks obj's current values against this instance's baseline, for example to tell
		/// whether another instance still matches what was last accepted here.
		/// </summary>
		public bool EqualOriginal(EntryDetail obj)
		{
			if (obj.EntryDetailId != this._originalData.EntryDetailId)
			{
				return false;
			}
			
			if (obj.AccountId != this._originalData.AccountId)
			{
				return false;
			}
			
			if (obj.ActivityId != this._originalData.ActivityId)
			{
				return false;
			}
			
			if (obj.BranchId != this._originalData.BranchId)
			{
				return false;
			}
			
			if (obj.CompanyId != this._originalData.CompanyId)
			{
				return false;
			}
			
			if (obj.CostCenterId != this._originalData.CostCenterId)
			{
				return false;
			}
			
			if (obj.Credit != this._originalData.Credit)
			{
				return false;
			}
			
			if (obj.CurrencyCost != this._originalData.CurrencyCost)
			{
				return false;
			}
			
			if (obj.CurrencyId != this._originalData.CurrencyId)
			{
				return false;
			}
			
			if (obj.Debit != this._originalData.Debit)
			{
				return false;
			}
			
			if (obj.EntryId != this._originalData.EntryId)
			{
				return false;
			}
			
			if (obj.FirstAnalysisId != this._originalData.FirstAnalysisId)
			{
				return false;
			}
			
			if (obj.LocalCredit != this._originalData.LocalCredit)
			{
				return false;
			}
			
			if (obj.LocalDebit != this._originalData.LocalDebit)
			{
				return false;
			}
			
			if (obj.Notes != this._originalData.Notes)
			{
				return false;
			}
			
			if (obj.ProjectId != this._originalData.ProjectId)
			{
				return false;
			}
			
			if (obj.SecondAnalysisId != this._originalData.SecondAnalysisId)
			{
				return false;
			}
			return true;
		}
		#endregion

	
        /// <summary>
        /// Shows only the current snapshot, in the element format built by
        /// EntryDetailEntityData.ToString.
        /// </summary>
        public override string ToString() 
        {
            return this._entityData.ToString();
        }

        
    	/// <summary>
    	/// Plain holder with no notifications or state tracking; EntryDetail adds those around it.
    	/// Scalar values are public fields, so code that writes them directly skips the outer
    	/// setters.
    	/// </summary>
    	public class EntryDetailEntityData : ICloneable
		{
		#region Variables and Properties
		/// <summary>
		/// Scalar values compared by HasDataChanged, ChangedProperties and both equality methods.
		/// </summary>
		public int EntryDetailId;

		public string AccountId;

		public int ActivityId;

		public int BranchId;

		public int CompanyId;

		public int CostCenterId;

		public decimal Credit;

		public decimal CurrencyCost;

		public int CurrencyId;

		public decimal Debit;

		public int EntryId;

		public int FirstAnalysisId;

		public decimal LocalCredit;

		public decimal LocalDebit;

		public string Notes;

		public int ProjectId;

		public int SecondAnalysisId;

		/// <summary>
		/// Cached related objects. They are not compared anywhere, only copied by reference.
		/// </summary>
		private Account _account;
		
		private Activity _activity;
		
		private Branch _branch;
		
		private Company _company;
		
		private CostCenter _costCenter;
		
		private Currency _currency;
		
		private Entry _entry;
		
		private FirstAnalysis _firstAnalysis;
		
		private Project _project;
		
		private SecondAnalysis _secondAnalysis;
				
		public Account Account { get {return this._account;} set {this._account = value;} }
		public Activity Activity { get {return this._activity;} set {this._activity = value;} }
		public Branch Branch { get {return this._branch;} set {this._branch = value;} }
		public Company Company { get {return this._company;} set {this._company = value;} }
		public CostCenter CostCenter { get {return this._costCenter;} set {this._costCenter = value;} }
		public Currency Currency { get {return this._currency;} set {this._currency = value;} }
		public Entry Entry { get {return this._entry;} set {this._entry = value;} }
		public FirstAnalysis FirstAnalysis { get {return this._firstAnalysis;} set {this._firstAnalysis = value;} }
		public Project Project { get {return this._project;} set {this._project = value;} }
		public SecondAnalysis SecondAnalysis { get {return this._secondAnalysis;} set {this._secondAnalysis = value;} }
		#endregion
		
		#region Data Structure Methods
		/// <summary>
		/// Value-type fields and strings are copied as values or as shared immutable text. The
		/// related objects are shared, so both snapshots point to the same Account, Activity and
		/// other instances.
		/// </summary>
		public EntryDetailEntityData Copy()
		{
			EntryDetailEntityData copy = new EntryDetailEntityData(); 
			copy.EntryDetailId = this.EntryDetailId;
			copy.AccountId = this.AccountId;
			copy.ActivityId = this.ActivityId;
			copy.BranchId = this.BranchId;
			copy.CompanyId = this.CompanyId;
			copy.CostCenterId = this.CostCenterId;
			copy.Credit = this.Credit;
			copy.CurrencyCost = this.CurrencyCost;
			copy.CurrencyId = this.CurrencyId;
			copy.Debit = this.Debit;
			copy.EntryId = this.EntryId;
			copy.FirstAnalysisId = this.FirstAnalysisId;
			copy.LocalCredit = this.LocalCredit;
			copy.LocalDebit = this.LocalDebit;
			copy.Notes = this.Notes;
			copy.ProjectId = this.ProjectId;
			copy.SecondAnalysisId = this.SecondAnalysisId;
			copy.Account = this.Account;
			copy.Activity = this.Activity;
			copy.Branch = this.Branch;
			copy.Company = this.Company;
			copy.CostCenter = this.CostCenter;
			copy.Currency = this.Currency;
			copy.Entry = this.Entry;
			copy.FirstAnalysis = this.FirstAnalysis;
			copy.Project = this.Project;
			copy.SecondAnalysis = this.SecondAnalysis;
			return copy;
		}
		
		/// <summary>
		/// Creates a new EntryDetailEntityData that is a copy of the current instance.
		/// </summary>
		/// <returns>A new EntryDetailEntityData that is a copy of this instance.</returns>
		public object Clone()
		{
			return this.Copy();
		}
		#endregion
		
	    /// <summary>
	    /// Writes one element per scalar field, each followed by a newline, in declaration order;
	    /// cached related objects are not included.
	    /// </summary>
	    public override string ToString() 
        {
            StringBuilder returnString = new StringBuilder();
            returnString.AppendFormat("<EntryDetailId>{0}</EntryDetailId>{1}", this.EntryDetailId.ToString(), Environment.NewLine);

            // A null AccountId leaves its element out entirely instead of writing an empty one;
            // Notes is treated the same way below.
            if (this.AccountId != null)
            {
                returnString.AppendFormat("<AccountId>{0}</AccountId>{1}", this.AccountId.ToString(), Environment.NewLine);
            }

            returnString.AppendFormat("<ActivityId>{0}</ActivityId>{1}", this.ActivityId.ToString(), Environment.NewLine);

            returnString.AppendFormat("<BranchId>{0}</BranchId>{1}", this.BranchId.ToString(), Environment.NewLine);

            returnString.AppendFormat("<CompanyId>{0}</CompanyId>{1}", this.CompanyId.ToString(), Environment.NewLine);

            returnString.AppendFormat("<CostCenterId>{0}</CostCenterId>{1}", this.CostCenterId.ToString(), Environment.NewLine);

            // Decimal ToString uses the current culture, so 1.5 may be written as "1,5" on some
            // systems.
            returnString.AppendFormat("<Credit>{0}</Credit>{1}", this.Credit.ToString(), Environment.NewLine);

            returnString.AppendFormat("<CurrencyCost>{0}</CurrencyCost>{1}", this.CurrencyCost.ToString(), Environment.NewLine);

            returnString.AppendFormat("<CurrencyId>{0}</CurrencyId>{1}", this.CurrencyId.ToString(), Environment.NewLine);

            returnString.AppendFormat("<Debit>{0}</Debit>{1}", this.Debit.ToString(), Environment.NewLine);

            returnString.AppendFormat("<EntryId>{0}</EntryId>{1}", this.EntryId.ToString(), Environment.NewLine);

            returnString.AppendFormat("<FirstAnalysisId>{0}</FirstAnalysisId>{1}", this.FirstAnalysisId.ToString(), Environment.NewLine);

            returnString.AppendFormat("<LocalCredit>{0}</LocalCredit>{1}", this.LocalCredit.ToString(), Environment.NewLine);

            returnString.AppendFormat("<LocalDebit>{0}</LocalDebit>{1}", this.LocalDebit.ToString(), Environment.NewLine);

            if (this.Notes != null)
            {
                returnString.AppendFormat("<Notes>{0}</Notes>{1}", this.Notes.ToString(), Environment.NewLine);
            }

            returnString.AppendFormat("<ProjectId>{0}</ProjectId>{1}", this.ProjectId.ToString(), Environment.NewLine);

            returnString.AppendFormat("<SecondAnalysisId>{0}</SecondAnalysisId>{1}", this.SecondAnalysisId.ToString(), Environment.NewLine);

            return returnString.ToString();
        }
		}
	}
}
