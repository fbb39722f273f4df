namespace Quamelor.DataAccess
{
	#region Usings

	using System.Collections.Generic;
	using Quamelor.Entities;

	#endregion

	/// <summary>
	/// Storage contract for QuareniaUsers records. Changes staged by Insert, Update or Delete are
	/// saved by CommitChanges.
	/// </summary>
	public interface IQuareniaUsersRepository
	{
		List<QuareniaUsers> Find(string conditionString, params string[] attachedProperties);
		int FindCount(string conditionString);
		List<QuareniaUsers> GetAll(params string[] attachedProperties);
		/// <summary>
		/// Unlike most records here, a user is keyed by its user id alone, with no company id.
		/// </summary>
		QuareniaUsers GetById(int userId, params string[] attachedProperties);
		void Insert(QuareniaUsers quareniaUsers, params string[] attachedProperties);
		void Insert(List<QuareniaUsers> quareniaUsersList, params string[] attachedProperties);
		void Update(QuareniaUsers quareniaUsers, params string[] attachedProperties);
		void Update(List<QuareniaUsers> quareniaUsersList, params string[] attachedProperties);
		void Delete(QuareniaUsers quareniaUsers);
		void Delete(List<QuareniaUsers> quareniaUsersList);
		void Delete(string conditionString);
		void CommitChanges();
	}
} // end of namespace
