/*
 * Wraps one sales delegate record as a change-tracked entity: the scalar values and links to
 * related objects live in an inner data holder, and a second holder keeps a snapshot of the last
 * accepted values. Property setters write only to the current holder, call SendPropertyChanging
 * and SendPropertyChanged around the write, and move the inherited state from Unchanged to
 * Modified. AcceptChanges copies current into the snapshot and CancelChanges copies the snapshot
 * back, while HasDataChanged, ChangedProperties and EqualOriginal compare the two holders field by
 * field. Changing the delegate id pushes the new value into every child collection's DelegateId.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Quamelor.Entities
{
	public class SA_SalesDelegate : Dawliasoft.Sculpture.DAAB.Entities.EntityBase, ICloneable
	{
		/// <summary>
		/// Current values; every property getter and setter reads or writes this holder, and Copy
		/// or CancelChanges may replace the whole instance.
		/// </summary>
		private SA_SalesDelegateEntityData _entityData;
		/// <summary>
		/// Snapshot of the last accepted values, used by all the change checks and replaced only by
		/// AcceptChanges.
		/// </summary>
		private SA_SalesDelegateEntityData _originalData;

		public SA_SalesDelegate()
		{
			this._entityData = new SA_SalesDelegateEntityData();
			this._originalData = new SA_SalesDelegateEntityData();
		}
			
		/// <summary>
		/// Only the current holder is filled here; the snapshot keeps default values, so
		/// HasDataChanged reports differences until AcceptChanges is called.
		/// </summary>
		public SA_SalesDelegate(int salesDelegateId, Nullable<decimal> collectingRatio, int companyId, Nullable<decimal> discountRatio, string employeeId, Nullable<decimal> monthlyTargetValue, Nullable<decimal> salesRatio)
		{
			this._entityData = new SA_SalesDelegateEntityData();
			this._originalData = new SA_SalesDelegateEntityData();
			
			this._entityData.SalesDelegateId = salesDelegateId;
			this._entityData.CollectingRatio = collectingRatio;
			this._entityData.CompanyId = companyId;
			this._entityData.DiscountRatio = discountRatio;
			this._entityData.EmployeeId = employeeId;
			this._entityData.MonthlyTargetValue = monthlyTargetValue;
			this._entityData.SalesRatio = salesRatio;
		}

		/// <summary>
		/// Writes the holder fields directly, as the constructor does, so no change events are
		/// raised and the state is not touched.
		/// </summary>
		public static SA_SalesDelegate CreateSA_SalesDelegate(int salesDelegateId, Nullable<decimal> collectingRatio, int companyId, Nullable<decimal> discountRatio, string employeeId, Nullable<decimal> monthlyTargetValue, Nullable<decimal> salesRatio)
		{
			SA_SalesDelegate returnObj = new SA_SalesDelegate();
			returnObj._entityData.SalesDelegateId = salesDelegateId;
			returnObj._entityData.CollectingRatio = collectingRatio;
			returnObj._entityData.CompanyId = companyId;
			returnObj._entityData.DiscountRatio = discountRatio;
			returnObj._entityData.EmployeeId = employeeId;
			returnObj._entityData.MonthlyTargetValue = monthlyTargetValue;
			returnObj._entityData.SalesRatio = salesRatio;
			return returnObj;
		}

		public int SalesDelegateId
		{
			get 
			{
				return _entityData.SalesDelegateId; 
			}
			
			set 
			{
				// The new id is written before the loops so each child reads the updated value
				// from the holder.
				if (_entityData.SalesDelegateId != value)
				{
					SendPropertyChanging();
					_entityData.SalesDelegateId = value;
					//raise event to child for FK
					foreach (SA_CustomerDelegate item in _entityData.SA_CustomerDelegateList)
					{
						item.DelegateId = _entityData.SalesDelegateId;
					}
					foreach (SA_CustomerNotice item in _entityData.SA_CustomerNoticeList)
					{
						item.DelegateId = _entityData.SalesDelegateId;
					}
					foreach (SA_SalesInvoice item in _entityData.SA_SalesInvoiceList)
					{
						item.DelegateId = _entityData.SalesDelegateId;
					}
					SendPropertyChanged("SalesDelegateId");
					// Only Unchanged becomes Modified; any other state is left as it is.
					if (this._entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					{
						this._entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
					}
				}
			}
		}
		public Nullable<decimal> CollectingRatio
		{
			get 
			{
				return _entityData.CollectingRatio; 
			}
			
			set 
			{
				// Nullable comparison treats two nulls as equal but null and 0 as different, so
				// moving from null to 0 counts as a change and raises the events.
				if (_entityData.CollectingRatio != value)
				{
					SendPropertyChanging();
					_entityData.CollectingRatio = value;
					
					SendPropertyChanged("CollectingRatio");
					if (this._entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					{
						this._entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
					}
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
				if (_entityData.CompanyId != value)
				{
					SendPropertyChanging();
					_entityData.CompanyId = value;
					
					SendPropertyChanged("CompanyId");
					if (this._entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					{
						this._entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
					}
				}
			}
		}
		public Nullable<decimal> DiscountRatio
		{
			get 
			{
				return _entityData.DiscountRatio; 
			}
			
			set 
			{
				if (_entityData.DiscountRatio != value)
				{
					SendPropertyChanging();
					_entityData.DiscountRatio = value;
					
					SendPropertyChanged("DiscountRatio");
					if (this._entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					{
						this._entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
					}
				}
			}
		}
        /// <summary>
        /// Enterprise Library validation rule allowing a length from 0 to 50 characters, both ends
        /// included.
        /// </summary>
        [StringLengthValidator(0,RangeBoundaryType.Inclusive,50,RangeBoundaryType.Inclusive,MessageTemplate="Maximum size is 50.")]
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
					// The loaded employee object is dropped because it may no longer match the new
					// id; the HR_Employee setter depends on this clearing step.
					if (_entityData.HR_Employee != null)
					{
						_entityData.HR_Employee = null;   
					}
					SendPropertyChanged("EmployeeId");
					if (this._entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					{
						this._entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
					}
				}
			}
		}
		public Nullable<decimal> MonthlyTargetValue
		{
			get 
			{
				return _entityData.MonthlyTargetValue; 
			}
			
			set 
			{
				if (_entityData.MonthlyTargetValue != value)
				{
					SendPropertyChanging();
					_entityData.MonthlyTargetValue = value;
					
					SendPropertyChanged("MonthlyTargetValue");
					if (this._entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					{
						this._entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
					}
				}
			}
		}
		public Nullable<decimal> SalesRatio
		{
			get 
			{
				return _entityData.SalesRatio; 
			}
			
			set 
			{
				if (_entityData.SalesRatio != value)
				{
					SendPropertyChanging();
					_entityData.SalesRatio = value;
					
					SendPropertyChanged("SalesRatio");
					if (this._entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					{
						this._entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
					}
				}
			}
		}
		
		
		/// <summary>
		/// Assigning an employee copies its EmployeeId and CompanyId through the public setters, so
		/// those raise their own events and can mark the entity Modified; this setter changes no
		/// state by itself. Assigning null clears the link but leaves EmployeeId and CompanyId
		/// unchanged.
		/// </summary>
		public HR_Employee HR_Employee
		{
			get{ return _entityData.HR_Employee;}
			set
			{ 
				if (_entityData.HR_Employee != value)
				{
					SendPropertyChanging();
					this._entityData.HR_Employee = value;
					this.SendPropertyChanged("HR_Employee");

					if (value != null)
					{
						// If the id differs, the EmployeeId setter sets the holder's employee back
						// to null, which is why the next lines assign the employee again after
						// both ids are copied.
						this.EmployeeId = value.EmployeeId;
						this.CompanyId = value.CompanyId;	
						this._entityData.HR_Employee = value;
					}
				}
			}
		}		
		
		/// <summary>
		/// The three list properties hand over the holder's lists directly, with no events or state
		/// change, so adding or removing items is not tracked as a data change.
		/// </summary>
		public List<SA_CustomerDelegate> SA_CustomerDelegateList
		{
			get{ return _entityData.SA_CustomerDelegateList;}
			set{ _entityData.SA_CustomerDelegateList = value;}
		}
		
		public List<SA_CustomerNotice> SA_CustomerNoticeList
		{
			get{ return _entityData.SA_CustomerNoticeList;}
			set{ _entityData.SA_CustomerNoticeList = value;}
		}
		
		public List<SA_SalesInvoice> SA_SalesInvoiceList
		{
			get{ return _entityData.SA_SalesInvoiceList;}
			set{ _entityData.SA_SalesInvoiceList = value;}
		}
		
		public SA_SalesDelegateEntityData OriginalData
		{
			get{ return this._originalData;}
		}

		/// <summary>
		/// The result gets its own holders for current and snapshot values, but those holders share
		/// the employee object and the child lists with this instance, so editing a list through
		/// either one shows in both.
		/// </summary>
		public SA_SalesDelegate Copy()
		{
			SA_SalesDelegate tmp = new SA_SalesDelegate();
			tmp._entityData = this._entityData.Copy();
			tmp._originalData = this._originalData.Copy();
			tmp._entityState = this._entityState;
			tmp._suspendEntityEvents = this._suspendEntityEvents;
			tmp._tag = this._tag;
			return tmp;
		}
		
		public object Clone()
		{
		   return this.Copy();
		}
		
		/// <summary>
		/// The snapshot shares the employee object and the lists with the current holder, so only
		/// the scalar fields and the employee reference are truly frozen here.
		/// </summary>
		public override void AcceptChanges()
		{
			this._originalData = this._entityData.Copy();
			this._entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged;
		}

		/// <summary>
		/// Brings back the scalar values and the employee reference from the snapshot without
		/// raising change events; the lists are the same objects, so any list edits remain.
		/// </summary>
		public override void CancelChanges()
		{
			this._entityData = this._originalData.Copy();
			this._entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged;
		}

		/// <summary>
		/// Only the seven scalar fields are compared; a different employee object or changed list
		/// contents alone does not count. The OR chain stops comparing after the first difference.
		/// </summary>
		public override bool HasDataChanged()
		{
			bool returnValue = false;
			returnValue = returnValue || this._entityData.SalesDelegateId != this._originalData.SalesDelegateId;
			returnValue = returnValue || this._entityData.CollectingRatio != this._originalData.CollectingRatio;
			returnValue = returnValue || this._entityData.CompanyId != this._originalData.CompanyId;
			returnValue = returnValue || this._entityData.DiscountRatio != this._originalData.DiscountRatio;
			returnValue = returnValue || this._entityData.EmployeeId != this._originalData.EmployeeId;
			returnValue = returnValue || this._entityData.MonthlyTargetValue != this._originalData.MonthlyTargetValue;
			returnValue = returnValue || this._entityData.SalesRatio != this._originalData.SalesRatio;
			return returnValue;
		}

		/// <summary>
		/// Names come out in declaration order, one per differing scalar field; with no differences
		/// the collection is empty, not null.
		/// </summary>
		public override Collection<string> ChangedProperties()
		{
			Collection<string> returnValue = new Collection<string>();
			if (this._entityData.SalesDelegateId != this._originalData.SalesDelegateId)
			{
				returnValue.Add("SalesDelegateId");
			}
			if (this._entityData.CollectingRatio != this._originalData.CollectingRatio)
			{
				returnValue.Add("CollectingRatio");
			}
			if (this._entityData.CompanyId != this._originalData.CompanyId)
			{
				returnValue.Add("CompanyId");
			}
			if (this._entityData.DiscountRatio != this._originalData.DiscountRatio)
			{
				returnValue.Add("DiscountRatio");
			}
			if (this._entityData.EmployeeId != this._originalData.EmployeeId)
			{
				returnValue.Add("EmployeeId");
			}
			if (this._entityData.MonthlyTargetValue != this._originalData.MonthlyTargetValue)
			{
				returnValue.Add("MonthlyTargetValue");
			}
			if (this._entityData.SalesRatio != this._originalData.SalesRatio)
			{
				returnValue.Add("SalesRatio");
			}
			return returnValue;
		}
		
		/// <summary>
		/// Compares current values only and does not override object.Equals, so hash-based
		/// collections and Equals(object) still use reference identity. Passing null throws
		/// NullReferenceException on the first property read.
		/// </summary>
		public bool Equals(SA_SalesDelegate obj)
		{
			if (obj.SalesDelegateId != this.SalesDelegateId)
			{
				return false;
			}
			if (obj.CollectingRatio != this.CollectingRatio)
			{
				return false;
			}
			if (obj.CompanyId != this.CompanyId)
			{
				return false;
			}
			if (obj.DiscountRatio != this.DiscountRatio)
			{
				return false;
			}
			if (obj.EmployeeId != this.EmployeeId)
			{
				return false;
			}
			if (obj.MonthlyTargetValue != this.MonthlyTargetValue)
			{
				return false;
			}
			if (obj.SalesRatio != this.SalesRatio)
			{
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// Compares the other entity's current values with this entity's snapshot; this entity's
		/// current values are not checked.
		/// </summary>
		public bool EqualOriginal(SA_SalesDelegate obj)
		{
			if (obj.SalesDelegateId != this._originalData.SalesDelegateId)
			{
				return false;
			}
			if (obj.CollectingRatio != this._originalData.CollectingRatio)
			{
				return false;
			}
			if (obj.CompanyId != this._originalData.CompanyId)
			{
				return false;
			}
			if (obj.DiscountRatio != this._originalData.DiscountRatio)
			{
				return false;
			}
			if (obj.EmployeeId != this._originalData.EmployeeId)
			{
				return false;
			}
			if (obj.MonthlyTargetValue != this._originalData.MonthlyTargetValue)
			{
				return false;
			}
			if (obj.SalesRatio != this._originalData.SalesRatio)
			{
				return false;
			}
			return true;
		}
		
		public override string ToString()
		{
			return this._entityData.ToString();
		}
		
		/// <summary>
		/// Plain value holder: the scalar fields are public, and the list getters create empty
		/// lists when none are set.
		/// </summary>
		public class SA_SalesDelegateEntityData : System.ICloneable
		{
			public int SalesDelegateId;
			public Nullable<decimal> CollectingRatio;
			public int CompanyId;
			public Nullable<decimal> DiscountRatio;
			public string EmployeeId;
			public Nullable<decimal> MonthlyTargetValue;
			public Nullable<decimal> SalesRatio;
		
			private HR_Employee _hR_Employee;
			private List<SA_CustomerDelegate> _sA_CustomerDelegateList;
			private List<SA_CustomerNotice> _sA_CustomerNoticeList;
			private List<SA_SalesInvoice> _sA_SalesInvoiceList;
			
			public HR_Employee HR_Employee 
			{
				get{ return this._hR_Employee;}
				set{ this._hR_Employee = value;}
			}
			
			public List<SA_CustomerDelegate> SA_CustomerDelegateList 
			{
				get
				{ 
					if (this._sA_CustomerDelegateList == null)
					{
						this._sA_CustomerDelegateList = new List<SA_CustomerDelegate>();
					}
					return this._sA_CustomerDelegateList;
				}
				set{ this._sA_CustomerDelegateList = value;}
			}
			
			public List<SA_CustomerNotice> SA_CustomerNoticeList 
			{
				get
				{ 
					if (this._sA_CustomerNoticeList == null)
					{
						this._sA_CustomerNoticeList = new List<SA_CustomerNotice>();
					}
					return this._sA_CustomerNoticeList;
				}
				set{ this._sA_CustomerNoticeList = value;}
			}
			
			public List<SA_SalesInvoice> SA_SalesInvoiceList 
			{
				get
				{ 
					if (this._sA_SalesInvoiceList == null)
					{
						this._sA_SalesInvoiceList = new List<SA_SalesInvoice>();
					}
					return this._sA_SalesInvoiceList;
				}
				set{ this._sA_SalesInvoiceList = value;}
			}
		
			/// <summary>
			/// Shallow copy: scalar fields are duplicated, while the employee and the three lists
			/// are the same object references as in the source.
			/// </summary>
			public SA_SalesDelegateEntityData Copy()
			{
				SA_SalesDelegateEntityData tmp = new SA_SalesDelegateEntityData();
				tmp.SalesDelegateId = this.SalesDelegateId;
				tmp.CollectingRatio = this.CollectingRatio;
				tmp.CompanyId = this.CompanyId;
				tmp.DiscountRatio = this.DiscountRatio;
				tmp.EmployeeId = this.EmployeeId;
				tmp.MonthlyTargetValue = this.MonthlyTargetValue;
				tmp.SalesRatio = this.SalesRatio;
				tmp.HR_Employee = this.HR_Employee;
				// The getter runs here, so a missing list is created on the source first and then
				// shared with the copy.
				tmp.SA_CustomerDelegateList = this.SA_CustomerDelegateList;
				tmp.SA_CustomerNoticeList = this.SA_CustomerNoticeList;
				tmp.SA_SalesInvoiceList = this.SA_SalesInvoiceList;

				return tmp;
			}
		
			public object Clone()
			{
			   return this.Copy();
			}

			/// <summary>
			/// Writes one tag pair per line; a nullable decimal with no value prints as an empty
			/// tag pair, so a null CollectingRatio gives an empty CollectingRatio element, while a
			/// null EmployeeId leaves its line out completely.
			/// </summary>
			public override string ToString()
			{
				System.Text.StringBuilder returnValue = new System.Text.StringBuilder();
				returnValue.AppendFormat("<SalesDelegateId>{0}</SalesDelegateId>{1}", this.SalesDelegateId.ToString(), Environment.NewLine);
				returnValue.AppendFormat("<CollectingRatio>{0}</CollectingRatio>{1}", this.CollectingRatio.ToString(), Environment.NewLine);
				returnValue.AppendFormat("<CompanyId>{0}</CompanyId>{1}", this.CompanyId.ToString(), Environment.NewLine);
				returnValue.AppendFormat("<DiscountRatio>{0}</DiscountRatio>{1}", this.DiscountRatio.ToString(), Environment.NewLine);
				if (this.EmployeeId != null)
				{
					returnValue.AppendFormat("<EmployeeId>{0}</EmployeeId>{1}", this.EmployeeId.ToString(), Environment.NewLine);
				}
				returnValue.AppendFormat("<MonthlyTargetValue>{0}</MonthlyTargetValue>{1}", this.MonthlyTargetValue.ToString(), Environment.NewLine);
				returnValue.AppendFormat("<SalesRatio>{0}</SalesRatio>{1}", this.SalesRatio.ToString(), Environment.NewLine);
				return returnValue.ToString();
			}

		}
	}	
}
