/*
 * Holds one fixed-asset detail record as a change-tracked entity. A nested data class carries the
 * column values and the associated objects. The outer class keeps two instances of it: the live
 * values and a snapshot taken at the last AcceptChanges. Property setters write into the live
 * data, raise the changing and changed notifications, clear the association whose key they alter,
 * and move an Unchanged entity to Modified. Association setters push the linked object's keys back
 * into the key properties. HasDataChanged, ChangedProperties and EqualOriginal compare live values
 * with the snapshot, and CancelChanges puts the snapshot back.
 */
using System;
using System.Collections.ObjectModel;
using System.Text;
using Dawliasoft.Sculpture.DAAB.Entities;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Quamelor.Entities
{
	/// <summary>
	/// Every public property reads and writes _entityData. Only AcceptChanges and CancelChanges
	/// move values between it and _originalData, and both do so through whole-object copies.
	/// </summary>
	public class FA_FixedAssetDetail : EntityBase, ICloneable
	{
        #region FA_FixedAssetDetailEntityData
		/// <summary>
		/// FA_FixedAssetDetail data
		/// </summary>
		public class FA_FixedAssetDetailEntityData : ICloneable
		{
			/// <summary>
			/// Plain public fields with no notification or state handling. The outer class's
			/// properties wrap them and do that work.
			/// </summary>
			public int CompanyId;
			public string FixedAssetId;
			public string AssetAccountId;
			/// <summary>
			/// Nullable keys. Null means no link of that kind, and ToString still writes an element
			/// for them when they are null.
			/// </summary>
			public int? AssetActivityId;
			public int? AssetBranchId;
			public int? AssetCostCenterId;
			public int? AssetFirstAnalysisId;
			public int? AssetProjectId;
			public int? AssetSecondAnalysisId;
			public int? ContractorEmployeeId;
			public string FixedAssetLocation;
			public bool IsActive;
			/// <summary>
			/// Left unassigned, these hold DateTime.MinValue, which is also what a fresh snapshot
			/// holds.
			/// </summary>
			public DateTime PlacedInServiceDate;
			public DateTime PurchaseDate;
			public decimal PurchaseValue;

            #region Assoc
            /// <summary>
            /// Association objects sit beside the key fields but nothing in this class keeps them
            /// in step. The outer class's setters synchronise keys and objects.
            /// </summary>
            private Account _account = null;

            public Account Account
            {
              get { return _account; }
              set { _account = value; }
            }

            private Activity _activity = null;

            public Activity Activity
            {
              get { return _activity; }
              set { _activity = value; }
            }

            private Branch _branch = null;

            public Branch Branch
            {
              get { return _branch; }
              set { _branch = value; }
            }

            private Company _company = null;

            public Company Company
            {
              get { return _company; }
              set { _company = value; }
            }

            private CostCenter _costCenter = null;

            public CostCenter CostCenter
            {
              get { return _costCenter; }
              set { _costCenter = value; }
            }

            private FA_FixedAsset _fA_FixedAsset = null;

            public FA_FixedAsset FA_FixedAsset
            {
              get { return _fA_FixedAsset; }
              set { _fA_FixedAsset = value; }
            }

            private FirstAnalysis _firstAnalysis = null;

            public FirstAnalysis FirstAnalysis
            {
              get { return _firstAnalysis; }
              set { _firstAnalysis = value; }
            }

            private Project _project = null;

            public Project Project
            {
              get { return _project; }
              set { _project = value; }
            }

            private SecondAnalysis _secondAnalysis = null;

            public SecondAnalysis SecondAnalysis
            {
              get { return _secondAnalysis; }
              set { _secondAnalysis = value; }
            }
			#endregion
            
            /// <summary>
            /// Makes a copy of FA_FixedAssetDetailEntityData
            /// </summary>
            public FA_FixedAssetDetailEntityData Copy()
            {
 	          	 // Member-wise copy. Value fields and strings are assigned one by one into a new
 	          	 // instance, so later edits to one instance's fields do not show in the other.
 	          	 FA_FixedAssetDetailEntityData copyObject = new FA_FixedAssetDetailEntityData();
               copyObject.CompanyId = this.CompanyId;
               copyObject.FixedAssetId = this.FixedAssetId;
               copyObject.AssetAccountId = this.AssetAccountId;
               copyObject.AssetActivityId = this.AssetActivityId;
               copyObject.AssetBranchId = this.AssetBranchId;
               copyObject.AssetCostCenterId = this.AssetCostCenterId;
               copyObject.AssetFirstAnalysisId = this.AssetFirstAnalysisId;
               copyObject.AssetProjectId = this.AssetProjectId;
               copyObject.AssetSecondAnalysisId = this.AssetSecondAnalysisId;
               copyObject.ContractorEmployeeId = this.ContractorEmployeeId;
               copyObject.FixedAssetLocation = this.FixedAssetLocation;
               copyObject.IsActive = this.IsActive;
               copyObject.PlacedInServiceDate = this.PlacedInServiceDate;
               copyObject.PurchaseDate = this.PurchaseDate;
               copyObject.PurchaseValue = this.PurchaseValue;
               // Association objects are assigned directly rather than through a Copy of their
               // own. A snapshot therefore also records which objects were linked, and
               // CancelChanges brings those links back with the keys.
               copyObject.Account = this.Account;
               copyObject.Activity = this.Activity;
               copyObject.Branch = this.Branch;
               copyObject.Company = this.Company;
               copyObject.CostCenter = this.CostCenter;
               copyObject.FA_FixedAsset = this.FA_FixedAsset;
               copyObject.FirstAnalysis = this.FirstAnalysis;
               copyObject.Project = this.Project;
               copyObject.SecondAnalysis = this.SecondAnalysis;

            	return copyObject;
            }

            /// <summary>
            /// Clone the FA_FixedAssetDetail data.
            /// </summary>
            public object Clone()
            {
            	// Returns the same result as Copy, typed as object to satisfy ICloneable.
            	return Copy();
            }
			
			/// <summary>
			/// Prints the data to a Xml node as a string.
			/// </summary>
			public override string ToString()
			{
				// Builds one XML-style element per line in field order. Example: CompanyId 4 gives
				// <CompanyId>4</CompanyId> followed by a newline. Associations are not written.
				StringBuilder sb = new StringBuilder();
				sb.AppendFormat("<{0}>{1}</{0}>{2}", "CompanyId", this.CompanyId.ToString(), Environment.NewLine);
				// Null strings are left out entirely. Nullable ints below are written even when
				// null, giving an empty element such as <AssetActivityId></AssetActivityId>,
				// because a null Nullable prints as an empty string.
				if (this.FixedAssetId != null)   
					sb.AppendFormat("<{0}>{1}</{0}>{2}", "FixedAssetId", this.FixedAssetId.ToString(), Environment.NewLine);
				if (this.AssetAccountId != null)   
					sb.AppendFormat("<{0}>{1}</{0}>{2}", "AssetAccountId", this.AssetAccountId.ToString(), Environment.NewLine);
				sb.AppendFormat("<{0}>{1}</{0}>{2}", "AssetActivityId", this.AssetActivityId.ToString(), Environment.NewLine);
				sb.AppendFormat("<{0}>{1}</{0}>{2}", "AssetBranchId", this.AssetBranchId.ToString(), Environment.NewLine);
				sb.AppendFormat("<{0}>{1}</{0}>{2}", "AssetCostCenterId", this.AssetCostCenterId.ToString(), Environment.NewLine);
				sb.AppendFormat("<{0}>{1}</{0}>{2}", "AssetFirstAnalysisId", this.AssetFirstAnalysisId.ToString(), Environment.NewLine);
				sb.AppendFormat("<{0}>{1}</{0}>{2}", "AssetProjectId", this.AssetProjectId.ToString(), Environment.NewLine);
				sb.AppendFormat("<{0}>{1}</{0}>{2}", "AssetSecondAnalysisId", this.AssetSecondAnalysisId.ToString(), Environment.NewLine);
				sb.AppendFormat("<{0}>{1}</{0}>{2}", "ContractorEmployeeId", this.ContractorEmployeeId.ToString(), Environment.NewLine);
				if (this.FixedAssetLocation != null)   
					sb.AppendFormat("<{0}>{1}</{0}>{2}", "FixedAssetLocation", this.FixedAssetLocation.ToString(), Environment.NewLine);
				sb.AppendFormat("<{0}>{1}</{0}>{2}", "IsActive", this.IsActive.ToString(), Environment.NewLine);
				// DateTime and decimal use the current culture's default format, so the text can
				// differ between machines with different culture settings.
				sb.AppendFormat("<{0}>{1}</{0}>{2}", "PlacedInServiceDate", this.PlacedInServiceDate.ToString(), Environment.NewLine);
				sb.AppendFormat("<{0}>{1}</{0}>{2}", "PurchaseDate", this.PurchaseDate.ToString(), Environment.NewLine);
				sb.AppendFormat("<{0}>{1}</{0}>{2}", "PurchaseValue", this.PurchaseValue.ToString(), Environment.NewLine);
				return sb.ToString();
			}

		}
        #endregion


		/// <summary>
		/// Live values that every property getter and setter works on.
		/// </summary>
		private FA_FixedAssetDetailEntityData _entityData;
		/// <summary>
		/// Baseline for the change checks. AcceptChanges replaces it whole and CancelChanges copies
		/// from it.
		/// </summary>
		private FA_FixedAssetDetailEntityData _originalData;


		/// <summary>
		///  Initializes a new instance of the FA_FixedAssetDetail class
		/// </summary>
		public FA_FixedAssetDetail()
		{
		 	 // Both objects start with defaults (0, null, false, DateTime.MinValue, 0m), so a new
		 	 // entity shows no changes until a property is set.
		 	 _entityData = new FA_FixedAssetDetailEntityData();
		 	 _originalData = new FA_FixedAssetDetailEntityData();
		}
		
		
		/// <summary>
		///  C'tor with customs properties
		/// </summary>
		public FA_FixedAssetDetail(Int32 companyId, String fixedAssetId, String assetAccountId, Int32? assetActivityId, Int32? assetBranchId, Int32? assetCostCenterId, Int32? assetFirstAnalysisId, Int32? assetProjectId, Int32? assetSecondAnalysisId, Int32? contractorEmployeeId, String fixedAssetLocation, Boolean isActive, DateTime placedInServiceDate, DateTime purchaseDate, Decimal purchaseValue)
		{
		 	 // Values go straight into _entityData, bypassing the setters, so no change
		 	 // notifications fire and the entity state is not touched. _originalData stays at
		 	 // defaults, so HasDataChanged reports true until AcceptChanges is called. For
		 	 // example, companyId 7 against the baseline 0 already counts as a change.
		 	 _entityData = new FA_FixedAssetDetailEntityData();
		 	 _originalData = new FA_FixedAssetDetailEntityData();
		 	 _entityData.CompanyId = companyId;
		 	 _entityData.FixedAssetId = fixedAssetId;
		 	 _entityData.AssetAccountId = assetAccountId;
		 	 _entityData.AssetActivityId = assetActivityId;
		 	 _entityData.AssetBranchId = assetBranchId;
		 	 _entityData.AssetCostCenterId = assetCostCenterId;
		 	 _entityData.AssetFirstAnalysisId = assetFirstAnalysisId;
		 	 _entityData.AssetProjectId = assetProjectId;
		 	 _entityData.AssetSecondAnalysisId = assetSecondAnalysisId;
		 	 _entityData.ContractorEmployeeId = contractorEmployeeId;
		 	 _entityData.FixedAssetLocation = fixedAssetLocation;
		 	 _entityData.IsActive = isActive;
		 	 _entityData.PlacedInServiceDate = placedInServiceDate;
		 	 _entityData.PurchaseDate = purchaseDate;
		 	 _entityData.PurchaseValue = purchaseValue;
		}
		
		/// <summary>
		///  A static factory method to create FA_FixedAssetDetail of type FA_FixedAssetDetail
		/// </summary>
		public static FA_FixedAssetDetail CreateFA_FixedAssetDetail(Int32 companyId, String fixedAssetId, String assetAccountId, Int32? assetActivityId, Int32? assetBranchId, Int32? assetCostCenterId, Int32? assetFirstAnalysisId, Int32? assetProjectId, Int32? assetSecondAnalysisId, Int32? contractorEmployeeId, String fixedAssetLocation, Boolean isActive, DateTime placedInServiceDate, DateTime purchaseDate, Decimal purchaseValue)
		{
			// Same result as the full constructor, but built on the parameterless one. Values also
			// bypass the setters, and the snapshot stays at defaults until AcceptChanges.
			FA_FixedAssetDetail newFA_FixedAssetDetail = new FA_FixedAssetDetail();
			newFA_FixedAssetDetail._entityData.CompanyId = companyId;
			newFA_FixedAssetDetail._entityData.FixedAssetId = fixedAssetId;
			newFA_FixedAssetDetail._entityData.AssetAccountId = assetAccountId;
			newFA_FixedAssetDetail._entityData.AssetActivityId = assetActivityId;
			newFA_FixedAssetDetail._entityData.AssetBranchId = assetBranchId;
			newFA_FixedAssetDetail._entityData.AssetCostCenterId = assetCostCenterId;
			newFA_FixedAssetDetail._entityData.AssetFirstAnalysisId = assetFirstAnalysisId;
			newFA_FixedAssetDetail._entityData.AssetProjectId = assetProjectId;
			newFA_FixedAssetDetail._entityData.AssetSecondAnalysisId = assetSecondAnalysisId;
			newFA_FixedAssetDetail._entityData.ContractorEmployeeId = contractorEmployeeId;
			newFA_FixedAssetDetail._entityData.FixedAssetLocation = fixedAssetLocation;
			newFA_FixedAssetDetail._entityData.IsActive = isActive;
			newFA_FixedAssetDetail._entityData.PlacedInServiceDate = placedInServiceDate;
			newFA_FixedAssetDetail._entityData.PurchaseDate = purchaseDate;
			newFA_FixedAssetDetail._entityData.PurchaseValue = purchaseValue;
			return newFA_FixedAssetDetail;
		}
		
		
        public Int32 CompanyId
        {
           get { return _entityData.CompanyId;  }          
           set
           { 
               // An equal value leaves the setter at once, so assigning the current id again
               // raises no events and does not mark the entity Modified.
               if (_entityData.CompanyId != value)
               {
                   // The changing notification comes before the field write and the changed
                   // notification after it. Association clearing happens between the two.
                   SendPropertyChanging();
                   _entityData.CompanyId = value;
                   //set associations to null, so they would be updated in next call.
                   if (_entityData.Company != null)
                   {
                       
                       _entityData.Company = null;
                   }
                   // A company change clears only Company and SecondAnalysis. The other
                   // associations keep their objects, even though each of their setters also
                   // writes CompanyId from the object.
                   if (_entityData.SecondAnalysis != null)
                   {
                       
                       _entityData.SecondAnalysis = null;
                   }
                   SendPropertyChanged("CompanyId");
                   // Only an Unchanged entity becomes Modified and any other state is kept.
                   // Setting a value back to its original does not return the entity to Unchanged;
                   // only AcceptChanges or CancelChanges do that.
                   if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Modified;
               }
           }
        }

        /// <summary>
        /// The limit is checked only when the entity is passed through Enterprise Library
        /// validation. This setter stores a string of any length.
        /// </summary>
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
        public String FixedAssetId
        {
           get { return _entityData.FixedAssetId;  }          
           set
           { 
               // String != compares by value and is case-sensitive, so changing only the letter
               // case counts as a change.
               if (_entityData.FixedAssetId != value)
               {
                   SendPropertyChanging();
                   _entityData.FixedAssetId = value;
                   //set associations to null, so they would be updated in next call.
                   if (_entityData.FA_FixedAsset != null)
                   {
                       
                       // Clearing FA_FixedAsset on a key change is why the FA_FixedAsset setter
                       // stores the object again after it sets this key.
                       _entityData.FA_FixedAsset = null;
                   }
                   SendPropertyChanged("FixedAssetId");
                   if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Modified;
               }
           }
        }

        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
        public String AssetAccountId
        {
           get { return _entityData.AssetAccountId;  }          
           set
           { 
               if (_entityData.AssetAccountId != value)
               {
                   SendPropertyChanging();
                   // Changing the key clears Account, so a linked Account never stays paired with
                   // a different AssetAccountId through this setter.
                   _entityData.AssetAccountId = value;
                   //set associations to null, so they would be updated in next call.
                   if (_entityData.Account != null)
                   {
                       
                       _entityData.Account = null;
                   }
                   SendPropertyChanged("AssetAccountId");
                   if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Modified;
               }
           }
        }

        
        public Int32? AssetActivityId
        {
           get { return _entityData.AssetActivityId;  }          
           set
           { 
               // Lifted comparison on int?: null against 5 is unequal and null against null is
               // equal, so setting null twice does nothing the second time.
               if (_entityData.AssetActivityId != value)
               {
                   SendPropertyChanging();
                   _entityData.AssetActivityId = value;
                   //set associations to null, so they would be updated in next call.
                   if (_entityData.Activity != null)
                   {
                       
                       _entityData.Activity = null;
                   }
                   SendPropertyChanged("AssetActivityId");
                   if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Modified;
               }
           }
        }

        
        public Int32? AssetBranchId
        {
           get { return _entityData.AssetBranchId;  }          
           set
           { 
               if (_entityData.AssetBranchId != value)
               {
                   SendPropertyChanging();
                   _entityData.AssetBranchId = value;
                   //set associations to null, so they would be updated in next call.
                   if (_entityData.Branch != null)
                   {
                       
                       _entityData.Branch = null;
                   }
                   SendPropertyChanged("AssetBranchId");
                   if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Modified;
               }
           }
        }

        
        public Int32? AssetCostCenterId
        {
           get { return _entityData.AssetCostCenterId;  }          
           set
           { 
               if (_entityData.AssetCostCenterId != value)
               {
                   SendPropertyChanging();
                   _entityData.AssetCostCenterId = value;
                   //set associations to null, so they would be updated in next call.
                   if (_entityData.CostCenter != null)
                   {
                       
                       _entityData.CostCenter = null;
                   }
                   SendPropertyChanged("AssetCostCenterId");
                   if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Modified;
               }
           }
        }

        
        public Int32? AssetFirstAnalysisId
        {
           get { return _entityData.AssetFirstAnalysisId;  }          
           set
           { 
               if (_entityData.AssetFirstAnalysisId != value)
               {
                   SendPropertyChanging();
                   _entityData.AssetFirstAnalysisId = value;
                   //set associations to null, so they would be updated in next call.
                   if (_entityData.FirstAnalysis != null)
                   {
                       
                       _entityData.FirstAnalysis = null;
                   }
                   SendPropertyChanged("AssetFirstAnalysisId");
                   if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Modified;
               }
           }
        }

        
        public Int32? AssetProjectId
        {
           get { return _entityData.AssetProjectId;  }          
           set
           { 
               if (_entityData.AssetProjectId != value)
               {
                   SendPropertyChanging();
                   _entityData.AssetProjectId = value;
                   //set associations to null, so they would be updated in next call.
                   if (_entityData.Project != null)
                   {
                       
                       _entityData.Project = null;
                   }
                   SendPropertyChanged("AssetProjectId");
                   if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Modified;
               }
           }
        }

        
        public Int32? AssetSecondAnalysisId
        {
           get { return _entityData.AssetSecondAnalysisId;  }          
           set
           { 
               if (_entityData.AssetSecondAnalysisId != value)
               {
                   SendPropertyChanging();
                   // Unlike the other nullable key setters, this one leaves SecondAnalysis in
                   // place. Only the CompanyId setter clears that object.
                   _entityData.AssetSecondAnalysisId = value;
                   SendPropertyChanged("AssetSecondAnalysisId");
                   if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Modified;
               }
           }
        }

        
        public Int32? ContractorEmployeeId
        {
           get { return _entityData.ContractorEmployeeId;  }          
           set
           { 
               // No association object in this class matches this key, so there is nothing to
               // clear.
               if (_entityData.ContractorEmployeeId != value)
               {
                   SendPropertyChanging();
                   _entityData.ContractorEmployeeId = value;
                   SendPropertyChanged("ContractorEmployeeId");
                   if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Modified;
               }
           }
        }

        /// <summary>
        /// Longer limit than the id strings, and again only enforced by Enterprise Library
        /// validation, not here.
        /// </summary>
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 200, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 200.")]
        public String FixedAssetLocation
        {
           get { return _entityData.FixedAssetLocation;  }          
           set
           { 
               if (_entityData.FixedAssetLocation != value)
               {
                   SendPropertyChanging();
                   _entityData.FixedAssetLocation = value;
                   SendPropertyChanged("FixedAssetLocation");
                   if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Modified;
               }
           }
        }

        
        public Boolean IsActive
        {
           get { return _entityData.IsActive;  }          
           set
           { 
               if (_entityData.IsActive != value)
               {
                   SendPropertyChanging();
                   _entityData.IsActive = value;
                   SendPropertyChanged("IsActive");
                   if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Modified;
               }
           }
        }
        
        public DateTime PlacedInServiceDate
        {
           get { return _entityData.PlacedInServiceDate;  }          
           set
           { 
               // DateTime equality compares ticks only, so a value with the same ticks but a
               // different Kind counts as equal and is ignored.
               if (_entityData.PlacedInServiceDate != value)
               {
                   SendPropertyChanging();
                   _entityData.PlacedInServiceDate = value;
                   SendPropertyChanged("PlacedInServiceDate");
                   if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Modified;
               }
           }
        }

        
        public DateTime PurchaseDate
        {
           get { return _entityData.PurchaseDate;  }          
           set
           { 
               // Same tick-based comparison, so a purchase date that differs only in Kind does not
               // mark the entity Modified.
               if (_entityData.PurchaseDate != value)
               {
                   SendPropertyChanging();
                   _entityData.PurchaseDate = value;
                   SendPropertyChanged("PurchaseDate");
                   if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Modified;
               }
           }
        }

        
        public Decimal PurchaseValue
        {
           get { return _entityData.PurchaseValue;  }          
           set
           { 
               // Decimal equality ignores scale: 100.0m and 100.00m are equal, so changing only
               // the number of decimal places raises nothing.
               if (_entityData.PurchaseValue != value)
               {
                   SendPropertyChanging();
                   _entityData.PurchaseValue = value;
                   SendPropertyChanged("PurchaseValue");
                   if (_entityState == EntityState.Unchanged)
                        _entityState = EntityState.Modified;
               }
           }
        }

        
        //Associations
        public Account Account
        {
           get { return _entityData.Account; }
           set 
           {
           		// Order matters. The object is stored first, then the key setters run.
           		// AssetAccountId's setter clears Account when the key really changes, and
           		// CompanyId's setter clears Company and SecondAnalysis. The last line therefore
           		// puts Account back after the cascade.
           		if (_entityData.Account != value)
				{
					SendPropertyChanging();
               		_entityData.Account = value;
					// The Account notification fires before the keys move, so listeners briefly
					// see the new object with the old keys until the AssetAccountId and CompanyId
					// notifications follow.
					SendPropertyChanged("Account");
           			// Setting null only drops the object. AssetAccountId and CompanyId keep their
           			// values and the entity state is not changed.
           			if(value != null)
					{
					  AssetAccountId = value.AccountId;
					  CompanyId = value.CompanyId;
					  _entityData.Account = value;
					}
				}
           }
        }

        
        //Associations
        public Activity Activity
        {
           get { return _entityData.Activity; }
           set 
           {
           		if (_entityData.Activity != value)
				{
					SendPropertyChanging();
               		_entityData.Activity = value;
					SendPropertyChanged("Activity");
           			if(value != null)
					{
					  // AssetActivityId's setter clears Activity when the id differs, which is why
					  // the object is stored again on the final line.
					  AssetActivityId = value.ActivityId;
					  CompanyId = value.CompanyId;
					  _entityData.Activity = value;
					}
				}
           }
        }

        
        //Associations
        public Branch Branch
        {
           get { return _entityData.Branch; }
           set 
           {
           		if (_entityData.Branch != value)
				{
					SendPropertyChanging();
               		_entityData.Branch = value;
					SendPropertyChanged("Branch");
           			if(value != null)
					{
					  // AssetBranchId's setter clears Branch on a real change, so the final
					  // assignment restores it after the key and company updates.
					  AssetBranchId = value.BranchId;
					  CompanyId = value.CompanyId;
					  _entityData.Branch = value;
					}
				}
           }
        }

        
        //Associations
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
           			if(value != null)
					{
					  // CompanyId's setter clears Company when the id differs, so the object is
					  // stored a second time after it.
					  CompanyId = value.CompanyId;
					  _entityData.Company = value;
					}
				}
           }
        }

        
        //Associations
        public CostCenter CostCenter
        {
           get { return _entityData.CostCenter; }
           set 
           {
           		if (_entityData.CostCenter != value)
				{
					SendPropertyChanging();
               		_entityData.CostCenter = value;
					SendPropertyChanged("CostCenter");
           			if(value != null)
					{
					  // AssetCostCenterId's setter clears CostCenter on a change, and the last
					  // line restores it.
					  AssetCostCenterId = value.CostCenterId;
					  CompanyId = value.CompanyId;
					  _entityData.CostCenter = value;
					}
				}
           }
        }

        
        //Associations
        public FA_FixedAsset FA_FixedAsset
        {
           get { return _entityData.FA_FixedAsset; }
           set 
           {
           		if (_entityData.FA_FixedAsset != value)
				{
					SendPropertyChanging();
               		_entityData.FA_FixedAsset = value;
					SendPropertyChanged("FA_FixedAsset");
           			if(value != null)
					{
					  // FixedAssetId's setter clears FA_FixedAsset when the id differs, and the
					  // final line restores the object.
					  FixedAssetId = value.FixedAssetId;
					  CompanyId = value.CompanyId;
					  _entityData.FA_FixedAsset = value;
					}
				}
           }
        }

        
        //Associations
        public FirstAnalysis FirstAnalysis
        {
           get { return _entityData.FirstAnalysis; }
           set 
           {
           		if (_entityData.FirstAnalysis != value)
				{
					SendPropertyChanging();
               		_entityData.FirstAnalysis = value;
					SendPropertyChanged("FirstAnalysis");
           			if(value != null)
					{
					  // AssetFirstAnalysisId's setter clears FirstAnalysis on a change, so the
					  // object is put back at the end.
					  AssetFirstAnalysisId = value.FirstAnalysisId;
					  CompanyId = value.CompanyId;
					  _entityData.FirstAnalysis = value;
					}
				}
           }
        }

        
        //Associations
        public Project Project
        {
           get { return _entityData.Project; }
           set 
           {
           		if (_entityData.Project != value)
				{
					SendPropertyChanging();
               		_entityData.Project = value;
					SendPropertyChanged("Project");
           			if(value != null)
					{
					  // AssetProjectId's setter clears Project when the id differs, and the last
					  // assignment restores it.
					  AssetProjectId = value.ProjectId;
					  CompanyId = value.CompanyId;
					  _entityData.Project = value;
					}
				}
           }
        }

        
        //Associations
        public SecondAnalysis SecondAnalysis
        {
           get { return _entityData.SecondAnalysis; }
           set 
           {
           		if (_entityData.SecondAnalysis != value)
				{
					SendPropertyChanging();
               		_entityData.SecondAnalysis = value;
					SendPropertyChanged("SecondAnalysis");
           			if(value != null)
					{
					  // Here the company is set before the key. CompanyId's setter clears
					  // SecondAnalysis on a change, AssetSecondAnalysisId's setter does not, and
					  // the final line puts the object back either way.
					  CompanyId = value.CompanyId;
					  AssetSecondAnalysisId = value.SecondAnalysisId;
					  _entityData.SecondAnalysis = value;
					}
				}
           }
        }

        /// <summary>
        /// Get the original data as is before any changes 
        /// were made to the entity.
        /// </summary>
        public FA_FixedAssetDetailEntityData OriginalData
        {
            // Returns the snapshot instance itself, not a copy. Writing to its fields changes what
            // HasDataChanged, ChangedProperties, EqualOriginal and CancelChanges see.
            get{ return _originalData; }
        }

        /// <summary>
        /// Creates a copy of the FA_FixedAssetDetail.
        /// </summary>
        public FA_FixedAssetDetail Copy()
        {
            // Starts from the parameterless constructor and then replaces both data objects with
            // fresh copies, so field edits on the copy do not reach this entity. Association
            // objects carry over as the data Copy assigns them. State, the event-suspension flag
            // and the tag are taken from the EntityBase fields.
            FA_FixedAssetDetail copyObject = new FA_FixedAssetDetail();
            copyObject._entityData = _entityData.Copy();
            copyObject._originalData = this._originalData.Copy();
            copyObject._entityState = this._entityState;
            copyObject._suspendEntityEvents = this._suspendEntityEvents;
            copyObject._tag = this._tag;
            return copyObject;
        }

	    /// <summary>
	    /// Clone the FA_FixedAssetDetail.
	    /// </summary>
        public object Clone()
        {
            // Same result as Copy, typed as object for ICloneable.
            return this.Copy();
        }

        /// <summary>
        /// Makes original data to match the data of the entity.
        /// </summary>
	    public override void AcceptChanges()
        {
            // The snapshot must be a copy, not the live object. If both fields referred to one
            // instance, every later edit would change the baseline too and HasDataChanged would
            // always be false.
            _originalData = _entityData.Copy();
            // State is set to Unchanged whatever it was before. No property notifications are
            // raised.
            _entityState = EntityState.Unchanged;
    }

        /// <summary>
        /// Gets original data to match the data of the entity.
        /// </summary>
	    public override void CancelChanges()
        {
            // Copying again leaves the snapshot untouched, so it can be restored more than once.
            // The live data is swapped in one step without the setters, so no notifications fire
            // for reverted values, and associations revert to the objects held in the snapshot.
            _entityData = _originalData.Copy();
            // State is reset to Unchanged whatever it was, matching the restored values.
            _entityState = EntityState.Unchanged;
            
       
    }

        /// <summary>
        /// Check whether any data changes were made to the entity.
        /// </summary>
	    public override Boolean HasDataChanged()
        {
            // ORs one test per column, and once has is true the || stops evaluating the rest. Only
            // keys and values are compared; association objects are not.
            Boolean has = false;
		has = has || !(_entityData.CompanyId == _originalData.CompanyId);
		has = has || (_entityData.FixedAssetId != _originalData.FixedAssetId);
		has = has || (_entityData.AssetAccountId != _originalData.AssetAccountId);
		// The first branch catches two different non-null values and the XOR catches exactly one
		// side being null. Entity 5 against original null gives true, both null gives false, and 5
		// against 5 gives false, which is the same result as a plain != on int?.
		has = has || ((_entityData.AssetActivityId != null && 
						_originalData.AssetActivityId != null &&
						_entityData.AssetActivityId != _originalData.AssetActivityId) ||
						(_entityData.AssetActivityId == null ^
						_originalData.AssetActivityId == null)) ;
		has = has || ((_entityData.AssetBranchId != null && 
						_originalData.AssetBranchId != null &&
						_entityData.AssetBranchId != _originalData.AssetBranchId) ||
						(_entityData.AssetBranchId == null ^
						_originalData.AssetBranchId == null)) ;
		has = has || ((_entityData.AssetCostCenterId != null && 
						_originalData.AssetCostCenterId != null &&
						_entityData.AssetCostCenterId != _originalData.AssetCostCenterId) ||
						(_entityData.AssetCostCenterId == null ^
						_originalData.AssetCostCenterId == null)) ;
		has = has || ((_entityData.AssetFirstAnalysisId != null && 
						_originalData.AssetFirstAnalysisId != null &&
						_entityData.AssetFirstAnalysisId != _originalData.AssetFirstAnalysisId) ||
						(_entityData.AssetFirstAnalysisId == null ^
						_originalData.AssetFirstAnalysisId == null)) ;
		has = has || ((_entityData.AssetProjectId != null && 
						_originalData.AssetProjectId != null &&
						_entityData.AssetProjectId != _originalData.AssetProjectId) ||
						(_entityData.AssetProjectId == null ^
						_originalData.AssetProjectId == null)) ;
		has = has || ((_entityData.AssetSecondAnalysisId != null && 
						_originalData.AssetSecondAnalysisId != null &&
						_entityData.AssetSecondAnalysisId != _originalData.AssetSecondAnalysisId) ||
						(_entityData.AssetSecondAnalysisId == null ^
						_originalData.AssetSecondAnalysisId == null)) ;
		has = has || ((_entityData.ContractorEmployeeId != null && 
						_originalData.ContractorEmployeeId != null &&
						_entityData.ContractorEmployeeId != _originalData.ContractorEmployeeId) ||
						(_entityData.ContractorEmployeeId == null ^
						_originalData.ContractorEmployeeId == null)) ;
		// Strings compare by value, so a location changed from null to an empty string counts as a
		// change.
		has = has || (_entityData.FixedAssetLocation != _originalData.FixedAssetLocation);
		has = has || (_entityData.IsActive != _originalData.IsActive);
		has = has || (_entityData.PlacedInServiceDate != _originalData.PlacedInServiceDate);
		has = has || (_entityData.PurchaseDate != _originalData.PurchaseDate);
		has = has || (_entityData.PurchaseValue != _originalData.PurchaseValue);
            return has;
        }

        /// <summary>
        /// Returns a collection of all those properties that were changed
        /// </summary>
	    public override Collection<string> ChangedProperties()
        {
            // Uses the same tests as HasDataChanged, but each differing column adds its name, in
            // declaration order. An unchanged entity returns an empty collection. Example:
            // PurchaseValue 100 to 120 and IsActive false to true gives IsActive then
            // PurchaseValue.
            Collection<string> changedPropertiesCollection = new Collection<string>();
            if (_entityData.CompanyId != _originalData.CompanyId) changedPropertiesCollection.Add("CompanyId");
            if (_entityData.FixedAssetId != _originalData.FixedAssetId) changedPropertiesCollection.Add("FixedAssetId");
            if (_entityData.AssetAccountId != _originalData.AssetAccountId) changedPropertiesCollection.Add("AssetAccountId");
            if ((_entityData.AssetActivityId != null && 
						_originalData.AssetActivityId != null &&
						_entityData.AssetActivityId != _originalData.AssetActivityId) ||
						(_entityData.AssetActivityId == null ^
						_originalData.AssetActivityId == null))  changedPropertiesCollection.Add("AssetActivityId");
            if ((_entityData.AssetBranchId != null && 
						_originalData.AssetBranchId != null &&
						_entityData.AssetBranchId != _originalData.AssetBranchId) ||
						(_entityData.AssetBranchId == null ^
						_originalData.AssetBranchId == null))  changedPropertiesCollection.Add("AssetBranchId");
            if ((_entityData.AssetCostCenterId != null && 
						_originalData.AssetCostCenterId != null &&
						_entityData.AssetCostCenterId != _originalData.AssetCostCenterId) ||
						(_entityData.AssetCostCenterId == null ^
						_originalData.AssetCostCenterId == null))  changedPropertiesCollection.Add("AssetCostCenterId");
            if ((_entityData.AssetFirstAnalysisId != null && 
						_originalData.AssetFirstAnalysisId != null &&
						_entityData.AssetFirstAnalysisId != _originalData.AssetFirstAnalysisId) ||
						(_entityData.AssetFirstAnalysisId == null ^
						_originalData.AssetFirstAnalysisId == null))  changedPropertiesCollection.Add("AssetFirstAnalysisId");
            if ((_entityData.AssetProjectId != null && 
						_originalData.AssetProjectId != null &&
						_entityData.AssetProjectId != _originalData.AssetProjectId) ||
						(_entityData.AssetProjectId == null ^
						_originalData.AssetProjectId == null))  changedPropertiesCollection.Add("AssetProjectId");
            if ((_entityData.AssetSecondAnalysisId != null && 
						_originalData.AssetSecondAnalysisId != null &&
						_entityData.AssetSecondAnalysisId != _originalData.AssetSecondAnalysisId) ||
						(_entityData.AssetSecondAnalysisId == null ^
						_originalData.AssetSecondAnalysisId == null))  changedPropertiesCollection.Add("AssetSecondAnalysisId");
            if ((_entityData.ContractorEmployeeId != null && 
						_originalData.ContractorEmployeeId != null &&
						_entityData.ContractorEmployeeId != _originalData.ContractorEmployeeId) ||
						(_entityData.ContractorEmployeeId == null ^
						_originalData.ContractorEmployeeId == null))  changedPropertiesCollection.Add("ContractorEmployeeId");
            if (_entityData.FixedAssetLocation != _originalData.FixedAssetLocation) changedPropertiesCollection.Add("FixedAssetLocation");
            if (_entityData.IsActive != _originalData.IsActive) changedPropertiesCollection.Add("IsActive");
            if (_entityData.PlacedInServiceDate != _originalData.PlacedInServiceDate) changedPropertiesCollection.Add("PlacedInServiceDate");
            if (_entityData.PurchaseDate != _originalData.PurchaseDate) changedPropertiesCollection.Add("PurchaseDate");
            if (_entityData.PurchaseValue != _originalData.PurchaseValue) changedPropertiesCollection.Add("PurchaseValue");
    
            return changedPropertiesCollection;
        }

	    /// <summary>
	    /// Determines if all the properties of this entity and target entity equal
	    /// </summary>
	    public bool Equals(FA_FixedAssetDetail obj)
	    {
	    	// Compares every column through the public properties, ignoring associations, entity
	    	// state and the snapshot. obj must be non-null because its properties are read without
	    	// a check. This overloads rather than overrides Object.Equals, so code that calls
	    	// Equals(object) does not reach it.
	    	if (obj.CompanyId != this.CompanyId) return false;
	    	if (obj.FixedAssetId != this.FixedAssetId) return false;
	    	if (obj.AssetAccountId != this.AssetAccountId) return false;
	    	if ( obj.AssetActivityId != this.AssetActivityId ) return false;
	    	if ( obj.AssetBranchId != this.AssetBranchId ) return false;
	    	if ( obj.AssetCostCenterId != this.AssetCostCenterId ) return false;
	    	if ( obj.AssetFirstAnalysisId != this.AssetFirstAnalysisId ) return false;
	    	if ( obj.AssetProjectId != this.AssetProjectId ) return false;
	    	if ( obj.AssetSecondAnalysisId != this.AssetSecondAnalysisId ) return false;
	    	if ( obj.ContractorEmployeeId != this.ContractorEmployeeId ) return false;
	    	if (obj.FixedAssetLocation != this.FixedAssetLocation) return false;
	    	if (obj.IsActive != this.IsActive) return false;
	    	if (obj.PlacedInServiceDate != this.PlacedInServiceDate) return false;
	    	if (obj.PurchaseDate != this.PurchaseDate) return false;
	    	if (obj.PurchaseValue != this.PurchaseValue) return false;
            return true;
	    }

        /// <summary>
        /// Determines if all the properties of the original copy of the
        /// data equal the values of this data
        /// </summary>
	    public bool EqualOriginal(FA_FixedAssetDetail obj)
	    {
	    	// Compares obj's live values with this entity's snapshot, not with this entity's live
	    	// values. Passing this entity itself returns the opposite of HasDataChanged.
	    	if (obj.CompanyId != _originalData.CompanyId) return false;
	    	if (obj.FixedAssetId != _originalData.FixedAssetId) return false;
	    	if (obj.AssetAccountId != _originalData.AssetAccountId) return false;
	    	if ( obj.AssetActivityId != _originalData.AssetActivityId ) return false;
	    	if ( obj.AssetBranchId != _originalData.AssetBranchId ) return false;
	    	if ( obj.AssetCostCenterId != _originalData.AssetCostCenterId ) return false;
	    	if ( obj.AssetFirstAnalysisId != _originalData.AssetFirstAnalysisId ) return false;
	    	if ( obj.AssetProjectId != _originalData.AssetProjectId ) return false;
	    	if ( obj.AssetSecondAnalysisId != _originalData.AssetSecondAnalysisId ) return false;
	    	if ( obj.ContractorEmployeeId != _originalData.ContractorEmployeeId ) return false;
	    	if (obj.FixedAssetLocation != _originalData.FixedAssetLocation) return false;
	    	if (obj.IsActive != _originalData.IsActive) return false;
	    	if (obj.PlacedInServiceDate != _originalData.PlacedInServiceDate) return false;
	    	if (obj.PurchaseDate != _originalData.PurchaseDate) return false;
	    	if (obj.PurchaseValue != _originalData.PurchaseValue) return false;
            return true;
	    }


	    /// <summary>
	    /// Prints the data to a Xml node as a string.
	    /// </summary>
	    public override string ToString()
	    {
		    // Prints only the live values; the snapshot is not included.
		    return _entityData.ToString();
	    }
	}
}
