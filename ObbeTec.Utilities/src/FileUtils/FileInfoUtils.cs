/*
 * Thin wrappers over System.IO.File that read and set a file's creation and last-write times, all
 * given in local time.
 */
using System;
using System.IO;

namespace ObbeTec.Utilities.FileUtils
{
    public static class FileInfoUtils
    {
        public static DateTime GetCreationTime(string path) => File.GetCreationTime(path);

        public static DateTime GetLastWriteTime(string path) => File.GetLastWriteTime(path);

        /// <summary>
        /// Takes local time, as GetCreationTime returns it, so a value read can be written back as
        /// it is.
        /// </summary>
        public static void SetCreationTime(string path, DateTime creationTime) => File.SetCreationTime(path, creationTime);

        public static void SetLastWriteTime(string path, DateTime lastWriteTime) => File.SetLastWriteTime(path, lastWriteTime);
    }
}
