/*
 * Writes log lines to a date-named file through a static logger built once, when the class is
 * first used. The static constructor takes the folder from the PATH/LOGS entry of aamSettings.ini,
 * falling back to a logs folder beside the assembly. It creates that folder and stamps the file
 * name with the date of first use. WriteInfo and WriteException both go through WriteLine, which
 * prefixes the trace level.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using RenlazaClassLibrary.Utils;
using System.Reflection;
using System.IO;

namespace AFSSyncLibrary
{
    public class Logger
    {
        private static EventLogger LoggerFile;
        static Logger()
        {
            IniReader AAMSetupConfigIni = new IniReader("aamSettings.ini");
            string path = Assembly.GetExecutingAssembly().CodeBase;
            path = new Uri(path).LocalPath;
            path = path.Replace("/", "\\");
            path = path.Substring(0, path.LastIndexOf("\\"));
            path += "\\logs\\";
            path = AAMSetupConfigIni.ReadValue("PATH", "LOGS", path);
            EventViewer.writeInformation("AFSSYNCSERVICE", String.Format("Log path: {0}", path));
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            LoggerFile = new EventLogger(path + @"\", "AFSSyncService_" + DateTime.Now.ToString("yyyyMMdd"));
        }
        public static void WriteLine(TraceLevel Level, string strText, params object[] Additional)
        {
            // Formatting is applied only when arguments are given, so text with literal braces and
            // no arguments is written unchanged.
            LoggerFile.logEvent("AFS", Level.ToString() + " | " + (Additional.Length > 0 ? string.Format(strText, Additional) : strText));
        }
        public static void WriteException(Exception ex)
        {
            string headerException = ex.Message;
            // Only null-reference errors get the stack trace appended.
            if (ex is NullReferenceException)
            {
                headerException += "\n" + ex.StackTrace;
            }
            WriteLine(TraceLevel.Error, headerException);
        }
        public static void WriteInfo(string strText, params object[] Additional)
        {

            WriteLine(TraceLevel.Info, strText, Additional);
        }
    }
}
