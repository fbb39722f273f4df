/*
 * Holds one row's sixteen column values as public fields, together with references to the related
 * Account, Activity, Branch, CostCenter, FirstAnalysis, Project, SA_Customer and SecondAnalysis
 * objects. The enclosing SA_CustomerAccounts keeps two of these, current and original; its
 * property setters write the current one, and AcceptChanges and CancelChanges replace one with a
 * Copy of the other. Copy duplicates the column values but shares the related-object references.
 * ToString renders the columns as tag-wrapped lines for debugging.
 */
using System;
using System.Text;


namespace Quamelor.Entities
{
	/// <summary>
	/// Represents a row of data in the 'SA_CustomerAccounts' table.
	/// </summary>
	public partial class SA_CustomerAccounts : Dawliasoft.Sculpture.DAAB.Entities.EntityBase, System.ICloneable
	{
		/// <summary>
		/// SA_CustomerAccounts Data Object
		/// </summary>
		public class SA_CustomerAccountsEntityData : System.ICloneable
		{


			// **************************************
			// PUBLIC CLASS MEMBERS
			// **************************************

			/// <summary>
			/// Company ID
			/// </summary>
			public int CompanyId;

			/// <summary>
			/// Customer ID
			/// </summary>
			public int CustomerId;

			/// <summary>
			/// Debit Account ID
			/// </summary>
			public string DebitAccountId;

			/// <summary>
			/// Debit Activity ID
			/// </summary>
			public int DebitActivityId;

			/// <summary>
			/// Debit Branch ID
			/// </summary>
			public int DebitBranchId;

			/// <summary>
			/// Debit Cost Center ID
			/// </summary>
			public int DebitCostCenterId;

			/// <summary>
			/// Debit First Analysis ID
			/// </summary>
			public int DebitFirstAnalysisId;

			/// <summary>
			/// Debit Project ID
			/// </summary>
			public int DebitProjectId;

			/// <summary>
			/// Debit Second Analysis ID
			/// </summary>
			public int DebitSecondAnalysisId;

			/// <summary>
			/// Discount Allowance Account ID
			/// </summary>
			public string DiscountAllowAccountId;

			/// <summary>
			/// Discount Allows Activity ID
			/// </summary>
			public int DiscountAllowActivityId;

			/// <summary>
			/// Discount Allow Branch ID
			/// </summary>
			public int DiscountAllowBranchId;

			/// <summary>
			/// Discount Allow Cost Center ID
			/// </summary>
			public int DiscountAllowCostCenterId;

			/// <summary>
			/// Discount Allow First Analysis ID
			/// </summary>
			public int DiscountAllowFirstAnalysisId;

			/// <summary>
			/// Discount Allow Project ID
			/// </summary>
			public int DiscountAllowProjectId;

			/// <summary>
			/// Discount Allow Second Analysis ID
			/// </summary>
			public int DiscountAllowSecondAnalysisId;



			/// <summary>
			/// The setter here only stores the reference, with no change notification or state
			/// tracking. The outer Account property pushes CompanyId and DebitAccountId from the
			/// assigned object, and the outer CompanyId setter nulls this field again.
			/// </summary>
			private Account _account;
			public Account Account
			{
				get
				{
					return this._account;
				}

				set
				{
					this._account = value;
				}
			}



			/// <summary>
			/// The outer Activity setter copies ActivityId into DebitActivityId, never into
			/// DiscountAllowActivityId. A CompanyId change clears it.
			/// </summary>
			private Activity _activity;
			public Activity Activity
			{
				get
				{
					return this._activity;
				}

				set
				{
					this._activity = value;
				}
			}



			private Branch _branch;
			public Branch Branch
			{
				get
				{
					return this._branch;
				}

				set
				{
					this._branch = value;
				}
			}



			/// <summary>
			/// The outer CostCenter setter fills DebitCostCenterId only. A CompanyId change nulls
			/// this reference along with the other company-scoped references.
			/// </summary>
			private CostCenter _costCenter;
			public CostCenter CostCenter
			{
				get
				{
					return this._costCenter;
				}

				set
				{
					this._costCenter = value;
				}
			}



			private FirstAnalysis _firstAnalysis;
			public FirstAnalysis FirstAnalysis
			{
				get
				{
					return this._firstAnalysis;
				}

				set
				{
					this._firstAnalysis = value;
				}
			}



			private Project _project;
			public Project Project
			{
				get
				{
					return this._project;
				}

				set
				{
					this._project = value;
				}
			}



			/// <summary>
			/// Unlike the other references, this one is cleared by a change of CustomerId, not
			/// CompanyId. The outer setter assigns CustomerId and then CompanyId from the customer;
			/// that second assignment, when it changes the value, nulls the other seven references.
			/// </summary>
			private SA_Customer _sA_Customer;
			public SA_Customer SA_Customer
			{
				get
				{
					return this._sA_Customer;
				}

				set
				{
					this._sA_Customer = value;
				}
			}



			private SecondAnalysis _secondAnalysis;
			public SecondAnalysis SecondAnalysis
			{
				get
				{
					return this._secondAnalysis;
				}

				set
				{
					this._secondAnalysis = value;
				}
			}



			// **************************************
			// CONSTRUCTORS
			// **************************************

			/// <summary>
			/// SA_CustomerAccounts - Default constructor
			/// </summary>
			public SA_CustomerAccountsEntityData()
			{
			}




			/// <summary>
			/// Makes a copy of the DataClass; related entities are shared, not copied.
			/// </summary>
			/// <returns>SA_CustomerAccounts.SA_CustomerAccountsEntityData</returns>
			public SA_CustomerAccounts.SA_CustomerAccountsEntityData Copy()
			{
				// Starts from a fresh instance, so any field left out of the list below would
				// silently come back as its default in copies. That would affect AcceptChanges,
				// CancelChanges and the outer Copy.
				SA_CustomerAccounts.SA_CustomerAccountsEntityData copy = new SA_CustomerAccounts.SA_CustomerAccountsEntityData();
			
				copy.CompanyId = this.CompanyId;
				copy.CustomerId = this.CustomerId;
				// Strings are immutable, so sharing the same string instance between the two
				// copies cannot leak edits from one to the other.
				copy.DebitAccountId = this.DebitAccountId;
				copy.DebitActivityId = this.DebitActivityId;
				copy.DebitBranchId = this.DebitBranchId;
				copy.DebitCostCenterId = this.DebitCostCenterId;
				copy.DebitFirstAnalysisId = this.DebitFirstAnalysisId;
				copy.DebitProjectId = this.DebitProjectId;
				copy.DebitSecondAnalysisId = this.DebitSecondAnalysisId;
				copy.DiscountAllowAccountId = this.DiscountAllowAccountId;
				copy.DiscountAllowActivityId = this.DiscountAllowActivityId;
				copy.DiscountAllowBranchId = this.DiscountAllowBranchId;
				copy.DiscountAllowCostCenterId = this.DiscountAllowCostCenterId;
				copy.DiscountAllowFirstAnalysisId = this.DiscountAllowFirstAnalysisId;
				copy.DiscountAllowProjectId = this.DiscountAllowProjectId;
				copy.DiscountAllowSecondAnalysisId = this.DiscountAllowSecondAnalysisId;
				// These are reference assignments: the current and original data point at the same
				// related objects. A change made inside a related entity shows through both
				// copies, and HasDataChanged, which compares only the column fields, does not see
				// it.
				copy.Account = this.Account;
				copy.Activity = this.Activity;
				copy.Branch = this.Branch;
				copy.CostCenter = this.CostCenter;
				copy.FirstAnalysis = this.FirstAnalysis;
				copy.Project = this.Project;
				copy.SA_Customer = this.SA_Customer;
				copy.SecondAnalysis = this.SecondAnalysis;
				
				return copy;
			}


			/// <summary>
			/// Required for the ICloneable interface.
			/// </summary>
			/// <returns>Object</returns>
			public object Clone()
			{
				// Returns the same copy as Copy, boxed as object to satisfy ICloneable.
				return this.Copy();
			}


			/// <summary>
			/// For Debugging
			/// </summary>
			/// <returns>String</returns>
			public override string ToString()
			{
				// Each column becomes one tag pair followed by Environment.NewLine. For example,
				// CompanyId 7 renders as "<CompanyId>7</CompanyId>" plus a newline.
				StringBuilder TestReturn = new StringBuilder();
				TestReturn.AppendFormat("<CompanyId>{0}</CompanyId>{1}", this.CompanyId.ToString(), System.Environment.NewLine);
				TestReturn.AppendFormat("<CustomerId>{0}</CustomerId>{1}", this.CustomerId.ToString(), System.Environment.NewLine);
				// A null string column is left out entirely, because calling ToString on null
				// would throw. An empty string still produces an empty tag pair, so null and empty
				// can be told apart in the output.
				if (this.DebitAccountId != null)
				{
					TestReturn.AppendFormat("<DebitAccountId>{0}</DebitAccountId>{1}", this.DebitAccountId.ToString(), System.Environment.NewLine);
				}
				TestReturn.AppendFormat("<DebitActivityId>{0}</DebitActivityId>{1}", this.DebitActivityId.ToString(), System.Environment.NewLine);
				TestReturn.AppendFormat("<DebitBranchId>{0}</DebitBranchId>{1}", this.DebitBranchId.ToString(), System.Environment.NewLine);
				TestReturn.AppendFormat("<DebitCostCenterId>{0}</DebitCostCenterId>{1}", this.DebitCostCenterId.ToString(), System.Environment.NewLine);
				TestReturn.AppendFormat("<DebitFirstAnalysisId>{0}</DebitFirstAnalysisId>{1}", this.DebitFirstAnalysisId.ToString(), System.Environment.NewLine);
				TestReturn.AppendFormat("<DebitProjectId>{0}</DebitProjectId>{1}", this.DebitProjectId.ToString(), System.Environment.NewLine);
				TestReturn.AppendFormat("<DebitSecondAnalysisId>{0}</DebitSecondAnalysisId>{1}", this.DebitSecondAnalysisId.ToString(), System.Environment.NewLine);
				if (this.DiscountAllowAccountId != null)
				{
					TestReturn.AppendFormat("<DiscountAllowAccountId>{0}</DiscountAllowAccountId>{1}", this.DiscountAllowAccountId.ToString(), System.Environment.NewLine);
				}
				TestReturn.AppendFormat("<DiscountAllowActivityId>{0}</DiscountAllowActivityId>{1}", this.DiscountAllowActivityId.ToString(), System.Environment.NewLine);
				TestReturn.AppendFormat("<DiscountAllowBranchId>{0}</DiscountAllowBranchId>{1}", this.DiscountAllowBranchId.ToString(), System.Environment.NewLine);
				TestReturn.AppendFormat("<DiscountAllowCostCenterId>{0}</DiscountAllowCostCenterId>{1}", this.DiscountAllowCostCenterId.ToString(), System.Environment.NewLine);
				TestReturn.AppendFormat("<DiscountAllowFirstAnalysisId>{0}</DiscountAllowFirstAnalysisId>{1}", this.DiscountAllowFirstAnalysisId.ToString(), System.Environment.NewLine);
				TestReturn.AppendFormat("<DiscountAllowProjectId>{0}</DiscountAllowProjectId>{1}", this.DiscountAllowProjectId.ToString(), System.Environment.NewLine);
				TestReturn.AppendFormat("<DiscountAllowSecondAnalysisId>{0}</DiscountAllowSecondAnalysisId>{1}", this.DiscountAllowSecondAnalysisId.ToString(), System.Environment.NewLine);
				// Related-object references are not included, so two instances with the same
				// columns but different attached entities print identically.
				return TestReturn.ToString();
			}
		}
	}
}
