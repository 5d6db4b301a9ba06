/*
 * Gives each test its own set of application-data folders and its own settings. Each instance
 * makes a fresh folder under the temp path and points XDG_CONFIG_HOME and XDG_DATA_HOME at its
 * roaming and local subfolders. It resets the listed AppDomain keys to null both when it is built
 * and when it is disposed. Test parallelization is turned off for the whole assembly because
 * environment variables and AppDomain data are shared by the whole process, and two tests running
 * at once would overwrite each other's values.
 */
using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Program.Tests
{
    /// <summary>
    /// Gives each test its own temporary application-data folders and clears the process-wide
    /// settings the tests set, so no test sees another's files or values.
    /// </summary>
    public abstract class AppDataFolder : IDisposable
    {
        /// <summary>
        /// Only these keys are reset. A test that sets any other key, such as the help address
        /// stored under an app guid, leaves that value in place for the tests that run after it.
        /// </summary>
        private static readonly string[] SettingKeys =
        {
            "ApplicationData_ProductF75", "ApplicationData_SubProductF75", "ApplicationData_SubProductF75CLT",
            "ApplicationData_SubProductF75StaticFolder", "ApplicationData_SubProductF75_HACK",
            "PelreLiaRevitBidExtentionsF75.HelpURL", "PelreLiaRevitBidExtentionsF75.ActiveFunction", "SmartDockDesiredLanguage",
        };

        protected AppDataFolder()
        {
            Root = Path.Combine(Path.GetTempPath(), "Program.Tests." + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Root, "roaming"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Root, "local"));
            Directory.CreateDirectory(Path.Combine(Root, "roaming"));
            Directory.CreateDirectory(Path.Combine(Root, "local"));
            ClearSettings();
        }

        protected string Root { get; }

        /// <summary>
        /// On .NET for Unix, ApplicationData follows XDG_CONFIG_HOME, so this resolves to
        /// Root/roaming as long as the constructor has run.
        /// </summary>
        protected string RoamingFolder => Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

        public void Dispose()
        {
            ClearSettings();
            // The delete is recursive, so every file and subfolder a test created under Root is
            // removed, including ones outside roaming and local.
            Directory.Delete(Root, true);
        }

        private static void ClearSettings()
        {
            foreach (string key in SettingKeys)
            {
                AppDomain.CurrentDomain.SetData(key, null);
            }
        }
    }
}
