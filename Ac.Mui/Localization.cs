using System.Collections.Concurrent;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ObbeTec.Utilities.AppDomainUtils;

namespace Ac.Mui
{
    /// <summary>
    /// Texts from each assembly's own string resources: the file Strings.resx at its project's root
    /// holds the English texts, and Strings.{language}.resx beside it those of another language. They
    /// are read in the language ConfigAppDomain.GetDesiredLanguage gives, in English where that
    /// language has no text.
    /// </summary>
    public static class Localization
    {
        private static readonly ConcurrentDictionary<Assembly, ResourceManager> ResourceManagers = new ConcurrentDictionary<Assembly, ResourceManager>();

        /// <summary>
        /// The calling assembly's text for the key, or the key itself where it has none. NoInlining
        /// keeps this frame, so the calling assembly is the caller's.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string key)
        {
            return GetString(Assembly.GetCallingAssembly(), key, key);
        }

        /// <summary>
        /// The calling assembly's text for the key, or the default where it has none.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string key, string defaultValue)
        {
            return GetString(Assembly.GetCallingAssembly(), key, defaultValue);
        }

        public static string GetString(Assembly assembly, string code, string defaultValue)
        {
            return FindText(assembly, code) ?? defaultValue;
        }

        /// <summary>
        /// The assembly's text for the name, or the name itself, formatted with the arguments.
        /// </summary>
        public static string GetString(Assembly assembly, string name, object[] arguments)
        {
            return string.Format(GetString(assembly, name, name), arguments);
        }

        /// <summary>
        /// Gives each control in the container, nested ones too, whose name has a text in the
        /// container's assembly that text; other controls keep theirs.
        /// </summary>
        public static void SetControlsText(Control container)
        {
            SetControlsText(container, container.GetType().Assembly);
        }

        private static void SetControlsText(Control container, Assembly assembly)
        {
            foreach (Control control in container.Controls)
            {
                string text = FindText(assembly, control.Name);

                if (text != null)
                {
                    control.Text = text;
                }

                SetControlsText(control, assembly);
            }
        }

        private static string FindText(Assembly assembly, string key)
        {
            if (string.IsNullOrEmpty(key))
            {
                return null;
            }

            ResourceManager resourceManager = ResourceManagers.GetOrAdd(assembly, a => new ResourceManager(a.GetName().Name + ".Strings", a));

            try
            {
                return resourceManager.GetString(key, DesiredCulture());
            }
            catch (MissingManifestResourceException)
            {
                // The assembly ships no texts.
                return null;
            }
        }

        private static CultureInfo DesiredCulture()
        {
            try
            {
                return CultureInfo.GetCultureInfo(ConfigAppDomain.GetDesiredLanguage());
            }
            catch (CultureNotFoundException)
            {
                return CultureInfo.InvariantCulture;
            }
        }
    }
}
