namespace PelreTix.EpicOnlineServices.Utility
{
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using System.Threading.Tasks;
    using UnityEngine;

    public static class FileSystemUtility
    {
        public static async Task<(bool, string)> TryReadAllTextAsync(string filePath)
        {
            try
            {
                if (!await FileExistsAsync(filePath))
                {
                    return (false, null);
                }

                string content = await File.ReadAllTextAsync(filePath);
                return (true, content);
            }
            catch
            {
                return (false, null);
            }
        }

        public static async Task<string> ReadAllTextAsync(string path) {

            if (FileExists(path))
            {
                await using var fileStream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read, 4096, useAsync: true);
                using var reader = new StreamReader(fileStream, Encoding.UTF8);
                return await reader.ReadToEndAsync();
            }

            return null;
        }

        public static string ReadAllText(string path) {
#if !PLATFORM_x86 && (NETCOREAPP || NET40_OR_GREATER || NETSTANDARD2_0_OR_GREATER)
            return File.ReadAllText(path);
#else
            string retVal = "";
  
            if (FileExists(path)){
                retVal = File.ReadAllText(path);
            }

            return retVal;
#endif
        }

        public static IEnumerable<string> GetFileSystemEntries(string path, string searchPattern =
"*", bool recursive = false)
        {
            return Directory.EnumerateFileSystemEntries(path, searchPattern,
                new EnumerationOptions()
                    {
                        RecurseSubdirectories = recursive,
                        MatchCasing = MatchCasing.CaseInsensitive,
                    }
                );
        }

        public static string CombinePaths(params string[] paths)
        {
            const char PATH_SEPARATOR = '/';

            StringBuilder builder = new StringBuilder();

            if (null != paths && paths.Length > 0)
            {
                builder.Append(paths[0]);
                for (int i = 1; i < paths.Length; ++i)
                {
                    string p = paths[i];
                    char lastCharacter = builder.Length > 0 ? builder[^1] : PATH_SEPARATOR;

                    if (lastCharacter != PATH_SEPARATOR)
                    {
                        builder.Append(PATH_SEPARATOR);
                    }

                    if (string.IsNullOrEmpty(p))
                    {
                        continue;
                    }

                    if (p[0] == PATH_SEPARATOR)
                    {
                        p = p[1..];
                    }

                    builder.Append(p);
                }
            }

            return builder.ToString();
        }

        /// <summary>
        /// Returns the absolute path for the specified path string.
        /// </summary>
        /// <param name="path">The file or directory for which to
        /// obtain absolute path information.</param>
        /// <returns>The fully qualified location of path, such as
        /// "C:\MyFile.txt".</returns>
        public static string GetFullPath(string path)
        {
            // https://learn.microsoft.com/en-us/dotnet/api/system.io.path.getfullpath?view=net-7.0
            return Path.GetFullPath(path);
        }

        /// <summary>
        /// Returns the file name and extension of the specified path string.
        /// </summary>
        /// <param name="path">The path string from which to obtain the file
        /// name and extension.</param>
        /// <returns>The characters after the last directory separator character
        /// in path.</returns>
        public static string GetFileName(string path)
        {
            // https://learn.microsoft.com/en-us/dotnet/api/system.io.path.getfilename?view=net-7.0
            return Path.GetFileName(path);
        }

        public static void WriteFile(string content, string filePath, bool createDirectory = false)
        {
            Task.Run(() => WriteFileAsync(content, filePath, createDirectory)).Wait();
        }

        public static async Task WriteFileAsync(string content, string filePath, bool createDirectory = false)
        {
            // https://stackoverflow.com/a/46499190
            if (createDirectory)
            {
                DirectoryInfo dInfo = Directory.GetParent(filePath);
                CreateDirectory(dInfo);
            }

            await using (StreamWriter writer = new StreamWriter(filePath))
            {
                await writer.WriteAsync(content);
            }
        }

        static void CreateDirectory(DirectoryInfo dInfo)
        {
            // https://stackoverflow.com/a/46238363/19376076
            if (!dInfo.Exists)
            {
                dInfo.Create();
            }
        }

        public static bool DirectoryExists(string path)
        {
            return ExistsInternal(path, true);
        }

        public static bool FileExists(string path)
        {
            return ExistsInternal(path, false);
        }

        static bool ExistsInternal(string path, bool isDirectory)
        {
            return isDirectory ? Directory.Exists(path) : File.Exists(path);
        }

        public static async Task<bool> DirectoryExistsAsync(string path)
        {
            return await ExistsInternalAsync(path, true);
        }

        public static async Task<bool> FileExistsAsync(string path)
        {
            return await ExistsInternalAsync(path, false);
        }

        static async Task<bool> ExistsInternalAsync(string path, bool isDirectory)
        {
            return await Task.Run(() => ExistsInternal(path, isDirectory));
        }

        public static string GetProjectPath()
        {
            return Directory.GetParent(Application.dataPath).FullName;
        }
    }
}
