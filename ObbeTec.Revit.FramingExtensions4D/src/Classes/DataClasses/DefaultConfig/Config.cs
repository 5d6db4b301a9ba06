using System.ComponentModel;

namespace ObbeTec.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    /// <summary>
    /// Default framing configuration data.
    /// </summary>
    public class Config
    {
        /// <summary>
        /// The kinds of framing configuration; NONE's description is the text shown for "no
        /// configuration".
        /// </summary>
        public enum ConfigurationType
        {
            [Description("<None>")]
            NONE,
            Wood,
            WoodLog,
            Siding,
            VerticalSiding,
            Batting
        }
    }
}
