/*
 * Bundles a Revit Element with a KeyValue so the two travel together as one object in two public
 * fields that can be reassigned.
 */
using ObbeTec.ElementExtentions.StorageClasses;
using Autodesk.Revit.DB;

namespace ObbeTec.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util;
public class ElementAndKeyValue(Element element, KeyValue keyValue)
{
    public Element Element = element;
    public KeyValue KeyValue = keyValue;
}
