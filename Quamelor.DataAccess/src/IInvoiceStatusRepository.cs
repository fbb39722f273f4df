/*
 * Declares how InvoiceStatus entities are read and written: queries and counts driven by a
 * condition string, a full listing, lookup by one integer key, single and list forms of insert,
 * update and delete, and a parameterless CommitChanges.
 */
using System.Collections.Generic;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    public interface IInvoiceStatusRepository
    {


		#region Find

		/// <summary>
		/// The condition is passed as plain text. attachedProperties is a params array, so callers
		/// may leave it out entirely.
		/// </summary>
		List<InvoiceStatus> Find(string conditionString, params string[] attachedProperties);

		#endregion
		#region FindCount

		int FindCount(string conditionString);

		#endregion
		#region GetAll

		List<InvoiceStatus> GetAll(params string[] attachedProperties);

		#endregion
		#region GetById

		InvoiceStatus GetById(int invoiceStatusId, params string[] attachedProperties);

		#endregion
		#region Insert

		void Insert(InvoiceStatus invoiceStatus, params string[] attachedProperties);

		void Insert(List<InvoiceStatus> invoiceStatusList, params string[] attachedProperties);

		#endregion
		#region Update

		void Update(InvoiceStatus invoiceStatus, params string[] attachedProperties);

		void Update(List<InvoiceStatus> invoiceStatusList, params string[] attachedProperties);

		#endregion
		#region Delete

		void Delete(InvoiceStatus invoiceStatus);

		void Delete(List<InvoiceStatus> invoiceStatusList);

		/// <summary>
		/// Targets records by condition string rather than by entity, so no InvoiceStatus instance
		/// has to be loaded first.
		/// </summary>
		void Delete(string conditionString);

		#endregion
		#region CommitChanges

		void CommitChanges();

		#endregion

    }
}
