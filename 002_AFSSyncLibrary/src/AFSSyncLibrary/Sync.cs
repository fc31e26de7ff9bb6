/*
 * Starts and stops mirroring for a hosting service. OnStart finds the publication folder from the
 * AFS/AFSPath entry of aamsettings.ini in the Windows folder and reads SyncService.conf from its
 * bin subfolder. Only when SYNC/root is not "true" does it build a RootMirror from the SYNC and
 * PROXY settings, start its timer and optionally run one pass at once. OnStop stops that timer if
 * a mirror was created.
 */
using System;
using System.Collections.Generic;
using RenlazaClassLibrary.Utils;
using System.IO;
using System.Diagnostics;
using System.Reflection;

using RenlazaClassLibrary.Encryption;
using AFSService.Core.Replication;

namespace AFSSyncLibrary
{
    public class Sync
    {
        private RootMirror objRootMirror;
        private IniReader ini = null;
        private Crypto.SymmProvEnum spe;

        public Sync()
        {
        }

        private string GetAFSPublicationPath()
        {
            string path;
            string windows = GetWindowsPath();
            string iniPath = windows + "\\aamsettings.ini";
            IniReader ini = new IniReader(iniPath);
            // Falls back to C:\Inetpub\wwwroot\AFS when the entry is missing.
            path = ini.ReadValue("AFS", "AFSPath", @"C:\Inetpub\wwwroot\AFS");
            return path;
        }
        private string GetWindowsPath()
        {
            string path = Environment.GetEnvironmentVariable("windir");
            return path;
        }
        private string getAppDir()
        {
            string strPath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase);
            if (!strPath.EndsWith(@"\"))
            {
                strPath += @"\";
            }
            // Drops the first six characters, the "file:\" prefix that GetDirectoryName leaves on
            // the CodeBase URI.
            strPath = strPath.Remove(0, 6);
            return strPath;
        }
        private string getIniPath()
        {
            string iniPath = GetAFSPublicationPath() + @"\bin\SyncService.conf";
            return iniPath;
        }
        public void OnStop()
        {
            if (objRootMirror != null)
            {
                objRootMirror.stopSync();
            }
            Logger.WriteLine(TraceLevel.Info, "Deteniendo el servicio de syncronizacion ....");
        }

        public void OnStart(string[] args)
        {
            try
            {
                Logger.WriteLine(TraceLevel.Info, "Iniciando el servicio de syncronizacion ....");

                // Used only to decrypt the proxy password read below.
                Crypto dec = new Crypto(spe);

                ini = new IniReader(getIniPath());
                string AFSPath = GetAFSPublicationPath();

                // Any unparsable number here or below throws to the outer catch, which logs it and
                // leaves no mirror running.
                int outPort = int.Parse(ini.ReadValue("AFSNET", "outPort", "5050").Trim());

                // Only the text "true", in any letter case, counts as root; a root server starts
                // no mirror.
                bool isRoot = ini.ReadValue("SYNC", "root", "true").Trim().ToUpper().Equals("TRUE");
                //si es secundario
                if (!isRoot)
                {
                    Logger.WriteLine(TraceLevel.Info, "Secondary server");
                    bool syncNow = ini.ReadValue("SYNC", "syncNow", "false").Trim().ToUpper().Equals("TRUE");
                    string SyncInterval = ini.ReadValue("SYNC", "syncInterval", "8").Trim();
                    // Interval in minutes, so "8" gives an eight-minute timer; double.Parse
                    // follows the current culture's decimal separator.
                    double dSyncInterval = double.Parse(SyncInterval);

                    string parent = ini.ReadValue("SYNC", "parent", "").Trim();
                    string filesToSync = ini.ReadValue("SYNC", "filesToSync", "").Trim();
                    int retries = int.Parse(ini.ReadValue("SYNC", "retries", "3").Trim());
                    string agmconFile = ini.ReadValue("SYNC", "agmconFile", "agmcon.txt").Trim();
                    string parentVirtualDir = ini.ReadValue("SYNC", "parentVirtualDir", "afs").Trim();
                    string ignoreDir = ini.ReadValue("SYNC", "ignoreDir", "").Trim();
                    //proxy settings
                    string proxyServer = ini.ReadValue("PROXY", "proxyServer", "").Trim();
                    int proxyPort = 8080;
                    string proxyUser = string.Empty;
                    string proxyPassword = string.Empty;
                    // A proxy is used only when the server name is longer than three characters.
                    // In that case the port, user and encrypted password are read, and the
                    // password is decrypted.
                    if (proxyServer.Trim().Length > 3)
                    {
                        proxyPort = int.Parse(ini.ReadValue("PROXY", "proxyPort", "8080").Trim());
                        proxyUser = ini.ReadValue("PROXY", "proxyUser", "").Trim();
                        proxyPassword = dec.Decrypting(ini.ReadValue("PROXY", "proxyPassword", "").Trim());
                    }

                    Logger.WriteLine(TraceLevel.Info, "Creating object mirror");
                    objRootMirror = new RootMirror(AFSPath, dSyncInterval, isRoot, parent, filesToSync, retries,agmconFile,outPort,parentVirtualDir,ignoreDir);
                    Logger.WriteLine(TraceLevel.Info, "Object mirror created");
                    if (proxyServer.Length > 3)
                    {
                        objRootMirror.setProxySettings(proxyServer, proxyPort, proxyUser, proxyPassword);
                    }
                    Logger.WriteLine(TraceLevel.Info, "Starting sync timer");
                    // The timer starts before the optional immediate pass, so a tick arriving
                    // during that pass finds the running flag set and returns.
                    objRootMirror.startSync();
                    Logger.WriteLine(TraceLevel.Info, "timer sync started");
                    if (syncNow)
                    {
                        try
                        {
                            // Runs on the calling thread, so OnStart returns only after this first
                            // pass ends.
                            objRootMirror.syncNow();
                        }
                        catch (Exception ex)
                        {
                            Logger.WriteException(ex);
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteException(ex);
            }
        }
    }
}
