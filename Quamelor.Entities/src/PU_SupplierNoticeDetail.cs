/*
 * Holds one supplier notice detail row as two copies of the same field set: the current values,
 * which the public properties read and write, and an original snapshot used for change tracking.
 * Each scalar setter skips equal values, raises the changing and changed notifications, and moves
 * the entity state from Unchanged to Changed. Setting a related entity copies its key values into
 * the scalar fields. Setting a scalar key drops any cached related entities that depend on it.
 * AcceptChanges and CancelChanges move data between the two copies, and HasDataChanged,
 * ChangedProperties and EqualOriginal compare against the snapshot.
 */
using Dawliasoft.Sculpture.DAAB.Entities;
using System;
using System.Collections.ObjectModel;
using System.Text;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Quamelor.Entities
{
	/// <summary>
	/// Change tracking works by comparing _entityData with _originalData field by field, so any
	/// scalar field added here must also be added to the full constructor, the factory,
	/// HasDataChanged, ChangedProperties, both equality methods, the inner Copy and the inner
	/// ToString.
	/// </summary>
	public class PU_SupplierNoticeDetail : EntityBase, ICloneable
	{
		#region Private fields

		/// <summary>
		/// Live values plus the cached related entities; CancelChanges and Copy replace this object
		/// as a whole rather than editing its fields.
		/// </summary>
		private PU_SupplierNoticeDetailEntityData _entityData;
		/// <summary>
		/// Baseline for HasDataChanged, ChangedProperties and EqualOriginal; within this class only
		/// AcceptChanges and Copy replace it, and the property setters never touch it.
		/// </summary>
		private PU_SupplierNoticeDetailEntityData _originalData;

		#endregion

		#region Default Constructor

		/// <summary>
		/// Both copies start with default field values, so a new instance reports no changed data
		/// until a setter assigns a different value.
		/// </summary>
		public PU_SupplierNoticeDetail()
		{
			_entityData = new PU_SupplierNoticeDetailEntityData();
			_originalData = new PU_SupplierNoticeDetailEntityData();
		}

		#endregion

		#region Full Constructor

		/// <summary>
		/// Writes straight into _entityData, so no change notifications fire and the entity state
		/// is not touched; _originalData keeps its defaults, so for example Value 100 against an
		/// original 0 reports Value as changed until AcceptChanges is called.
		/// </summary>
		public PU_SupplierNoticeDetail(int supplierNoticeDetailId, int accountTypeId, int companyId, string oppositeAccountId, int oppositeActivityId, int oppositeBranchId, int oppositeCostCenterId, int oppositeFirstAnalysisId, int oppositeProjectId, int oppositeSecondanalysisId, int? purchaseInvoiceId, int supplierNoticeId, decimal value, int? boxId, int? bankId, string oppositeType, string description)
		{
			_entityData = new PU_SupplierNoticeDetailEntityData();
			_originalData = new PU_SupplierNoticeDetailEntityData();

			_entityData.SupplierNoticeDetailId = supplierNoticeDetailId;
			_entityData.AccountTypeId = accountTypeId;
			_entityData.CompanyId = companyId;
			_entityData.OppositeAccountId = oppositeAccountId;
			_entityData.OppositeActivityId = oppositeActivityId;
			_entityData.OppositeBranchId = oppositeBranchId;
			_entityData.OppositeCostCenterId = oppositeCostCenterId;
			_entityData.OppositeFirstAnalysisId = oppositeFirstAnalysisId;
			_entityData.OppositeProjectId = oppositeProjectId;
			_entityData.OppositeSecondanalysisId = oppositeSecondanalysisId;
			_entityData.PurchaseInvoiceId = purchaseInvoiceId;
			_entityData.SupplierNoticeId = supplierNoticeId;
			_entityData.Value = value;
			_entityData.BoxId = boxId;
			_entityData.BankId = bankId;
			_entityData.OppositeType = oppositeType;
			_entityData.Description = description;
		}

		#endregion

		#region Factory

		/// <summary>
		/// Has the same effect as the full constructor: fields are written directly with no
		/// notifications, and the original snapshot stays at its defaults.
		/// </summary>
		public static PU_SupplierNoticeDetail CreatePU_SupplierNoticeDetail(int supplierNoticeDetailId, int accountTypeId, int companyId, string oppositeAccountId, int oppositeActivityId, int oppositeBranchId, int oppositeCostCenterId, int oppositeFirstAnalysisId, int oppositeProjectId, int oppositeSecondanalysisId, int? purchaseInvoiceId, int supplierNoticeId, decimal value, int? boxId, int? bankId, string oppositeType, string description)
		{
			PU_SupplierNoticeDetail newPU_SupplierNoticeDetail = new PU_SupplierNoticeDetail();
			newPU_SupplierNoticeDetail._entityData.SupplierNoticeDetailId = supplierNoticeDetailId;
			newPU_SupplierNoticeDetail._entityData.AccountTypeId = accountTypeId;
			newPU_SupplierNoticeDetail._entityData.CompanyId = companyId;
			newPU_SupplierNoticeDetail._entityData.OppositeAccountId = oppositeAccountId;
			newPU_SupplierNoticeDetail._entityData.OppositeActivityId = oppositeActivityId;
			newPU_SupplierNoticeDetail._entityData.OppositeBranchId = oppositeBranchId;
			newPU_SupplierNoticeDetail._entityData.OppositeCostCenterId = oppositeCostCenterId;
			newPU_SupplierNoticeDetail._entityData.OppositeFirstAnalysisId = oppositeFirstAnalysisId;
			newPU_SupplierNoticeDetail._entityData.OppositeProjectId = oppositeProjectId;
			newPU_SupplierNoticeDetail._entityData.OppositeSecondanalysisId = oppositeSecondanalysisId;
			newPU_SupplierNoticeDetail._entityData.PurchaseInvoiceId = purchaseInvoiceId;
			newPU_SupplierNoticeDetail._entityData.SupplierNoticeId = supplierNoticeId;
			newPU_SupplierNoticeDetail._entityData.Value = value;
			newPU_SupplierNoticeDetail._entityData.BoxId = boxId;
			newPU_SupplierNoticeDetail._entityData.BankId = bankId;
			newPU_SupplierNoticeDetail._entityData.OppositeType = oppositeType;
			newPU_SupplierNoticeDetail._entityData.Description = description;

			return newPU_SupplierNoticeDetail;
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Every scalar setter follows this order: skip when equal, notify before the write, write,
		/// notify with the property name, then mark the entity changed; keeping
		/// SendPropertyChanging ahead of the assignment lets listeners see the old value.
		/// </summary>
		public int SupplierNoticeDetailId
		{
			get { return _entityData.SupplierNoticeDetailId; }

			set
			{
				if (_entityData.SupplierNoticeDetailId != value)
				{
					SendPropertyChanging();
					_entityData.SupplierNoticeDetailId = value;
					SendPropertyChanged("SupplierNoticeDetailId");
					// Only Unchanged is promoted to Changed; any other state is left as it is.
					// Writing a field back to its earlier value does not reset the state, although
					// HasDataChanged would then report false.
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}

		public int AccountTypeId
		{
			get { return _entityData.AccountTypeId; }

			set
			{
				if (_entityData.AccountTypeId != value)
				{
					SendPropertyChanging();
					_entityData.AccountTypeId = value;
					// The cached AccountType no longer matches the new key, so it is dropped; the
					// AccountType property setter depends on this and assigns the reference again
					// after it sets this key.
					if (_entityData.AccountType != null)
					{ 
						_entityData.AccountType = null;
					}
					SendPropertyChanged("AccountTypeId");
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}

		public int CompanyId
		{
			get { return _entityData.CompanyId; }

			set
			{
				if (_entityData.CompanyId != value)
				{
					SendPropertyChanging();
					_entityData.CompanyId = value;
					// All seven cached entities that carry a CompanyId are dropped here, so a
					// company change through any one of those navigation setters also clears the
					// other six.
					if (_entityData.Account != null)
					{ 
						_entityData.Account = null;
					}
					if (_entityData.Activity != null)
					{ 
						_entityData.Activity = null;
					}
					if (_entityData.Branch != null)
					{ 
						_entityData.Branch = null;
					}
					if (_entityData.CostCenter != null)
					{ 
						_entityData.CostCenter = null;
					}
					if (_entityData.FirstAnalysis != null)
					{ 
						_entityData.FirstAnalysis = null;
					}
					if (_entityData.Project != null)
					{ 
						_entityData.Project = null;
					}
					if (_entityData.SecondAnalysis != null)
					{ 
						_entityData.SecondAnalysis = null;
					}
					SendPropertyChanged("CompanyId");
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}

		/// <summary>
		/// Enterprise Library checks this only when validation is run on the entity; the setter
		/// below accepts strings of any length.
		/// </summary>
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 50.")]
		public string OppositeAccountId
		{
			get { return _entityData.OppositeAccountId; }

			set
			{
				if (_entityData.OppositeAccountId != value)
				{
					SendPropertyChanging();
					// Unlike CompanyId, changing this key does not clear the cached Account, so
					// Account and OppositeAccountId can disagree after a direct assignment.
					_entityData.OppositeAccountId = value;
					SendPropertyChanged("OppositeAccountId");
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}

		public int OppositeActivityId
		{
			get { return _entityData.OppositeActivityId; }

			set
			{
				if (_entityData.OppositeActivityId != value)
				{
					SendPropertyChanging();
					_entityData.OppositeActivityId = value;
					SendPropertyChanged("OppositeActivityId");
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}

		public int OppositeBranchId
		{
			get { return _entityData.OppositeBranchId; }

			set
			{
				if (_entityData.OppositeBranchId != value)
				{
					SendPropertyChanging();
					_entityData.OppositeBranchId = value;
					SendPropertyChanged("OppositeBranchId");
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}

		public int OppositeCostCenterId
		{
			get { return _entityData.OppositeCostCenterId; }

			set
			{
				if (_entityData.OppositeCostCenterId != value)
				{
					SendPropertyChanging();
					_entityData.OppositeCostCenterId = value;
					SendPropertyChanged("OppositeCostCenterId");
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}

		public int OppositeFirstAnalysisId
		{
			get { return _entityData.OppositeFirstAnalysisId; }

			set
			{
				if (_entityData.OppositeFirstAnalysisId != value)
				{
					SendPropertyChanging();
					_entityData.OppositeFirstAnalysisId = value;
					SendPropertyChanged("OppositeFirstAnalysisId");
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}

		public int OppositeProjectId
		{
			get { return _entityData.OppositeProjectId; }

			set
			{
				if (_entityData.OppositeProjectId != value)
				{
					SendPropertyChanging();
					_entityData.OppositeProjectId = value;
					SendPropertyChanged("OppositeProjectId");
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}

		public int OppositeSecondanalysisId
		{
			get { return _entityData.OppositeSecondanalysisId; }

			set
			{
				if (_entityData.OppositeSecondanalysisId != value)
				{
					SendPropertyChanging();
					_entityData.OppositeSecondanalysisId = value;
					SendPropertyChanged("OppositeSecondanalysisId");
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}

		/// <summary>
		/// Nullable comparison treats null and null as equal, and null and 7 as different, so
		/// clearing an assigned invoice counts as a change.
		/// </summary>
		public int? PurchaseInvoiceId
		{
			get { return _entityData.PurchaseInvoiceId; }

			set
			{
				if (_entityData.PurchaseInvoiceId != value)
				{
					SendPropertyChanging();
					_entityData.PurchaseInvoiceId = value;
					// Drops the cached invoice so it cannot point at a different row than the new
					// key.
					if (_entityData.PU_PurchaseInvoice != null)
					{ 
						_entityData.PU_PurchaseInvoice = null;
					}
					SendPropertyChanged("PurchaseInvoiceId");
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}

		public int SupplierNoticeId
		{
			get { return _entityData.SupplierNoticeId; }

			set
			{
				if (_entityData.SupplierNoticeId != value)
				{
					SendPropertyChanging();
					_entityData.SupplierNoticeId = value;
					// Drops the cached parent notice for the same reason as the invoice key above.
					if (_entityData.PU_SupplierNotice != null)
					{ 
						_entityData.PU_SupplierNotice = null;
					}
					SendPropertyChanged("SupplierNoticeId");
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}

		public decimal Value
		{
			get { return _entityData.Value; }

			set
			{
				// Decimal equality ignores scale, so assigning 1.00m over 1.0m raises no
				// notifications and leaves the state unchanged.
				if (_entityData.Value != value)
				{
					SendPropertyChanging();
					_entityData.Value = value;
					SendPropertyChanged("Value");
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}

		public int? BoxId
		{
			get { return _entityData.BoxId; }

			set
			{
				// No cached entity is tied to this key, so nothing is cleared, unlike the
				// PurchaseInvoiceId setter.
				if (_entityData.BoxId != value)
				{
					SendPropertyChanging();
					_entityData.BoxId = value;
					SendPropertyChanged("BoxId");
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}

		public int? BankId
		{
			get { return _entityData.BankId; }

			set
			{
				if (_entityData.BankId != value)
				{
					SendPropertyChanging();
					_entityData.BankId = value;
					SendPropertyChanged("BankId");
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}

		public string OppositeType
		{
			get { return _entityData.OppositeType; }

			set
			{
				if (_entityData.OppositeType != value)
				{
					SendPropertyChanging();
					_entityData.OppositeType = value;
					SendPropertyChanged("OppositeType");
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}

		public string Description
		{
			get { return _entityData.Description; }

			set
			{
				if (_entityData.Description != value)
				{
					SendPropertyChanging();
					_entityData.Description = value;
					SendPropertyChanged("Description");
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}
		/// <summary>
		/// Navigation setters store the reference, notify, and then copy the entity's keys into the
		/// scalar properties, which raise their own notifications and mark the entity changed if
		/// the keys differ.
		/// </summary>
		public Account Account
		{
			get { return _entityData.Account; }

			set
			{
				if (_entityData.Account != value)
				{
					SendPropertyChanging();
					_entityData.Account = value;
					SendPropertyChanged("Account");

					// Assigning null clears only the reference; CompanyId and OppositeAccountId
					// keep their current values.
					if (value != null)
					{
						// Going through the CompanyId property can null the reference stored just
						// above: with CompanyId 3 and an Account of company 5, the CompanyId
						// setter clears Account and the other six references, and the assignment
						// at the end of this block puts Account back.
						this.CompanyId = value.CompanyId;
						this.OppositeAccountId = value.AccountId;
						// Restores the reference that the CompanyId setter may have cleared; the
						// other references cleared there stay null.
						_entityData.Account = value;
					}
				}
			}
		}

		public AccountType AccountType
		{
			get { return _entityData.AccountType; }

			set
			{
				if (_entityData.AccountType != value)
				{
					SendPropertyChanging();
					_entityData.AccountType = value;
					SendPropertyChanged("AccountType");

					if (value != null)
					{
						// The AccountTypeId setter nulls the cached AccountType whenever the id
						// differs, which is why the reference is assigned again on the next line.
						this.AccountTypeId = value.AccountTypeId;
						_entityData.AccountType = value;
					}
				}
			}
		}

		public Activity Activity
		{
			get { return _entityData.Activity; }

			set
			{
				if (_entityData.Activity != value)
				{
					SendPropertyChanging();
					_entityData.Activity = value;
					SendPropertyChanged("Activity");

					if (value != null)
					{
						// Same ordering as Account: a company change clears every company-scoped
						// reference, including this one, before the next two lines restore the id
						// and the reference.
						this.CompanyId = value.CompanyId;
						this.OppositeActivityId = value.ActivityId;
						_entityData.Activity = value;
					}
				}
			}
		}

		public Branch Branch
		{
			get { return _entityData.Branch; }

			set
			{
				if (_entityData.Branch != value)
				{
					SendPropertyChanging();
					_entityData.Branch = value;
					SendPropertyChanged("Branch");

					if (value != null)
					{
						// Taking the company from the branch overrides any CompanyId set earlier,
						// and clears the other cached entities when it differs.
						this.CompanyId = value.CompanyId;
						this.OppositeBranchId = value.BranchId;
						_entityData.Branch = value;
					}
				}
			}
		}

		public CostCenter CostCenter
		{
			get { return _entityData.CostCenter; }

			set
			{
				if (_entityData.CostCenter != value)
				{
					SendPropertyChanging();
					_entityData.CostCenter = value;
					SendPropertyChanged("CostCenter");

					if (value != null)
					{
						// The cost center's company becomes this row's company; the next line
						// stores its id in the opposite cost center key.
						this.CompanyId = value.CompanyId;
						this.OppositeCostCenterId = value.CostCenterId;
						_entityData.CostCenter = value;
					}
				}
			}
		}

		public FirstAnalysis FirstAnalysis
		{
			get { return _entityData.FirstAnalysis; }

			set
			{
				if (_entityData.FirstAnalysis != value)
				{
					SendPropertyChanging();
					_entityData.FirstAnalysis = value;
					SendPropertyChanged("FirstAnalysis");

					if (value != null)
					{
						// As with the other company-scoped references, only this reference is
						// restored after a company change.
						this.CompanyId = value.CompanyId;
						this.OppositeFirstAnalysisId = value.FirstAnalysisId;
						_entityData.FirstAnalysis = value;
					}
				}
			}
		}

		public Project Project
		{
			get { return _entityData.Project; }

			set
			{
				if (_entityData.Project != value)
				{
					SendPropertyChanging();
					_entityData.Project = value;
					SendPropertyChanged("Project");

					if (value != null)
					{
						// A project from another company clears the other company-scoped
						// references before this one is stored again.
						this.CompanyId = value.CompanyId;
						this.OppositeProjectId = value.ProjectId;
						_entityData.Project = value;
					}
				}
			}
		}

		public PU_PurchaseInvoice PU_PurchaseInvoice
		{
			get { return _entityData.PU_PurchaseInvoice; }

			set
			{
				if (_entityData.PU_PurchaseInvoice != value)
				{
					SendPropertyChanging();
					_entityData.PU_PurchaseInvoice = value;
					SendPropertyChanged("PU_PurchaseInvoice");

					if (value != null)
					{
						// The PurchaseInvoiceId setter clears the cached invoice when the id
						// differs, so the reference is assigned again afterwards.
						this.PurchaseInvoiceId = value.PurchaseInvoiceId;
						_entityData.PU_PurchaseInvoice = value;
					}
				}
			}
		}

		public PU_SupplierNotice PU_SupplierNotice
		{
			get { return _entityData.PU_SupplierNotice; }

			set
			{
				if (_entityData.PU_SupplierNotice != value)
				{
					SendPropertyChanging();
					_entityData.PU_SupplierNotice = value;
					SendPropertyChanged("PU_SupplierNotice");

					if (value != null)
					{
						// Same pattern as the invoice: set the key through its property, then
						// restore the reference that the key setter may have dropped.
						this.SupplierNoticeId = value.SupplierNoticeId;
						_entityData.PU_SupplierNotice = value;
					}
				}
			}
		}

		public SecondAnalysis SecondAnalysis
		{
			get { return _entityData.SecondAnalysis; }

			set
			{
				if (_entityData.SecondAnalysis != value)
				{
					SendPropertyChanging();
					_entityData.SecondAnalysis = value;
					SendPropertyChanged("SecondAnalysis");

					if (value != null)
					{
						// Note the different casing: the entity exposes SecondAnalysisId, which is
						// stored in OppositeSecondanalysisId.
						this.CompanyId = value.CompanyId;
						this.OppositeSecondanalysisId = value.SecondAnalysisId;
						_entityData.SecondAnalysis = value;
					}
				}
			}
		}



		#endregion

		#region ICloneable

		/// <summary>
		/// Returns the snapshot object itself, not a copy, so writing to its public fields changes
		/// the baseline that change tracking compares against.
		/// </summary>
		public PU_SupplierNoticeDetailEntityData OriginalData
		{
			get { return _originalData; }
		}

		/// <summary>
		/// Builds a separate entity with its own data objects, so later edits to either instance do
		/// not affect the other's scalar fields; related entities are shared because the inner Copy
		/// copies references only.
		/// </summary>
		public PU_SupplierNoticeDetail Copy()
		{
			PU_SupplierNoticeDetail copy = new PU_SupplierNoticeDetail();
			copy._entityData = this._entityData.Copy();
			copy._originalData = this._originalData.Copy();
			// Only the entity state, the event-suspension flag and the tag are taken from the
			// base; any other base state is whatever the default constructor sets.
			copy._entityState = this._entityState;
			copy._suspendEntityEvents = this._suspendEntityEvents;
			copy._tag = this._tag;
			return copy;
		}

		/// <summary>
		/// Returns a Copy result typed as object, for ICloneable callers.
		/// </summary>
		public object Clone()
		{
			return this.Copy();
		}

		#endregion

		#region Custom Methods

		/// <summary>
		/// Makes the current values the new baseline, after which HasDataChanged returns false and
		/// ChangedProperties is empty; the copy keeps later setter writes out of the baseline.
		/// </summary>
		public override void AcceptChanges()
		{
			_originalData = _entityData.Copy();
			_entityState = EntityState.Unchanged;
		}

		/// <summary>
		/// Restores values and cached references from a copy of the snapshot, so further edits
		/// leave the snapshot intact. No property notifications are raised, so bound listeners are
		/// not told about the reverted values.
		/// </summary>
		public override void CancelChanges()
		{
			_entityData = _originalData.Copy();
			_entityState = EntityState.Unchanged;
		}

		/// <summary>
		/// Compares all seventeen scalar fields with the snapshot and ORs the results; cached
		/// related entities are not compared, so a change in a reference alone reports false.
		/// </summary>
		public override bool HasDataChanged()
		{
			bool rtnDataHasChanged = false;

			// String fields use C# string equality, which compares contents, so an equal but
			// separate string instance does not count as a change.
			rtnDataHasChanged |= _entityData.SupplierNoticeDetailId != _originalData.SupplierNoticeDetailId;
			rtnDataHasChanged |= _entityData.AccountTypeId != _originalData.AccountTypeId;
			rtnDataHasChanged |= _entityData.CompanyId != _originalData.CompanyId;
			rtnDataHasChanged |= _entityData.OppositeAccountId != _originalData.OppositeAccountId;
			rtnDataHasChanged |= _entityData.OppositeActivityId != _originalData.OppositeActivityId;
			rtnDataHasChanged |= _entityData.OppositeBranchId != _originalData.OppositeBranchId;
			rtnDataHasChanged |= _entityData.OppositeCostCenterId != _originalData.OppositeCostCenterId;
			rtnDataHasChanged |= _entityData.OppositeFirstAnalysisId != _originalData.OppositeFirstAnalysisId;
			rtnDataHasChanged |= _entityData.OppositeProjectId != _originalData.OppositeProjectId;
			rtnDataHasChanged |= _entityData.OppositeSecondanalysisId != _originalData.OppositeSecondanalysisId;
			rtnDataHasChanged |= _entityData.PurchaseInvoiceId != _originalData.PurchaseInvoiceId;
			rtnDataHasChanged |= _entityData.SupplierNoticeId != _originalData.SupplierNoticeId;
			rtnDataHasChanged |= _entityData.Value != _originalData.Value;
			rtnDataHasChanged |= _entityData.BoxId != _originalData.BoxId;
			rtnDataHasChanged |= _entityData.BankId != _originalData.BankId;
			rtnDataHasChanged |= _entityData.OppositeType != _originalData.OppositeType;
			rtnDataHasChanged |= _entityData.Description != _originalData.Description;

			return rtnDataHasChanged;
		}

		/// <summary>
		/// Uses the same comparisons as HasDataChanged but collects the names in declaration order;
		/// an unchanged entity returns an empty collection, never null.
		/// </summary>
		public override Collection<string> ChangedProperties()
		{
			Collection<string> rtnProperties = new Collection<string>();

			if (_entityData.SupplierNoticeDetailId != _originalData.SupplierNoticeDetailId)
			{
				rtnProperties.Add("SupplierNoticeDetailId");
			}
			if (_entityData.AccountTypeId != _originalData.AccountTypeId)
			{
				rtnProperties.Add("AccountTypeId");
			}
			if (_entityData.CompanyId != _originalData.CompanyId)
			{
				rtnProperties.Add("CompanyId");
			}
			if (_entityData.OppositeAccountId != _originalData.OppositeAccountId)
			{
				rtnProperties.Add("OppositeAccountId");
			}
			if (_entityData.OppositeActivityId != _originalData.OppositeActivityId)
			{
				rtnProperties.Add("OppositeActivityId");
			}
			if (_entityData.OppositeBranchId != _originalData.OppositeBranchId)
			{
				rtnProperties.Add("OppositeBranchId");
			}
			if (_entityData.OppositeCostCenterId != _originalData.OppositeCostCenterId)
			{
				rtnProperties.Add("OppositeCostCenterId");
			}
			if (_entityData.OppositeFirstAnalysisId != _originalData.OppositeFirstAnalysisId)
			{
				rtnProperties.Add("OppositeFirstAnalysisId");
			}
			if (_entityData.OppositeProjectId != _originalData.OppositeProjectId)
			{
				rtnProperties.Add("OppositeProjectId");
			}
			if (_entityData.OppositeSecondanalysisId != _originalData.OppositeSecondanalysisId)
			{
				rtnProperties.Add("OppositeSecondanalysisId");
			}
			if (_entityData.PurchaseInvoiceId != _originalData.PurchaseInvoiceId)
			{
				rtnProperties.Add("PurchaseInvoiceId");
			}
			if (_entityData.SupplierNoticeId != _originalData.SupplierNoticeId)
			{
				rtnProperties.Add("SupplierNoticeId");
			}
			if (_entityData.Value != _originalData.Value)
			{
				rtnProperties.Add("Value");
			}
			if (_entityData.BoxId != _originalData.BoxId)
			{
				rtnProperties.Add("BoxId");
			}
			if (_entityData.BankId != _originalData.BankId)
			{
				rtnProperties.Add("BankId");
			}
			if (_entityData.OppositeType != _originalData.OppositeType)
			{
				rtnProperties.Add("OppositeType");
			}
			if (_entityData.Description != _originalData.Description)
			{
				rtnProperties.Add("Description");
			}

			return rtnProperties;
		}

		/// <summary>
		/// An overload taking this type, not an override of object.Equals, so collections and
		/// object-typed comparisons do not use it. It compares current values only, stops at the
		/// first difference, and throws NullReferenceException when obj is null.
		/// </summary>
		public bool Equals(PU_SupplierNoticeDetail obj)
		{
			if (obj.SupplierNoticeDetailId != this.SupplierNoticeDetailId) { return false; }
			if (obj.AccountTypeId != this.AccountTypeId) { return false; }
			if (obj.CompanyId != this.CompanyId) { return false; }
			if (obj.OppositeAccountId != this.OppositeAccountId) { return false; }
			if (obj.OppositeActivityId != this.OppositeActivityId) { return false; }
			if (obj.OppositeBranchId != this.OppositeBranchId) { return false; }
			if (obj.OppositeCostCenterId != this.OppositeCostCenterId) { return false; }
			if (obj.OppositeFirstAnalysisId != this.OppositeFirstAnalysisId) { return false; }
			if (obj.OppositeProjectId != this.OppositeProjectId) { return false; }
			if (obj.OppositeSecondanalysisId != this.OppositeSecondanalysisId) { return false; }
			if (obj.PurchaseInvoiceId != this.PurchaseInvoiceId) { return false; }
			if (obj.SupplierNoticeId != this.SupplierNoticeId) { return false; }
			if (obj.Value != this.Value) { return false; }
			if (obj.BoxId != this.BoxId) { return false; }
			if (obj.BankId != this.BankId) { return false; }
			if (obj.OppositeType != this.OppositeType) { return false; }
			if (obj.Description != this.Description) { return false; }

			return true;
		}

		/// <summary>
		/// Compares obj's current values with this instance's snapshot, for example to check
		/// whether a freshly loaded row still matches what this entity last accepted; related
		/// entities are ignored.
		/// </summary>
		public bool EqualOriginal(PU_SupplierNoticeDetail obj)
		{
			if (obj.SupplierNoticeDetailId != this._originalData.SupplierNoticeDetailId) { return false; }
			if (obj.AccountTypeId != this._originalData.AccountTypeId) { return false; }
			if (obj.CompanyId != this._originalData.CompanyId) { return false; }
			if (obj.OppositeAccountId != this._originalData.OppositeAccountId) { return false; }
			if (obj.OppositeActivityId != this._originalData.OppositeActivityId) { return false; }
			if (obj.OppositeBranchId != this._originalData.OppositeBranchId) { return false; }
			if (obj.OppositeCostCenterId != this._originalData.OppositeCostCenterId) { return false; }
			if (obj.OppositeFirstAnalysisId != this._originalData.OppositeFirstAnalysisId) { return false; }
			if (obj.OppositeProjectId != this._originalData.OppositeProjectId) { return false; }
			if (obj.OppositeSecondanalysisId != this._originalData.OppositeSecondanalysisId) { return false; }
			if (obj.PurchaseInvoiceId != this._originalData.PurchaseInvoiceId) { return false; }
			if (obj.SupplierNoticeId != this._originalData.SupplierNoticeId) { return false; }
			if (obj.Value != this._originalData.Value) { return false; }
			if (obj.BoxId != this._originalData.BoxId) { return false; }
			if (obj.BankId != this._originalData.BankId) { return false; }
			if (obj.OppositeType != this._originalData.OppositeType) { return false; }
			if (obj.Description != this._originalData.Description) { return false; }

			return true;
		}

		/// <summary>
		/// Shows only current values; the snapshot and the state are not included.
		/// </summary>
		public override string ToString()
		{
			return this._entityData.ToString();
		}

		#endregion

		#region Entity Data Inner Class

		/// <summary>
		/// Plain data holder: scalar columns are public fields, so writes to them bypass
		/// notifications and state tracking, while related entities sit behind simple properties
		/// with no side effects.
		/// </summary>
		public class PU_SupplierNoticeDetailEntityData : ICloneable
		{
			public int SupplierNoticeDetailId;
			public int AccountTypeId;
			public int CompanyId;
			public string OppositeAccountId;
			public int OppositeActivityId;
			public int OppositeBranchId;
			public int OppositeCostCenterId;
			public int OppositeFirstAnalysisId;
			public int OppositeProjectId;
			public int OppositeSecondanalysisId;
			public int? PurchaseInvoiceId;
			public int SupplierNoticeId;
			public decimal Value;
			public int? BoxId;
			public int? BankId;
			public string OppositeType;
			public string Description;
			/// <summary>
			/// Caches of related entities; the outer property setters clear these when a key they
			/// depend on changes.
			/// </summary>
			private Account _account = null;
			private AccountType _accountType = null;
			private Activity _activity = null;
			private Branch _branch = null;
			private CostCenter _costCenter = null;
			private FirstAnalysis _firstAnalysis = null;
			private Project _project = null;
			private PU_PurchaseInvoice _pU_PurchaseInvoice = null;
			private PU_SupplierNotice _pU_SupplierNotice = null;
			private SecondAnalysis _secondAnalysis = null;


			#region Public Properties

			public Account Account
			{
				get { return _account; }
				set { _account = value; }
			}

			public AccountType AccountType
			{
				get { return _accountType; }
				set { _accountType = value; }
			}

			public Activity Activity
			{
				get { return _activity; }
				set { _activity = value; }
			}

			public Branch Branch
			{
				get { return _branch; }
				set { _branch = value; }
			}

			public CostCenter CostCenter
			{
				get { return _costCenter; }
				set { _costCenter = value; }
			}

			public FirstAnalysis FirstAnalysis
			{
				get { return _firstAnalysis; }
				set { _firstAnalysis = value; }
			}

			public Project Project
			{
				get { return _project; }
				set { _project = value; }
			}

			public PU_PurchaseInvoice PU_PurchaseInvoice
			{
				get { return _pU_PurchaseInvoice; }
				set { _pU_PurchaseInvoice = value; }
			}

			public PU_SupplierNotice PU_SupplierNotice
			{
				get { return _pU_SupplierNotice; }
				set { _pU_SupplierNotice = value; }
			}

			public SecondAnalysis SecondAnalysis
			{
				get { return _secondAnalysis; }
				set { _secondAnalysis = value; }
			}


			#endregion

			#region ICloneable

			/// <summary>
			/// Shallow copy: scalars and strings are copied by value or shared immutably, and
			/// related entity references are shared with the source rather than copied.
			/// </summary>
			public PU_SupplierNoticeDetailEntityData Copy()
			{	
				PU_SupplierNoticeDetailEntityData copy = new PU_SupplierNoticeDetailEntityData();

				copy.SupplierNoticeDetailId = this.SupplierNoticeDetailId;
				copy.AccountTypeId = this.AccountTypeId;
				copy.CompanyId = this.CompanyId;
				copy.OppositeAccountId = this.OppositeAccountId;
				copy.OppositeActivityId = this.OppositeActivityId;
				copy.OppositeBranchId = this.OppositeBranchId;
				copy.OppositeCostCenterId = this.OppositeCostCenterId;
				copy.OppositeFirstAnalysisId = this.OppositeFirstAnalysisId;
				copy.OppositeProjectId = this.OppositeProjectId;
				copy.OppositeSecondanalysisId = this.OppositeSecondanalysisId;
				copy.PurchaseInvoiceId = this.PurchaseInvoiceId;
				copy.SupplierNoticeId = this.SupplierNoticeId;
				copy.Value = this.Value;
				copy.BoxId = this.BoxId;
				copy.BankId = this.BankId;
				copy.OppositeType = this.OppositeType;
				copy.Description = this.Description;
				copy.Account = this.Account;
				copy.AccountType = this.AccountType;
				copy.Activity = this.Activity;
				copy.Branch = this.Branch;
				copy.CostCenter = this.CostCenter;
				copy.FirstAnalysis = this.FirstAnalysis;
				copy.Project = this.Project;
				copy.PU_PurchaseInvoice = this.PU_PurchaseInvoice;
				copy.PU_SupplierNotice = this.PU_SupplierNotice;
				copy.SecondAnalysis = this.SecondAnalysis;
				return copy;
			}

			/// <summary>
			/// Wraps Copy for ICloneable.
			/// </summary>
			public object Clone()
			{
				return this.Copy();
			}

			#endregion

			/// <summary>
			/// Emits one tag-wrapped line per field, each ending in Environment.NewLine; values are
			/// not escaped, so a Description containing angle brackets is written as is.
			/// </summary>
			public override string ToString()
			{
				StringBuilder sb = new StringBuilder();

				sb.AppendFormat("<SupplierNoticeDetailId>{0}</SupplierNoticeDetailId>{1}", SupplierNoticeDetailId.ToString(), Environment.NewLine);
				sb.AppendFormat("<AccountTypeId>{0}</AccountTypeId>{1}", AccountTypeId.ToString(), Environment.NewLine);
				sb.AppendFormat("<CompanyId>{0}</CompanyId>{1}", CompanyId.ToString(), Environment.NewLine);
			// Null strings are skipped entirely, so a missing tag means null, whereas an empty
			// string still produces an empty tag.
			if (OppositeAccountId != null)
				{
				sb.AppendFormat("<OppositeAccountId>{0}</OppositeAccountId>{1}", OppositeAccountId.ToString(), Environment.NewLine);
				}
				sb.AppendFormat("<OppositeActivityId>{0}</OppositeActivityId>{1}", OppositeActivityId.ToString(), Environment.NewLine);
				sb.AppendFormat("<OppositeBranchId>{0}</OppositeBranchId>{1}", OppositeBranchId.ToString(), Environment.NewLine);
				sb.AppendFormat("<OppositeCostCenterId>{0}</OppositeCostCenterId>{1}", OppositeCostCenterId.ToString(), Environment.NewLine);
				sb.AppendFormat("<OppositeFirstAnalysisId>{0}</OppositeFirstAnalysisId>{1}", OppositeFirstAnalysisId.ToString(), Environment.NewLine);
				sb.AppendFormat("<OppositeProjectId>{0}</OppositeProjectId>{1}", OppositeProjectId.ToString(), Environment.NewLine);
				sb.AppendFormat("<OppositeSecondanalysisId>{0}</OppositeSecondanalysisId>{1}", OppositeSecondanalysisId.ToString(), Environment.NewLine);
				// A null int? prints as an empty string, so a missing invoice gives an empty
				// PurchaseInvoiceId tag rather than an omitted line.
				sb.AppendFormat("<PurchaseInvoiceId>{0}</PurchaseInvoiceId>{1}", PurchaseInvoiceId.ToString(), Environment.NewLine);
				sb.AppendFormat("<SupplierNoticeId>{0}</SupplierNoticeId>{1}", SupplierNoticeId.ToString(), Environment.NewLine);
				// Uses the current culture, so 12.5 may print as 12,5 under a culture with a comma
				// decimal separator.
				sb.AppendFormat("<Value>{0}</Value>{1}", Value.ToString(), Environment.NewLine);
				sb.AppendFormat("<BoxId>{0}</BoxId>{1}", BoxId.ToString(), Environment.NewLine);
				sb.AppendFormat("<BankId>{0}</BankId>{1}", BankId.ToString(), Environment.NewLine);
			if (OppositeType != null)
				{
				sb.AppendFormat("<OppositeType>{0}</OppositeType>{1}", OppositeType.ToString(), Environment.NewLine);
				}
			if (Description != null)
				{
				sb.AppendFormat("<Description>{0}</Description>{1}", Description.ToString(), Environment.NewLine);
				}


				return sb.ToString();
			}
		}

		#endregion
	}
}
