/*
 * A markup extension that resolves a string key through SharedResources when the XAML is loaded.
 */
using System;
using System.Windows.Markup;

namespace ObbeTec.Wpf.Controls.Converters;

public class ResourceProviderExtension : MarkupExtension
{
    public string ResourceKey { get; set; }

    public ResourceProviderExtension() { }
    /// <summary>
    /// Lets XAML pass the key positionally.
    /// </summary>
    public ResourceProviderExtension(string resourceKey)
    {
        ResourceKey = resourceKey;
    }

    public override object ProvideValue(IServiceProvider serviceProvider)
    {
        // A null key and an empty key both throw ArgumentNullException.
        if (string.IsNullOrEmpty(ResourceKey))
        {
            throw new ArgumentNullException(nameof(ResourceKey));
        }
        return SharedResources.GetResource(ResourceKey);
    }
}
