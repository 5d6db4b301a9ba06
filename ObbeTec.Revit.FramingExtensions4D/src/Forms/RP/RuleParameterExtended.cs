namespace ObbeTec.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// A setting's value together with its rule. The parts only hold it, so it holds nothing they
    /// do not use.
    /// </summary>
    public class RuleParameterExtended
    {
    }
}
