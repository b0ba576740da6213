/*
 * Static wrappers over file-system calls, mostly rooted at the executable's directory. ExeTempPath
 * creates the Temp folder that CreateText(string[], ...) writes timestamped text files into.
 * ZipToFiles extracts matching archive entries under a target folder after checking that each one
 * stays inside it. Several helpers swallow failures: FileShow returns false, the profile-path
 * methods return an empty string and CreateFolder ignores errors. Callers must therefore check
 * results instead of expecting exceptions.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;

namespace TalriZoData
{
    public static class FileOperation
    {
        /// <summary>
        /// Returns the Temp folder under the exe directory with a trailing separator, creating the
        /// folder first if needed. Callers join file names to it directly.
        /// </summary>
        public static string ExeTempPath()
        {
            var temp = PathCombine(GetExePath("Temp")) + Path.DirectorySeparatorChar;
            if (!FileOperation.DirectoryExists(temp))
                CreateFolder(temp);
            return temp;
        }
        public static bool FileShow(string path)
        {
            try
            {
                // UseShellExecute makes the operating system open the file with its associated
                // program; with the .NET Core default of false, Process.Start would try to run the
                // path as an executable.
                Process.Start(new ProcessStartInfo(path) { UseShellExecute = true });
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public static string GetExePath()
        {
            return AppDomain.CurrentDomain.BaseDirectory;
        }
        public static string GetExePath(string combinePath)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, combinePath);
        }
        /// <summary>
        /// Goes up one level from the ApplicationData folder, and one more on Windows with OS major
        /// version 6 or above, where that folder sits two levels under the profile. Any failure
        /// returns an empty string instead of throwing.
        /// </summary>
        public static string GetUserProfilePath()
        {
            try
            {
                string path = Directory.GetParent(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)).FullName;
                if (OperatingSystem.IsWindows() && Environment.OSVersion.Version.Major >= 6)
                    path = Directory.GetParent(path).ToString();

                return path;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Uses the same upward walk as the overload above, then appends combinePath. Any
        /// exception, including one from a null combinePath, produces an empty string.
        /// </summary>
        public static string GetUserProfilePath(string combinePath)
        {
            try
            {
                string path;
                path = Directory.GetParent(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)).FullName;

                if (OperatingSystem.IsWindows() && Environment.OSVersion.Version.Major >= 6)
                    path = Directory.GetParent(path).ToString();

                return Path.Combine(path, combinePath);
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        public static string[] GetFiles(string filePath)
        {
            try
            {
                return Directory.GetFiles(filePath);
            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception built from the original message and the
                // original's InnerException, not the original exception object.
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
        public static void DeleteFile(string filePath)
        {
            File.Delete(filePath);
        }
        public static bool FileExists(string filePath)
        {
            return File.Exists(filePath);
        }
        public static StreamWriter CreateText(string filePath)
        {
            return File.CreateText(filePath);
        }
        public static string CreateText(string[] deger, string fileNamePrefix = "")
        {
            // The name is the prefix plus DateTime.Now in the current culture's format with
            // spaces, dots and colons removed, so "dd.MM.yyyy HH:mm:ss" becomes ddMMyyyyHHmmss.
            // Two calls with the same prefix in the same second get the same name, and
            // WriteAllLines overwrites the first file.
            string path = ExeTempPath() + fileNamePrefix + DateTime.Now.ToString().Replace(" ", "").Replace(".", "").Replace(":", "") + ".txt";
            File.WriteAllLines(path, deger);
            return path;
        }
        public static bool DirectoryExists(string directoryPath)
        {
            return Directory.Exists(directoryPath);
        }
        public static string GenerateDateTimeFilePath()
        {
            // Like CreateText's name, but it also strips commas and adds no prefix or extension;
            // names repeat within the same second.
            return DateTime.Now.ToString().Replace(".", "").Replace(",", "").Replace(":", "").Replace(" ", "");
        }
        public static string PathCombine(params string[] prm)
        {
            return Path.Combine(prm);
        }
        public static string ExePathCombine(params string[] prm)
        {
            // Concatenates instead of combining, so the result relies on the base directory string
            // already ending in a separator.
            return GetExePath() + Path.Combine(prm);
        }
        public static void CreateFolder(string filePath)
        {
            try
            {
                // File.Exists is false for directories, so this guard only skips when a file has
                // that name. CreateDirectory does nothing for an existing folder, and any error,
                // such as a file already at the path, is silently dropped.
                if (!File.Exists(filePath))
                {
                    Directory.CreateDirectory(filePath);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Takes only entries whose Name ends with the filter, using a case-sensitive match, so
        /// "A.PDF" is skipped under the ".pdf" default. Folder entries have an empty Name and never
        /// match.
        /// </summary>
        public static List<string> ZipToFiles(string zipFilePath, string tempDirectoryPath, string dosyaUzuntisiFiltresi = ".pdf")
        {
            List<string> extractedFiles = new List<string>();
            // A null or empty target means the current directory. The trailing separator stops the
            // StartsWith check below from accepting a sibling such as "C:\Temp2\x.pdf" when the
            // base is "C:\Temp".
            string baseFullPath = Path.GetFullPath(string.IsNullOrEmpty(tempDirectoryPath) ? "." : tempDirectoryPath);
            if (!baseFullPath.EndsWith(Path.DirectorySeparatorChar.ToString()) && !baseFullPath.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
                baseFullPath += Path.DirectorySeparatorChar;
            // zip dosyasını aç
            using (FileStream fsIn = new FileStream(zipFilePath, FileMode.Open))
            {
                using (ZipArchive archive = new ZipArchive(fsIn, ZipArchiveMode.Read))
                {
                    foreach (ZipArchiveEntry entry in archive.Entries)
                    {
                        if (entry.Name.EndsWith(dosyaUzuntisiFiltresi))
                        {
                            string tempFilePath = FileOperation.PathCombine(tempDirectoryPath, entry.FullName);
                            string entryFullPath = Path.GetFullPath(Path.Combine(baseFullPath, entry.FullName));
                            // An entry such as "../x.pdf" resolves outside the base, and the
                            // IOException ends the whole extraction; files written before it stay
                            // on disk.
                            if (!entryFullPath.StartsWith(baseFullPath, StringComparison.OrdinalIgnoreCase))
                            {
                                throw new IOException("Zip içeriği hedef klasörün dışına çıkıyor: " + entry.FullName);
                            }
                            // Creates any nested folders from the entry path first, because
                            // FileMode.Create does not create missing directories.
                            FileOperation.CreateFolder(Path.GetDirectoryName(entryFullPath));
                            // FileMode.Create overwrites an existing file. Duplicate entry names
                            // leave the last entry's contents, and that path is added to the list
                            // twice.
                            using (FileStream outputFileStream = new FileStream(tempFilePath, FileMode.Create, FileAccess.Write))
                            using (Stream entryStream = entry.Open())
                            {
                                entryStream.CopyTo(outputFileStream);
                            }
                            if (FileOperation.FileExists(tempFilePath))
                            {
                                extractedFiles.Add(tempFilePath);
                            }
                        }
                    }
                }
            }
            return extractedFiles;
        }
    }
}
