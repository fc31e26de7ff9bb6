using System;
using System.IO;

namespace RenlazaClassLibrary.Utils
{
	/// <summary>
	/// Reads the database settings, [DATABASE] of DbConf.ini in the application's bin folder.
	/// The folder may be given as the assembly's CodeBase folder, starting with "file:".
	/// </summary>
	public class DbConfReader
	{
		private const string FileName = "DbConf.ini";
		private readonly IniReader ini;

		public DbConfReader(string appDir)
		{
			if (appDir.StartsWith("file:", StringComparison.OrdinalIgnoreCase))
			{
				appDir = appDir.Substring(5).TrimStart('\\', '/');
				if (!Path.IsPathRooted(appDir))
					appDir = Path.DirectorySeparatorChar + appDir;
			}
			ini = new IniReader(Path.Combine(appDir, FileName));
		}

		private string read(string key)
		{
			return ini.ReadValue("DATABASE", key, "");
		}

		public string getServer() { return read("SERVER"); }

		public string getDataBase() { return read("DATABASE"); }

		public string getEngine() { return read("ENGINE"); }

		public string getCulture() { return read("CULTURE"); }

		public bool isSqlServer() { return getEngine().Equals("SQLSERVER", StringComparison.OrdinalIgnoreCase); }

		public bool isOracle() { return getEngine().Equals("ORACLE", StringComparison.OrdinalIgnoreCase); }

		/// <summary>
		/// The connection string for the configured engine; any other engine is taken as an
		/// OLE DB provider name.
		/// </summary>
		public string getConnector()
		{
			string login = "User ID=" + read("USER") + ";Password=" + read("PASSWORD");
			if (isSqlServer())
				return "Data Source=" + getServer() + ";Initial Catalog=" + getDataBase() + ";" + login;
			if (isOracle())
				return "Data Source=" + getServer() + ";" + login;
			return "Provider=" + getEngine() + ";Data Source=" + getServer() + ";Initial Catalog=" + getDataBase() + ";" + login;
		}
	}
}
