/*
 * Gives callers create, read, update and delete access to fiscal-year records by handing each call
 * to a repository that the base class creates for itself. Reads pass straight through. Insert
 * builds a fresh entity from the caller's values, while Update and Delete first reload the stored
 * record by its id and then act on that loaded instance. None of the write methods calls
 * CommitChanges, so callers follow them with it.
 */
using System;
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
    /// <summary>
    /// Adds nothing to the base, so every call runs the virtual members below.
    /// </summary>
    public class FiscalYearService : FiscalYearServiceBase
    {
    }
    public abstract class FiscalYearServiceBase : IFiscalYearService
    {
        /// <summary>
        /// Each service instance creates its own repository; the field is protected so a subclass
        /// can swap it.
        /// </summary>
        protected IFiscalYearRepository fiscalYearRepository = new FiscalYearRepository();

        public virtual List<FiscalYear> GetAll()
        {
            return fiscalYearRepository.GetAll();
        }
        public virtual FiscalYear GetById(int fiscalYearId)
        {
            return fiscalYearRepository.GetById(fiscalYearId);
        }
        public virtual List<FiscalYear> Find(string conditionString)
        {
            return fiscalYearRepository.Find(conditionString);
        }
        /// <summary>
        /// The repository receives a new object, never the caller's, and that object holds only the
        /// seven properties copied here.
        /// </summary>
        public virtual void Insert(FiscalYear fiscalYear)
        {
            FiscalYear newEntity = new FiscalYear();
            newEntity.FiscalYearId = fiscalYear.FiscalYearId;
            newEntity.CompanyId = fiscalYear.CompanyId;
            newEntity.EndDate = fiscalYear.EndDate;
            newEntity.FiscalYearName = fiscalYear.FiscalYearName;
            newEntity.IsActive = fiscalYear.IsActive;
            newEntity.IsClosed = fiscalYear.IsClosed;
            newEntity.StartDate = fiscalYear.StartDate;
            fiscalYearRepository.Insert(newEntity);
        }
        public virtual void Update(FiscalYear fiscalYear)
        {
            // Every listed property, including the unchanged id, overwrites the stored value, so a
            // caller that leaves a field at its default writes that default.
            FiscalYear toBeUpdated = fiscalYearRepository.GetById(fiscalYear.FiscalYearId);
            toBeUpdated.FiscalYearId = fiscalYear.FiscalYearId;
            toBeUpdated.CompanyId = fiscalYear.CompanyId;
            toBeUpdated.EndDate = fiscalYear.EndDate;
            toBeUpdated.FiscalYearName = fiscalYear.FiscalYearName;
            toBeUpdated.IsActive = fiscalYear.IsActive;
            toBeUpdated.IsClosed = fiscalYear.IsClosed;
            toBeUpdated.StartDate = fiscalYear.StartDate;
            fiscalYearRepository.Update(toBeUpdated);
        }
        public virtual void Delete(FiscalYear fiscalYear)
        {
            FiscalYear fiscalYearToDelete = fiscalYearRepository.GetById(fiscalYear.FiscalYearId);
            fiscalYearRepository.Delete(fiscalYearToDelete);
        }
        public virtual List<FiscalYear> GetByCompany(Int32 companyId)
        {
            return fiscalYearRepository.GetByCompany(companyId);
        }
        public virtual void CommitChanges()
        {
            fiscalYearRepository.CommitChanges();
        }
    }
}
