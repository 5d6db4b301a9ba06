/*
 * Thin wrappers that forward string lookups and control text setup to Ac.Mui.Localization,
 * supplying an assembly with each lookup.
 */
using System.Runtime.CompilerServices;

namespace ObbeTec.SmartBrowser.Mui
{
    public static class SmartBrowserMui
    {
        /// <summary>
        /// Kept out of inlining so GetExecutingAssembly reports this assembly rather than a caller
        /// that inlined it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue = "")
        {
            return Ac.Mui.Localization.GetString(System.Reflection.Assembly.GetExecutingAssembly(), mlCode, defaultValue);
        }

        /// <summary>
        /// Not inlined, so GetCallingAssembly sees the real caller; unlike the overload above,
        /// lookups use the caller's assembly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string name, object[] arguments)
        {
            return Ac.Mui.Localization.GetString(System.Reflection.Assembly.GetCallingAssembly(), name, arguments);
        }

        public static void SetControlsText(System.Windows.Forms.Control container)
        {
            Ac.Mui.Localization.SetControlsText(container);
        }
    }

    public class SmartBrowserMuiHack
    {
    }
}
