/*
 * Forwards PU_SupplierCP records to one repository, keyed by cPId alone, and lists the records of
 * one supplier within a company. Insert copies twelve values into a new PU_SupplierCP. Update
 * loads the stored record by CPId, overwrites the same twelve values and passes it back. Delete
 * removes the loaded record. CommitChanges is a separate call on the same repository.
 */
namespace Quamelor.Service
{
	using System.Collections.Generic;

	using Quamelor.DataAccess;
	using Quamelor.Entities;

	/// <summary>
	/// This object represents the properties and methods of a PU_SupplierCP.
	/// </summary>
	public abstract class PU_SupplierCPServiceBase : IPU_SupplierCPService
	{
		public virtual List<PU_SupplierCP> GetAll()
		{
			return pU_SupplierCPRepository.GetAll();
		}

		public virtual PU_SupplierCP GetById(int cPId)
		{
			return pU_SupplierCPRepository.GetById(cPId);
		}

		public virtual List<PU_SupplierCP> Find(string conditionString)
		{
			return pU_SupplierCPRepository.Find(conditionString);
		}

		public virtual void Insert(PU_SupplierCP pU_SupplierCP)
		{
			// A new instance receives the twelve values, so the repository never holds the
			// caller's own object.
			PU_SupplierCP _pU_SupplierCP = new PU_SupplierCP();
			_pU_SupplierCP.CPId = pU_SupplierCP.CPId;
			_pU_SupplierCP.CompanyId = pU_SupplierCP.CompanyId;
			_pU_SupplierCP.CPName = pU_SupplierCP.CPName;
			_pU_SupplierCP.Department = pU_SupplierCP.Department;
			_pU_SupplierCP.EMail = pU_SupplierCP.EMail;
			_pU_SupplierCP.Fax = pU_SupplierCP.Fax;
			_pU_SupplierCP.Mobile = pU_SupplierCP.Mobile;
			_pU_SupplierCP.Notes = pU_SupplierCP.Notes;
			_pU_SupplierCP.Phone = pU_SupplierCP.Phone;
			_pU_SupplierCP.PhoneSwitch = pU_SupplierCP.PhoneSwitch;
			_pU_SupplierCP.Position = pU_SupplierCP.Position;
			_pU_SupplierCP.SupplierId = pU_SupplierCP.SupplierId;
			pU_SupplierCPRepository.Insert(_pU_SupplierCP);
		}

		public virtual void Update(PU_SupplierCP pU_SupplierCP)
		{
			// CompanyId and SupplierId are not part of the lookup key but are overwritten below,
			// so an update can reassign the record to another supplier or company. A null lookup
			// result makes the next assignment throw.
			PU_SupplierCP _pU_SupplierCP = pU_SupplierCPRepository.GetById(pU_SupplierCP.CPId);
			_pU_SupplierCP.CPId = pU_SupplierCP.CPId;
			_pU_SupplierCP.CompanyId = pU_SupplierCP.CompanyId;
			_pU_SupplierCP.CPName = pU_SupplierCP.CPName;
			_pU_SupplierCP.Department = pU_SupplierCP.Department;
			_pU_SupplierCP.EMail = pU_SupplierCP.EMail;
			_pU_SupplierCP.Fax = pU_SupplierCP.Fax;
			_pU_SupplierCP.Mobile = pU_SupplierCP.Mobile;
			_pU_SupplierCP.Notes = pU_SupplierCP.Notes;
			_pU_SupplierCP.Phone = pU_SupplierCP.Phone;
			_pU_SupplierCP.PhoneSwitch = pU_SupplierCP.PhoneSwitch;
			_pU_SupplierCP.Position = pU_SupplierCP.Position;
			_pU_SupplierCP.SupplierId = pU_SupplierCP.SupplierId;
			pU_SupplierCPRepository.Update(_pU_SupplierCP);
		}

		public virtual void Delete(PU_SupplierCP pU_SupplierCP)
		{
			// Only CPId is read from the argument before the loaded record is removed.
			PU_SupplierCP _pU_SupplierCP = pU_SupplierCPRepository.GetById(pU_SupplierCP.CPId);
			pU_SupplierCPRepository.Delete(_pU_SupplierCP);
		}

		/// <summary>
		/// Both the supplier id and the company id are passed on, company first as the repository
		/// takes them.
		/// </summary>
		public virtual List<PU_SupplierCP> GetByPU_Supplier(int supplierId, int companyId)
		{
			// For example, GetByPU_Supplier(8, 2) reaches the repository as (2, 8).
			return pU_SupplierCPRepository.GetByPU_Supplier(companyId, supplierId);
		}

		public virtual void CommitChanges()
		{
			pU_SupplierCPRepository.CommitChanges();
		}

		#region Members

		/// <summary>
		/// This is the one repository created per service instance and used by every method here.
		/// </summary>
		protected IPU_SupplierCPRepository pU_SupplierCPRepository = new PU_SupplierCPRepository();

		#endregion
	}
}
