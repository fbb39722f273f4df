/*
 * Stores and reads employee education records: degree, issuing side, city, country, graduation
 * date and evaluation for an employee within a company. Each call is passed to a repository
 * created by the base class. Insert copies the caller's values onto a new entity, Update reloads
 * the stored row by EmployeeEducationId and overwrites it, and Delete reloads by the same id
 * before deleting. None of the writes calls CommitChanges; the caller does.
 */
using System;
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
    /// <summary>
    /// Empty; the base's virtual members do all the work.
    /// </summary>
    public class HR_EmployeeEducationService : HR_EmployeeEducationServiceBase
    {
    }
    public abstract class HR_EmployeeEducationServiceBase : IHR_EmployeeEducationService
    {
        /// <summary>
        /// One repository per service instance, set when the object is constructed.
        /// </summary>
        protected IHR_EmployeeEducationRepository hR_EmployeeEducationRepository = new HR_EmployeeEducationRepository();

        public virtual List<HR_EmployeeEducation> GetAll()
        {
            return hR_EmployeeEducationRepository.GetAll();
        }
        public virtual HR_EmployeeEducation GetById(int employeeEducationId)
        {
            return hR_EmployeeEducationRepository.GetById(employeeEducationId);
        }
        public virtual List<HR_EmployeeEducation> Find(string conditionString)
        {
            return hR_EmployeeEducationRepository.Find(conditionString);
        }
        /// <summary>
        /// Twelve properties are copied. Anything else on the entity keeps its default on the new
        /// object, and both timestamps come from the caller.
        /// </summary>
        public virtual void Insert(HR_EmployeeEducation hR_EmployeeEducation)
        {
            HR_EmployeeEducation newEntity = new HR_EmployeeEducation();
            newEntity.EmployeeEducationId = hR_EmployeeEducation.EmployeeEducationId;
            newEntity.CompanyId = hR_EmployeeEducation.CompanyId;
            newEntity.Created = hR_EmployeeEducation.Created;
            newEntity.Degree = hR_EmployeeEducation.Degree;
            newEntity.DegreeIssueSide = hR_EmployeeEducation.DegreeIssueSide;
            newEntity.EducationCity = hR_EmployeeEducation.EducationCity;
            newEntity.EducationCountry = hR_EmployeeEducation.EducationCountry;
            newEntity.EducationDegreeId = hR_EmployeeEducation.EducationDegreeId;
            newEntity.EmployeeId = hR_EmployeeEducation.EmployeeId;
            newEntity.Evaluation = hR_EmployeeEducation.Evaluation;
            newEntity.GraduationDate = hR_EmployeeEducation.GraduationDate;
            newEntity.LastUpdated = hR_EmployeeEducation.LastUpdated;
            hR_EmployeeEducationRepository.Insert(newEntity);
        }
        public virtual void Update(HR_EmployeeEducation hR_EmployeeEducation)
        {
            // Overwrites all twelve fields of the stored row, so a partly filled argument writes
            // defaults into the fields it leaves unset.
            HR_EmployeeEducation toBeUpdated = hR_EmployeeEducationRepository.GetById(hR_EmployeeEducation.EmployeeEducationId);
            toBeUpdated.EmployeeEducationId = hR_EmployeeEducation.EmployeeEducationId;
            toBeUpdated.CompanyId = hR_EmployeeEducation.CompanyId;
            toBeUpdated.Created = hR_EmployeeEducation.Created;
            toBeUpdated.Degree = hR_EmployeeEducation.Degree;
            toBeUpdated.DegreeIssueSide = hR_EmployeeEducation.DegreeIssueSide;
            toBeUpdated.EducationCity = hR_EmployeeEducation.EducationCity;
            toBeUpdated.EducationCountry = hR_EmployeeEducation.EducationCountry;
            toBeUpdated.EducationDegreeId = hR_EmployeeEducation.EducationDegreeId;
            toBeUpdated.EmployeeId = hR_EmployeeEducation.EmployeeId;
            toBeUpdated.Evaluation = hR_EmployeeEducation.Evaluation;
            toBeUpdated.GraduationDate = hR_EmployeeEducation.GraduationDate;
            toBeUpdated.LastUpdated = hR_EmployeeEducation.LastUpdated;
            hR_EmployeeEducationRepository.Update(toBeUpdated);
        }
        public virtual void Delete(HR_EmployeeEducation hR_EmployeeEducation)
        {
            // Reads only EmployeeEducationId from the argument.
            HR_EmployeeEducation hR_EmployeeEducationToDelete = hR_EmployeeEducationRepository.GetById(hR_EmployeeEducation.EmployeeEducationId);
            hR_EmployeeEducationRepository.Delete(hR_EmployeeEducationToDelete);
        }
        public virtual List<HR_EmployeeEducation> GetByCompany(Int32 companyId)
        {
            return hR_EmployeeEducationRepository.GetByCompany(companyId);
        }
        /// <summary>
        /// Looks up by education degree alone, with no company filter, and passes the id straight
        /// through.
        /// </summary>
        public virtual List<HR_EmployeeEducation> GetByHR_EducationDegree(Int32 educationDegreeId)
        {
            return hR_EmployeeEducationRepository.GetByHR_EducationDegree(educationDegreeId);
        }
        /// <summary>
        /// Parameters arrive as (employeeId, companyId) and go to the repository as (companyId,
        /// employeeId); employee ids are strings.
        /// </summary>
        public virtual List<HR_EmployeeEducation> GetByHR_Employee(string employeeId, Int32 companyId)
        {
            return hR_EmployeeEducationRepository.GetByHR_Employee(companyId, employeeId);
        }
        /// <summary>
        /// Callers invoke this after Insert, Update or Delete, none of which call it.
        /// </summary>
        public virtual void CommitChanges()
        {
            hR_EmployeeEducationRepository.CommitChanges();
        }
    }
}
