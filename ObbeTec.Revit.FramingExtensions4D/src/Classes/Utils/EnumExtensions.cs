using System;
using System.ComponentModel;
using System.Reflection;

namespace ObbeTec.Revit.FramingExtensions4D.Classes.Utils
{
    public static class EnumExtensions
    {
        /// <summary>
        /// The text of the value's Description attribute, or the value's name where it has none.
        /// </summary>
        public static string GetDescription(this Enum value)
        {
            FieldInfo field = value.GetType().GetField(value.ToString());
            return field?.GetCustomAttribute<DescriptionAttribute>()?.Description ?? value.ToString();
        }
    }
}
