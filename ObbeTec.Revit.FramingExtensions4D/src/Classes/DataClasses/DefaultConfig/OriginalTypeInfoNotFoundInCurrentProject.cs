/*
 * Keeps a type's family name, type name, UID, width and depth, copied from a CommonTypeInfoBase, a
 * SerializedType or raw values, and later matches them against either source kind by identity
 * alone. TypeFamilyName can only be set in a constructor, while the other values may change
 * afterwards.
 */
namespace ObbeTec.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    public class OriginalTypeInfoNotFoundInCurrentProject
    {
        /// <summary>
        /// Имя типоразмера
        /// </summary>
        public string TypeName { get; set; }

        /// <summary>
        /// Имя семейства
        /// </summary>
        public string TypeFamilyName { get; }

        /// <summary>
        /// UID типоразмера
        /// </summary>
        public string TypeUID { get; set; }

        /// <summary>
        /// Ширина типоразмера
        /// </summary>
        public double Width { get; set; }

        /// <summary>
        /// Глубина типоразмера
        /// </summary>
        public double Depth { get; set; }

        /// <summary>
        /// Copies all five values; a null argument throws NullReferenceException on the first
        /// property read.
        /// </summary>
        public OriginalTypeInfoNotFoundInCurrentProject(CommonTypeInfoBase commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }

        public OriginalTypeInfoNotFoundInCurrentProject(OpeningModel.Configurations.LayeredTypes.SerializedType commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }

        /// <summary>
        /// Family name comes first here, before type name, unlike the property order above.
        /// </summary>
        public OriginalTypeInfoNotFoundInCurrentProject(string typeFamilyName, string typeName, string typeUid, double width, double depth)
        {
            TypeFamilyName = typeFamilyName;
            TypeName = typeName;
            TypeUID = typeUid;
            Width = width;
            Depth = depth;
        }

        /// <summary>
        /// Matches type name, family name and UID with case-sensitive ordinal comparison; Width and
        /// Depth are ignored, so a resized type still counts as equal. Null gives false.
        /// </summary>
        public bool IsEqaulTo(CommonTypeInfoBase commonTypeInfo)
        {
            return commonTypeInfo != null && commonTypeInfo.TypeName == TypeName && commonTypeInfo.TypeFamilyName == TypeFamilyName && commonTypeInfo.TypeUID == TypeUID;
        }

        /// <summary>
        /// Same identity rule as the CommonTypeInfoBase overload, read from the serialized type's
        /// fields.
        /// </summary>
        public bool IsEqaulTo(OpeningModel.Configurations.LayeredTypes.SerializedType commonTypeInfo)
        {
            return commonTypeInfo is not null && commonTypeInfo.TypeName == TypeName && commonTypeInfo.TypeFamilyName == TypeFamilyName && commonTypeInfo.TypeUID == TypeUID;
        }
    }
}
