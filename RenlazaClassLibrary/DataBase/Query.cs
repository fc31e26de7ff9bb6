namespace RenlazaClassLibrary.DataBase
{
	/// <summary>
	/// Queries against the application's configured database. The settings are read only when a
	/// query needs them, so building one never fails.
	/// </summary>
	public class Query
	{
		private readonly string appDir;

		public Query(string appDir)
		{
			this.appDir = appDir;
		}
	}
}
