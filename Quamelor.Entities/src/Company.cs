/*
 * Models one company record with change tracking on top of EntityBase. Company keeps nineteen
 * scalar fields and sixty-six child lists in the nested CompanyEntityData, and holds two instances
 * of it: the current values and a baseline. Each scalar setter compares the new value with the
 * current one, raises a changing notification, writes the value, raises a changed notification and
 * moves an Unchanged entity to Modified. HasDataChanged, ChangedProperties and EqualOriginal
 * compare against the baseline. AcceptChanges copies the current values into the baseline, and
 * CancelChanges copies them back. Copies are shallow for child lists, so list contents are shared
 * between an entity, its copies and its baseline.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections.ObjectModel;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

using Dawliasoft.Sculpture.DAAB.Entities;

namespace Quamelor.Entities
{
	/// <summary>
	/// A company entity with change tracking. Current values live in _entityData and the last
	/// accepted values live in _originalData. Setters raise notifications and move an unchanged
	/// entity to Modified.
	/// </summary>
	public class Company : Dawliasoft.Sculpture.DAAB.Entities.EntityBase, ICloneable
	{
		#region Entity Data Class
		/// <summary>
		/// Holds the raw field values and child lists for one company. Company keeps two instances
		/// of it: the current values and the baseline used for change tracking.
		/// </summary>
		public class CompanyEntityData : ICloneable
		{
			#region Table Fields
			/// <summary>
			/// This is the only value-type field among the nineteen scalars, so it starts at 0
			/// rather than null. ToString therefore always prints it, and the Company setter copies
			/// it into every loaded child.
			/// </summary>
			public Int32 CompanyId;
			/// <summary>
			/// Address, city, country, name and region each come as an Arabic and an English field.
			/// The two members of a pair are independent, and no code here keeps them in step.
			/// </summary>
			public String Address1Arabic;
			public String Address1English;
			public String Address2Arabic;
			public String Address2English;
			public String CityArabic;
			public String CityEnglish;
			/// <summary>
			/// The logo is held as text like every other string field. Copy, ToString and the
			/// comparisons treat it no differently from Notes or Phone.
			/// </summary>
			public String CompanyLogo;
			public String CountryArabic;
			public String CountryEnglish;
			/// <summary>
			/// These public fields carry no notification or state logic of their own. Writing them
			/// directly, for example on the object returned by OriginalData, bypasses the Company
			/// setters and their events.
			/// </summary>
			public String EMail;
			public String Fax;
			public String NameArabic;
			public String NameEnglish;
			public String Notes;
			public String Phone;
			public String RegionArabic;
			public String RegionEnglish;
			/// <summary>
			/// Last of the nineteen scalar fields. Copy, ToString, HasDataChanged,
			/// ChangedProperties, Equals and EqualOriginal all visit the fields in this declaration
			/// order, so a new field has to be added to each of them.
			/// </summary>
			public String WebSite;
			#endregion

			#region Child Lists
			/// <summary>
			/// The child list fields start as null and are filled lazily by the matching properties
			/// below. Code inside this class always goes through those properties and never reads a
			/// list field directly, so it never meets a null list.
			/// </summary>
			private List<Account> _accountList;
			private List<AccountBalance> _accountBalanceList;
			private List<Activity> _activityList;
			private List<ActivityBalance> _activityBalanceList;
			private List<BalanceSheet> _balanceSheetList;
			private List<BalanceSheetCategory> _balanceSheetCategoryList;
			private List<Bank> _bankList;
			private List<Box> _boxList;
			private List<Branch> _branchList;
			private List<BranchBalance> _branchBalanceList;
			private List<CompanySetting> _companySettingList;
			private List<CostCenter> _costCenterList;
			private List<CostCenterBalance> _costCenterBalanceList;
			private List<CurrencyCost> _currencyCostList;
			private List<Entry> _entryList;
			private List<EntryDetail> _entryDetailList;
			private List<EstimateBudgetAccount> _estimateBudgetAccountList;
			private List<EstimatedBudget> _estimatedBudgetList;
			private List<FA_FixedAsset> _fA_FixedAssetList;
			private List<FA_FixedAssetDetail> _fA_FixedAssetDetailList;
			private List<FA_Transaction> _fA_TransactionList;
			private List<FirstAnalysis> _firstAnalysisList;
			private List<FirstAnalysisBalance> _firstAnalysisBalanceList;
			private List<FiscalYear> _fiscalYearList;
			private List<HR_Employee> _hR_EmployeeList;
			private List<HR_EmployeeAbsent> _hR_EmployeeAbsentList;
			private List<HR_EmployeeAllowance> _hR_EmployeeAllowanceList;
			private List<HR_EmployeeBankAccount> _hR_EmployeeBankAccountList;
			private List<HR_EmployeeBasicDocument> _hR_EmployeeBasicDocumentList;
			private List<HR_EmployeeCourse> _hR_EmployeeCourseList;
			private List<HR_EmployeeDeduction> _hR_EmployeeDeductionList;
			private List<HR_EmployeeDependent> _hR_EmployeeDependentList;
			private List<HR_EmployeeEducation> _hR_EmployeeEducationList;
			private List<HR_EmployeeInsurance> _hR_EmployeeInsuranceList;
			private List<HR_EmployeelFellowship> _hR_EmployeelFellowshipList;
			private List<HR_EmployeeTravelTicket> _hR_EmployeeTravelTicketList;
			private List<HR_EmployeeVacation> _hR_EmployeeVacationList;
			private List<HR_OverTime> _hR_OverTimeList;
			private List<HR_ShiftWork> _hR_ShiftWorkList;
			private List<HR_WorkExperience> _hR_WorkExperienceList;
			private List<IncomeStatement> _incomeStatementList;
			private List<IncomeStatementCategory> _incomeStatementCategoryList;
			private List<Payment> _paymentList;
			private List<Project> _projectList;
			private List<ProjectBalance> _projectBalanceList;
			private List<PU_PurchaseInvoice> _pU_PurchaseInvoiceList;
			private List<PU_PurchaseReturn> _pU_PurchaseReturnList;
			private List<PU_Supplier> _pU_SupplierList;
			private List<Receipt> _receiptList;
			private List<SA_Customer> _sA_CustomerList;
			private List<SA_CustomerNotice> _sA_CustomerNoticeList;
			private List<SA_CustomerNoticeDetail> _sA_CustomerNoticeDetailList;
			private List<SA_SalesArea> _sA_SalesAreaList;
			private List<SA_SalesInvoice> _sA_SalesInvoiceList;
			private List<SA_SalesReturn> _sA_SalesReturnList;
			private List<SecondAnalysis> _secondAnalysisList;
			private List<SecondAnalysisBalance> _secondAnalysisBalanceList;
			private List<ST_Item> _sT_ItemList;
			private List<ST_ItemCostPrice> _sT_ItemCostPriceList;
			private List<ST_ItemDamage> _sT_ItemDamageList;
			private List<ST_ItemGroup> _sT_ItemGroupList;
			private List<ST_ItemStock> _sT_ItemStockList;
			private List<ST_ItemTransfer> _sT_ItemTransferList;
			private List<ST_Store> _sT_StoreList;
			private List<TrialBalance> _trialBalanceList;
			/// <summary>
			/// Last of the sixty-six list fields. Each has a property below with the same lazy
			/// getter. The CompanyId setter, Copy and Company's pass-through properties each cover
			/// all sixty-six lists.
			/// </summary>
			private List<CompanyAccounts> _companyAccountsList;
			#endregion
			
			#region List Child Methods
			
			/// <summary>
			/// Created empty on first read, so this getter never returns null. Setting null is
			/// allowed, and the next read replaces it with a new empty list.
			/// </summary>
			public List<Account> AccountList
			{
				// The new list is stored in the field before it is returned. Two reads in a row
				// therefore give the same instance, and items added through the first reference
				// are visible through the second.
				get
				{
				   if (_accountList == null)
				   {
					  _accountList = new List<Account>();
				   }
				   return _accountList;
				}
				// The given reference is stored without copying its items, so the caller and this
				// object share one list afterwards and later edits on either side show up on both.
				set { _accountList = value; }
			}
			/// <summary>
			/// AccountBalanceList and every later list property repeat the AccountList pattern
			/// exactly: a null test on read that creates and stores an empty list, and a setter
			/// that stores whatever reference it is given.
			/// </summary>
			public List<AccountBalance> AccountBalanceList
			{
				get
				{
				   if (_accountBalanceList == null)
				   {
					  _accountBalanceList = new List<AccountBalance>();
				   }
				   return _accountBalanceList;
				}
				set { _accountBalanceList = value; }
			}
			public List<Activity> ActivityList
			{
				get
				{
				   if (_activityList == null)
				   {
					  _activityList = new List<Activity>();
				   }
				   return _activityList;
				}
				set { _activityList = value; }
			}
			public List<ActivityBalance> ActivityBalanceList
			{
				get
				{
				   if (_activityBalanceList == null)
				   {
					  _activityBalanceList = new List<ActivityBalance>();
				   }
				   return _activityBalanceList;
				}
				set { _activityBalanceList = value; }
			}
			public List<BalanceSheet> BalanceSheetList
			{
				get
				{
				   if (_balanceSheetList == null)
				   {
					  _balanceSheetList = new List<BalanceSheet>();
				   }
				   return _balanceSheetList;
				}
				set { _balanceSheetList = value; }
			}
			public List<BalanceSheetCategory> BalanceSheetCategoryList
			{
				get
				{
				   if (_balanceSheetCategoryList == null)
				   {
					  _balanceSheetCategoryList = new List<BalanceSheetCategory>();
				   }
				   return _balanceSheetCategoryList;
				}
				set { _balanceSheetCategoryList = value; }
			}
			public List<Bank> BankList
			{
				get
				{
				   if (_bankList == null)
				   {
					  _bankList = new List<Bank>();
				   }
				   return _bankList;
				}
				set { _bankList = value; }
			}
			public List<Box> BoxList
			{
				get
				{
				   if (_boxList == null)
				   {
					  _boxList = new List<Box>();
				   }
				   return _boxList;
				}
				set { _boxList = value; }
			}
			public List<Branch> BranchList
			{
				get
				{
				   if (_branchList == null)
				   {
					  _branchList = new List<Branch>();
				   }
				   return _branchList;
				}
				set { _branchList = value; }
			}
			public List<BranchBalance> BranchBalanceList
			{
				get
				{
				   if (_branchBalanceList == null)
				   {
					  _branchBalanceList = new List<BranchBalance>();
				   }
				   return _branchBalanceList;
				}
				set { _branchBalanceList = value; }
			}
			public List<CompanySetting> CompanySettingList
			{
				get
				{
				   if (_companySettingList == null)
				   {
					  _companySettingList = new List<CompanySetting>();
				   }
				   return _companySettingList;
				}
				set { _companySettingList = value; }
			}
			public List<CostCenter> CostCenterList
			{
				get
				{
				   if (_costCenterList == null)
				   {
					  _costCenterList = new List<CostCenter>();
				   }
				   return _costCenterList;
				}
				set { _costCenterList = value; }
			}
			public List<CostCenterBalance> CostCenterBalanceList
			{
				get
				{
				   if (_costCenterBalanceList == null)
				   {
					  _costCenterBalanceList = new List<CostCenterBalance>();
				   }
				   return _costCenterBalanceList;
				}
				set { _costCenterBalanceList = value; }
			}
			public List<CurrencyCost> CurrencyCostList
			{
				get
				{
				   if (_currencyCostList == null)
				   {
					  _currencyCostList = new List<CurrencyCost>();
				   }
				   return _currencyCostList;
				}
				set { _currencyCostList = value; }
			}
			public List<Entry> EntryList
			{
				get
				{
				   if (_entryList == null)
				   {
					  _entryList = new List<Entry>();
				   }
				   return _entryList;
				}
				set { _entryList = value; }
			}
			public List<EntryDetail> EntryDetailList
			{
				get
				{
				   if (_entryDetailList == null)
				   {
					  _entryDetailList = new List<EntryDetail>();
				   }
				   return _entryDetailList;
				}
				set { _entryDetailList = value; }
			}
			public List<EstimateBudgetAccount> EstimateBudgetAccountList
			{
				get
				{
				   if (_estimateBudgetAccountList == null)
				   {
					  _estimateBudgetAccountList = new List<EstimateBudgetAccount>();
				   }
				   return _estimateBudgetAccountList;
				}
				set { _estimateBudgetAccountList = value; }
			}
			public List<EstimatedBudget> EstimatedBudgetList
			{
				get
				{
				   if (_estimatedBudgetList == null)
				   {
					  _estimatedBudgetList = new List<EstimatedBudget>();
				   }
				   return _estimatedBudgetList;
				}
				set { _estimatedBudgetList = value; }
			}
			public List<FA_FixedAsset> FA_FixedAssetList
			{
				get
				{
				   if (_fA_FixedAssetList == null)
				   {
					  _fA_FixedAssetList = new List<FA_FixedAsset>();
				   }
				   return _fA_FixedAssetList;
				}
				set { _fA_FixedAssetList = value; }
			}
			public List<FA_FixedAssetDetail> FA_FixedAssetDetailList
			{
				get
				{
				   if (_fA_FixedAssetDetailList == null)
				   {
					  _fA_FixedAssetDetailList = new List<FA_FixedAssetDetail>();
				   }
				   return _fA_FixedAssetDetailList;
				}
				set { _fA_FixedAssetDetailList = value; }
			}
			public List<FA_Transaction> FA_TransactionList
			{
				get
				{
				   if (_fA_TransactionList == null)
				   {
					  _fA_TransactionList = new List<FA_Transaction>();
				   }
				   return _fA_TransactionList;
				}
				set { _fA_TransactionList = value; }
			}
			public List<FirstAnalysis> FirstAnalysisList
			{
				get
				{
				   if (_firstAnalysisList == null)
				   {
					  _firstAnalysisList = new List<FirstAnalysis>();
				   }
				   return _firstAnalysisList;
				}
				set { _firstAnalysisList = value; }
			}
			public List<FirstAnalysisBalance> FirstAnalysisBalanceList
			{
				get
				{
				   if (_firstAnalysisBalanceList == null)
				   {
					  _firstAnalysisBalanceList = new List<FirstAnalysisBalance>();
				   }
				   return _firstAnalysisBalanceList;
				}
				set { _firstAnalysisBalanceList = value; }
			}
			public List<FiscalYear> FiscalYearList
			{
				get
				{
				   if (_fiscalYearList == null)
				   {
					  _fiscalYearList = new List<FiscalYear>();
				   }
				   return _fiscalYearList;
				}
				set { _fiscalYearList = value; }
			}
			public List<HR_Employee> HR_EmployeeList
			{
				get
				{
				   if (_hR_EmployeeList == null)
				   {
					  _hR_EmployeeList = new List<HR_Employee>();
				   }
				   return _hR_EmployeeList;
				}
				set { _hR_EmployeeList = value; }
			}
			public List<HR_EmployeeAbsent> HR_EmployeeAbsentList
			{
				get
				{
				   if (_hR_EmployeeAbsentList == null)
				   {
					  _hR_EmployeeAbsentList = new List<HR_EmployeeAbsent>();
				   }
				   return _hR_EmployeeAbsentList;
				}
				set { _hR_EmployeeAbsentList = value; }
			}
			public List<HR_EmployeeAllowance> HR_EmployeeAllowanceList
			{
				get
				{
				   if (_hR_EmployeeAllowanceList == null)
				   {
					  _hR_EmployeeAllowanceList = new List<HR_EmployeeAllowance>();
				   }
				   return _hR_EmployeeAllowanceList;
				}
				set { _hR_EmployeeAllowanceList = value; }
			}
			public List<HR_EmployeeBankAccount> HR_EmployeeBankAccountList
			{
				get
				{
				   if (_hR_EmployeeBankAccountList == null)
				   {
					  _hR_EmployeeBankAccountList = new List<HR_EmployeeBankAccount>();
				   }
				   return _hR_EmployeeBankAccountList;
				}
				set { _hR_EmployeeBankAccountList = value; }
			}
			public List<HR_EmployeeBasicDocument> HR_EmployeeBasicDocumentList
			{
				get
				{
				   if (_hR_EmployeeBasicDocumentList == null)
				   {
					  _hR_EmployeeBasicDocumentList = new List<HR_EmployeeBasicDocument>();
				   }
				   return _hR_EmployeeBasicDocumentList;
				}
				set { _hR_EmployeeBasicDocumentList = value; }
			}
			public List<HR_EmployeeCourse> HR_EmployeeCourseList
			{
				get
				{
				   if (_hR_EmployeeCourseList == null)
				   {
					  _hR_EmployeeCourseList = new List<HR_EmployeeCourse>();
				   }
				   return _hR_EmployeeCourseList;
				}
				set { _hR_EmployeeCourseList = value; }
			}
			public List<HR_EmployeeDeduction> HR_EmployeeDeductionList
			{
				get
				{
				   if (_hR_EmployeeDeductionList == null)
				   {
					  _hR_EmployeeDeductionList = new List<HR_EmployeeDeduction>();
				   }
				   return _hR_EmployeeDeductionList;
				}
				set { _hR_EmployeeDeductionList = value; }
			}
			public List<HR_EmployeeDependent> HR_EmployeeDependentList
			{
				get
				{
				   if (_hR_EmployeeDependentList == null)
				   {
					  _hR_EmployeeDependentList = new List<HR_EmployeeDependent>();
				   }
				   return _hR_EmployeeDependentList;
				}
				set { _hR_EmployeeDependentList = value; }
			}
			public List<HR_EmployeeEducation> HR_EmployeeEducationList
			{
				get
				{
				   if (_hR_EmployeeEducationList == null)
				   {
					  _hR_EmployeeEducationList = new List<HR_EmployeeEducation>();
				   }
				   return _hR_EmployeeEducationList;
				}
				set { _hR_EmployeeEducationList = value; }
			}
			public List<HR_EmployeeInsurance> HR_EmployeeInsuranceList
			{
				get
				{
				   if (_hR_EmployeeInsuranceList == null)
				   {
					  _hR_EmployeeInsuranceList = new List<HR_EmployeeInsurance>();
				   }
				   return _hR_EmployeeInsuranceList;
				}
				set { _hR_EmployeeInsuranceList = value; }
			}
			public List<HR_EmployeelFellowship> HR_EmployeelFellowshipList
			{
				get
				{
				   if (_hR_EmployeelFellowshipList == null)
				   {
					  _hR_EmployeelFellowshipList = new List<HR_EmployeelFellowship>();
				   }
				   return _hR_EmployeelFellowshipList;
				}
				set { _hR_EmployeelFellowshipList = value; }
			}
			public List<HR_EmployeeTravelTicket> HR_EmployeeTravelTicketList
			{
				get
				{
				   if (_hR_EmployeeTravelTicketList == null)
				   {
					  _hR_EmployeeTravelTicketList = new List<HR_EmployeeTravelTicket>();
				   }
				   return _hR_EmployeeTravelTicketList;
				}
				set { _hR_EmployeeTravelTicketList = value; }
			}
			public List<HR_EmployeeVacation> HR_EmployeeVacationList
			{
				get
				{
				   if (_hR_EmployeeVacationList == null)
				   {
					  _hR_EmployeeVacationList = new List<HR_EmployeeVacation>();
				   }
				   return _hR_EmployeeVacationList;
				}
				set { _hR_EmployeeVacationList = value; }
			}
			public List<HR_OverTime> HR_OverTimeList
			{
				get
				{
				   if (_hR_OverTimeList == null)
				   {
					  _hR_OverTimeList = new List<HR_OverTime>();
				   }
				   return _hR_OverTimeList;
				}
				set { _hR_OverTimeList = value; }
			}
			public List<HR_ShiftWork> HR_ShiftWorkList
			{
				get
				{
				   if (_hR_ShiftWorkList == null)
				   {
					  _hR_ShiftWorkList = new List<HR_ShiftWork>();
				   }
				   return _hR_ShiftWorkList;
				}
				set { _hR_ShiftWorkList = value; }
			}
			public List<HR_WorkExperience> HR_WorkExperienceList
			{
				get
				{
				   if (_hR_WorkExperienceList == null)
				   {
					  _hR_WorkExperienceList = new List<HR_WorkExperience>();
				   }
				   return _hR_WorkExperienceList;
				}
				set { _hR_WorkExperienceList = value; }
			}
			public List<IncomeStatement> IncomeStatementList
			{
				get
				{
				   if (_incomeStatementList == null)
				   {
					  _incomeStatementList = new List<IncomeStatement>();
				   }
				   return _incomeStatementList;
				}
				set { _incomeStatementList = value; }
			}
			public List<IncomeStatementCategory> IncomeStatementCategoryList
			{
				get
				{
				   if (_incomeStatementCategoryList == null)
				   {
					  _incomeStatementCategoryList = new List<IncomeStatementCategory>();
				   }
				   return _incomeStatementCategoryList;
				}
				set { _incomeStatementCategoryList = value; }
			}
			public List<Payment> PaymentList
			{
				get
				{
				   if (_paymentList == null)
				   {
					  _paymentList = new List<Payment>();
				   }
				   return _paymentList;
				}
				set { _paymentList = value; }
			}
			public List<Project> ProjectList
			{
				get
				{
				   if (_projectList == null)
				   {
					  _projectList = new List<Project>();
				   }
				   return _projectList;
				}
				set { _projectList = value; }
			}
			public List<ProjectBalance> ProjectBalanceList
			{
				get
				{
				   if (_projectBalanceList == null)
				   {
					  _projectBalanceList = new List<ProjectBalance>();
				   }
				   return _projectBalanceList;
				}
				set { _projectBalanceList = value; }
			}
			public List<PU_PurchaseInvoice> PU_PurchaseInvoiceList
			{
				get
				{
				   if (_pU_PurchaseInvoiceList == null)
				   {
					  _pU_PurchaseInvoiceList = new List<PU_PurchaseInvoice>();
				   }
				   return _pU_PurchaseInvoiceList;
				}
				set { _pU_PurchaseInvoiceList = value; }
			}
			public List<PU_PurchaseReturn> PU_PurchaseReturnList
			{
				get
				{
				   if (_pU_PurchaseReturnList == null)
				   {
					  _pU_PurchaseReturnList = new List<PU_PurchaseReturn>();
				   }
				   return _pU_PurchaseReturnList;
				}
				set { _pU_PurchaseReturnList = value; }
			}
			public List<PU_Supplier> PU_SupplierList
			{
				get
				{
				   if (_pU_SupplierList == null)
				   {
					  _pU_SupplierList = new List<PU_Supplier>();
				   }
				   return _pU_SupplierList;
				}
				set { _pU_SupplierList = value; }
			}
			public List<Receipt> ReceiptList
			{
				get
				{
				   if (_receiptList == null)
				   {
					  _receiptList = new List<Receipt>();
				   }
				   return _receiptList;
				}
				set { _receiptList = value; }
			}
			public List<SA_Customer> SA_CustomerList
			{
				get
				{
				   if (_sA_CustomerList == null)
				   {
					  _sA_CustomerList = new List<SA_Customer>();
				   }
				   return _sA_CustomerList;
				}
				set { _sA_CustomerList = value; }
			}
			public List<SA_CustomerNotice> SA_CustomerNoticeList
			{
				get
				{
				   if (_sA_CustomerNoticeList == null)
				   {
					  _sA_CustomerNoticeList = new List<SA_CustomerNotice>();
				   }
				   return _sA_CustomerNoticeList;
				}
				set { _sA_CustomerNoticeList = value; }
			}
			public List<SA_CustomerNoticeDetail> SA_CustomerNoticeDetailList
			{
				get
				{
				   if (_sA_CustomerNoticeDetailList == null)
				   {
					  _sA_CustomerNoticeDetailList = new List<SA_CustomerNoticeDetail>();
				   }
				   return _sA_CustomerNoticeDetailList;
				}
				set { _sA_CustomerNoticeDetailList = value; }
			}
			public List<SA_SalesArea> SA_SalesAreaList
			{
				get
				{
				   if (_sA_SalesAreaList == null)
				   {
					  _sA_SalesAreaList = new List<SA_SalesArea>();
				   }
				   return _sA_SalesAreaList;
				}
				set { _sA_SalesAreaList = value; }
			}
			public List<SA_SalesInvoice> SA_SalesInvoiceList
			{
				get
				{
				   if (_sA_SalesInvoiceList == null)
				   {
					  _sA_SalesInvoiceList = new List<SA_SalesInvoice>();
				   }
				   return _sA_SalesInvoiceList;
				}
				set { _sA_SalesInvoiceList = value; }
			}
			public List<SA_SalesReturn> SA_SalesReturnList
			{
				get
				{
				   if (_sA_SalesReturnList == null)
				   {
					  _sA_SalesReturnList = new List<SA_SalesReturn>();
				   }
				   return _sA_SalesReturnList;
				}
				set { _sA_SalesReturnList = value; }
			}
			public List<SecondAnalysis> SecondAnalysisList
			{
				get
				{
				   if (_secondAnalysisList == null)
				   {
					  _secondAnalysisList = new List<SecondAnalysis>();
				   }
				   return _secondAnalysisList;
				}
				set { _secondAnalysisList = value; }
			}
			public List<SecondAnalysisBalance> SecondAnalysisBalanceList
			{
				get
				{
				   if (_secondAnalysisBalanceList == null)
				   {
					  _secondAnalysisBalanceList = new List<SecondAnalysisBalance>();
				   }
				   return _secondAnalysisBalanceList;
				}
				set { _secondAnalysisBalanceList = value; }
			}
			public List<ST_Item> ST_ItemList
			{
				get
				{
				   if (_sT_ItemList == null)
				   {
					  _sT_ItemList = new List<ST_Item>();
				   }
				   return _sT_ItemList;
				}
				set { _sT_ItemList = value; }
			}
			public List<ST_ItemCostPrice> ST_ItemCostPriceList
			{
				get
				{
				   if (_sT_ItemCostPriceList == null)
				   {
					  _sT_ItemCostPriceList = new List<ST_ItemCostPrice>();
				   }
				   return _sT_ItemCostPriceList;
				}
				set { _sT_ItemCostPriceList = value; }
			}
			public List<ST_ItemDamage> ST_ItemDamageList
			{
				get
				{
				   if (_sT_ItemDamageList == null)
				   {
					  _sT_ItemDamageList = new List<ST_ItemDamage>();
				   }
				   return _sT_ItemDamageList;
				}
				set { _sT_ItemDamageList = value; }
			}
			public List<ST_ItemGroup> ST_ItemGroupList
			{
				get
				{
				   if (_sT_ItemGroupList == null)
				   {
					  _sT_ItemGroupList = new List<ST_ItemGroup>();
				   }
				   return _sT_ItemGroupList;
				}
				set { _sT_ItemGroupList = value; }
			}
			public List<ST_ItemStock> ST_ItemStockList
			{
				get
				{
				   if (_sT_ItemStockList == null)
				   {
					  _sT_ItemStockList = new List<ST_ItemStock>();
				   }
				   return _sT_ItemStockList;
				}
				set { _sT_ItemStockList = value; }
			}
			public List<ST_ItemTransfer> ST_ItemTransferList
			{
				get
				{
				   if (_sT_ItemTransferList == null)
				   {
					  _sT_ItemTransferList = new List<ST_ItemTransfer>();
				   }
				   return _sT_ItemTransferList;
				}
				set { _sT_ItemTransferList = value; }
			}
			public List<ST_Store> ST_StoreList
			{
				get
				{
				   if (_sT_StoreList == null)
				   {
					  _sT_StoreList = new List<ST_Store>();
				   }
				   return _sT_StoreList;
				}
				set { _sT_StoreList = value; }
			}
			public List<TrialBalance> TrialBalanceList
			{
				get
				{
				   if (_trialBalanceList == null)
				   {
					  _trialBalanceList = new List<TrialBalance>();
				   }
				   return _trialBalanceList;
				}
				set { _trialBalanceList = value; }
			}
			public List<CompanyAccounts> CompanyAccountsList
			{
				get
				{
				   if (_companyAccountsList == null)
				   {
					  _companyAccountsList = new List<CompanyAccounts>();
				   }
				   return _companyAccountsList;
				}
				set { _companyAccountsList = value; }
			}
			#endregion
			
			#region Methods
			/// <summary>
			/// Makes a shallow copy. Scalar fields are copied by value. Each child list is copied
			/// by reference, so both instances share the same list objects. Reading each list
			/// through its property also creates an empty list on this instance if the field was
			/// null.
			/// </summary>
			public CompanyEntityData Copy()
			{
				// The new object starts with every list field null. Each list assignment further
				// down replaces that null with the reference read from this instance.
				CompanyEntityData _tmp = new CompanyEntityData();
				// Scalars are plain assignments. For strings this shares one immutable instance,
				// which behaves like a value copy because a string cannot be changed in place.
				_tmp.CompanyId = this.CompanyId;
				_tmp.Address1Arabic = this.Address1Arabic;
				_tmp.Address1English = this.Address1English;
				_tmp.Address2Arabic = this.Address2Arabic;
				_tmp.Address2English = this.Address2English;
				_tmp.CityArabic = this.CityArabic;
				_tmp.CityEnglish = this.CityEnglish;
				_tmp.CompanyLogo = this.CompanyLogo;
				_tmp.CountryArabic = this.CountryArabic;
				_tmp.CountryEnglish = this.CountryEnglish;
				_tmp.EMail = this.EMail;
				_tmp.Fax = this.Fax;
				_tmp.NameArabic = this.NameArabic;
				_tmp.NameEnglish = this.NameEnglish;
				_tmp.Notes = this.Notes;
				_tmp.Phone = this.Phone;
				_tmp.RegionArabic = this.RegionArabic;
				_tmp.RegionEnglish = this.RegionEnglish;
				_tmp.WebSite = this.WebSite;
				// From here on, the new data object gets the same list references as this one, not
				// new lists.
				_tmp.AccountList = this.AccountList;
				// For example, if the source never read AccountBalanceList, the getter here
				// creates one empty list and both objects point to it. An item added later through
				// either object then shows up in both.
				_tmp.AccountBalanceList = this.AccountBalanceList;
				_tmp.ActivityList = this.ActivityList;
				_tmp.ActivityBalanceList = this.ActivityBalanceList;
				_tmp.BalanceSheetList = this.BalanceSheetList;
				_tmp.BalanceSheetCategoryList = this.BalanceSheetCategoryList;
				_tmp.BankList = this.BankList;
				_tmp.BoxList = this.BoxList;
				_tmp.BranchList = this.BranchList;
				_tmp.BranchBalanceList = this.BranchBalanceList;
				_tmp.CompanySettingList = this.CompanySettingList;
				_tmp.CostCenterList = this.CostCenterList;
				_tmp.CostCenterBalanceList = this.CostCenterBalanceList;
				_tmp.CurrencyCostList = this.CurrencyCostList;
				_tmp.EntryList = this.EntryList;
				_tmp.EntryDetailList = this.EntryDetailList;
				_tmp.EstimateBudgetAccountList = this.EstimateBudgetAccountList;
				_tmp.EstimatedBudgetList = this.EstimatedBudgetList;
				_tmp.FA_FixedAssetList = this.FA_FixedAssetList;
				_tmp.FA_FixedAssetDetailList = this.FA_FixedAssetDetailList;
				_tmp.FA_TransactionList = this.FA_TransactionList;
				_tmp.FirstAnalysisList = this.FirstAnalysisList;
				_tmp.FirstAnalysisBalanceList = this.FirstAnalysisBalanceList;
				_tmp.FiscalYearList = this.FiscalYearList;
				_tmp.HR_EmployeeList = this.HR_EmployeeList;
				_tmp.HR_EmployeeAbsentList = this.HR_EmployeeAbsentList;
				_tmp.HR_EmployeeAllowanceList = this.HR_EmployeeAllowanceList;
				_tmp.HR_EmployeeBankAccountList = this.HR_EmployeeBankAccountList;
				_tmp.HR_EmployeeBasicDocumentList = this.HR_EmployeeBasicDocumentList;
				_tmp.HR_EmployeeCourseList = this.HR_EmployeeCourseList;
				_tmp.HR_EmployeeDeductionList = this.HR_EmployeeDeductionList;
				_tmp.HR_EmployeeDependentList = this.HR_EmployeeDependentList;
				_tmp.HR_EmployeeEducationList = this.HR_EmployeeEducationList;
				_tmp.HR_EmployeeInsuranceList = this.HR_EmployeeInsuranceList;
				_tmp.HR_EmployeelFellowshipList = this.HR_EmployeelFellowshipList;
				_tmp.HR_EmployeeTravelTicketList = this.HR_EmployeeTravelTicketList;
				_tmp.HR_EmployeeVacationList = this.HR_EmployeeVacationList;
				_tmp.HR_OverTimeList = this.HR_OverTimeList;
				_tmp.HR_ShiftWorkList = this.HR_ShiftWorkList;
				_tmp.HR_WorkExperienceList = this.HR_WorkExperienceList;
				_tmp.IncomeStatementList = this.IncomeStatementList;
				_tmp.IncomeStatementCategoryList = this.IncomeStatementCategoryList;
				_tmp.PaymentList = this.PaymentList;
				_tmp.ProjectList = this.ProjectList;
				_tmp.ProjectBalanceList = this.ProjectBalanceList;
				_tmp.PU_PurchaseInvoiceList = this.PU_PurchaseInvoiceList;
				_tmp.PU_PurchaseReturnList = this.PU_PurchaseReturnList;
				_tmp.PU_SupplierList = this.PU_SupplierList;
				_tmp.ReceiptList = this.ReceiptList;
				_tmp.SA_CustomerList = this.SA_CustomerList;
				_tmp.SA_CustomerNoticeList = this.SA_CustomerNoticeList;
				_tmp.SA_CustomerNoticeDetailList = this.SA_CustomerNoticeDetailList;
				_tmp.SA_SalesAreaList = this.SA_SalesAreaList;
				_tmp.SA_SalesInvoiceList = this.SA_SalesInvoiceList;
				_tmp.SA_SalesReturnList = this.SA_SalesReturnList;
				_tmp.SecondAnalysisList = this.SecondAnalysisList;
				_tmp.SecondAnalysisBalanceList = this.SecondAnalysisBalanceList;
				_tmp.ST_ItemList = this.ST_ItemList;
				_tmp.ST_ItemCostPriceList = this.ST_ItemCostPriceList;
				_tmp.ST_ItemDamageList = this.ST_ItemDamageList;
				_tmp.ST_ItemGroupList = this.ST_ItemGroupList;
				_tmp.ST_ItemStockList = this.ST_ItemStockList;
				_tmp.ST_ItemTransferList = this.ST_ItemTransferList;
				_tmp.ST_StoreList = this.ST_StoreList;
				_tmp.TrialBalanceList = this.TrialBalanceList;
				// Last list assignment. A list field left out of this method would come out null
				// in the copy and be recreated empty on first read. Copies, AcceptChanges
				// snapshots and CancelChanges results would then hold an empty list for it instead
				// of the shared one.
				_tmp.CompanyAccountsList = this.CompanyAccountsList;
				// The returned object has no link to any Company. Company.Copy, AcceptChanges and
				// CancelChanges each call this method and place the result into their own data
				// fields.
				return _tmp;
			}
			
			/// <summary>
			/// Returns the same shallow copy as Copy, typed as object for ICloneable.
			/// </summary>
			public object Clone()
			{
				// The result is boxed as object, so callers must cast it back to CompanyEntityData
				// to reach the fields.
				return Copy();
			}
			 
			/// <summary>
			/// CompanyId is always written because it cannot be null. Each string field is written
			/// only when it is not null, and child lists are never included.
			/// </summary>
			public override string ToString()
			{
				// The text is a run of element-like lines with no enclosing root element. Each
				// line ends with Environment.NewLine, so the separator depends on the platform the
				// code runs on.
				StringBuilder sb = new StringBuilder();
				// The identifier is formatted with Int32.ToString under the current culture. For
				// an id of 42, this line appends <CompanyId>42</CompanyId> and a newline.
				sb.AppendFormat("<CompanyId>{0}</CompanyId>{1}", this.CompanyId.ToString(), Environment.NewLine);
				// An empty string is not null, so a field set to "" still produces an element with
				// no content, such as <Address1Arabic></Address1Arabic>. Only a null field is left
				// out.
				if (this.Address1Arabic != null) {
					sb.AppendFormat("<Address1Arabic>{0}</Address1Arabic>{1}", this.Address1Arabic.ToString(), Environment.NewLine);
				}
				// Every later field repeats the same null test, so the elements always appear in
				// declaration order, whatever order the values were set in.
				if (this.Address1English != null) {
					sb.AppendFormat("<Address1English>{0}</Address1English>{1}", this.Address1English.ToString(), Environment.NewLine);
				}
				if (this.Address2Arabic != null) {
					sb.AppendFormat("<Address2Arabic>{0}</Address2Arabic>{1}", this.Address2Arabic.ToString(), Environment.NewLine);
				}
				if (this.Address2English != null) {
					sb.AppendFormat("<Address2English>{0}</Address2English>{1}", this.Address2English.ToString(), Environment.NewLine);
				}
				if (this.CityArabic != null) {
					sb.AppendFormat("<CityArabic>{0}</CityArabic>{1}", this.CityArabic.ToString(), Environment.NewLine);
				}
				if (this.CityEnglish != null) {
					sb.AppendFormat("<CityEnglish>{0}</CityEnglish>{1}", this.CityEnglish.ToString(), Environment.NewLine);
				}
				if (this.CompanyLogo != null) {
					sb.AppendFormat("<CompanyLogo>{0}</CompanyLogo>{1}", this.CompanyLogo.ToString(), Environment.NewLine);
				}
				if (this.CountryArabic != null) {
					sb.AppendFormat("<CountryArabic>{0}</CountryArabic>{1}", this.CountryArabic.ToString(), Environment.NewLine);
				}
				if (this.CountryEnglish != null) {
					sb.AppendFormat("<CountryEnglish>{0}</CountryEnglish>{1}", this.CountryEnglish.ToString(), Environment.NewLine);
				}
				if (this.EMail != null) {
					sb.AppendFormat("<EMail>{0}</EMail>{1}", this.EMail.ToString(), Environment.NewLine);
				}
				if (this.Fax != null) {
					sb.AppendFormat("<Fax>{0}</Fax>{1}", this.Fax.ToString(), Environment.NewLine);
				}
				if (this.NameArabic != null) {
					sb.AppendFormat("<NameArabic>{0}</NameArabic>{1}", this.NameArabic.ToString(), Environment.NewLine);
				}
				if (this.NameEnglish != null) {
					sb.AppendFormat("<NameEnglish>{0}</NameEnglish>{1}", this.NameEnglish.ToString(), Environment.NewLine);
				}
				if (this.Notes != null) {
					sb.AppendFormat("<Notes>{0}</Notes>{1}", this.Notes.ToString(), Environment.NewLine);
				}
				if (this.Phone != null) {
					sb.AppendFormat("<Phone>{0}</Phone>{1}", this.Phone.ToString(), Environment.NewLine);
				}
				if (this.RegionArabic != null) {
					sb.AppendFormat("<RegionArabic>{0}</RegionArabic>{1}", this.RegionArabic.ToString(), Environment.NewLine);
				}
				if (this.RegionEnglish != null) {
					sb.AppendFormat("<RegionEnglish>{0}</RegionEnglish>{1}", this.RegionEnglish.ToString(), Environment.NewLine);
				}
				// WebSite is the last element written. Nothing follows it except the newline that
				// ends its own line.
				if (this.WebSite != null) {
					sb.AppendFormat("<WebSite>{0}</WebSite>{1}", this.WebSite.ToString(), Environment.NewLine);
				}
				// With only CompanyId 7 and NameEnglish set, the result is two lines: the
				// CompanyId element first, then the NameEnglish element, each ending in a newline.
				return sb.ToString();
			}
			#endregion
				
		}
		#endregion
		
		#region Variables and Properties
		
		/// <summary>
		/// Current values. Setters write here, and CancelChanges overwrites this from the baseline.
		/// </summary>
		private CompanyEntityData _entityData;
		/// <summary>
		/// Baseline for change detection. Only the constructors, Copy and AcceptChanges replace it.
		/// </summary>
		private CompanyEntityData _originalData;

		#region Initialize Data

		/// <summary>
		/// Both the current values and the baseline start empty and equal, so a new instance
		/// reports no changed data.
		/// </summary>
		public Company()
		{
			// The two data objects are separate instances. Nothing written to the current values
			// reaches the baseline until AcceptChanges copies it across.
			_entityData = new CompanyEntityData();
			// The baseline holds CompanyId 0 and null strings, the same as the fresh current
			// values, so HasDataChanged starts false and ChangedProperties starts empty.
			_originalData = new CompanyEntityData();
		}

		/// <summary>
		/// Fills only the current values. _originalData stays empty, with CompanyId 0 and every
		/// string null. HasDataChanged therefore reports a change for any non-default argument
		/// until AcceptChanges is called.
		/// </summary>
		public Company(
			Int32 companyId,
			String address1Arabic,
			String address1English,
			String address2Arabic,
			String address2English,
			String cityArabic,
			String cityEnglish,
			String companyLogo,
			String countryArabic,
			String countryEnglish,
			String eMail,
			String fax,
			String nameArabic,
			String nameEnglish,
			String notes,
			String phone,
			String regionArabic,
			String regionEnglish,
			String webSite
		)
		{
			// Both objects are created before any field is assigned, as in the parameterless
			// constructor, so neither data field is null once construction ends.
			_entityData = new CompanyEntityData();
			_originalData = new CompanyEntityData();
			// Values go straight into the data object and not through the property setters. No
			// changing or changed notification is raised here, and the entity state is not moved
			// to Modified.
			_entityData.CompanyId = companyId;
			_entityData.Address1Arabic = address1Arabic;
			_entityData.Address1English = address1English;
			_entityData.Address2Arabic = address2Arabic;
			_entityData.Address2English = address2English;
			_entityData.CityArabic = cityArabic;
			_entityData.CityEnglish = cityEnglish;
			_entityData.CompanyLogo = companyLogo;
			_entityData.CountryArabic = countryArabic;
			_entityData.CountryEnglish = countryEnglish;
			_entityData.EMail = eMail;
			_entityData.Fax = fax;
			_entityData.NameArabic = nameArabic;
			_entityData.NameEnglish = nameEnglish;
			_entityData.Notes = notes;
			_entityData.Phone = phone;
			_entityData.RegionArabic = regionArabic;
			_entityData.RegionEnglish = regionEnglish;
			// The child lists are not touched, so they stay null until first read and are then
			// created empty on demand.
			_entityData.WebSite = webSite;
		}

		/// <summary>
		/// Builds the entity the same way as the field constructor. The values go into the current
		/// data only, and the baseline stays empty.
		/// </summary>
		public static Company CreateCompany(
			Int32 companyId,
			String address1Arabic,
			String address1English,
			String address2Arabic,
			String address2English,
			String cityArabic,
			String cityEnglish,
			String companyLogo,
			String countryArabic,
			String countryEnglish,
			String eMail,
			String fax,
			String nameArabic,
			String nameEnglish,
			String notes,
			String phone,
			String regionArabic,
			String regionEnglish,
			String webSite
		)
		{
			// The parameterless constructor is used so that both data objects exist before the
			// fields are assigned.
			Company _tmp = new Company();
			// The fields are written on the private data object of the new instance, which a
			// static member of the same class may access. This skips the setters just as the field
			// constructor does.
			_tmp._entityData.CompanyId = companyId;
			_tmp._entityData.Address1Arabic = address1Arabic;
			_tmp._entityData.Address1English = address1English;
			_tmp._entityData.Address2Arabic = address2Arabic;
			_tmp._entityData.Address2English = address2English;
			_tmp._entityData.CityArabic = cityArabic;
			_tmp._entityData.CityEnglish = cityEnglish;
			_tmp._entityData.CompanyLogo = companyLogo;
			_tmp._entityData.CountryArabic = countryArabic;
			_tmp._entityData.CountryEnglish = countryEnglish;
			_tmp._entityData.EMail = eMail;
			_tmp._entityData.Fax = fax;
			_tmp._entityData.NameArabic = nameArabic;
			_tmp._entityData.NameEnglish = nameEnglish;
			_tmp._entityData.Notes = notes;
			_tmp._entityData.Phone = phone;
			_tmp._entityData.RegionArabic = regionArabic;
			_tmp._entityData.RegionEnglish = regionEnglish;
			_tmp._entityData.WebSite = webSite;
			// A caller that wants these values treated as already stored must call AcceptChanges
			// on the result. Otherwise HasDataChanged is true whenever any argument differs from 0
			// or null.
			return _tmp;
		}
		
		#endregion Initialize Data
		
		#region Public Properties
			
		/// <summary>
		/// Changing the identifier also writes the new value into every loaded child record, so the
		/// children stay linked to this company. This cascade applies only to items already in the
		/// lists.
		/// </summary>
		public Int32 CompanyId
		{
			// Returns the current value only. The baseline identifier is read through
			// OriginalData.
			get {return _entityData.CompanyId;}
			set 
			{
				// An equal value returns early, with no events, no cascade and no state change.
				if (this._entityData.CompanyId != value)
				{
					// The changing notification is raised before any field or child is updated, so
					// listeners still see the old identifier.
					SendPropertyChanging();
					// The new value is stored first, so each child below receives the updated
					// identifier.
					this._entityData.CompanyId = value;	
					// Each foreach reads its list through the lazy getter, so a list that was null
					// is created empty here and its loop does nothing. After one change of
					// CompanyId, every list field of the current data is non-null.
					foreach (Account o in this._entityData.AccountList)
					{
						// Every item in every list is dereferenced, so the lists must not contain
						// null. A null item raises NullReferenceException part way through the
						// cascade, after the new identifier is already stored.
						o.CompanyId = this._entityData.CompanyId;
					}
					// Example: changing CompanyId from 3 to 5 with two accounts and one account
					// balance loaded sets all three children to 5. A child added to AccountList
					// afterwards keeps whatever CompanyId it was given.
					foreach (AccountBalance o in this._entityData.AccountBalanceList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (Activity o in this._entityData.ActivityList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (ActivityBalance o in this._entityData.ActivityBalanceList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (BalanceSheet o in this._entityData.BalanceSheetList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (BalanceSheetCategory o in this._entityData.BalanceSheetCategoryList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (Bank o in this._entityData.BankList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (Box o in this._entityData.BoxList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (Branch o in this._entityData.BranchList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (BranchBalance o in this._entityData.BranchBalanceList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (CompanySetting o in this._entityData.CompanySettingList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (CostCenter o in this._entityData.CostCenterList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (CostCenterBalance o in this._entityData.CostCenterBalanceList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (CurrencyCost o in this._entityData.CurrencyCostList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (Entry o in this._entityData.EntryList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (EntryDetail o in this._entityData.EntryDetailList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (EstimateBudgetAccount o in this._entityData.EstimateBudgetAccountList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (EstimatedBudget o in this._entityData.EstimatedBudgetList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (FA_FixedAsset o in this._entityData.FA_FixedAssetList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (FA_FixedAssetDetail o in this._entityData.FA_FixedAssetDetailList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (FA_Transaction o in this._entityData.FA_TransactionList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (FirstAnalysis o in this._entityData.FirstAnalysisList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (FirstAnalysisBalance o in this._entityData.FirstAnalysisBalanceList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (FiscalYear o in this._entityData.FiscalYearList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					// Employees are updated the same way as every other list. Each child receives
					// the same stored identifier, so the order in which the lists are visited does
					// not affect the values written.
					foreach (HR_Employee o in this._entityData.HR_EmployeeList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (HR_EmployeeAbsent o in this._entityData.HR_EmployeeAbsentList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (HR_EmployeeAllowance o in this._entityData.HR_EmployeeAllowanceList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (HR_EmployeeBankAccount o in this._entityData.HR_EmployeeBankAccountList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (HR_EmployeeBasicDocument o in this._entityData.HR_EmployeeBasicDocumentList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (HR_EmployeeCourse o in this._entityData.HR_EmployeeCourseList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (HR_EmployeeDeduction o in this._entityData.HR_EmployeeDeductionList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (HR_EmployeeDependent o in this._entityData.HR_EmployeeDependentList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (HR_EmployeeEducation o in this._entityData.HR_EmployeeEducationList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (HR_EmployeeInsurance o in this._entityData.HR_EmployeeInsuranceList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (HR_EmployeelFellowship o in this._entityData.HR_EmployeelFellowshipList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (HR_EmployeeTravelTicket o in this._entityData.HR_EmployeeTravelTicketList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (HR_EmployeeVacation o in this._entityData.HR_EmployeeVacationList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (HR_OverTime o in this._entityData.HR_OverTimeList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (HR_ShiftWork o in this._entityData.HR_ShiftWorkList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (HR_WorkExperience o in this._entityData.HR_WorkExperienceList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (IncomeStatement o in this._entityData.IncomeStatementList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (IncomeStatementCategory o in this._entityData.IncomeStatementCategoryList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					// The lists are walked one after another in a fixed order. If a child's
					// CompanyId setter throws, lists visited earlier hold the new identifier,
					// later ones keep the old one, and no changed notification or state change
					// follows.
					foreach (Payment o in this._entityData.PaymentList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (Project o in this._entityData.ProjectList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (ProjectBalance o in this._entityData.ProjectBalanceList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (PU_PurchaseInvoice o in this._entityData.PU_PurchaseInvoiceList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (PU_PurchaseReturn o in this._entityData.PU_PurchaseReturnList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (PU_Supplier o in this._entityData.PU_SupplierList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (Receipt o in this._entityData.ReceiptList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (SA_Customer o in this._entityData.SA_CustomerList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					// For this list, the company identifier is written to the child's CompanyId
					// member.
					foreach (SA_CustomerNotice o in this._entityData.SA_CustomerNoticeList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (SA_CustomerNoticeDetail o in this._entityData.SA_CustomerNoticeDetailList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (SA_SalesArea o in this._entityData.SA_SalesAreaList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (SA_SalesInvoice o in this._entityData.SA_SalesInvoiceList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (SA_SalesReturn o in this._entityData.SA_SalesReturnList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (SecondAnalysis o in this._entityData.SecondAnalysisList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (SecondAnalysisBalance o in this._entityData.SecondAnalysisBalanceList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (ST_Item o in this._entityData.ST_ItemList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (ST_ItemCostPrice o in this._entityData.ST_ItemCostPriceList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (ST_ItemDamage o in this._entityData.ST_ItemDamageList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (ST_ItemGroup o in this._entityData.ST_ItemGroupList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (ST_ItemStock o in this._entityData.ST_ItemStockList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (ST_ItemTransfer o in this._entityData.ST_ItemTransferList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (ST_Store o in this._entityData.ST_StoreList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					foreach (TrialBalance o in this._entityData.TrialBalanceList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					// This is the last list. A child list added to CompanyEntityData needs a loop
					// here too, or its items keep the old identifier after a change.
					foreach (CompanyAccounts o in this._entityData.CompanyAccountsList)
					{
						o.CompanyId = this._entityData.CompanyId;
					}
					// The changed notification is raised only after every child has been updated.
					SendPropertyChanged("CompanyId");
					// Only an unchanged entity moves to Modified. Any other state, such as a new
					// or deleted entity, is kept as it is.
					if(this._entityState == EntityState.Unchanged)
					{
						// Only the state moves here, and _originalData is left alone. If CompanyId
						// goes from 3 to 5 and back to 3, the state stays Modified while
						// HasDataChanged returns false, because no setter ever moves the state
						// back.
						this._entityState = EntityState.Modified;
					}
				}
			}
		}
				
		/// <summary>
		/// Validation accepts lengths from 0 up to Int32.MaxValue, both inclusive, so any string
		/// length passes this check.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 2147483647.")]
		public String Address1Arabic
		{
			// Returns the current value, which may be null. Nothing here substitutes an empty
			// string.
			get {return _entityData.Address1Arabic;}
			set 
			{
				// String comparison is by value, so setting an equal string raises no events and
				// leaves the state as it is. A change from null to an empty string counts as a
				// change.
				if (this._entityData.Address1Arabic != value)
				{
					// The changing notification comes before the assignment and the changed
					// notification comes after it. Keep that order when adding fields.
					SendPropertyChanging();
					this._entityData.Address1Arabic = value;	
					// The changed notification fires after the write, so a handler that reads
					// Address1Arabic sees the new value.
					SendPropertyChanged("Address1Arabic");

					// Only an unchanged entity moves to Modified, so a new entity is not turned
					// into an update.
					if(this._entityState == EntityState.Unchanged)
					{
						// After AcceptChanges or CancelChanges the state is Unchanged again, so
						// the next assignment that differs from the current value marks the entity
						// Modified once more.
						this._entityState = EntityState.Modified;
					}
				}
			}
		}
				
		/// <summary>
		/// Same upper limit as Address1Arabic, Int32.MaxValue, so every length passes. The message
		/// template is used only if validation fails.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 2147483647.")]
		public String Address1English
		{
			get {return _entityData.Address1English;}
			set 
			{
				if (this._entityData.Address1English != value)
				{
					// SendPropertyChanging takes no property name, while SendPropertyChanged gets
					// the name as a literal. ChangedProperties returns the same literals, so
					// renaming a property means changing the string in both places.
					SendPropertyChanging();
					this._entityData.Address1English = value;	
					SendPropertyChanged("Address1English");

					if(this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
				}
			}
		}
				
		/// <summary>
		/// The Address2 fields carry the same unlimited length rule as the Address1 pair.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 2147483647.")]
		public String Address2Arabic
		{
			get {return _entityData.Address2Arabic;}
			set 
			{
				if (this._entityData.Address2Arabic != value)
				{
					SendPropertyChanging();
					this._entityData.Address2Arabic = value;	
					SendPropertyChanged("Address2Arabic");

					if(this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
				}
			}
		}
				
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 2147483647.")]
		public String Address2English
		{
			get {return _entityData.Address2English;}
			set 
			{
				if (this._entityData.Address2English != value)
				{
					SendPropertyChanging();
					this._entityData.Address2English = value;	
					SendPropertyChanged("Address2English");

					if(this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
				}
			}
		}
				
		/// <summary>
		/// Validation accepts lengths from 0 to 200, both inclusive. A 201-character city name
		/// fails when the entity is validated, but the setter itself does not reject it.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 200, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 200.")]
		public String CityArabic
		{
			// Like every getter here, this reads the current data and not the baseline, so it
			// shows edits that have not been accepted.
			get {return _entityData.CityArabic;}
			set 
			{
				if (this._entityData.CityArabic != value)
				{
					SendPropertyChanging();
					this._entityData.CityArabic = value;	
					SendPropertyChanged("CityArabic");

					if(this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
				}
			}
		}
				
		/// <summary>
		/// CityEnglish shares the 200-character limit with CityArabic. A value of exactly 200
		/// characters passes, and one of 201 fails.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 200, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 200.")]
		public String CityEnglish
		{
			get {return _entityData.CityEnglish;}
			set 
			{
				if (this._entityData.CityEnglish != value)
				{
					SendPropertyChanging();
					this._entityData.CityEnglish = value;	
					SendPropertyChanged("CityEnglish");

					if(this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
				}
			}
		}
				
		/// <summary>
		/// The logo is held as a string limited to 200 characters, both ends inclusive.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 200, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 200.")]
		public String CompanyLogo
		{
			// Returns the stored text exactly as it was set. Nothing is resolved or loaded from it
			// here.
			get {return _entityData.CompanyLogo;}
			set 
			{
				if (this._entityData.CompanyLogo != value)
				{
					SendPropertyChanging();
					this._entityData.CompanyLogo = value;	
					SendPropertyChanged("CompanyLogo");

					if(this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
				}
			}
		}
				
		/// <summary>
		/// The country fields share the 200 limit with the city and region fields.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 200, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 200.")]
		public String CountryArabic
		{
			get {return _entityData.CountryArabic;}
			set 
			{
				if (this._entityData.CountryArabic != value)
				{
					SendPropertyChanging();
					this._entityData.CountryArabic = value;	
					SendPropertyChanged("CountryArabic");

					if(this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
				}
			}
		}
				
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 200, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 200.")]
		public String CountryEnglish
		{
			get {return _entityData.CountryEnglish;}
			set 
			{
				if (this._entityData.CountryEnglish != value)
				{
					SendPropertyChanging();
					this._entityData.CountryEnglish = value;	
					SendPropertyChanged("CountryEnglish");

					if(this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
				}
			}
		}
				
		/// <summary>
		/// Validation checks only the length, 0 to 200 characters. The format of the address is not
		/// checked here.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 200, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 200.")]
		public String EMail
		{
			get {return _entityData.EMail;}
			set 
			{
				// The comparison is ordinal and case-sensitive, so replacing "abc" with "ABC"
				// counts as a change and raises both notifications.
				if (this._entityData.EMail != value)
				{
					SendPropertyChanging();
					this._entityData.EMail = value;	
					SendPropertyChanged("EMail");

					if(this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
				}
			}
		}
				
		/// <summary>
		/// Validation accepts 0 to 20 characters, both inclusive. For example, a 21-character fax
		/// number fails validation, but assignment still succeeds.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 20, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 20.")]
		public String Fax
		{
			get {return _entityData.Fax;}
			set 
			{
				if (this._entityData.Fax != value)
				{
					SendPropertyChanging();
					this._entityData.Fax = value;	
					SendPropertyChanged("Fax");

					if(this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
				}
			}
		}
				
		/// <summary>
		/// The name fields use the Int32.MaxValue limit, so their validators accept every length,
		/// zero included.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 2147483647.")]
		public String NameArabic
		{
			get {return _entityData.NameArabic;}
			set 
			{
				if (this._entityData.NameArabic != value)
				{
					SendPropertyChanging();
					this._entityData.NameArabic = value;	
					SendPropertyChanged("NameArabic");

					if(this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
				}
			}
		}
				
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 2147483647.")]
		public String NameEnglish
		{
			get {return _entityData.NameEnglish;}
			set 
			{
				if (this._entityData.NameEnglish != value)
				{
					SendPropertyChanging();
					this._entityData.NameEnglish = value;	
					SendPropertyChanged("NameEnglish");

					if(this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
				}
			}
		}
				
		/// <summary>
		/// Notes also use the Int32.MaxValue limit, and ToString writes the full text however long
		/// it is.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 2147483647.")]
		public String Notes
		{
			get {return _entityData.Notes;}
			set 
			{
				if (this._entityData.Notes != value)
				{
					SendPropertyChanging();
					this._entityData.Notes = value;	
					SendPropertyChanged("Notes");

					if(this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
				}
			}
		}
				
		/// <summary>
		/// Validation accepts 0 to 20 characters, both inclusive, the same limit as Fax.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 20, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 20.")]
		public String Phone
		{
			get {return _entityData.Phone;}
			set 
			{
				if (this._entityData.Phone != value)
				{
					SendPropertyChanging();
					this._entityData.Phone = value;	
					SendPropertyChanged("Phone");

					if(this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
				}
			}
		}
				
		/// <summary>
		/// The region fields use the 200 limit. For example, a 150-character region passes
		/// validation and a 250-character one fails.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 200, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 200.")]
		public String RegionArabic
		{
			get {return _entityData.RegionArabic;}
			set 
			{
				if (this._entityData.RegionArabic != value)
				{
					SendPropertyChanging();
					this._entityData.RegionArabic = value;	
					SendPropertyChanged("RegionArabic");

					if(this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
				}
			}
		}
				
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 200, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 200.")]
		public String RegionEnglish
		{
			get {return _entityData.RegionEnglish;}
			set 
			{
				if (this._entityData.RegionEnglish != value)
				{
					SendPropertyChanging();
					this._entityData.RegionEnglish = value;	
					SendPropertyChanged("RegionEnglish");

					if(this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Modified;
					}
				}
			}
		}
				
		/// <summary>
		/// Validation checks only the length, 0 to 200 characters, both inclusive.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 200, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 200.")]
		public String WebSite
		{
			// Read straight from the current data. The length limit above is checked only when the
			// validation library is run on this entity.
			get {return _entityData.WebSite;}
			set 
			{
				if (this._entityData.WebSite != value)
				{
					SendPropertyChanging();
					this._entityData.WebSite = value;	
					SendPropertyChanged("WebSite");

					if(this._entityState == EntityState.Unchanged)
					{
						// As in every scalar setter, the state check comes after
						// SendPropertyChanged. A handler running for the changed notification
						// still sees the previous state, such as Unchanged.
						this._entityState = EntityState.Modified;
					}
				}
			}
		}
				
		/// <summary>
		/// Passes straight through to the data object. Replacing a list raises no notification,
		/// does not change the entity state and does not rewrite the CompanyId of the new items.
		/// </summary>
		public List<Account> AccountList
		{
			// Goes through the lazy getter of the data object, so this never returns null.
			get { return _entityData.AccountList; }
			// The caller keeps sharing the assigned list with this entity, and with any Company
			// copy made afterwards, because copies share list references.
			set { _entityData.AccountList = value; }
		}
		/// <summary>
		/// AccountBalanceList and every later list property forward to the data object the same way
		/// as AccountList.
		/// </summary>
		public List<AccountBalance> AccountBalanceList
		{
			get { return _entityData.AccountBalanceList; }
			set { _entityData.AccountBalanceList = value; }
		}
		public List<Activity> ActivityList
		{
			get { return _entityData.ActivityList; }
			set { _entityData.ActivityList = value; }
		}
		public List<ActivityBalance> ActivityBalanceList
		{
			get { return _entityData.ActivityBalanceList; }
			set { _entityData.ActivityBalanceList = value; }
		}
		public List<BalanceSheet> BalanceSheetList
		{
			get { return _entityData.BalanceSheetList; }
			set { _entityData.BalanceSheetList = value; }
		}
		public List<BalanceSheetCategory> BalanceSheetCategoryList
		{
			get { return _entityData.BalanceSheetCategoryList; }
			set { _entityData.BalanceSheetCategoryList = value; }
		}
		public List<Bank> BankList
		{
			get { return _entityData.BankList; }
			set { _entityData.BankList = value; }
		}
		public List<Box> BoxList
		{
			get { return _entityData.BoxList; }
			set { _entityData.BoxList = value; }
		}
		public List<Branch> BranchList
		{
			get { return _entityData.BranchList; }
			set { _entityData.BranchList = value; }
		}
		public List<BranchBalance> BranchBalanceList
		{
			get { return _entityData.BranchBalanceList; }
			set { _entityData.BranchBalanceList = value; }
		}
		public List<CompanySetting> CompanySettingList
		{
			get { return _entityData.CompanySettingList; }
			set { _entityData.CompanySettingList = value; }
		}
		public List<CostCenter> CostCenterList
		{
			get { return _entityData.CostCenterList; }
			set { _entityData.CostCenterList = value; }
		}
		public List<CostCenterBalance> CostCenterBalanceList
		{
			get { return _entityData.CostCenterBalanceList; }
			set { _entityData.CostCenterBalanceList = value; }
		}
		public List<CurrencyCost> CurrencyCostList
		{
			get { return _entityData.CurrencyCostList; }
			set { _entityData.CurrencyCostList = value; }
		}
		public List<Entry> EntryList
		{
			get { return _entityData.EntryList; }
			set { _entityData.EntryList = value; }
		}
		public List<EntryDetail> EntryDetailList
		{
			get { return _entityData.EntryDetailList; }
			set { _entityData.EntryDetailList = value; }
		}
		public List<EstimateBudgetAccount> EstimateBudgetAccountList
		{
			get { return _entityData.EstimateBudgetAccountList; }
			set { _entityData.EstimateBudgetAccountList = value; }
		}
		public List<EstimatedBudget> EstimatedBudgetList
		{
			get { return _entityData.EstimatedBudgetList; }
			set { _entityData.EstimatedBudgetList = value; }
		}
		public List<FA_FixedAsset> FA_FixedAssetList
		{
			get { return _entityData.FA_FixedAssetList; }
			set { _entityData.FA_FixedAssetList = value; }
		}
		public List<FA_FixedAssetDetail> FA_FixedAssetDetailList
		{
			get { return _entityData.FA_FixedAssetDetailList; }
			set { _entityData.FA_FixedAssetDetailList = value; }
		}
		public List<FA_Transaction> FA_TransactionList
		{
			get { return _entityData.FA_TransactionList; }
			set { _entityData.FA_TransactionList = value; }
		}
		public List<FirstAnalysis> FirstAnalysisList
		{
			get { return _entityData.FirstAnalysisList; }
			set { _entityData.FirstAnalysisList = value; }
		}
		public List<FirstAnalysisBalance> FirstAnalysisBalanceList
		{
			get { return _entityData.FirstAnalysisBalanceList; }
			set { _entityData.FirstAnalysisBalanceList = value; }
		}
		public List<FiscalYear> FiscalYearList
		{
			get { return _entityData.FiscalYearList; }
			set { _entityData.FiscalYearList = value; }
		}
		/// <summary>
		/// HR_EmployeeList and the other lists pass through in the same way. HasDataChanged,
		/// ChangedProperties and Equals compare none of them.
		/// </summary>
		public List<HR_Employee> HR_EmployeeList
		{
			get { return _entityData.HR_EmployeeList; }
			set { _entityData.HR_EmployeeList = value; }
		}
		public List<HR_EmployeeAbsent> HR_EmployeeAbsentList
		{
			get { return _entityData.HR_EmployeeAbsentList; }
			set { _entityData.HR_EmployeeAbsentList = value; }
		}
		public List<HR_EmployeeAllowance> HR_EmployeeAllowanceList
		{
			get { return _entityData.HR_EmployeeAllowanceList; }
			set { _entityData.HR_EmployeeAllowanceList = value; }
		}
		public List<HR_EmployeeBankAccount> HR_EmployeeBankAccountList
		{
			get { return _entityData.HR_EmployeeBankAccountList; }
			set { _entityData.HR_EmployeeBankAccountList = value; }
		}
		public List<HR_EmployeeBasicDocument> HR_EmployeeBasicDocumentList
		{
			get { return _entityData.HR_EmployeeBasicDocumentList; }
			set { _entityData.HR_EmployeeBasicDocumentList = value; }
		}
		public List<HR_EmployeeCourse> HR_EmployeeCourseList
		{
			get { return _entityData.HR_EmployeeCourseList; }
			set { _entityData.HR_EmployeeCourseList = value; }
		}
		public List<HR_EmployeeDeduction> HR_EmployeeDeductionList
		{
			get { return _entityData.HR_EmployeeDeductionList; }
			set { _entityData.HR_EmployeeDeductionList = value; }
		}
		public List<HR_EmployeeDependent> HR_EmployeeDependentList
		{
			get { return _entityData.HR_EmployeeDependentList; }
			set { _entityData.HR_EmployeeDependentList = value; }
		}
		public List<HR_EmployeeEducation> HR_EmployeeEducationList
		{
			get { return _entityData.HR_EmployeeEducationList; }
			set { _entityData.HR_EmployeeEducationList = value; }
		}
		public List<HR_EmployeeInsurance> HR_EmployeeInsuranceList
		{
			get { return _entityData.HR_EmployeeInsuranceList; }
			set { _entityData.HR_EmployeeInsuranceList = value; }
		}
		public List<HR_EmployeelFellowship> HR_EmployeelFellowshipList
		{
			get { return _entityData.HR_EmployeelFellowshipList; }
			set { _entityData.HR_EmployeelFellowshipList = value; }
		}
		public List<HR_EmployeeTravelTicket> HR_EmployeeTravelTicketList
		{
			get { return _entityData.HR_EmployeeTravelTicketList; }
			set { _entityData.HR_EmployeeTravelTicketList = value; }
		}
		public List<HR_EmployeeVacation> HR_EmployeeVacationList
		{
			get { return _entityData.HR_EmployeeVacationList; }
			set { _entityData.HR_EmployeeVacationList = value; }
		}
		public List<HR_OverTime> HR_OverTimeList
		{
			get { return _entityData.HR_OverTimeList; }
			set { _entityData.HR_OverTimeList = value; }
		}
		public List<HR_ShiftWork> HR_ShiftWorkList
		{
			get { return _entityData.HR_ShiftWorkList; }
			set { _entityData.HR_ShiftWorkList = value; }
		}
		public List<HR_WorkExperience> HR_WorkExperienceList
		{
			get { return _entityData.HR_WorkExperienceList; }
			set { _entityData.HR_WorkExperienceList = value; }
		}
		public List<IncomeStatement> IncomeStatementList
		{
			get { return _entityData.IncomeStatementList; }
			set { _entityData.IncomeStatementList = value; }
		}
		public List<IncomeStatementCategory> IncomeStatementCategoryList
		{
			get { return _entityData.IncomeStatementCategoryList; }
			set { _entityData.IncomeStatementCategoryList = value; }
		}
		public List<Payment> PaymentList
		{
			get { return _entityData.PaymentList; }
			set { _entityData.PaymentList = value; }
		}
		public List<Project> ProjectList
		{
			get { return _entityData.ProjectList; }
			set { _entityData.ProjectList = value; }
		}
		public List<ProjectBalance> ProjectBalanceList
		{
			get { return _entityData.ProjectBalanceList; }
			set { _entityData.ProjectBalanceList = value; }
		}
		public List<PU_PurchaseInvoice> PU_PurchaseInvoiceList
		{
			get { return _entityData.PU_PurchaseInvoiceList; }
			set { _entityData.PU_PurchaseInvoiceList = value; }
		}
		public List<PU_PurchaseReturn> PU_PurchaseReturnList
		{
			get { return _entityData.PU_PurchaseReturnList; }
			set { _entityData.PU_PurchaseReturnList = value; }
		}
		public List<PU_Supplier> PU_SupplierList
		{
			get { return _entityData.PU_SupplierList; }
			set { _entityData.PU_SupplierList = value; }
		}
		public List<Receipt> ReceiptList
		{
			get { return _entityData.ReceiptList; }
			set { _entityData.ReceiptList = value; }
		}
		public List<SA_Customer> SA_CustomerList
		{
			get { return _entityData.SA_CustomerList; }
			set { _entityData.SA_CustomerList = value; }
		}
		public List<SA_CustomerNotice> SA_CustomerNoticeList
		{
			get { return _entityData.SA_CustomerNoticeList; }
			set { _entityData.SA_CustomerNoticeList = value; }
		}
		public List<SA_CustomerNoticeDetail> SA_CustomerNoticeDetailList
		{
			get { return _entityData.SA_CustomerNoticeDetailList; }
			set { _entityData.SA_CustomerNoticeDetailList = value; }
		}
		public List<SA_SalesArea> SA_SalesAreaList
		{
			get { return _entityData.SA_SalesAreaList; }
			set { _entityData.SA_SalesAreaList = value; }
		}
		public List<SA_SalesInvoice> SA_SalesInvoiceList
		{
			get { return _entityData.SA_SalesInvoiceList; }
			set { _entityData.SA_SalesInvoiceList = value; }
		}
		public List<SA_SalesReturn> SA_SalesReturnList
		{
			get { return _entityData.SA_SalesReturnList; }
			set { _entityData.SA_SalesReturnList = value; }
		}
		public List<SecondAnalysis> SecondAnalysisList
		{
			get { return _entityData.SecondAnalysisList; }
			set { _entityData.SecondAnalysisList = value; }
		}
		public List<SecondAnalysisBalance> SecondAnalysisBalanceList
		{
			get { return _entityData.SecondAnalysisBalanceList; }
			set { _entityData.SecondAnalysisBalanceList = value; }
		}
		public List<ST_Item> ST_ItemList
		{
			get { return _entityData.ST_ItemList; }
			set { _entityData.ST_ItemList = value; }
		}
		public List<ST_ItemCostPrice> ST_ItemCostPriceList
		{
			get { return _entityData.ST_ItemCostPriceList; }
			set { _entityData.ST_ItemCostPriceList = value; }
		}
		public List<ST_ItemDamage> ST_ItemDamageList
		{
			get { return _entityData.ST_ItemDamageList; }
			set { _entityData.ST_ItemDamageList = value; }
		}
		public List<ST_ItemGroup> ST_ItemGroupList
		{
			get { return _entityData.ST_ItemGroupList; }
			set { _entityData.ST_ItemGroupList = value; }
		}
		public List<ST_ItemStock> ST_ItemStockList
		{
			get { return _entityData.ST_ItemStockList; }
			set { _entityData.ST_ItemStockList = value; }
		}
		public List<ST_ItemTransfer> ST_ItemTransferList
		{
			get { return _entityData.ST_ItemTransferList; }
			set { _entityData.ST_ItemTransferList = value; }
		}
		public List<ST_Store> ST_StoreList
		{
			get { return _entityData.ST_StoreList; }
			set { _entityData.ST_StoreList = value; }
		}
		public List<TrialBalance> TrialBalanceList
		{
			get { return _entityData.TrialBalanceList; }
			set { _entityData.TrialBalanceList = value; }
		}
		/// <summary>
		/// Last pass-through. A list added to CompanyEntityData needs a property here to be
		/// reachable from Company.
		/// </summary>
		public List<CompanyAccounts> CompanyAccountsList
		{
			get { return _entityData.CompanyAccountsList; }
			set { _entityData.CompanyAccountsList = value; }
		}
		#endregion Public Properties
		
		/// <summary>
		/// Returns the baseline object itself, not a copy, so changes made through it move the
		/// point that HasDataChanged and CancelChanges compare against.
		/// </summary>
		public CompanyEntityData OriginalData
		{
			// Callers can read baseline values here, for example to show what a field held before
			// editing. Writing its public fields directly changes what HasDataChanged compares
			// against and what CancelChanges restores.
			get { return this._originalData; }
		}
		
		/// <summary>
		/// Copies the entity together with its change-tracking state, so the copy reports the same
		/// HasDataChanged, ChangedProperties and entity state as the source. The child lists are
		/// still shared, because CompanyEntityData.Copy shares them.
		/// </summary>
		public Company Copy()
		{
			// Starting from a fresh entity gives the copy its own Company object. The two data
			// objects this constructor creates are replaced on the next lines.
			Company _tmp = new Company();
			// Field values are copied, but each child list in the copy is the same List instance
			// as in the source. Adding a branch to the copy's BranchList also adds it to this
			// company's list.
			_tmp._entityData = this._entityData.Copy();
			// The original snapshot is copied too, so that CancelChanges on the copy goes back to
			// the same baseline as the source.
			_tmp._originalData = this._originalData.Copy();
			// Copying the state means a Modified source gives a Modified copy, not the state a
			// newly constructed Company starts with.
			_tmp._entityState = this._entityState;
			// Event suspension and the tag move across with the entity, so a copy made during a
			// suspended batch stays suspended.
			_tmp._suspendEntityEvents = this._suspendEntityEvents;
			_tmp._tag = this._tag;
			// This method copies no event subscriptions. Notifications raised by the copy's
			// setters go only to listeners attached to the copy.
			return _tmp;
		}
		
		/// <summary>
		/// Same as Copy, typed as object for ICloneable.
		/// </summary>
		public object Clone()
		{
			// The Company is returned typed as object, so callers cast it back to Company.
			return Copy();
		}

		/// <summary>
		/// Makes the current values the new baseline. After this, HasDataChanged returns false and
		/// ChangedProperties returns an empty collection until a setter changes a value again.
		/// </summary>
		public override void AcceptChanges()
		{
			// A snapshot is taken rather than a reference, so later edits to _entityData do not
			// also change the baseline.
			this._originalData = this._entityData.Copy();
			// The state is set to Unchanged whatever it was before, so the next differing
			// assignment moves it to Modified again.
			this._entityState = EntityState.Unchanged;
		}
		
		/// <summary>
		/// Replaces the current values with a copy of the baseline. Child lists are not reverted,
		/// because the snapshot shares the same list objects. Any list replaced through a setter
		/// since the last AcceptChanges comes back as the list the snapshot holds.
		/// </summary>
		public override void CancelChanges()
		{
			// A copy is taken so that editing after the cancel leaves the baseline untouched for a
			// second cancel.
			this._entityData = this._originalData.Copy();
			// Unlike the setters, this swaps the data object without calling SendPropertyChanging
			// or SendPropertyChanged, so listeners are not told that the values went back.
			this._entityState = EntityState.Unchanged;
		}
			
		/// <summary>
		/// Compares only the scalar fields with the baseline. Changes inside the child lists are
		/// never counted. Once one field differs, the result stays true.
		/// </summary>
		public override bool HasDataChanged()
		{
			// The flag starts false. When both data objects are equal, as right after
			// AcceptChanges or on a new Company, the method returns false.
			bool dataChanged = false;
			// Every later line ORs into the same flag, so any single difference makes the result
			// true.
			dataChanged = (dataChanged || !(this._entityData.CompanyId == this._originalData.CompanyId));
			// String != compares contents. A baseline of "abc" and a separately built current
			// "abc" count as equal, while null and "" count as different.
			dataChanged = (dataChanged || this._entityData.Address1Arabic != this._originalData.Address1Arabic);
			// Once the flag is true, the || operator skips the comparison on each later line, so
			// after the first difference only the flag is tested.
			dataChanged = (dataChanged || this._entityData.Address1English != this._originalData.Address1English);
			dataChanged = (dataChanged || this._entityData.Address2Arabic != this._originalData.Address2Arabic);
			dataChanged = (dataChanged || this._entityData.Address2English != this._originalData.Address2English);
			dataChanged = (dataChanged || this._entityData.CityArabic != this._originalData.CityArabic);
			dataChanged = (dataChanged || this._entityData.CityEnglish != this._originalData.CityEnglish);
			dataChanged = (dataChanged || this._entityData.CompanyLogo != this._originalData.CompanyLogo);
			dataChanged = (dataChanged || this._entityData.CountryArabic != this._originalData.CountryArabic);
			dataChanged = (dataChanged || this._entityData.CountryEnglish != this._originalData.CountryEnglish);
			dataChanged = (dataChanged || this._entityData.EMail != this._originalData.EMail);
			dataChanged = (dataChanged || this._entityData.Fax != this._originalData.Fax);
			dataChanged = (dataChanged || this._entityData.NameArabic != this._originalData.NameArabic);
			dataChanged = (dataChanged || this._entityData.NameEnglish != this._originalData.NameEnglish);
			dataChanged = (dataChanged || this._entityData.Notes != this._originalData.Notes);
			dataChanged = (dataChanged || this._entityData.Phone != this._originalData.Phone);
			dataChanged = (dataChanged || this._entityData.RegionArabic != this._originalData.RegionArabic);
			dataChanged = (dataChanged || this._entityData.RegionEnglish != this._originalData.RegionEnglish);
			dataChanged = (dataChanged || this._entityData.WebSite != this._originalData.WebSite);
			// The result can be false while the state is Modified, because only AcceptChanges and
			// CancelChanges reset the state.
			return dataChanged;
		}
			
		/// <summary>
		/// Returns the names of the scalar fields whose current value differs from the baseline, in
		/// declaration order. The names match the strings passed to SendPropertyChanged. The
		/// collection is empty when nothing changed.
		/// </summary>
		public override Collection<string> ChangedProperties()
		{
			// A new collection is built on every call, so callers can change it without affecting
			// the entity.
			Collection<string> propertyCollection = new Collection<string>();
			// Example: after CompanyId goes from 3 to 5 and Fax from null to "123", the result
			// holds "CompanyId" and then "Fax", in that order.
			if(this._entityData.CompanyId != this._originalData.CompanyId)
			{
				propertyCollection.Add("CompanyId");
			}
			if(this._entityData.Address1Arabic != this._originalData.Address1Arabic)
			{
				propertyCollection.Add("Address1Arabic");
			}
			if(this._entityData.Address1English != this._originalData.Address1English)
			{
				propertyCollection.Add("Address1English");
			}
			if(this._entityData.Address2Arabic != this._originalData.Address2Arabic)
			{
				propertyCollection.Add("Address2Arabic");
			}
			if(this._entityData.Address2English != this._originalData.Address2English)
			{
				propertyCollection.Add("Address2English");
			}
			if(this._entityData.CityArabic != this._originalData.CityArabic)
			{
				propertyCollection.Add("CityArabic");
			}
			if(this._entityData.CityEnglish != this._originalData.CityEnglish)
			{
				propertyCollection.Add("CityEnglish");
			}
			if(this._entityData.CompanyLogo != this._originalData.CompanyLogo)
			{
				propertyCollection.Add("CompanyLogo");
			}
			if(this._entityData.CountryArabic != this._originalData.CountryArabic)
			{
				propertyCollection.Add("CountryArabic");
			}
			if(this._entityData.CountryEnglish != this._originalData.CountryEnglish)
			{
				propertyCollection.Add("CountryEnglish");
			}
			if(this._entityData.EMail != this._originalData.EMail)
			{
				propertyCollection.Add("EMail");
			}
			if(this._entityData.Fax != this._originalData.Fax)
			{
				propertyCollection.Add("Fax");
			}
			if(this._entityData.NameArabic != this._originalData.NameArabic)
			{
				propertyCollection.Add("NameArabic");
			}
			if(this._entityData.NameEnglish != this._originalData.NameEnglish)
			{
				propertyCollection.Add("NameEnglish");
			}
			if(this._entityData.Notes != this._originalData.Notes)
			{
				propertyCollection.Add("Notes");
			}
			if(this._entityData.Phone != this._originalData.Phone)
			{
				propertyCollection.Add("Phone");
			}
			if(this._entityData.RegionArabic != this._originalData.RegionArabic)
			{
				propertyCollection.Add("RegionArabic");
			}
			if(this._entityData.RegionEnglish != this._originalData.RegionEnglish)
			{
				propertyCollection.Add("RegionEnglish");
			}
			if(this._entityData.WebSite != this._originalData.WebSite)
			{
				propertyCollection.Add("WebSite");
			}
			// The count is zero exactly when HasDataChanged returns false, since both methods
			// check the same nineteen fields with the same comparisons.
			return propertyCollection;
		}
			
		/// <summary>
		/// Compares the scalar fields only, with an early return on the first difference. Child
		/// lists and tracking state are ignored. The argument must not be null, because its members
		/// are read directly.
		/// </summary>
		public bool Equals(Company obj)
		{
			// This overload is chosen only when the argument's static type is Company. A call with
			// an argument typed as object does not reach it.
			if(obj.CompanyId != this.CompanyId)
			{
				return false;
			}
			// The fields of obj are read through its public getters, which return its current
			// values, not its baseline.
			if(obj.Address1Arabic != this.Address1Arabic)
			{
				return false;
			}
			if(obj.Address1English != this.Address1English)
			{
				return false;
			}
			if(obj.Address2Arabic != this.Address2Arabic)
			{
				return false;
			}
			if(obj.Address2English != this.Address2English)
			{
				return false;
			}
			if(obj.CityArabic != this.CityArabic)
			{
				return false;
			}
			if(obj.CityEnglish != this.CityEnglish)
			{
				return false;
			}
			if(obj.CompanyLogo != this.CompanyLogo)
			{
				return false;
			}
			if(obj.CountryArabic != this.CountryArabic)
			{
				return false;
			}
			if(obj.CountryEnglish != this.CountryEnglish)
			{
				return false;
			}
			if(obj.EMail != this.EMail)
			{
				return false;
			}
			if(obj.Fax != this.Fax)
			{
				return false;
			}
			if(obj.NameArabic != this.NameArabic)
			{
				return false;
			}
			if(obj.NameEnglish != this.NameEnglish)
			{
				return false;
			}
			if(obj.Notes != this.Notes)
			{
				return false;
			}
			if(obj.Phone != this.Phone)
			{
				return false;
			}
			if(obj.RegionArabic != this.RegionArabic)
			{
				return false;
			}
			if(obj.RegionEnglish != this.RegionEnglish)
			{
				return false;
			}
			if(obj.WebSite != this.WebSite)
			{
				return false;
			}
			// Two entities with the same nineteen field values compare equal even if their states
			// differ, or one has loaded children and the other has none.
			return true;
		}
		
		/// <summary>
		/// Compares the given entity's current values with this entity's baseline rather than with
		/// its current values. For example, it can show whether another instance holds the values
		/// this one was loaded with. The argument must not be null.
		/// </summary>
		public bool EqualOriginal(Company obj)
		{
			// obj is read through its getters, so its current values are used, while this side
			// reads the baseline fields directly.
			if(obj.CompanyId != this._originalData.CompanyId)
			{
				return false;
			}
			if(obj.Address1Arabic != this._originalData.Address1Arabic)
			{
				return false;
			}
			if(obj.Address1English != this._originalData.Address1English)
			{
				return false;
			}
			if(obj.Address2Arabic != this._originalData.Address2Arabic)
			{
				return false;
			}
			if(obj.Address2English != this._originalData.Address2English)
			{
				return false;
			}
			if(obj.CityArabic != this._originalData.CityArabic)
			{
				return false;
			}
			if(obj.CityEnglish != this._originalData.CityEnglish)
			{
				return false;
			}
			if(obj.CompanyLogo != this._originalData.CompanyLogo)
			{
				return false;
			}
			if(obj.CountryArabic != this._originalData.CountryArabic)
			{
				return false;
			}
			if(obj.CountryEnglish != this._originalData.CountryEnglish)
			{
				return false;
			}
			if(obj.EMail != this._originalData.EMail)
			{
				return false;
			}
			if(obj.Fax != this._originalData.Fax)
			{
				return false;
			}
			if(obj.NameArabic != this._originalData.NameArabic)
			{
				return false;
			}
			if(obj.NameEnglish != this._originalData.NameEnglish)
			{
				return false;
			}
			if(obj.Notes != this._originalData.Notes)
			{
				return false;
			}
			if(obj.Phone != this._originalData.Phone)
			{
				return false;
			}
			if(obj.RegionArabic != this._originalData.RegionArabic)
			{
				return false;
			}
			if(obj.RegionEnglish != this._originalData.RegionEnglish)
			{
				return false;
			}
			if(obj.WebSite != this._originalData.WebSite)
			{
				return false;
			}
			// Example: after AcceptChanges with Phone "1", setting Phone to "2" makes
			// EqualOriginal true and Equals false against another Company whose Phone is "1" and
			// whose other fields match.
			return true;
		}
			
		/// <summary>
		/// Returns the scalar fields as element-style text, one per line. Null fields are left out,
		/// and CompanyId is always present.
		/// </summary>
		public override string ToString()
		{
			// Only the current values are printed. The baseline and the tracking state do not
			// appear, so entities in different states can produce identical text.
			return _entityData.ToString();
		}
		 
		#endregion
	}
}
