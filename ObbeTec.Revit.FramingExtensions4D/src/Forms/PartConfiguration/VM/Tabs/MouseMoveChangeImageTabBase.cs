/*
 * Base for configuration tabs whose preview pictures change while the pointer is over a group
 * caption. Subclasses fill BaseImagePath and BaseImageName and then call SetDefaultImages, which
 * builds the 2D inner and 3D outer image URIs. MouseEnterCommand swaps these for the variants
 * named by a UiGroupCaption, and MouseLeaveCommand restores the defaults. Every URI passes through
 * GetBaseImagePath, which rewrites the folder prefix according to GLOBAL_STATE. The chosen images
 * therefore follow that global state as it is each time one is built.
 */
namespace ObbeTec.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    using Ac.Mui;
    using ObbeTec.CommonControls.UI.TreeConfiguration.Classes;
    using ObbeTec.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
    using ObbeTec.Wpf.Extensions.Base;
    using System;
    using System.Windows.Input;
    using System.Xml.Serialization;

    public class MouseMoveChangeImageTabBase : TreeViewTabProviderWithAddRemove
    {
        private ICommand _mouseEnterCommand;
        private ICommand _mouseLeaveCommand;

        public int SelectedTypeTabIndex { get; set; }
        /// <summary>
        /// Folder prefix of the images, expected to start with the Resources Images or
        /// NonSheathingParts Images pack path that GetBaseImagePath rewrites. It must be set before
        /// SetDefaultImages.
        /// </summary>
        public string BaseImagePath = "";
        /// <summary>
        /// File stem; the images are named stem_2D.png and stem_3D.png, or stem_2D_variant.png and
        /// stem_3D_variant.png.
        /// </summary>
        public string BaseImageName = "";

        /// <summary>
        /// Used by subclasses that have no add or remove actions; both are passed to the base as
        /// null.
        /// </summary>
        public MouseMoveChangeImageTabBase() : base(null, null)
        {
        }

        public MouseMoveChangeImageTabBase(Wpf.Extensions.EventsHandlers.WeakAction.WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, Wpf.Extensions.EventsHandlers.WeakAction.WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction) : base(addTabAction, removeTabAction)
        {
        }

        /// <summary>
        /// Sets both images to their plain files. For example, stem CNC_Nailing_Tab1 gives
        /// &lt;path&gt;CNC_Nailing_Tab1_2D.png inside and &lt;path&gt;CNC_Nailing_Tab1_3D.png
        /// outside. With both fields still empty, the results are just _2D.png and _3D.png.
        /// </summary>
        public void SetDefaultImages()
        {
            this.SetSecondaryImage("");
            this.SetPrimaryImage("");
        }

        private void SetSecondaryImage(string parameter)
        {
            // A null, empty or whitespace parameter selects the plain 3D file instead of adding a
            // variant suffix.
            if (!String.IsNullOrWhiteSpace(parameter))
            {
                this.TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D_" + parameter + ".png";
            }
            else
            {
                this.TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D.png";
            }
        }

        /// <summary>
        /// Returns BaseImagePath with its leading folder swapped for the variant that matches
        /// GLOBAL_STATE. A non-default FRAME_HOST_TYPE picks the floor metal or floor wood folder
        /// depending on IsSteelTool. Otherwise a steel tool picks the M folder and anything else
        /// keeps the path. If the placeholder is not in the path, Replace leaves it unchanged.
        /// </summary>
        private string GetBaseImagePath()
        {
            string placeholderPath = "pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images";

            // Paths under NonSheathingParts use their own placeholder and replacement folders; all
            // other paths use the plain Images folder.
            if (BaseImagePath.Contains("NonSheathingParts"))
            {
                placeholderPath = "pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images";

                if (GLOBAL_STATE.FRAME_HOST_TYPE != default)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return BaseImagePath.Replace(placeholderPath, "pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorMetal");
                    }
                    else
                    {
                        return BaseImagePath.Replace(placeholderPath, "pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorWood");
                    }
                }
                else
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return BaseImagePath.Replace(placeholderPath, "pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesM");
                    }
                }
            }
            else
            {
                if (GLOBAL_STATE.FRAME_HOST_TYPE != default)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return BaseImagePath.Replace(placeholderPath, "pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorMetal");
                    }
                    else
                    {
                        return BaseImagePath.Replace(placeholderPath, "pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorWood");
                    }
                }
                else
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        // For example, .../Resources\Images\Tabs\CNC\ becomes
                        // .../Resources\ImagesM\Tabs\CNC\ here.
                        return BaseImagePath.Replace(placeholderPath, "pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesM");
                    }
                }
            }

            // Reached only when FRAME_HOST_TYPE is default and the tool is not steel.
            return BaseImagePath;
        }

        /// <summary>
        /// Same naming scheme for the 2D inner image: variant "A" gives
        /// &lt;path&gt;&lt;stem&gt;_2D_A.png, and a blank parameter gives
        /// &lt;path&gt;&lt;stem&gt;_2D.png.
        /// </summary>
        private void SetPrimaryImage(string parameter)
        {
            if (!String.IsNullOrWhiteSpace(parameter))
            {
                this.TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D_" + parameter + ".png";
            }
            else
            {
                this.TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D.png";
            }
        }

        /// <summary>
        /// Command used for MouseEntering tab Event
        /// </summary>
        [XmlIgnore]
        public ICommand MouseEnterCommand
        {
            // Created on first read and cached after that; assigning a value replaces the cached
            // command.
            get => _mouseEnterCommand ??= new RelayCommandWithRS(
                param => MouseEnter(param)
            );
            set => _mouseEnterCommand = value;
        }


        /// <summary>
        /// Command used for MouseLeaving tab Event
        /// </summary>
        [XmlIgnore]
        public ICommand MouseLeaveCommand
        {
            // Also created lazily on first read; assigning a value replaces it.
            get => _mouseLeaveCommand ??= new RelayCommandWithRS(
                param => MouseLeave(param)
            );
            set => _mouseLeaveCommand = value;
        }

        /// <summary>
        /// Only a UiGroupCaption argument changes the images; null or any other type leaves them as
        /// they are. Each blank image name falls back to the plain file, so a caption with only
        /// DisplayImage set still resets the 3D image to its default.
        /// </summary>
        private void MouseEnter(object param)
        {
            // Any exception while building or assigning the image paths is swallowed, so hovering
            // never throws out of the command.
            try
            {
                if (param != null)
                {
                    if (param is UiGroupCaption group)
                    {
                        if (!String.IsNullOrWhiteSpace(group.DisplayImage))
                        {
                            SetPrimaryImage(group.DisplayImage);
                        }
                        else
                        {
                            SetPrimaryImage("");
                        }

                        if (!String.IsNullOrWhiteSpace(group.DisplayImageSecondary))
                        {
                            SetSecondaryImage(group.DisplayImageSecondary);
                        }
                        else
                        {
                            SetSecondaryImage("");
                        }
                    }
                }
            }
            catch { }          
        }

        /// <summary>
        /// Ignores the argument and restores both plain images, undoing whatever MouseEnter set.
        /// </summary>
        private void MouseLeave(object param)
        {
            this.SetDefaultImages();
        }
    }
}
