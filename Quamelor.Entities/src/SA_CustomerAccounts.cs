namespace Quamelor.Entities
{
	/// <summary>
	/// There are not comments for SA_CustomerAccounts in the database.
	/// </summary>
	public partial class SA_CustomerAccounts : Dawliasoft.Sculpture.DAAB.Entities.EntityBase, System.ICloneable
	{
		// **************************************
		// PRIVATE CLASS MEMBERS
		// **************************************

		private SA_CustomerAccountsEntityData _entityData;
		/// <summary>
		/// The snapshot taken at load or at the last AcceptChanges. HasDataChanged,
		/// ChangedProperties, EqualOriginal and CancelChanges compare against it.
		/// </summary>
		private SA_CustomerAccountsEntityData _originalData;



			
		// **************************************
		// CONSTRUCTORS
		// **************************************


		/// <summary>
		/// Initializes a new instance of the SA_CustomerAccounts class.
		/// </summary>
		public SA_CustomerAccounts()
		{
			this._entityData = new SA_CustomerAccountsEntityData();
			// The original snapshot starts with default values: zeros and null strings. A freshly
			// built entity therefore reports the fields it has set as changed until AcceptChanges
			// is called.
			this._originalData = new SA_CustomerAccountsEntityData();
		}


		/// <summary>
		/// Initializes a new instance of the SA_CustomerAccounts class.
		/// </summary>
		/// <param name="companyId"></param>
		/// <param name="customerId"></param>
		/// <param name="debitAccountId"></param>
		/// <param name="debitActivityId"></param>
		/// <param name="debitBranchId"></param>
		/// <param name="debitCostCenterId"></param>
		/// <param name="debitFirstAnalysisId"></param>
		/// <param name="debitProjectId"></param>
		/// <param name="debitSecondAnalysisId"></param>
		/// <param name="discountAllowAccountId"></param>
		/// <param name="discountAllowActivityId"></param>
		/// <param name="discountAllowBranchId"></param>
		/// <param name="discountAllowCostCenterId"></param>
		/// <param name="discountAllowFirstAnalysisId"></param>
		/// <param name="discountAllowProjectId"></param>
		/// <param name="discountAllowSecondAnalysisId"></param>
		public SA_CustomerAccounts(int companyId, int customerId, string debitAccountId, int debitActivityId, int debitBranchId, int debitCostCenterId, int debitFirstAnalysisId, int debitProjectId, int debitSecondAnalysisId, string discountAllowAccountId, int discountAllowActivityId, int discountAllowBranchId, int discountAllowCostCenterId, int discountAllowFirstAnalysisId, int discountAllowProjectId, int discountAllowSecondAnalysisId)
		{
			this._entityData = new SA_CustomerAccountsEntityData();
			// Fields are written directly, not through the properties, so no change notifications
			// fire and the entity state is not touched while it is being built.
			this._originalData = new SA_CustomerAccountsEntityData();
			
			this._entityData.CompanyId = companyId;
			this._entityData.CustomerId = customerId;
			this._entityData.DebitAccountId = debitAccountId;
			this._entityData.DebitActivityId = debitActivityId;
			this._entityData.DebitBranchId = debitBranchId;
			this._entityData.DebitCostCenterId = debitCostCenterId;
			this._entityData.DebitFirstAnalysisId = debitFirstAnalysisId;
			this._entityData.DebitProjectId = debitProjectId;
			this._entityData.DebitSecondAnalysisId = debitSecondAnalysisId;
			this._entityData.DiscountAllowAccountId = discountAllowAccountId;
			this._entityData.DiscountAllowActivityId = discountAllowActivityId;
			this._entityData.DiscountAllowBranchId = discountAllowBranchId;
			this._entityData.DiscountAllowCostCenterId = discountAllowCostCenterId;
			this._entityData.DiscountAllowFirstAnalysisId = discountAllowFirstAnalysisId;
			this._entityData.DiscountAllowProjectId = discountAllowProjectId;
			this._entityData.DiscountAllowSecondAnalysisId = discountAllowSecondAnalysisId;
		}
		/// <summary>
		/// Creates a new instance of the SA_CustomerAccounts class.
		/// </summary>
		/// <param name="companyId"></param>
		/// <param name="customerId"></param>
		/// <param name="debitAccountId"></param>
		/// <param name="debitActivityId"></param>
		/// <param name="debitBranchId"></param>
		/// <param name="debitCostCenterId"></param>
		/// <param name="debitFirstAnalysisId"></param>
		/// <param name="debitProjectId"></param>
		/// <param name="debitSecondAnalysisId"></param>
		/// <param name="discountAllowAccountId"></param>
		/// <param name="discountAllowActivityId"></param>
		/// <param name="discountAllowBranchId"></param>
		/// <param name="discountAllowCostCenterId"></param>
		/// <param name="discountAllowFirstAnalysisId"></param>
		/// <param name="discountAllowProjectId"></param>
		/// <param name="discountAllowSecondAnalysisId"></param>
		public static SA_CustomerAccounts CreateSA_CustomerAccounts(int companyId, int customerId, string debitAccountId, int debitActivityId, int debitBranchId, int debitCostCenterId, int debitFirstAnalysisId, int debitProjectId, int debitSecondAnalysisId, string discountAllowAccountId, int discountAllowActivityId, int discountAllowBranchId, int discountAllowCostCenterId, int discountAllowFirstAnalysisId, int discountAllowProjectId, int discountAllowSecondAnalysisId)
		{
			// The parameterless constructor is used so that both snapshots exist. Values are
			// written straight into the data, so no change events fire and the state stays as the
			// base class starts it.
			SA_CustomerAccounts tmp = new SA_CustomerAccounts();
			
			tmp._entityData.CompanyId = companyId;
			tmp._entityData.CustomerId = customerId;
			tmp._entityData.DebitAccountId = debitAccountId;
			tmp._entityData.DebitActivityId = debitActivityId;
			tmp._entityData.DebitBranchId = debitBranchId;
			tmp._entityData.DebitCostCenterId = debitCostCenterId;
			tmp._entityData.DebitFirstAnalysisId = debitFirstAnalysisId;
			tmp._entityData.DebitProjectId = debitProjectId;
			tmp._entityData.DebitSecondAnalysisId = debitSecondAnalysisId;
			tmp._entityData.DiscountAllowAccountId = discountAllowAccountId;
			tmp._entityData.DiscountAllowActivityId = discountAllowActivityId;
			tmp._entityData.DiscountAllowBranchId = discountAllowBranchId;
			tmp._entityData.DiscountAllowCostCenterId = discountAllowCostCenterId;
			tmp._entityData.DiscountAllowFirstAnalysisId = discountAllowFirstAnalysisId;
			tmp._entityData.DiscountAllowProjectId = discountAllowProjectId;
			tmp._entityData.DiscountAllowSecondAnalysisId = discountAllowSecondAnalysisId;
			
			return tmp;
		}


		// **************************************
		// PROPERTIES
		// **************************************

		/// <summary>
		/// Company ID
		/// </summary>
		public int CompanyId
		{
			get
			{
				return this._entityData.CompanyId;
			}

			set
			{
				// The guard means assigning the same company id raises no change events, leaves
				// the linked records attached and keeps the entity state as it was.
				if ( this._entityData.CompanyId != value )
				{
					// SendPropertyChanging fires before the value is written, so listeners still
					// see the old company id and old linked records.
					this.SendPropertyChanging();
					this._entityData.CompanyId = value;
					// A new company id makes every company-scoped linked record stale, so each one
					// is dropped. The id fields such as DebitAccountId are kept, and only the
					// object references are cleared.
					if ( this._entityData.Account != null )
					{
						this._entityData.Account = null;
					}
					if ( this._entityData.Activity != null )
					{
						this._entityData.Activity = null;
					}
					if ( this._entityData.Branch != null )
					{
						this._entityData.Branch = null;
					}
					if ( this._entityData.CostCenter != null )
					{
						this._entityData.CostCenter = null;
					}
					if ( this._entityData.FirstAnalysis != null )
					{
						this._entityData.FirstAnalysis = null;
					}
					if ( this._entityData.Project != null )
					{
						this._entityData.Project = null;
					}
					if ( this._entityData.SecondAnalysis != null )
					{
						this._entityData.SecondAnalysis = null;
					}
					// The changed event is raised only after the linked records are cleared, so a
					// listener reading Account or Branch here already sees null.
					this.SendPropertyChanged("CompanyId");

					// Only an Unchanged entity is promoted to Changed, so states such as Added or
					// Deleted set by the base class keep their meaning when a key is edited.
					if ( this._entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged )
						this._entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
				}
			}
		}


		/// <summary>
		/// Customer ID
		/// </summary>
		public int CustomerId
		{
			get
			{
				return this._entityData.CustomerId;
			}

			set
			{
				if ( this._entityData.CustomerId != value )
				{
					this.SendPropertyChanging();
					this._entityData.CustomerId = value;
					// The loaded customer record belongs to the old customer id, so it is dropped.
					// CustomerId does not touch the company-scoped links.
					if ( this._entityData.SA_Customer != null )
					{
						this._entityData.SA_Customer = null;
					}
					this.SendPropertyChanged("CustomerId");

					if ( this._entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged )
						this._entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
				}
			}
		}


		/// <summary>
		/// Debit Account ID
		/// </summary>
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidatorAttribute( 0, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, 50 /* Max Value */, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 50." )]
		public string DebitAccountId
		{
			get
			{
				return this._entityData.DebitAccountId;
			}

			set
			{
				// String comparison uses value equality, so assigning an equal string raises no
				// events. Null and the empty string count as different values.
				if ( this._entityData.DebitAccountId != value )
				{
					this.SendPropertyChanging();
					this._entityData.DebitAccountId = value;
					this.SendPropertyChanged("DebitAccountId");

					if ( this._entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged )
						this._entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
				}
			}
		}


		/// <summary>
		/// Debit Activity ID
		/// </summary>
		public int DebitActivityId
		{
			get
			{
				return this._entityData.DebitActivityId;
			}

			set
			{
				if ( this._entityData.DebitActivityId != value )
				{
					this.SendPropertyChanging();
					this._entityData.DebitActivityId = value;
					this.SendPropertyChanged("DebitActivityId");

					if ( this._entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged )
						this._entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
				}
			}
		}


		/// <summary>
		/// Debit Branch ID
		/// </summary>
		public int DebitBranchId
		{
			get
			{
				return this._entityData.DebitBranchId;
			}

			set
			{
				if ( this._entityData.DebitBranchId != value )
				{
					this.SendPropertyChanging();
					this._entityData.DebitBranchId = value;
					this.SendPropertyChanged("DebitBranchId");

					if ( this._entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged )
						this._entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
				}
			}
		}


		/// <summary>
		/// Debit Cost Center ID
		/// </summary>
		public int DebitCostCenterId
		{
			get
			{
				return this._entityData.DebitCostCenterId;
			}

			set
			{
				if ( this._entityData.DebitCostCenterId != value )
				{
					this.SendPropertyChanging();
					this._entityData.DebitCostCenterId = value;
					this.SendPropertyChanged("DebitCostCenterId");

					if ( this._entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged )
						this._entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
				}
			}
		}


		/// <summary>
		/// Debit First Analysis ID
		/// </summary>
		public int DebitFirstAnalysisId
		{
			get
			{
				return this._entityData.DebitFirstAnalysisId;
			}

			set
			{
				if ( this._entityData.DebitFirstAnalysisId != value )
				{
					this.SendPropertyChanging();
					this._entityData.DebitFirstAnalysisId = value;
					this.SendPropertyChanged("DebitFirstAnalysisId");

					if ( this._entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged )
						this._entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
				}
			}
		}


		/// <summary>
		/// Debit Project ID
		/// </summary>
		public int DebitProjectId
		{
			get
			{
				return this._entityData.DebitProjectId;
			}

			set
			{
				if ( this._entityData.DebitProjectId != value )
				{
					this.SendPropertyChanging();
					this._entityData.DebitProjectId = value;
					this.SendPropertyChanged("DebitProjectId");

					if ( this._entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged )
						this._entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
				}
			}
		}


		/// <summary>
		/// Debit Second Analysis ID
		/// </summary>
		public int DebitSecondAnalysisId
		{
			get
			{
				return this._entityData.DebitSecondAnalysisId;
			}

			set
			{
				if ( this._entityData.DebitSecondAnalysisId != value )
				{
					this.SendPropertyChanging();
					this._entityData.DebitSecondAnalysisId = value;
					this.SendPropertyChanged("DebitSecondAnalysisId");

					if ( this._entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged )
						this._entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
				}
			}
		}


		/// <summary>
		/// Discount Allowance Account ID
		/// </summary>
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidatorAttribute( 0, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, 50 /* Max Value */, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 50." )]
		public string DiscountAllowAccountId
		{
			get
			{
				return this._entityData.DiscountAllowAccountId;
			}

			set
			{
				if ( this._entityData.DiscountAllowAccountId != value )
				{
					this.SendPropertyChanging();
					this._entityData.DiscountAllowAccountId = value;
					this.SendPropertyChanged("DiscountAllowAccountId");

					if ( this._entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged )
						this._entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
				}
			}
		}


		/// <summary>
		/// Discount Allows Activity ID
		/// </summary>
		public int DiscountAllowActivityId
		{
			get
			{
				return this._entityData.DiscountAllowActivityId;
			}

			set
			{
				if ( this._entityData.DiscountAllowActivityId != value )
				{
					this.SendPropertyChanging();
					this._entityData.DiscountAllowActivityId = value;
					this.SendPropertyChanged("DiscountAllowActivityId");

					if ( this._entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged )
						this._entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
				}
			}
		}


		/// <summary>
		/// Discount Allow Branch ID
		/// </summary>
		public int DiscountAllowBranchId
		{
			get
			{
				return this._entityData.DiscountAllowBranchId;
			}

			set
			{
				if ( this._entityData.DiscountAllowBranchId != value )
				{
					this.SendPropertyChanging();
					this._entityData.DiscountAllowBranchId = value;
					this.SendPropertyChanged("DiscountAllowBranchId");

					if ( this._entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged )
						this._entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
				}
			}
		}


		/// <summary>
		/// Discount Allow Cost Center ID
		/// </summary>
		public int DiscountAllowCostCenterId
		{
			get
			{
				return this._entityData.DiscountAllowCostCenterId;
			}

			set
			{
				if ( this._entityData.DiscountAllowCostCenterId != value )
				{
					this.SendPropertyChanging();
					this._entityData.DiscountAllowCostCenterId = value;
					this.SendPropertyChanged("DiscountAllowCostCenterId");

					if ( this._entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged )
						this._entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
				}
			}
		}


		/// <summary>
		/// Discount Allow First Analysis ID
		/// </summary>
		public int DiscountAllowFirstAnalysisId
		{
			get
			{
				return this._entityData.DiscountAllowFirstAnalysisId;
			}

			set
			{
				if ( this._entityData.DiscountAllowFirstAnalysisId != value )
				{
					this.SendPropertyChanging();
					this._entityData.DiscountAllowFirstAnalysisId = value;
					this.SendPropertyChanged("DiscountAllowFirstAnalysisId");

					if ( this._entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged )
						this._entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
				}
			}
		}


		/// <summary>
		/// Discount Allow Project ID
		/// </summary>
		public int DiscountAllowProjectId
		{
			get
			{
				return this._entityData.DiscountAllowProjectId;
			}

			set
			{
				if ( this._entityData.DiscountAllowProjectId != value )
				{
					this.SendPropertyChanging();
					this._entityData.DiscountAllowProjectId = value;
					this.SendPropertyChanged("DiscountAllowProjectId");

					if ( this._entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged )
						this._entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
				}
			}
		}


		/// <summary>
		/// Discount Allow Second Analysis ID
		/// </summary>
		public int DiscountAllowSecondAnalysisId
		{
			get
			{
				return this._entityData.DiscountAllowSecondAnalysisId;
			}

			set
			{
				if ( this._entityData.DiscountAllowSecondAnalysisId != value )
				{
					this.SendPropertyChanging();
					this._entityData.DiscountAllowSecondAnalysisId = value;
					this.SendPropertyChanged("DiscountAllowSecondAnalysisId");

					if ( this._entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged )
						this._entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
				}
			}
		}


		/// <summary>
		/// This link does not change the entity state by itself. Only the key properties it assigns
		/// do that.
		/// </summary>
		public Account Account
		{
			get
			{
				return this._entityData.Account;
			}

			set
			{
				
				// References are compared, not contents, so assigning a different Account object
				// with the same ids still raises events and runs the key copy below.
				if ( this._entityData.Account != value )
				{
					this.SendPropertyChanging();
					
					this._entityData.Account = value;
					
					this.SendPropertyChanged("Account");

					// Assigning null only detaches the record. CompanyId and DebitAccountId keep
					// their last values, so the row's keys stay as they were.
					if ( value != null )
					{
						// If the property value is not null,then set other properties
						// related to the property accordingly.
						
						this.CompanyId = value.CompanyId;
						// Both keys are copied through the public setters, so each raises its own
						// change events and can move the entity state from Unchanged to Changed.
						this.DebitAccountId = value.AccountId;
						this._entityData.Account = value;
					}
				}
			}
		}
		public Activity Activity
		{
			get
			{
				return this._entityData.Activity;
			}

			set
			{
				
				if ( this._entityData.Activity != value )
				{
					this.SendPropertyChanging();
					
					this._entityData.Activity = value;
					
					this.SendPropertyChanged("Activity");

					if ( value != null )
					{
						// If the property value is not null,then set other properties
						// related to the property accordingly.
						
						this.CompanyId = value.CompanyId;
						// The activity's key goes into the debit activity column. The
						// discount-allowance activity id is set only through its own property.
						this.DebitActivityId = value.ActivityId;
						this._entityData.Activity = value;
					}
				}
			}
		}
		public Branch Branch
		{
			get
			{
				return this._entityData.Branch;
			}

			set
			{
				
				if ( this._entityData.Branch != value )
				{
					this.SendPropertyChanging();
					
					this._entityData.Branch = value;
					
					this.SendPropertyChanged("Branch");

					if ( value != null )
					{
						// If the property value is not null,then set other properties
						// related to the property accordingly.
						
						this.CompanyId = value.CompanyId;
						// The branch's key goes into the debit branch column.
						// DiscountAllowBranchId is not affected.
						this.DebitBranchId = value.BranchId;
						this._entityData.Branch = value;
					}
				}
			}
		}
		public CostCenter CostCenter
		{
			get
			{
				return this._entityData.CostCenter;
			}

			set
			{
				
				if ( this._entityData.CostCenter != value )
				{
					this.SendPropertyChanging();
					
					this._entityData.CostCenter = value;
					
					this.SendPropertyChanged("CostCenter");

					if ( value != null )
					{
						// If the property value is not null,then set other properties
						// related to the property accordingly.
						
						this.CompanyId = value.CompanyId;
						// The cost centre's key goes into the debit cost center column.
						// DiscountAllowCostCenterId is not affected.
						this.DebitCostCenterId = value.CostCenterId;
						this._entityData.CostCenter = value;
					}
				}
			}
		}
		public FirstAnalysis FirstAnalysis
		{
			get
			{
				return this._entityData.FirstAnalysis;
			}

			set
			{
				
				if ( this._entityData.FirstAnalysis != value )
				{
					this.SendPropertyChanging();
					
					this._entityData.FirstAnalysis = value;
					
					this.SendPropertyChanged("FirstAnalysis");

					if ( value != null )
					{
						// If the property value is not null,then set other properties
						// related to the property accordingly.
						
						this.CompanyId = value.CompanyId;
						// The first-analysis key fills the debit column only.
						this.DebitFirstAnalysisId = value.FirstAnalysisId;
						this._entityData.FirstAnalysis = value;
					}
				}
			}
		}
		public Project Project
		{
			get
			{
				return this._entityData.Project;
			}

			set
			{
				
				if ( this._entityData.Project != value )
				{
					this.SendPropertyChanging();
					
					this._entityData.Project = value;
					
					this.SendPropertyChanged("Project");

					if ( value != null )
					{
						// If the property value is not null,then set other properties
						// related to the property accordingly.
						
						this.CompanyId = value.CompanyId;
						// The project key fills the debit column only.
						this.DebitProjectId = value.ProjectId;
						this._entityData.Project = value;
					}
				}
			}
		}
		public SA_Customer SA_Customer
		{
			get
			{
				return this._entityData.SA_Customer;
			}

			set
			{
				
				if ( this._entityData.SA_Customer != value )
				{
					this.SendPropertyChanging();
					
					this._entityData.SA_Customer = value;
					
					this.SendPropertyChanged("SA_Customer");

					if ( value != null )
					{
						// If the property value is not null,then set other properties
						// related to the property accordingly.
						
						this.CustomerId = value.CustomerId;
						this.CompanyId = value.CompanyId;
						this._entityData.SA_Customer = value;
					}
				}
			}
		}
		public SecondAnalysis SecondAnalysis
		{
			get
			{
				return this._entityData.SecondAnalysis;
			}

			set
			{
				
				if ( this._entityData.SecondAnalysis != value )
				{
					this.SendPropertyChanging();
					
					this._entityData.SecondAnalysis = value;
					
					this.SendPropertyChanged("SecondAnalysis");

					if ( value != null )
					{
						// If the property value is not null,then set other properties
						// related to the property accordingly.
						
						this.CompanyId = value.CompanyId;
						// The second-analysis key fills the debit column only.
						this.DebitSecondAnalysisId = value.SecondAnalysisId;
						this._entityData.SecondAnalysis = value;
					}
				}
			}
		}

		/// <summary>
		/// Original data from the persistance store.
		/// </summary>
		public SA_CustomerAccountsEntityData OriginalData
		{
			// This returns the live snapshot object, not a copy. Writing to its public fields
			// changes what HasDataChanged and CancelChanges compare against.
			get {return this._originalData;}
		}


		// **************************************
		// METHODS
		// **************************************

		/// <summary>
		/// Creates a duplicate of the current class instance.
		/// </summary>
		/// <returns>SA_CustomerAccounts</returns>
		public SA_CustomerAccounts Copy()
		{
			SA_CustomerAccounts tmp = new SA_CustomerAccounts();

			// Each data snapshot is copied so the two entities do not share mutable field storage.
			// Linked records inside them are still the same objects.
			tmp._entityData = this._entityData.Copy();
			tmp._originalData = this._originalData.Copy();
			// The state, the event suspension flag and the tag are copied as well, so a copy of a
			// Changed entity is also Changed and HasDataChanged gives the same answer.
			tmp._entityState = this._entityState;
			tmp._suspendEntityEvents = this._suspendEntityEvents;
			tmp._tag = this._tag;

			return tmp;
		}


		/// <summary>
		/// Required for the ICloneable interface.
		/// </summary>
		/// <returns>Object</returns>
		public object Clone()
		{
			return this.Copy();
		}


		/// <summary>
		/// This method accepts changes made to data and sets an entity as not dirty by
		/// updating the original data to match the current data, and by ensuring the EntityState
		/// is set to Unchanged.
		/// </summary>
		public override void AcceptChanges()
		{
			// A copy is stored, not a reference, so later edits to the current data cannot
			// silently alter the snapshot.
			this._originalData = this._entityData.Copy();
			// The state becomes Unchanged whatever it was before, including Added or Deleted.
			this._entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged;
		}


		/// <summary>
		/// This method will cancel any changes made to data and will return the original data to its 
		/// previous state, as well as setting the EntityState to Unchanged.
		/// </summary>
		public override void CancelChanges()
		{
			// A copy is restored so that further edits do not write into the snapshot. No change
			// events are raised, so bound listeners are not told the values went back.
			this._entityData = this._originalData.Copy();
			// After cancelling, the state is Unchanged even if the entity was Added before.
			this._entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged;
		}


		/// <summary>
		/// Gets a flag indicating if the data has changed since the last AcceptChanges.
		/// </summary>
		/// <returns>Boolean</returns>
		public override bool HasDataChanged()
		{
			// Only the sixteen scalar columns are compared. Attaching or detaching a linked record
			// without changing a key does not count as a change.
			bool TestReturn = false;
			// Each comparison is skipped once a difference is found, because || short-circuits.
			TestReturn = TestReturn || (this._entityData.CompanyId != this._originalData.CompanyId);
			TestReturn = TestReturn || (this._entityData.CustomerId != this._originalData.CustomerId);
			TestReturn = TestReturn || (this._entityData.DebitAccountId != this._originalData.DebitAccountId);
			TestReturn = TestReturn || (this._entityData.DebitActivityId != this._originalData.DebitActivityId);
			TestReturn = TestReturn || (this._entityData.DebitBranchId != this._originalData.DebitBranchId);
			TestReturn = TestReturn || (this._entityData.DebitCostCenterId != this._originalData.DebitCostCenterId);
			TestReturn = TestReturn || (this._entityData.DebitFirstAnalysisId != this._originalData.DebitFirstAnalysisId);
			TestReturn = TestReturn || (this._entityData.DebitProjectId != this._originalData.DebitProjectId);
			TestReturn = TestReturn || (this._entityData.DebitSecondAnalysisId != this._originalData.DebitSecondAnalysisId);
			TestReturn = TestReturn || (this._entityData.DiscountAllowAccountId != this._originalData.DiscountAllowAccountId);
			TestReturn = TestReturn || (this._entityData.DiscountAllowActivityId != this._originalData.DiscountAllowActivityId);
			TestReturn = TestReturn || (this._entityData.DiscountAllowBranchId != this._originalData.DiscountAllowBranchId);
			TestReturn = TestReturn || (this._entityData.DiscountAllowCostCenterId != this._originalData.DiscountAllowCostCenterId);
			TestReturn = TestReturn || (this._entityData.DiscountAllowFirstAnalysisId != this._originalData.DiscountAllowFirstAnalysisId);
			TestReturn = TestReturn || (this._entityData.DiscountAllowProjectId != this._originalData.DiscountAllowProjectId);
			TestReturn = TestReturn || (this._entityData.DiscountAllowSecondAnalysisId != this._originalData.DiscountAllowSecondAnalysisId);
			return TestReturn;
		}


		/// <summary>
		/// Gets a collection of strings that tell which the values changed since the last call to AcceptChanges.
		/// </summary>
		/// <returns>System.Collections.ObjectModel.Collection</returns>
		/// <remarks>
		/// The method can be used to determine which fields have changed when HasDataChanged has already determined that data has changed. Returns an empty collection when no changes have been made to the data.
		/// </remarks>
		public override System.Collections.ObjectModel.Collection<string> ChangedProperties()
		{
			// Column names are added in declaration order. An empty collection means the current
			// values match the snapshot.
			System.Collections.ObjectModel.Collection<string> TestReturn = new System.Collections.ObjectModel.Collection<string> ();
			if (this._entityData.CompanyId != this._originalData.CompanyId){TestReturn.Add("CompanyId");};
			if (this._entityData.CustomerId != this._originalData.CustomerId){TestReturn.Add("CustomerId");};
			if (this._entityData.DebitAccountId != this._originalData.DebitAccountId){TestReturn.Add("DebitAccountId");};
			if (this._entityData.DebitActivityId != this._originalData.DebitActivityId){TestReturn.Add("DebitActivityId");};
			if (this._entityData.DebitBranchId != this._originalData.DebitBranchId){TestReturn.Add("DebitBranchId");};
			if (this._entityData.DebitCostCenterId != this._originalData.DebitCostCenterId){TestReturn.Add("DebitCostCenterId");};
			if (this._entityData.DebitFirstAnalysisId != this._originalData.DebitFirstAnalysisId){TestReturn.Add("DebitFirstAnalysisId");};
			if (this._entityData.DebitProjectId != this._originalData.DebitProjectId){TestReturn.Add("DebitProjectId");};
			if (this._entityData.DebitSecondAnalysisId != this._originalData.DebitSecondAnalysisId){TestReturn.Add("DebitSecondAnalysisId");};
			if (this._entityData.DiscountAllowAccountId != this._originalData.DiscountAllowAccountId){TestReturn.Add("DiscountAllowAccountId");};
			if (this._entityData.DiscountAllowActivityId != this._originalData.DiscountAllowActivityId){TestReturn.Add("DiscountAllowActivityId");};
			if (this._entityData.DiscountAllowBranchId != this._originalData.DiscountAllowBranchId){TestReturn.Add("DiscountAllowBranchId");};
			if (this._entityData.DiscountAllowCostCenterId != this._originalData.DiscountAllowCostCenterId){TestReturn.Add("DiscountAllowCostCenterId");};
			if (this._entityData.DiscountAllowFirstAnalysisId != this._originalData.DiscountAllowFirstAnalysisId){TestReturn.Add("DiscountAllowFirstAnalysisId");};
			if (this._entityData.DiscountAllowProjectId != this._originalData.DiscountAllowProjectId){TestReturn.Add("DiscountAllowProjectId");};
			if (this._entityData.DiscountAllowSecondAnalysisId != this._originalData.DiscountAllowSecondAnalysisId){TestReturn.Add("DiscountAllowSecondAnalysisId");};

			return TestReturn;
		}


		/// <summary>
		/// Compares the values of two entity instances and returns true if the values are equal.
		/// </summary>
		/// <param name="obj">The object that should be compared to the current instance.</param>
		/// <returns>True if the instances are equal, false otherwise.</returns>
		public bool Equals(SA_CustomerAccounts obj)
		{
			// Compare the Current values to that of the passed instance's values.
			if (obj.CompanyId != this.CompanyId) return false;
			// Only current values are compared. Entity state, the original snapshot and linked
			// records play no part.
			if (obj.CustomerId != this.CustomerId) return false;
			if (obj.DebitAccountId != this.DebitAccountId) return false;
			if (obj.DebitActivityId != this.DebitActivityId) return false;
			if (obj.DebitBranchId != this.DebitBranchId) return false;
			if (obj.DebitCostCenterId != this.DebitCostCenterId) return false;
			if (obj.DebitFirstAnalysisId != this.DebitFirstAnalysisId) return false;
			if (obj.DebitProjectId != this.DebitProjectId) return false;
			if (obj.DebitSecondAnalysisId != this.DebitSecondAnalysisId) return false;
			if (obj.DiscountAllowAccountId != this.DiscountAllowAccountId) return false;
			if (obj.DiscountAllowActivityId != this.DiscountAllowActivityId) return false;
			if (obj.DiscountAllowBranchId != this.DiscountAllowBranchId) return false;
			if (obj.DiscountAllowCostCenterId != this.DiscountAllowCostCenterId) return false;
			if (obj.DiscountAllowFirstAnalysisId != this.DiscountAllowFirstAnalysisId) return false;
			if (obj.DiscountAllowProjectId != this.DiscountAllowProjectId) return false;
			if (obj.DiscountAllowSecondAnalysisId != this.DiscountAllowSecondAnalysisId) return false;

			return true;
		}


		/// <summary>
		/// Compares the current values of another instance to the original values of this instance and returns true if the values are equal.
		/// </summary>
		/// <param name="obj">The object that should be compared to the current instance.</param>
		/// <returns>True if the instances are equal, false otherwise.</returns>
		public bool EqualOriginal(SA_CustomerAccounts obj)
		{
			// Compare the passed instance's Current values to this instance's Original values.
			if (obj.CompanyId != this._originalData.CompanyId) return false;
			// This compares the other entity's current values with this entity's original
			// snapshot. It can be used to tell whether another instance holds exactly what this
			// one was loaded with.
			if (obj.CustomerId != this._originalData.CustomerId) return false;
			if (obj.DebitAccountId != this._originalData.DebitAccountId) return false;
			if (obj.DebitActivityId != this._originalData.DebitActivityId) return false;
			if (obj.DebitBranchId != this._originalData.DebitBranchId) return false;
			if (obj.DebitCostCenterId != this._originalData.DebitCostCenterId) return false;
			if (obj.DebitFirstAnalysisId != this._originalData.DebitFirstAnalysisId) return false;
			if (obj.DebitProjectId != this._originalData.DebitProjectId) return false;
			if (obj.DebitSecondAnalysisId != this._originalData.DebitSecondAnalysisId) return false;
			if (obj.DiscountAllowAccountId != this._originalData.DiscountAllowAccountId) return false;
			if (obj.DiscountAllowActivityId != this._originalData.DiscountAllowActivityId) return false;
			if (obj.DiscountAllowBranchId != this._originalData.DiscountAllowBranchId) return false;
			if (obj.DiscountAllowCostCenterId != this._originalData.DiscountAllowCostCenterId) return false;
			if (obj.DiscountAllowFirstAnalysisId != this._originalData.DiscountAllowFirstAnalysisId) return false;
			if (obj.DiscountAllowProjectId != this._originalData.DiscountAllowProjectId) return false;
			if (obj.DiscountAllowSecondAnalysisId != this._originalData.DiscountAllowSecondAnalysisId) return false;

			return true;
		}


		/// <summary>
		/// For Debugging
		/// </summary>
		/// <returns>String</returns>
		public override string ToString()
		{
			return this._entityData.ToString();
		}
	}
}
