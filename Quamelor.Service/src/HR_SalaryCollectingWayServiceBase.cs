using System;
using System.Collections.Generic;

using Quamelor.DataAccess;
using Quamelor.Entities;

namespace Quamelor.Service
{
    ///<summary>
    ///The Base class for Service HR_SalaryCollectingWayService.
    ///</summary>
    public abstract class HR_SalaryCollectingWayServiceBase : IHR_SalaryCollectingWayService
    {
        ///<summary>
        ///Gets all instances of @@HR_SalaryCollectingWay in the database
        ///</summary>
        public virtual List<HR_SalaryCollectingWay> GetAll()
        {
            return hR_SalaryCollectingWayRepository.GetAll();
        }
        
        ///<summary>
        ///Gets an instance of @@HR_SalaryCollectingWay by primary key
        ///</summary>
        ///<param name="salaryCollectingWayId">A <see cref="System.Int32"/> instance that references the SalaryCollectingWayId property of the HR_SalaryCollectingWay object to retrieve. </param>
        public virtual HR_SalaryCollectingWay GetById(int salaryCollectingWayId)
        {
            return hR_SalaryCollectingWayRepository.GetById(salaryCollectingWayId);
        }
    
        // Search methods
    
        ///<summary>
        ///Gets a List of instances of @@HR_SalaryCollectingWay in the database that satisfy given condition string.
        ///</summary>
        ///<param name="conditionString"> A formatted SQL conditional clause. </param>
        public virtual List<HR_SalaryCollectingWay> Find(string conditionString)
        {
            return hR_SalaryCollectingWayRepository.Find(conditionString);
        }

        ///<summary>
        ///Saves a @@HR_SalaryCollectingWay object in the database
        ///</summary>
        ///<param name="hR_SalaryCollectingWay">A <see cref="HR_SalaryCollectingWay"/> instance that references a HR_SalaryCollectingWay object.</param>

        public virtual void Insert(HR_SalaryCollectingWay hR_SalaryCollectingWay)
        {
            // The method reads a new entity, then sets every field from the argument, Created and
            // LastUpdated included; no timestamps are set here.
            HR_SalaryCollectingWay row = new HR_SalaryCollectingWay();

            row.SalaryCollectingWayId = hR_SalaryCollectingWay.SalaryCollectingWayId;
            row.arSalaryCollectingWayName = hR_SalaryCollectingWay.arSalaryCollectingWayName;
            row.Created = hR_SalaryCollectingWay.Created;
            row.enSalaryCollectingWayName = hR_SalaryCollectingWay.enSalaryCollectingWayName;
            row.LastUpdated = hR_SalaryCollectingWay.LastUpdated;
    
            // Duplicate SalaryCollectingWayId values are not checked here.
            hR_SalaryCollectingWayRepository.Insert(row);
        }
          
        ///<summary>
        ///Updates a @@HR_SalaryCollectingWay in the database  
        ///</summary>
        ///<param name="hR_SalaryCollectingWay">A <see cref="HR_SalaryCollectingWay"/> instance that references a HR_SalaryCollectingWay object.</param>

        public virtual void Update(HR_SalaryCollectingWay hR_SalaryCollectingWay)
        {
            // Loaded by SalaryCollectingWayId; a missing row causes a failure on the next
            // assignment if GetById returns null.
            HR_SalaryCollectingWay row = hR_SalaryCollectingWayRepository.GetById(hR_SalaryCollectingWay.SalaryCollectingWayId);
            
            row.SalaryCollectingWayId = hR_SalaryCollectingWay.SalaryCollectingWayId;
            row.arSalaryCollectingWayName = hR_SalaryCollectingWay.arSalaryCollectingWayName;
            // Created is overwritten from the caller's object, so a caller that leaves it unset
            // changes the stored creation time.
            row.Created = hR_SalaryCollectingWay.Created;
            row.enSalaryCollectingWayName = hR_SalaryCollectingWay.enSalaryCollectingWayName;
            row.LastUpdated = hR_SalaryCollectingWay.LastUpdated;
                           
            hR_SalaryCollectingWayRepository.Update(row);       
        }
        
        ///<summary>
        ///Deletes a <see cref="HR_SalaryCollectingWay"/> instance from the database.
        ///</summary>
        ///<param name="hR_SalaryCollectingWay">A <see cref="HR_SalaryCollectingWay"/> instance that references a HR_SalaryCollectingWay object.</param>

        public virtual void Delete(HR_SalaryCollectingWay hR_SalaryCollectingWay)
        {
            // Only SalaryCollectingWayId of the argument decides which row is deleted.
            HR_SalaryCollectingWay row = hR_SalaryCollectingWayRepository.GetById(hR_SalaryCollectingWay.SalaryCollectingWayId);

            hR_SalaryCollectingWayRepository.Delete(row);
        }
                
        /// <summary>
        /// Commits changes made in the current transaction.
        /// </summary>
        public virtual void CommitChanges()
        {
            hR_SalaryCollectingWayRepository.CommitChanges();
        }

        
        /// <summary>
        /// Attribute for an instance of persistence HR_SalaryCollectingWayRepository
        /// </summary>
        ///<ignore>
        protected IHR_SalaryCollectingWayRepository hR_SalaryCollectingWayRepository = new HR_SalaryCollectingWayRepository();
        ///</ignore>
    }    
}
