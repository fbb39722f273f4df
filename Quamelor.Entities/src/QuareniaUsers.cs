/*
 * Holds one user record as a change-tracked entity, with a working QuareniaUsersEntityData and a
 * snapshot of it taken by AcceptChanges. Property setters write the working copy, call the base
 * change hooks and move the state from Unchanged to Changed. The UserId setter also pushes the new
 * id to every child in the two child lists. HasDataChanged, ChangedProperties and EqualOriginal
 * compare against the snapshot, CancelChanges copies the snapshot back, and Copy duplicates both
 * data objects together with the base fields.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.ComponentModel.DataAnnotations;
using Dawliasoft.Sculpture.DAAB.Entities;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Quamelor.Entities
{
	public class QuareniaUsers : EntityBase, ICloneable
	{
        #region Class Member Declarations
		/// <summary>
		/// Working values read and written by every public property; CancelChanges replaces the
		/// whole object.
		/// </summary>
		private QuareniaUsersEntityData _entityData;
		/// <summary>
		/// Snapshot of the last accepted values; until AcceptChanges first runs it is empty (UserId
		/// 0, strings null), so a user built with UserId 5 already reports HasDataChanged true.
		/// </summary>
		private QuareniaUsersEntityData _originalData;
		#endregion


		public QuareniaUsers()
		{
			_entityData = new QuareniaUsersEntityData();
			_originalData = new QuareniaUsersEntityData();
		}
					
		/// <summary>
		/// Writes the fields straight into the working data, so no change events are raised and the
		/// entity state is not touched here.
		/// </summary>
		public QuareniaUsers(int userId, string fullName, string password, string userName)
		{
			_entityData = new QuareniaUsersEntityData();
			_originalData = new QuareniaUsersEntityData();
			
			_entityData.UserId = userId;
			_entityData.FullName = fullName;
			_entityData.Password = password;
			_entityData.UserName = userName;
		}
		

        #region Factory Constructors
		/// <summary>
		/// Gives the same result as the four-argument constructor, built through the default one;
		/// the fields are set directly, bypassing the setters and their events.
		/// </summary>
		public static QuareniaUsers CreateQuareniaUsers(int userId, string fullName, string password, string userName)
		{
			QuareniaUsers newQuareniaUsers = new QuareniaUsers();
			newQuareniaUsers._entityData.UserId = userId;
			newQuareniaUsers._entityData.FullName = fullName;
			newQuareniaUsers._entityData.Password = password;
			newQuareniaUsers._entityData.UserName = userName;
			return newQuareniaUsers;
		}
        #endregion Factory Constructors
        					
		
        #region Public Properties
		public int UserId 
		{
            get
            {
			    return _entityData.UserId;
            }
			set
            {
			    // Only a different value does anything; assigning the current id raises no events
			    // and leaves the state as it is.
			    if (_entityData.UserId != value)
                {
				    SendPropertyChanging();
				    _entityData.UserId = value;
                    
                    // Reading the list through the data object creates an empty list when none
                    // exists, so both loops run safely on a user with no children. Each child's
                    // UserId is rewritten so the children keep pointing at this user.
                    foreach (TrialBalance child in _entityData.TrialBalanceList)
                    {
                        child.UserId = _entityData.UserId;
                    }
                    
                    foreach (UserPermissions child in _entityData.UserPermissionsList)
                    {
                        child.UserId = _entityData.UserId;
                    }
                    SendPropertyChanged("UserId");

                    // Only Unchanged moves to Changed; any other state is kept. Setting a value
                    // back to its old one does not return the state to Unchanged, though
                    // HasDataChanged would then report false.
                    if (_entityState == EntityState.Unchanged)
                    {
                        _entityState = EntityState.Changed;
                    }
				}
			}
		}
		
		/// <summary>
		/// Enterprise Library attribute validator: the length must be 0 to 200 inclusive when a
		/// validator is run over this object; the setter itself does not check it.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 200, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 200.")]
		public string FullName 
		{
            get
            {
			    return _entityData.FullName;
            }
			set
            {
			    if (_entityData.FullName != value)
                {
				    SendPropertyChanging();
				    _entityData.FullName = value;
                    SendPropertyChanged("FullName");

                    if (_entityState == EntityState.Unchanged)
                    {
                        _entityState = EntityState.Changed;
                    }
				}
			}
		}
		
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
		public string Password 
		{
            get
            {
			    return _entityData.Password;
            }
			set
            {
			    if (_entityData.Password != value)
                {
				    SendPropertyChanging();
				    _entityData.Password = value;
                    SendPropertyChanged("Password");

                    if (_entityState == EntityState.Unchanged)
                    {
                        _entityState = EntityState.Changed;
                    }
				}
			}
		}
		
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
		public string UserName 
		{
            get
            {
			    return _entityData.UserName;
            }
			set
            {
			    if (_entityData.UserName != value)
                {
				    SendPropertyChanging();
				    _entityData.UserName = value;
                    SendPropertyChanged("UserName");

                    if (_entityState == EntityState.Unchanged)
                    {
                        _entityState = EntityState.Changed;
                    }
				}
			}
		}
		
        #endregion Public Properties
        

		/// <summary>
		/// The setter swaps the list without events or a state change, and the UserId setter later
		/// updates the children of whatever list is held here.
		/// </summary>
		public List<TrialBalance> TrialBalanceList
        {
			get 
			{ 
				return _entityData.TrialBalanceList; 
			}
			set 
			{
			    _entityData.TrialBalanceList = value; 
			}
		}
		public List<UserPermissions> UserPermissionsList
        {
			get 
			{ 
				return _entityData.UserPermissionsList; 
			}
			set 
			{
			    _entityData.UserPermissionsList = value; 
			}
		}


        #region Original Data Property
        /// <summary>
        /// Gets the original data.  This is used internally to determine the primary keys for update statements.
        /// </summary>
        /// <value>The original data.</value>
        public QuareniaUsersEntityData OriginalData
        {
            get { return _originalData; }
        }
        #endregion Original Data Property
        

        #region ICloneable Members

        /// <summary>
        /// Base fields are copied as well, so the clone keeps the same state and tag. The data
        /// copies share the child lists with this instance, so a child added through one is seen by
        /// the other.
        /// </summary>
        public QuareniaUsers Copy()
        {
            QuareniaUsers newEntity = new QuareniaUsers();

            newEntity._entityData = this._entityData.Copy();
            newEntity._originalData = this._originalData.Copy();

            newEntity._entityState = this._entityState;
            newEntity._suspendEntityEvents = this._suspendEntityEvents;
            newEntity._tag = this._tag;

            return newEntity;
        }

        #endregion

        #region ICloneable Members

        public object Clone()
        {
            return this.Copy();
        }

        #endregion


        /// <summary>
        /// Accepts the changes made to this object.
        /// </summary>
        public override void AcceptChanges()
		{
		    // Stores a copy, not the same object, so later edits to the working data do not alter
		    // the snapshot.
		    _originalData = _entityData.Copy();
		    _entityState = EntityState.Unchanged;
		}
		
		/// <summary>
		/// Cancels the changes made to this object since the last <see cref="AcceptChanges"/> was called.
		/// </summary>
		public override void CancelChanges()
		{
		    // Restores the scalar values. The child lists are the same list objects in both data
		    // instances, so changes to their contents stay in place.
		    _entityData = _originalData.Copy();
		    _entityState = EntityState.Unchanged;
		}
		
		#region Has Data/Properties Changed Methods

		/// <summary>
		/// Determines whether the object's data has changed.
		/// </summary>
		/// <returns>True if the object's data has changed, otherwise false.</returns>
		public override bool HasDataChanged()
		{
		    bool result = false;

		    // Stops comparing at the first differing field, and the child lists are not compared.
		    // Example: FullName changed from "A" to "B" makes this true.
		    result = result || (_entityData.UserId != _originalData.UserId);	
		    result = result || (_entityData.FullName != _originalData.FullName);	
		    result = result || (_entityData.Password != _originalData.Password);	
		    result = result || (_entityData.UserName != _originalData.UserName);	
		    return result;
		}
		
		/// <summary>
		/// Gets the properties that changed.
		/// </summary>
		/// <returns>The list of properties that changed.</returns>
		public override Collection<string> ChangedProperties()
		{
		    // Names are added in a fixed order: UserId, FullName, Password, UserName. With only
		    // Password changed the result holds just "Password"; with nothing changed it is empty.
		    Collection<string> properties = new Collection<string>();
		    
		    if (_entityData.UserId != _originalData.UserId)
		        properties.Add("UserId");
		    
		    if (_entityData.FullName != _originalData.FullName)
		        properties.Add("FullName");
		    
		    if (_entityData.Password != _originalData.Password)
		        properties.Add("Password");
		    
		    if (_entityData.UserName != _originalData.UserName)
		        properties.Add("UserName");
		    
			return properties;
		}
		
		#endregion Has Data/Properties Changed Methods

		#region Equals Method (by Value)
				
		/// <summary>
		/// Compares the four scalar values of both current copies and ignores the child lists. obj
		/// must not be null, since its properties are read without a check.
		/// </summary>
		public bool Equals(QuareniaUsers obj)
		{
			// Check all data fields and primary keys
			if (obj.UserId != this.UserId) 
			{
				return false;
			}
			if (obj.FullName != this.FullName) 
			{
				return false;
			}
			if (obj.Password != this.Password) 
			{
				return false;
			}
			if (obj.UserName != this.UserName) 
			{
				return false;
			}	
			
			return true;
		}

		/// <summary>
		/// Overloaded Equals method that compares against the original data of the object.
		/// </summary>
		/// <param name="obj">The obj.</param>
		public bool EqualOriginal(QuareniaUsers obj)
		{
			// Compares obj's current values with this instance's snapshot, not with its working
			// data, for example to test whether obj matches what was last accepted.
			if (obj.UserId != _originalData.UserId) 
			{
				return false;
			}
			if (obj.FullName != _originalData.FullName) 
			{
				return false;
			}
			if (obj.Password != _originalData.Password) 
			{
				return false;
			}
			if (obj.UserName != _originalData.UserName) 
			{
				return false;
			}	
			
			return true;
		}		
		#endregion 
		
		#region ToString method
        /// <summary>
        /// Overrides base method to return Entity Field data in xml string format.
        /// </summary>
        /// <returns>An xml string representing the object.</returns>
		public override string ToString()
		{
			return _entityData.ToString();
		}
		
		#endregion ToString method		
		
		#region EntityData Class
        /// <summary>
        /// This class encapsulates the data for a entity.
        /// </summary>
		public class QuareniaUsersEntityData : ICloneable
		{
            #region Member Variables
			/// <summary>
			/// Plain public fields; the entity's setters write here after their change checks.
			/// </summary>
			public int UserId;
			public string FullName;
			public string Password;
			public string UserName;
			#endregion Member Variables
			
			#region Lazy Loaded Properties
			/// <summary>
			/// Stay null until first read through the properties below, which then create an empty
			/// list.
			/// </summary>
			private List<TrialBalance> _trialBalanceList = null;
			private List<UserPermissions> _userPermissionsList = null;
			#endregion
			
			#region Lazy Loaded Properties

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

			public List<UserPermissions> UserPermissionsList 
			{
				get 
				{
				    if (_userPermissionsList == null)
				    {
				        _userPermissionsList = new List<UserPermissions>();
				    }
					return _userPermissionsList; 
				}
				set { _userPermissionsList = value; }
			}

			#endregion ;

            #region ICloneable Members
			public QuareniaUsersEntityData Copy()
			{
				QuareniaUsersEntityData data = new QuareniaUsersEntityData();
				data.UserId = this.UserId;
				data.FullName = this.FullName;
				data.Password = this.Password;
				data.UserName = this.UserName;
				
                // Assigning through the getters first creates the lists if needed, so the source
                // and the copy end up holding the same list instances.
                data.TrialBalanceList = this.TrialBalanceList;
                data.UserPermissionsList = this.UserPermissionsList;
                
				return data;
			}
			
    		public object Clone()
    		{
    			return this.Copy();
    		}
    		
            #endregion ICloneable Members
			
            #region ToString Method
			public override string ToString()
			{
				StringBuilder builder = new StringBuilder();
				// Each value is written as an element on its own line. A null FullName or UserName
				// is skipped, and Password is never written. Example: UserId 7, FullName null and
				// UserName "u1" give <UserId>7</UserId> and <UserName>u1</UserName> on two lines.
				builder.AppendFormat("<UserId>{0}</UserId>{1}", this.UserId.ToString(), Environment.NewLine);
				if (this.FullName != null)
				{
				    builder.AppendFormat("<FullName>{0}</FullName>{1}", this.FullName.ToString(), Environment.NewLine);
				}
				if (this.UserName != null)
				{
				    builder.AppendFormat("<UserName>{0}</UserName>{1}", this.UserName.ToString(), Environment.NewLine);
				}
				return builder.ToString();
			}		
			
			#endregion ToString Method
		}
		#endregion EntityData Class

	}
}
