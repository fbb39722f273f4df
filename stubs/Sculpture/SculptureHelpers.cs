// Stand-in for the outside library Dawliasoft.Sculpture.DAAB (repository part), which no package
// registry serves.
namespace Dawliasoft.Sculpture.DAAB.Repository
{
	public static class SculptureHelpers
	{
		/// <summary>
		/// The value's text as an SQL literal: quoted, with inner quotes doubled.
		/// </summary>
		public static string GetWhereValue(this object value)
		{
			return "'" + value.ToString().Replace("'", "''") + "'";
		}
	}
}
