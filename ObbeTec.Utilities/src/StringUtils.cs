using System.Linq;

namespace ObbeTec.Utilities
{
    public static class StringUtils
    {
        private static readonly char[] InvalidFileNameChars = { '<', '>', ':', '"', '|', '?', '*' };

        /// <summary>
        /// Replaces each character that a file name may not hold with '_'. Folder separators stay,
        /// so the name may carry subfolders.
        /// </summary>
        public static string PrepareFileName(string fileName)
        {
            return new string(fileName.Select(c => c < ' ' || InvalidFileNameChars.Contains(c) ? '_' : c).ToArray());
        }
    }
}
