/*
 * The constructor takes an application folder path and keeps nothing from it.
 */
namespace RenlazaClassLibrary.DataBase
{
	public class Query
	{
		public Query(string appDir)
		{
		}
	}
}
