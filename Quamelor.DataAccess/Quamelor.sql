CREATE TABLE [Account] (
	[AccountId] TEXT,
	[CompanyId] INTEGER,
	[AccountClassId] INTEGER,
	[AccountLevel] INTEGER,
	[AccountTypeId] INTEGER,
	[ArabicName] TEXT,
	[EnglishName] TEXT,
	[IsActive] INTEGER,
	[IsMain] INTEGER,
	[IsUsed] INTEGER,
	[Notes] TEXT,
	[ParentAccountId] TEXT,
	PRIMARY KEY ([AccountId], [CompanyId])
);

CREATE TABLE [AccountBalance] (
	[AccountId] TEXT,
	[CompanyId] INTEGER,
	[CurrencyId] INTEGER,
	[FiscalYearId] INTEGER,
	[CurrentCredit] NUMERIC,
	[CurrentDebit] NUMERIC,
	[CurrentLocalCredit] NUMERIC,
	[CurrentLocalDebit] NUMERIC,
	[InitialCredit] NUMERIC,
	[InitialDebit] NUMERIC,
	[InitialLocalCredit] NUMERIC,
	[InitialLocalDebit] NUMERIC,
	[PostedCredit] NUMERIC,
	[PostedDebit] NUMERIC,
	[PostedLocalCredit] NUMERIC,
	[PostedLocalDebit] NUMERIC,
	[UnpostedCredit] NUMERIC,
	[UnpostedDebit] NUMERIC,
	[UnpostedLocalCredit] NUMERIC,
	[UnpostedLocalDebit] NUMERIC,
	PRIMARY KEY ([AccountId], [CompanyId], [CurrencyId], [FiscalYearId])
);

CREATE TABLE [AccountClass] (
	[AccountClassId] INTEGER,
	[ArabicName] TEXT,
	[EnglishName] TEXT,
	PRIMARY KEY ([AccountClassId])
);

CREATE TABLE [AccountType] (
	[AccountTypeId] INTEGER,
	[ArabicName] TEXT,
	[EnglishName] TEXT,
	PRIMARY KEY ([AccountTypeId])
);

CREATE TABLE [Activity] (
	[ActivityId] INTEGER,
	[CompanyId] INTEGER,
	[ActivityLevel] INTEGER,
	[ArabicName] TEXT,
	[EnglishName] TEXT,
	[IsMain] INTEGER,
	[IsUsed] INTEGER,
	[ParentActivityId] INTEGER,
	PRIMARY KEY ([ActivityId], [CompanyId])
);

CREATE TABLE [ActivityBalance] (
	[ActivityId] INTEGER,
	[CompanyId] INTEGER,
	[CurrencyId] INTEGER,
	[FiscalYearId] INTEGER,
	[CurrentCredit] NUMERIC,
	[CurrentDebit] NUMERIC,
	[CurrentLocalCredit] NUMERIC,
	[CurrentLocalDebit] NUMERIC,
	[InitialCredit] NUMERIC,
	[InitialDebit] NUMERIC,
	[InitialLocalCredit] NUMERIC,
	[InitialLocalDebit] NUMERIC,
	[PostedCredit] NUMERIC,
	[PostedDebit] NUMERIC,
	[PostedLocalCredit] NUMERIC,
	[PostedLocalDebit] NUMERIC,
	[UnpostedCredit] NUMERIC,
	[UnpostedDebit] NUMERIC,
	[UnpostedLocalCredit] NUMERIC,
	[UnpostedLocalDebit] NUMERIC,
	PRIMARY KEY ([ActivityId], [CompanyId], [CurrencyId], [FiscalYearId])
);

CREATE TABLE [BalanceSheet] (
	[AccountId] TEXT,
	[BSCategoryId] INTEGER,
	[CompanyId] INTEGER,
	PRIMARY KEY ([AccountId], [BSCategoryId], [CompanyId])
);

CREATE TABLE [BalanceSheetCategory] (
	[BSCategoryId] INTEGER,
	[CategoryName] TEXT,
	[CompanyId] INTEGER,
	[IsAsset] INTEGER,
	PRIMARY KEY ([BSCategoryId])
);

CREATE TABLE [Bank] (
	[BankId] INTEGER,
	[CompanyId] INTEGER,
	[BankAccountId] TEXT,
	[BankActivityId] INTEGER,
	[BankBranchId] INTEGER,
	[BankCostCenterId] INTEGER,
	[BankFirstAnalysisId] INTEGER,
	[BankNameAr] TEXT,
	[BankNameEn] TEXT,
	[BankProjectId] INTEGER,
	[BankSecondanalysisId] INTEGER,
	[Notes] TEXT,
	PRIMARY KEY ([BankId], [CompanyId])
);

CREATE TABLE [BankBalance] (
	[BankId] INTEGER,
	[CompanyId] INTEGER,
	[CurrencyId] INTEGER,
	[FiscalYearId] INTEGER,
	[CurrentCredit] NUMERIC,
	[CurrentDebit] NUMERIC,
	[InitialCredit] NUMERIC,
	[InitialDebit] NUMERIC,
	PRIMARY KEY ([BankId], [CompanyId], [CurrencyId], [FiscalYearId])
);

CREATE TABLE [BankChequeBook] (
	[BankId] INTEGER,
	[BookId] INTEGER,
	[CompanyId] INTEGER,
	[Fromno] INTEGER,
	[ToNo] INTEGER,
	PRIMARY KEY ([BankId], [BookId], [CompanyId])
);

CREATE TABLE [Box] (
	[BoxId] INTEGER,
	[CompanyId] INTEGER,
	[BoxAccountId] TEXT,
	[BoxActivityId] INTEGER,
	[BoxBranchId] INTEGER,
	[BoxCostCenterId] INTEGER,
	[BoxFirstAnalysisId] INTEGER,
	[BoxNameAr] TEXT,
	[BoxNameEn] TEXT,
	[BoxProjectId] INTEGER,
	[BoxSecondanalysisId] INTEGER,
	[Notes] TEXT,
	PRIMARY KEY ([BoxId], [CompanyId])
);

CREATE TABLE [BoxBalance] (
	[BoxId] INTEGER,
	[CompanyId] INTEGER,
	[CurrencyId] INTEGER,
	[FiscalYearId] INTEGER,
	[CurrentCredit] NUMERIC,
	[CurrentDebit] NUMERIC,
	[InitialCredit] NUMERIC,
	[InitialDebit] NUMERIC,
	PRIMARY KEY ([BoxId], [CompanyId], [CurrencyId], [FiscalYearId])
);

CREATE TABLE [Branch] (
	[BranchId] INTEGER,
	[CompanyId] INTEGER,
	[ArabicName] TEXT,
	[EnglishName] TEXT,
	[IsUsed] INTEGER,
	PRIMARY KEY ([BranchId], [CompanyId])
);

CREATE TABLE [BranchBalance] (
	[BranchId] INTEGER,
	[CompanyId] INTEGER,
	[CurrencyId] INTEGER,
	[FiscalYearId] INTEGER,
	[CurrentCredit] NUMERIC,
	[CurrentDebit] NUMERIC,
	[CurrentLocalCredit] NUMERIC,
	[CurrentLocalDebit] NUMERIC,
	[InitialCredit] NUMERIC,
	[InitialDebit] NUMERIC,
	[InitialLocalCredit] NUMERIC,
	[InitialLocalDebit] NUMERIC,
	[PostedCredit] NUMERIC,
	[PostedDebit] NUMERIC,
	[PostedLocalCredit] NUMERIC,
	[PostedLocalDebit] NUMERIC,
	[UnpostedCredit] NUMERIC,
	[UnpostedDebit] NUMERIC,
	[UnpostedLocalCredit] NUMERIC,
	[UnpostedLocalDebit] NUMERIC,
	PRIMARY KEY ([BranchId], [CompanyId], [CurrencyId], [FiscalYearId])
);

CREATE TABLE [Company] (
	[CompanyId] INTEGER,
	[Address1Arabic] TEXT,
	[Address1English] TEXT,
	[Address2Arabic] TEXT,
	[Address2English] TEXT,
	[CityArabic] TEXT,
	[CityEnglish] TEXT,
	[CompanyLogo] TEXT,
	[CountryArabic] TEXT,
	[CountryEnglish] TEXT,
	[EMail] TEXT,
	[Fax] TEXT,
	[NameArabic] TEXT,
	[NameEnglish] TEXT,
	[Notes] TEXT,
	[Phone] TEXT,
	[RegionArabic] TEXT,
	[RegionEnglish] TEXT,
	[WebSite] TEXT,
	PRIMARY KEY ([CompanyId])
);

CREATE TABLE [CompanyAccounts] (
	[CompanyId] INTEGER,
	[payAccountId] TEXT,
	[payActivityId] INTEGER,
	[payBranchId] INTEGER,
	[payCostCenterId] INTEGER,
	[payFirstAnalysisId] INTEGER,
	[payProjectId] INTEGER,
	[paySecondAnalysisId] INTEGER,
	[AbsenceAccountId] TEXT,
	[AbsenceActivityId] INTEGER,
	[AbsenceBranchId] INTEGER,
	[AbsenceCostCenterId] INTEGER,
	[AbsenceFirstAnalysisId] INTEGER,
	[AbsenceProjectId] INTEGER,
	[AbsenceSecondAnalysisId] INTEGER,
	[OvertimeAccountId] TEXT,
	[OvertimeActivityId] INTEGER,
	[OvertimeBranchId] INTEGER,
	[OvertimeCostCenterId] INTEGER,
	[OvertimeFirstAnalysisId] INTEGER,
	[OvertimeProjectId] INTEGER,
	[OvertimeSecondAnalysisId] INTEGER,
	[TicketExposeAccountId] TEXT,
	[TicketExposeActivityId] INTEGER,
	[TicketExposeBranchId] INTEGER,
	[TicketExposeCostCenterId] INTEGER,
	[TicketExposeFirstAnalysisId] INTEGER,
	[TicketExposeProjectId] INTEGER,
	[TicketExposeSecondAnalysisId] INTEGER,
	[VacationExposeAccountId] TEXT,
	[VacationExposeActivityId] INTEGER,
	[VacationExposeBranchId] INTEGER,
	[VacationExposeCostCenterId] INTEGER,
	[VacationExposeFirstAnalysisId] INTEGER,
	[VacationExposeProjectId] INTEGER,
	[VacationExposeSecondAnalysisId] INTEGER,
	PRIMARY KEY ([CompanyId])
);

CREATE TABLE [CompanySetting] (
	[CompanyId] INTEGER,
	[ArbahAccountId] TEXT,
	[AutoPost] INTEGER,
	[CurrencyDiffAccountId] TEXT,
	[LocalCurrencyId] INTEGER,
	PRIMARY KEY ([CompanyId])
);

CREATE TABLE [CostCenter] (
	[CompanyId] INTEGER,
	[CostCenterId] INTEGER,
	[ArabicName] TEXT,
	[CostCenterLevel] INTEGER,
	[EnglishName] TEXT,
	[IsMain] INTEGER,
	[IsUsed] INTEGER,
	[ParentCostCenterId] INTEGER,
	PRIMARY KEY ([CompanyId], [CostCenterId])
);

CREATE TABLE [CostCenterBalance] (
	[CompanyId] INTEGER,
	[CostCenterId] INTEGER,
	[CurrencyId] INTEGER,
	[FiscalYearId] INTEGER,
	[CurrentCredit] NUMERIC,
	[CurrentDebit] NUMERIC,
	[CurrentLocalCredit] NUMERIC,
	[CurrentLocalDebit] NUMERIC,
	[InitialCredit] NUMERIC,
	[InitialDebit] NUMERIC,
	[InitialLocalCredit] NUMERIC,
	[InitialLocalDebit] NUMERIC,
	[PostedCredit] NUMERIC,
	[PostedDebit] NUMERIC,
	[PostedLocalCredit] NUMERIC,
	[PostedLocalDebit] NUMERIC,
	[UnpostedCredit] NUMERIC,
	[UnpostedDebit] NUMERIC,
	[UnpostedLocalCredit] NUMERIC,
	[UnpostedLocalDebit] NUMERIC,
	PRIMARY KEY ([CompanyId], [CostCenterId], [CurrencyId], [FiscalYearId])
);

CREATE TABLE [Currency] (
	[CurrencyId] INTEGER,
	[ArabicBrief] TEXT,
	[ArabicName] TEXT,
	[EnglishBrief] TEXT,
	[EnglishName] TEXT,
	PRIMARY KEY ([CurrencyId])
);

CREATE TABLE [CurrencyCost] (
	[CurrencyCostId] INTEGER,
	[CompanyId] INTEGER,
	[CostDate] TEXT,
	[CostValue] NUMERIC,
	[CurrencyId] INTEGER,
	PRIMARY KEY ([CurrencyCostId])
);

CREATE TABLE [CustomerSupplierRate] (
	[RateId] INTEGER,
	[RateNameAr] TEXT,
	[RateNameEn] TEXT,
	PRIMARY KEY ([RateId])
);

CREATE TABLE [DocumentType] (
	[DocumentTypeId] INTEGER,
	[ArabicName] TEXT,
	[EnglishName] TEXT,
	PRIMARY KEY ([DocumentTypeId])
);

CREATE TABLE [Entry] (
	[EntryId] INTEGER,
	[AttachFile] TEXT,
	[CompanyId] INTEGER,
	[DocumentDate] TEXT,
	[DocumentNo] INTEGER,
	[DocumentTypeId] INTEGER,
	[EntryDate] TEXT,
	[EntryNo] INTEGER,
	[EntryTypeId] INTEGER,
	[Notes] TEXT,
	[Posted] INTEGER,
	[PreEntryNo] INTEGER,
	PRIMARY KEY ([EntryId])
);

CREATE TABLE [EntryDetail] (
	[EntryDetailId] INTEGER,
	[AccountId] TEXT,
	[ActivityId] INTEGER,
	[BranchId] INTEGER,
	[CompanyId] INTEGER,
	[CostCenterId] INTEGER,
	[Credit] NUMERIC,
	[CurrencyCost] NUMERIC,
	[CurrencyId] INTEGER,
	[Debit] NUMERIC,
	[EntryId] INTEGER,
	[FirstAnalysisId] INTEGER,
	[LocalCredit] NUMERIC,
	[LocalDebit] NUMERIC,
	[Notes] TEXT,
	[ProjectId] INTEGER,
	[SecondAnalysisId] INTEGER,
	PRIMARY KEY ([EntryDetailId])
);

CREATE TABLE [EntryType] (
	[EntryTypeId] INTEGER,
	[ArabicName] TEXT,
	[EnglishName] TEXT,
	PRIMARY KEY ([EntryTypeId])
);

CREATE TABLE [EstimateBudgetAccount] (
	[EstimateBudgetAccountId] INTEGER,
	[AccountId] TEXT,
	[CompanyId] INTEGER,
	[CurrencyId] INTEGER,
	[EstimateBudgetId] INTEGER,
	[EstimateValue] NUMERIC,
	PRIMARY KEY ([EstimateBudgetAccountId])
);

CREATE TABLE [EstimatedBudget] (
	[EstimatedBudgetId] INTEGER,
	[ArabicName] TEXT,
	[CompanyId] INTEGER,
	[EndDate] TEXT,
	[EnglishName] TEXT,
	[Notes] TEXT,
	[StartDate] TEXT,
	PRIMARY KEY ([EstimatedBudgetId])
);

CREATE TABLE [FA_Depreciation] (
	[FixedAssetId] TEXT,
	[MonthNumber] INTEGER,
	[YearNumber] INTEGER,
	[BookValue] NUMERIC,
	[CompanyId] INTEGER,
	[Created] TEXT,
	[DepreciationSum] NUMERIC,
	[DepreciationValue] NUMERIC,
	[LastUpdated] TEXT,
	PRIMARY KEY ([FixedAssetId], [MonthNumber], [YearNumber])
);

CREATE TABLE [FA_FixedAsset] (
	[CompanyId] INTEGER,
	[FixedAssetId] TEXT,
	[arFixedAssetName] TEXT,
	[Created] TEXT,
	[DepreciationAccountId] TEXT,
	[DepreciationActivityId] INTEGER,
	[DepreciationBranchId] INTEGER,
	[DepreciationCostCenterId] INTEGER,
	[DepreciationFirstAnalysisId] INTEGER,
	[DepreciationProjectId] INTEGER,
	[DepreciationSecondAnalysisId] INTEGER,
	[DepreciationValue] REAL,
	[enFixedAssetName] TEXT,
	[ExpenseAccountId] TEXT,
	[ExpenseActivityId] INTEGER,
	[ExpenseBranchId] INTEGER,
	[ExpenseCostCenterId] INTEGER,
	[ExpenseFirstAnalysisId] INTEGER,
	[ExpenseProjectId] INTEGER,
	[ExpenseSecondAnalysisId] INTEGER,
	[FixedAssetDescription] TEXT,
	[FixedAssetLevel] INTEGER,
	[IsMain] INTEGER,
	[IsUsed] INTEGER,
	[LastUpdated] TEXT,
	[ParentFixedAssetId] TEXT,
	PRIMARY KEY ([CompanyId], [FixedAssetId])
);

CREATE TABLE [FA_FixedAssetDetail] (
	[CompanyId] INTEGER,
	[FixedAssetId] TEXT,
	[AssetAccountId] TEXT,
	[AssetActivityId] INTEGER,
	[AssetBranchId] INTEGER,
	[AssetCostCenterId] INTEGER,
	[AssetFirstAnalysisId] INTEGER,
	[AssetProjectId] INTEGER,
	[AssetSecondAnalysisId] INTEGER,
	[ContractorEmployeeId] INTEGER,
	[FixedAssetLocation] TEXT,
	[IsActive] INTEGER,
	[PlacedInServiceDate] TEXT,
	[PurchaseDate] TEXT,
	[PurchaseValue] NUMERIC,
	PRIMARY KEY ([CompanyId], [FixedAssetId])
);

CREATE TABLE [FA_ReEvaluarte] (
	[ReevaluateId] INTEGER,
	[CompanyId] INTEGER,
	[FixedAssetId] TEXT,
	[LastUpdated] TEXT,
	[Notes] TEXT,
	[ReevaluateAccountId] TEXT,
	[ReevaluateActivityId] INTEGER,
	[ReevaluateBranchId] INTEGER,
	[ReevaluateCostCenterId] INTEGER,
	[ReevaluateDate] TEXT,
	[ReevaluateFirstAnalysisId] INTEGER,
	[ReevaluateProjectId] INTEGER,
	[ReevaluateSecondAnalysisId] INTEGER,
	[ReevaluateValue] NUMERIC,
	PRIMARY KEY ([ReevaluateId])
);

CREATE TABLE [FA_Transaction] (
	[TransactionId] INTEGER,
	[CompanyId] INTEGER,
	[CurrencyId] INTEGER,
	[FixedAssetId] TEXT,
	[IsAdd] INTEGER,
	[LastUpdated] TEXT,
	[TransactionAccountId] TEXT,
	[TransactionActivityId] INTEGER,
	[TransactionBranchId] INTEGER,
	[TransactionCostCenterId] INTEGER,
	[TransactionDate] TEXT,
	[TransactionDescription] TEXT,
	[TransactionFirstAnalysisId] INTEGER,
	[TransactionProjectId] INTEGER,
	[TransactionSecondAnalysisId] INTEGER,
	[TransactionValue] NUMERIC,
	PRIMARY KEY ([TransactionId])
);

CREATE TABLE [FirstAnalysis] (
	[CompanyId] INTEGER,
	[FirstAnalysisId] INTEGER,
	[ArabicName] TEXT,
	[EnglishName] TEXT,
	[FirstAnalysisLevel] INTEGER,
	[IsMain] INTEGER,
	[IsUsed] INTEGER,
	[ParentFirstAnalysisId] INTEGER,
	PRIMARY KEY ([CompanyId], [FirstAnalysisId])
);

CREATE TABLE [FirstAnalysisBalance] (
	[CompanyId] INTEGER,
	[CurrencyId] INTEGER,
	[FirstAnalysisId] INTEGER,
	[FiscalYearId] INTEGER,
	[CurrentCredit] NUMERIC,
	[CurrentDebit] NUMERIC,
	[CurrentLocalCredit] NUMERIC,
	[CurrentLocalDebit] NUMERIC,
	[InitialCredit] NUMERIC,
	[InitialDebit] NUMERIC,
	[InitialLocalCredit] NUMERIC,
	[InitialLocalDebit] NUMERIC,
	[PostedCredit] NUMERIC,
	[PostedDebit] NUMERIC,
	[PostedLocalCredit] NUMERIC,
	[PostedLocalDebit] NUMERIC,
	[UnpostedCredit] NUMERIC,
	[UnpostedDebit] NUMERIC,
	[UnpostedLocalCredit] NUMERIC,
	[UnpostedLocalDebit] NUMERIC,
	PRIMARY KEY ([CompanyId], [CurrencyId], [FirstAnalysisId], [FiscalYearId])
);

CREATE TABLE [FiscalYear] (
	[FiscalYearId] INTEGER,
	[CompanyId] INTEGER,
	[EndDate] TEXT,
	[FiscalYearName] TEXT,
	[IsActive] INTEGER,
	[IsClosed] INTEGER,
	[StartDate] TEXT,
	PRIMARY KEY ([FiscalYearId])
);

CREATE TABLE [HR_AllowanceType] (
	[AllowanceTypeId] INTEGER,
	[arAllowanceTypeName] TEXT,
	[Created] TEXT,
	[enAllowanceTypeName] TEXT,
	[LastUpdated] TEXT,
	PRIMARY KEY ([AllowanceTypeId])
);

CREATE TABLE [HR_Day] (
	[DayId] INTEGER,
	[arDayName] TEXT,
	[Created] TEXT,
	[enDayName] TEXT,
	[LastUpdated] TEXT,
	PRIMARY KEY ([DayId])
);

CREATE TABLE [HR_DeductionType] (
	[DeductionTypeId] INTEGER,
	[arDeductionTypeName] TEXT,
	[Created] TEXT,
	[enDeductionTypeName] TEXT,
	[LastUpdated] TEXT,
	PRIMARY KEY ([DeductionTypeId])
);

CREATE TABLE [HR_DependenBasicDocument] (
	[DependenBasicDocumentId] INTEGER,
	[Created] TEXT,
	[DocumentCity] TEXT,
	[DocumentCountry] TEXT,
	[DocumentExpireDate] TEXT,
	[DocumentIssueDate] TEXT,
	[DocumentIssuerSide] TEXT,
	[DocumentNumber] TEXT,
	[DocumentPhoto] TEXT,
	[EmployeeDependentId] INTEGER,
	[LastUpdated] TEXT,
	[MainDocumentId] INTEGER,
	PRIMARY KEY ([DependenBasicDocumentId])
);

CREATE TABLE [HR_DependentInsurance] (
	[DependentInsuranceId] INTEGER,
	[Created] TEXT,
	[EmployeeDependentId] INTEGER,
	[HealthInsuranceDegreeId] INTEGER,
	[InsuranceCity] TEXT,
	[InsuranceCountry] TEXT,
	[InsuranceExpireDate] TEXT,
	[InsuranceIssueDate] TEXT,
	[InsuranceIssuerSide] TEXT,
	[InsuranceNumber] TEXT,
	[IsuranceDegree] TEXT,
	[LastUpdated] TEXT,
	PRIMARY KEY ([DependentInsuranceId])
);

CREATE TABLE [HR_EducationDegree] (
	[EducationDegreeId] INTEGER,
	[arEducationDegreeName] TEXT,
	[Created] TEXT,
	[enEducationDegreeName] TEXT,
	[LastUpdated] TEXT,
	PRIMARY KEY ([EducationDegreeId])
);

CREATE TABLE [HR_Employee] (
	[CompanyId] INTEGER,
	[EmployeeId] TEXT,
	[Address] TEXT,
	[arEmployeeName] TEXT,
	[BirthDate] TEXT,
	[CityName] TEXT,
	[CountryName] TEXT,
	[Created] TEXT,
	[DirectManagerId] TEXT,
	[Email] TEXT,
	[EmployeeActivityId] INTEGER,
	[EmployeeSpecialtyId] INTEGER,
	[EmploymentNatureId] INTEGER,
	[EmploymentStatusId] INTEGER,
	[EmploymentTypeId] INTEGER,
	[EndOfServiceWayId] INTEGER,
	[enEmployeeName] TEXT,
	[FaxNumber] TEXT,
	[HireDate] TEXT,
	[HomePhoneNumber] TEXT,
	[JobDegreeId] TEXT,
	[JobNameId] TEXT,
	[LastUpdated] TEXT,
	[MobileNumber] TEXT,
	[NationalityId] INTEGER,
	[PhoneNumber] TEXT,
	[Photo] TEXT,
	[Salary] NUMERIC,
	[SalaryAccountId] TEXT,
	[SalaryActivityId] INTEGER,
	[SalaryBranchId] INTEGER,
	[SalaryCollectingWayId] INTEGER,
	[SalaryCostCenterId] INTEGER,
	[SalaryFirstAnalysisId] INTEGER,
	[SalaryProjectId] INTEGER,
	[SalarySecondAnalysisId] INTEGER,
	[SocialStatus] INTEGER,
	[Website] TEXT,
	[OverTimePercent] REAL,
	PRIMARY KEY ([CompanyId], [EmployeeId])
);

CREATE TABLE [HR_EmployeeAbsent] (
	[EmployeeAbsentId] INTEGER,
	[AbsentDate] TEXT,
	[CompanyId] INTEGER,
	[Created] TEXT,
	[Description] TEXT,
	[EmployeeId] TEXT,
	[LastUpdated] TEXT,
	[IsFullDay] INTEGER,
	[IsUsed] INTEGER,
	PRIMARY KEY ([EmployeeAbsentId])
);

CREATE TABLE [HR_EmployeeActivity] (
	[EmployeeActivityId] INTEGER,
	[arEmployeeActivityName] TEXT,
	[Created] TEXT,
	[enEmployeeActivityName] TEXT,
	[LastUpdated] TEXT,
	PRIMARY KEY ([EmployeeActivityId])
);

CREATE TABLE [HR_EmployeeAllowance] (
	[EmployeeAllowanceId] INTEGER,
	[AllowanceAccountId] TEXT,
	[AllowanceActivityId] INTEGER,
	[AllowanceBranchId] INTEGER,
	[AllowanceCostCenterId] INTEGER,
	[AllowanceFirstAnalysisId] INTEGER,
	[AllowanceProjectId] INTEGER,
	[AllowanceSecondAnalysisId] INTEGER,
	[AllowanceValue] NUMERIC,
	[CompanyId] INTEGER,
	[Created] TEXT,
	[EmployeeId] TEXT,
	[LastUpdated] TEXT,
	[AllowanceTypeId] INTEGER,
	PRIMARY KEY ([EmployeeAllowanceId])
);

CREATE TABLE [HR_EmployeeBankAccount] (
	[EmployeeBankAccountId] INTEGER,
	[AccountNumber] TEXT,
	[BankCity] TEXT,
	[BankCountry] TEXT,
	[BankName] TEXT,
	[BranchName] TEXT,
	[BranchNumber] TEXT,
	[CompanyId] INTEGER,
	[Created] TEXT,
	[EmployeeId] TEXT,
	[LastUpdated] TEXT,
	[SwiftNumber] TEXT,
	PRIMARY KEY ([EmployeeBankAccountId])
);

CREATE TABLE [HR_EmployeeBasicDocument] (
	[EmployeeBasicDocumentId] INTEGER,
	[CompanyId] INTEGER,
	[Created] TEXT,
	[DocumentCity] TEXT,
	[DocumentCountry] TEXT,
	[DocumentExpireDate] TEXT,
	[DocumentIssueDate] TEXT,
	[DocumentIssuerSide] TEXT,
	[DocumentNumber] TEXT,
	[DocumentPhoto] TEXT,
	[EmployeeId] TEXT,
	[LastUpdated] TEXT,
	[MainDocumentId] INTEGER,
	PRIMARY KEY ([EmployeeBasicDocumentId])
);

CREATE TABLE [HR_EmployeeCourse] (
	[EmployeeCourseId] INTEGER,
	[CompanyId] INTEGER,
	[CourseCity] TEXT,
	[CourseCountry] TEXT,
	[CourseDegree] TEXT,
	[CourseEnd] TEXT,
	[CourseIssueDate] TEXT,
	[CourseIssuerSide] TEXT,
	[CourseName] TEXT,
	[CourseStart] TEXT,
	[Created] TEXT,
	[EmployeeId] TEXT,
	[LastUpdated] TEXT,
	[Specialization] TEXT,
	[TrainingHours] TEXT,
	PRIMARY KEY ([EmployeeCourseId])
);

CREATE TABLE [HR_EmployeeDeduction] (
	[EmployeeDeductionId] INTEGER,
	[CompanyId] INTEGER,
	[Created] TEXT,
	[DeductionAccountId] TEXT,
	[DeductionActivityId] INTEGER,
	[DeductionBranchId] INTEGER,
	[DeductionCostCenterId] INTEGER,
	[DeductionFirstAnalysisId] INTEGER,
	[DeductionProjectId] INTEGER,
	[DeductionSecondAnalysisId] INTEGER,
	[DeductionValue] NUMERIC,
	[EmployeeId] TEXT,
	[LastUpdated] TEXT,
	[DeductionTypeId] INTEGER,
	PRIMARY KEY ([EmployeeDeductionId])
);

CREATE TABLE [HR_EmployeeDependent] (
	[EmployeeDependentId] INTEGER,
	[arDependentName] TEXT,
	[CompanyId] INTEGER,
	[Created] TEXT,
	[DependentBirthDate] TEXT,
	[EmployeeId] TEXT,
	[enDependentName] TEXT,
	[FamilyCategoryId] INTEGER,
	[LastUpdated] TEXT,
	PRIMARY KEY ([EmployeeDependentId])
);

CREATE TABLE [HR_EmployeeEducation] (
	[EmployeeEducationId] INTEGER,
	[CompanyId] INTEGER,
	[Created] TEXT,
	[Degree] TEXT,
	[DegreeIssueSide] TEXT,
	[EducationCity] TEXT,
	[EducationCountry] TEXT,
	[EducationDegreeId] INTEGER,
	[EmployeeId] TEXT,
	[Evaluation] TEXT,
	[GraduationDate] TEXT,
	[LastUpdated] TEXT,
	PRIMARY KEY ([EmployeeEducationId])
);

CREATE TABLE [HR_EmployeeInsurance] (
	[EmployeeInsuranceId] INTEGER,
	[CompanyId] INTEGER,
	[Created] TEXT,
	[EmployeeId] TEXT,
	[HealthInsuranceDegreeId] INTEGER,
	[InsuranceCity] TEXT,
	[InsuranceCountry] TEXT,
	[InsuranceExpireDate] TEXT,
	[InsuranceIssueDate] TEXT,
	[InsuranceIssuerSide] TEXT,
	[InsuranceNumber] TEXT,
	[IsuranceDegree] TEXT,
	[LastUpdated] TEXT,
	PRIMARY KEY ([EmployeeInsuranceId])
);

CREATE TABLE [HR_EmployeePayrollAllowances] (
	[PayrollAllowanceId] INTEGER,
	[AllowanceAccountId] TEXT,
	[AllowanceActivityId] INTEGER,
	[AllowanceBranchId] INTEGER,
	[AllowanceCostCenterId] INTEGER,
	[AllowanceFirstAnalysisId] INTEGER,
	[AllowanceProjectId] INTEGER,
	[AllowanceSecondAnalysisId] INTEGER,
	[AllowanceTypeId] INTEGER,
	[AllowanceValue] NUMERIC,
	[CompanyId] INTEGER,
	[PayrollId] INTEGER,
	PRIMARY KEY ([PayrollAllowanceId])
);

CREATE TABLE [HR_EmployeePayrollDeductions] (
	[PayrollDeductionId] INTEGER,
	[CompanyId] INTEGER,
	[DeductionAccountId] TEXT,
	[DeductionActivityId] INTEGER,
	[DeductionBranchId] INTEGER,
	[DeductionCostCenterId] INTEGER,
	[DeductionFirstAnalysisId] INTEGER,
	[DeductionProjectId] INTEGER,
	[DeductionSecondAnalysisId] INTEGER,
	[DeductionTypeId] INTEGER,
	[DeductionValue] NUMERIC,
	[PayrollId] INTEGER,
	PRIMARY KEY ([PayrollDeductionId])
);

CREATE TABLE [HR_EmployeePyroll] (
	[PayrollId] INTEGER,
	[AbsenceDays] TEXT,
	[AttendenceDays] TEXT,
	[BasicSalary] NUMERIC,
	[CompanyId] INTEGER,
	[Created] TEXT,
	[EmployeeId] TEXT,
	[EntryId] INTEGER,
	[LastUpdated] TEXT,
	[NetPay] NUMERIC,
	[PeriodId] INTEGER,
	[TicketsOnSalary] NUMERIC,
	[TotalAbsence] NUMERIC,
	[TotalAllowances] NUMERIC,
	[TotalDeductions] NUMERIC,
	[TotalOvertime] NUMERIC,
	[VacationsOnSalary] NUMERIC,
	PRIMARY KEY ([PayrollId])
);

CREATE TABLE [HR_EmployeeSpecialty] (
	[EmployeeSpecialtyId] INTEGER,
	[arEmployeeSpecialtyName] TEXT,
	[Created] TEXT,
	[enEmployeeSpecialtyName] TEXT,
	[LastUpdated] TEXT,
	PRIMARY KEY ([EmployeeSpecialtyId])
);

CREATE TABLE [HR_EmployeeTravelTicket] (
	[EmployeeTravelTicketId] INTEGER,
	[AddedDate] TEXT,
	[CompanyId] INTEGER,
	[Created] TEXT,
	[Direction] TEXT,
	[EmployeeId] TEXT,
	[IsFixed] INTEGER,
	[LastUpdated] TEXT,
	[SalaryExpose] INTEGER,
	[TicketCount] INTEGER,
	[TicketDegree] TEXT,
	[TicketValue] NUMERIC,
	[IsUsed] INTEGER,
	PRIMARY KEY ([EmployeeTravelTicketId])
);

CREATE TABLE [HR_EmployeeVacation] (
	[EmployeeVacationId] INTEGER,
	[CompanyId] INTEGER,
	[Created] TEXT,
	[Description] TEXT,
	[EmployeeId] TEXT,
	[FromDate] TEXT,
	[IsFixed] INTEGER,
	[LastUpdated] TEXT,
	[NoOfDays] INTEGER,
	[SalaryExpose] INTEGER,
	[ToDate] TEXT,
	[VacationTypeId] INTEGER,
	[IsUsed] INTEGER,
	PRIMARY KEY ([EmployeeVacationId])
);

CREATE TABLE [HR_EmployeelFellowship] (
	[EmployeelFellowshipId] INTEGER,
	[arFellowshipName] TEXT,
	[CompanyId] INTEGER,
	[Created] TEXT,
	[EmployeeId] TEXT,
	[enFellowshipName] TEXT,
	[FellowshipAcquiredDate] TEXT,
	[FellowshipCity] TEXT,
	[FellowshipCountry] TEXT,
	[FellowshipDegree] TEXT,
	[FellowshipIssueSide] TEXT,
	[LastUpdated] TEXT,
	PRIMARY KEY ([EmployeelFellowshipId])
);

CREATE TABLE [HR_EmploymentNature] (
	[EmploymentNatureId] INTEGER,
	[arEmploymentNatureName] TEXT,
	[Created] TEXT,
	[enEmploymentNatureName] TEXT,
	[LastYpdated] TEXT,
	PRIMARY KEY ([EmploymentNatureId])
);

CREATE TABLE [HR_EmploymentStatus] (
	[EmploymentStatusId] INTEGER,
	[arEmploymentStatusName] TEXT,
	[Created] TEXT,
	[enEmploymentStatusName] TEXT,
	[LastUpdated] TEXT,
	PRIMARY KEY ([EmploymentStatusId])
);

CREATE TABLE [HR_EmploymentType] (
	[EmploymentTypeId] INTEGER,
	[arEmploymentTypeName] TEXT,
	[Created] TEXT,
	[enEmploymentTypeName] TEXT,
	[LastUpdated] TEXT,
	PRIMARY KEY ([EmploymentTypeId])
);

CREATE TABLE [HR_EndOfServiceWay] (
	[EndOfServiceWayId] INTEGER,
	[arEndOfServiceWayName] TEXT,
	[Created] TEXT,
	[enEndOfServiceWayName] TEXT,
	[LastUpdated] TEXT,
	PRIMARY KEY ([EndOfServiceWayId])
);

CREATE TABLE [HR_FamilyCategory] (
	[FamilyCategoryId] INTEGER,
	[arFamilyCategoryName] TEXT,
	[Created] TEXT,
	[enFamilyCategoryName] TEXT,
	[LastUpdated] TEXT,
	PRIMARY KEY ([FamilyCategoryId])
);

CREATE TABLE [HR_HealthInsuranceDegree] (
	[HealthInsuranceDegreeId] INTEGER,
	[arHealthInsuranceDegreeName] TEXT,
	[Created] TEXT,
	[enHealthInsuranceDegreeName] TEXT,
	[LastUpdated] TEXT,
	PRIMARY KEY ([HealthInsuranceDegreeId])
);

CREATE TABLE [HR_JobDegree] (
	[JobDegreeId] TEXT,
	[arJobDegreeName] TEXT,
	[Created] TEXT,
	[enJobDegreeName] TEXT,
	[LastUpdated] TEXT,
	PRIMARY KEY ([JobDegreeId])
);

CREATE TABLE [HR_JobName] (
	[JobNameId] TEXT,
	[arJobName] TEXT,
	[Created] TEXT,
	[enJobName] TEXT,
	[LastUpdated] TEXT,
	PRIMARY KEY ([JobNameId])
);

CREATE TABLE [HR_MainDocument] (
	[MainDocumentId] INTEGER,
	[arMainDocumentName] TEXT,
	[Created] TEXT,
	[enMainDocumentName] TEXT,
	[LastUpdated] TEXT,
	PRIMARY KEY ([MainDocumentId])
);

CREATE TABLE [HR_Nationality] (
	[NationalityId] INTEGER,
	[arNationalityName] TEXT,
	[Created] TEXT,
	[enNationalityName] TEXT,
	[LastUpdated] TEXT,
	PRIMARY KEY ([NationalityId])
);

CREATE TABLE [HR_OverTime] (
	[OverTimeId] INTEGER,
	[CompanyId] INTEGER,
	[Created] TEXT,
	[Description] TEXT,
	[EmployeeId] TEXT,
	[FromTime] TEXT,
	[FromTimePeriod] INTEGER,
	[LastUpdated] TEXT,
	[NoOfHours] REAL,
	[OverTimeDate] TEXT,
	[ToTime] TEXT,
	[ToTimePeriod] INTEGER,
	[IsUsed] INTEGER,
	PRIMARY KEY ([OverTimeId])
);

CREATE TABLE [HR_PayrollPeriods] (
	[PeriodId] INTEGER,
	[FromDate] TEXT,
	[MonthNo] INTEGER,
	[ToDate] TEXT,
	[TotalDays] INTEGER,
	[YearNo] INTEGER,
	PRIMARY KEY ([PeriodId])
);

CREATE TABLE [HR_SalaryCollectingWay] (
	[SalaryCollectingWayId] INTEGER,
	[arSalaryCollectingWayName] TEXT,
	[Created] TEXT,
	[enSalaryCollectingWayName] TEXT,
	[LastUpdated] TEXT,
	PRIMARY KEY ([SalaryCollectingWayId])
);

CREATE TABLE [HR_ShiftWork] (
	[ShiftWorkId] INTEGER,
	[CompanyId] INTEGER,
	[Created] TEXT,
	[DayId] INTEGER,
	[DayPeriod] INTEGER,
	[EmployeeId] TEXT,
	[EndTime] TEXT,
	[EndTimePeriod] INTEGER,
	[LastUpdated] TEXT,
	[StartTime] TEXT,
	[StartTimePeriod] INTEGER,
	PRIMARY KEY ([ShiftWorkId])
);

CREATE TABLE [HR_VacationBalance] (
	[VacationBalancesId] INTEGER,
	[CompanyId] INTEGER,
	[CurrentBalance] TEXT,
	[EmployeeId] TEXT,
	[IsUsed] INTEGER,
	[MonthNo] INTEGER,
	[StartBalance] TEXT,
	[YearNo] INTEGER,
	PRIMARY KEY ([VacationBalancesId])
);

CREATE TABLE [HR_VacationBalanceDetail] (
	[BalancesDetailId] INTEGER,
	[Created] TEXT,
	[Description] TEXT,
	[EmployeeVacationId] INTEGER,
	[IsAdd] INTEGER,
	[LastUpdated] TEXT,
	[NumberOfDays] TEXT,
	[VacationBalancesId] INTEGER,
	PRIMARY KEY ([BalancesDetailId])
);

CREATE TABLE [HR_VacationType] (
	[VacationTypeId] INTEGER,
	[arVacationTypeName] TEXT,
	[Created] TEXT,
	[enVacationTypeName] TEXT,
	[LastUpdated] TEXT,
	PRIMARY KEY ([VacationTypeId])
);

CREATE TABLE [HR_WorkExperience] (
	[WorkExperienceId] INTEGER,
	[CompanyCity] TEXT,
	[CompanyCountry] TEXT,
	[CompanyId] INTEGER,
	[CompnayName] TEXT,
	[Created] TEXT,
	[EmployeeId] TEXT,
	[EndDate] TEXT,
	[JobTitle] TEXT,
	[LastUpdated] TEXT,
	[StartDate] TEXT,
	[WorkExperienceName] TEXT,
	[WorkTasks] TEXT,
	PRIMARY KEY ([WorkExperienceId])
);

CREATE TABLE [IncomeStatement] (
	[AccountId] TEXT,
	[CompanyId] INTEGER,
	[ISCategoryId] INTEGER,
	PRIMARY KEY ([AccountId], [CompanyId], [ISCategoryId])
);

CREATE TABLE [IncomeStatementCategory] (
	[ISCategoryId] INTEGER,
	[CategoryName] TEXT,
	[CompanyId] INTEGER,
	[IsIncome] INTEGER,
	PRIMARY KEY ([ISCategoryId])
);

CREATE TABLE [InvoiceStatus] (
	[InvoiceStatusId] INTEGER,
	[InvoiceStatusNameAr] TEXT,
	[InvoiceStatusNameEn] TEXT,
	PRIMARY KEY ([InvoiceStatusId])
);

CREATE TABLE [MenuName] (
	[MenuSysName] TEXT,
	[ArabicName] TEXT,
	[EnglishName] TEXT,
	[ModuleId] INTEGER,
	PRIMARY KEY ([MenuSysName])
);

CREATE TABLE [Module] (
	[ModuleId] INTEGER,
	[ArabicName] TEXT,
	[EnglishName] TEXT,
	PRIMARY KEY ([ModuleId])
);

CREATE TABLE [PU_PurchaseDelegate] (
	[PurchaseDelegateId] INTEGER,
	[CompanyId] INTEGER,
	[EmployeeId] TEXT,
	PRIMARY KEY ([PurchaseDelegateId], [CompanyId])
);

CREATE TABLE [PU_PurchaseInvoice] (
	[PurchaseInvoiceId] INTEGER,
	[BankId] INTEGER,
	[BoxId] INTEGER,
	[CompanyId] INTEGER,
	[CurrencyId] INTEGER,
	[DelegateId] INTEGER,
	[DueDate] TEXT,
	[ExtraCostValue] NUMERIC,
	[InvoiceDate] TEXT,
	[InvoiceSerial] INTEGER,
	[InvoiceStatusId] INTEGER,
	[LocalTotalValue] NUMERIC,
	[Notes] TEXT,
	[PaymentTypeId] INTEGER,
	[PaymentValue] NUMERIC,
	[StoreId] INTEGER,
	[SupplierId] INTEGER,
	[SupplierInvoiceSerial] INTEGER,
	[TotalValue] NUMERIC,
	[CostBoxId] INTEGER,
	PRIMARY KEY ([PurchaseInvoiceId])
);

CREATE TABLE [PU_PurchaseInvoiceDetail] (
	[PurchaseInvoiceDetailId] INTEGER,
	[CompanyId] INTEGER,
	[CostPrice] NUMERIC,
	[ItemId] INTEGER,
	[PurchaseInvoiceId] INTEGER,
	[PurchasePrice] NUMERIC,
	[Quantity] INTEGER,
	[UnitId] INTEGER,
	PRIMARY KEY ([PurchaseInvoiceDetailId])
);

CREATE TABLE [PU_PurchaseReturn] (
	[PurchaseReturnId] INTEGER,
	[CompanyId] INTEGER,
	[InvoiceDate] TEXT,
	[InvoiceSerial] INTEGER,
	[PurchaseInvoiceId] INTEGER,
	[PurchaseInvoiceSerial] INTEGER,
	PRIMARY KEY ([PurchaseReturnId])
);

CREATE TABLE [PU_Supplier] (
	[CompanyId] INTEGER,
	[SupplierId] INTEGER,
	[Address] TEXT,
	[City] TEXT,
	[Country] TEXT,
	[EMail] TEXT,
	[Fax] TEXT,
	[IsActive] INTEGER,
	[MaxBalance] NUMERIC,
	[MonthlyPurchaseLimit] NUMERIC,
	[Notes] TEXT,
	[Phone] TEXT,
	[PostBox] TEXT,
	[PostCode] TEXT,
	[SupplierNameAr] TEXT,
	[SupplierNameEn] TEXT,
	[SupplierRateId] INTEGER,
	[WebSite] TEXT,
	PRIMARY KEY ([CompanyId], [SupplierId])
);

CREATE TABLE [PU_SupplierAccounts] (
	[CompanyId] INTEGER,
	[SupplierId] INTEGER,
	[CreditAccountId] TEXT,
	[CreditActivityId] INTEGER,
	[CreditBranchId] INTEGER,
	[CreditCostCenterId] INTEGER,
	[CreditFirstAnalysisId] INTEGER,
	[CreditProjectId] INTEGER,
	[CreditSecondAnalysisId] INTEGER,
	[GaindDiscountAccountId] TEXT,
	[GaindDiscountActivityId] INTEGER,
	[GaindDiscountBranchId] INTEGER,
	[GaindDiscountCostCenterId] INTEGER,
	[GaindDiscountFirstAnalysisId] INTEGER,
	[GaindDiscountProjectId] INTEGER,
	[GaindDiscountSecondAnalysisId] INTEGER,
	PRIMARY KEY ([CompanyId], [SupplierId])
);

CREATE TABLE [PU_SupplierBalance] (
	[CompanyId] INTEGER,
	[CurrencyId] INTEGER,
	[FiscalYearId] INTEGER,
	[SupplierId] INTEGER,
	[CurrentBalance] NUMERIC,
	[CurrentLocalBalance] NUMERIC,
	[InitialBalance] NUMERIC,
	[InitialLocalBalance] NUMERIC,
	PRIMARY KEY ([CompanyId], [CurrencyId], [FiscalYearId], [SupplierId])
);

CREATE TABLE [PU_SupplierCP] (
	[CPId] INTEGER,
	[CompanyId] INTEGER,
	[CPName] TEXT,
	[Department] TEXT,
	[EMail] TEXT,
	[Fax] TEXT,
	[Mobile] TEXT,
	[Notes] TEXT,
	[Phone] TEXT,
	[PhoneSwitch] TEXT,
	[Position] TEXT,
	[SupplierId] INTEGER,
	PRIMARY KEY ([CPId])
);

CREATE TABLE [PU_SupplierDelegate] (
	[CompanyId] INTEGER,
	[DelegateId] INTEGER,
	[SupplierId] INTEGER,
	[Notes] TEXT,
	PRIMARY KEY ([CompanyId], [DelegateId], [SupplierId])
);

CREATE TABLE [PU_SupplierNotice] (
	[SupplierNoticeId] INTEGER,
	[CompanyId] INTEGER,
	[CurrencyId] INTEGER,
	[DelegateId] INTEGER,
	[LocalTotalValue] NUMERIC,
	[Notes] TEXT,
	[NoticeDate] TEXT,
	[NoticeSerial] INTEGER,
	[SupplierId] INTEGER,
	[TotalValue] NUMERIC,
	PRIMARY KEY ([SupplierNoticeId])
);

CREATE TABLE [PU_SupplierNoticeDetail] (
	[SupplierNoticeDetailId] INTEGER,
	[AccountTypeId] INTEGER,
	[CompanyId] INTEGER,
	[OppositeAccountId] TEXT,
	[OppositeActivityId] INTEGER,
	[OppositeBranchId] INTEGER,
	[OppositeCostCenterId] INTEGER,
	[OppositeFirstAnalysisId] INTEGER,
	[OppositeProjectId] INTEGER,
	[OppositeSecondanalysisId] INTEGER,
	[PurchaseInvoiceId] INTEGER,
	[SupplierNoticeId] INTEGER,
	[Value] NUMERIC,
	[BoxId] INTEGER,
	[BankId] INTEGER,
	[OppositeType] TEXT,
	[Description] TEXT,
	PRIMARY KEY ([SupplierNoticeDetailId])
);

CREATE TABLE [Payment] (
	[PaymentId] INTEGER,
	[BankId] INTEGER,
	[BoxId] INTEGER,
	[ChequeNo] INTEGER,
	[CompanyId] INTEGER,
	[CurrencyId] INTEGER,
	[DueDate] TEXT,
	[Notes] TEXT,
	[OppositeAccountId] TEXT,
	[OppositeActivityId] INTEGER,
	[OppositeBranchId] INTEGER,
	[OppositeCostCenterId] INTEGER,
	[OppositeFirstAnalysisId] INTEGER,
	[OppositeProjectId] INTEGER,
	[OppositeSecondanalysisId] INTEGER,
	[PaymentDate] TEXT,
	[PaymentNo] INTEGER,
	[PaymentTo] TEXT,
	[Value] NUMERIC,
	[PaymentTypeId] INTEGER,
	PRIMARY KEY ([PaymentId])
);

CREATE TABLE [PaymentType] (
	[PaymentTypeId] INTEGER,
	[PaymentTypeNameAr] TEXT,
	[PaymentTypeNameEn] TEXT,
	PRIMARY KEY ([PaymentTypeId])
);

CREATE TABLE [PriceType] (
	[CompanyId] INTEGER,
	[PriceTypeId] INTEGER,
	[PriceTypeNameAr] TEXT,
	[PriceTypeNameEn] TEXT,
	PRIMARY KEY ([CompanyId], [PriceTypeId])
);

CREATE TABLE [Project] (
	[CompanyId] INTEGER,
	[ProjectId] INTEGER,
	[ArabicName] TEXT,
	[EnglishName] TEXT,
	[IsMain] INTEGER,
	[IsUsed] INTEGER,
	[ParentProjectId] INTEGER,
	[ProjectLevel] INTEGER,
	PRIMARY KEY ([CompanyId], [ProjectId])
);

CREATE TABLE [ProjectBalance] (
	[CompanyId] INTEGER,
	[CurrencyId] INTEGER,
	[FiscalYearId] INTEGER,
	[ProjectId] INTEGER,
	[CurrentCredit] NUMERIC,
	[CurrentDebit] NUMERIC,
	[CurrentLocalCredit] NUMERIC,
	[CurrentLocalDebit] NUMERIC,
	[InitialCredit] NUMERIC,
	[InitialDebit] NUMERIC,
	[InitialLocalCredit] NUMERIC,
	[InitialLocalDebit] NUMERIC,
	[PostedCredit] NUMERIC,
	[PostedDebit] NUMERIC,
	[PostedLocalCredit] NUMERIC,
	[PostedLocalDebit] NUMERIC,
	[UnpostedCredit] NUMERIC,
	[UnpostedDebit] NUMERIC,
	[UnpostedLocalCredit] NUMERIC,
	[UnpostedLocalDebit] NUMERIC,
	PRIMARY KEY ([CompanyId], [CurrencyId], [FiscalYearId], [ProjectId])
);

CREATE TABLE [QuareniaUsers] (
	[UserId] INTEGER,
	[FullName] TEXT,
	[Password] TEXT,
	[UserName] TEXT,
	PRIMARY KEY ([UserId])
);

CREATE TABLE [Receipt] (
	[ReceiptId] INTEGER,
	[BankId] INTEGER,
	[BoxId] INTEGER,
	[ChequeNo] INTEGER,
	[CompanyId] INTEGER,
	[CurrencyId] INTEGER,
	[DueDate] TEXT,
	[Notes] TEXT,
	[OppositeAccountId] TEXT,
	[OppositeActivityId] INTEGER,
	[OppositeBranchId] INTEGER,
	[OppositeCostCenterId] INTEGER,
	[OppositeFirstAnalysisId] INTEGER,
	[OppositeProjectId] INTEGER,
	[OppositeSecondanalysisId] INTEGER,
	[PaymentTypeId] INTEGER,
	[ReceiptDate] TEXT,
	[ReceiptFrom] TEXT,
	[ReceiptNo] INTEGER,
	[Value] NUMERIC,
	PRIMARY KEY ([ReceiptId])
);

CREATE TABLE [SA_Customer] (
	[CompanyId] INTEGER,
	[CustomerId] INTEGER,
	[Address] TEXT,
	[BalanceLimit] NUMERIC,
	[City] TEXT,
	[Country] TEXT,
	[CustomerNameAr] TEXT,
	[CustomerNameEn] TEXT,
	[CustomerRateId] INTEGER,
	[EMail] TEXT,
	[IsActive] INTEGER,
	[MonthlyTargetSales] NUMERIC,
	[Notes] TEXT,
	[PaymentDiscount] NUMERIC,
	[Phone] TEXT,
	[PostBox] TEXT,
	[PostCode] TEXT,
	[SalesAreaId] INTEGER,
	[WebSite] TEXT,
	PRIMARY KEY ([CompanyId], [CustomerId])
);

CREATE TABLE [SA_CustomerAccounts] (
	[CompanyId] INTEGER,
	[CustomerId] INTEGER,
	[DebitAccountId] TEXT,
	[DebitActivityId] INTEGER,
	[DebitBranchId] INTEGER,
	[DebitCostCenterId] INTEGER,
	[DebitFirstAnalysisId] INTEGER,
	[DebitProjectId] INTEGER,
	[DebitSecondAnalysisId] INTEGER,
	[DiscountAllowAccountId] TEXT,
	[DiscountAllowActivityId] INTEGER,
	[DiscountAllowBranchId] INTEGER,
	[DiscountAllowCostCenterId] INTEGER,
	[DiscountAllowFirstAnalysisId] INTEGER,
	[DiscountAllowProjectId] INTEGER,
	[DiscountAllowSecondAnalysisId] INTEGER,
	PRIMARY KEY ([CompanyId], [CustomerId])
);

CREATE TABLE [SA_CustomerBalance] (
	[CompanyId] INTEGER,
	[CurrencyId] INTEGER,
	[CustomerId] INTEGER,
	[FiscalYearId] INTEGER,
	[CurrentBalance] NUMERIC,
	[CurrentLocalBalance] NUMERIC,
	[InitialBalance] NUMERIC,
	[InitialLocalBalance] NUMERIC,
	PRIMARY KEY ([CompanyId], [CurrencyId], [CustomerId], [FiscalYearId])
);

CREATE TABLE [SA_CustomerCP] (
	[CPId] INTEGER,
	[CompanyId] INTEGER,
	[CPName] TEXT,
	[CustomerId] INTEGER,
	[Department] TEXT,
	[EMail] TEXT,
	[Fax] TEXT,
	[Mobile] TEXT,
	[Notes] TEXT,
	[Phone] TEXT,
	[PhoneSwitch] TEXT,
	[Position] TEXT,
	PRIMARY KEY ([CPId])
);

CREATE TABLE [SA_CustomerDelegate] (
	[CompanyId] INTEGER,
	[CustomerId] INTEGER,
	[DelegateId] INTEGER,
	[Notes] TEXT,
	PRIMARY KEY ([CompanyId], [CustomerId], [DelegateId])
);

CREATE TABLE [SA_CustomerNotice] (
	[CustomerNoticeId] INTEGER,
	[CompanyId] INTEGER,
	[CurrencyId] INTEGER,
	[CustomerId] INTEGER,
	[DelegateId] INTEGER,
	[LocalTotalValue] NUMERIC,
	[Notes] TEXT,
	[NoticeDate] TEXT,
	[NoticeSerial] INTEGER,
	[TotalValue] NUMERIC,
	PRIMARY KEY ([CustomerNoticeId])
);

CREATE TABLE [SA_CustomerNoticeDetail] (
	[CustomerNoticeDetailId] INTEGER,
	[AccountTypeId] INTEGER,
	[CompanyId] INTEGER,
	[CustomerNoticeId] INTEGER,
	[OppositeAccountId] TEXT,
	[OppositeActivityId] INTEGER,
	[OppositeBranchId] INTEGER,
	[OppositeCostCenterId] INTEGER,
	[OppositeFirstAnalysisId] INTEGER,
	[OppositeProjectId] INTEGER,
	[OppositeSecondanalysisId] INTEGER,
	[SalesInvoiceId] INTEGER,
	[Value] NUMERIC,
	[BoxId] INTEGER,
	[BankId] INTEGER,
	[OppositeType] TEXT,
	[Description] TEXT,
	PRIMARY KEY ([CustomerNoticeDetailId])
);

CREATE TABLE [SA_SalesArea] (
	[CompanyId] INTEGER,
	[SalesAreaId] INTEGER,
	[SalesAreaNameAr] TEXT,
	[SalesAreaNameEn] TEXT,
	PRIMARY KEY ([CompanyId], [SalesAreaId])
);

CREATE TABLE [SA_SalesDelegate] (
	[SalesDelegateId] INTEGER,
	[CollectingRatio] NUMERIC,
	[CompanyId] INTEGER,
	[DiscountRatio] NUMERIC,
	[EmployeeId] TEXT,
	[MonthlyTargetValue] NUMERIC,
	[SalesRatio] NUMERIC,
	PRIMARY KEY ([SalesDelegateId])
);

CREATE TABLE [SA_SalesInvoice] (
	[SalesInvoiceId] INTEGER,
	[BankId] INTEGER,
	[BoxId] INTEGER,
	[CompanyId] INTEGER,
	[CurrencyId] INTEGER,
	[CustomerId] INTEGER,
	[DelegateId] INTEGER,
	[DiscountValue] NUMERIC,
	[DueDate] TEXT,
	[ExtraCharges] NUMERIC,
	[InvoiceDate] TEXT,
	[InvoiceSerial] INTEGER,
	[InvoiceStatusId] INTEGER,
	[LocalTotalValue] NUMERIC,
	[Notes] TEXT,
	[PaymentValue] NUMERIC,
	[PaymenTypeId] INTEGER,
	[PureValue] NUMERIC,
	[StoreId] INTEGER,
	[TotalValue] NUMERIC,
	PRIMARY KEY ([SalesInvoiceId])
);

CREATE TABLE [SA_SalesInvoiceDetail] (
	[SalesInvoiceDetailId] INTEGER,
	[CompanyId] INTEGER,
	[ItemDiscountValue] NUMERIC,
	[ItemId] INTEGER,
	[Quantity] INTEGER,
	[SalesInvoiceId] INTEGER,
	[SalesPrice] NUMERIC,
	[UnitId] INTEGER,
	PRIMARY KEY ([SalesInvoiceDetailId])
);

CREATE TABLE [SA_SalesReturn] (
	[SalesReturnId] INTEGER,
	[CompanyId] INTEGER,
	[InvoiceDate] TEXT,
	[InvoiceSerial] INTEGER,
	[SalesInvoiceId] INTEGER,
	[SalesInvoiceSerial] INTEGER,
	PRIMARY KEY ([SalesReturnId])
);

CREATE TABLE [ST_Item] (
	[CompanyId] INTEGER,
	[ItemId] INTEGER,
	[IsActive] INTEGER,
	[ItemClassId] INTEGER,
	[ItemGroupId] INTEGER,
	[ItemNameAr] TEXT,
	[ItemNameEn] TEXT,
	[ItemUnitId] INTEGER,
	[Notes] TEXT,
	[SupplierId] INTEGER,
	PRIMARY KEY ([CompanyId], [ItemId])
);

CREATE TABLE [ST_ItemAccounts] (
	[CompanyId] INTEGER,
	[ItemId] INTEGER,
	[DirectCostAccountId] TEXT,
	[DirectCostActivityId] INTEGER,
	[DirectCostBranchId] INTEGER,
	[DirectCostCostCenterId] INTEGER,
	[DirectCostFirstAnalysisId] INTEGER,
	[DirectCostProjectId] INTEGER,
	[DirectCostSecondAnalysisId] INTEGER,
	[PurchaseExpensesAccountId] TEXT,
	[PurchaseExpensesActivityId] INTEGER,
	[PurchaseExpensesBranchId] INTEGER,
	[PurchaseExpensesCostCenterId] INTEGER,
	[PurchaseExpensesFirstAnalysisId] INTEGER,
	[PurchaseExpensesProjectId] INTEGER,
	[PurchaseExpensesSecondAnalysisId] INTEGER,
	[SalesRevenueAccountId] TEXT,
	[SalesRevenueActivityId] INTEGER,
	[SalesRevenueBranchId] INTEGER,
	[SalesRevenueCostCenterId] INTEGER,
	[SalesRevenueFirstAnalysisId] INTEGER,
	[SalesRevenueProjectId] INTEGER,
	[SalesRevenueSecondAnalysisId] INTEGER,
	[StockAccountId] TEXT,
	[StockActivityId] INTEGER,
	[StockBranchId] INTEGER,
	[StockCostCenterId] INTEGER,
	[StockFirstAnalysisId] INTEGER,
	[StockProjectId] INTEGER,
	[StockSecondAnalysisId] INTEGER,
	PRIMARY KEY ([CompanyId], [ItemId])
);

CREATE TABLE [ST_ItemClass] (
	[ItemClassId] INTEGER,
	[ItemClassNameAr] TEXT,
	[ItemClassNameEn] TEXT,
	PRIMARY KEY ([ItemClassId])
);

CREATE TABLE [ST_ItemCostPrice] (
	[ItemCostPriceId] INTEGER,
	[CompanyId] INTEGER,
	[CurrentCostPrice] NUMERIC,
	[FiscalYearId] INTEGER,
	[InitialCostPrice] NUMERIC,
	[ItemId] INTEGER,
	[StoreId] INTEGER,
	PRIMARY KEY ([ItemCostPriceId])
);

CREATE TABLE [ST_ItemDamage] (
	[ItemDamageId] INTEGER,
	[CompanyId] INTEGER,
	[InvoiceDate] TEXT,
	[InvoiceSerial] INTEGER,
	[Notes] TEXT,
	[StoreId] INTEGER,
	PRIMARY KEY ([ItemDamageId])
);

CREATE TABLE [ST_ItemDamageDetail] (
	[ItemDamageDetailId] INTEGER,
	[CompanyId] INTEGER,
	[DetailNotes] TEXT,
	[ItemDamageId] INTEGER,
	[ItemId] INTEGER,
	[Price] NUMERIC,
	[Quantity] INTEGER,
	[UnitId] INTEGER,
	PRIMARY KEY ([ItemDamageDetailId])
);

CREATE TABLE [ST_ItemGroup] (
	[CompanyId] INTEGER,
	[ItemGroupId] INTEGER,
	[ItemGroupNameAr] TEXT,
	[ItemGroupNameEn] TEXT,
	PRIMARY KEY ([CompanyId], [ItemGroupId])
);

CREATE TABLE [ST_ItemPrice] (
	[CompanyId] INTEGER,
	[ItemId] INTEGER,
	[PriceTypeId] INTEGER,
	[UnitId] INTEGER,
	[Bonus] INTEGER,
	[DiscountAllow] NUMERIC,
	[Price] NUMERIC,
	PRIMARY KEY ([CompanyId], [ItemId], [PriceTypeId], [UnitId])
);

CREATE TABLE [ST_ItemStock] (
	[ItemStockId] INTEGER,
	[CompanyId] INTEGER,
	[CurrentQuantity] INTEGER,
	[FiscalYearId] INTEGER,
	[InitialQuantity] INTEGER,
	[ItemId] INTEGER,
	[StoreId] INTEGER,
	[UnitId] INTEGER,
	[WarningLimit] INTEGER,
	PRIMARY KEY ([ItemStockId])
);

CREATE TABLE [ST_ItemTransfer] (
	[TransferId] INTEGER,
	[CompanyId] INTEGER,
	[FromStoreId] INTEGER,
	[InvoiceSerial] INTEGER,
	[Notes] TEXT,
	[ToStoreId] INTEGER,
	[TotalValue] NUMERIC,
	[TransferDate] TEXT,
	PRIMARY KEY ([TransferId])
);

CREATE TABLE [ST_ItemTransferDetail] (
	[TransferDetailId] INTEGER,
	[CompanyId] INTEGER,
	[CostPrice] NUMERIC,
	[ItemId] INTEGER,
	[Quantity] INTEGER,
	[TransferId] INTEGER,
	[UnitId] INTEGER,
	PRIMARY KEY ([TransferDetailId])
);

CREATE TABLE [ST_ItemUnit] (
	[ItemUnitId] INTEGER,
	[ItemUnitNameAr] TEXT,
	[ItemUnitNameEn] TEXT,
	PRIMARY KEY ([ItemUnitId])
);

CREATE TABLE [ST_Store] (
	[CompanyId] INTEGER,
	[StoreId] INTEGER,
	[Address] TEXT,
	[Notes] TEXT,
	[Phone] TEXT,
	[StoreNameAr] TEXT,
	[StoreNameEn] TEXT,
	PRIMARY KEY ([CompanyId], [StoreId])
);

CREATE TABLE [ST_StoreTransaction] (
	[TransactionId] INTEGER,
	[CompanyId] INTEGER,
	[InvoiceSerial] INTEGER,
	[Notes] TEXT,
	[Posted] INTEGER,
	[PrintCount] INTEGER,
	[StoreId] INTEGER,
	[TotalValue] NUMERIC,
	[TransactionDate] TEXT,
	[TransactionTypeId] INTEGER,
	PRIMARY KEY ([TransactionId])
);

CREATE TABLE [ST_StoreTransactionDetail] (
	[TransactionDetailId] INTEGER,
	[AccountId] TEXT,
	[ActivityId] INTEGER,
	[BranchId] INTEGER,
	[CompanyId] INTEGER,
	[CostCenterId] INTEGER,
	[CostPrice] NUMERIC,
	[FirstAnalysisId] INTEGER,
	[ItemId] INTEGER,
	[ProjectId] INTEGER,
	[Quantity] INTEGER,
	[SecondAnalysisId] INTEGER,
	[TransactionId] INTEGER,
	[UnitId] INTEGER,
	PRIMARY KEY ([TransactionDetailId])
);

CREATE TABLE [ST_StoreTransfer] (
	[TransferId] INTEGER,
	[CompanyId] INTEGER,
	[InvoiceSerial] INTEGER,
	[Notes] TEXT,
	[Posted] INTEGER,
	[PrintCount] INTEGER,
	[ReceiverStoreId] INTEGER,
	[SenderStoreId] INTEGER,
	[TotalValue] NUMERIC,
	[TransactionTypeId] INTEGER,
	[TransferDate] TEXT,
	PRIMARY KEY ([TransferId])
);

CREATE TABLE [ST_StoreTransferDetail] (
	[TransferDetailId] INTEGER,
	[AccountId] TEXT,
	[ActivityId] INTEGER,
	[BranchId] INTEGER,
	[CompanyId] INTEGER,
	[CostCenterId] INTEGER,
	[CostPrice] NUMERIC,
	[FirstAnalysisId] INTEGER,
	[ItemId] INTEGER,
	[ProjectId] INTEGER,
	[Quantity] INTEGER,
	[SecondAnalysisId] INTEGER,
	[TransferId] INTEGER,
	[UnitId] INTEGER,
	PRIMARY KEY ([TransferDetailId])
);

CREATE TABLE [ST_TransactionType] (
	[TransactionTypeId] INTEGER,
	[IsAddition] INTEGER,
	[TransactionTypeNameAr] TEXT,
	[TransactionTypeNameEn] TEXT,
	PRIMARY KEY ([TransactionTypeId])
);

CREATE TABLE [SecondAnalysis] (
	[CompanyId] INTEGER,
	[SecondAnalysisId] INTEGER,
	[ArabicName] TEXT,
	[EnglishName] TEXT,
	[IsMain] INTEGER,
	[IsUsed] INTEGER,
	[ParentSecondAnalysisId] INTEGER,
	[SecondAnalysisLevel] INTEGER,
	PRIMARY KEY ([CompanyId], [SecondAnalysisId])
);

CREATE TABLE [SecondAnalysisBalance] (
	[CompanyId] INTEGER,
	[CurrencyId] INTEGER,
	[FiscalYearId] INTEGER,
	[SecondAnalysisId] INTEGER,
	[CurrentCredit] NUMERIC,
	[CurrentDebit] NUMERIC,
	[CurrentLocalCredit] NUMERIC,
	[CurrentLocalDebit] NUMERIC,
	[InitialCredit] NUMERIC,
	[InitialDebit] NUMERIC,
	[InitialLocalCredit] NUMERIC,
	[InitialLocalDebit] NUMERIC,
	[PostedCredit] NUMERIC,
	[PostedDebit] NUMERIC,
	[PostedLocalCredit] NUMERIC,
	[PostedLocalDebit] NUMERIC,
	[UnpostedCredit] NUMERIC,
	[UnpostedDebit] NUMERIC,
	[UnpostedLocalCredit] NUMERIC,
	[UnpostedLocalDebit] NUMERIC,
	PRIMARY KEY ([CompanyId], [CurrencyId], [FiscalYearId], [SecondAnalysisId])
);

CREATE TABLE [TrialBalance] (
	[AccountId] TEXT,
	[CompanyId] INTEGER,
	[UserId] INTEGER,
	PRIMARY KEY ([AccountId], [CompanyId], [UserId])
);

CREATE TABLE [UserPermissions] (
	[PermissionId] INTEGER,
	[CanCreate] INTEGER,
	[CanDelete] INTEGER,
	[CanShow] INTEGER,
	[CanUpdate] INTEGER,
	[MenuSysName] TEXT,
	[UserId] INTEGER,
	PRIMARY KEY ([PermissionId])
);

CREATE TABLE [sysdiagrams] (
	[diagram_id] INTEGER,
	[definition] BLOB,
	[name] TEXT,
	[principal_id] INTEGER,
	[version] INTEGER,
	PRIMARY KEY ([diagram_id])
);

-- EntryVw: one row per journal entry with its type and document names and its amount.
-- EntryId … AttachFile come from Entry; EntryTypeAr/En from EntryType.ArabicName/EnglishName;
-- DocumentTypeAr/En from DocumentType.ArabicName/EnglishName; Amount is the sum of the debits of
-- the entry's EntryDetail lines in the local currency (LocalDebit), NULL when it has no lines.
CREATE VIEW EntryVw AS
SELECT e.EntryId, e.EntryNo, e.PreEntryNo, e.EntryDate, e.DocumentNo, e.DocumentDate,
	e.EntryTypeId, e.DocumentTypeId, e.CompanyId, e.Posted, e.Notes, e.AttachFile,
	et.EnglishName AS EntryTypeEn, et.ArabicName AS EntryTypeAr,
	dt.EnglishName AS DocumentTypeEn, dt.ArabicName AS DocumentTypeAr,
	(SELECT SUM(d.LocalDebit) FROM EntryDetail d WHERE d.EntryId = e.EntryId) AS Amount
FROM Entry e
LEFT JOIN EntryType et ON et.EntryTypeId = e.EntryTypeId
LEFT JOIN DocumentType dt ON dt.DocumentTypeId = e.DocumentTypeId;
