/*
 * Tracks one customer-notice detail row as an editable entity. All scalar values live in a current
 * snapshot and a baseline snapshot of the nested data class, and the public properties read and
 * write the current one. A setter that sees a new value raises change notifications through the
 * base class and moves the state from Unchanged to Modified. Key setters drop cached related
 * objects, and related-object setters copy their keys back in. AcceptChanges and CancelChanges
 * move values between the two snapshots, while HasDataChanged, ChangedProperties and EqualOriginal
 * compare them.
 */
using System;
using System.Data;
using System.Collections.ObjectModel;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Dawliasoft.Sculpture.DAAB.Entities;

namespace Quamelor.Entities
{
	/// <summary>
	/// Implements ICloneable through Copy. Equality is offered as a typed Equals overload and
	/// EqualOriginal, both comparing only the seventeen scalar values.
	/// </summary>
	public class SA_CustomerNoticeDetail : EntityBase, ICloneable
	{
		/// <summary>
		/// Current values: every property getter and setter goes through this object, and
		/// CancelChanges replaces it with a copy of the baseline.
		/// </summary>
		private SA_CustomerNoticeDetailEntityData _entityData;
		/// <summary>
		/// Baseline values used by the change checks. Only AcceptChanges moves current values into
		/// it, and both constructors leave it at field defaults (0 and null).
		/// </summary>
		private SA_CustomerNoticeDetailEntityData _originalData;

		/// <summary>
		/// Both snapshots start at field defaults, so HasDataChanged is false until a property is
		/// set.
		/// </summary>
		public SA_CustomerNoticeDetail()
		{
			_entityData = new SA_CustomerNoticeDetailEntityData();
			_originalData = new SA_CustomerNoticeDetailEntityData();
		}

		/// <summary>
		/// Writes the values straight into the current snapshot, bypassing the setters, so no
		/// change events fire and the entity state is left as the base class set it. The baseline
		/// stays at defaults. Example: with companyId 3, CompanyId returns 3 while
		/// OriginalData.CompanyId is 0, so HasDataChanged is true and ChangedProperties lists
		/// CompanyId until AcceptChanges runs.
		/// </summary>
		public SA_CustomerNoticeDetail(int customerNoticeDetailId, int accountTypeId, int companyId, int customerNoticeId, string oppositeAccountId, int oppositeActivityId, int oppositeBranchId, int oppositeCostCenterId, int oppositeFirstAnalysisId, int oppositeProjectId, int oppositeSecondanalysisId, Nullable<int> salesInvoiceId, decimal value, Nullable<int> boxId, Nullable<int> bankId, string oppositeType, string description)
		{
			_entityData = new SA_CustomerNoticeDetailEntityData();
			_originalData = new SA_CustomerNoticeDetailEntityData();
			_entityData.CustomerNoticeDetailId = customerNoticeDetailId;
			_entityData.AccountTypeId = accountTypeId;
			_entityData.CompanyId = companyId;
			_entityData.CustomerNoticeId = customerNoticeId;
			_entityData.OppositeAccountId = oppositeAccountId;
			_entityData.OppositeActivityId = oppositeActivityId;
			_entityData.OppositeBranchId = oppositeBranchId;
			_entityData.OppositeCostCenterId = oppositeCostCenterId;
			_entityData.OppositeFirstAnalysisId = oppositeFirstAnalysisId;
			_entityData.OppositeProjectId = oppositeProjectId;
			_entityData.OppositeSecondanalysisId = oppositeSecondanalysisId;
			_entityData.SalesInvoiceId = salesInvoiceId;
			_entityData.Value = value;
			_entityData.BoxId = boxId;
			_entityData.BankId = bankId;
			_entityData.OppositeType = oppositeType;
			_entityData.Description = description;
		}

		/// <summary>
		/// Gives the same result as the parameterised constructor, built through the default
		/// constructor and direct field writes. No events fire, the state is not touched, and the
		/// baseline is left at defaults.
		/// </summary>
		public static SA_CustomerNoticeDetail CreateSA_CustomerNoticeDetail(int customerNoticeDetailId, int accountTypeId, int companyId, int customerNoticeId, string oppositeAccountId, int oppositeActivityId, int oppositeBranchId, int oppositeCostCenterId, int oppositeFirstAnalysisId, int oppositeProjectId, int oppositeSecondanalysisId, Nullable<int> salesInvoiceId, decimal value, Nullable<int> boxId, Nullable<int> bankId, string oppositeType, string description)
		{
			SA_CustomerNoticeDetail returnSA_CustomerNoticeDetail = new SA_CustomerNoticeDetail();
			returnSA_CustomerNoticeDetail._entityData.CustomerNoticeDetailId = customerNoticeDetailId;
			returnSA_CustomerNoticeDetail._entityData.AccountTypeId = accountTypeId;
			returnSA_CustomerNoticeDetail._entityData.CompanyId = companyId;
			returnSA_CustomerNoticeDetail._entityData.CustomerNoticeId = customerNoticeId;
			returnSA_CustomerNoticeDetail._entityData.OppositeAccountId = oppositeAccountId;
			returnSA_CustomerNoticeDetail._entityData.OppositeActivityId = oppositeActivityId;
			returnSA_CustomerNoticeDetail._entityData.OppositeBranchId = oppositeBranchId;
			returnSA_CustomerNoticeDetail._entityData.OppositeCostCenterId = oppositeCostCenterId;
			returnSA_CustomerNoticeDetail._entityData.OppositeFirstAnalysisId = oppositeFirstAnalysisId;
			returnSA_CustomerNoticeDetail._entityData.OppositeProjectId = oppositeProjectId;
			returnSA_CustomerNoticeDetail._entityData.OppositeSecondanalysisId = oppositeSecondanalysisId;
			returnSA_CustomerNoticeDetail._entityData.SalesInvoiceId = salesInvoiceId;
			returnSA_CustomerNoticeDetail._entityData.Value = value;
			returnSA_CustomerNoticeDetail._entityData.BoxId = boxId;
			returnSA_CustomerNoticeDetail._entityData.BankId = bankId;
			returnSA_CustomerNoticeDetail._entityData.OppositeType = oppositeType;
			returnSA_CustomerNoticeDetail._entityData.Description = description;
			return returnSA_CustomerNoticeDetail;
		}

		/// <summary>
		/// Pattern shared by every scalar setter. Nothing happens when the value equals the current
		/// one. Otherwise SendPropertyChanging runs before the write and SendPropertyChanged after
		/// it, then the state moves to Modified only if it was Unchanged, so any other state is
		/// kept. Setting a value back to its original leaves the state Modified; HasDataChanged
		/// gives the real comparison.
		/// </summary>
		public int CustomerNoticeDetailId
		{
			get { return _entityData.CustomerNoticeDetailId; }
			set
			{
				if (_entityData.CustomerNoticeDetailId != value)
				{
					base.SendPropertyChanging();
					_entityData.CustomerNoticeDetailId = value;
					base.SendPropertyChanged("CustomerNoticeDetailId");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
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
					base.SendPropertyChanging();
					_entityData.AccountTypeId = value;
					// A new key no longer matches a cached AccountType, so the reference is
					// dropped after the write and before the Changed notification. Handlers
					// therefore see key and reference consistent.
					if (_entityData.AccountType != null) { _entityData.AccountType = null; }
					base.SendPropertyChanged("AccountTypeId");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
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
					base.SendPropertyChanging();
					_entityData.CompanyId = value;
					// Every cached related object that carries a CompanyId is dropped when the
					// company changes: Account, Activity, Branch, Company, CostCenter,
					// FirstAnalysis, Project and SecondAnalysis. AccountType, SA_CustomerNotice
					// and SA_SalesInvoice are kept. The Opposite key fields are not touched and
					// keep their old values.
					if (_entityData.Account != null) { _entityData.Account = null; }
					if (_entityData.Activity != null) { _entityData.Activity = null; }
					if (_entityData.Branch != null) { _entityData.Branch = null; }
					if (_entityData.Company != null) { _entityData.Company = null; }
					if (_entityData.CostCenter != null) { _entityData.CostCenter = null; }
					if (_entityData.FirstAnalysis != null) { _entityData.FirstAnalysis = null; }
					if (_entityData.Project != null) { _entityData.Project = null; }
					if (_entityData.SecondAnalysis != null) { _entityData.SecondAnalysis = null; }
					base.SendPropertyChanged("CompanyId");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
				}
			}
		}

		public int CustomerNoticeId
		{
			get { return _entityData.CustomerNoticeId; }
			set
			{
				if (_entityData.CustomerNoticeId != value)
				{
					base.SendPropertyChanging();
					_entityData.CustomerNoticeId = value;
					// Drops the cached notice header, whose key no longer matches.
					if (_entityData.SA_CustomerNotice != null) { _entityData.SA_CustomerNotice = null; }
					base.SendPropertyChanged("CustomerNoticeId");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
				}
			}
		}

		/// <summary>
		/// The Enterprise Library validator accepts lengths 0 to 50 inclusive. The setter itself
		/// does not check length, so a longer value is stored and only reported when validation is
		/// run.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
		public string OppositeAccountId
		{
			get { return _entityData.OppositeAccountId; }
			set
			{
				// String != compares contents, so assigning an equal string from another instance
				// is a no-op, while null versus empty counts as a change.
				if (_entityData.OppositeAccountId != value)
				{
					base.SendPropertyChanging();
					_entityData.OppositeAccountId = value;
					base.SendPropertyChanged("OppositeAccountId");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
				}
			}
		}

		public int OppositeActivityId
		{
			get { return _entityData.OppositeActivityId; }
			set
			{
				// The Opposite key setters clear no cached object, so the cached Activity stays as
				// it is. Only the Activity setter and a CompanyId change replace or drop it; the
				// same holds for the other Opposite keys.
				if (_entityData.OppositeActivityId != value)
				{
					base.SendPropertyChanging();
					_entityData.OppositeActivityId = value;
					base.SendPropertyChanged("OppositeActivityId");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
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
					base.SendPropertyChanging();
					_entityData.OppositeBranchId = value;
					base.SendPropertyChanged("OppositeBranchId");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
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
					base.SendPropertyChanging();
					_entityData.OppositeCostCenterId = value;
					base.SendPropertyChanged("OppositeCostCenterId");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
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
					base.SendPropertyChanging();
					_entityData.OppositeFirstAnalysisId = value;
					base.SendPropertyChanged("OppositeFirstAnalysisId");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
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
					base.SendPropertyChanging();
					_entityData.OppositeProjectId = value;
					base.SendPropertyChanged("OppositeProjectId");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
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
					base.SendPropertyChanging();
					_entityData.OppositeSecondanalysisId = value;
					base.SendPropertyChanged("OppositeSecondanalysisId");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
				}
			}
		}

		public Nullable<int> SalesInvoiceId
		{
			get { return _entityData.SalesInvoiceId; }
			set
			{
				// Lifted comparison on Nullable<int>: null to null is no change, while null to 5
				// or 5 to null is a change. A changed key drops the cached SA_SalesInvoice.
				if (_entityData.SalesInvoiceId != value)
				{
					base.SendPropertyChanging();
					_entityData.SalesInvoiceId = value;
					if (_entityData.SA_SalesInvoice != null) { _entityData.SA_SalesInvoice = null; }
					base.SendPropertyChanged("SalesInvoiceId");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
				}
			}
		}

		public decimal Value
		{
			get { return _entityData.Value; }
			set
			{
				// Decimal compares numerically, so after Value is 1.0m, assigning 1.00m is ignored
				// even though the scale differs, and the stored scale stays 1.0m.
				if (_entityData.Value != value)
				{
					base.SendPropertyChanging();
					_entityData.Value = value;
					base.SendPropertyChanged("Value");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
				}
			}
		}

		public Nullable<int> BoxId
		{
			get { return _entityData.BoxId; }
			set
			{
				// BoxId and BankId have no related object in this class, so only the value, the
				// notifications and the state change.
				if (_entityData.BoxId != value)
				{
					base.SendPropertyChanging();
					_entityData.BoxId = value;
					base.SendPropertyChanged("BoxId");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
				}
			}
		}

		public Nullable<int> BankId
		{
			get { return _entityData.BankId; }
			set
			{
				if (_entityData.BankId != value)
				{
					base.SendPropertyChanging();
					_entityData.BankId = value;
					base.SendPropertyChanged("BankId");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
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
					base.SendPropertyChanging();
					_entityData.OppositeType = value;
					base.SendPropertyChanged("OppositeType");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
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
					base.SendPropertyChanging();
					_entityData.Description = value;
					base.SendPropertyChanged("Description");
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
				}
			}
		}

		public Quamelor.Entities.Account Account
		{
			get { return _entityData.Account; }
			set
			{
				// Assigning null only clears the reference; the key fields keep their values.
				// Assigning the same reference again does nothing.
				if (_entityData.Account != value)
				{
					base.SendPropertyChanging();
					_entityData.Account = value;
					base.SendPropertyChanged("Account");
					// Example: with CompanyId 1 and an Account whose CompanyId is 2 and AccountId
					// "1100", notifications fire for Account, then CompanyId, then
					// OppositeAccountId. The CompanyId step also drops any cached Activity,
					// Branch, Company, CostCenter, FirstAnalysis, Project and SecondAnalysis.
					if (value != null)
					{
						// CompanyId is assigned before OppositeAccountId, and the CompanyId setter
						// nulls the cached Account when the company differs, so the Account is
						// stored again after the keys. The same holds for Activity, Branch,
						// CostCenter, FirstAnalysis, Project and SecondAnalysis.
						CompanyId = value.CompanyId;
						OppositeAccountId = value.AccountId;
						_entityData.Account = value;
					}
				}
			}
		}

		public Quamelor.Entities.AccountType AccountType
		{
			get { return _entityData.AccountType; }
			set
			{
				if (_entityData.AccountType != value)
				{
					base.SendPropertyChanging();
					_entityData.AccountType = value;
					base.SendPropertyChanged("AccountType");
					// AccountType is not tied to a company, so only AccountTypeId is synced and no
					// other cached reference is affected.
					if (value != null)
					{
						// If the id differs, the AccountTypeId setter nulls
						// _entityData.AccountType, so it is stored again after the id.
						AccountTypeId = value.AccountTypeId;
						_entityData.AccountType = value;
					}
				}
			}
		}

		public Quamelor.Entities.Activity Activity
		{
			get { return _entityData.Activity; }
			set
			{
				if (_entityData.Activity != value)
				{
					base.SendPropertyChanging();
					_entityData.Activity = value;
					base.SendPropertyChanged("Activity");
					// An Activity from another company drops any cached Account, Branch,
					// CostCenter and other company-bound references through the CompanyId setter
					// before this Activity is stored again. If the company is the same, CompanyId
					// is a no-op and nothing else is cleared.
					if (value != null)
					{
						CompanyId = value.CompanyId;
						OppositeActivityId = value.ActivityId;
						_entityData.Activity = value;
					}
				}
			}
		}

		public Quamelor.Entities.Branch Branch
		{
			get { return _entityData.Branch; }
			set
			{
				if (_entityData.Branch != value)
				{
					base.SendPropertyChanging();
					_entityData.Branch = value;
					base.SendPropertyChanged("Branch");
					// Same sequence as Activity: company first, then OppositeBranchId, then the
					// reference is stored again.
					if (value != null)
					{
						CompanyId = value.CompanyId;
						OppositeBranchId = value.BranchId;
						_entityData.Branch = value;
					}
				}
			}
		}

		public Quamelor.Entities.Company Company
		{
			get { return _entityData.Company; }
			set
			{
				if (_entityData.Company != value)
				{
					base.SendPropertyChanging();
					_entityData.Company = value;
					base.SendPropertyChanged("Company");
					// Only CompanyId is synced here. A company change made this way also drops the
					// seven other company-bound references.
					if (value != null)
					{
						// If the company differs, the CompanyId setter clears _entityData.Company,
						// so it is stored again after the id.
						CompanyId = value.CompanyId;
						_entityData.Company = value;
					}
				}
			}
		}

		public Quamelor.Entities.CostCenter CostCenter
		{
			get { return _entityData.CostCenter; }
			set
			{
				if (_entityData.CostCenter != value)
				{
					base.SendPropertyChanging();
					_entityData.CostCenter = value;
					base.SendPropertyChanged("CostCenter");
					// Same sequence as Activity, syncing OppositeCostCenterId from the cost
					// center's CostCenterId.
					if (value != null)
					{
						CompanyId = value.CompanyId;
						OppositeCostCenterId = value.CostCenterId;
						_entityData.CostCenter = value;
					}
				}
			}
		}

		public Quamelor.Entities.FirstAnalysis FirstAnalysis
		{
			get { return _entityData.FirstAnalysis; }
			set
			{
				if (_entityData.FirstAnalysis != value)
				{
					base.SendPropertyChanging();
					_entityData.FirstAnalysis = value;
					base.SendPropertyChanged("FirstAnalysis");
					// Same sequence, syncing OppositeFirstAnalysisId from FirstAnalysisId.
					if (value != null)
					{
						CompanyId = value.CompanyId;
						OppositeFirstAnalysisId = value.FirstAnalysisId;
						_entityData.FirstAnalysis = value;
					}
				}
			}
		}

		public Quamelor.Entities.Project Project
		{
			get { return _entityData.Project; }
			set
			{
				if (_entityData.Project != value)
				{
					base.SendPropertyChanging();
					_entityData.Project = value;
					base.SendPropertyChanged("Project");
					// Same sequence, syncing OppositeProjectId from ProjectId.
					if (value != null)
					{
						CompanyId = value.CompanyId;
						OppositeProjectId = value.ProjectId;
						_entityData.Project = value;
					}
				}
			}
		}

		public Quamelor.Entities.SA_CustomerNotice SA_CustomerNotice
		{
			get { return _entityData.SA_CustomerNotice; }
			set
			{
				if (_entityData.SA_CustomerNotice != value)
				{
					base.SendPropertyChanging();
					_entityData.SA_CustomerNotice = value;
					base.SendPropertyChanged("SA_CustomerNotice");
					// The notice's own company is not compared with CompanyId here; only
					// CustomerNoticeId is synced.
					if (value != null)
					{
						// Same pattern: a new CustomerNoticeId clears the SA_CustomerNotice
						// reference, which is then stored again.
						CustomerNoticeId = value.CustomerNoticeId;
						_entityData.SA_CustomerNotice = value;
					}
				}
			}
		}

		public Quamelor.Entities.SA_SalesInvoice SA_SalesInvoice
		{
			get { return _entityData.SA_SalesInvoice; }
			set
			{
				if (_entityData.SA_SalesInvoice != value)
				{
					base.SendPropertyChanging();
					_entityData.SA_SalesInvoice = value;
					base.SendPropertyChanged("SA_SalesInvoice");
					// SalesInvoiceId receives the invoice's key, so the detail's nullable key
					// becomes non-null whenever an invoice object is assigned.
					if (value != null)
					{
						// Same pattern: a new SalesInvoiceId clears the SA_SalesInvoice reference,
						// which is then stored again.
						SalesInvoiceId = value.SalesInvoiceId;
						_entityData.SA_SalesInvoice = value;
					}
				}
			}
		}

		public Quamelor.Entities.SecondAnalysis SecondAnalysis
		{
			get { return _entityData.SecondAnalysis; }
			set
			{
				if (_entityData.SecondAnalysis != value)
				{
					base.SendPropertyChanging();
					_entityData.SecondAnalysis = value;
					base.SendPropertyChanged("SecondAnalysis");
					// Same sequence as Activity, syncing OppositeSecondanalysisId from
					// SecondAnalysisId.
					if (value != null)
					{
						CompanyId = value.CompanyId;
						OppositeSecondanalysisId = value.SecondAnalysisId;
						_entityData.SecondAnalysis = value;
					}
				}
			}
		}

		/// <summary>
		/// Returns the live baseline object, not a copy. Writing its public fields changes what the
		/// change checks compare against, with no event and no state change.
		/// </summary>
		public SA_CustomerNoticeDetailEntityData OriginalData
		{
			get { return _originalData; }
		}

		/// <summary>
		/// Both snapshots are copied with the data class's Copy, which duplicates scalars but
		/// shares related-object references. The copy and the source therefore point at the same
		/// Account, Company and other related objects. State, event-suspension flag and tag are
		/// carried over, so a Modified entity copies as Modified.
		/// </summary>
		public SA_CustomerNoticeDetail Copy()
		{
			SA_CustomerNoticeDetail newObject = new SA_CustomerNoticeDetail();
			newObject._entityData = _entityData.Copy();
			newObject._originalData = _originalData.Copy();
			newObject._entityState = _entityState;
			newObject._suspendEntityEvents = _suspendEntityEvents;
			newObject._tag = _tag;
			return newObject;
		}

		/// <summary>
		/// Returns the same result as Copy, typed as object for ICloneable.
		/// </summary>
		public Object Clone()
		{
			return this.Copy();
		}

		/// <summary>
		/// Makes the current values, including related-object references, the new baseline.
		/// Afterwards HasDataChanged is false and ChangedProperties is empty. The state becomes
		/// Unchanged whatever it was before.
		/// </summary>
		public override void AcceptChanges()
		{
			_originalData = _entityData.Copy();
			_entityState = EntityState.Unchanged;
		}

		/// <summary>
		/// Replaces the current snapshot with a copy of the baseline, so related-object references
		/// revert too. No property-change events are raised, so listeners are not told the values
		/// went back.
		/// </summary>
		public override void CancelChanges()
		{
			_entityData = _originalData.Copy();
			_entityState = EntityState.Unchanged;
		}

		/// <summary>
		/// Compares only the seventeen scalar values, not related-object references. Once one
		/// differs, the || short-circuits the remaining comparisons. The result can disagree with
		/// the state: a field set and then set back leaves the state Modified but gives false here.
		/// </summary>
		public override bool HasDataChanged()
		{
			bool returnValue = false;
			returnValue = returnValue || (_entityData.CustomerNoticeDetailId != _originalData.CustomerNoticeDetailId);
			returnValue = returnValue || (_entityData.AccountTypeId != _originalData.AccountTypeId);
			returnValue = returnValue || (_entityData.CompanyId != _originalData.CompanyId);
			returnValue = returnValue || (_entityData.CustomerNoticeId != _originalData.CustomerNoticeId);
			returnValue = returnValue || (_entityData.OppositeAccountId != _originalData.OppositeAccountId);
			returnValue = returnValue || (_entityData.OppositeActivityId != _originalData.OppositeActivityId);
			returnValue = returnValue || (_entityData.OppositeBranchId != _originalData.OppositeBranchId);
			returnValue = returnValue || (_entityData.OppositeCostCenterId != _originalData.OppositeCostCenterId);
			returnValue = returnValue || (_entityData.OppositeFirstAnalysisId != _originalData.OppositeFirstAnalysisId);
			returnValue = returnValue || (_entityData.OppositeProjectId != _originalData.OppositeProjectId);
			returnValue = returnValue || (_entityData.OppositeSecondanalysisId != _originalData.OppositeSecondanalysisId);
			returnValue = returnValue || (_entityData.SalesInvoiceId != _originalData.SalesInvoiceId);
			returnValue = returnValue || (_entityData.Value != _originalData.Value);
			returnValue = returnValue || (_entityData.BoxId != _originalData.BoxId);
			returnValue = returnValue || (_entityData.BankId != _originalData.BankId);
			returnValue = returnValue || (_entityData.OppositeType != _originalData.OppositeType);
			returnValue = returnValue || (_entityData.Description != _originalData.Description);
			return returnValue;
		}

		public override Collection<string> ChangedProperties()
		{
			// Lists the names of differing scalar fields in declaration order, not in the order
			// they were set, and returns an empty collection when nothing differs. Example: after
			// Value goes 10 to 12 and then CompanyId goes 1 to 2, the result is CompanyId, Value.
			Collection<string> returnValue = new Collection<string>();
			if (_entityData.CustomerNoticeDetailId != _originalData.CustomerNoticeDetailId)
			{
				returnValue.Add("CustomerNoticeDetailId");
			}
			if (_entityData.AccountTypeId != _originalData.AccountTypeId)
			{
				returnValue.Add("AccountTypeId");
			}
			if (_entityData.CompanyId != _originalData.CompanyId)
			{
				returnValue.Add("CompanyId");
			}
			if (_entityData.CustomerNoticeId != _originalData.CustomerNoticeId)
			{
				returnValue.Add("CustomerNoticeId");
			}
			if (_entityData.OppositeAccountId != _originalData.OppositeAccountId)
			{
				returnValue.Add("OppositeAccountId");
			}
			if (_entityData.OppositeActivityId != _originalData.OppositeActivityId)
			{
				returnValue.Add("OppositeActivityId");
			}
			if (_entityData.OppositeBranchId != _originalData.OppositeBranchId)
			{
				returnValue.Add("OppositeBranchId");
			}
			if (_entityData.OppositeCostCenterId != _originalData.OppositeCostCenterId)
			{
				returnValue.Add("OppositeCostCenterId");
			}
			if (_entityData.OppositeFirstAnalysisId != _originalData.OppositeFirstAnalysisId)
			{
				returnValue.Add("OppositeFirstAnalysisId");
			}
			if (_entityData.OppositeProjectId != _originalData.OppositeProjectId)
			{
				returnValue.Add("OppositeProjectId");
			}
			if (_entityData.OppositeSecondanalysisId != _originalData.OppositeSecondanalysisId)
			{
				returnValue.Add("OppositeSecondanalysisId");
			}
			if (_entityData.SalesInvoiceId != _originalData.SalesInvoiceId)
			{
				returnValue.Add("SalesInvoiceId");
			}
			if (_entityData.Value != _originalData.Value)
			{
				returnValue.Add("Value");
			}
			if (_entityData.BoxId != _originalData.BoxId)
			{
				returnValue.Add("BoxId");
			}
			if (_entityData.BankId != _originalData.BankId)
			{
				returnValue.Add("BankId");
			}
			if (_entityData.OppositeType != _originalData.OppositeType)
			{
				returnValue.Add("OppositeType");
			}
			if (_entityData.Description != _originalData.Description)
			{
				returnValue.Add("Description");
			}
			return returnValue;
		}

		/// <summary>
		/// Overload comparing the current scalar values of both entities; related objects and
		/// entity state are ignored. obj must not be null, because the first line dereferences it
		/// and would throw NullReferenceException.
		/// </summary>
		public bool Equals(SA_CustomerNoticeDetail obj)
		{
			if (obj.CustomerNoticeDetailId != this.CustomerNoticeDetailId) return false;
			if (obj.AccountTypeId != this.AccountTypeId) return false;
			if (obj.CompanyId != this.CompanyId) return false;
			if (obj.CustomerNoticeId != this.CustomerNoticeId) return false;
			if (obj.OppositeAccountId != this.OppositeAccountId) return false;
			if (obj.OppositeActivityId != this.OppositeActivityId) return false;
			if (obj.OppositeBranchId != this.OppositeBranchId) return false;
			if (obj.OppositeCostCenterId != this.OppositeCostCenterId) return false;
			if (obj.OppositeFirstAnalysisId != this.OppositeFirstAnalysisId) return false;
			if (obj.OppositeProjectId != this.OppositeProjectId) return false;
			if (obj.OppositeSecondanalysisId != this.OppositeSecondanalysisId) return false;
			if (obj.SalesInvoiceId != this.SalesInvoiceId) return false;
			if (obj.Value != this.Value) return false;
			if (obj.BoxId != this.BoxId) return false;
			if (obj.BankId != this.BankId) return false;
			if (obj.OppositeType != this.OppositeType) return false;
			if (obj.Description != this.Description) return false;
			return true;
		}

		/// <summary>
		/// True when obj's current values match this entity's baseline, that is, the values at its
		/// last AcceptChanges or the construction defaults. As with Equals, obj must not be null.
		/// </summary>
		public bool EqualOriginal(SA_CustomerNoticeDetail obj)
		{
			if (obj.CustomerNoticeDetailId != this._originalData.CustomerNoticeDetailId) return false;
			if (obj.AccountTypeId != this._originalData.AccountTypeId) return false;
			if (obj.CompanyId != this._originalData.CompanyId) return false;
			if (obj.CustomerNoticeId != this._originalData.CustomerNoticeId) return false;
			if (obj.OppositeAccountId != this._originalData.OppositeAccountId) return false;
			if (obj.OppositeActivityId != this._originalData.OppositeActivityId) return false;
			if (obj.OppositeBranchId != this._originalData.OppositeBranchId) return false;
			if (obj.OppositeCostCenterId != this._originalData.OppositeCostCenterId) return false;
			if (obj.OppositeFirstAnalysisId != this._originalData.OppositeFirstAnalysisId) return false;
			if (obj.OppositeProjectId != this._originalData.OppositeProjectId) return false;
			if (obj.OppositeSecondanalysisId != this._originalData.OppositeSecondanalysisId) return false;
			if (obj.SalesInvoiceId != this._originalData.SalesInvoiceId) return false;
			if (obj.Value != this._originalData.Value) return false;
			if (obj.BoxId != this._originalData.BoxId) return false;
			if (obj.BankId != this._originalData.BankId) return false;
			if (obj.OppositeType != this._originalData.OppositeType) return false;
			if (obj.Description != this._originalData.Description) return false;
			return true;
		}

		/// <summary>
		/// Delegates to the current snapshot's tag-formatted text; the baseline is not included.
		/// </summary>
		public override String ToString()
		{
			return _entityData.ToString();
		}

		/// <summary>
		/// Plain holder for one snapshot: scalars are public fields with no change tracking, and
		/// related objects sit behind simple properties. Writing these directly, as the
		/// constructors and OriginalData callers can, raises no events.
		/// </summary>
		public class SA_CustomerNoticeDetailEntityData : ICloneable
		{
			public int CustomerNoticeDetailId;
			public int AccountTypeId;
			public int CompanyId;
			public int CustomerNoticeId;
			public string OppositeAccountId;
			public int OppositeActivityId;
			public int OppositeBranchId;
			public int OppositeCostCenterId;
			public int OppositeFirstAnalysisId;
			public int OppositeProjectId;
			public int OppositeSecondanalysisId;
			public Nullable<int> SalesInvoiceId;
			public decimal Value;
			public Nullable<int> BoxId;
			public Nullable<int> BankId;
			public string OppositeType;
			public string Description;
			/// <summary>
			/// Cached related objects; only the outer class's setters keep them in step with the
			/// key fields.
			/// </summary>
			Quamelor.Entities.Account _account;
			Quamelor.Entities.AccountType _accountType;
			Quamelor.Entities.Activity _activity;
			Quamelor.Entities.Branch _branch;
			Quamelor.Entities.Company _company;
			Quamelor.Entities.CostCenter _costCenter;
			Quamelor.Entities.FirstAnalysis _firstAnalysis;
			Quamelor.Entities.Project _project;
			Quamelor.Entities.SA_CustomerNotice _sA_CustomerNotice;
			Quamelor.Entities.SA_SalesInvoice _sA_SalesInvoice;
			Quamelor.Entities.SecondAnalysis _secondAnalysis;

			public Quamelor.Entities.Account Account
			{
				get { return _account; }
				set { _account = value; }
			}

			public Quamelor.Entities.AccountType AccountType
			{
				get { return _accountType; }
				set { _accountType = value; }
			}

			public Quamelor.Entities.Activity Activity
			{
				get { return _activity; }
				set { _activity = value; }
			}

			public Quamelor.Entities.Branch Branch
			{
				get { return _branch; }
				set { _branch = value; }
			}

			public Quamelor.Entities.Company Company
			{
				get { return _company; }
				set { _company = value; }
			}

			public Quamelor.Entities.CostCenter CostCenter
			{
				get { return _costCenter; }
				set { _costCenter = value; }
			}

			public Quamelor.Entities.FirstAnalysis FirstAnalysis
			{
				get { return _firstAnalysis; }
				set { _firstAnalysis = value; }
			}

			public Quamelor.Entities.Project Project
			{
				get { return _project; }
				set { _project = value; }
			}

			public Quamelor.Entities.SA_CustomerNotice SA_CustomerNotice
			{
				get { return _sA_CustomerNotice; }
				set { _sA_CustomerNotice = value; }
			}

			public Quamelor.Entities.SA_SalesInvoice SA_SalesInvoice
			{
				get { return _sA_SalesInvoice; }
				set { _sA_SalesInvoice = value; }
			}

			public Quamelor.Entities.SecondAnalysis SecondAnalysis
			{
				get { return _secondAnalysis; }
				set { _secondAnalysis = value; }
			}

			/// <summary>
			/// Shallow copy. Scalar values are duplicated; strings are shared, but since they are
			/// immutable, later edits to either snapshot do not affect the other. Related-object
			/// references are shared with the source.
			/// </summary>
			public SA_CustomerNoticeDetailEntityData Copy()
			{
				SA_CustomerNoticeDetailEntityData newObject = new SA_CustomerNoticeDetailEntityData();
				newObject.CustomerNoticeDetailId = this.CustomerNoticeDetailId;
				newObject.AccountTypeId = this.AccountTypeId;
				newObject.CompanyId = this.CompanyId;
				newObject.CustomerNoticeId = this.CustomerNoticeId;
				newObject.OppositeAccountId = this.OppositeAccountId;
				newObject.OppositeActivityId = this.OppositeActivityId;
				newObject.OppositeBranchId = this.OppositeBranchId;
				newObject.OppositeCostCenterId = this.OppositeCostCenterId;
				newObject.OppositeFirstAnalysisId = this.OppositeFirstAnalysisId;
				newObject.OppositeProjectId = this.OppositeProjectId;
				newObject.OppositeSecondanalysisId = this.OppositeSecondanalysisId;
				newObject.SalesInvoiceId = this.SalesInvoiceId;
				newObject.Value = this.Value;
				newObject.BoxId = this.BoxId;
				newObject.BankId = this.BankId;
				newObject.OppositeType = this.OppositeType;
				newObject.Description = this.Description;
				newObject.Account = this.Account;
				newObject.AccountType = this.AccountType;
				newObject.Activity = this.Activity;
				newObject.Branch = this.Branch;
				newObject.Company = this.Company;
				newObject.CostCenter = this.CostCenter;
				newObject.FirstAnalysis = this.FirstAnalysis;
				newObject.Project = this.Project;
				newObject.SA_CustomerNotice = this.SA_CustomerNotice;
				newObject.SA_SalesInvoice = this.SA_SalesInvoice;
				newObject.SecondAnalysis = this.SecondAnalysis;
				return newObject;
			}

			public Object Clone()
			{
				return this.Copy();
			}

			public override String ToString()
			{
				// Builds one line per field as <Name>value</Name> followed by Environment.NewLine.
				// Values are inserted as they are, without escaping, and numbers, including the
				// decimal Value, use the current culture's format.
				System.Text.StringBuilder objectString = new System.Text.StringBuilder();
				objectString.AppendFormat("<CustomerNoticeDetailId>{0}</CustomerNoticeDetailId>{1}", this.CustomerNoticeDetailId.ToString(), Environment.NewLine);
				objectString.AppendFormat("<AccountTypeId>{0}</AccountTypeId>{1}", this.AccountTypeId.ToString(), Environment.NewLine);
				objectString.AppendFormat("<CompanyId>{0}</CompanyId>{1}", this.CompanyId.ToString(), Environment.NewLine);
				objectString.AppendFormat("<CustomerNoticeId>{0}</CustomerNoticeId>{1}", this.CustomerNoticeId.ToString(), Environment.NewLine);
				// The three string fields are skipped entirely when null, so their elements are
				// absent rather than empty.
				if (this.OppositeAccountId != null) { objectString.AppendFormat("<OppositeAccountId>{0}</OppositeAccountId>{1}", this.OppositeAccountId.ToString(), Environment.NewLine); }
				objectString.AppendFormat("<OppositeActivityId>{0}</OppositeActivityId>{1}", this.OppositeActivityId.ToString(), Environment.NewLine);
				objectString.AppendFormat("<OppositeBranchId>{0}</OppositeBranchId>{1}", this.OppositeBranchId.ToString(), Environment.NewLine);
				objectString.AppendFormat("<OppositeCostCenterId>{0}</OppositeCostCenterId>{1}", this.OppositeCostCenterId.ToString(), Environment.NewLine);
				objectString.AppendFormat("<OppositeFirstAnalysisId>{0}</OppositeFirstAnalysisId>{1}", this.OppositeFirstAnalysisId.ToString(), Environment.NewLine);
				objectString.AppendFormat("<OppositeProjectId>{0}</OppositeProjectId>{1}", this.OppositeProjectId.ToString(), Environment.NewLine);
				objectString.AppendFormat("<OppositeSecondanalysisId>{0}</OppositeSecondanalysisId>{1}", this.OppositeSecondanalysisId.ToString(), Environment.NewLine);
				// A null Nullable<int> prints an empty element such as
				// <SalesInvoiceId></SalesInvoiceId>, because its ToString returns an empty string.
				objectString.AppendFormat("<SalesInvoiceId>{0}</SalesInvoiceId>{1}", this.SalesInvoiceId.ToString(), Environment.NewLine);
				objectString.AppendFormat("<Value>{0}</Value>{1}", this.Value.ToString(), Environment.NewLine);
				objectString.AppendFormat("<BoxId>{0}</BoxId>{1}", this.BoxId.ToString(), Environment.NewLine);
				objectString.AppendFormat("<BankId>{0}</BankId>{1}", this.BankId.ToString(), Environment.NewLine);
				if (this.OppositeType != null) { objectString.AppendFormat("<OppositeType>{0}</OppositeType>{1}", this.OppositeType.ToString(), Environment.NewLine); }
				if (this.Description != null) { objectString.AppendFormat("<Description>{0}</Description>{1}", this.Description.ToString(), Environment.NewLine); }
				return objectString.ToString();
			}
		}
	}
}
