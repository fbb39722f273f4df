using System;
using System.Collections.Generic;

using Quamelor.DataAccess;
using Quamelor.Entities;

namespace Quamelor.Service
{
    ///<summary>
    ///The Base class for Service HR_DayService.
    ///</summary>
    public abstract class HR_DayServiceBase : IHR_DayService
    {
        ///<summary>
        ///Gets all instances of @@HR_Day in the database
        ///</summary>
        public virtual List<HR_Day> GetAll()
        {
            return hR_DayRepository.GetAll();
        }
        
        ///<summary>
        ///Gets an instance of @@HR_Day by primary key
        ///</summary>
        ///<param name="dayId">A <see cref="System.Int32"/> instance that references the DayId property of the HR_Day object to retrieve. </param>
        public virtual HR_Day GetById(int dayId)
        {
            return hR_DayRepository.GetById(dayId);
        }
    
        // Search methods
    
        ///<summary>
        ///Gets a List of instances of @@HR_Day in the database that satisfy given condition string.
        ///</summary>
        ///<param name="conditionString"> A formatted SQL conditional clause. </param>
        public virtual List<HR_Day> Find(string conditionString)
        {
            return hR_DayRepository.Find(conditionString);
        }

        ///<summary>
        ///Saves a @@HR_Day object in the database
        ///</summary>
        ///<param name="hR_Day">A <see cref="HR_Day"/> instance that references a HR_Day object.</param>

        public virtual void Insert(HR_Day hR_Day)
        {
            // DayId is taken from the caller rather than generated here.
            HR_Day row = new HR_Day();

            row.DayId = hR_Day.DayId;
            row.arDayName = hR_Day.arDayName;
            // Both timestamps are copied as given; no clock is read here.
            row.Created = hR_Day.Created;
            row.enDayName = hR_Day.enDayName;
            row.LastUpdated = hR_Day.LastUpdated;
    
            hR_DayRepository.Insert(row);
        }
          
        ///<summary>
        ///Updates a @@HR_Day in the database  
        ///</summary>
        ///<param name="hR_Day">A <see cref="HR_Day"/> instance that references a HR_Day object.</param>

        public virtual void Update(HR_Day hR_Day)
        {
            // The stored day is reloaded by DayId, and all fields, including Created, are replaced
            // from the argument.
            HR_Day row = hR_DayRepository.GetById(hR_Day.DayId);
            
            row.DayId = hR_Day.DayId;
            row.arDayName = hR_Day.arDayName;
            row.Created = hR_Day.Created;
            row.enDayName = hR_Day.enDayName;
            row.LastUpdated = hR_Day.LastUpdated;
                           
            hR_DayRepository.Update(row);       
        }
        
        ///<summary>
        ///Deletes a <see cref="HR_Day"/> instance from the database.
        ///</summary>
        ///<param name="hR_Day">A <see cref="HR_Day"/> instance that references a HR_Day object.</param>

        public virtual void Delete(HR_Day hR_Day)
        {
            // Only DayId of the argument decides which row is deleted.
            HR_Day row = hR_DayRepository.GetById(hR_Day.DayId);

            hR_DayRepository.Delete(row);
        }
                
        /// <summary>
        /// Commits changes made in the current transaction.
        /// </summary>
        public virtual void CommitChanges()
        {
            hR_DayRepository.CommitChanges();
        }

        
        /// <summary>
        /// Attribute for an instance of persistence HR_DayRepository
        /// </summary>
        ///<ignore>
        protected IHR_DayRepository hR_DayRepository = new HR_DayRepository();
        ///</ignore>
    }    
}
