/*
 * Groups a Revit View, a list of ElementOrLinkedElement entries and a TaggingConfiguration in one
 * class whose public properties are all settable, with no checks or defaults.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using ObbeTec.Revit.FramingDimensioning.BusinessLogic.Factories.Helpers;
using ObbeTec.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags;

internal class ElementsToTag
{
    public View View { get; set; }
    public List<ElementOrLinkedElement> ElementsComb { get; set; }
    public TaggingConfiguration TagConfig { get; set; }
}
