namespace ObbeTec.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// A setting's value together with its rule.
    /// </summary>
    public class RuleParameterExtended
    {
    }
}
