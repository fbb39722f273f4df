/*
 * Declares reads, writes and lookups for projects, keyed by company and project id, with lookups
 * by company and by parent project.
 */
namespace Quamelor.Service
{
    using System.Collections.Generic;
    using Quamelor.Entities;
		
    public interface IProjectService
    {
        List<Project> GetAll();
        Project GetById(int companyId, int projectId);
        List<Project> Find(string conditionString);
        void Insert(Project project);
        void Update(Project project);
        void Delete(Project project);


        List<Project> GetByCompany(int companyId);
        /// <summary>
        /// Takes projectId first and companyId second, the reverse of GetById.
        /// </summary>
        List<Project> GetByParentProject(int projectId, int companyId);



        void CommitChanges();
    }
}
