using System.Resources;

namespace ObbeTec.Utilities.Properties
{
    /// <summary>
    /// The texts of Resources.resx: the folder names of the product and its sub-product under the
    /// user's application data.
    /// </summary>
    internal static class Resources
    {
        private static readonly ResourceManager ResourceManager = new ResourceManager(typeof(Resources).FullName, typeof(Resources).Assembly);

        internal static string ApplicationData_ProductF75 => ResourceManager.GetString(nameof(ApplicationData_ProductF75));

        internal static string ApplicationData_SubProductF75 => ResourceManager.GetString(nameof(ApplicationData_SubProductF75));
    }
}
