using System;
using System.Windows;

namespace ObbeTec.Wpf.Controls
{
    /// <summary>
    /// The library's shared resource dictionary, Resources/SharedResources.xaml, loaded once.
    /// </summary>
    public static class SharedResources
    {
        private static ResourceDictionary _resources;

        /// <summary>
        /// The resource under the key, or null where the dictionary holds none.
        /// </summary>
        public static object GetResource(string key)
        {
            _resources ??= new ResourceDictionary { Source = new Uri("pack://application:,,,/ObbeTec.Wpf.Controls;component/Resources/SharedResources.xaml", UriKind.Absolute) };
            return _resources[key];
        }
    }
}
