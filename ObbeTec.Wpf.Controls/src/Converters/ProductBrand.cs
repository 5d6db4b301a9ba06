/*
 * Lists product brands, with None as the default zero value.
 */
namespace ObbeTec.Wpf.Controls.Converters;

public enum ProductBrand
{
    None,
    ModelingAndDesign,
    DraftingAndDocumentation,
    DesignDataAndExchange,
    Platforms
}
