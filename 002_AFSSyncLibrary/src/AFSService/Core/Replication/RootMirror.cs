/*
 * Mirrors a parent server's published file tree into a local folder on a timer. The constructor
 * normalizes the settings and builds a repeating timer, and startSync arms it. Each tick goes
 * through syncNow into Synchronize, which does work only when the instance is not a root.
 * Synchronize posts a list request to the parent and filters each returned relative path against
 * the exclude prefixes and the local base folder. It then asks the downloader for the remote date
 * and stages newer or missing files before moving them into place. A file matching the agmcon name
 * is fetched on every pass, has its base URLs pointed at this host, and may trigger an agent
 * download through updateAgent.
 */
using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Security.Cryptography;
using System.Timers;
using RenlazaClassLibrary.Utils;
using System.Threading;
using clInetSuiteX6;
using System.Diagnostics;

using AFSService.Core.Replication;

namespace AFSService.Core.Replication
{
    public class RootMirror
    {
        string strAFSParent = string.Empty;
        string strFilesToSync = string.Empty;
        string strAFSPath = string.Empty;
        string strAgmconFile = string.Empty;
        string AFSParentVirtualDirectory = string.Empty;

        /// <summary>
        /// Repeats at the configured interval; it is created by setSyncTimer in the constructor, so
        /// startSync and stopSync need a constructed instance.
        /// </summary>
        private System.Timers.Timer synchronizerTimer;
        private bool isAFSRoot;
        private int intRetries;
        private clMultiDownLoaderClass mdc;
        private int intOutPort;
        /// <summary>
        /// Set while Synchronize runs, so a tick that arrives during a long pass returns at once
        /// instead of starting a second pass.
        /// </summary>
        private bool running;
        /// <summary>
        /// Lower-cased, forward-slash path prefixes without a leading slash; a server path starting
        /// with any of them is skipped.
        /// </summary>
        private string[] excludeDirs;
        public RootMirror(string AFSPath, double SyncIntervalinMinutes, bool isRoot, string parent, string Files, int retries, string agmconFile, int outPort, string ParentVD, string excludePaths)
        {
            AFSSyncLibrary.Logger.WriteLine(TraceLevel.Info,"constructor start");
            mdc = new clMultiDownLoaderClass();
            isAFSRoot = isRoot;
            strAFSParent = parent.Trim();
            strFilesToSync = Files.Trim();
            intRetries = retries;
            intOutPort = outPort;
            strAFSPath = AFSPath.Trim();
            strAgmconFile = agmconFile.Trim();
            // An interval of 8 minutes becomes 480000 ms here.
            setSyncTimer(TimeSpan.FromMinutes(SyncIntervalinMinutes).TotalMilliseconds);
            AFSParentVirtualDirectory = ParentVD;
            // Example: "\Bin;/logs/old;;" becomes "/bin" and "/logs/old" after the replace and
            // split, with empty entries dropped. The loop below strips the leading slash, giving
            // "bin" and "logs/old" to match the relative paths the server returns.
            excludeDirs = excludePaths.Replace('\\', '/').ToLower().Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);           
            if (excludeDirs != null && excludeDirs.Length > 0)
            {
                for (int i = 0; i < excludeDirs.Length; i++)
                {
                    if(excludeDirs[i].StartsWith("/"))
                    {
                        excludeDirs[i] = excludeDirs[i].Substring(1);
                    }
                }
            }
            running = false;
            AFSSyncLibrary.Logger.WriteLine(TraceLevel.Info, "constructor end");
        }
        public void startSync()
        {

            // Only arms the timer; the first pass runs one interval later unless syncNow is
            // called.
            this.synchronizerTimer.Start();
        }
        /// <summary>
        /// Runs one pass on the calling thread and logs any exception instead of throwing, which
        /// also keeps the timer's Elapsed handler from failing.
        /// </summary>
        public void syncNow()
        {
            try
            {
                AFSSyncLibrary.Logger.WriteLine(TraceLevel.Info, "Starting synchronization");
                this.Synchronize();
                AFSSyncLibrary.Logger.WriteLine(TraceLevel.Info, "Synchronization done");
            }
            catch (Exception ex)
            {
                AFSSyncLibrary.Logger.WriteException(ex);
            }
        }
        public void setProxySettings(string server, int port, string user, string password)
        {
            mdc.HttpProxySettings.Server = server;
            mdc.HttpProxySettings.Port = port;
            mdc.HttpProxySettings.UserName = user;
            mdc.HttpProxySettings.Password = password;
            // The downloader is told to use basic authentication with these credentials for the
            // proxy.
            mdc.HttpProxySettings.AuthenticationType = EclAuthenticationType.atBasic;
        }
        private string getAfsURL(string url)
        {
            if (!url.EndsWith("/"))
            {
                url += "/";
            }
            return url + AFSParentVirtualDirectory + "/_as.aspx";
        }

        /// <summary>
        /// Posts an already URL-encoded form body and returns the trimmed response text, or null
        /// when getting the response throws a WebException. A failure while writing the body is
        /// only logged, and the code still asks for the response.
        /// </summary>
        private string HttpPost(string URI, string Parameters)
        {

            WebRequest req = WebRequest.Create(URI);
            req.ContentType = "application/x-www-form-urlencoded";

            req.Method = "POST";

            // ASCII encoding means Parameters must hold only ASCII characters, such as a
            // URL-encoded form.
            byte[] bytes = System.Text.Encoding.ASCII.GetBytes(Parameters);

            System.IO.Stream os = null;
            try
            {
                req.ContentLength = bytes.Length;

                os = req.GetRequestStream();

                os.Write(bytes, 0, bytes.Length);
            }
            catch (WebException ex)
            {
                AFSSyncLibrary.Logger.WriteInfo(ex.Message);
            }

            finally
            {
                if (os != null)
                {
                    os.Close();
                }
            }
            try
            {
                WebResponse webResponse = req.GetResponse();
                if (webResponse == null)
                {
                    return null;
                }
                StreamReader sr = new StreamReader(webResponse.GetResponseStream());
                string result = sr.ReadToEnd().Trim();
                webResponse.Close();
                return result;
            }
            catch (WebException ex)
            {
                AFSSyncLibrary.Logger.WriteInfo(ex.Message);

            }
            return null;

        }
        /// <summary>
        /// Returns the parent's file list, sent as relative paths separated by '|'. Whatever
        /// follows the last '|' is dropped, so "a.txt|dir/b.dll|x" yields "a.txt" and "dir/b.dll",
        /// and a response with no '|' yields an empty list. A null response throws inside the try
        /// and is logged, also leaving the list empty.
        /// </summary>
        private ArrayList GetServerFiles()
        {
            ArrayList files = new ArrayList();
            try
            {
                string url = strAFSParent;
                string varForPost = "LIST=True&TYPE=-1";
                string response = HttpPost(getAfsURL(url), varForPost);
                int lastver = response.LastIndexOf("|");
                if (lastver != -1)
                {
                    response = response.Substring(0, lastver);
                    files.AddRange(response.Split(new char[] { '|' }));
                }
            }
            catch (Exception e)
            {
                AFSSyncLibrary.Logger.WriteException(e);
            }
            return files;
        }
        /// <summary>
        /// Puts a downloaded file at FullName: it creates the folder and clears the read-only flag
        /// so the delete succeeds. Any existing copy is deleted because File.Move will not
        /// overwrite, and then the file is moved. FullName must contain a directory separator, or
        /// the Substring call throws.
        /// </summary>
        private void MoveFile(string LocalFile, string FullName)
        {

            Directory.CreateDirectory(FullName.Substring(0, FullName.LastIndexOf(Path.DirectorySeparatorChar)));
            if (File.Exists(FullName))
            {
                FileAttributes attr = File.GetAttributes(FullName);
                if ((attr & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                {
                    attr = attr & ~FileAttributes.ReadOnly;
                    File.SetAttributes(FullName, attr);
                }
                File.Delete(FullName);
            }
            File.Move(LocalFile, FullName);
        }
        /// <summary>
        /// Resolves the candidate path and checks that it lies under the base folder, ignoring
        /// case. With base "C:\AFS", "C:\AFS\..\x.txt" resolves to "C:\x.txt" and is rejected. The
        /// trailing separator keeps "C:\AFS2\y" from matching.
        /// </summary>
        private bool IsInsideAFSPath(string fullName)
        {
            string basePath = Path.GetFullPath(strAFSPath + "\\");
            if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                basePath += Path.DirectorySeparatorChar;
            }
            return Path.GetFullPath(fullName).StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }
        private void Synchronize()
        {
            if (!running)
            {
                running = true;
                try
                {
                // Root instances do nothing here beyond the final log line.
                if (!this.isAFSRoot)
                {
                    AFSSyncLibrary.Logger.WriteInfo(" !isAFSRoot Inciando sincronizacion de archivos. Desde '{0}' Hasta '{1}'", strAFSParent + "/" + AFSParentVirtualDirectory, strAFSPath);
                    ArrayList itemsList = GetServerFiles();

                    mdc.TryCount = intRetries;
                    // Reset to the base folder at the start of every pass, since each item below
                    // switches it to the Sync staging folder.
                    mdc.LocalFolder = strAFSPath;

                    for (int i = 0; i < itemsList.Count; i++)
                    {
                        string file = itemsList[i].ToString();

                        int indexExcludePath = 0;
                        // Linear scan that stops at the first exclude prefix the lower-cased path
                        // starts with; reaching the end means no prefix matched and the file is
                        // processed. Prefix "bin" therefore also skips "binaries/x".
                        while (indexExcludePath < excludeDirs.Length && file.ToLower().StartsWith(excludeDirs[indexExcludePath]) == false)
                        { indexExcludePath++; }

                        if (indexExcludePath == excludeDirs.Length)
                        {
                            // Adds a trailing slash to the parent URL once, so the item URL below
                            // reads parent/virtualdir/file.
                            if (strAFSParent.LastIndexOf("/") != (strAFSParent.Length - 1))
                            {
                                strAFSParent = strAFSParent + "/";
                            }

                            // Paths that resolve outside the base folder, such as ones climbing
                            // out with "..", are logged and skipped before any download.
                            if (!IsInsideAFSPath(strAFSPath + "\\" + file.Replace("/", "\\")))
                            {
                                AFSSyncLibrary.Logger.WriteInfo("Ruta fuera de la carpeta de publicacion: {0}", new object[] { file });
                                continue;
                            }

                            clInetSuiteX6.IclInternetItem item = mdc.DownLoadList.Add();
                            item.url = strAFSParent + AFSParentVirtualDirectory + "/" + file;
                            // Queries the remote resource without downloading it; a null result is
                            // logged in the else branch below.
                            clInetSuiteX6.IclResourceInfo resInfo = mdc.GetResourceInfo(item, false);



                            string localPath = file.Replace("/", "\\");
                            FileInfo ficheroLocal = new FileInfo(strAFSPath + "\\" + localPath);

                            // Downloads are staged under the Sync subfolder and moved into place
                            // by MoveFile only after they finish.
                            mdc.LocalFolder = strAFSPath + "\\Sync";

                            try
                            {
                                if (resInfo != null)
                                {
                                    // Downloads when the local copy is missing or older than the
                                    // remote date. A file whose name ends with the agmcon setting
                                    // is fetched on every pass regardless of dates.
                                    if (!ficheroLocal.Exists || resInfo.Date > ficheroLocal.LastWriteTime || item.LocalFile.ToUpper().EndsWith(strAgmconFile.ToUpper()))
                                    {
                                        try
                                        {
                                            AFSSyncLibrary.Logger.WriteInfo("Sincronizando el archivo {0} ... ", ficheroLocal.FullName);
                                            this.mdc.Start(item, false);
                                            if (item.LocalFile.ToUpper().EndsWith(strAgmconFile.ToUpper()))
                                            {
                                                AFSSyncLibrary.Logger.WriteInfo("Archivo AAMSetup...");
                                                string afsURL = "http://" + Dns.GetHostName() + ":" + this.intOutPort;

                                                IniReader agmconFile = new IniReader(item.LocalFile);
                                                Regex rx = new Regex(@"([h]|[H])([t]|[T])([t]|[T])([p]|[P])([:][/][/])+(\w*[.]*[_]*[-]*)*([:]\d*)*");
                                                string remoteAgentPath = agmconFile.ReadValue("RULES", "URLBasefile", "");
                                                if (remoteAgentPath.Length > 1)
                                                {
                                                    
                                                    string result = remoteAgentPath.Replace(rx.Matches(remoteAgentPath)[0].Value, afsURL);

                                                    agmconFile.WriteValue("RULES", "URLBasefile", result);
                                                }
                                                remoteAgentPath = agmconFile.ReadValue("UPDATEINFO", "URLBasefile", "");
                                                if (remoteAgentPath.Length > 1)
                                                {
                                                    
                                                    string result = remoteAgentPath.Replace(rx.Matches(remoteAgentPath)[0].Value, afsURL);
                                                    agmconFile.WriteValue("UPDATEINFO", "URLBasefile", result);
                                                    AFSSyncLibrary.Logger.WriteInfo("Actualizando Agente ... ");

                                                    // Passes the value read before the rewrite, so the
                                                    // agent is fetched from the original address.
                                                    this.updateAgent(remoteAgentPath, localPath);
                                                }
                                            }
                                            try
                                            {
                                                MoveFile(item.LocalFile, ficheroLocal.FullName);
                                            }
                                            catch (Exception ex)
                                            {
                                                // A failed move is logged with the server path, and
                                                // the loop continues with the next file.
                                                AFSSyncLibrary.Logger.WriteInfo(itemsList[i] + " Not Synchronized  " + ex.Message);
                                            }

                                        }
                                        catch (Exception ex)
                                        {
                                            AFSSyncLibrary.Logger.WriteException(ex);
                                        }
                                    }
                                }
                                else
                                {
                                    AFSSyncLibrary.Logger.WriteInfo("No se pudo sincronizar el archivo desde {0}" , new object[] { strAFSParent + AFSParentVirtualDirectory + "/" + itemsList[i] });
                                  
                                }
                            }
                            catch (Exception ex)
                            {
                                AFSSyncLibrary.Logger.WriteException(ex);
                            }
                        }

                    }

                }
                AFSSyncLibrary.Logger.WriteInfo("Finalizando sincronizacion de archivos ....");
                }
                finally
                {
                    // Cleared in finally so that an exception during a pass does not block all
                    // later passes.
                    running = false;
                }
            }
        }
        /// <summary>
        /// Fetches one resource from an absolute address into the staging folder. It moves the
        /// result to strLocalPath under the base folder when the local copy is missing or older. It
        /// shares mdc with Synchronize and leaves LocalFolder set to the staging folder.
        /// </summary>
        private void updateAgent(string strAgentAddress, string strLocalPath)
        {
            clInetSuiteX6.IclInternetItem item = mdc.DownLoadList.Add();
            item.url = strAgentAddress;
            item.UseHttpRequest = true;
            clInetSuiteX6.IclResourceInfo resInfo = mdc.GetResourceInfo(item, false);
            FileInfo ficheroLocal = new FileInfo(strAFSPath + "\\" + strLocalPath);
            mdc.LocalFolder = strAFSPath + "\\Sync";


            if (resInfo != null)
            {
                if (!ficheroLocal.Exists || resInfo.Date > ficheroLocal.LastWriteTime)
                {

                    this.mdc.Start(item, false);
                    if (ficheroLocal.Exists)
                    { File.Delete(ficheroLocal.FullName); }
                    MoveFile(item.LocalFile, ficheroLocal.FullName);

                }
            }
            else
            {
                AFSSyncLibrary.Logger.WriteInfo("No se pudo sincronizar el archivo desde {0}", strAgentAddress);
            }

        }
        /// <summary>
        /// AutoReset keeps the timer firing every interval until stopSync, and the Elapsed handler
        /// runs on a thread-pool thread. An interval of zero or below throws on assignment and is
        /// only logged. In that case the timer object exists but has no Elapsed handler attached.
        /// </summary>
        private void setSyncTimer(double millis)
        {
            try
            {
                this.synchronizerTimer = new System.Timers.Timer();
                synchronizerTimer.AutoReset = true;
                synchronizerTimer.Interval = millis;
                synchronizerTimer.Elapsed += new ElapsedEventHandler(synchronizerTimer_Elapsed);
            }
            catch (Exception ex)
            {
                AFSSyncLibrary.Logger.WriteException(ex);
            }
        }
        public void stopSync()
        {
            // Stops further ticks; a pass already in progress runs to completion.
            synchronizerTimer.Stop();
        }
        private void synchronizerTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            this.syncNow();
        }
    }
}
