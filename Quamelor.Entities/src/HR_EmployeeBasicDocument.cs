/*
 * Holds one row of the HR_EmployeeBasicDocument table as a change-tracking entity. A nested data
 * class carries the column values and three related objects. The outer class keeps two instances
 * of it: the live values, and a snapshot taken by AcceptChanges. Property setters write to the
 * live copy, call the base class's change notifications, drop a cached related object when its key
 * changes, and move the state from Original to Changed. HasDataChanged, ChangedProperties and
 * EqualOriginal compare live values with the snapshot, and CancelChanges copies the snapshot back,
 * so the usual order is load, AcceptChanges, edit, then inspect or cancel.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.ObjectModel;
using System.Text;
using System.Data.Common;
using System.ComponentModel;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Dawliasoft.Sculpture.DAAB.Entities;

namespace Quamelor.Entities{
	/// <summary>
	/// Object representation of the HR_EmployeeBasicDocument table.
	/// </summary>
	public class HR_EmployeeBasicDocument	: EntityBase, System.ICloneable
    {
        /// <summary>
        /// Plain field holder for one row plus its three related objects. The outer class keeps two
        /// instances, one live and one as the accepted snapshot, so every value change ends up as a
        /// write to one of these.
        /// </summary>
        public class HR_EmployeeBasicDocumentEntityData : ICloneable
        {
            #region Public Fields
			/// <summary>
			/// Column values. Every value-type column except EmployeeBasicDocumentId is nullable,
			/// so a new instance holds null for those and 0 for EmployeeBasicDocumentId.
			/// </summary>
			public int EmployeeBasicDocumentId;
			public int? CompanyId;
			public DateTime? Created;
			public string DocumentCity;
			public string DocumentCountry;
			public DateTime? DocumentExpireDate;
			public DateTime? DocumentIssueDate;
			public string DocumentIssuerSide;
			public string DocumentNumber;
			public string DocumentPhoto;
			public string EmployeeId;
			public DateTime? LastUpdated;
			public int? MainDocumentId;
            #endregion
            #region Private Member Variables

            /// <summary>
            /// Related objects kept next to their keys. HasDataChanged, ChangedProperties, Equals
            /// and EqualOriginal never compare them; they look only at the column fields above.
            /// </summary>
            private Company _company;
            private HR_Employee _hR_Employee;
            private HR_MainDocument _hR_MainDocument;
            #endregion
            #region Public Properties

            public Company Company
            {
                get { return _company; }
                set { _company = value; }
            }
            public HR_Employee HR_Employee
            {
                get { return _hR_Employee; }
                set { _hR_Employee = value; }
            }
            public HR_MainDocument HR_MainDocument
            {
                get { return _hR_MainDocument; }
                set { _hR_MainDocument = value; }
            }
            #endregion
            #region ICloneable Members

            /// <summary>
            /// Field-by-field shallow copy. Column values are copied, but the three related objects
            /// are assigned by reference, so the copy and the source share the same Company,
            /// HR_Employee and HR_MainDocument instances. A field added to the class must also be
            /// added here, or AcceptChanges and CancelChanges will not carry it.
            /// </summary>
            public HR_EmployeeBasicDocumentEntityData Copy()
            {
                HR_EmployeeBasicDocumentEntityData data = new HR_EmployeeBasicDocumentEntityData();

                data.EmployeeBasicDocumentId = this.EmployeeBasicDocumentId;
                data.CompanyId = this.CompanyId;
                data.Created = this.Created;
                data.DocumentCity = this.DocumentCity;
                data.DocumentCountry = this.DocumentCountry;
                data.DocumentExpireDate = this.DocumentExpireDate;
                data.DocumentIssueDate = this.DocumentIssueDate;
                data.DocumentIssuerSide = this.DocumentIssuerSide;
                data.DocumentNumber = this.DocumentNumber;
                data.DocumentPhoto = this.DocumentPhoto;
                data.EmployeeId = this.EmployeeId;
                data.LastUpdated = this.LastUpdated;
                data.MainDocumentId = this.MainDocumentId;
                data.Company = this.Company;
                data.HR_Employee = this.HR_Employee;
                data.HR_MainDocument = this.HR_MainDocument;

                return data;
            }

            /// <summary>
            /// Returns Copy typed as object for ICloneable, so callers must cast back to the data
            /// type.
            /// </summary>
            public object Clone()
            {
                return Copy();

            } //End Clone() 
 
            #endregion
            #region Helpers

            /// <summary>
            /// Builds one tag-wrapped line per column, each ended with Environment.NewLine.
            /// Nullable fields always produce a line, and a null one prints as an empty tag because
            /// Nullable ToString returns an empty string. For example, a null CompanyId gives
            /// &lt;CompanyId&gt;&lt;/CompanyId&gt;. String columns are skipped entirely when null.
            /// Related objects are not printed, and values are inserted as written without
            /// escaping.
            /// </summary>
            public override string ToString()
            {
                StringBuilder display = new StringBuilder();

                display.AppendFormat("<EmployeeBasicDocumentId>{0}</EmployeeBasicDocumentId>{1}", this.EmployeeBasicDocumentId.ToString(), System.Environment.NewLine);
                display.AppendFormat("<CompanyId>{0}</CompanyId>{1}", this.CompanyId.ToString(), System.Environment.NewLine);
                display.AppendFormat("<Created>{0}</Created>{1}", this.Created.ToString(), System.Environment.NewLine);
                // String fields are guarded because calling ToString on a null string reference
                // throws, while the nullable value fields above return an empty string.
                if (this.DocumentCity != null) {
                    display.AppendFormat("<DocumentCity>{0}</DocumentCity>{1}", this.DocumentCity.ToString(), System.Environment.NewLine);
                }
                if (this.DocumentCountry != null) {
                    display.AppendFormat("<DocumentCountry>{0}</DocumentCountry>{1}", this.DocumentCountry.ToString(), System.Environment.NewLine);
                }
                display.AppendFormat("<DocumentExpireDate>{0}</DocumentExpireDate>{1}", this.DocumentExpireDate.ToString(), System.Environment.NewLine);
                display.AppendFormat("<DocumentIssueDate>{0}</DocumentIssueDate>{1}", this.DocumentIssueDate.ToString(), System.Environment.NewLine);
                if (this.DocumentIssuerSide != null) {
                    display.AppendFormat("<DocumentIssuerSide>{0}</DocumentIssuerSide>{1}", this.DocumentIssuerSide.ToString(), System.Environment.NewLine);
                }
                if (this.DocumentNumber != null) {
                    display.AppendFormat("<DocumentNumber>{0}</DocumentNumber>{1}", this.DocumentNumber.ToString(), System.Environment.NewLine);
                }
                if (this.DocumentPhoto != null) {
                    display.AppendFormat("<DocumentPhoto>{0}</DocumentPhoto>{1}", this.DocumentPhoto.ToString(), System.Environment.NewLine);
                }
                if (this.EmployeeId != null) {
                    display.AppendFormat("<EmployeeId>{0}</EmployeeId>{1}", this.EmployeeId.ToString(), System.Environment.NewLine);
                }
                display.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", this.LastUpdated.ToString(), System.Environment.NewLine);
                display.AppendFormat("<MainDocumentId>{0}</MainDocumentId>{1}", this.MainDocumentId.ToString(), System.Environment.NewLine);


                return display.ToString();
            }
            #endregion
        }
        //end HR_EmployeeBasicDocumentEntityData class
        #region Private Member Variables
		private HR_EmployeeBasicDocumentEntityData _entityData;
		/// <summary>
		/// Snapshot from the last AcceptChanges. The constructors create it with default values, so
		/// before the first AcceptChanges every comparison is against nulls and a zero key.
		/// </summary>
		private HR_EmployeeBasicDocumentEntityData _originalData;
		#endregion

		#region Public Properties
        /// <summary>
        /// Every column setter follows the same pattern. It does nothing when the new value is
        /// equal. Otherwise it calls SendPropertyChanging, writes the live data, calls
        /// SendPropertyChanged with the property name, and moves the state from Original to
        /// Changed. Any other state is left as it is, and assigning an equal value sends no
        /// notification.
        /// </summary>
        public int EmployeeBasicDocumentId
		{
			get { return _entityData.EmployeeBasicDocumentId;}
			set
			{	
				// This is a plain int comparison. In the nullable properties below, != is lifted,
				// so null against null counts as equal and null against any value counts as
				// different.
				if (_entityData.EmployeeBasicDocumentId != value)
				{
					SendPropertyChanging();
					_entityData.EmployeeBasicDocumentId = value;
					SendPropertyChanged("EmployeeBasicDocumentId");
					if (_entityState == EntityState.Original)
						_entityState = EntityState.Changed;
				}
			}
		}
        public int? CompanyId
		{
			get { return _entityData.CompanyId;}
			set
			{	
				if (_entityData.CompanyId != value)
				{
					SendPropertyChanging();
					_entityData.CompanyId = value;
                    // A new key no longer matches the loaded Company, so the cached reference is
                    // dropped. The Company and HR_Employee setters depend on this and write their
                    // reference again after setting the key.
                    if (_entityData.Company != null)
                    {
                        _entityData.Company = null;
                    }

					SendPropertyChanged("CompanyId");

					if (_entityState == EntityState.Original)
						_entityState = EntityState.Changed;
				}
			}
		}
        public DateTime? Created
		{
			get { return _entityData.Created;}
			set
			{	
				if (_entityData.Created != value)
				{
					SendPropertyChanging();
					_entityData.Created = value;
					SendPropertyChanged("Created");
					if (_entityState == EntityState.Original)
						_entityState = EntityState.Changed;
				}
			}
		}
        /// <summary>
        /// The 0 to 50 character rule is checked only when Enterprise Library validation runs over
        /// the object. The setter itself stores a string of any length.
        /// </summary>
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
        public string DocumentCity
		{
			get { return _entityData.DocumentCity;}
			set
			{	
				// String != compares by ordinal value, so a change in case, or null against an
				// empty string, counts as a change and triggers notifications.
				if (_entityData.DocumentCity != value)
				{
					SendPropertyChanging();
					_entityData.DocumentCity = value;
					SendPropertyChanged("DocumentCity");
					if (_entityState == EntityState.Original)
						_entityState = EntityState.Changed;
				}
			}
		}
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
        public string DocumentCountry
		{
			get { return _entityData.DocumentCountry;}
			set
			{	
				if (_entityData.DocumentCountry != value)
				{
					SendPropertyChanging();
					_entityData.DocumentCountry = value;
					SendPropertyChanged("DocumentCountry");
					if (_entityState == EntityState.Original)
						_entityState = EntityState.Changed;
				}
			}
		}
        public DateTime? DocumentExpireDate
		{
			get { return _entityData.DocumentExpireDate;}
			set
			{	
				if (_entityData.DocumentExpireDate != value)
				{
					SendPropertyChanging();
					_entityData.DocumentExpireDate = value;
					SendPropertyChanged("DocumentExpireDate");
					if (_entityState == EntityState.Original)
						_entityState = EntityState.Changed;
				}
			}
		}
        public DateTime? DocumentIssueDate
		{
			get { return _entityData.DocumentIssueDate;}
			set
			{	
				if (_entityData.DocumentIssueDate != value)
				{
					SendPropertyChanging();
					_entityData.DocumentIssueDate = value;
					SendPropertyChanged("DocumentIssueDate");
					if (_entityState == EntityState.Original)
						_entityState = EntityState.Changed;
				}
			}
		}
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
        public string DocumentIssuerSide
		{
			get { return _entityData.DocumentIssuerSide;}
			set
			{	
				if (_entityData.DocumentIssuerSide != value)
				{
					SendPropertyChanging();
					_entityData.DocumentIssuerSide = value;
					SendPropertyChanged("DocumentIssuerSide");
					if (_entityState == EntityState.Original)
						_entityState = EntityState.Changed;
				}
			}
		}
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
        public string DocumentNumber
		{
			get { return _entityData.DocumentNumber;}
			set
			{	
				if (_entityData.DocumentNumber != value)
				{
					SendPropertyChanging();
					_entityData.DocumentNumber = value;
					SendPropertyChanged("DocumentNumber");
					if (_entityState == EntityState.Original)
						_entityState = EntityState.Changed;
				}
			}
		}
        /// <summary>
        /// Same pattern as the other text columns, but the validation limit here is 500 characters
        /// instead of 50.
        /// </summary>
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 500, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 500.")]
        public string DocumentPhoto
		{
			get { return _entityData.DocumentPhoto;}
			set
			{	
				if (_entityData.DocumentPhoto != value)
				{
					SendPropertyChanging();
					_entityData.DocumentPhoto = value;
					SendPropertyChanged("DocumentPhoto");
					if (_entityState == EntityState.Original)
						_entityState = EntityState.Changed;
				}
			}
		}
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
        public string EmployeeId
		{
			get { return _entityData.EmployeeId;}
			set
			{	
				if (_entityData.EmployeeId != value)
				{
					SendPropertyChanging();
					_entityData.EmployeeId = value;
                    // As with CompanyId, changing the key drops a loaded HR_Employee so the
                    // reference cannot point to a different employee than the key.
                    if (_entityData.HR_Employee != null)
                    {
                        _entityData.HR_Employee = null;
                    }

					SendPropertyChanged("EmployeeId");

					if (_entityState == EntityState.Original)
						_entityState = EntityState.Changed;
				}
			}
		}
        public DateTime? LastUpdated
		{
			get { return _entityData.LastUpdated;}
			set
			{	
				if (_entityData.LastUpdated != value)
				{
					SendPropertyChanging();
					_entityData.LastUpdated = value;
					SendPropertyChanged("LastUpdated");
					if (_entityState == EntityState.Original)
						_entityState = EntityState.Changed;
				}
			}
		}
        public int? MainDocumentId
		{
			get { return _entityData.MainDocumentId;}
			set
			{	
				if (_entityData.MainDocumentId != value)
				{
					SendPropertyChanging();
					_entityData.MainDocumentId = value;
                    // Changing the key drops a loaded HR_MainDocument in the same way.
                    if (_entityData.HR_MainDocument != null)
                    {
                        _entityData.HR_MainDocument = null;
                    }

					SendPropertyChanged("MainDocumentId");

					if (_entityState == EntityState.Original)
						_entityState = EntityState.Changed;
				}
			}
		}

        /// <summary>
        /// Unlike the column setters, this setter does not move the entity state itself; the state
        /// changes only through the CompanyId setter it calls. Setting null clears the reference
        /// but leaves CompanyId unchanged.
        /// </summary>
        public Company Company
        {
            get { return _entityData.Company; }
            set
            {
                if (_entityData.Company != value)
                {
                    SendPropertyChanging();
                    _entityData.Company = value;
                    SendPropertyChanged("Company");
                    if (value != null)
                    {
                        // The CompanyId setter clears _entityData.Company whenever the key
                        // differs, so the reference is written again on the next line. Example:
                        // CompanyId is 3 and a Company with CompanyId 7 is assigned. The key
                        // becomes 7, the key setter nulls Company, and the next line restores the
                        // new object. If the keys already match, the key setter does nothing.
                        CompanyId = value.CompanyId;
                        _entityData.Company = value;
                    }
                }
            }
        }
        public HR_Employee HR_Employee
        {
            get { return _entityData.HR_Employee; }
            set
            {
                if (_entityData.HR_Employee != value)
                {
                    SendPropertyChanging();
                    _entityData.HR_Employee = value;
                    SendPropertyChanged("HR_Employee");
                    if (value != null)
                    {
                        // Copies both the employee key and that employee's company key. Each key
                        // setter that sees a new value drops its own cached reference, so
                        // assigning an employee from another company also clears a loaded Company.
                        // HR_Employee is then written again because the EmployeeId setter has
                        // nulled it.
                        EmployeeId = value.EmployeeId;
                        CompanyId = value.CompanyId;
                        _entityData.HR_Employee = value;
                    }
                }
            }
        }
        public HR_MainDocument HR_MainDocument
        {
            get { return _entityData.HR_MainDocument; }
            set
            {
                if (_entityData.HR_MainDocument != value)
                {
                    SendPropertyChanging();
                    _entityData.HR_MainDocument = value;
                    SendPropertyChanged("HR_MainDocument");
                    if (value != null)
                    {
                        // The MainDocumentId setter nulls HR_MainDocument when the key differs, so
                        // the reference is restored on the next line.
                        MainDocumentId = value.MainDocumentId;
                        _entityData.HR_MainDocument = value;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only property, but it returns the snapshot instance itself, so writing to its
        /// public fields changes what HasDataChanged, ChangedProperties and EqualOriginal compare
        /// against.
        /// </summary>
        public HR_EmployeeBasicDocumentEntityData OriginalData
        {
            get { return _originalData; }
        }

		#endregion
		#region Constructors
        /// <summary>
        /// Both data objects start with default values, and no property notifications are sent.
        /// </summary>
        public HR_EmployeeBasicDocument()
		{
            _entityData = new HR_EmployeeBasicDocumentEntityData();
            _originalData = new HR_EmployeeBasicDocumentEntityData();
		}

        /// <summary>
        /// Fills only the live data and leaves _originalData at defaults. As a result,
        /// HasDataChanged returns true whenever any passed column differs from its default, until
        /// AcceptChanges is called.
        /// </summary>
        public HR_EmployeeBasicDocument(int employeeBasicDocumentId, int? companyId, 
                                DateTime? created, string documentCity, 
                                string documentCountry, DateTime? documentExpireDate, 
                                DateTime? documentIssueDate, string documentIssuerSide, 
                                string documentNumber, string documentPhoto, 
                                string employeeId, DateTime? lastUpdated, int? mainDocumentId)
		{
            _entityData = new HR_EmployeeBasicDocumentEntityData();
            _originalData = new HR_EmployeeBasicDocumentEntityData();

			// Fields are written directly rather than through the setters, so no notifications
			// fire and the entity state is not touched.
			_entityData.EmployeeBasicDocumentId = employeeBasicDocumentId;
			_entityData.CompanyId = companyId;
			_entityData.Created = created;
			_entityData.DocumentCity = documentCity;
			_entityData.DocumentCountry = documentCountry;
			_entityData.DocumentExpireDate = documentExpireDate;
			_entityData.DocumentIssueDate = documentIssueDate;
			_entityData.DocumentIssuerSide = documentIssuerSide;
			_entityData.DocumentNumber = documentNumber;
			_entityData.DocumentPhoto = documentPhoto;
			_entityData.EmployeeId = employeeId;
			_entityData.LastUpdated = lastUpdated;
			_entityData.MainDocumentId = mainDocumentId;
		}

        /// <summary>
        /// Static factory with the same effect as the parameter constructor. It builds an empty
        /// entity through the default constructor and writes the live fields directly, bypassing
        /// notifications and state changes.
        /// </summary>
        public static HR_EmployeeBasicDocument CreateHR_EmployeeBasicDocument(int employeeBasicDocumentId, int? companyId, 
                                DateTime? created, string documentCity, 
                                string documentCountry, DateTime? documentExpireDate, 
                                DateTime? documentIssueDate, string documentIssuerSide, 
                                string documentNumber, string documentPhoto, 
                                string employeeId, DateTime? lastUpdated, int? mainDocumentId)
		{
            HR_EmployeeBasicDocument _HR_EmployeeBasicDocument = new HR_EmployeeBasicDocument();

			_HR_EmployeeBasicDocument._entityData.EmployeeBasicDocumentId = employeeBasicDocumentId;
			_HR_EmployeeBasicDocument._entityData.CompanyId = companyId;
			_HR_EmployeeBasicDocument._entityData.Created = created;
			_HR_EmployeeBasicDocument._entityData.DocumentCity = documentCity;
			_HR_EmployeeBasicDocument._entityData.DocumentCountry = documentCountry;
			_HR_EmployeeBasicDocument._entityData.DocumentExpireDate = documentExpireDate;
			_HR_EmployeeBasicDocument._entityData.DocumentIssueDate = documentIssueDate;
			_HR_EmployeeBasicDocument._entityData.DocumentIssuerSide = documentIssuerSide;
			_HR_EmployeeBasicDocument._entityData.DocumentNumber = documentNumber;
			_HR_EmployeeBasicDocument._entityData.DocumentPhoto = documentPhoto;
			_HR_EmployeeBasicDocument._entityData.EmployeeId = employeeId;
			_HR_EmployeeBasicDocument._entityData.LastUpdated = lastUpdated;
			_HR_EmployeeBasicDocument._entityData.MainDocumentId = mainDocumentId;

            return _HR_EmployeeBasicDocument;
		}
		#endregion

		#region ICloneable Members

		/// <summary>
		/// Produces an entity whose live and snapshot data are separate copies, so editing a column
		/// on one does not change the other; the related objects inside them are still shared.
		/// Entity state, the event suspension flag and the tag are carried over, so a Changed
		/// entity copies as Changed.
		/// </summary>
		public HR_EmployeeBasicDocument Copy()
		{
            HR_EmployeeBasicDocument HR_EmployeeBasicDocumentCopy = new HR_EmployeeBasicDocument();

			HR_EmployeeBasicDocumentCopy._entityData = this._entityData.Copy();
            HR_EmployeeBasicDocumentCopy._originalData = this._originalData.Copy();
            HR_EmployeeBasicDocumentCopy._entityState = this._entityState;
            HR_EmployeeBasicDocumentCopy._suspendEntityEvents = this._suspendEntityEvents;
            HR_EmployeeBasicDocumentCopy._tag = this._tag;
		
			return HR_EmployeeBasicDocumentCopy;
		}

		/// <summary>
		/// Returns Copy typed as object for ICloneable.
		/// </summary>
		public object Clone()
		{
			return Copy();

		}//End Clone() 

		#endregion

		#region IEditableObject Members


		/// <summary>
		/// Sets the baseline. Afterwards HasDataChanged is false and ChangedProperties is empty
		/// until a column changes. A copy is stored rather than the live object, so later edits do
		/// not reach the snapshot.
		/// </summary>
		public override void AcceptChanges()
		{
			_originalData = _entityData.Copy();
			_entityState = EntityState.Original;
		}

		/// <summary>
		/// Replaces the live data with a copy of the snapshot, including the related objects it
		/// holds, and resets the state to Original. The field is written directly, so no property
		/// notifications are sent for the restored values.
		/// </summary>
		public override void CancelChanges()
		{
			_entityData = _originalData.Copy();
			_entityState = EntityState.Original;
		}//End CancelChanges

		#endregion

		#region EntityBase

		/// <summary>
		/// Compares the thirteen columns of the live data with the snapshot, and the || chain stops
		/// comparing after the first difference. Related objects are not checked, so replacing only
		/// a navigation reference whose key stays the same reports no change.
		/// </summary>
		public override bool HasDataChanged()
		{
			bool hasChanged = false;

			hasChanged = hasChanged || (this._entityData.EmployeeBasicDocumentId != this._originalData.EmployeeBasicDocumentId);
			hasChanged = hasChanged || (this._entityData.CompanyId != this._originalData.CompanyId);
			hasChanged = hasChanged || (this._entityData.Created != this._originalData.Created);
			hasChanged = hasChanged || (this._entityData.DocumentCity != this._originalData.DocumentCity);
			hasChanged = hasChanged || (this._entityData.DocumentCountry != this._originalData.DocumentCountry);
			hasChanged = hasChanged || (this._entityData.DocumentExpireDate != this._originalData.DocumentExpireDate);
			hasChanged = hasChanged || (this._entityData.DocumentIssueDate != this._originalData.DocumentIssueDate);
			hasChanged = hasChanged || (this._entityData.DocumentIssuerSide != this._originalData.DocumentIssuerSide);
			hasChanged = hasChanged || (this._entityData.DocumentNumber != this._originalData.DocumentNumber);
			hasChanged = hasChanged || (this._entityData.DocumentPhoto != this._originalData.DocumentPhoto);
			hasChanged = hasChanged || (this._entityData.EmployeeId != this._originalData.EmployeeId);
			hasChanged = hasChanged || (this._entityData.LastUpdated != this._originalData.LastUpdated);
			hasChanged = hasChanged || (this._entityData.MainDocumentId != this._originalData.MainDocumentId);


			return hasChanged;
		}//End HasDataChanged


		/// <summary>
		/// Lists the names of differing columns in declaration order, using the same names passed
		/// to SendPropertyChanged. Example: after AcceptChanges, changing DocumentNumber and
		/// LastUpdated yields DocumentNumber, LastUpdated. Setting a value back to its original
		/// removes it from the list, even though the entity state stays Changed.
		/// </summary>
		public override Collection<string> ChangedProperties()
		{
			Collection<string> changedList = new Collection<string>();

			if (this._entityData.EmployeeBasicDocumentId != this._originalData.EmployeeBasicDocumentId)
			{
				changedList.Add("EmployeeBasicDocumentId");
			}

			if (this._entityData.CompanyId != this._originalData.CompanyId)
			{
				changedList.Add("CompanyId");
			}

			if (this._entityData.Created != this._originalData.Created)
			{
				changedList.Add("Created");
			}

			if (this._entityData.DocumentCity != this._originalData.DocumentCity)
			{
				changedList.Add("DocumentCity");
			}

			if (this._entityData.DocumentCountry != this._originalData.DocumentCountry)
			{
				changedList.Add("DocumentCountry");
			}

			if (this._entityData.DocumentExpireDate != this._originalData.DocumentExpireDate)
			{
				changedList.Add("DocumentExpireDate");
			}

			if (this._entityData.DocumentIssueDate != this._originalData.DocumentIssueDate)
			{
				changedList.Add("DocumentIssueDate");
			}

			if (this._entityData.DocumentIssuerSide != this._originalData.DocumentIssuerSide)
			{
				changedList.Add("DocumentIssuerSide");
			}

			if (this._entityData.DocumentNumber != this._originalData.DocumentNumber)
			{
				changedList.Add("DocumentNumber");
			}

			if (this._entityData.DocumentPhoto != this._originalData.DocumentPhoto)
			{
				changedList.Add("DocumentPhoto");
			}

			if (this._entityData.EmployeeId != this._originalData.EmployeeId)
			{
				changedList.Add("EmployeeId");
			}

			if (this._entityData.LastUpdated != this._originalData.LastUpdated)
			{
				changedList.Add("LastUpdated");
			}

			if (this._entityData.MainDocumentId != this._originalData.MainDocumentId)
			{
				changedList.Add("MainDocumentId");
			}


			return changedList;
		}//End ChangedProperties

        #region IEquatable Members

        /// <summary>
        /// Compares the current column values of both entities and returns false at the first
        /// mismatch. Related objects, entity state and the snapshots are ignored, so two entities
        /// with equal columns but different accepted baselines compare equal.
        /// </summary>
        public bool Equals(HR_EmployeeBasicDocument obj)
        {

			if (obj.EmployeeBasicDocumentId != this.EmployeeBasicDocumentId)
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
			if (obj.DocumentCity != this.DocumentCity)
			{
				return false; 
			}
			if (obj.DocumentCountry != this.DocumentCountry)
			{
				return false; 
			}
			if (obj.DocumentExpireDate != this.DocumentExpireDate)
			{
				return false; 
			}
			if (obj.DocumentIssueDate != this.DocumentIssueDate)
			{
				return false; 
			}
			if (obj.DocumentIssuerSide != this.DocumentIssuerSide)
			{
				return false; 
			}
			if (obj.DocumentNumber != this.DocumentNumber)
			{
				return false; 
			}
			if (obj.DocumentPhoto != this.DocumentPhoto)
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
			if (obj.MainDocumentId != this.MainDocumentId)
			{
				return false; 
			}

            return true;
           
        }//end Equals

        /// <summary>
        /// Compares the other entity's current values with this entity's snapshot rather than its
        /// live data. This entity's own unaccepted edits therefore do not affect the result.
        /// </summary>
        public bool EqualOriginal(HR_EmployeeBasicDocument obj)
        {

			if (obj.EmployeeBasicDocumentId != this._originalData.EmployeeBasicDocumentId)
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
			if (obj.DocumentCity != this._originalData.DocumentCity)
			{
				return false; 
			}
			if (obj.DocumentCountry != this._originalData.DocumentCountry)
			{
				return false; 
			}
			if (obj.DocumentExpireDate != this._originalData.DocumentExpireDate)
			{
				return false; 
			}
			if (obj.DocumentIssueDate != this._originalData.DocumentIssueDate)
			{
				return false; 
			}
			if (obj.DocumentIssuerSide != this._originalData.DocumentIssuerSide)
			{
				return false; 
			}
			if (obj.DocumentNumber != this._originalData.DocumentNumber)
			{
				return false; 
			}
			if (obj.DocumentPhoto != this._originalData.DocumentPhoto)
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
			if (obj.MainDocumentId != this._originalData.MainDocumentId)
			{
				return false; 
			}

            return true;
           
        }//end EqualOriginal

        #endregion

        /// <summary>
        /// Delegates to the live data, so the text shows current values rather than accepted ones.
        /// </summary>
        public override string ToString()
        {
            return _entityData.ToString();
        }
        #endregion

	} //End of HR_EmployeeBasicDocument class
}//End of namespace
