/*
 * Deletes directories and files and swallows any exception. It also prunes aged subfolders of a
 * directory, skipping any whose own name matches a deny list, ignoring case. Application startup
 * uses deleteOlderFiles to clear old delivery folders.
 */
using System;
using System.IO;

namespace AFS
{
    /// <summary>
    /// Summary description for FileManager.
    /// </summary>
    public class FileManager
    {
        /// <summary>
        /// Compared only against the last path segment, upper-cased, so Images or cvs also match.
        /// </summary>
        private readonly static string[] DenyDirectories = new string[] { "IMAGES", "CVS" };

        public FileManager()
        {
        }
        public static void deleteDirectory(string target)
        {
            if (System.IO.Directory.Exists(target))
            {
                try
                {
                    System.IO.Directory.Delete(target, true);
                }
                catch (Exception)
                {
                }
            }
        }

        public static void DeleteFile(string pathFile)
        {
            if (System.IO.File.Exists(pathFile))
            {
                try
                {
                    System.IO.File.Delete(pathFile);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Only subdirectories of target are examined, not files, and age comes from each folder's
        /// last write time. With daysToDelete 1.0, a folder written 30 hours ago (TotalDays 1.25)
        /// is removed with its contents, while one written 10 hours ago is kept. A missing target
        /// makes GetDirectories throw out of this method, because only the delete itself is
        /// guarded.
        /// </summary>
        public static void deleteOlderFiles(string target, double daysToDelete)
        {
            string[] fileList = Directory.GetDirectories(target);
            TimeSpan dt;

            for (int i = 0; i < fileList.Length; ++i)
            {
                if (isAllowed(fileList[i]))
                {
                    DateTime timeM = Directory.GetLastWriteTime(fileList[i]);
                    dt = DateTime.Now - timeM;
                    try
                    {
                        if (dt.TotalDays >= daysToDelete)
                        {
                            System.IO.Directory.Delete(fileList[i], true);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        private static bool isAllowed(string Directory)
        {
            string folder = Directory;
            // Takes the text after the last separator; without a separator, the whole string is
            // treated as the folder name.
            int pos = Directory.LastIndexOf(Path.DirectorySeparatorChar);
            if (pos != -1)
            {
                folder = Directory.Substring(pos + 1);
            }

            foreach (string d in DenyDirectories)
            {
                if (folder.ToUpper().Equals(d.ToUpper()))
                    return false;
            }

            return true;
        }
    }
}
