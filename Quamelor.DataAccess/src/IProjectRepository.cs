/*
 * Declares the storage contract for Project records: condition-based Find and FindCount, lookup by
 * company and project key together, lists by company or by parent project, single and list
 * overloads for Insert, Update and Delete, and a separate CommitChanges. Every query except
 * FindCount, and each Insert and Update, takes attachedProperties as a params array, so callers
 * may omit it.
 */
namespace Quamelor.DataAccess
{
	#region Usings

	using System;
	using System.Collections.Generic;
	using Quamelor.Entities;

	#endregion

	public interface IProjectRepository
	{
		List<Project> Find(string conditionString, params string[] attachedProperties);
		int FindCount(string conditionString);
		List<Project> GetAll(params string[] attachedProperties);
		Project GetById(int companyId, int projectId, params string[] attachedProperties);
		List<Project> GetByCompany(int companyId, params string[] attachedProperties);
		/// <summary>
		/// parentProjectId is nullable, so callers can pass null here, while companyId is always
		/// required.
		/// </summary>
		List<Project> GetByParentProject(int companyId, Nullable<int> parentProjectId, params string[] attachedProperties);
		void Insert(Project project, params string[] attachedProperties);
		void Insert(List<Project> projectList, params string[] attachedProperties);
		void Update(Project project, params string[] attachedProperties);
		void Update(List<Project> projectList, params string[] attachedProperties);
		void Delete(Project project);
		void Delete(List<Project> projectList);
		void Delete(string conditionString);
		void CommitChanges();
	}
} // end of namespace
