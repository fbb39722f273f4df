using System;
using System.Collections.Generic;

using Quamelor.DataAccess;
using Quamelor.Entities;

namespace Quamelor.Service
{
    ///<summary>
    ///The Base class for Service FA_DepreciationService.
    ///</summary>
    public abstract class FA_DepreciationServiceBase : IFA_DepreciationService
    {
        ///<summary>
        ///Gets all instances of @@FA_Depreciation in the database
        ///</summary>
        public virtual List<FA_Depreciation> GetAll()
        {
            return fA_DepreciationRepository.GetAll();
        }
        
        ///<summary>
        ///Gets an instance of @@FA_Depreciation by primary key
        ///</summary>
        ///<param name="fixedAssetId">A <see cref="System.String"/> instance that references the FixedAssetId property of the FA_Depreciation object to retrieve. </param>
        ///<param name="monthNumber">A <see cref="System.Int32"/> instance that references the MonthNumber property of the FA_Depreciation object to retrieve. </param>
        ///<param name="yearNumber">A <see cref="System.Int32"/> instance that references the YearNumber property of the FA_Depreciation object to retrieve. </param>
        public virtual FA_Depreciation GetById(string fixedAssetId, int monthNumber, int yearNumber)
        {
            // A depreciation row is keyed by asset, month and year together, so each asset has at
            // most one stored row per month of a year.
            return fA_DepreciationRepository.GetById(fixedAssetId, monthNumber, yearNumber);
        }
    
        // Search methods
    
        ///<summary>
        ///Gets a List of instances of @@FA_Depreciation in the database that satisfy given condition string.
        ///</summary>
        ///<param name="conditionString"> A formatted SQL conditional clause. </param>
        public virtual List<FA_Depreciation> Find(string conditionString)
        {
            return fA_DepreciationRepository.Find(conditionString);
        }

        ///<summary>
        ///Saves a @@FA_Depreciation object in the database
        ///</summary>
        ///<param name="fA_Depreciation">A <see cref="FA_Depreciation"/> instance that references a FA_Depreciation object.</param>

        public virtual void Insert(FA_Depreciation fA_Depreciation)
        {
            FA_Depreciation row = new FA_Depreciation();

            // The asset, month and year key is copied as given; nothing here checks the month
            // range or whether the month is already recorded.
            row.FixedAssetId = fA_Depreciation.FixedAssetId;
            row.MonthNumber = fA_Depreciation.MonthNumber;
            row.YearNumber = fA_Depreciation.YearNumber;
            // BookValue, DepreciationSum and DepreciationValue are stored as supplied; this layer
            // does not derive one from another, so the caller must keep them consistent.
            row.BookValue = fA_Depreciation.BookValue;
            row.CompanyId = fA_Depreciation.CompanyId;
            row.Created = fA_Depreciation.Created;
            row.DepreciationSum = fA_Depreciation.DepreciationSum;
            row.DepreciationValue = fA_Depreciation.DepreciationValue;
            row.LastUpdated = fA_Depreciation.LastUpdated;
    
            fA_DepreciationRepository.Insert(row);
        }
          
        ///<summary>
        ///Updates a @@FA_Depreciation in the database  
        ///</summary>
        ///<param name="fA_Depreciation">A <see cref="FA_Depreciation"/> instance that references a FA_Depreciation object.</param>

        public virtual void Update(FA_Depreciation fA_Depreciation)
        {
            // Loaded by the three-part key; the same key values are written back, so Update cannot
            // move an entry to another month.
            FA_Depreciation row = fA_DepreciationRepository.GetById(fA_Depreciation.FixedAssetId, fA_Depreciation.MonthNumber, fA_Depreciation.YearNumber);
            
            row.FixedAssetId = fA_Depreciation.FixedAssetId;
            row.MonthNumber = fA_Depreciation.MonthNumber;
            row.YearNumber = fA_Depreciation.YearNumber;
            row.BookValue = fA_Depreciation.BookValue;
            row.CompanyId = fA_Depreciation.CompanyId;
            row.Created = fA_Depreciation.Created;
            row.DepreciationSum = fA_Depreciation.DepreciationSum;
            row.DepreciationValue = fA_Depreciation.DepreciationValue;
            row.LastUpdated = fA_Depreciation.LastUpdated;
                           
            fA_DepreciationRepository.Update(row);       
        }
        
        ///<summary>
        ///Deletes a <see cref="FA_Depreciation"/> instance from the database.
        ///</summary>
        ///<param name="fA_Depreciation">A <see cref="FA_Depreciation"/> instance that references a FA_Depreciation object.</param>

        public virtual void Delete(FA_Depreciation fA_Depreciation)
        {
            // Only FixedAssetId, MonthNumber and YearNumber of the argument are used to find the
            // row.
            FA_Depreciation row = fA_DepreciationRepository.GetById(fA_Depreciation.FixedAssetId, fA_Depreciation.MonthNumber, fA_Depreciation.YearNumber);

            fA_DepreciationRepository.Delete(row);
        }
                
        ///<summary>
        ///Gets a List of FA_Depreciation instances that references the FA_FixedAsset instance.
        ///</summary>
        ///<param name="fixedAssetId">A <see cref="System.String"/> instance that references the FixedAssetId property of the FA_Depreciation object to retrieve.</param>
        ///<param name="companyId">A <see cref="System.Int32"/> instance that references the CompanyId property of the FA_Depreciation object to retrieve.</param>
        public virtual List<FA_Depreciation> GetByFA_FixedAsset(string fixedAssetId, int companyId)
        {
            // The repository takes companyId before fixedAssetId, the reverse of this method's
            // parameter order.
            return fA_DepreciationRepository.GetByFA_FixedAsset(companyId, fixedAssetId);
        }
        
        /// <summary>
        /// Commits changes made in the current transaction.
        /// </summary>
        public virtual void CommitChanges()
        {
            fA_DepreciationRepository.CommitChanges();
        }

        
        /// <summary>
        /// Attribute for an instance of persistence FA_DepreciationRepository
        /// </summary>
        ///<ignore>
        protected IFA_DepreciationRepository fA_DepreciationRepository = new FA_DepreciationRepository();
        ///</ignore>
    }    
}
