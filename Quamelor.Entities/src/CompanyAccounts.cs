/*
 * Holds one company's posting settings and tracks edits against a saved baseline. There are five
 * groups (pay, Absence, Overtime, TicketExpose, VacationExpose), and each has a string account id
 * plus six nullable integer ids. All values live in a nested data record: one instance holds the
 * current values and a second holds the baseline, and the record's Copy method moves values
 * between them. Property setters write the current record, raise the changing and changed
 * notifications, and move the entity state from Unchanged to Changed. AcceptChanges promotes the
 * current values to baseline, CancelChanges restores them, and HasDataChanged, ChangedProperties
 * and EqualOriginal compare against the baseline.
 */
using System;
using System.Collections.ObjectModel;
using Dawliasoft.Sculpture.DAAB.Entities;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Quamelor.Entities
{
	/// <summary>
	/// Entity wrapper: every public value is read from and written to _entityData. The base class
	/// supplies _entityState, the SendPropertyChanging and SendPropertyChanged calls, and the
	/// _suspendEntityEvents and _tag fields that Copy carries over.
	/// </summary>
	public class CompanyAccounts : EntityBase, ICloneable
	{
		/// <summary>
		/// Plain field holder with no notifications and no state. It serves as both the current
		/// record and the baseline. It is duplicated field by field whenever one must be detached
		/// from the other, for example in AcceptChanges and CancelChanges.
		/// </summary>
		[Serializable()]
		public class CompanyAccountsEntityData : ICloneable
		{
			/// <summary>
			/// CompanyId is a non-nullable int, so a fresh record starts at 0. The baseline built
			/// by both constructors keeps 0 until AcceptChanges copies real values over it.
			/// </summary>
			public Int32 CompanyId;
			/// <summary>
			/// Each of the five groups repeats the same seven slots. The first is a string account
			/// id, followed by nullable Activity, Branch, CostCenter, FirstAnalysis, Project and
			/// SecondAnalysis ids, where null means no id is set. Only this pay group is written by
			/// the related-object setters of the outer class.
			/// </summary>
			public String payAccountId;
			public Nullable<Int32> payActivityId;
			public Nullable<Int32> payBranchId;
			public Nullable<Int32> payCostCenterId;
			public Nullable<Int32> payFirstAnalysisId;
			public Nullable<Int32> payProjectId;
			public Nullable<Int32> paySecondAnalysisId;
			/// <summary>
			/// No related-object setter writes the Absence group. It changes only through its own
			/// properties, the constructors, or replacement of the whole record.
			/// </summary>
			public String AbsenceAccountId;
			public Nullable<Int32> AbsenceActivityId;
			public Nullable<Int32> AbsenceBranchId;
			public Nullable<Int32> AbsenceCostCenterId;
			public Nullable<Int32> AbsenceFirstAnalysisId;
			public Nullable<Int32> AbsenceProjectId;
			public Nullable<Int32> AbsenceSecondAnalysisId;
			public String OvertimeAccountId;
			public Nullable<Int32> OvertimeActivityId;
			public Nullable<Int32> OvertimeBranchId;
			public Nullable<Int32> OvertimeCostCenterId;
			public Nullable<Int32> OvertimeFirstAnalysisId;
			public Nullable<Int32> OvertimeProjectId;
			public Nullable<Int32> OvertimeSecondAnalysisId;
			public String TicketExposeAccountId;
			public Nullable<Int32> TicketExposeActivityId;
			public Nullable<Int32> TicketExposeBranchId;
			public Nullable<Int32> TicketExposeCostCenterId;
			public Nullable<Int32> TicketExposeFirstAnalysisId;
			public Nullable<Int32> TicketExposeProjectId;
			public Nullable<Int32> TicketExposeSecondAnalysisId;
			public String VacationExposeAccountId;
			public Nullable<Int32> VacationExposeActivityId;
			public Nullable<Int32> VacationExposeBranchId;
			public Nullable<Int32> VacationExposeCostCenterId;
			public Nullable<Int32> VacationExposeFirstAnalysisId;
			public Nullable<Int32> VacationExposeProjectId;
			public Nullable<Int32> VacationExposeSecondAnalysisId;

			#region Related Objects

			/// <summary>
			/// One slot per related type, shared by all five groups. There is a single Account, not
			/// one per group, and the outer setters copy that object's id into the pay group only.
			/// </summary>
			private Account _account;
			private Activity _activity;
			private Branch _branch;
			private Company _company;
			private CostCenter _costCenter;
			private FirstAnalysis _firstAnalysis;
			private Project _project;
			private SecondAnalysis _secondAnalysis;
		
			/// <summary>
			/// Plain storage with no notification. The outer class's Account property adds the
			/// events and id syncing on top of this field.
			/// </summary>
			public Account Account
			{
				get { return _account; }
				set { _account = value; }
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
			
			/// <summary>
			/// Company has no pay id of its own; its only link to the scalar fields is CompanyId.
			/// </summary>
			public Company Company
			{
				get { return _company; }
				set { _company = value; }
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
			
			public SecondAnalysis SecondAnalysis
			{
				get { return _secondAnalysis; }
				set { _secondAnalysis = value; }
			}
		
			#endregion
		
			#region ICloneable Members
			
			/// <summary>
			/// Field-by-field copy so the baseline and the current record never share one data
			/// object. All 36 scalar fields are duplicated: strings are immutable and nullable ints
			/// are values, so editing the copy cannot reach the source.
			/// </summary>
			public CompanyAccountsEntityData Copy()
			{
				CompanyAccountsEntityData copy = new CompanyAccountsEntityData();				
				copy.CompanyId = this.CompanyId;
				copy.payAccountId = this.payAccountId;
				copy.payActivityId = this.payActivityId;
				copy.payBranchId = this.payBranchId;
				copy.payCostCenterId = this.payCostCenterId;
				copy.payFirstAnalysisId = this.payFirstAnalysisId;
				copy.payProjectId = this.payProjectId;
				copy.paySecondAnalysisId = this.paySecondAnalysisId;
				copy.AbsenceAccountId = this.AbsenceAccountId;
				copy.AbsenceActivityId = this.AbsenceActivityId;
				copy.AbsenceBranchId = this.AbsenceBranchId;
				copy.AbsenceCostCenterId = this.AbsenceCostCenterId;
				copy.AbsenceFirstAnalysisId = this.AbsenceFirstAnalysisId;
				copy.AbsenceProjectId = this.AbsenceProjectId;
				copy.AbsenceSecondAnalysisId = this.AbsenceSecondAnalysisId;
				copy.OvertimeAccountId = this.OvertimeAccountId;
				copy.OvertimeActivityId = this.OvertimeActivityId;
				copy.OvertimeBranchId = this.OvertimeBranchId;
				copy.OvertimeCostCenterId = this.OvertimeCostCenterId;
				copy.OvertimeFirstAnalysisId = this.OvertimeFirstAnalysisId;
				copy.OvertimeProjectId = this.OvertimeProjectId;
				copy.OvertimeSecondAnalysisId = this.OvertimeSecondAnalysisId;
				copy.TicketExposeAccountId = this.TicketExposeAccountId;
				copy.TicketExposeActivityId = this.TicketExposeActivityId;
				copy.TicketExposeBranchId = this.TicketExposeBranchId;
				copy.TicketExposeCostCenterId = this.TicketExposeCostCenterId;
				copy.TicketExposeFirstAnalysisId = this.TicketExposeFirstAnalysisId;
				copy.TicketExposeProjectId = this.TicketExposeProjectId;
				copy.TicketExposeSecondAnalysisId = this.TicketExposeSecondAnalysisId;
				copy.VacationExposeAccountId = this.VacationExposeAccountId;
				copy.VacationExposeActivityId = this.VacationExposeActivityId;
				copy.VacationExposeBranchId = this.VacationExposeBranchId;
				copy.VacationExposeCostCenterId = this.VacationExposeCostCenterId;
				copy.VacationExposeFirstAnalysisId = this.VacationExposeFirstAnalysisId;
				copy.VacationExposeProjectId = this.VacationExposeProjectId;
				copy.VacationExposeSecondAnalysisId = this.VacationExposeSecondAnalysisId;
				// The eight related objects are assigned as they are rather than passed through a
				// copy of their own. After CancelChanges, the current record therefore holds the
				// same related values the baseline held.
				copy.Account = this.Account;
				copy.Activity = this.Activity;
				copy.Branch = this.Branch;
				copy.Company = this.Company;
				copy.CostCenter = this.CostCenter;
				copy.FirstAnalysis = this.FirstAnalysis;
				copy.Project = this.Project;
				copy.SecondAnalysis = this.SecondAnalysis;
				return copy;				
			}
		
			/// <summary>
			/// ICloneable entry point giving the same result as Copy, typed as object, so callers
			/// need a cast back to CompanyAccountsEntityData.
			/// </summary>
			public object Clone()
			{
				return this.Copy();
			}

			#endregion
			
			/// <summary>
			/// Writes one tag per scalar field, each followed by Environment.NewLine, in
			/// declaration order; related objects are not written. Example: with CompanyId 7, a
			/// null payAccountId and payActivityId 12, the text starts with the CompanyId tag
			/// holding 7 and then goes straight to the payActivityId tag holding 12.
			/// </summary>
			public override string ToString()
			{
				System.Text.StringBuilder str = new System.Text.StringBuilder();
				str.AppendFormat("<CompanyId>{0}</CompanyId>{1}", CompanyId.ToString(), System.Environment.NewLine);
				// String account ids are null-checked because calling ToString on a null string
				// reference throws. A null account id therefore drops its whole tag from the
				// output.
				if(payAccountId != null)
				{
					str.AppendFormat("<payAccountId>{0}</payAccountId>{1}", payAccountId.ToString(), System.Environment.NewLine);
				}
				// Nullable ids need no check: ToString on an empty Nullable<Int32> returns an
				// empty string. A null payActivityId still prints as an opening and closing tag
				// with nothing between them.
				str.AppendFormat("<payActivityId>{0}</payActivityId>{1}", payActivityId.ToString(), System.Environment.NewLine);
				str.AppendFormat("<payBranchId>{0}</payBranchId>{1}", payBranchId.ToString(), System.Environment.NewLine);
				str.AppendFormat("<payCostCenterId>{0}</payCostCenterId>{1}", payCostCenterId.ToString(), System.Environment.NewLine);
				str.AppendFormat("<payFirstAnalysisId>{0}</payFirstAnalysisId>{1}", payFirstAnalysisId.ToString(), System.Environment.NewLine);
				str.AppendFormat("<payProjectId>{0}</payProjectId>{1}", payProjectId.ToString(), System.Environment.NewLine);
				str.AppendFormat("<paySecondAnalysisId>{0}</paySecondAnalysisId>{1}", paySecondAnalysisId.ToString(), System.Environment.NewLine);
				// Same null rule for the Absence account id. Every later group repeats the pattern
				// of an optional account tag followed by six tags that are always present.
				if(AbsenceAccountId != null)
				{
					str.AppendFormat("<AbsenceAccountId>{0}</AbsenceAccountId>{1}", AbsenceAccountId.ToString(), System.Environment.NewLine);
				}
				str.AppendFormat("<AbsenceActivityId>{0}</AbsenceActivityId>{1}", AbsenceActivityId.ToString(), System.Environment.NewLine);
				str.AppendFormat("<AbsenceBranchId>{0}</AbsenceBranchId>{1}", AbsenceBranchId.ToString(), System.Environment.NewLine);
				str.AppendFormat("<AbsenceCostCenterId>{0}</AbsenceCostCenterId>{1}", AbsenceCostCenterId.ToString(), System.Environment.NewLine);
				str.AppendFormat("<AbsenceFirstAnalysisId>{0}</AbsenceFirstAnalysisId>{1}", AbsenceFirstAnalysisId.ToString(), System.Environment.NewLine);
				str.AppendFormat("<AbsenceProjectId>{0}</AbsenceProjectId>{1}", AbsenceProjectId.ToString(), System.Environment.NewLine);
				str.AppendFormat("<AbsenceSecondAnalysisId>{0}</AbsenceSecondAnalysisId>{1}", AbsenceSecondAnalysisId.ToString(), System.Environment.NewLine);
				if(OvertimeAccountId != null)
				{
					str.AppendFormat("<OvertimeAccountId>{0}</OvertimeAccountId>{1}", OvertimeAccountId.ToString(), System.Environment.NewLine);
				}
				str.AppendFormat("<OvertimeActivityId>{0}</OvertimeActivityId>{1}", OvertimeActivityId.ToString(), System.Environment.NewLine);
				str.AppendFormat("<OvertimeBranchId>{0}</OvertimeBranchId>{1}", OvertimeBranchId.ToString(), System.Environment.NewLine);
				str.AppendFormat("<OvertimeCostCenterId>{0}</OvertimeCostCenterId>{1}", OvertimeCostCenterId.ToString(), System.Environment.NewLine);
				str.AppendFormat("<OvertimeFirstAnalysisId>{0}</OvertimeFirstAnalysisId>{1}", OvertimeFirstAnalysisId.ToString(), System.Environment.NewLine);
				str.AppendFormat("<OvertimeProjectId>{0}</OvertimeProjectId>{1}", OvertimeProjectId.ToString(), System.Environment.NewLine);
				str.AppendFormat("<OvertimeSecondAnalysisId>{0}</OvertimeSecondAnalysisId>{1}", OvertimeSecondAnalysisId.ToString(), System.Environment.NewLine);
				if(TicketExposeAccountId != null)
				{
					str.AppendFormat("<TicketExposeAccountId>{0}</TicketExposeAccountId>{1}", TicketExposeAccountId.ToString(), System.Environment.NewLine);
				}
				str.AppendFormat("<TicketExposeActivityId>{0}</TicketExposeActivityId>{1}", TicketExposeActivityId.ToString(), System.Environment.NewLine);
				str.AppendFormat("<TicketExposeBranchId>{0}</TicketExposeBranchId>{1}", TicketExposeBranchId.ToString(), System.Environment.NewLine);
				str.AppendFormat("<TicketExposeCostCenterId>{0}</TicketExposeCostCenterId>{1}", TicketExposeCostCenterId.ToString(), System.Environment.NewLine);
				str.AppendFormat("<TicketExposeFirstAnalysisId>{0}</TicketExposeFirstAnalysisId>{1}", TicketExposeFirstAnalysisId.ToString(), System.Environment.NewLine);
				str.AppendFormat("<TicketExposeProjectId>{0}</TicketExposeProjectId>{1}", TicketExposeProjectId.ToString(), System.Environment.NewLine);
				str.AppendFormat("<TicketExposeSecondAnalysisId>{0}</TicketExposeSecondAnalysisId>{1}", TicketExposeSecondAnalysisId.ToString(), System.Environment.NewLine);
				if(VacationExposeAccountId != null)
				{
					str.AppendFormat("<VacationExposeAccountId>{0}</VacationExposeAccountId>{1}", VacationExposeAccountId.ToString(), System.Environment.NewLine);
				}
				str.AppendFormat("<VacationExposeActivityId>{0}</VacationExposeActivityId>{1}", VacationExposeActivityId.ToString(), System.Environment.NewLine);
				str.AppendFormat("<VacationExposeBranchId>{0}</VacationExposeBranchId>{1}", VacationExposeBranchId.ToString(), System.Environment.NewLine);
				str.AppendFormat("<VacationExposeCostCenterId>{0}</VacationExposeCostCenterId>{1}", VacationExposeCostCenterId.ToString(), System.Environment.NewLine);
				str.AppendFormat("<VacationExposeFirstAnalysisId>{0}</VacationExposeFirstAnalysisId>{1}", VacationExposeFirstAnalysisId.ToString(), System.Environment.NewLine);
				str.AppendFormat("<VacationExposeProjectId>{0}</VacationExposeProjectId>{1}", VacationExposeProjectId.ToString(), System.Environment.NewLine);
				str.AppendFormat("<VacationExposeSecondAnalysisId>{0}</VacationExposeSecondAnalysisId>{1}", VacationExposeSecondAnalysisId.ToString(), System.Environment.NewLine);
				// The result is a run of sibling tags with no enclosing root element.
				return str.ToString();
			}
		}
		
		/// <summary>
		/// The live record that every property getter reads and every setter writes.
		/// </summary>
		private CompanyAccountsEntityData _entityData;
		/// <summary>
		/// Baseline that change tracking compares against. Both constructors leave it as an empty
		/// record (CompanyId 0, every other field null), so it matches real values only after
		/// AcceptChanges.
		/// </summary>
		private CompanyAccountsEntityData _originalData;
		
		#region Constructors
		
		/// <summary>
		/// Both records start empty and equal, so HasDataChanged returns false until a property is
		/// set to a value that differs from the defaults.
		/// </summary>
		public CompanyAccounts()
		{
			_entityData = new CompanyAccountsEntityData();
			_originalData = new CompanyAccountsEntityData();
		}		
		
		/// <summary>
		/// Factory form of the parameterised constructor. It fills only the current record, writing
		/// fields directly rather than through the setters, so no notification fires and the entity
		/// state is not touched here. The baseline stays empty, so a record created with companyId
		/// 5 reports HasDataChanged as true and lists CompanyId in ChangedProperties until
		/// AcceptChanges is called.
		/// </summary>
		public static CompanyAccounts CreateCompanyAccounts(Int32 companyId, String payAccountId, Nullable<Int32> payActivityId, Nullable<Int32> payBranchId, Nullable<Int32> payCostCenterId, Nullable<Int32> payFirstAnalysisId, Nullable<Int32> payProjectId, Nullable<Int32> paySecondAnalysisId, String absenceAccountId, Nullable<Int32> absenceActivityId, Nullable<Int32> absenceBranchId, Nullable<Int32> absenceCostCenterId, Nullable<Int32> absenceFirstAnalysisId, Nullable<Int32> absenceProjectId, Nullable<Int32> absenceSecondAnalysisId, String overtimeAccountId, Nullable<Int32> overtimeActivityId, Nullable<Int32> overtimeBranchId, Nullable<Int32> overtimeCostCenterId, Nullable<Int32> overtimeFirstAnalysisId, Nullable<Int32> overtimeProjectId, Nullable<Int32> overtimeSecondAnalysisId, String ticketExposeAccountId, Nullable<Int32> ticketExposeActivityId, Nullable<Int32> ticketExposeBranchId, Nullable<Int32> ticketExposeCostCenterId, Nullable<Int32> ticketExposeFirstAnalysisId, Nullable<Int32> ticketExposeProjectId, Nullable<Int32> ticketExposeSecondAnalysisId, String vacationExposeAccountId, Nullable<Int32> vacationExposeActivityId, Nullable<Int32> vacationExposeBranchId, Nullable<Int32> vacationExposeCostCenterId, Nullable<Int32> vacationExposeFirstAnalysisId, Nullable<Int32> vacationExposeProjectId, Nullable<Int32> vacationExposeSecondAnalysisId)
		{
			// The default constructor supplies both empty records. The fields are then written
			// through the new instance's private _entityData, which a static member of the same
			// class may access.
			CompanyAccounts newCompanyAccounts = new CompanyAccounts();
			newCompanyAccounts._entityData.CompanyId = companyId;
			newCompanyAccounts._entityData.payAccountId = payAccountId;
			newCompanyAccounts._entityData.payActivityId = payActivityId;
			newCompanyAccounts._entityData.payBranchId = payBranchId;
			newCompanyAccounts._entityData.payCostCenterId = payCostCenterId;
			newCompanyAccounts._entityData.payFirstAnalysisId = payFirstAnalysisId;
			newCompanyAccounts._entityData.payProjectId = payProjectId;
			newCompanyAccounts._entityData.paySecondAnalysisId = paySecondAnalysisId;
			newCompanyAccounts._entityData.AbsenceAccountId = absenceAccountId;
			newCompanyAccounts._entityData.AbsenceActivityId = absenceActivityId;
			newCompanyAccounts._entityData.AbsenceBranchId = absenceBranchId;
			newCompanyAccounts._entityData.AbsenceCostCenterId = absenceCostCenterId;
			newCompanyAccounts._entityData.AbsenceFirstAnalysisId = absenceFirstAnalysisId;
			newCompanyAccounts._entityData.AbsenceProjectId = absenceProjectId;
			newCompanyAccounts._entityData.AbsenceSecondAnalysisId = absenceSecondAnalysisId;
			newCompanyAccounts._entityData.OvertimeAccountId = overtimeAccountId;
			newCompanyAccounts._entityData.OvertimeActivityId = overtimeActivityId;
			newCompanyAccounts._entityData.OvertimeBranchId = overtimeBranchId;
			newCompanyAccounts._entityData.OvertimeCostCenterId = overtimeCostCenterId;
			newCompanyAccounts._entityData.OvertimeFirstAnalysisId = overtimeFirstAnalysisId;
			newCompanyAccounts._entityData.OvertimeProjectId = overtimeProjectId;
			newCompanyAccounts._entityData.OvertimeSecondAnalysisId = overtimeSecondAnalysisId;
			newCompanyAccounts._entityData.TicketExposeAccountId = ticketExposeAccountId;
			newCompanyAccounts._entityData.TicketExposeActivityId = ticketExposeActivityId;
			newCompanyAccounts._entityData.TicketExposeBranchId = ticketExposeBranchId;
			newCompanyAccounts._entityData.TicketExposeCostCenterId = ticketExposeCostCenterId;
			newCompanyAccounts._entityData.TicketExposeFirstAnalysisId = ticketExposeFirstAnalysisId;
			newCompanyAccounts._entityData.TicketExposeProjectId = ticketExposeProjectId;
			newCompanyAccounts._entityData.TicketExposeSecondAnalysisId = ticketExposeSecondAnalysisId;
			newCompanyAccounts._entityData.VacationExposeAccountId = vacationExposeAccountId;
			newCompanyAccounts._entityData.VacationExposeActivityId = vacationExposeActivityId;
			newCompanyAccounts._entityData.VacationExposeBranchId = vacationExposeBranchId;
			newCompanyAccounts._entityData.VacationExposeCostCenterId = vacationExposeCostCenterId;
			newCompanyAccounts._entityData.VacationExposeFirstAnalysisId = vacationExposeFirstAnalysisId;
			newCompanyAccounts._entityData.VacationExposeProjectId = vacationExposeProjectId;
			newCompanyAccounts._entityData.VacationExposeSecondAnalysisId = vacationExposeSecondAnalysisId;

			return newCompanyAccounts;
		}

		/// <summary>
		/// Same assignments as CreateCompanyAccounts, done on this instance. The related objects
		/// stay null, so Account, Branch and the others return null until assigned.
		/// </summary>
		public CompanyAccounts(Int32 companyId, String payAccountId, Nullable<Int32> payActivityId, Nullable<Int32> payBranchId, Nullable<Int32> payCostCenterId, Nullable<Int32> payFirstAnalysisId, Nullable<Int32> payProjectId, Nullable<Int32> paySecondAnalysisId, String absenceAccountId, Nullable<Int32> absenceActivityId, Nullable<Int32> absenceBranchId, Nullable<Int32> absenceCostCenterId, Nullable<Int32> absenceFirstAnalysisId, Nullable<Int32> absenceProjectId, Nullable<Int32> absenceSecondAnalysisId, String overtimeAccountId, Nullable<Int32> overtimeActivityId, Nullable<Int32> overtimeBranchId, Nullable<Int32> overtimeCostCenterId, Nullable<Int32> overtimeFirstAnalysisId, Nullable<Int32> overtimeProjectId, Nullable<Int32> overtimeSecondAnalysisId, String ticketExposeAccountId, Nullable<Int32> ticketExposeActivityId, Nullable<Int32> ticketExposeBranchId, Nullable<Int32> ticketExposeCostCenterId, Nullable<Int32> ticketExposeFirstAnalysisId, Nullable<Int32> ticketExposeProjectId, Nullable<Int32> ticketExposeSecondAnalysisId, String vacationExposeAccountId, Nullable<Int32> vacationExposeActivityId, Nullable<Int32> vacationExposeBranchId, Nullable<Int32> vacationExposeCostCenterId, Nullable<Int32> vacationExposeFirstAnalysisId, Nullable<Int32> vacationExposeProjectId, Nullable<Int32> vacationExposeSecondAnalysisId)
		{
			_entityData = new CompanyAccountsEntityData();
			// The baseline must exist even though nothing is copied into it. HasDataChanged,
			// ChangedProperties and EqualOriginal all read its fields and would throw on a null
			// record.
			_originalData = new CompanyAccountsEntityData();
			_entityData.CompanyId = companyId;
			_entityData.payAccountId = payAccountId;
			_entityData.payActivityId = payActivityId;
			_entityData.payBranchId = payBranchId;
			_entityData.payCostCenterId = payCostCenterId;
			_entityData.payFirstAnalysisId = payFirstAnalysisId;
			_entityData.payProjectId = payProjectId;
			_entityData.paySecondAnalysisId = paySecondAnalysisId;
			_entityData.AbsenceAccountId = absenceAccountId;
			_entityData.AbsenceActivityId = absenceActivityId;
			_entityData.AbsenceBranchId = absenceBranchId;
			_entityData.AbsenceCostCenterId = absenceCostCenterId;
			_entityData.AbsenceFirstAnalysisId = absenceFirstAnalysisId;
			_entityData.AbsenceProjectId = absenceProjectId;
			_entityData.AbsenceSecondAnalysisId = absenceSecondAnalysisId;
			_entityData.OvertimeAccountId = overtimeAccountId;
			_entityData.OvertimeActivityId = overtimeActivityId;
			_entityData.OvertimeBranchId = overtimeBranchId;
			_entityData.OvertimeCostCenterId = overtimeCostCenterId;
			_entityData.OvertimeFirstAnalysisId = overtimeFirstAnalysisId;
			_entityData.OvertimeProjectId = overtimeProjectId;
			_entityData.OvertimeSecondAnalysisId = overtimeSecondAnalysisId;
			_entityData.TicketExposeAccountId = ticketExposeAccountId;
			_entityData.TicketExposeActivityId = ticketExposeActivityId;
			_entityData.TicketExposeBranchId = ticketExposeBranchId;
			_entityData.TicketExposeCostCenterId = ticketExposeCostCenterId;
			_entityData.TicketExposeFirstAnalysisId = ticketExposeFirstAnalysisId;
			_entityData.TicketExposeProjectId = ticketExposeProjectId;
			_entityData.TicketExposeSecondAnalysisId = ticketExposeSecondAnalysisId;
			_entityData.VacationExposeAccountId = vacationExposeAccountId;
			_entityData.VacationExposeActivityId = vacationExposeActivityId;
			_entityData.VacationExposeBranchId = vacationExposeBranchId;
			_entityData.VacationExposeCostCenterId = vacationExposeCostCenterId;
			_entityData.VacationExposeFirstAnalysisId = vacationExposeFirstAnalysisId;
			_entityData.VacationExposeProjectId = vacationExposeProjectId;
			_entityData.VacationExposeSecondAnalysisId = vacationExposeSecondAnalysisId;
		}
		
		#endregion
		
		#region Public Properties

		/// <summary>
		/// Changing the company invalidates every related object, because each of the eight types
		/// carries its own CompanyId. The setter clears all eight slots in the data record before
		/// announcing the CompanyId change.
		/// </summary>
		public Int32 CompanyId
		{
			get
			{
				return _entityData.CompanyId;
			}
			set
			{
				// An equal value skips the whole setter: no events, no clearing, no state change.
				// Writing 3 over 3 does nothing.
				if (_entityData.CompanyId != value)
				{
					// The changing notification is raised before the field is written and the
					// changed one after, so listeners see the old value first and the new value
					// second.
					SendPropertyChanging();
					_entityData.CompanyId = value;
					// Related objects are cleared in the data record, not through their public
					// properties. No Account or Branch notification is raised, and the pay ids
					// those objects wrote stay as they were. Example: with CompanyId 1 and an
					// Account whose AccountId is "A", setting CompanyId to 2 nulls Account but
					// payAccountId stays "A".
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
					// By the time this notification fires, the related objects are already null,
					// so a handler that reads Account sees null.
					SendPropertyChanged("CompanyId");
					// Only Unchanged moves to Changed. Any other state the base class defines is
					// left alone, so an entity already in another state keeps it after an edit.
					if (_entityState == EntityState.Unchanged) 
					{ 
						_entityState = EntityState.Changed; 
					}				
				}

			}
		}
		/// <summary>
		/// Enterprise Library validation metadata: 0 to 50 characters, both ends inclusive. The
		/// setter does not enforce it; a 60-character id is stored and is reported only when a
		/// validator is run against the entity.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
		public String payAccountId
		{
			get
			{
				return _entityData.payAccountId;
			}
			set
			{
				// String != compares contents, not references, so assigning an equal string built
				// elsewhere raises no event and leaves the state alone.
				if (_entityData.payAccountId != value)
				{
					SendPropertyChanging();
					_entityData.payAccountId = value;
					SendPropertyChanged("payAccountId");
					if (_entityState == EntityState.Unchanged) 
					{ 
						_entityState = EntityState.Changed; 
					}				
				}

			}
		}

		/// <summary>
		/// Uses the lifted comparison of Nullable&lt;Int32&gt;: null against null counts as equal,
		/// while null against 4 or 4 against null counts as different. Clearing an already-null id
		/// does nothing, but clearing 4 raises both notifications. The Activity setter writes this
		/// property too.
		/// </summary>
		public Nullable<Int32> payActivityId
		{
			get
			{
				return _entityData.payActivityId;
			}
			set
			{
				if (_entityData.payActivityId != value)
				{
					SendPropertyChanging();
					_entityData.payActivityId = value;
					SendPropertyChanged("payActivityId");
					if (_entityState == EntityState.Unchanged) 
					{ 
						_entityState = EntityState.Changed; 
					}				
				}

			}
		}

		/// <summary>
		/// The Branch setter writes this id through this property, so a Branch assignment raises
		/// the payBranchId notifications as well as its own.
		/// </summary>
		public Nullable<Int32> payBranchId
		{
			get
			{
				return _entityData.payBranchId;
			}
			set
			{
				if (_entityData.payBranchId != value)
				{
					SendPropertyChanging();
					_entityData.payBranchId = value;
					SendPropertyChanged("payBranchId");
					if (_entityState == EntityState.Unchanged) 
					{ 
						_entityState = EntityState.Changed; 
					}				
				}

			}
		}

		/// <summary>
		/// Also written by the CostCenter setter. Setting this id by hand does not touch the stored
		/// CostCenter object, so the two can disagree.
		/// </summary>
		public Nullable<Int32> payCostCenterId
		{
			get
			{
				return _entityData.payCostCenterId;
			}
			set
			{
				if (_entityData.payCostCenterId != value)
				{
					SendPropertyChanging();
					_entityData.payCostCenterId = value;
					SendPropertyChanged("payCostCenterId");
					if (_entityState == EntityState.Unchanged) 
					{ 
						_entityState = EntityState.Changed; 
					}				
				}

			}
		}

		/// <summary>
		/// Also written by the FirstAnalysis setter. Clearing FirstAnalysis to null leaves this id
		/// as it was.
		/// </summary>
		public Nullable<Int32> payFirstAnalysisId
		{
			get
			{
				return _entityData.payFirstAnalysisId;
			}
			set
			{
				if (_entityData.payFirstAnalysisId != value)
				{
					SendPropertyChanging();
					_entityData.payFirstAnalysisId = value;
					SendPropertyChanged("payFirstAnalysisId");
					if (_entityState == EntityState.Unchanged) 
					{ 
						_entityState = EntityState.Changed; 
					}				
				}

			}
		}

		/// <summary>
		/// Also written by the Project setter. An edit here changes HasDataChanged and
		/// ChangedProperties, while a Project object swap alone does not.
		/// </summary>
		public Nullable<Int32> payProjectId
		{
			get
			{
				return _entityData.payProjectId;
			}
			set
			{
				if (_entityData.payProjectId != value)
				{
					SendPropertyChanging();
					_entityData.payProjectId = value;
					SendPropertyChanged("payProjectId");
					if (_entityState == EntityState.Unchanged) 
					{ 
						_entityState = EntityState.Changed; 
					}				
				}

			}
		}

		/// <summary>
		/// Last of the seven pay ids; the SecondAnalysis setter writes it through this property.
		/// </summary>
		public Nullable<Int32> paySecondAnalysisId
		{
			get
			{
				return _entityData.paySecondAnalysisId;
			}
			set
			{
				if (_entityData.paySecondAnalysisId != value)
				{
					SendPropertyChanging();
					_entityData.paySecondAnalysisId = value;
					SendPropertyChanged("paySecondAnalysisId");
					if (_entityState == EntityState.Unchanged) 
					{ 
						_entityState = EntityState.Changed; 
					}				
				}

			}
		}
		/// <summary>
		/// Same 50-character rule as payAccountId. This is one of four account ids that no
		/// related-object setter writes.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
		public String AbsenceAccountId
		{
			get
			{
				return _entityData.AbsenceAccountId;
			}
			set
			{
				if (_entityData.AbsenceAccountId != value)
				{
					SendPropertyChanging();
					_entityData.AbsenceAccountId = value;
					SendPropertyChanged("AbsenceAccountId");
					if (_entityState == EntityState.Unchanged) 
					{ 
						_entityState = EntityState.Changed; 
					}				
				}

			}
		}

		/// <summary>
		/// Assigning Activity or Branch never touches the Absence ids; these setters are their only
		/// per-field write path.
		/// </summary>
		public Nullable<Int32> AbsenceActivityId
		{
			get
			{
				return _entityData.AbsenceActivityId;
			}
			set
			{
				if (_entityData.AbsenceActivityId != value)
				{
					SendPropertyChanging();
					_entityData.AbsenceActivityId = value;
					SendPropertyChanged("AbsenceActivityId");
					if (_entityState == EntityState.Unchanged) 
					{ 
						_entityState = EntityState.Changed; 
					}				
				}

			}
		}

		public Nullable<Int32> AbsenceBranchId
		{
			get
			{
				return _entityData.AbsenceBranchId;
			}
			set
			{
				if (_entityData.AbsenceBranchId != value)
				{
					SendPropertyChanging();
					_entityData.AbsenceBranchId = value;
					SendPropertyChanged("AbsenceBranchId");
					if (_entityState == EntityState.Unchanged) 
					{ 
						_entityState = EntityState.Changed; 
					}				
				}

			}
		}

		public Nullable<Int32> AbsenceCostCenterId
		{
			get
			{
				return _entityData.AbsenceCostCenterId;
			}
			set
			{
				if (_entityData.AbsenceCostCenterId != value)
				{
					SendPropertyChanging();
					_entityData.AbsenceCostCenterId = value;
					SendPropertyChanged("AbsenceCostCenterId");
					if (_entityState == EntityState.Unchanged) 
					{ 
						_entityState = EntityState.Changed; 
					}				
				}

			}
		}

		public Nullable<Int32> AbsenceFirstAnalysisId
		{
			get
			{
				return _entityData.AbsenceFirstAnalysisId;
			}
			set
			{
				if (_entityData.AbsenceFirstAnalysisId != value)
				{
					SendPropertyChanging();
					_entityData.AbsenceFirstAnalysisId = value;
					SendPropertyChanged("AbsenceFirstAnalysisId");
					if (_entityState == EntityState.Unchanged) 
					{ 
						_entityState = EntityState.Changed; 
					}				
				}

			}
		}

		public Nullable<Int32> AbsenceProjectId
		{
			get
			{
				return _entityData.AbsenceProjectId;
			}
			set
			{
				if (_entityData.AbsenceProjectId != value)
				{
					SendPropertyChanging();
					_entityData.AbsenceProjectId = value;
					SendPropertyChanged("AbsenceProjectId");
					if (_entityState == EntityState.Unchanged) 
					{ 
						_entityState = EntityState.Changed; 
					}				
				}

			}
		}

		public Nullable<Int32> AbsenceSecondAnalysisId
		{
			get
			{
				return _entityData.AbsenceSecondAnalysisId;
			}
			set
			{
				if (_entityData.AbsenceSecondAnalysisId != value)
				{
					SendPropertyChanging();
					_entityData.AbsenceSecondAnalysisId = value;
					SendPropertyChanged("AbsenceSecondAnalysisId");
					if (_entityState == EntityState.Unchanged) 
					{ 
						_entityState = EntityState.Changed; 
					}				
				}

			}
		}
		/// <summary>
		/// The Overtime group begins here. Its seven properties follow the same compare, notify and
		/// mark sequence as the pay group.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
		public String OvertimeAccountId
		{
			get
			{
				return _entityData.OvertimeAccountId;
			}
			set
			{
				if (_entityData.OvertimeAccountId != value)
				{
					SendPropertyChanging();
					_entityData.OvertimeAccountId = value;
					SendPropertyChanged("OvertimeAccountId");
					if (_entityState == EntityState.Unchanged) 
					{ 
						_entityState = EntityState.Changed; 
					}				
				}

			}
		}

		/// <summary>
		/// Notifications carry the literal property name, which matches the name ChangedProperties
		/// reports for the same field.
		/// </summary>
		public Nullable<Int32> OvertimeActivityId
		{
			get
			{
				return _entityData.OvertimeActivityId;
			}
			set
			{
				if (_entityData.OvertimeActivityId != value)
				{
					SendPropertyChanging();
					_entityData.OvertimeActivityId = value;
					SendPropertyChanged("OvertimeActivityId");
					if (_entityState == EntityState.Unchanged) 
					{ 
						_entityState = EntityState.Changed; 
					}				
				}

			}
		}

		public Nullable<Int32> OvertimeBranchId
		{
			get
			{
				return _entityData.OvertimeBranchId;
			}
			set
			{
				if (_entityData.OvertimeBranchId != value)
				{
					SendPropertyChanging();
					_entityData.OvertimeBranchId = value;
					SendPropertyChanged("OvertimeBranchId");
					if (_entityState == EntityState.Unchanged) 
					{ 
						_entityState = EntityState.Changed; 
					}				
				}

			}
		}

		public Nullable<Int32> OvertimeCostCenterId
		{
			get
			{
				return _entityData.OvertimeCostCenterId;
			}
			set
			{
				if (_entityData.OvertimeCostCenterId != value)
				{
					SendPropertyChanging();
					_entityData.OvertimeCostCenterId = value;
					SendPropertyChanged("OvertimeCostCenterId");
					if (_entityState == EntityState.Unchanged) 
					{ 
						_entityState = EntityState.Changed; 
					}				
				}

			}
		}

		public Nullable<Int32> OvertimeFirstAnalysisId
		{
			get
			{
				return _entityData.OvertimeFirstAnalysisId;
			}
			set
			{
				if (_entityData.OvertimeFirstAnalysisId != value)
				{
					SendPropertyChanging();
					_entityData.OvertimeFirstAnalysisId = value;
					SendPropertyChanged("OvertimeFirstAnalysisId");
					if (_entityState == EntityState.Unchanged) 
					{ 
						_entityState = EntityState.Changed; 
					}				
				}

			}
		}

		public Nullable<Int32> OvertimeProjectId
		{
			get
			{
				return _entityData.OvertimeProjectId;
			}
			set
			{
				if (_entityData.OvertimeProjectId != value)
				{
					SendPropertyChanging();
					_entityData.OvertimeProjectId = value;
					SendPropertyChanged("OvertimeProjectId");
					if (_entityState == EntityState.Unchanged) 
					{ 
						_entityState = EntityState.Changed; 
					}				
				}

			}
		}

		public Nullable<Int32> OvertimeSecondAnalysisId
		{
			get
			{
				return _entityData.OvertimeSecondAnalysisId;
			}
			set
			{
				if (_entityData.OvertimeSecondAnalysisId != value)
				{
					SendPropertyChanging();
					_entityData.OvertimeSecondAnalysisId = value;
					SendPropertyChanged("OvertimeSecondAnalysisId");
					if (_entityState == EntityState.Unchanged) 
					{ 
						_entityState = EntityState.Changed; 
					}				
				}

			}
		}
		/// <summary>
		/// TicketExpose group, with the same setter pattern. A change here shows up in
		/// ChangedProperties under the name passed to SendPropertyChanged.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
		public String TicketExposeAccountId
		{
			get
			{
				return _entityData.TicketExposeAccountId;
			}
			set
			{
				if (_entityData.TicketExposeAccountId != value)
				{
					SendPropertyChanging();
					_entityData.TicketExposeAccountId = value;
					SendPropertyChanged("TicketExposeAccountId");
					if (_entityState == EntityState.Unchanged) 
					{ 
						_entityState = EntityState.Changed; 
					}				
				}

			}
		}

		public Nullable<Int32> TicketExposeActivityId
		{
			get
			{
				return _entityData.TicketExposeActivityId;
			}
			set
			{
				if (_entityData.TicketExposeActivityId != value)
				{
					SendPropertyChanging();
					_entityData.TicketExposeActivityId = value;
					SendPropertyChanged("TicketExposeActivityId");
					if (_entityState == EntityState.Unchanged) 
					{ 
						_entityState = EntityState.Changed; 
					}				
				}

			}
		}

		public Nullable<Int32> TicketExposeBranchId
		{
			get
			{
				return _entityData.TicketExposeBranchId;
			}
			set
			{
				if (_entityData.TicketExposeBranchId != value)
				{
					SendPropertyChanging();
					_entityData.TicketExposeBranchId = value;
					SendPropertyChanged("TicketExposeBranchId");
					if (_entityState == EntityState.Unchanged) 
					{ 
						_entityState = EntityState.Changed; 
					}				
				}

			}
		}

		public Nullable<Int32> TicketExposeCostCenterId
		{
			get
			{
				return _entityData.TicketExposeCostCenterId;
			}
			set
			{
				if (_entityData.TicketExposeCostCenterId != value)
				{
					SendPropertyChanging();
					_entityData.TicketExposeCostCenterId = value;
					SendPropertyChanged("TicketExposeCostCenterId");
					if (_entityState == EntityState.Unchanged) 
					{ 
						_entityState = EntityState.Changed; 
					}				
				}

			}
		}

		public Nullable<Int32> TicketExposeFirstAnalysisId
		{
			get
			{
				return _entityData.TicketExposeFirstAnalysisId;
			}
			set
			{
				if (_entityData.TicketExposeFirstAnalysisId != value)
				{
					SendPropertyChanging();
					_entityData.TicketExposeFirstAnalysisId = value;
					SendPropertyChanged("TicketExposeFirstAnalysisId");
					if (_entityState == EntityState.Unchanged) 
					{ 
						_entityState = EntityState.Changed; 
					}				
				}

			}
		}

		public Nullable<Int32> TicketExposeProjectId
		{
			get
			{
				return _entityData.TicketExposeProjectId;
			}
			set
			{
				if (_entityData.TicketExposeProjectId != value)
				{
					SendPropertyChanging();
					_entityData.TicketExposeProjectId = value;
					SendPropertyChanged("TicketExposeProjectId");
					if (_entityState == EntityState.Unchanged) 
					{ 
						_entityState = EntityState.Changed; 
					}				
				}

			}
		}

		public Nullable<Int32> TicketExposeSecondAnalysisId
		{
			get
			{
				return _entityData.TicketExposeSecondAnalysisId;
			}
			set
			{
				if (_entityData.TicketExposeSecondAnalysisId != value)
				{
					SendPropertyChanging();
					_entityData.TicketExposeSecondAnalysisId = value;
					SendPropertyChanged("TicketExposeSecondAnalysisId");
					if (_entityState == EntityState.Unchanged) 
					{ 
						_entityState = EntityState.Changed; 
					}				
				}

			}
		}
		/// <summary>
		/// VacationExpose group, the last of the five. ToString, HasDataChanged, ChangedProperties
		/// and both equality methods handle its fields last.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
		public String VacationExposeAccountId
		{
			get
			{
				return _entityData.VacationExposeAccountId;
			}
			set
			{
				if (_entityData.VacationExposeAccountId != value)
				{
					SendPropertyChanging();
					_entityData.VacationExposeAccountId = value;
					SendPropertyChanged("VacationExposeAccountId");
					if (_entityState == EntityState.Unchanged) 
					{ 
						_entityState = EntityState.Changed; 
					}				
				}

			}
		}

		public Nullable<Int32> VacationExposeActivityId
		{
			get
			{
				return _entityData.VacationExposeActivityId;
			}
			set
			{
				if (_entityData.VacationExposeActivityId != value)
				{
					SendPropertyChanging();
					_entityData.VacationExposeActivityId = value;
					SendPropertyChanged("VacationExposeActivityId");
					if (_entityState == EntityState.Unchanged) 
					{ 
						_entityState = EntityState.Changed; 
					}				
				}

			}
		}

		public Nullable<Int32> VacationExposeBranchId
		{
			get
			{
				return _entityData.VacationExposeBranchId;
			}
			set
			{
				if (_entityData.VacationExposeBranchId != value)
				{
					SendPropertyChanging();
					_entityData.VacationExposeBranchId = value;
					SendPropertyChanged("VacationExposeBranchId");
					if (_entityState == EntityState.Unchanged) 
					{ 
						_entityState = EntityState.Changed; 
					}				
				}

			}
		}

		public Nullable<Int32> VacationExposeCostCenterId
		{
			get
			{
				return _entityData.VacationExposeCostCenterId;
			}
			set
			{
				if (_entityData.VacationExposeCostCenterId != value)
				{
					SendPropertyChanging();
					_entityData.VacationExposeCostCenterId = value;
					SendPropertyChanged("VacationExposeCostCenterId");
					if (_entityState == EntityState.Unchanged) 
					{ 
						_entityState = EntityState.Changed; 
					}				
				}

			}
		}

		public Nullable<Int32> VacationExposeFirstAnalysisId
		{
			get
			{
				return _entityData.VacationExposeFirstAnalysisId;
			}
			set
			{
				if (_entityData.VacationExposeFirstAnalysisId != value)
				{
					SendPropertyChanging();
					_entityData.VacationExposeFirstAnalysisId = value;
					SendPropertyChanged("VacationExposeFirstAnalysisId");
					if (_entityState == EntityState.Unchanged) 
					{ 
						_entityState = EntityState.Changed; 
					}				
				}

			}
		}

		public Nullable<Int32> VacationExposeProjectId
		{
			get
			{
				return _entityData.VacationExposeProjectId;
			}
			set
			{
				if (_entityData.VacationExposeProjectId != value)
				{
					SendPropertyChanging();
					_entityData.VacationExposeProjectId = value;
					SendPropertyChanged("VacationExposeProjectId");
					if (_entityState == EntityState.Unchanged) 
					{ 
						_entityState = EntityState.Changed; 
					}				
				}

			}
		}

		/// <summary>
		/// Last scalar property. The related-object properties below sync only CompanyId and pay
		/// ids, never this group.
		/// </summary>
		public Nullable<Int32> VacationExposeSecondAnalysisId
		{
			get
			{
				return _entityData.VacationExposeSecondAnalysisId;
			}
			set
			{
				if (_entityData.VacationExposeSecondAnalysisId != value)
				{
					SendPropertyChanging();
					_entityData.VacationExposeSecondAnalysisId = value;
					SendPropertyChanged("VacationExposeSecondAnalysisId");
					if (_entityState == EntityState.Unchanged) 
					{ 
						_entityState = EntityState.Changed; 
					}				
				}

			}
		}
		
		/// <summary>
		/// Related-object setter. It stores the object and notifies under "Account". For a non-null
		/// value it then copies the object's company and AccountId into this record through the
		/// public setters, so those also notify and can mark the entity Changed. The Account
		/// assignment itself does not change the entity state.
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
					// Assigning null clears only the reference; CompanyId and payAccountId keep
					// their values.
					if(value != null)
					{
						// Routing through the CompanyId setter matters. If the company differs,
						// that setter clears every related slot, including the Account just
						// stored, which is why the next line stores it again. Related objects set
						// earlier stay cleared. Example: with CompanyId 1 and a Branch of company
						// 1 set, assigning an Account of company 2 leaves Branch null and Account
						// set.
						this.CompanyId = value.CompanyId;
						_entityData.Account = value;
						// Written through the property so the notifications and state change apply
						// to the synced id as well.
						this.payAccountId = value.AccountId;
					}
				}
			}
		}
		
		/// <summary>
		/// Same sequence as Account, feeding ActivityId into payActivityId.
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
						this.CompanyId = value.CompanyId;
						_entityData.Activity = value;
						this.payActivityId = value.ActivityId;
					}
				}
			}
		}
		
		/// <summary>
		/// Example: assigning a Branch with CompanyId 4 and BranchId 9 to an entity already at
		/// company 4 leaves CompanyId untouched, because its setter skips equal values. Only
		/// payBranchId changes, to 9.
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
						this.CompanyId = value.CompanyId;
						_entityData.Branch = value;
						this.payBranchId = value.BranchId;
					}
				}
			}
		}
		
		/// <summary>
		/// Unlike the other related setters, this one writes no pay id. Its only side effect is the
		/// CompanyId sync, which clears the other seven related objects when the company differs.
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
						this.CompanyId = value.CompanyId;
						_entityData.Company = value;
					}
				}
			}
		}
		
		/// <summary>
		/// Nothing checks that this cost center's company matches related objects already set. The
		/// company sync simply drops all of them whenever CompanyId changes.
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
						this.CompanyId = value.CompanyId;
						_entityData.CostCenter = value;
						this.payCostCenterId = value.CostCenterId;
					}
				}
			}
		}
		
		/// <summary>
		/// Order inside the non-null branch is company, then restore, then id. Swapping the company
		/// write and the restore would leave FirstAnalysis null whenever the company changes.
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
						this.CompanyId = value.CompanyId;
						_entityData.FirstAnalysis = value;
						this.payFirstAnalysisId = value.FirstAnalysisId;
					}
				}
			}
		}
		
		/// <summary>
		/// Reassigning the stored Project does nothing, because the guard compares the new value
		/// with the stored one before anything runs.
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
						this.CompanyId = value.CompanyId;
						_entityData.Project = value;
						this.payProjectId = value.ProjectId;
					}
				}
			}
		}
		
		/// <summary>
		/// Assigning an object whose CompanyId and SecondAnalysisId already match raises only the
		/// SecondAnalysis notifications, since both synced setters find equal values.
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
						this.CompanyId = value.CompanyId;
						_entityData.SecondAnalysis = value;
						this.paySecondAnalysisId = value.SecondAnalysisId;
					}
				}
			}
		}
		
		#endregion
		
		#region Public Methods
		/// <summary>
		/// Returns the live baseline record, not a copy. Writing to its fields changes what
		/// HasDataChanged, ChangedProperties and EqualOriginal compare against and what
		/// CancelChanges restores.
		/// </summary>
		public CompanyAccountsEntityData OriginalData 
		{
			get {return _originalData;} 
		}
		
		/// <summary>
		/// Produces an independent entity: both records are duplicated through the data Copy, so
		/// edits to the copy leave this instance's current and baseline values alone.
		/// </summary>
		public CompanyAccounts Copy()
		{
			// The default constructor allocates two empty records that the next two lines
			// immediately replace.
			CompanyAccounts copy = new CompanyAccounts();
			copy._entityData = _entityData.Copy();
			copy._originalData = _originalData.Copy();
			// State is copied rather than reset, so a copy of a Changed entity is also Changed and
			// reports the same ChangedProperties as its source.
			copy._entityState = this._entityState;
            copy._suspendEntityEvents = this._suspendEntityEvents;
            copy._tag = this._tag;			
			return copy;			
		}
		
		/// <summary>
		/// ICloneable form of Copy; callers cast the result back to CompanyAccounts.
		/// </summary>
		public object Clone()
		{
			return this.Copy();
		}
		
		/// <summary>
		/// Takes a copy rather than sharing the record. Sharing would make every later edit change
		/// the baseline too, so HasDataChanged would stay false. The state becomes Unchanged
		/// whatever it was. Example: after setting payBranchId to 3 and calling this,
		/// ChangedProperties is empty until the next edit.
		/// </summary>
		public override void AcceptChanges()
		{
			_originalData = _entityData.Copy();
			this._entityState = EntityState.Unchanged;
		}
		
		/// <summary>
		/// Replaces the current record with a copy of the baseline without going through the
		/// setters. No notification fires, so listeners are not told that values reverted. The
		/// related objects are replaced along with the scalar fields, and the state becomes
		/// Unchanged.
		/// </summary>
		public override void CancelChanges()
		{
			_entityData = _originalData.Copy();
			this._entityState = EntityState.Unchanged;
		}
		
		/// <summary>
		/// ORs 36 field comparisons. Because || stops evaluating once one side is true, the
		/// remaining comparisons are skipped after the first difference. Related objects are not
		/// compared, so swapping Account for another object with the same ids counts as no change.
		/// </summary>
		public override bool HasDataChanged()
		{
			bool changed = false;
			// CompanyId uses plain int comparison; the nullable ids below use the lifted
			// comparison, where two nulls are equal.
			changed = changed || _entityData.CompanyId != _originalData.CompanyId;
			changed = changed || _entityData.payAccountId != _originalData.payAccountId;
			changed = changed || _entityData.payActivityId != _originalData.payActivityId;
			changed = changed || _entityData.payBranchId != _originalData.payBranchId;
			changed = changed || _entityData.payCostCenterId != _originalData.payCostCenterId;
			changed = changed || _entityData.payFirstAnalysisId != _originalData.payFirstAnalysisId;
			changed = changed || _entityData.payProjectId != _originalData.payProjectId;
			changed = changed || _entityData.paySecondAnalysisId != _originalData.paySecondAnalysisId;
			changed = changed || _entityData.AbsenceAccountId != _originalData.AbsenceAccountId;
			changed = changed || _entityData.AbsenceActivityId != _originalData.AbsenceActivityId;
			changed = changed || _entityData.AbsenceBranchId != _originalData.AbsenceBranchId;
			changed = changed || _entityData.AbsenceCostCenterId != _originalData.AbsenceCostCenterId;
			changed = changed || _entityData.AbsenceFirstAnalysisId != _originalData.AbsenceFirstAnalysisId;
			changed = changed || _entityData.AbsenceProjectId != _originalData.AbsenceProjectId;
			changed = changed || _entityData.AbsenceSecondAnalysisId != _originalData.AbsenceSecondAnalysisId;
			changed = changed || _entityData.OvertimeAccountId != _originalData.OvertimeAccountId;
			changed = changed || _entityData.OvertimeActivityId != _originalData.OvertimeActivityId;
			changed = changed || _entityData.OvertimeBranchId != _originalData.OvertimeBranchId;
			changed = changed || _entityData.OvertimeCostCenterId != _originalData.OvertimeCostCenterId;
			changed = changed || _entityData.OvertimeFirstAnalysisId != _originalData.OvertimeFirstAnalysisId;
			changed = changed || _entityData.OvertimeProjectId != _originalData.OvertimeProjectId;
			changed = changed || _entityData.OvertimeSecondAnalysisId != _originalData.OvertimeSecondAnalysisId;
			changed = changed || _entityData.TicketExposeAccountId != _originalData.TicketExposeAccountId;
			changed = changed || _entityData.TicketExposeActivityId != _originalData.TicketExposeActivityId;
			changed = changed || _entityData.TicketExposeBranchId != _originalData.TicketExposeBranchId;
			changed = changed || _entityData.TicketExposeCostCenterId != _originalData.TicketExposeCostCenterId;
			changed = changed || _entityData.TicketExposeFirstAnalysisId != _originalData.TicketExposeFirstAnalysisId;
			changed = changed || _entityData.TicketExposeProjectId != _originalData.TicketExposeProjectId;
			changed = changed || _entityData.TicketExposeSecondAnalysisId != _originalData.TicketExposeSecondAnalysisId;
			changed = changed || _entityData.VacationExposeAccountId != _originalData.VacationExposeAccountId;
			changed = changed || _entityData.VacationExposeActivityId != _originalData.VacationExposeActivityId;
			changed = changed || _entityData.VacationExposeBranchId != _originalData.VacationExposeBranchId;
			changed = changed || _entityData.VacationExposeCostCenterId != _originalData.VacationExposeCostCenterId;
			changed = changed || _entityData.VacationExposeFirstAnalysisId != _originalData.VacationExposeFirstAnalysisId;
			changed = changed || _entityData.VacationExposeProjectId != _originalData.VacationExposeProjectId;
			changed = changed || _entityData.VacationExposeSecondAnalysisId != _originalData.VacationExposeSecondAnalysisId;
			return changed;		
		}

		/// <summary>
		/// Same comparisons as HasDataChanged, but every field is checked and property names are
		/// collected in declaration order. When nothing differs it returns an empty collection
		/// rather than null. Example: after editing OvertimeBranchId and then CompanyId, the result
		/// is CompanyId first, then OvertimeBranchId.
		/// </summary>
		public override Collection<string> ChangedProperties()
		{
			Collection<string> changedProperties = new Collection<string>();
			
			if(_entityData.CompanyId != _originalData.CompanyId)
			{
				changedProperties.Add("CompanyId");
			}
			if(_entityData.payAccountId != _originalData.payAccountId)
			{
				changedProperties.Add("payAccountId");
			}
			if(_entityData.payActivityId != _originalData.payActivityId)
			{
				changedProperties.Add("payActivityId");
			}
			if(_entityData.payBranchId != _originalData.payBranchId)
			{
				changedProperties.Add("payBranchId");
			}
			if(_entityData.payCostCenterId != _originalData.payCostCenterId)
			{
				changedProperties.Add("payCostCenterId");
			}
			if(_entityData.payFirstAnalysisId != _originalData.payFirstAnalysisId)
			{
				changedProperties.Add("payFirstAnalysisId");
			}
			if(_entityData.payProjectId != _originalData.payProjectId)
			{
				changedProperties.Add("payProjectId");
			}
			if(_entityData.paySecondAnalysisId != _originalData.paySecondAnalysisId)
			{
				changedProperties.Add("paySecondAnalysisId");
			}
			if(_entityData.AbsenceAccountId != _originalData.AbsenceAccountId)
			{
				changedProperties.Add("AbsenceAccountId");
			}
			if(_entityData.AbsenceActivityId != _originalData.AbsenceActivityId)
			{
				changedProperties.Add("AbsenceActivityId");
			}
			if(_entityData.AbsenceBranchId != _originalData.AbsenceBranchId)
			{
				changedProperties.Add("AbsenceBranchId");
			}
			if(_entityData.AbsenceCostCenterId != _originalData.AbsenceCostCenterId)
			{
				changedProperties.Add("AbsenceCostCenterId");
			}
			if(_entityData.AbsenceFirstAnalysisId != _originalData.AbsenceFirstAnalysisId)
			{
				changedProperties.Add("AbsenceFirstAnalysisId");
			}
			if(_entityData.AbsenceProjectId != _originalData.AbsenceProjectId)
			{
				changedProperties.Add("AbsenceProjectId");
			}
			if(_entityData.AbsenceSecondAnalysisId != _originalData.AbsenceSecondAnalysisId)
			{
				changedProperties.Add("AbsenceSecondAnalysisId");
			}
			if(_entityData.OvertimeAccountId != _originalData.OvertimeAccountId)
			{
				changedProperties.Add("OvertimeAccountId");
			}
			if(_entityData.OvertimeActivityId != _originalData.OvertimeActivityId)
			{
				changedProperties.Add("OvertimeActivityId");
			}
			if(_entityData.OvertimeBranchId != _originalData.OvertimeBranchId)
			{
				changedProperties.Add("OvertimeBranchId");
			}
			if(_entityData.OvertimeCostCenterId != _originalData.OvertimeCostCenterId)
			{
				changedProperties.Add("OvertimeCostCenterId");
			}
			if(_entityData.OvertimeFirstAnalysisId != _originalData.OvertimeFirstAnalysisId)
			{
				changedProperties.Add("OvertimeFirstAnalysisId");
			}
			if(_entityData.OvertimeProjectId != _originalData.OvertimeProjectId)
			{
				changedProperties.Add("OvertimeProjectId");
			}
			if(_entityData.OvertimeSecondAnalysisId != _originalData.OvertimeSecondAnalysisId)
			{
				changedProperties.Add("OvertimeSecondAnalysisId");
			}
			if(_entityData.TicketExposeAccountId != _originalData.TicketExposeAccountId)
			{
				changedProperties.Add("TicketExposeAccountId");
			}
			if(_entityData.TicketExposeActivityId != _originalData.TicketExposeActivityId)
			{
				changedProperties.Add("TicketExposeActivityId");
			}
			if(_entityData.TicketExposeBranchId != _originalData.TicketExposeBranchId)
			{
				changedProperties.Add("TicketExposeBranchId");
			}
			if(_entityData.TicketExposeCostCenterId != _originalData.TicketExposeCostCenterId)
			{
				changedProperties.Add("TicketExposeCostCenterId");
			}
			if(_entityData.TicketExposeFirstAnalysisId != _originalData.TicketExposeFirstAnalysisId)
			{
				changedProperties.Add("TicketExposeFirstAnalysisId");
			}
			if(_entityData.TicketExposeProjectId != _originalData.TicketExposeProjectId)
			{
				changedProperties.Add("TicketExposeProjectId");
			}
			if(_entityData.TicketExposeSecondAnalysisId != _originalData.TicketExposeSecondAnalysisId)
			{
				changedProperties.Add("TicketExposeSecondAnalysisId");
			}
			if(_entityData.VacationExposeAccountId != _originalData.VacationExposeAccountId)
			{
				changedProperties.Add("VacationExposeAccountId");
			}
			if(_entityData.VacationExposeActivityId != _originalData.VacationExposeActivityId)
			{
				changedProperties.Add("VacationExposeActivityId");
			}
			if(_entityData.VacationExposeBranchId != _originalData.VacationExposeBranchId)
			{
				changedProperties.Add("VacationExposeBranchId");
			}
			if(_entityData.VacationExposeCostCenterId != _originalData.VacationExposeCostCenterId)
			{
				changedProperties.Add("VacationExposeCostCenterId");
			}
			if(_entityData.VacationExposeFirstAnalysisId != _originalData.VacationExposeFirstAnalysisId)
			{
				changedProperties.Add("VacationExposeFirstAnalysisId");
			}
			if(_entityData.VacationExposeProjectId != _originalData.VacationExposeProjectId)
			{
				changedProperties.Add("VacationExposeProjectId");
			}
			if(_entityData.VacationExposeSecondAnalysisId != _originalData.VacationExposeSecondAnalysisId)
			{
				changedProperties.Add("VacationExposeSecondAnalysisId");
			}
			return changedProperties;
		}
		
		/// <summary>
		/// Field-wise comparison of current values over the same 36 fields, ignoring related
		/// objects, the baseline and the state. obj must not be null, since the first line reads
		/// obj.CompanyId. Calls with an object-typed argument bind to Equals(object), not to this
		/// overload.
		/// </summary>
		public bool Equals(CompanyAccounts obj)
		{
			if(obj.CompanyId != this.CompanyId) return false;
			if(obj.payAccountId != this.payAccountId) return false;
			if(obj.payActivityId != this.payActivityId) return false;
			if(obj.payBranchId != this.payBranchId) return false;
			if(obj.payCostCenterId != this.payCostCenterId) return false;
			if(obj.payFirstAnalysisId != this.payFirstAnalysisId) return false;
			if(obj.payProjectId != this.payProjectId) return false;
			if(obj.paySecondAnalysisId != this.paySecondAnalysisId) return false;
			if(obj.AbsenceAccountId != this.AbsenceAccountId) return false;
			if(obj.AbsenceActivityId != this.AbsenceActivityId) return false;
			if(obj.AbsenceBranchId != this.AbsenceBranchId) return false;
			if(obj.AbsenceCostCenterId != this.AbsenceCostCenterId) return false;
			if(obj.AbsenceFirstAnalysisId != this.AbsenceFirstAnalysisId) return false;
			if(obj.AbsenceProjectId != this.AbsenceProjectId) return false;
			if(obj.AbsenceSecondAnalysisId != this.AbsenceSecondAnalysisId) return false;
			if(obj.OvertimeAccountId != this.OvertimeAccountId) return false;
			if(obj.OvertimeActivityId != this.OvertimeActivityId) return false;
			if(obj.OvertimeBranchId != this.OvertimeBranchId) return false;
			if(obj.OvertimeCostCenterId != this.OvertimeCostCenterId) return false;
			if(obj.OvertimeFirstAnalysisId != this.OvertimeFirstAnalysisId) return false;
			if(obj.OvertimeProjectId != this.OvertimeProjectId) return false;
			if(obj.OvertimeSecondAnalysisId != this.OvertimeSecondAnalysisId) return false;
			if(obj.TicketExposeAccountId != this.TicketExposeAccountId) return false;
			if(obj.TicketExposeActivityId != this.TicketExposeActivityId) return false;
			if(obj.TicketExposeBranchId != this.TicketExposeBranchId) return false;
			if(obj.TicketExposeCostCenterId != this.TicketExposeCostCenterId) return false;
			if(obj.TicketExposeFirstAnalysisId != this.TicketExposeFirstAnalysisId) return false;
			if(obj.TicketExposeProjectId != this.TicketExposeProjectId) return false;
			if(obj.TicketExposeSecondAnalysisId != this.TicketExposeSecondAnalysisId) return false;
			if(obj.VacationExposeAccountId != this.VacationExposeAccountId) return false;
			if(obj.VacationExposeActivityId != this.VacationExposeActivityId) return false;
			if(obj.VacationExposeBranchId != this.VacationExposeBranchId) return false;
			if(obj.VacationExposeCostCenterId != this.VacationExposeCostCenterId) return false;
			if(obj.VacationExposeFirstAnalysisId != this.VacationExposeFirstAnalysisId) return false;
			if(obj.VacationExposeProjectId != this.VacationExposeProjectId) return false;
			if(obj.VacationExposeSecondAnalysisId != this.VacationExposeSecondAnalysisId) return false;
			return true;
		}
		
		/// <summary>
		/// Compares obj's current values with this instance's baseline, not with its current ones.
		/// Passing this asks whether the current record is back at the baseline, which is the
		/// negation of HasDataChanged; obj must not be null.
		/// </summary>
		public bool EqualOriginal(CompanyAccounts obj)
		{
			if(obj.CompanyId != this._originalData.CompanyId) return false;
			if(obj.payAccountId != this._originalData.payAccountId) return false;
			if(obj.payActivityId != this._originalData.payActivityId) return false;
			if(obj.payBranchId != this._originalData.payBranchId) return false;
			if(obj.payCostCenterId != this._originalData.payCostCenterId) return false;
			if(obj.payFirstAnalysisId != this._originalData.payFirstAnalysisId) return false;
			if(obj.payProjectId != this._originalData.payProjectId) return false;
			if(obj.paySecondAnalysisId != this._originalData.paySecondAnalysisId) return false;
			if(obj.AbsenceAccountId != this._originalData.AbsenceAccountId) return false;
			if(obj.AbsenceActivityId != this._originalData.AbsenceActivityId) return false;
			if(obj.AbsenceBranchId != this._originalData.AbsenceBranchId) return false;
			if(obj.AbsenceCostCenterId != this._originalData.AbsenceCostCenterId) return false;
			if(obj.AbsenceFirstAnalysisId != this._originalData.AbsenceFirstAnalysisId) return false;
			if(obj.AbsenceProjectId != this._originalData.AbsenceProjectId) return false;
			if(obj.AbsenceSecondAnalysisId != this._originalData.AbsenceSecondAnalysisId) return false;
			if(obj.OvertimeAccountId != this._originalData.OvertimeAccountId) return false;
			if(obj.OvertimeActivityId != this._originalData.OvertimeActivityId) return false;
			if(obj.OvertimeBranchId != this._originalData.OvertimeBranchId) return false;
			if(obj.OvertimeCostCenterId != this._originalData.OvertimeCostCenterId) return false;
			if(obj.OvertimeFirstAnalysisId != this._originalData.OvertimeFirstAnalysisId) return false;
			if(obj.OvertimeProjectId != this._originalData.OvertimeProjectId) return false;
			if(obj.OvertimeSecondAnalysisId != this._originalData.OvertimeSecondAnalysisId) return false;
			if(obj.TicketExposeAccountId != this._originalData.TicketExposeAccountId) return false;
			if(obj.TicketExposeActivityId != this._originalData.TicketExposeActivityId) return false;
			if(obj.TicketExposeBranchId != this._originalData.TicketExposeBranchId) return false;
			if(obj.TicketExposeCostCenterId != this._originalData.TicketExposeCostCenterId) return false;
			if(obj.TicketExposeFirstAnalysisId != this._originalData.TicketExposeFirstAnalysisId) return false;
			if(obj.TicketExposeProjectId != this._originalData.TicketExposeProjectId) return false;
			if(obj.TicketExposeSecondAnalysisId != this._originalData.TicketExposeSecondAnalysisId) return false;
			if(obj.VacationExposeAccountId != this._originalData.VacationExposeAccountId) return false;
			if(obj.VacationExposeActivityId != this._originalData.VacationExposeActivityId) return false;
			if(obj.VacationExposeBranchId != this._originalData.VacationExposeBranchId) return false;
			if(obj.VacationExposeCostCenterId != this._originalData.VacationExposeCostCenterId) return false;
			if(obj.VacationExposeFirstAnalysisId != this._originalData.VacationExposeFirstAnalysisId) return false;
			if(obj.VacationExposeProjectId != this._originalData.VacationExposeProjectId) return false;
			if(obj.VacationExposeSecondAnalysisId != this._originalData.VacationExposeSecondAnalysisId) return false;
			return true;
		}

		/// <summary>
		/// Describes the current record only; the baseline and the entity state are not included.
		/// </summary>
		public override string ToString()
		{
			return _entityData.ToString();
		}
		#endregion
	}
}
