/*
 * Service layer for employee course records that forwards each call to a repository it owns.
 * Insert builds a new entity from the caller's fields. Update and Delete reload the stored record
 * by EmployeeCourseId before passing it on. The employee lookup takes a string employee id and the
 * company id, and reverses their order for the repository. The write methods leave committing to
 * CommitChanges.
 */
using Quamelor.DataAccess;
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
    public abstract class HR_EmployeeCourseServiceBase : IHR_EmployeeCourseService
    {
        /// <summary>
        /// Created with each service instance; protected and not readonly, so a subclass can
        /// replace it.
        /// </summary>
        protected IHR_EmployeeCourseRepository hR_EmployeeCourseRepository = new HR_EmployeeCourseRepository();


        public virtual List<HR_EmployeeCourse> GetAll()
        {
            return hR_EmployeeCourseRepository.GetAll();
        }

        /// <summary>
        /// Update and Delete reload the stored record through this same id.
        /// </summary>
        public virtual HR_EmployeeCourse GetById(int employeeCourseId)
        {
            return hR_EmployeeCourseRepository.GetById(employeeCourseId);
        }

        public virtual List<HR_EmployeeCourse> Find(string conditionString)
        {
            return hR_EmployeeCourseRepository.Find(conditionString);
        }

        public virtual void Insert(HR_EmployeeCourse hR_EmployeeCourse)
        {
            // Copies the fifteen properties listed below onto a new instance, so the repository
            // gets a separate object; anything not listed keeps the new instance's default.
            HR_EmployeeCourse entity = new HR_EmployeeCourse();
            entity.EmployeeCourseId = hR_EmployeeCourse.EmployeeCourseId;
            entity.CompanyId = hR_EmployeeCourse.CompanyId;
            entity.CourseCity = hR_EmployeeCourse.CourseCity;
            entity.CourseCountry = hR_EmployeeCourse.CourseCountry;
            entity.CourseDegree = hR_EmployeeCourse.CourseDegree;
            entity.CourseEnd = hR_EmployeeCourse.CourseEnd;
            entity.CourseIssueDate = hR_EmployeeCourse.CourseIssueDate;
            entity.CourseIssuerSide = hR_EmployeeCourse.CourseIssuerSide;
            entity.CourseName = hR_EmployeeCourse.CourseName;
            entity.CourseStart = hR_EmployeeCourse.CourseStart;
            // Created and LastUpdated below come from the caller as given; neither is set here.
            entity.Created = hR_EmployeeCourse.Created;
            entity.EmployeeId = hR_EmployeeCourse.EmployeeId;
            entity.LastUpdated = hR_EmployeeCourse.LastUpdated;
            entity.Specialization = hR_EmployeeCourse.Specialization;
            entity.TrainingHours = hR_EmployeeCourse.TrainingHours;

            hR_EmployeeCourseRepository.Insert(entity);
        }

        public virtual void Update(HR_EmployeeCourse hR_EmployeeCourse)
        {
            // Loads the stored course by id and overwrites every listed field from the argument;
            // if the lookup yields null, the next assignment throws NullReferenceException.
            HR_EmployeeCourse entity = hR_EmployeeCourseRepository.GetById(hR_EmployeeCourse.EmployeeCourseId);
            entity.EmployeeCourseId = hR_EmployeeCourse.EmployeeCourseId;
            entity.CompanyId = hR_EmployeeCourse.CompanyId;
            entity.CourseCity = hR_EmployeeCourse.CourseCity;
            entity.CourseCountry = hR_EmployeeCourse.CourseCountry;
            entity.CourseDegree = hR_EmployeeCourse.CourseDegree;
            entity.CourseEnd = hR_EmployeeCourse.CourseEnd;
            entity.CourseIssueDate = hR_EmployeeCourse.CourseIssueDate;
            entity.CourseIssuerSide = hR_EmployeeCourse.CourseIssuerSide;
            entity.CourseName = hR_EmployeeCourse.CourseName;
            entity.CourseStart = hR_EmployeeCourse.CourseStart;
            entity.Created = hR_EmployeeCourse.Created;
            entity.EmployeeId = hR_EmployeeCourse.EmployeeId;
            entity.LastUpdated = hR_EmployeeCourse.LastUpdated;
            entity.Specialization = hR_EmployeeCourse.Specialization;
            entity.TrainingHours = hR_EmployeeCourse.TrainingHours;

            hR_EmployeeCourseRepository.Update(entity);
        }

        public virtual void Delete(HR_EmployeeCourse hR_EmployeeCourse)
        {
            // Only EmployeeCourseId is read from the argument; the repository deletes the entity
            // loaded here.
            HR_EmployeeCourse entity = hR_EmployeeCourseRepository.GetById(hR_EmployeeCourse.EmployeeCourseId);
            hR_EmployeeCourseRepository.Delete(entity);
        }

        public virtual List<HR_EmployeeCourse> GetByCompany(int companyId)
        {
            return hR_EmployeeCourseRepository.GetByCompany(companyId);
        }

        /// <summary>
        /// Employee id is a string, and it goes to the repository after the company id; for example
        /// GetByHR_Employee("E5", 1) calls the repository's GetByHR_Employee(1, "E5").
        /// </summary>
        public virtual List<HR_EmployeeCourse> GetByHR_Employee(string employeeId, int companyId)
        {
            return hR_EmployeeCourseRepository.GetByHR_Employee(companyId, employeeId);
        }

        /// <summary>
        /// Insert, Update and Delete never call this, so the caller must commit.
        /// </summary>
        public virtual void CommitChanges()
        {
            hR_EmployeeCourseRepository.CommitChanges();
        }
    }
}
