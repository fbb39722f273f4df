/*
 * Holds one employee bank account record as an entity that tracks its own edits. Every field lives
 * in a nested data object, and the entity keeps two of them: a current copy and a baseline copy.
 * Each property setter writes the current copy, raises the inherited change notifications and
 * moves the state from Unchanged to Modified. AcceptChanges makes the current copy the new
 * baseline and CancelChanges restores the baseline, while HasDataChanged, ChangedProperties and
 * EqualOriginal compare against it. The Company and HR_Employee references are kept in step with
 * the CompanyId and EmployeeId keys by their setters.
 */
using System;
using System.Collections.ObjectModel;
using Dawliasoft.Sculpture.DAAB.Entities;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Quamelor.Entities
{
    /// <summary>
    /// The string properties carry Enterprise Library length validators, which take effect only
    /// when a validator is run over the object; the setters themselves accept a string of any
    /// length.
    /// </summary>
    public class HR_EmployeeBankAccount : EntityBase, ICloneable
    {
        /// <summary>
        /// Current values, read and written by every property; CancelChanges and Copy replace this
        /// object as a whole rather than editing its fields.
        /// </summary>
        private HR_EmployeeBankAccountEntityData _entityData = null;
        /// <summary>
        /// Baseline snapshot that change detection compares against; it starts with default values
        /// (0 and nulls) and only AcceptChanges refreshes it.
        /// </summary>
        private HR_EmployeeBankAccountEntityData _originalData = null;

        /// <summary>
        /// Both snapshots start with equal default values, so a new instance reports no changes
        /// until a property is set.
        /// </summary>
        public HR_EmployeeBankAccount()
        {
            _entityData = new HR_EmployeeBankAccountEntityData();
            _originalData = new HR_EmployeeBankAccountEntityData();
        }

        /// <summary>
        /// Fills only the current snapshot and bypasses the setters, so no notifications fire and
        /// the setters' move to Modified is skipped. The baseline stays at its defaults, so any
        /// argument that differs from its default, such as an accountNumber against a null
        /// baseline, shows up in HasDataChanged and ChangedProperties until AcceptChanges is
        /// called.
        /// </summary>
        public HR_EmployeeBankAccount(int employeeBankAccountId, string accountNumber, string bankCity, string bankCountry, string bankName, string branchName, string branchNumber, Nullable<int> companyId, Nullable<DateTime> created, string employeeId, Nullable<DateTime> lastUpdated, string swiftNumber)
        {
            _entityData = new HR_EmployeeBankAccountEntityData();
            _originalData = new HR_EmployeeBankAccountEntityData();
            _entityData.EmployeeBankAccountId = employeeBankAccountId;
            _entityData.AccountNumber = accountNumber;
            _entityData.BankCity = bankCity;
            _entityData.BankCountry = bankCountry;
            _entityData.BankName = bankName;
            _entityData.BranchName = branchName;
            _entityData.BranchNumber = branchNumber;
            _entityData.CompanyId = companyId;
            _entityData.Created = created;
            _entityData.EmployeeId = employeeId;
            _entityData.LastUpdated = lastUpdated;
            _entityData.SwiftNumber = swiftNumber;
        }

        /// <summary>
        /// Does the same field assignment as the full constructor but starts from the parameterless
        /// one. The result likewise has a default baseline and no navigation objects, so these
        /// values count as changes until AcceptChanges runs.
        /// </summary>
        public static HR_EmployeeBankAccount CreateHR_EmployeeBankAccount(int employeeBankAccountId, string accountNumber, string bankCity, string bankCountry, string bankName, string branchName, string branchNumber, Nullable<int> companyId, Nullable<DateTime> created, string employeeId, Nullable<DateTime> lastUpdated, string swiftNumber)
        {
            HR_EmployeeBankAccount hR_EmployeeBankAccount = new HR_EmployeeBankAccount();
            hR_EmployeeBankAccount._entityData.EmployeeBankAccountId = employeeBankAccountId;
            hR_EmployeeBankAccount._entityData.AccountNumber = accountNumber;
            hR_EmployeeBankAccount._entityData.BankCity = bankCity;
            hR_EmployeeBankAccount._entityData.BankCountry = bankCountry;
            hR_EmployeeBankAccount._entityData.BankName = bankName;
            hR_EmployeeBankAccount._entityData.BranchName = branchName;
            hR_EmployeeBankAccount._entityData.BranchNumber = branchNumber;
            hR_EmployeeBankAccount._entityData.CompanyId = companyId;
            hR_EmployeeBankAccount._entityData.Created = created;
            hR_EmployeeBankAccount._entityData.EmployeeId = employeeId;
            hR_EmployeeBankAccount._entityData.LastUpdated = lastUpdated;
            hR_EmployeeBankAccount._entityData.SwiftNumber = swiftNumber;
            return hR_EmployeeBankAccount;
        }

        public int EmployeeBankAccountId
        {
            get
            {
                return _entityData.EmployeeBankAccountId;
            }
            set
            {
                // Every scalar setter follows this pattern: an equal value is ignored entirely.
                // Otherwise SendPropertyChanging runs before the write, while the old value is
                // still stored, and SendPropertyChanged with the property name runs after it.
                if (_entityData.EmployeeBankAccountId != value)
                {
                    SendPropertyChanging();
                    _entityData.EmployeeBankAccountId = value;
                    SendPropertyChanged("EmployeeBankAccountId");
                    // Only Unchanged is promoted; any other state is left as it is. Setting a
                    // value back to its original does not return the entity to Unchanged, even
                    // though HasDataChanged would then report false.
                    if (_entityState == EntityState.Unchanged)
                    {
                        _entityState = EntityState.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// Allows a length of 0 to 50 inclusive, checked only by Enterprise Library validation; the
        /// same rule is repeated on each string property below.
        /// </summary>
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
        public string AccountNumber
        {
            get
            {
                return _entityData.AccountNumber;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string is a no-op,
                // while null and the empty string count as different values.
                if (_entityData.AccountNumber != value)
                {
                    SendPropertyChanging();
                    _entityData.AccountNumber = value;
                    SendPropertyChanged("AccountNumber");
                    if (_entityState == EntityState.Unchanged)
                    {
                        _entityState = EntityState.Modified;
                    }
                }
            }
        }

        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
        public string BankCity
        {
            get
            {
                return _entityData.BankCity;
            }
            set
            {
                if (_entityData.BankCity != value)
                {
                    SendPropertyChanging();
                    _entityData.BankCity = value;
                    SendPropertyChanged("BankCity");
                    if (_entityState == EntityState.Unchanged)
                    {
                        _entityState = EntityState.Modified;
                    }
                }
            }
        }

        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
        public string BankCountry
        {
            get
            {
                return _entityData.BankCountry;
            }
            set
            {
                if (_entityData.BankCountry != value)
                {
                    SendPropertyChanging();
                    _entityData.BankCountry = value;
                    SendPropertyChanged("BankCountry");
                    if (_entityState == EntityState.Unchanged)
                    {
                        _entityState = EntityState.Modified;
                    }
                }
            }
        }

        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
        public string BankName
        {
            get
            {
                return _entityData.BankName;
            }
            set
            {
                if (_entityData.BankName != value)
                {
                    SendPropertyChanging();
                    _entityData.BankName = value;
                    SendPropertyChanged("BankName");
                    if (_entityState == EntityState.Unchanged)
                    {
                        _entityState = EntityState.Modified;
                    }
                }
            }
        }

        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
        public string BranchName
        {
            get
            {
                return _entityData.BranchName;
            }
            set
            {
                if (_entityData.BranchName != value)
                {
                    SendPropertyChanging();
                    _entityData.BranchName = value;
                    SendPropertyChanged("BranchName");
                    if (_entityState == EntityState.Unchanged)
                    {
                        _entityState = EntityState.Modified;
                    }
                }
            }
        }

        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
        public string BranchNumber
        {
            get
            {
                return _entityData.BranchNumber;
            }
            set
            {
                if (_entityData.BranchNumber != value)
                {
                    SendPropertyChanging();
                    _entityData.BranchNumber = value;
                    SendPropertyChanged("BranchNumber");
                    if (_entityState == EntityState.Unchanged)
                    {
                        _entityState = EntityState.Modified;
                    }
                }
            }
        }

        public Nullable<int> CompanyId
        {
            get
            {
                return _entityData.CompanyId;
            }
            set
            {
                // This is a lifted comparison: null against null counts as equal and null against
                // any value as different. So switching between no company and company 0 still
                // fires notifications.
                if (_entityData.CompanyId != value)
                {
                    SendPropertyChanging();
                    _entityData.CompanyId = value;
                    // Changing the key drops a cached Company that may belong to the old key, so a
                    // stale related object is not kept against a new key.
                    if (_entityData.Company != null)
                    {
                        _entityData.Company = null;
                    }
                    SendPropertyChanged("CompanyId");
                    if (_entityState == EntityState.Unchanged)
                    {
                        _entityState = EntityState.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// Created and LastUpdated are plain values here; nothing in this class stamps them, so
        /// callers must set them.
        /// </summary>
        public Nullable<DateTime> Created
        {
            get
            {
                return _entityData.Created;
            }
            set
            {
                if (_entityData.Created != value)
                {
                    SendPropertyChanging();
                    _entityData.Created = value;
                    SendPropertyChanged("Created");
                    if (_entityState == EntityState.Unchanged)
                    {
                        _entityState = EntityState.Modified;
                    }
                }
            }
        }

        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
        public string EmployeeId
        {
            get
            {
                return _entityData.EmployeeId;
            }
            set
            {
                if (_entityData.EmployeeId != value)
                {
                    SendPropertyChanging();
                    _entityData.EmployeeId = value;
                    // Follows the same rule as CompanyId: a new key drops the cached employee
                    // object.
                    if (_entityData.HR_Employee != null)
                    {
                        _entityData.HR_Employee = null;
                    }
                    SendPropertyChanged("EmployeeId");
                    if (_entityState == EntityState.Unchanged)
                    {
                        _entityState = EntityState.Modified;
                    }
                }
            }
        }

        public Nullable<DateTime> LastUpdated
        {
            get
            {
                return _entityData.LastUpdated;
            }
            set
            {
                if (_entityData.LastUpdated != value)
                {
                    SendPropertyChanging();
                    _entityData.LastUpdated = value;
                    SendPropertyChanged("LastUpdated");
                    if (_entityState == EntityState.Unchanged)
                    {
                        _entityState = EntityState.Modified;
                    }
                }
            }
        }

        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
        public string SwiftNumber
        {
            get
            {
                return _entityData.SwiftNumber;
            }
            set
            {
                if (_entityData.SwiftNumber != value)
                {
                    SendPropertyChanging();
                    _entityData.SwiftNumber = value;
                    SendPropertyChanged("SwiftNumber");
                    if (_entityState == EntityState.Unchanged)
                    {
                        _entityState = EntityState.Modified;
                    }
                }
            }
        }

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
                    // Assigning null only drops the reference; CompanyId keeps its current value.
                    // For example, with CompanyId 3 and a Company whose CompanyId is 7, the key
                    // setter moves 3 to 7 and clears the reference, and the next lines put it
                    // back; had the key already been 7, the key setter would have done nothing.
                    if (value != null)
                    {
                        // Setting Company pushes its key into CompanyId. That setter clears the
                        // cached Company when the key actually differs, so it is stored again after.
                        this.CompanyId = value.CompanyId;
                        _entityData.Company = value;
                    }
                }
            }
        }

        public HR_Employee HR_Employee
        {
            get
            {
                return _entityData.HR_Employee;
            }
            set
            {
                if (_entityData.HR_Employee != value)
                {
                    SendPropertyChanging();
                    _entityData.HR_Employee = value;
                    SendPropertyChanged("HR_Employee");
                    // As with Company, a null employee leaves both keys untouched. Because
                    // CompanyId is copied as well, a cached Company whose key differs from the
                    // employee's is dropped here and not restored, so Company stays null until it
                    // is set again.
                    if (value != null)
                    {
                        // Pushes both keys from the employee. Each key setter clears its own
                        // cached navigation object when its key differs, so the employee is stored
                        // again after them.
                        this.EmployeeId = value.EmployeeId;
                        this.CompanyId = value.CompanyId;
                        _entityData.HR_Employee = value;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the live baseline object, not a copy. Writing its public fields therefore moves
        /// the point that change detection compares against, without any notification or state
        /// change.
        /// </summary>
        public HR_EmployeeBankAccountEntityData OriginalData
        {
            get
            {
                return _originalData;
            }
        }
        
        /// <summary>
        /// Builds a separate twin: both snapshots are copied, so later scalar edits on either
        /// instance do not reach the other, but the Company and HR_Employee objects are shared
        /// references. Besides the snapshots, only the inherited state, suspension flag and tag are
        /// carried over.
        /// </summary>
        public HR_EmployeeBankAccount Copy()
        {
            HR_EmployeeBankAccount target = new HR_EmployeeBankAccount();
            target._entityData = this._entityData.Copy();
            target._originalData = this._originalData.Copy();
            target._entityState = this._entityState;
            target._suspendEntityEvents = this._suspendEntityEvents;
            target._tag = this._tag;
            return target;
        }

        /// <summary>
        /// This is the ICloneable entry point; it gives the same result as Copy, typed as object.
        /// </summary>
        public object Clone()
        {
            return this.Copy();
        }

        /// <summary>
        /// Takes a copy rather than sharing the current object, so later edits again differ from
        /// the baseline. No property notifications are raised.
        /// </summary>
        public override void AcceptChanges()
        {
            _originalData = _entityData.Copy();
            _entityState = EntityState.Unchanged;
        }

        /// <summary>
        /// Restores from a copy so the baseline survives further edits, and the navigation
        /// references saved at the last AcceptChanges come back too. No property notifications are
        /// raised, so listeners are not told that the values reverted.
        /// </summary>
        public override void CancelChanges()
        {
            _entityData = _originalData.Copy();
            _entityState = EntityState.Unchanged;
        }

        /// <summary>
        /// Compares only the twelve scalar fields, not Company or HR_Employee. Once one field
        /// differs, the || short-circuits and the remaining comparisons are skipped. The result
        /// does not depend on the entity state.
        /// </summary>
        public override bool HasDataChanged()
        {
            bool changed = false;
            changed = changed || (_entityData.EmployeeBankAccountId != _originalData.EmployeeBankAccountId);
            changed = changed || (_entityData.AccountNumber != _originalData.AccountNumber);
            changed = changed || (_entityData.BankCity != _originalData.BankCity);
            changed = changed || (_entityData.BankCountry != _originalData.BankCountry);
            changed = changed || (_entityData.BankName != _originalData.BankName);
            changed = changed || (_entityData.BranchName != _originalData.BranchName);
            changed = changed || (_entityData.BranchNumber != _originalData.BranchNumber);
            changed = changed || (_entityData.CompanyId != _originalData.CompanyId);
            changed = changed || (_entityData.Created != _originalData.Created);
            changed = changed || (_entityData.EmployeeId != _originalData.EmployeeId);
            changed = changed || (_entityData.LastUpdated != _originalData.LastUpdated);
            changed = changed || (_entityData.SwiftNumber != _originalData.SwiftNumber);
            return changed;
        }

        /// <summary>
        /// Lists the names of the differing scalar fields in declaration order, using the same
        /// comparisons as HasDataChanged. An unchanged entity yields an empty collection, not null.
        /// For example, editing SwiftNumber and then BankName yields BankName, SwiftNumber, because
        /// the order follows declaration rather than edit order.
        /// </summary>
        public override Collection<string> ChangedProperties()
        {
            Collection<string> changedProperties = new Collection<string>();
            if (_entityData.EmployeeBankAccountId != _originalData.EmployeeBankAccountId)
            {
                changedProperties.Add("EmployeeBankAccountId");
            }
            if (_entityData.AccountNumber != _originalData.AccountNumber)
            {
                changedProperties.Add("AccountNumber");
            }
            if (_entityData.BankCity != _originalData.BankCity)
            {
                changedProperties.Add("BankCity");
            }
            if (_entityData.BankCountry != _originalData.BankCountry)
            {
                changedProperties.Add("BankCountry");
            }
            if (_entityData.BankName != _originalData.BankName)
            {
                changedProperties.Add("BankName");
            }
            if (_entityData.BranchName != _originalData.BranchName)
            {
                changedProperties.Add("BranchName");
            }
            if (_entityData.BranchNumber != _originalData.BranchNumber)
            {
                changedProperties.Add("BranchNumber");
            }
            if (_entityData.CompanyId != _originalData.CompanyId)
            {
                changedProperties.Add("CompanyId");
            }
            if (_entityData.Created != _originalData.Created)
            {
                changedProperties.Add("Created");
            }
            if (_entityData.EmployeeId != _originalData.EmployeeId)
            {
                changedProperties.Add("EmployeeId");
            }
            if (_entityData.LastUpdated != _originalData.LastUpdated)
            {
                changedProperties.Add("LastUpdated");
            }
            if (_entityData.SwiftNumber != _originalData.SwiftNumber)
            {
                changedProperties.Add("SwiftNumber");
            }
            return changedProperties;
        }

        /// <summary>
        /// Compares the twelve scalar properties of the two current snapshots, ignoring state,
        /// baselines and navigation objects. This is an overload, chosen only when the argument's
        /// static type is HR_EmployeeBankAccount. A null argument throws NullReferenceException at
        /// the first property read.
        /// </summary>
        public bool Equals(HR_EmployeeBankAccount obj)
        {
            if (obj.EmployeeBankAccountId != this.EmployeeBankAccountId)
            {
                return false;
            }
            if (obj.AccountNumber != this.AccountNumber)
            {
                return false;
            }
            if (obj.BankCity != this.BankCity)
            {
                return false;
            }
            if (obj.BankCountry != this.BankCountry)
            {
                return false;
            }
            if (obj.BankName != this.BankName)
            {
                return false;
            }
            if (obj.BranchName != this.BranchName)
            {
                return false;
            }
            if (obj.BranchNumber != this.BranchNumber)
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
            if (obj.LastUpdated != this.LastUpdated)
            {
                return false;
            }
            if (obj.SwiftNumber != this.SwiftNumber)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks whether obj's current values match this instance's baseline rather than its
        /// current values. It uses the same twelve fields, field order and null rule as Equals.
        /// </summary>
        public bool EqualOriginal(HR_EmployeeBankAccount obj)
        {
            if (obj.EmployeeBankAccountId != this._originalData.EmployeeBankAccountId)
            {
                return false;
            }
            if (obj.AccountNumber != this._originalData.AccountNumber)
            {
                return false;
            }
            if (obj.BankCity != this._originalData.BankCity)
            {
                return false;
            }
            if (obj.BankCountry != this._originalData.BankCountry)
            {
                return false;
            }
            if (obj.BankName != this._originalData.BankName)
            {
                return false;
            }
            if (obj.BranchName != this._originalData.BranchName)
            {
                return false;
            }
            if (obj.BranchNumber != this._originalData.BranchNumber)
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
            if (obj.LastUpdated != this._originalData.LastUpdated)
            {
                return false;
            }
            if (obj.SwiftNumber != this._originalData.SwiftNumber)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Delegates to the current snapshot's tag-style text; the baseline is not included.
        /// </summary>
        public override string ToString()
        {
            return _entityData.ToString();
        }

        /// <summary>
        /// Plain holder for one set of values: public fields carry the scalars, and the two
        /// navigation references sit behind trivial properties. The outer class swaps whole
        /// instances on copy, accept and cancel.
        /// </summary>
        public class HR_EmployeeBankAccountEntityData : ICloneable
        {
            public int EmployeeBankAccountId;
            public string AccountNumber;
            public string BankCity;
            public string BankCountry;
            public string BankName;
            public string BranchName;
            public string BranchNumber;
            public Nullable<int> CompanyId;
            public Nullable<DateTime> Created;
            public string EmployeeId;
            public Nullable<DateTime> LastUpdated;
            public string SwiftNumber;
            /// <summary>
            /// Related objects that are only copied by reference; nothing in this class compares or
            /// prints them.
            /// </summary>
            private Company _company = null;
            private HR_Employee _hR_Employee = null;
            
            public Company Company
            {
                get
                {
                    return _company;
                }
                set
                {
                    _company = value;
                }
            }
            
            public HR_Employee HR_Employee
            {
                get
                {
                    return _hR_Employee;
                }
                set
                {
                    _hR_Employee = value;
                }
            }
            
            /// <summary>
            /// Makes a field-by-field shallow copy. Strings and value types need no deeper copy,
            /// and the two related objects are shared with the source.
            /// </summary>
            public HR_EmployeeBankAccountEntityData Copy()
            {
                HR_EmployeeBankAccountEntityData target = new HR_EmployeeBankAccountEntityData();
                target.EmployeeBankAccountId = this.EmployeeBankAccountId;
                target.AccountNumber = this.AccountNumber;
                target.BankCity = this.BankCity;
                target.BankCountry = this.BankCountry;
                target.BankName = this.BankName;
                target.BranchName = this.BranchName;
                target.BranchNumber = this.BranchNumber;
                target.CompanyId = this.CompanyId;
                target.Created = this.Created;
                target.EmployeeId = this.EmployeeId;
                target.LastUpdated = this.LastUpdated;
                target.SwiftNumber = this.SwiftNumber;
                target.Company = this.Company;
                target.HR_Employee = this.HR_Employee;
                return target;
            }

            public object Clone()
            {
                return this.Copy();
            }

            /// <summary>
            /// Writes one tag per line, each line ending with Environment.NewLine. Null strings are
            /// omitted, while CompanyId, Created and LastUpdated are always written. A nullable
            /// without a value prints as an empty element; for example, a null CompanyId gives
            /// &lt;CompanyId&gt;&lt;/CompanyId&gt;. Dates use the current culture's default format.
            /// </summary>
            public override string ToString()
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                // The key is a plain int, so it is always written, 0 included.
                sb.AppendFormat("<EmployeeBankAccountId>{0}</EmployeeBankAccountId>{1}", EmployeeBankAccountId.ToString(), Environment.NewLine);
                if (this.AccountNumber != null)
                {
                    sb.AppendFormat("<AccountNumber>{0}</AccountNumber>{1}", AccountNumber.ToString(), Environment.NewLine);
                }
                if (this.BankCity != null)
                {
                    sb.AppendFormat("<BankCity>{0}</BankCity>{1}", BankCity.ToString(), Environment.NewLine);
                }
                if (this.BankCountry != null)
                {
                    sb.AppendFormat("<BankCountry>{0}</BankCountry>{1}", BankCountry.ToString(), Environment.NewLine);
                }
                if (this.BankName != null)
                {
                    sb.AppendFormat("<BankName>{0}</BankName>{1}", BankName.ToString(), Environment.NewLine);
                }
                if (this.BranchName != null)
                {
                    sb.AppendFormat("<BranchName>{0}</BranchName>{1}", BranchName.ToString(), Environment.NewLine);
                }
                if (this.BranchNumber != null)
                {
                    sb.AppendFormat("<BranchNumber>{0}</BranchNumber>{1}", BranchNumber.ToString(), Environment.NewLine);
                }
                sb.AppendFormat("<CompanyId>{0}</CompanyId>{1}", CompanyId.ToString(), Environment.NewLine);
                sb.AppendFormat("<Created>{0}</Created>{1}", Created.ToString(), Environment.NewLine);
                if (this.EmployeeId != null)
                {
                    sb.AppendFormat("<EmployeeId>{0}</EmployeeId>{1}", EmployeeId.ToString(), Environment.NewLine);
                }
                sb.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", LastUpdated.ToString(), Environment.NewLine);
                if (this.SwiftNumber != null)
                {
                    sb.AppendFormat("<SwiftNumber>{0}</SwiftNumber>{1}", SwiftNumber.ToString(), Environment.NewLine);
                }
                return sb.ToString();
            }

        }

    }
}
