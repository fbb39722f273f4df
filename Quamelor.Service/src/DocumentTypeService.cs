/*
 * Concrete document-type service that inherits every member of DocumentTypeServiceBase unchanged.
 */
using Quamelor.DataAccess;
using Quamelor.Entities;

namespace Quamelor.Service
{
	public class DocumentTypeService : DocumentTypeServiceBase
	{
	}
}
