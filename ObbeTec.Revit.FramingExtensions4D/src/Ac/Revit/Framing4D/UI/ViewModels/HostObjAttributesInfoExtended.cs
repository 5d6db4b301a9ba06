/*
 * Extends the host attribute info with display data for a Revit host type: a preview bitmap built
 * on demand, a visibility flag for curtain wall settings, and a curtain wall centerline option.
 * The Revit-backed members are marked XmlIgnore, so only plain settings such as the centerline
 * flag take part in XML serialization.
 */
#region Namespace

using System.Windows;
using System.Windows.Media.Imaging;
using System.Xml.Serialization;

using ObbeTec.ElementUtils.ElementTypeUtils;
using ObbeTec.Revit.FramingExtensions4D.FrameHost.HostObjAttributes;

using Autodesk.Revit.DB;

#endregion

namespace Ac.Revit.Framing4D.UI.ViewModels;
/// <summary>
/// Host attrubutes
/// </summary>
public class HostObjAttributesInfoExtended : HostObjAttributesInfoBase
{
    private BitmapSource _previewImage;
    /// <summary>
    /// Previe wimage
    /// </summary>
    [XmlIgnore]
    public BitmapSource PreviewImage
    {
        get
        {
            // The preview is built on the first read and then cached. It stays null, and is tried
            // again on the next read, while FrameHostType is null or when the result is not a
            // BitmapSource, because the "as" cast yields null.
            if (_previewImage == null && FrameHostType != null)
            {
                _previewImage = ElementTypeUtils.GetPreviewImage(FrameHostType,
                new System.Drawing.Size(256, 256),
                new System.Drawing.Size(32, 32))
                    as System.Windows.Media.Imaging.BitmapSource;
            }
            return _previewImage;
        }
        // Assigning a value replaces the cache. Changing FrameHostType alone keeps the preview
        // already built.
        set { _previewImage = value; }
    }

    /// <summary> CTOR </summary>
    public HostObjAttributesInfoExtended() { }

    /// <summary>
    /// Framing host type
    /// </summary>
    [XmlIgnore]
    public HostObjAttributes FrameHostType { get; set; }
    /// <summary> Is curtain wall setisngs visible </summary>
    [XmlIgnore]
    public Visibility IsCurtainWallSettingsVisible
    {
        get
        {
            // Returns Visible only for a WallType whose Kind is Curtain. Any other host type, or a
            // null one, gives Collapsed.
            return FrameHostType is WallType wt && wt.Kind == WallKind.Curtain ? Visibility.Visible : Visibility.Collapsed;
        }
    }

    /// <summary> Element centerline is in core layer </summary>
    public bool CurtainWallCenterlineIsInCoreLayer { get; set; }

    /// <summary> CTOR </summary>
    public HostObjAttributesInfoExtended(HostObjAttributes frameHostType, bool curtainWallCenterlineIsInCoreLayer) : base(frameHostType)
    {
        CurtainWallCenterlineIsInCoreLayer = curtainWallCenterlineIsInCoreLayer;
        // This is set after the base constructor runs. The preview cache is still empty, so the
        // first PreviewImage read builds the image from this type.
        FrameHostType = frameHostType;
    }
}
