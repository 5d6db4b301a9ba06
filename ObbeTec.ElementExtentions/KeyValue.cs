namespace ObbeTec.ElementExtentions.StorageClasses
{
    /// <summary>
    /// A key/value entry stored on an element. The parts only pass it along, so it holds nothing
    /// they do not use.
    /// </summary>
    public class KeyValue
    {
    }
}
