using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Siemens.SelvoLor.Basics.Basics.Io
{
    /// <summary>
    /// FileIo
    /// </summary>
    public static class FileIo
    {
        /// <summary>
        /// Get the full path of all files from a specific searchpath
        /// </summary>
        /// <param name="path">The path used to search</param>
        /// <param name="searchPattern">The search pattern, e.g. *.xml</param>
        /// <param name="searchOpt">One of the enumeration values that specifies whether the search
        /// operation should include only the current directory or all subdirectories</param>
        /// <returns>All matching file paths, and empty list if none was found</returns>
        public static IList<string> GetFiles(string path, string searchPattern, SearchOption searchOpt)
        {
            // Any failure anywhere in the walk, including in one subdirectory, discards the whole
            // result and yields an empty list rather than the files found so far.
            try
            {
                List<string> fileList = new List<string>();
                if (searchOpt == SearchOption.AllDirectories)
                {
                    // Subdirectory results are added before the files of the directory itself, so
                    // deeper paths come first in the list.
                    fileList.AddRange(Directory.GetDirectories(path).SelectMany(x => GetFiles(x, searchPattern, searchOpt)));
                }

                // Directory.GetFiles is called without a search option, so recursion is done only
                // by the explicit walk above.
                fileList.AddRange(Directory.GetFiles(path, searchPattern));

                return fileList;
            }
            catch
            {
                // Ignore exception. We will take this as an empty list of files.
                // In case of permitions or timeout scenarios asking only we can improve the resilience.
                return new List<string>();
            }
        }

        /// <summary>
        /// Get the full path of all files from a specific searchpath
        /// </summary>
        /// <param name="path">The path used to search</param>
        /// <param name="searchPattern">The search pattern, e.g. *.xml</param>
        /// <param name="searchOpt">One of the enumeration values that specifies whether the search
        /// operation should include only the current directory or all subdirectories</param>
        /// <returns>All matching file paths or empty list if none was found</returns>
        public static IEnumerable<string> EnumerateFiles(string path, string searchPattern, SearchOption searchOpt)
        {
            // The catch only covers building the query; lazy enumeration means most IO errors
            // surface later, while the caller iterates, and are not swallowed here.
            try
            {
                IEnumerable<string> fileList = Enumerable.Empty<string>();
                if (searchOpt == SearchOption.AllDirectories)
                {
                    // Each subdirectory is enumerated by a recursive call, so an access failure
                    // inside one subtree is caught by that call and yields nothing for that
                    // subtree only.
                    fileList = Directory.EnumerateDirectories(path).SelectMany(x => EnumerateFiles(x, searchPattern, searchOpt));
                }

                return fileList.Concat(Directory.EnumerateFiles(path, searchPattern));
            }
            catch
            {
                // Ignore exception. We will take this as an empty list of files.
                // In case of permitions or timeout scenarios asking only we can improve the resilience.
                return Enumerable.Empty<string>();
            }
        }

        /// <summary>
        /// Takes all the paths given in paths and adds subpath. Then searches all these directories. If no file is found null is returned.
        /// </summary>
        /// <param name="paths">The paths.</param>
        /// <param name="subPath">The sub path.</param>
        /// <param name="searchPattern">The search pattern.</param>
        /// <param name="searchOpt">The search operation.</param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException">paths</exception>
        public static IEnumerable<string> EnumerateFiles(IEnumerable<string> paths, string subPath, string searchPattern, SearchOption searchOpt)
        {
            if (paths == null)
            {
                throw new ArgumentNullException("paths");
            }

            List<string> fileList = new List<string>();

            foreach (string path in paths)
            {
                string tempPath = path;
                // A blank or whitespace subPath leaves the path unchanged rather than combining
                // it.
                if (!string.IsNullOrWhiteSpace(subPath))
                {
                    tempPath = Path.Combine(path, subPath);
                }

                if (Directory.Exists(tempPath))
                {
                    // The lazy enumeration is materialised here, so files are read while the loop
                    // runs.
                    fileList.AddRange(EnumerateFiles(tempPath, searchPattern, searchOpt));
                }
            }

            // If no files were found return null...
            if (fileList.Count() == 0)
            {
                // Callers must check for null: an empty search, or an empty paths sequence,
                // returns null rather than an empty sequence.
                return null;
            }

            return fileList;
        }

        /// <summary>
        /// //Enumerates all the directories in the given path. If an exception occurs it will be ignored! This is a behavior used in Driver OCX.
        /// </summary>
        /// <param name="path">The path that contains the directories.</param>
        /// <returns></returns>
        public static IEnumerable<string> EnumerateDirectories(string path)
        {
            try
            {
                // Only errors thrown by this call are caught; errors raised later while iterating
                // the returned sequence reach the caller.
                return Directory.EnumerateDirectories(path);
            }
            catch
            {
                return Enumerable.Empty<string>();
            }
        }

        /// <summary>
        /// copy directory from one location to another
        /// </summary>
        /// <param name="sourceDirName">source path</param>
        /// <param name="destDirName">dest path</param>
        /// <param name="copySubDirs">copy sub dirs</param>
        public static void DirectoryCopy(string sourceDirName, string destDirName, bool copySubDirs)
        {
            DirectoryInfo dir = new DirectoryInfo(sourceDirName);

            if (!dir.Exists)
            {
                throw new DirectoryNotFoundException("Source directory does not exist or could not be found: " + sourceDirName);
            }

            // Subdirectories are listed before the destination is created, so a destination inside
            // the source is not copied into itself on this level.
            DirectoryInfo[] dirs = dir.GetDirectories();

            // If the destination directory doesn't exist, create it.
            if (!Directory.Exists(destDirName))
            {
                Directory.CreateDirectory(destDirName);
            }

            FileInfo[] files = dir.GetFiles();
            foreach (FileInfo file in files)
            {
                string temppath = Path.Combine(destDirName, file.Name);
                // Existing files in the destination are overwritten.
                file.CopyTo(temppath, true);
            }

            // If copying subdirectories, copy them and their contents to new location.
            if (copySubDirs)
            {
                foreach (DirectoryInfo subdir in dirs)
                {
                    string temppath = Path.Combine(destDirName, subdir.Name);
                    // The flag is passed on so the whole tree is copied when it is true.
                    DirectoryCopy(subdir.FullName, temppath, copySubDirs);
                }
            }
        }
    }
}
