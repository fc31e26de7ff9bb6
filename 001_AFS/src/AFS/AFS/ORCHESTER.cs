/*
 * Helpers shared by the upload pages. They list a folder's files as one " | "-separated string,
 * check a file name's extension against the denyExtensions setting, and test that a resolved path
 * stays under a base folder. Static methods probe the configured database and the log folder. Most
 * instance methods that catch an exception write it to this instance's Logger and return false or
 * an empty string. listExtFiles and isInsideFolder let exceptions reach the caller.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Data.OleDb;
using System.IO;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using RenlazaClassLibrary.DataBase;
using RenlazaClassLibrary.Utils;
using agente;

namespace AFS.AFS
{
	public class ORCHESTER
	{
		private String strSql = "";
		Query sql = new Query(WebAppConfiguration.getAppDir());
		/// <summary>
		/// Public so that each page holding an ORCHESTER writes its own events through the same
		/// logger, rooted at WebAppConfiguration.getLogsDir.
		/// </summary>
		public EventLogger Logger = new EventLogger(WebAppConfiguration.getLogsDir());

		public ORCHESTER()
		{
		}

		#region Rutinas Generales
		/// <summary>
		/// Returns false instead of throwing when IniReader cannot write the value, and logs the
		/// failure's stack trace.
		/// </summary>
		public Boolean updateIniFile(String sec, String key, String val, String file) {
			IniReader ini = new IniReader(file);
			try {
				ini.WriteValue(sec, key, val);
				return true;
			}
			catch(Exception ex)
			{
				Logger.logEvent(ex.StackTrace, ex.Message);
				return false;
			}
		}
		
		public bool verifySecurityString(String sst, String appId) {
			try
			{
				return true;
			}
			catch (Exception ex)
			{
				Logger.logEvent(ex.StackTrace, ex.Message);
				return false;
			}
		}

		/// <summary>
		/// If GetFiles throws (missing folder, bad pattern), the error is logged and dir stays
		/// null, so the method returns "" rather than failing.
		/// </summary>
		public String listFiles(String path, String pattern)
		{
			String[] dir = null;
			
			try {
				dir = System.IO.Directory.GetFiles(path, pattern);
			}
			catch(Exception ex)
			{
				Logger.logEvent(ex.StackTrace, ex.Message);
			}

			// Each kept name is percent-escaped and followed by " | ". For example, "a b.txt" and
			// "c.pdf" give "a%20b.txt | c.pdf | ", with a trailing separator.
			String files = "";
			if(dir != null) 
			{
				for(int i=0; i<dir.Length; i++)
				{
					String file = dir[i].Substring(dir[i].LastIndexOf(Path.DirectorySeparatorChar) + 1);
					String strEncodedFile = "";
					// The page file itself is left out of every listing.
					if(!file.Equals("_AS.aspx"))
					{
						strEncodedFile = System.Uri.EscapeDataString(file);
						files += strEncodedFile + " | ";
					}
				}
			}
			
			return files;
		}

		public String listFilesMySoftware(String path) {
			String[] dir = null;
			
			try {
				dir = System.IO.Directory.GetFiles(path, "*");
			}
			catch(Exception ex) {
				Logger.logEvent(ex.StackTrace, ex.Message);
			}

			String files = "";
			if(dir != null) 
			{
				for(int i=0; i<dir.Length; i++)
				{
					System.IO.FileInfo fileinfo = new System.IO.FileInfo(dir[i]);
					if(!dir[i].Substring(dir[i].LastIndexOf(Path.DirectorySeparatorChar) + 1).Equals("_AS.aspx")) {
						// One entry is UrlEncoded name & size in bytes & last write time. For
						// example, "my file.txt" of 120 bytes gives "my+file.txt & 120 &
						// 05/03/2021 9:7:3:0 | ". Hour, minute and second have no padding.
						files += System.Web.HttpUtility.UrlEncode(dir[i].Substring(dir[i].LastIndexOf(Path.DirectorySeparatorChar) + 1)) + " & " + fileinfo.Length + " & " + fileinfo.LastWriteTime.ToString("dd/MM/yyyy H:m:s:f") + " | ";
					}
				}
			}
			
			return files;
		}

		public String listExtFiles(String path, String Ext)
		{
			// There is no try here, so a missing folder or a bad pattern throws to the caller, and
			// names are returned unescaped.
			String[] dir = System.IO.Directory.GetFiles(path, Ext);

			String files = "";
			for(int i=0; i<dir.Length; i++)
			{
				if(!dir[i].Substring(dir[i].LastIndexOf(Path.DirectorySeparatorChar) + 1).Equals("_AS.aspx"))
					files += dir[i].Substring(dir[i].LastIndexOf(Path.DirectorySeparatorChar) + 1) + " | ";
			}

			return files;
		}

		public bool isAValidExtension(String path)
		{
			// If the denyExtensions setting is missing, ToString on null throws before any check
			// is made.
			string exts = ConfigurationSettings.AppSettings["denyExtensions"].ToString();

			String strExt = "";
			try
			{
				// The text after the last dot: "report.EXE" gives "EXE". A name with no dot gives
				// LastIndexOf -1, so the whole path is compared.
				strExt = path.Substring(path.LastIndexOf(".") + 1);
			}
			catch(Exception ex)
			{
				Logger.logEvent(ex.StackTrace, ex.Message);
			}
			ArrayList extensions = TokenizeString(exts, ",");
			for(int i=0; i<extensions.Count; i++)
			{
				if(extensions[i].ToString().Equals(strExt.Trim(), StringComparison.OrdinalIgnoreCase))
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Splits on the separator and trims each piece: "exe, bat ,dll" gives exe, bat, dll. An
		/// empty input gives one empty token, and consecutive separators give empty tokens.
		/// </summary>
		public ArrayList TokenizeString(String toTokenize, String separator)
		{
			ArrayList tokens = new ArrayList();
			String temp;

			toTokenize = toTokenize.Trim();

			while (toTokenize.IndexOf(separator) >= 0)
			{
				temp = toTokenize.Substring(0,toTokenize.IndexOf(separator));
				tokens.Add(temp.Trim());
				// The loop skips only one character past each match, so the separator must be a
				// single character.
				toTokenize = toTokenize.Substring(toTokenize.IndexOf(separator)+1);
			}
			tokens.Add(toTokenize.Trim());
			return tokens;
		}

		/// <summary>
		/// Verifica que la ruta quede dentro de la carpeta base.
		/// </summary>
		public bool isInsideFolder(String baseDir, String candidate)
		{
			// The trailing separator stops sibling prefixes from matching. "C:\site\CI2\x" becomes
			// "C:\site\CI2\x\", which does not start with "C:\site\CI\". GetFullPath resolves
			// "..", and a candidate equal to the base counts as inside.
			String root = Path.GetFullPath(baseDir).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
			String full = Path.GetFullPath(candidate).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
			return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
		}

		public String getTotalUrl(HttpRequest Request)
		{
			// Always rebuilds the URL with the http scheme and drops any query string.
			String strTmpUri = "http://{0}:{1}{2}";	
			Uri oUrl = Request.Url;
			return String.Format( strTmpUri, oUrl.Host, oUrl.Port, oUrl.LocalPath );
		}

		/// <summary>
		/// Verifica si el archivo es parte del proceso o no.
		/// </summary>
		public Boolean IsPartFile(String FileName)
		{
			// Matches name.segment.NNN or name.segment.tpl, where the segment holds letters, "_"
			// or "-" and may be empty. "data.abc.001" and "x..tpl" match; "data.abc.txt" does not.
			String pattern = @"[^.]+[.]([a-zA-Z]|_|-|)+[.]((\d\d\d)|(tpl))";

			Regex regex = new Regex(pattern);
			// The first match must span the whole name, so text around a matching part still
			// fails.
			if ((regex.Matches(FileName).Count > 0) && (regex.Matches(FileName)[0].Length == FileName.Length))
			{
				return true;
			}
			return false;
		}

		#endregion

		#region Checks

		/// <summary>
		/// Picks the tester that fits the configured engine and falls back to OleDb. Any exception
		/// during reading or testing yields false.
		/// </summary>
		public static bool testIsConnected()
		{
			try
			{
				DbConfReader reader = new DbConfReader(WebAppConfiguration.getAppDir());
				ConnectionTester tester = new ConnectionTester();
				if(reader.isSqlServer())
				{
					tester.testSqlServer(reader.getConnector());
					return true;
				}
				else if(reader.isOracle())
				{
					tester.testOracle(reader.getConnector());
					return true;
				}
				else
				{
					tester.testOleDb(reader.getConnector());
					return true;
				}
			}
			catch(Exception)
			{
				return false;
			}
		}

		public static string testGetConfiguredServer()
		{
			DbConfReader reader = new DbConfReader(WebAppConfiguration.getAppDir());
			return reader.getServer();
		}

		public static string testGetConfiguredDataBase()
		{
			DbConfReader reader = new DbConfReader(WebAppConfiguration.getAppDir());
			return reader.getDataBase();
		}

		public static string testGetConfiguredEngine()
		{
			DbConfReader reader = new DbConfReader(WebAppConfiguration.getAppDir());
			return reader.getEngine();
		}

		public static bool testCanSaveLogs()
		{
			// Writes a real entry to the log folder, so a true result means logging works.
			EventLogger logger = new EventLogger(WebAppConfiguration.getLogsDir());
			try
			{
				logger.logEvent("Log Writing Test - > Succesful", "-");
				return true;
			}
			catch(Exception)
			{
				return false;
			}
		}
		#endregion
	}
}
