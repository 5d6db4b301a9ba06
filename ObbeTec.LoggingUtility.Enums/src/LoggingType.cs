/*
 * Lists logging severity levels, each tagged with a Description attribute giving its text label.
 */
namespace ObbeTec.LoggingUtility.Enums
{
    public enum LoggingType
    {
        [System.ComponentModel.Description("EMPTY")]
        Empty = 0,

        [System.ComponentModel.Description("DEBUG")]
        Debug = 1,

        [System.ComponentModel.Description("ERROR")]
        Error = 2,

        [System.ComponentModel.Description("SOFT ERROR")]
        SoftError = 3,

        [System.ComponentModel.Description("HARD ERROR")]
        HardError = 4,
    }
}
