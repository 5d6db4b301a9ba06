namespace ObbeTec.BimCore.Enums
{
    /// <summary>
    /// Where a parameter comes from; Additional marks one the tools add beside the model's own.
    /// </summary>
    public enum ParameterSource
    {
        Additional
    }
}
