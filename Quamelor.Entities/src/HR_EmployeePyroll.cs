/*
 * Holds one payroll record for an employee and tracks edits to it against a saved baseline. The
 * outer class keeps two instances of the nested data class: one with the current values and one
 * with the original values. Property setters write to the current instance, call
 * SendPropertyChanging before and SendPropertyChanged after the write, move the entity from
 * Unchanged to Changed, and keep foreign-key ids and related objects in step. AcceptChanges copies
 * current into original, CancelChanges copies original back, and HasDataChanged and
 * ChangedProperties compare the two field by field.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections.ObjectModel;
using Quamelor.Entities;
using Dawliasoft.Sculpture.DAAB.Entities;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Quamelor.Entities
{
	/// <summary>
	/// The entity wrapper: every scalar getter and setter goes through _entityData, while
	/// _originalData is only read by the comparison methods and replaced by AcceptChanges,
	/// CancelChanges and Copy.
	/// </summary>
	public class HR_EmployeePyroll : EntityBase, ICloneable
	{
        #region Data Struct
		
		/// <summary>
		/// Plain storage with public fields and no notification or state handling; the outer class
		/// adds those on top, so writing these fields directly bypasses change events and entity
		/// state.
		/// </summary>
		public class HR_EmployeePyrollEntityData : ICloneable
		{

			/// <summary>
			/// Non-nullable, so a fresh instance holds 0 here, while every other value field starts
			/// as null.
			/// </summary>
			public Int32 PayrollId;
			/// <summary>
			/// Absence and attendance days are kept as text, not numbers; the outer properties
			/// carry a 0 to 50 character length validator.
			/// </summary>
			public String AbsenceDays;
			public String AttendenceDays;
			public Decimal? BasicSalary;
			public Int32? CompanyId;
			public DateTime? Created;
			public String EmployeeId;
			public Int32? EntryId;
			public DateTime? LastUpdated;
			public Decimal? NetPay;
			public Int32? PeriodId;
			public Decimal? TicketsOnSalary;
			public Decimal? TotalAbsence;
			public Decimal? TotalAllowances;
			public Decimal? TotalDeductions;
			public Decimal? TotalOvertime;
			public Decimal? VacationsOnSalary;

			#region Navigational Properties

			/// <summary>
			/// Related objects are plain references with no checks; the outer class keeps them
			/// consistent with EntryId, EmployeeId and PeriodId.
			/// </summary>
			private Entry _entry;
			public Entry Entry
			{
				get
				{
					return this._entry;
				}
				set
				{
					this._entry = value;
				}
			}

			private HR_Employee _hR_Employee;
			public HR_Employee HR_Employee
			{
				get
				{
					return this._hR_Employee;
				}
				set
				{
					this._hR_Employee = value;
				}
			}

			/// <summary>
			/// Lazily created list: if it is null, including after being set to null, the next get
			/// creates a new empty list, so this getter never returns null.
			/// </summary>
			private List<HR_EmployeePayrollAllowances> _hR_EmployeePayrollAllowancesList;
			public List<HR_EmployeePayrollAllowances> HR_EmployeePayrollAllowancesList
			{
				get
				{
					if (this._hR_EmployeePayrollAllowancesList == null)
					{
						this._hR_EmployeePayrollAllowancesList = new List<HR_EmployeePayrollAllowances>();
					}
					return this._hR_EmployeePayrollAllowancesList;
				}
				set
				{
					this._hR_EmployeePayrollAllowancesList = value;
				}
			}

			private List<HR_EmployeePayrollDeductions> _hR_EmployeePayrollDeductionsList;
			public List<HR_EmployeePayrollDeductions> HR_EmployeePayrollDeductionsList
			{
				get
				{
					if (this._hR_EmployeePayrollDeductionsList == null)
					{
						this._hR_EmployeePayrollDeductionsList = new List<HR_EmployeePayrollDeductions>();
					}
					return this._hR_EmployeePayrollDeductionsList;
				}
				set
				{
					this._hR_EmployeePayrollDeductionsList = value;
				}
			}

			private HR_PayrollPeriods _hR_PayrollPeriods;
			public HR_PayrollPeriods HR_PayrollPeriods
			{
				get
				{
					return this._hR_PayrollPeriods;
				}
				set
				{
					this._hR_PayrollPeriods = value;
				}
			}

			#endregion

			#region ICloneable

			/// <summary>
			/// Scalars are copied by value, but the related objects and both lists are assigned by
			/// reference, so the copy and the source share the same list instances and an allowance
			/// added through one appears in the other. Reading the list properties here also
			/// creates empty lists on the source when they were null.
			/// </summary>
			public HR_EmployeePyrollEntityData Copy()
			{
				HR_EmployeePyrollEntityData copy = new HR_EmployeePyrollEntityData();
				copy.PayrollId = this.PayrollId;
				copy.AbsenceDays = this.AbsenceDays;
				copy.AttendenceDays = this.AttendenceDays;
				copy.BasicSalary = this.BasicSalary;
				copy.CompanyId = this.CompanyId;
				copy.Created = this.Created;
				copy.EmployeeId = this.EmployeeId;
				copy.EntryId = this.EntryId;
				copy.LastUpdated = this.LastUpdated;
				copy.NetPay = this.NetPay;
				copy.PeriodId = this.PeriodId;
				copy.TicketsOnSalary = this.TicketsOnSalary;
				copy.TotalAbsence = this.TotalAbsence;
				copy.TotalAllowances = this.TotalAllowances;
				copy.TotalDeductions = this.TotalDeductions;
				copy.TotalOvertime = this.TotalOvertime;
				copy.VacationsOnSalary = this.VacationsOnSalary;
				copy.Entry = this.Entry;
				copy.HR_Employee = this.HR_Employee;
				copy.HR_EmployeePayrollAllowancesList = this.HR_EmployeePayrollAllowancesList;
				copy.HR_EmployeePayrollDeductionsList = this.HR_EmployeePayrollDeductionsList;
				copy.HR_PayrollPeriods = this.HR_PayrollPeriods;
				return copy;
			}
			/// <summary>
			/// ICloneable entry point; returns the same result as Copy, typed as object.
			/// </summary>
			public object Clone()
			{
				return this.Copy();
			}

			#endregion

			#region ToString

			/// <summary>
			/// Writes one tag pair per scalar field, each followed by Environment.NewLine. The
			/// three string fields are skipped when null; the nullable value fields are always
			/// written, and an empty one gives empty text, e.g. a null BasicSalary yields
			/// &lt;BasicSalary&gt;&lt;/BasicSalary&gt;. Related objects and lists are not included.
			/// </summary>
			public override string ToString()
			{
				StringBuilder sb = new StringBuilder();
				
				sb.AppendFormat("<PayrollId>{0}</PayrollId>{1}", this.PayrollId.ToString(), Environment.NewLine);
				if (this.AbsenceDays != null)
				{
					sb.AppendFormat("<AbsenceDays>{0}</AbsenceDays>{1}", this.AbsenceDays.ToString(), Environment.NewLine);
				}
				if (this.AttendenceDays != null)
				{
					sb.AppendFormat("<AttendenceDays>{0}</AttendenceDays>{1}", this.AttendenceDays.ToString(), Environment.NewLine);
				}
				sb.AppendFormat("<BasicSalary>{0}</BasicSalary>{1}", this.BasicSalary.ToString(), Environment.NewLine);
				sb.AppendFormat("<CompanyId>{0}</CompanyId>{1}", this.CompanyId.ToString(), Environment.NewLine);
				sb.AppendFormat("<Created>{0}</Created>{1}", this.Created.ToString(), Environment.NewLine);
				if (this.EmployeeId != null)
				{
					sb.AppendFormat("<EmployeeId>{0}</EmployeeId>{1}", this.EmployeeId.ToString(), Environment.NewLine);
				}
				sb.AppendFormat("<EntryId>{0}</EntryId>{1}", this.EntryId.ToString(), Environment.NewLine);
				sb.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", this.LastUpdated.ToString(), Environment.NewLine);
				sb.AppendFormat("<NetPay>{0}</NetPay>{1}", this.NetPay.ToString(), Environment.NewLine);
				sb.AppendFormat("<PeriodId>{0}</PeriodId>{1}", this.PeriodId.ToString(), Environment.NewLine);
				sb.AppendFormat("<TicketsOnSalary>{0}</TicketsOnSalary>{1}", this.TicketsOnSalary.ToString(), Environment.NewLine);
				sb.AppendFormat("<TotalAbsence>{0}</TotalAbsence>{1}", this.TotalAbsence.ToString(), Environment.NewLine);
				sb.AppendFormat("<TotalAllowances>{0}</TotalAllowances>{1}", this.TotalAllowances.ToString(), Environment.NewLine);
				sb.AppendFormat("<TotalDeductions>{0}</TotalDeductions>{1}", this.TotalDeductions.ToString(), Environment.NewLine);
				sb.AppendFormat("<TotalOvertime>{0}</TotalOvertime>{1}", this.TotalOvertime.ToString(), Environment.NewLine);
				sb.AppendFormat("<VacationsOnSalary>{0}</VacationsOnSalary>{1}", this.VacationsOnSalary.ToString(), Environment.NewLine);
				return sb.ToString();
			}

			#endregion
		}

		#endregion

		#region Private Members

		/// <summary>
		/// Current values; what the public properties read and write.
		/// </summary>
		private HR_EmployeePyrollEntityData _entityData;
		/// <summary>
		/// Baseline used by HasDataChanged, ChangedProperties and EqualOriginal.
		/// </summary>
		private HR_EmployeePyrollEntityData _originalData;

		#endregion

		#region Constructors

		/// <summary>
		/// Both snapshots start with default values, so any value written later differs from the
		/// baseline until AcceptChanges is called.
		/// </summary>
		public HR_EmployeePyroll()
		{
			_entityData = new HR_EmployeePyrollEntityData();
			_originalData = new HR_EmployeePyrollEntityData();
		}

		/// <summary>
		/// Fills only _entityData by direct field writes, so no change events fire and the entity
		/// state is left unchanged. _originalData stays at defaults, so HasDataChanged returns true
		/// for any non-default argument; e.g. payrollId 5 differs from the baseline 0 until
		/// AcceptChanges.
		/// </summary>
		public HR_EmployeePyroll(Int32 payrollId, String absenceDays, String attendenceDays, Decimal? basicSalary, Int32? companyId, DateTime? created, String employeeId, Int32? entryId, DateTime? lastUpdated, Decimal? netPay, Int32? periodId, Decimal? ticketsOnSalary, Decimal? totalAbsence, Decimal? totalAllowances, Decimal? totalDeductions, Decimal? totalOvertime, Decimal? vacationsOnSalary)
		{
			_entityData = new HR_EmployeePyrollEntityData();
			_originalData = new HR_EmployeePyrollEntityData();

			_entityData.PayrollId = payrollId;
			_entityData.AbsenceDays = absenceDays;
			_entityData.AttendenceDays = attendenceDays;
			_entityData.BasicSalary = basicSalary;
			_entityData.CompanyId = companyId;
			_entityData.Created = created;
			_entityData.EmployeeId = employeeId;
			_entityData.EntryId = entryId;
			_entityData.LastUpdated = lastUpdated;
			_entityData.NetPay = netPay;
			_entityData.PeriodId = periodId;
			_entityData.TicketsOnSalary = ticketsOnSalary;
			_entityData.TotalAbsence = totalAbsence;
			_entityData.TotalAllowances = totalAllowances;
			_entityData.TotalDeductions = totalDeductions;
			_entityData.TotalOvertime = totalOvertime;
			_entityData.VacationsOnSalary = vacationsOnSalary;
		}

		/// <summary>
		/// Same result as the parameterless constructor followed by direct field writes: no events,
		/// baseline left at defaults.
		/// </summary>
		public static HR_EmployeePyroll CreateHR_EmployeePyroll(Int32 payrollId, String absenceDays, String attendenceDays, Decimal? basicSalary, Int32? companyId, DateTime? created, String employeeId, Int32? entryId, DateTime? lastUpdated, Decimal? netPay, Int32? periodId, Decimal? ticketsOnSalary, Decimal? totalAbsence, Decimal? totalAllowances, Decimal? totalDeductions, Decimal? totalOvertime, Decimal? vacationsOnSalary)
		{
			HR_EmployeePyroll newHR_EmployeePyroll = new HR_EmployeePyroll();
			
			newHR_EmployeePyroll._entityData.PayrollId = payrollId;
			newHR_EmployeePyroll._entityData.AbsenceDays = absenceDays;
			newHR_EmployeePyroll._entityData.AttendenceDays = attendenceDays;
			newHR_EmployeePyroll._entityData.BasicSalary = basicSalary;
			newHR_EmployeePyroll._entityData.CompanyId = companyId;
			newHR_EmployeePyroll._entityData.Created = created;
			newHR_EmployeePyroll._entityData.EmployeeId = employeeId;
			newHR_EmployeePyroll._entityData.EntryId = entryId;
			newHR_EmployeePyroll._entityData.LastUpdated = lastUpdated;
			newHR_EmployeePyroll._entityData.NetPay = netPay;
			newHR_EmployeePyroll._entityData.PeriodId = periodId;
			newHR_EmployeePyroll._entityData.TicketsOnSalary = ticketsOnSalary;
			newHR_EmployeePyroll._entityData.TotalAbsence = totalAbsence;
			newHR_EmployeePyroll._entityData.TotalAllowances = totalAllowances;
			newHR_EmployeePyroll._entityData.TotalDeductions = totalDeductions;
			newHR_EmployeePyroll._entityData.TotalOvertime = totalOvertime;
			newHR_EmployeePyroll._entityData.VacationsOnSalary = vacationsOnSalary;
			
			return newHR_EmployeePyroll;
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// The setter does nothing when the value is unchanged. Otherwise, it pushes the new id to
		/// every allowance and deduction in the child lists so that they keep pointing at this
		/// payroll. The lists are created empty if they were null. SendPropertyChanged is called
		/// only after the children are updated. State moves to Changed only from Unchanged; any
		/// other state is kept.
		/// </summary>
		public Int32 PayrollId
		{
			get
			{
				return this._entityData.PayrollId;
			}
			set
			{
				if (this._entityData.PayrollId != value)
				{
					SendPropertyChanging();
					this._entityData.PayrollId = value;
					
					foreach (HR_EmployeePayrollAllowances current in this._entityData.HR_EmployeePayrollAllowancesList)
					{
						current.PayrollId = this._entityData.PayrollId;
					}
					foreach (HR_EmployeePayrollDeductions current in this._entityData.HR_EmployeePayrollDeductionsList)
					{
						current.PayrollId = this._entityData.PayrollId;
					}
					SendPropertyChanged("PayrollId");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		/// <summary>
		/// The attribute only declares the 0 to 50 character rule for Enterprise Library
		/// validation; the setter itself accepts a string of any length.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
		public String AbsenceDays
		{
			get
			{
				return this._entityData.AbsenceDays;
			}
			set
			{
				// String != compares by content, so assigning equal text again raises no events
				// and leaves the state as it is.
				if (this._entityData.AbsenceDays != value)
				{
					SendPropertyChanging();
					this._entityData.AbsenceDays = value;
					
					SendPropertyChanged("AbsenceDays");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
		public String AttendenceDays
		{
			get
			{
				return this._entityData.AttendenceDays;
			}
			set
			{
				if (this._entityData.AttendenceDays != value)
				{
					SendPropertyChanging();
					this._entityData.AttendenceDays = value;
					
					SendPropertyChanged("AttendenceDays");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		public Decimal? BasicSalary
		{
			get
			{
				return this._entityData.BasicSalary;
			}
			set
			{
				// Lifted nullable comparison: null equals null, null differs from any value, and
				// decimals compare by numeric value, so replacing 1000m with 1000.00m counts as no
				// change.
				if (this._entityData.BasicSalary != value)
				{
					SendPropertyChanging();
					this._entityData.BasicSalary = value;
					
					SendPropertyChanged("BasicSalary");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		public Int32? CompanyId
		{
			get
			{
				return this._entityData.CompanyId;
			}
			set
			{
				if (this._entityData.CompanyId != value)
				{
					SendPropertyChanging();
					this._entityData.CompanyId = value;
					
					SendPropertyChanged("CompanyId");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		public DateTime? Created
		{
			get
			{
				return this._entityData.Created;
			}
			set
			{
				if (this._entityData.Created != value)
				{
					SendPropertyChanging();
					this._entityData.Created = value;
					
					SendPropertyChanged("Created");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
		public String EmployeeId
		{
			get
			{
				return this._entityData.EmployeeId;
			}
			set
			{
				// Once the key changes, the cached HR_Employee object no longer matches it, so the
				// reference is dropped before SendPropertyChanged; callers must assign or reload
				// the related employee.
				if (this._entityData.EmployeeId != value)
				{
					SendPropertyChanging();
					this._entityData.EmployeeId = value;
					if (this._entityData.HR_Employee != null)
					{
						this._entityData.HR_Employee = null;
					}
					SendPropertyChanged("EmployeeId");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		public Int32? EntryId
		{
			get
			{
				return this._entityData.EntryId;
			}
			set
			{
				// Dropping Entry keeps the related object from disagreeing with the new EntryId.
				if (this._entityData.EntryId != value)
				{
					SendPropertyChanging();
					this._entityData.EntryId = value;
					if (this._entityData.Entry != null)
					{
						this._entityData.Entry = null;
					}
					SendPropertyChanged("EntryId");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		public DateTime? LastUpdated
		{
			get
			{
				return this._entityData.LastUpdated;
			}
			set
			{
				if (this._entityData.LastUpdated != value)
				{
					SendPropertyChanging();
					this._entityData.LastUpdated = value;
					
					SendPropertyChanged("LastUpdated");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		public Decimal? NetPay
		{
			get
			{
				return this._entityData.NetPay;
			}
			set
			{
				if (this._entityData.NetPay != value)
				{
					SendPropertyChanging();
					this._entityData.NetPay = value;
					
					SendPropertyChanged("NetPay");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		public Int32? PeriodId
		{
			get
			{
				return this._entityData.PeriodId;
			}
			set
			{
				// Dropping HR_PayrollPeriods keeps the related period from disagreeing with the
				// new PeriodId.
				if (this._entityData.PeriodId != value)
				{
					SendPropertyChanging();
					this._entityData.PeriodId = value;
					if (this._entityData.HR_PayrollPeriods != null)
					{
						this._entityData.HR_PayrollPeriods = null;
					}
					SendPropertyChanged("PeriodId");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		public Decimal? TicketsOnSalary
		{
			get
			{
				return this._entityData.TicketsOnSalary;
			}
			set
			{
				if (this._entityData.TicketsOnSalary != value)
				{
					SendPropertyChanging();
					this._entityData.TicketsOnSalary = value;
					
					SendPropertyChanged("TicketsOnSalary");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		public Decimal? TotalAbsence
		{
			get
			{
				return this._entityData.TotalAbsence;
			}
			set
			{
				if (this._entityData.TotalAbsence != value)
				{
					SendPropertyChanging();
					this._entityData.TotalAbsence = value;
					
					SendPropertyChanged("TotalAbsence");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		public Decimal? TotalAllowances
		{
			get
			{
				return this._entityData.TotalAllowances;
			}
			set
			{
				if (this._entityData.TotalAllowances != value)
				{
					SendPropertyChanging();
					this._entityData.TotalAllowances = value;
					
					SendPropertyChanged("TotalAllowances");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		public Decimal? TotalDeductions
		{
			get
			{
				return this._entityData.TotalDeductions;
			}
			set
			{
				if (this._entityData.TotalDeductions != value)
				{
					SendPropertyChanging();
					this._entityData.TotalDeductions = value;
					
					SendPropertyChanged("TotalDeductions");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		public Decimal? TotalOvertime
		{
			get
			{
				return this._entityData.TotalOvertime;
			}
			set
			{
				if (this._entityData.TotalOvertime != value)
				{
					SendPropertyChanging();
					this._entityData.TotalOvertime = value;
					
					SendPropertyChanged("TotalOvertime");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		public Decimal? VacationsOnSalary
		{
			get
			{
				return this._entityData.VacationsOnSalary;
			}
			set
			{
				if (this._entityData.VacationsOnSalary != value)
				{
					SendPropertyChanging();
					this._entityData.VacationsOnSalary = value;
					
					SendPropertyChanged("VacationsOnSalary");
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		#endregion

		#region Navigation Properties

		/// <summary>
		/// Setting null only clears the reference and leaves EntryId as it was. Setting an object
		/// copies its EntryId through the EntryId property, which fires its own events and clears
		/// Entry when the id differs. The reassignment after it restores the reference. The state
		/// changes only through that EntryId setter.
		/// </summary>
		public Entry Entry
		{
			get
			{
				return this._entityData.Entry;
			}
			set
			{
				if (this._entityData.Entry != value)
				{
					SendPropertyChanging();
					this._entityData.Entry = value;
					SendPropertyChanged("Entry");
					if (value != null)
					{
						// Must run before the reassignment below; reversing them would leave Entry
						// null whenever the id changed.
						this.EntryId = value.EntryId;
						this._entityData.Entry = value;
					}
				}
			}
		}

		/// <summary>
		/// Copies both EmployeeId and CompanyId from the employee. The EmployeeId setter nulls the
		/// reference when the id differs, which is why the reference is written again afterwards.
		/// Setting null leaves both ids unchanged.
		/// </summary>
		public HR_Employee HR_Employee
		{
			get
			{
				return this._entityData.HR_Employee;
			}
			set
			{
				if (this._entityData.HR_Employee != value)
				{
					SendPropertyChanging();
					this._entityData.HR_Employee = value;
					SendPropertyChanged("HR_Employee");
					if (value != null)
					{
						this.EmployeeId = value.EmployeeId;
						this.CompanyId = value.CompanyId;
						// Restores the reference cleared by the EmployeeId setter above; without
						// it, assigning a different employee would end with HR_Employee null.
						this._entityData.HR_Employee = value;
					}
				}
			}
		}

		/// <summary>
		/// Pass-through to the data object: no events, no state change, and assigning a new list
		/// does not update the children's PayrollId.
		/// </summary>
		public List<HR_EmployeePayrollAllowances> HR_EmployeePayrollAllowancesList
		{
			get
			{
				return this._entityData.HR_EmployeePayrollAllowancesList;
			}
			set
			{
				this._entityData.HR_EmployeePayrollAllowancesList = value;
			}
		}

		public List<HR_EmployeePayrollDeductions> HR_EmployeePayrollDeductionsList
		{
			get
			{
				return this._entityData.HR_EmployeePayrollDeductionsList;
			}
			set
			{
				this._entityData.HR_EmployeePayrollDeductionsList = value;
			}
		}

		/// <summary>
		/// Same pattern as Entry: PeriodId is copied from the object, which clears the reference
		/// when it differs, and the reassignment restores it; null only clears the reference.
		/// </summary>
		public HR_PayrollPeriods HR_PayrollPeriods
		{
			get
			{
				return this._entityData.HR_PayrollPeriods;
			}
			set
			{
				if (this._entityData.HR_PayrollPeriods != value)
				{
					SendPropertyChanging();
					this._entityData.HR_PayrollPeriods = value;
					SendPropertyChanged("HR_PayrollPeriods");
					if (value != null)
					{
						this.PeriodId = value.PeriodId;
						this._entityData.HR_PayrollPeriods = value;
					}
				}
			}
		}

		#endregion

		#region Utility Properties & Methods

		/// <summary>
		/// Returns the live baseline object, not a copy, so writing its fields changes what
		/// HasDataChanged and ChangedProperties compare against.
		/// </summary>
		public HR_EmployeePyrollEntityData OriginalData
		{
			get
			{
				return _originalData;
			}
		}

		/// <summary>
		/// Both snapshots are duplicated through the nested Copy, so later scalar edits on the copy
		/// do not affect the source. The lists and related objects stay shared, and the entity
		/// state, event-suspension flag and tag are carried over as they are.
		/// </summary>
		public HR_EmployeePyroll Copy()
		{
			HR_EmployeePyroll copy = new HR_EmployeePyroll();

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
		/// After this, HasDataChanged returns false and ChangedProperties is empty. No events are
		/// sent. The baseline holds the same list and related-object references as the current
		/// data.
		/// </summary>
		public override void AcceptChanges()
		{
			_originalData = _entityData.Copy();
			_entityState = EntityState.Unchanged;
		}

		/// <summary>
		/// Replaces current values with a copy of the baseline without sending any property events.
		/// Children whose PayrollId was rewritten by the PayrollId setter keep the rewritten value.
		/// </summary>
		public override void CancelChanges()
		{
			_entityData = _originalData.Copy();
			_entityState = EntityState.Unchanged;
		}

		/// <summary>
		/// Compares only the 17 scalar fields; lists and related objects are ignored. The || chain
		/// stops comparing once one difference is found.
		/// </summary>
		public override bool HasDataChanged()
		{
			bool changed = false;
			
			changed = changed || this._entityData.PayrollId != this._originalData.PayrollId;
			changed = changed || this._entityData.AbsenceDays != this._originalData.AbsenceDays;
			changed = changed || this._entityData.AttendenceDays != this._originalData.AttendenceDays;
			changed = changed || this._entityData.BasicSalary != this._originalData.BasicSalary;
			changed = changed || this._entityData.CompanyId != this._originalData.CompanyId;
			changed = changed || this._entityData.Created != this._originalData.Created;
			changed = changed || this._entityData.EmployeeId != this._originalData.EmployeeId;
			changed = changed || this._entityData.EntryId != this._originalData.EntryId;
			changed = changed || this._entityData.LastUpdated != this._originalData.LastUpdated;
			changed = changed || this._entityData.NetPay != this._originalData.NetPay;
			changed = changed || this._entityData.PeriodId != this._originalData.PeriodId;
			changed = changed || this._entityData.TicketsOnSalary != this._originalData.TicketsOnSalary;
			changed = changed || this._entityData.TotalAbsence != this._originalData.TotalAbsence;
			changed = changed || this._entityData.TotalAllowances != this._originalData.TotalAllowances;
			changed = changed || this._entityData.TotalDeductions != this._originalData.TotalDeductions;
			changed = changed || this._entityData.TotalOvertime != this._originalData.TotalOvertime;
			changed = changed || this._entityData.VacationsOnSalary != this._originalData.VacationsOnSalary;
			
			return changed;
		}

		/// <summary>
		/// Returns names in declaration order, and an empty collection when nothing differs. E.g.
		/// after AcceptChanges, assigning an HR_Employee with a new id and company gives CompanyId
		/// then EmployeeId, because CompanyId is checked first.
		/// </summary>
		public override Collection<String> ChangedProperties()
		{
			Collection<String> list = new Collection<String>();

			if (this._entityData.PayrollId != this._originalData.PayrollId)
			{
				list.Add("PayrollId");
			}
			if (this._entityData.AbsenceDays != this._originalData.AbsenceDays)
			{
				list.Add("AbsenceDays");
			}
			if (this._entityData.AttendenceDays != this._originalData.AttendenceDays)
			{
				list.Add("AttendenceDays");
			}
			if (this._entityData.BasicSalary != this._originalData.BasicSalary)
			{
				list.Add("BasicSalary");
			}
			if (this._entityData.CompanyId != this._originalData.CompanyId)
			{
				list.Add("CompanyId");
			}
			if (this._entityData.Created != this._originalData.Created)
			{
				list.Add("Created");
			}
			if (this._entityData.EmployeeId != this._originalData.EmployeeId)
			{
				list.Add("EmployeeId");
			}
			if (this._entityData.EntryId != this._originalData.EntryId)
			{
				list.Add("EntryId");
			}
			if (this._entityData.LastUpdated != this._originalData.LastUpdated)
			{
				list.Add("LastUpdated");
			}
			if (this._entityData.NetPay != this._originalData.NetPay)
			{
				list.Add("NetPay");
			}
			if (this._entityData.PeriodId != this._originalData.PeriodId)
			{
				list.Add("PeriodId");
			}
			if (this._entityData.TicketsOnSalary != this._originalData.TicketsOnSalary)
			{
				list.Add("TicketsOnSalary");
			}
			if (this._entityData.TotalAbsence != this._originalData.TotalAbsence)
			{
				list.Add("TotalAbsence");
			}
			if (this._entityData.TotalAllowances != this._originalData.TotalAllowances)
			{
				list.Add("TotalAllowances");
			}
			if (this._entityData.TotalDeductions != this._originalData.TotalDeductions)
			{
				list.Add("TotalDeductions");
			}
			if (this._entityData.TotalOvertime != this._originalData.TotalOvertime)
			{
				list.Add("TotalOvertime");
			}
			if (this._entityData.VacationsOnSalary != this._originalData.VacationsOnSalary)
			{
				list.Add("VacationsOnSalary");
			}
			
			return list;
		}

		/// <summary>
		/// An overload taking this type, not an override of object.Equals, so collections that call
		/// Equals(object) do not use it. It compares the 17 scalar properties only. A null argument
		/// throws NullReferenceException at the first comparison, since obj.PayrollId is read
		/// without a check.
		/// </summary>
		public bool Equals(HR_EmployeePyroll obj)
		{
			if (obj.PayrollId != this.PayrollId)
			{
				return false;
			}
			if (obj.AbsenceDays != this.AbsenceDays)
			{
				return false;
			}
			if (obj.AttendenceDays != this.AttendenceDays)
			{
				return false;
			}
			if (obj.BasicSalary != this.BasicSalary)
			{
				return false;
			}
			if (obj.CompanyId != this.CompanyId)
			{
				return false;
			}
			if (obj.Created != this.Created)
			{
				return false;
			}
			if (obj.EmployeeId != this.EmployeeId)
			{
				return false;
			}
			if (obj.EntryId != this.EntryId)
			{
				return false;
			}
			if (obj.LastUpdated != this.LastUpdated)
			{
				return false;
			}
			if (obj.NetPay != this.NetPay)
			{
				return false;
			}
			if (obj.PeriodId != this.PeriodId)
			{
				return false;
			}
			if (obj.TicketsOnSalary != this.TicketsOnSalary)
			{
				return false;
			}
			if (obj.TotalAbsence != this.TotalAbsence)
			{
				return false;
			}
			if (obj.TotalAllowances != this.TotalAllowances)
			{
				return false;
			}
			if (obj.TotalDeductions != this.TotalDeductions)
			{
				return false;
			}
			if (obj.TotalOvertime != this.TotalOvertime)
			{
				return false;
			}
			if (obj.VacationsOnSalary != this.VacationsOnSalary)
			{
				return false;
			}
			
			return true;
		}

		/// <summary>
		/// Compares the other instance's current values with this instance's baseline rather than
		/// its current values, so unsaved edits on this instance do not affect the result.
		/// </summary>
		public bool EqualOriginal(HR_EmployeePyroll obj)
		{
			if (obj.PayrollId != this._originalData.PayrollId)
			{
				return false;
			}
			if (obj.AbsenceDays != this._originalData.AbsenceDays)
			{
				return false;
			}
			if (obj.AttendenceDays != this._originalData.AttendenceDays)
			{
				return false;
			}
			if (obj.BasicSalary != this._originalData.BasicSalary)
			{
				return false;
			}
			if (obj.CompanyId != this._originalData.CompanyId)
			{
				return false;
			}
			if (obj.Created != this._originalData.Created)
			{
				return false;
			}
			if (obj.EmployeeId != this._originalData.EmployeeId)
			{
				return false;
			}
			if (obj.EntryId != this._originalData.EntryId)
			{
				return false;
			}
			if (obj.LastUpdated != this._originalData.LastUpdated)
			{
				return false;
			}
			if (obj.NetPay != this._originalData.NetPay)
			{
				return false;
			}
			if (obj.PeriodId != this._originalData.PeriodId)
			{
				return false;
			}
			if (obj.TicketsOnSalary != this._originalData.TicketsOnSalary)
			{
				return false;
			}
			if (obj.TotalAbsence != this._originalData.TotalAbsence)
			{
				return false;
			}
			if (obj.TotalAllowances != this._originalData.TotalAllowances)
			{
				return false;
			}
			if (obj.TotalDeductions != this._originalData.TotalDeductions)
			{
				return false;
			}
			if (obj.TotalOvertime != this._originalData.TotalOvertime)
			{
				return false;
			}
			if (obj.VacationsOnSalary != this._originalData.VacationsOnSalary)
			{
				return false;
			}
			
			return true;
		}

		/// <summary>
		/// Delegates to the current snapshot, so the text reflects unsaved edits, not the baseline.
		/// </summary>
		public override string ToString()
		{
			return _entityData.ToString();
		}

		#endregion
	}
}
