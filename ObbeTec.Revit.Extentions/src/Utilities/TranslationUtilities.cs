using System.Runtime.CompilerServices;
using Ac.Mui;

namespace ObbeTec.Revit.Extentions.Utilities
{
    public static class TranslationUtilities
    {
        /// <summary>
        /// This assembly's text for the code, or the default where it has none. NoInlining keeps
        /// this frame, so the texts are looked up in this assembly whoever calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetText(string code, string defaultValue)
        {
            return Localization.GetString(code, defaultValue);
        }
    }
}
