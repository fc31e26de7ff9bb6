namespace AFS.AFS {
	using System;
	using System.Reflection;
	using System.Web;
	using System.IO;
	using RenlazaClassLibrary.Utils;

	/// <summary>
	/// Summary description for WebAppConfiguration.
	/// </summary>
    public class WebAppConfiguration
	{
		public WebAppConfiguration()
		{
		}
        
		#region Paths
		public static string getAppDir() 
		{
			String codeBase = Assembly.GetExecutingAssembly().GetName().CodeBase;
			string dir = Path.GetDirectoryName(codeBase);
			return dir;
		}
		
		public static string getLogsDir() {
			string dir=getBaseDir() + "\\Logs\\";
			// CodeBase is a file URI, so the directory reads like "file:\C:\site\Logs\"; removing
			// five characters and leading backslashes leaves "C:\site\Logs\".
			dir=dir.Remove(0,5).TrimStart('\\');
			return dir;
		}
		#endregion

		#region basic paths
		public static string getBaseDir(){
			String codeBase = Assembly.GetExecutingAssembly().GetName().CodeBase;
			string dir = Path.GetDirectoryName(codeBase);
			// Drops the folder holding the assembly, so the base is its parent.
			dir=dir.Substring(0,dir.LastIndexOf(Path.DirectorySeparatorChar));
			return dir;
		}
		#endregion
	}
}
