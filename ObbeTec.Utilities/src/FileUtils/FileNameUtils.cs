namespace ObbeTec.Utilities.FileUtils
{
    public static class FileNameUtils
    {
        /// <summary>
        /// A temporary file name beside the file, for writing before the file itself is replaced.
        /// </summary>
        public static string GetFileTempName(string fullPath)
        {
            return fullPath + ".tmp";
        }
    }
}
