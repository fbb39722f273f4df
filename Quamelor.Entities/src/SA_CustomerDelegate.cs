/*
 * Holds one link between a customer and a sales delegate within a company, with notes, as an
 * editable entity that tracks its own changes. The current values live in one nested data object,
 * and the last accepted values live in a second one. Property setters write to the current object,
 * call SendPropertyChanging and SendPropertyChanged around the write, and move the state from
 * Unchanged to Changed. AcceptChanges copies current values into the snapshot and CancelChanges
 * copies them back, while HasDataChanged and ChangedProperties compare the two field by field.
 * Assigning a related customer or delegate object copies its keys into the id fields, and
 * assigning an id directly drops the related object.
 */
using System;
using System.Collections.Generic;
using Dawliasoft.Sculpture.DAAB.Entities;

namespace Quamelor.Entities
{
	#region SA_CustomerDelegate
	/// <summary>
	/// SA_CustomerDelegate Entity Business Object
	/// </summary>
	public class SA_CustomerDelegate : EntityBase, ICloneable
	{
		/// <summary>
		/// Current values that every property reads and writes; it is replaced wholesale by
		/// CancelChanges.
		/// </summary>
		private SA_CustomerDelegateEntityData _entityData;
		/// <summary>
		/// Snapshot of the last accepted values, replaced only by AcceptChanges and exposed
		/// read-only through OriginalData.
		/// </summary>
		private SA_CustomerDelegateEntityData _originalData;

		#region Constructors

		/// <summary>
		/// Creates an instance of the SA_CustomerDelegate class.
		/// </summary>
		public SA_CustomerDelegate()
		{
			this._entityData = new SA_CustomerDelegateEntityData();
			this._originalData = new SA_CustomerDelegateEntityData();
		}

		/// <summary>
		/// Creates an instance of the SA_CustomerDelegate class.
		/// </summary>		
		/// <param name="companyId"></param>	
		/// <param name="customerId"></param>	
		/// <param name="delegateId"></param>	
		/// <param name="notes"></param>	
		public SA_CustomerDelegate(int companyId, int customerId, int delegateId, string notes)
		{
			// The snapshot stays at defaults here, so HasDataChanged reports true for any nonzero
			// id or non-null notes until AcceptChanges runs.
			this._entityData = new SA_CustomerDelegateEntityData();
			this._originalData = new SA_CustomerDelegateEntityData();
			this._entityData.CompanyId = companyId;
			this._entityData.CustomerId = customerId;
			this._entityData.DelegateId = delegateId;
			this._entityData.Notes = notes;
		}

		/// <summary>
		/// Creates an instance of the SA_CustomerDelegate class and sets its properties.
		/// </summary>		
		/// <param name="companyId"></param>	
		/// <param name="customerId"></param>	
		/// <param name="delegateId"></param>	
		/// <param name="notes"></param>	
		public static SA_CustomerDelegate CreateSA_CustomerDelegate(int companyId, int customerId, int delegateId, string notes)
		{
			// Fields are written directly rather than through the setters, so no change events
			// fire and the entity state is not touched by these assignments.
			SA_CustomerDelegate entity = new SA_CustomerDelegate();
			entity._entityData.CompanyId = companyId;
			entity._entityData.CustomerId = customerId;
			entity._entityData.DelegateId = delegateId;
			entity._entityData.Notes = notes;
			return entity;
		}
		#endregion

		#region PublicProperties

		/// <summary>
		/// CompanyId		
		/// </summary>
		public int CompanyId
		{
			get
			{
				return _entityData.CompanyId;
			}
			set
			{
				// Assigning the value already held does nothing; only a real change raises events.
				// The state moves only from Unchanged to Changed, and any other state is kept.
				if( _entityData.CompanyId != value ) 
				{
					SendPropertyChanging();
					_entityData.CompanyId = value;
					SendPropertyChanged("CompanyId");
					if (this._entityState == EntityState.Unchanged) this._entityState = EntityState.Changed;
				}

			}
		}
		
		
		
		
		/// <summary>
		/// CustomerId		
		/// </summary>
		public int CustomerId
		{
			get
			{
				return _entityData.CustomerId;
			}
			set
			{
				if( _entityData.CustomerId != value ) 
				{
					SendPropertyChanging();
					_entityData.CustomerId = value;
					// Drops the loaded customer so it cannot disagree with the new key; for
					// example, changing CustomerId from 5 to 7 discards the customer object that
					// was loaded for 5.
					if( _entityData.SA_Customer != null)
					{
						_entityData.SA_Customer = null;
					}

					SendPropertyChanged("CustomerId");
					if (this._entityState == EntityState.Unchanged) this._entityState = EntityState.Changed;
				}

			}
		}
		
		
		
		
		/// <summary>
		/// DelegateId		
		/// </summary>
		public int DelegateId
		{
			get
			{
				return _entityData.DelegateId;
			}
			set
			{
				if( _entityData.DelegateId != value ) 
				{
					SendPropertyChanging();
					_entityData.DelegateId = value;
					// Drops the loaded sales delegate for the same reason, so the object and
					// DelegateId never point at different rows.
					if( _entityData.SA_SalesDelegate != null)
					{
						_entityData.SA_SalesDelegate = null;
					}

					SendPropertyChanged("DelegateId");
					if (this._entityState == EntityState.Unchanged) this._entityState = EntityState.Changed;
				}

			}
		}
		
		
		
		
		/// <summary>
		/// Notes		
		/// </summary>
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidatorAttribute (0, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, Int32.MaxValue, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 2147483647.")]
		public string Notes
		{
			get
			{
				return _entityData.Notes;
			}
			set
			{
				
				// String inequality compares content, so null versus an empty string counts as a
				// change, but two equal strings from different sources do not.
				if( _entityData.Notes != value ) 
				{
					SendPropertyChanging();
					_entityData.Notes = value;
					SendPropertyChanged("Notes");
					if (this._entityState == EntityState.Unchanged) this._entityState = EntityState.Changed;
				}

			}
		}
		
		
	
	
		/// <summary>
		/// SA_Customer
		/// </summary>
		public SA_Customer SA_Customer
		{
			get
			{
				return _entityData.SA_Customer;
			}
			set
			{
				if( _entityData.SA_Customer != value )
				{
					SendPropertyChanging();
					_entityData.SA_Customer = value;
					SendPropertyChanged("SA_Customer");
					// When an object is assigned, its keys go through the CustomerId and CompanyId
					// setters so that events and state tracking apply. Assigning null clears only
					// the reference and leaves the ids as they were.
					if (value != null)
					{
						this.CustomerId = value.CustomerId;
						this.CompanyId = value.CompanyId;
						// Stored again because the CustomerId setter above nulls the related
						// customer whenever the id actually changed.
						_entityData.SA_Customer = value;
					}
				}
			}
		}


		/// <summary>
		/// SA_SalesDelegate
		/// </summary>
		public SA_SalesDelegate SA_SalesDelegate
		{
			get
			{
				return _entityData.SA_SalesDelegate;
			}
			set
			{
				if( _entityData.SA_SalesDelegate != value )
				{
					SendPropertyChanging();
					_entityData.SA_SalesDelegate = value;
					SendPropertyChanged("SA_SalesDelegate");
					if (value != null) 
					{
						// Goes through the DelegateId setter, which clears the related delegate if
						// the id differs, hence the re-store on the next line.
						this.DelegateId = value.SalesDelegateId;
						_entityData.SA_SalesDelegate = value;
					}
				}
			}
		}

		#endregion
		
		
		#region Entity EntityData Definition
		/// <summary>
		/// Plain holder with public fields and no events; one instance serves as the current values
		/// and another as the snapshot.
		/// </summary>
		public class SA_CustomerDelegateEntityData : ICloneable
		{
			
			#region Private Members

			public int CompanyId;
			public int CustomerId;
			public int DelegateId;
			public string Notes;
			private SA_Customer _sA_Customer = null;
			private SA_SalesDelegate _sA_SalesDelegate = null;
			#endregion
		

			#region Public Properties
			public SA_Customer SA_Customer
			{
				get
				{	
					return _sA_Customer;
				}
				set
				{
					_sA_Customer = value;
				}
			}

			public SA_SalesDelegate SA_SalesDelegate
			{
				get
				{	
					return _sA_SalesDelegate;
				}
				set
				{
					_sA_SalesDelegate = value;
				}
			}

			#endregion

			#region Clone
			/// <summary>
			/// The ids and notes are copied by value, but the related customer and delegate are
			/// shared references, so both copies point at the same related objects.
			/// </summary>
			public SA_CustomerDelegateEntityData Copy()
			{
				SA_CustomerDelegateEntityData copy = new SA_CustomerDelegateEntityData();				
				copy.CompanyId = this.CompanyId;
				copy.CustomerId = this.CustomerId;
				copy.DelegateId = this.DelegateId;
				copy.Notes = this.Notes;
				copy.SA_Customer = this.SA_Customer;
				copy.SA_SalesDelegate = this.SA_SalesDelegate;
				return copy;
			}

			public object Clone()
			{
				return this.Copy();
			}
			#endregion

			#region ToString
			public override string ToString()
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				
				// Writes one tag-wrapped line per id, then the notes only when they are not null.
				sb.AppendFormat("<CompanyId>{0}</CompanyId>{1}", this.CompanyId.ToString(), System.Environment.NewLine);		
				sb.AppendFormat("<CustomerId>{0}</CustomerId>{1}", this.CustomerId.ToString() , System.Environment.NewLine);
				sb.AppendFormat("<DelegateId>{0}</DelegateId>{1}", this.DelegateId.ToString() , System.Environment.NewLine);
				if (this.Notes != null)
					sb.AppendFormat("<Notes>{0}</Notes>{1}", this.Notes.ToString(), System.Environment.NewLine );

				return sb.ToString();
			}
			#endregion
		}		
		#endregion

		#region EntityData Definition Property
		public SA_CustomerDelegateEntityData OriginalData
		{
			get
			{
				return _originalData;
			}
			
		}
		#endregion
		
		#region Copy
		/// <summary>
		/// Copies both data objects, the entity state, the event-suspension flag and the tag, so
		/// the copy keeps any pending edits and can accept or cancel them on its own.
		/// </summary>
		public SA_CustomerDelegate Copy()
		{
			SA_CustomerDelegate target = new SA_CustomerDelegate();
			target._entityData = this._entityData.Copy();
			target._originalData = this._originalData.Copy();
			target._entityState = this._entityState;
			target._suspendEntityEvents = this._suspendEntityEvents;
			target._tag = this._tag;
			return target;
		}
		
		public object Clone()
		{
			return this.Copy();
		}
		#endregion

		#region Change Methods
		/// <summary>
		/// Accepts changes for this instance.
		/// </summary>
		public override void AcceptChanges()
		{
			// The snapshot takes a copy rather than a reference, so later edits to the current
			// values cannot alter it. The state becomes Unchanged whatever it was before.
			_originalData = _entityData.Copy();		
			_entityState = EntityState.Unchanged;
		}

		/// <summary>
		/// Cancels changes for this instance.
		/// </summary>
		public override void CancelChanges()
		{
			// Because Copy includes the related objects, cancelling also restores the customer and
			// delegate references held at the last accept.
			_entityData = _originalData.Copy();
			_entityState = EntityState.Unchanged;
		}
		#endregion

		#region HasDataChanged
		/// <summary>
		/// Only the three ids and the notes are compared; a differing related object alone does not
		/// count as a change. Evaluation stops at the first difference.
		/// </summary>
		public override bool HasDataChanged()
		{
			bool hasDataChanged = false;			
			hasDataChanged = hasDataChanged || !(this._entityData.CompanyId == this._originalData.CompanyId);
			hasDataChanged = hasDataChanged || !(this._entityData.CustomerId == this._originalData.CustomerId);
			hasDataChanged = hasDataChanged || !(this._entityData.DelegateId == this._originalData.DelegateId);
			hasDataChanged = hasDataChanged || this._entityData.Notes != this._originalData.Notes;
			return hasDataChanged;
		}
		#endregion
		
		#region ChangedProperties
		/// <summary>
		/// Uses the same four checks and lists the names in declaration order; returns an empty
		/// collection when nothing differs.
		/// </summary>
		public override System.Collections.ObjectModel.Collection<string> ChangedProperties()
		{
			System.Collections.ObjectModel.Collection<string> changedProperties = new System.Collections.ObjectModel.Collection<string>();
			if(this._entityData.CompanyId != this._originalData.CompanyId)
				{ changedProperties.Add("CompanyId"); }

			if(this._entityData.CustomerId != this._originalData.CustomerId)
				{ changedProperties.Add("CustomerId"); }

			if(this._entityData.DelegateId != this._originalData.DelegateId)
				{ changedProperties.Add("DelegateId"); }

			if(this._entityData.Notes != this._originalData.Notes)
				{ changedProperties.Add("Notes"); }
				
			return changedProperties;
		}
		#endregion

		#region Equals Method

		/// <summary>
		/// Compares the current values of both entities, including notes, and ignores state and
		/// related objects.
		/// </summary>
		public bool Equals(SA_CustomerDelegate obj)
		{
			if(obj.CompanyId != this.CompanyId)
			{
				return false;
			}
			if(obj.CustomerId != this.CustomerId)
			{
				return false;
			}
			if(obj.DelegateId != this.DelegateId)
			{
				return false;
			}
			if(obj.Notes != this.Notes)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Compares the other entity's current values against this entity's snapshot, for example
		/// to test whether an edited copy matches what this one last accepted.
		/// </summary>
		public bool EqualOriginal(SA_CustomerDelegate obj)
		{
			if(obj.CompanyId != this._originalData.CompanyId)
			{
				return false;
			}
			if(obj.CustomerId != this._originalData.CustomerId)
			{
				return false;
			}
			if(obj.DelegateId != this._originalData.DelegateId)
			{
				return false;
			}
			if(obj.Notes != this._originalData.Notes)
			{
				return false;
			}
			return true;
		}
		#endregion

		#region ToString
		/// <summary>
		/// Only the current values are printed; the snapshot and state are left out.
		/// </summary>
		public override string ToString()
		{
			return _entityData.ToString();
		}
		#endregion
	}

	#endregion	
}
