/*
 * Derives folders from the executing assembly's CodeBase URI: the application folder, its parent,
 * a Logs folder under that parent, and a language file chosen by the culture in the database
 * configuration.
 */
using System;
using System.IO;
using System.Reflection;

using RenlazaClassLibrary.Utils;

namespace agente
{
	public class WebAppConfiguration
	{
		public WebAppConfiguration()
		{
		}


		/// <summary>
		/// Obtiene el directorio de instalacion de la aplicación
		/// </summary>
		public static String getAppDir() {
			String path = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);
			return path;
		}

		public static String getLogsDir()
		{
			string physicalPath = getBaseDir() + "\\Logs\\";
			// Removes the first five characters, the "file:" scheme kept from CodeBase, then any
			// leading backslashes, leaving a plain disk path.
			physicalPath = physicalPath.Remove(0,5).TrimStart('\\');
			return physicalPath;
		}

		/// <summary>
		/// Directorio Virtual de IIS donde esta instalada la aplicación
		/// </summary>
		public static String getBaseDir() {
			String path = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase); 
			// Cuts at the last separator, giving the parent of the assembly's folder.
			path = path.Substring(0,path.LastIndexOf(Path.DirectorySeparatorChar));
			return path;
		}

		public static String getLanguageFile()
		{
			// Strips the scheme the same way and appends Languages\ plus the configured culture
			// name.
			String file = getAppDir().Remove(0,5).TrimStart('\\') + "\\Languages\\" + getDefaultLanguage();
			return file;
		}

		public static String getDefaultLanguage()
		{
			DbConfReader reader = new DbConfReader(getAppDir());
			return reader.getCulture();
		}

	}
}
