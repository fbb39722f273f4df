namespace Quamelor.Service
{
	using Quamelor.DataAccess;
	using Quamelor.Entities;

	/// <summary>
	/// This object represents the properties and methods of a HR_MainDocumentService.
	/// </summary>
	public class HR_MainDocumentService : HR_MainDocumentServiceBase
	{
	}
}
