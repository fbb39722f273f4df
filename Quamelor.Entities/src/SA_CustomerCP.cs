/*
 * Holds a customer contact-person record as a change-tracked entity: three integer ids, nine text
 * fields and an optional reference to the related customer. As in the other entity classes,
 * setters write a working snapshot, raise change events and flag the entity Changed. AcceptChanges
 * and CancelChanges move data between the working snapshot and an original snapshot. Changing
 * CustomerId drops the cached customer reference. Setting the customer reference pulls its
 * CustomerId and CompanyId into this record. Change detection, equality and the text form cover
 * the twelve value fields but not the customer reference.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Collections.ObjectModel;
using System.Text;
using Dawliasoft.Sculpture.DAAB.Entities;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;


namespace Quamelor.Entities
{
	public class SA_CustomerCP : EntityBase, ICloneable	
	{
		#region Constructors

		/// <summary>
		/// Both snapshots start identical: ids 0 and all strings null.
		/// </summary>
		public SA_CustomerCP ()
		{
			_entityData = new SA_CustomerCPEntityData();
			_originalData = new SA_CustomerCPEntityData();
		}

		/// <summary>
		/// Fills only the working snapshot, so any argument that differs from 0 or null makes
		/// HasDataChanged true right away.
		/// </summary>
		public SA_CustomerCP (int cPId, int companyId, string cPName, int customerId, string department, string eMail, string fax, string mobile, string notes, string phone, string phoneSwitch, string position)
		{
			_entityData = new SA_CustomerCPEntityData();
			_originalData = new SA_CustomerCPEntityData();
 
			_entityData.CPId = cPId;
			_entityData.CompanyId = companyId;
			_entityData.CPName = cPName;
			_entityData.CustomerId = customerId;
			_entityData.Department = department;
			_entityData.EMail = eMail;
			_entityData.Fax = fax;
			_entityData.Mobile = mobile;
			_entityData.Notes = notes;
			_entityData.Phone = phone;
			_entityData.PhoneSwitch = phoneSwitch;
			_entityData.Position = position;
		}

		/// <summary>
		/// Writes the fields directly, so no change events fire, the state is left unchanged and
		/// the SA_Customer reference stays null.
		/// </summary>
		public static SA_CustomerCP CreateSA_CustomerCP(int cPId, int companyId, string cPName, int customerId, string department, string eMail, string fax, string mobile, string notes, string phone, string phoneSwitch, string position)
		{
			SA_CustomerCP _newSA_CustomerCP = new SA_CustomerCP();
			_newSA_CustomerCP._entityData.CPId = cPId;
			_newSA_CustomerCP._entityData.CompanyId = companyId;
			_newSA_CustomerCP._entityData.CPName = cPName;
			_newSA_CustomerCP._entityData.CustomerId = customerId;
			_newSA_CustomerCP._entityData.Department = department;
			_newSA_CustomerCP._entityData.EMail = eMail;
			_newSA_CustomerCP._entityData.Fax = fax;
			_newSA_CustomerCP._entityData.Mobile = mobile;
			_newSA_CustomerCP._entityData.Notes = notes;
			_newSA_CustomerCP._entityData.Phone = phone;
			_newSA_CustomerCP._entityData.PhoneSwitch = phoneSwitch;
			_newSA_CustomerCP._entityData.Position = position;
			return _newSA_CustomerCP;
		}

		#endregion Constructors
		
		#region Public Properties

		public int CPId
		{ 
			get
			{
				return _entityData.CPId;
			}
			set
			{
				// Assigning the same id is a no-op with no events.
				if(_entityData.CPId != value)
				{								
					// The changing event fires before the write and the changed event after it, so
					// the two calls bracket the new value.
					SendPropertyChanging();
					_entityData.CPId = value;
					
					SendPropertyChanged("CPId");
					if(_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
			}
		}

		public int CompanyId
		{ 
			get
			{
				return _entityData.CompanyId;
			}
			set
			{
				if(_entityData.CompanyId != value)
				{								
					SendPropertyChanging();
					_entityData.CompanyId = value;
					
					SendPropertyChanged("CompanyId");
					if(_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// The allowed length runs from 0 to Int32.MaxValue inclusive, so no string length falls
		/// outside it. The check runs only when the validation library is asked to validate this
		/// entity.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 2147483647.")]
		public string CPName
		{ 
			get
			{
				return _entityData.CPName;
			}
			set
			{
				// String != compares contents, so assigning an equal string held in a different
				// instance changes nothing. Going from null to an empty string does count as a
				// change.
				if(_entityData.CPName != value)
				{								
					SendPropertyChanging();
					_entityData.CPName = value;
					
					SendPropertyChanged("CPName");
					if(_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
			}
		}

		public int CustomerId
		{ 
			get
			{
				return _entityData.CustomerId;
			}
			set
			{
				// The customer reference is cleared whenever the id changes, so it never stays
				// attached to a different id. CompanyId is not touched here.
				if(_entityData.CustomerId != value)
				{								
					SendPropertyChanging();
					_entityData.CustomerId = value;
					// After this, the SA_Customer getter returns null until a customer is assigned
					// again.
					if(_entityData.SA_Customer != null)
						 _entityData.SA_Customer = null;
					
					SendPropertyChanged("CustomerId");
					if(_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
			}
		}

		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 2147483647.")]
		public string Department
		{ 
			get
			{
				return _entityData.Department;
			}
			set
			{
				// Follows the same pattern as the other text setters: it compares, notifies,
				// writes, notifies again, then marks the entity Changed.
				if(_entityData.Department != value)
				{								
					SendPropertyChanging();
					_entityData.Department = value;
					
					SendPropertyChanged("Department");
					if(_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
			}
		}

		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 2147483647.")]
		public string EMail
		{ 
			get
			{
				return _entityData.EMail;
			}
			set
			{
				if(_entityData.EMail != value)
				{								
					SendPropertyChanging();
					_entityData.EMail = value;
					
					SendPropertyChanged("EMail");
					if(_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
			}
		}

		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 2147483647.")]
		public string Fax
		{ 
			get
			{
				return _entityData.Fax;
			}
			set
			{
				if(_entityData.Fax != value)
				{								
					SendPropertyChanging();
					_entityData.Fax = value;
					
					SendPropertyChanged("Fax");
					if(_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
			}
		}

		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 2147483647.")]
		public string Mobile
		{ 
			get
			{
				return _entityData.Mobile;
			}
			set
			{
				// Setting a value equal to the original does not move the state back to Unchanged.
				// Only AcceptChanges or CancelChanges do that.
				if(_entityData.Mobile != value)
				{								
					SendPropertyChanging();
					_entityData.Mobile = value;
					
					SendPropertyChanged("Mobile");
					if(_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
			}
		}

		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 2147483647.")]
		public string Notes
		{ 
			get
			{
				return _entityData.Notes;
			}
			set
			{
				if(_entityData.Notes != value)
				{								
					SendPropertyChanging();
					_entityData.Notes = value;
					
					SendPropertyChanged("Notes");
					if(_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
			}
		}

		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 2147483647.")]
		public string Phone
		{ 
			get
			{
				return _entityData.Phone;
			}
			set
			{
				if(_entityData.Phone != value)
				{								
					SendPropertyChanging();
					_entityData.Phone = value;
					
					SendPropertyChanged("Phone");
					if(_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
			}
		}

		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 2147483647.")]
		public string PhoneSwitch
		{ 
			get
			{
				return _entityData.PhoneSwitch;
			}
			set
			{
				// The entity state changes only from Unchanged, so an entity in any other state
				// keeps it after this edit.
				if(_entityData.PhoneSwitch != value)
				{								
					SendPropertyChanging();
					_entityData.PhoneSwitch = value;
					
					SendPropertyChanged("PhoneSwitch");
					if(_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
			}
		}

		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 2147483647.")]
		public string Position
		{ 
			get
			{
				return _entityData.Position;
			}
			set
			{
				if(_entityData.Position != value)
				{								
					SendPropertyChanging();
					_entityData.Position = value;
					
					SendPropertyChanged("Position");
					if(_entityState == EntityState.Unchanged)
						_entityState = EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// For example, a contact with CustomerId 4 and no customer, given a customer with
		/// CustomerId 7 and CompanyId 2, ends with ids 7 and 2 and the customer stored. The
		/// reference itself is not compared by HasDataChanged, ChangedProperties or Equals.
		/// </summary>
		public SA_Customer SA_Customer		
		{
			get
			{
				return _entityData.SA_Customer;
			}
			set
			{
				if(_entityData.SA_Customer != value)
				{
					SendPropertyChanging();
					_entityData.SA_Customer = value;
					
					SendPropertyChanged("SA_Customer");
					// Assigning null clears only the reference, and CustomerId and CompanyId keep
					// their values.
					if(value != null)	
					{		
						// Setting a customer pulls its CustomerId and CompanyId through the public
						// setters, so both raise change events and can move the state to Changed.
						// Setting CustomerId here also clears the cached customer through the
						// CustomerId setter whenever the id differs, so it is stored again after.
						CustomerId = value.CustomerId;
						CompanyId = value.CompanyId;
						_entityData.SA_Customer = value;
					}
				}
			}
		}

		/// <summary>
		/// Returns the snapshot object itself. Writing its public fields changes what
		/// HasDataChanged and CancelChanges compare against and restore.
		/// </summary>
		public SA_CustomerCPEntityData OriginalData
		{
			get
			{
				return _originalData;
			}
		}

		#endregion Public Properties

		/// <summary>
		/// The copy gets its own snapshots, but both entities point at the same SA_Customer object,
		/// because the data Copy passes the reference along.
		/// </summary>
		public SA_CustomerCP Copy()
		{
			SA_CustomerCP _newSA_CustomerCP = new SA_CustomerCP();
			_newSA_CustomerCP._entityData = _entityData.Copy();
			_newSA_CustomerCP._originalData = _originalData.Copy();

			_newSA_CustomerCP._entityState = this._entityState;
			_newSA_CustomerCP._suspendEntityEvents = this._suspendEntityEvents;
			_newSA_CustomerCP._tag = this._tag;
			return _newSA_CustomerCP;
		}
		
		public object Clone()
		{
			return Copy();
		}

		#region Public Methods

		/// <summary>
		/// The original snapshot now also holds the current customer reference, so a later
		/// CancelChanges restores that reference.
		/// </summary>
		public override void AcceptChanges()
		{
			this._originalData = this._entityData.Copy();
			_entityState = EntityState.Unchanged;
		}

		public override void CancelChanges()
		{
			// The customer reference comes back from the original snapshot along with the values.
			// No property change events are raised.
			this._entityData = this._originalData.Copy();
			this._entityState = EntityState.Unchanged;
		}

		/// <summary>
		/// Twelve value fields are compared and the customer reference is not. The first difference
		/// makes || skip the rest.
		/// </summary>
		public override bool HasDataChanged()
		{
			bool _hasDataChanged = false;
			_hasDataChanged = _hasDataChanged || (this._entityData.CPId != this._originalData.CPId);
			_hasDataChanged = _hasDataChanged || (this._entityData.CompanyId != this._originalData.CompanyId);
			_hasDataChanged = _hasDataChanged || (this._entityData.CPName != this._originalData.CPName);
			_hasDataChanged = _hasDataChanged || (this._entityData.CustomerId != this._originalData.CustomerId);
			_hasDataChanged = _hasDataChanged || (this._entityData.Department != this._originalData.Department);
			_hasDataChanged = _hasDataChanged || (this._entityData.EMail != this._originalData.EMail);
			_hasDataChanged = _hasDataChanged || (this._entityData.Fax != this._originalData.Fax);
			_hasDataChanged = _hasDataChanged || (this._entityData.Mobile != this._originalData.Mobile);
			_hasDataChanged = _hasDataChanged || (this._entityData.Notes != this._originalData.Notes);
			_hasDataChanged = _hasDataChanged || (this._entityData.Phone != this._originalData.Phone);
			_hasDataChanged = _hasDataChanged || (this._entityData.PhoneSwitch != this._originalData.PhoneSwitch);
			_hasDataChanged = _hasDataChanged || (this._entityData.Position != this._originalData.Position);
			return _hasDataChanged;
		}

		/// <summary>
		/// Names are added in declaration order. For example, if Phone and CPId both differ, the
		/// result is CPId followed by Phone.
		/// </summary>
		public override Collection<string> ChangedProperties()
		{
			Collection<string> _changedProperties = new Collection<string>();
			if(this._entityData.CPId != this._originalData.CPId)
				_changedProperties.Add("CPId");
			if(this._entityData.CompanyId != this._originalData.CompanyId)
				_changedProperties.Add("CompanyId");
			if(this._entityData.CPName != this._originalData.CPName)
				_changedProperties.Add("CPName");
			if(this._entityData.CustomerId != this._originalData.CustomerId)
				_changedProperties.Add("CustomerId");
			if(this._entityData.Department != this._originalData.Department)
				_changedProperties.Add("Department");
			if(this._entityData.EMail != this._originalData.EMail)
				_changedProperties.Add("EMail");
			if(this._entityData.Fax != this._originalData.Fax)
				_changedProperties.Add("Fax");
			if(this._entityData.Mobile != this._originalData.Mobile)
				_changedProperties.Add("Mobile");
			if(this._entityData.Notes != this._originalData.Notes)
				_changedProperties.Add("Notes");
			if(this._entityData.Phone != this._originalData.Phone)
				_changedProperties.Add("Phone");
			if(this._entityData.PhoneSwitch != this._originalData.PhoneSwitch)
				_changedProperties.Add("PhoneSwitch");
			if(this._entityData.Position != this._originalData.Position)
				_changedProperties.Add("Position");
			return _changedProperties;
		}

		/// <summary>
		/// This is an overload picked only when the argument's static type is SA_CustomerCP. obj
		/// must not be null, since its CPId is read first.
		/// </summary>
		public bool Equals(SA_CustomerCP obj)
		{
			if (obj.CPId != this.CPId)
				return false;
			if (obj.CompanyId != this.CompanyId)
				return false;
			if (obj.CPName != this.CPName)
				return false;
			if (obj.CustomerId != this.CustomerId)
				return false;
			if (obj.Department != this.Department)
				return false;
			if (obj.EMail != this.EMail)
				return false;
			if (obj.Fax != this.Fax)
				return false;
			if (obj.Mobile != this.Mobile)
				return false;
			if (obj.Notes != this.Notes)
				return false;
			if (obj.Phone != this.Phone)
				return false;
			if (obj.PhoneSwitch != this.PhoneSwitch)
				return false;
			if (obj.Position != this.Position)
				return false;
			return true;
		}

		/// <summary>
		/// Compares obj's current values with this entity's original snapshot rather than its
		/// working copy.
		/// </summary>
		public bool EqualOriginal(SA_CustomerCP obj)
		{
			if (obj.CPId != this._originalData.CPId)
				return false;
			if (obj.CompanyId != this._originalData.CompanyId)
				return false;
			if (obj.CPName != this._originalData.CPName)
				return false;
			if (obj.CustomerId != this._originalData.CustomerId)
				return false;
			if (obj.Department != this._originalData.Department)
				return false;
			if (obj.EMail != this._originalData.EMail)
				return false;
			if (obj.Fax != this._originalData.Fax)
				return false;
			if (obj.Mobile != this._originalData.Mobile)
				return false;
			if (obj.Notes != this._originalData.Notes)
				return false;
			if (obj.Phone != this._originalData.Phone)
				return false;
			if (obj.PhoneSwitch != this._originalData.PhoneSwitch)
				return false;
			if (obj.Position != this._originalData.Position)
				return false;
			return true;
		}
				
		public override string ToString()
		{
			return ( _entityData.ToString() );
		}

		#endregion Public Methods

		#region Private Members

		/// <summary>
		/// _entityData is the working copy behind every property. _originalData is the baseline
		/// that AcceptChanges replaces and CancelChanges copies from.
		/// </summary>
		private SA_CustomerCPEntityData _entityData;
		private SA_CustomerCPEntityData _originalData;

		/// <summary>
		/// Public fields raise no events, so writing them directly bypasses change tracking and the
		/// state flag.
		/// </summary>
		public class SA_CustomerCPEntityData : ICloneable
		{
			public int CPId;
			public int CompanyId;
			public string CPName;
			public int CustomerId;
			public string Department;
			public string EMail;
			public string Fax;
			public string Mobile;
			public string Notes;
			public string Phone;
			public string PhoneSwitch;
			public string Position;

			
			/// <summary>
			/// Holds the related customer object that the outer SA_Customer property exposes. It is
			/// set to null when the outer CustomerId changes.
			/// </summary>
			private SA_Customer _sA_Customer;
			public SA_Customer SA_Customer
			{
				get { return _sA_Customer; }
				set { _sA_Customer = value; }
			}

			public SA_CustomerCPEntityData Copy()
			{
				// Strings are immutable, so sharing them between snapshots is harmless. Only the
				// customer reference ends up as an object held by both.
				SA_CustomerCPEntityData _newSA_CustomerCPEntityData = new SA_CustomerCPEntityData();
				_newSA_CustomerCPEntityData.CPId = this.CPId;
				_newSA_CustomerCPEntityData.CompanyId = this.CompanyId;
				_newSA_CustomerCPEntityData.CPName = this.CPName;
				_newSA_CustomerCPEntityData.CustomerId = this.CustomerId;
				_newSA_CustomerCPEntityData.Department = this.Department;
				_newSA_CustomerCPEntityData.EMail = this.EMail;
				_newSA_CustomerCPEntityData.Fax = this.Fax;
				_newSA_CustomerCPEntityData.Mobile = this.Mobile;
				_newSA_CustomerCPEntityData.Notes = this.Notes;
				_newSA_CustomerCPEntityData.Phone = this.Phone;
				_newSA_CustomerCPEntityData.PhoneSwitch = this.PhoneSwitch;
				_newSA_CustomerCPEntityData.Position = this.Position;
				_newSA_CustomerCPEntityData.SA_Customer = this.SA_Customer; 
				return _newSA_CustomerCPEntityData;
			}

			public object Clone()
			{
				return Copy();
			}
			
			public override string ToString()
			{
				StringBuilder _toStringBuilder = new StringBuilder();
				// The three int fields are always written, and each string appears only when it is
				// not null. For example, CPId 1, CompanyId 2, CustomerId 3 with only Phone set
				// gives four tagged lines.
				_toStringBuilder.AppendFormat("<CPId>{0}</CPId>{1}", CPId.ToString(), Environment.NewLine);
				_toStringBuilder.AppendFormat("<CompanyId>{0}</CompanyId>{1}", CompanyId.ToString(), Environment.NewLine);
				if (CPName != null)
					_toStringBuilder.AppendFormat("<CPName>{0}</CPName>{1}", CPName.ToString(), Environment.NewLine);
				_toStringBuilder.AppendFormat("<CustomerId>{0}</CustomerId>{1}", CustomerId.ToString(), Environment.NewLine);
				if (Department != null)
					_toStringBuilder.AppendFormat("<Department>{0}</Department>{1}", Department.ToString(), Environment.NewLine);
				if (EMail != null)
					_toStringBuilder.AppendFormat("<EMail>{0}</EMail>{1}", EMail.ToString(), Environment.NewLine);
				if (Fax != null)
					_toStringBuilder.AppendFormat("<Fax>{0}</Fax>{1}", Fax.ToString(), Environment.NewLine);
				if (Mobile != null)
					_toStringBuilder.AppendFormat("<Mobile>{0}</Mobile>{1}", Mobile.ToString(), Environment.NewLine);
				if (Notes != null)
					_toStringBuilder.AppendFormat("<Notes>{0}</Notes>{1}", Notes.ToString(), Environment.NewLine);
				if (Phone != null)
					_toStringBuilder.AppendFormat("<Phone>{0}</Phone>{1}", Phone.ToString(), Environment.NewLine);
				if (PhoneSwitch != null)
					_toStringBuilder.AppendFormat("<PhoneSwitch>{0}</PhoneSwitch>{1}", PhoneSwitch.ToString(), Environment.NewLine);
				if (Position != null)
					_toStringBuilder.AppendFormat("<Position>{0}</Position>{1}", Position.ToString(), Environment.NewLine);
				return (_toStringBuilder.ToString());
			}
		}
		#endregion
		
	}  
}
