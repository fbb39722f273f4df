/*
 * Service layer for overtime records that forwards every call to its own repository. Insert copies
 * the caller's fields onto a new entity. Update and Delete reload the stored record by OverTimeId
 * first. The employee lookup swaps its arguments so the company id goes to the repository first.
 * Values such as hours and time ranges are stored as given, and committing is a separate
 * CommitChanges call.
 */
using Quamelor.DataAccess;
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
    public abstract class HR_OverTimeServiceBase : IHR_OverTimeService
    {
        /// <summary>
        /// Created with each service instance; protected and not readonly, so a subclass can assign
        /// another implementation.
        /// </summary>
        protected IHR_OverTimeRepository hR_OverTimeRepository = new HR_OverTimeRepository();


        public virtual List<HR_OverTime> GetAll()
        {
            return hR_OverTimeRepository.GetAll();
        }

        public virtual HR_OverTime GetById(int overTimeId)
        {
            return hR_OverTimeRepository.GetById(overTimeId);
        }

        public virtual List<HR_OverTime> Find(string conditionString)
        {
            return hR_OverTimeRepository.Find(conditionString);
        }

        public virtual void Insert(HR_OverTime hR_OverTime)
        {
            // Copies the thirteen properties listed below onto a new instance, so the repository
            // receives a separate object from the caller's.
            HR_OverTime entity = new HR_OverTime();
            entity.OverTimeId = hR_OverTime.OverTimeId;
            entity.CompanyId = hR_OverTime.CompanyId;
            entity.Created = hR_OverTime.Created;
            entity.Description = hR_OverTime.Description;
            entity.EmployeeId = hR_OverTime.EmployeeId;
            entity.FromTime = hR_OverTime.FromTime;
            entity.FromTimePeriod = hR_OverTime.FromTimePeriod;
            entity.LastUpdated = hR_OverTime.LastUpdated;
            // NoOfHours is copied as given; nothing here derives it from FromTime and ToTime or
            // checks it against them.
            entity.NoOfHours = hR_OverTime.NoOfHours;
            entity.OverTimeDate = hR_OverTime.OverTimeDate;
            entity.ToTime = hR_OverTime.ToTime;
            entity.ToTimePeriod = hR_OverTime.ToTimePeriod;
            entity.IsUsed = hR_OverTime.IsUsed;

            hR_OverTimeRepository.Insert(entity);
        }

        public virtual void Update(HR_OverTime hR_OverTime)
        {
            // Loads the stored record by id and overwrites its fields, IsUsed included; a null
            // lookup result makes the next line throw NullReferenceException.
            HR_OverTime entity = hR_OverTimeRepository.GetById(hR_OverTime.OverTimeId);
            entity.OverTimeId = hR_OverTime.OverTimeId;
            entity.CompanyId = hR_OverTime.CompanyId;
            entity.Created = hR_OverTime.Created;
            entity.Description = hR_OverTime.Description;
            entity.EmployeeId = hR_OverTime.EmployeeId;
            entity.FromTime = hR_OverTime.FromTime;
            entity.FromTimePeriod = hR_OverTime.FromTimePeriod;
            entity.LastUpdated = hR_OverTime.LastUpdated;
            entity.NoOfHours = hR_OverTime.NoOfHours;
            entity.OverTimeDate = hR_OverTime.OverTimeDate;
            entity.ToTime = hR_OverTime.ToTime;
            entity.ToTimePeriod = hR_OverTime.ToTimePeriod;
            entity.IsUsed = hR_OverTime.IsUsed;

            hR_OverTimeRepository.Update(entity);
        }

        public virtual void Delete(HR_OverTime hR_OverTime)
        {
            // Only OverTimeId is read from the argument; the entity loaded here is what the
            // repository deletes.
            HR_OverTime entity = hR_OverTimeRepository.GetById(hR_OverTime.OverTimeId);
            hR_OverTimeRepository.Delete(entity);
        }

        public virtual List<HR_OverTime> GetByCompany(int companyId)
        {
            return hR_OverTimeRepository.GetByCompany(companyId);
        }

        /// <summary>
        /// Arguments arrive employee first and are reversed for the repository, so
        /// GetByHR_Employee("E5", 1) becomes GetByHR_Employee(1, "E5").
        /// </summary>
        public virtual List<HR_OverTime> GetByHR_Employee(string employeeId, int companyId)
        {
            return hR_OverTimeRepository.GetByHR_Employee(companyId, employeeId);
        }

        /// <summary>
        /// The write methods above never call this; committing is left to the caller.
        /// </summary>
        public virtual void CommitChanges()
        {
            hR_OverTimeRepository.CommitChanges();
        }
    }
}
