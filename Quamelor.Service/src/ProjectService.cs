/*
 * Maintains projects keyed by company id plus project id, each with Arabic and English names, main
 * and used flags, a parent project id and a level. Calls go to a repository the base class
 * creates. Update and Delete reload the stored project by both key parts before acting, and Insert
 * copies the caller's values onto a new entity. None of the writes calls CommitChanges; callers
 * do.
 */
using System;
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
    public class ProjectService : ProjectServiceBase
    {
    }
    public abstract class ProjectServiceBase : IProjectService
    {
        protected IProjectRepository projectRepository = new ProjectRepository();

        public virtual List<Project> GetAll()
        {
            return projectRepository.GetAll();
        }
        /// <summary>
        /// Both key parts are passed in the order the repository takes them, company first.
        /// </summary>
        public virtual Project GetById(int companyId, int projectId)
        {
            return projectRepository.GetById(companyId, projectId);
        }
        public virtual List<Project> Find(string conditionString)
        {
            return projectRepository.Find(conditionString);
        }
        /// <summary>
        /// ParentProjectId, ProjectLevel, IsMain and IsUsed are copied as given; nothing here
        /// checks them against the parent or against each other.
        /// </summary>
        public virtual void Insert(Project project)
        {
            Project newEntity = new Project();
            newEntity.CompanyId = project.CompanyId;
            newEntity.ProjectId = project.ProjectId;
            newEntity.ArabicName = project.ArabicName;
            newEntity.EnglishName = project.EnglishName;
            newEntity.IsMain = project.IsMain;
            newEntity.IsUsed = project.IsUsed;
            newEntity.ParentProjectId = project.ParentProjectId;
            newEntity.ProjectLevel = project.ProjectLevel;
            projectRepository.Insert(newEntity);
        }
        public virtual void Update(Project project)
        {
            // Reloads by (CompanyId, ProjectId), so reassigning those two below writes back the
            // values just used to find the row.
            Project toBeUpdated = projectRepository.GetById(project.CompanyId, project.ProjectId);
            toBeUpdated.CompanyId = project.CompanyId;
            toBeUpdated.ProjectId = project.ProjectId;
            toBeUpdated.ArabicName = project.ArabicName;
            toBeUpdated.EnglishName = project.EnglishName;
            toBeUpdated.IsMain = project.IsMain;
            toBeUpdated.IsUsed = project.IsUsed;
            toBeUpdated.ParentProjectId = project.ParentProjectId;
            toBeUpdated.ProjectLevel = project.ProjectLevel;
            projectRepository.Update(toBeUpdated);
        }
        public virtual void Delete(Project project)
        {
            Project projectToDelete = projectRepository.GetById(project.CompanyId, project.ProjectId);
            projectRepository.Delete(projectToDelete);
        }
        public virtual List<Project> GetByCompany(Int32 companyId)
        {
            return projectRepository.GetByCompany(companyId);
        }
        /// <summary>
        /// The service takes (projectId, companyId) and the repository takes (companyId,
        /// projectId): GetByParentProject(4, 2) becomes the repository's GetByParentProject(2, 4).
        /// </summary>
        public virtual List<Project> GetByParentProject(int projectId, Int32 companyId)
        {
            return projectRepository.GetByParentProject(companyId, projectId);
        }
        public virtual void CommitChanges()
        {
            projectRepository.CommitChanges();
        }
    }
}
