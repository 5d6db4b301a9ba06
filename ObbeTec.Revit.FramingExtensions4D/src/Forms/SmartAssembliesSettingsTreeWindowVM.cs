/*
 * Builds the settings tree for smart assemblies and keeps each tab's preview images matched to the
 * current settings. The constructor hooks SettingsChangeed to change events on the settings object
 * and several of its parts, then builds four tree nodes of tab providers. Each time one of those
 * events fires, SettingsChangeed walks every tab of every node and, through reflection, calls its
 * public RefreshTabImages method with the settings. Each provider builds an image file name from a
 * base name plus suffix letters picked by settings flags, and assigns it to its inner or side
 * image. TreeNodeInfoVM is a separate holder of a display name, images and a tag.
 */
using ObbeTec.CommonControls.UI.TreeConfiguration.Classes;
using ObbeTec.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using ObbeTec.CommonControls.UI.TreeConfiguration.Classes.Rows;
using ObbeTec.Revit.Common.Forms.MvvmObservable;
using ObbeTec.Revit.FramingDimensioning.BusinessLogic.Utils;
using ObbeTec.Revit.FramingExtensions4D.FramingJoins;
using ObbeTec.Revit.FramingExtensions4D.Forms;
using ObbeTec.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using ObbeTec.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;
using ObbeTec.Revit.MenuBuilder.Forms.Extensions;
using ObbeTec.Wpf.Extensions.ObservableCollections;
using Ac.Mui;
using Autodesk.Revit.DB;
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using ObbeTec.Revit.FramingExtensions4D.Forms.SmartAssemblies;
using ObbeTec.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure;
using ObbeTec.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations;

namespace ObbeTec.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Plain data holder whose constructor fills every field from its arguments; IsVisible starts
    /// true and is not set by the constructor.
    /// </summary>
    public class TreeNodeInfoVM
    {
        public string PreviewResourceImage
        {
            get { return _previewResourceImage; }
            set { _previewResourceImage = value; }
        }

        public bool IsVisible { get => _isVisible; set => _isVisible = value; }
        private bool _isVisible = true;

        private string _displayName;
        public string DisplayName
        {
            get { return _displayName; }
            set { _displayName = value; }
        }

        private string _resourceImage;
        public string ResourceImage
        {
            get { return _resourceImage; }
            set { _resourceImage = value; }
        }

        /// <summary>
        /// Starts as an empty string but the constructor always overwrites it with the tag
        /// argument.
        /// </summary>
        public string TAG = "";
        private string _previewResourceImage;

        public TreeNodeInfoVM(string name, string imageResource, string tag,string previewImageResource)
        {
            _displayName = name;
            _resourceImage = imageResource;
            _previewResourceImage = previewImageResource;
            TAG = tag;
        }
    }

    /// <summary>
    /// View model for the tree window: owns the settings instance, the four tree nodes and the
    /// refresh that keeps tab images in step with the settings.
    /// </summary>
    public class SmartAssembliesTreeWindowVM :TreeWindowVM
    {
        public Document ProjectDocument { get; set; }

        /// <summary>
        /// This is the object handed to every RefreshTabImages call; the constructor replaces the
        /// default instance with the one passed in.
        /// </summary>
        public SmartAssembliesSettingsVM SAS { get => _sas; set => _sas = value; }
        private SmartAssembliesSettingsVM _sas = new SmartAssembliesSettingsVM();

        /// <summary>
        /// The same settings object goes to the base class and to this class; the event aggregator,
        /// null by default, is stored on the settings before any handlers are attached.
        /// </summary>
        public SmartAssembliesTreeWindowVM(SmartAssembliesSettingsVM sas, Prism.Events.IEventAggregator eventAggregator = null) : base(sas)
        {
            sas._eventAggregator = eventAggregator;
            _sas = sas;
            _sas.PropertyChanged += SettingsChangeed;

            // If MainElementPriorities or its Priorities is null, the exception is swallowed and
            // construction continues without this subscription.
            try
            {
                _sas.MainElementPriorities.Priorities.ItemPropertyChanged += SettingsChangeed;
            }
            catch 
            {}

            // These changes go to the visibility object's own handler, not to this class's
            // SettingsChangeed, so they do not trigger a tab image refresh here.
            _sas.VisibilityMainElement.PropertyChanged += _sas.VisibilityMainElement.SettingsChangeed;
            _sas.VisibilityMainElement.PropertyChanged += _sas.VisibilityMainElement.SettingsChangeed;
            _sas.MainElementSplitOnEquality.PropertyChanged += SettingsChangeed;

            // Only the priority items present at this moment receive the handler; selecting a
            // different item then refreshes the priority tab's side image.
            _sas.DimesnionPrioritys.Priority.ForEach(x => { x.PropertyChanged += SettingsChangeed; });

            _sas.DimesnionPrioritys.NotePositioningSettings.PropertyChanged += SettingsChangeed;

            // Nodes are built after the handlers are attached, and InitTreeNodes ends with one
            // refresh so the tabs show images for the current settings from the start.
            InitTreeNodes();
        }

        
        /// <summary>
        /// Creates the tab providers and groups them into nodes; the order of the Add calls sets
        /// the order of TreeNodes: main geometry with six tabs, smart dimensions, dimensioning
        /// priority, then note positioning.
        /// </summary>
        private void InitTreeNodes()
        {

            CommonDimensioningInViewTabProvider cdiViewT = new CommonDimensioningInViewTabProvider();

            DimensioningRulesTabProvider dimRuleT = new DimensioningRulesTabProvider();

            NonStandartCutsTabProvider nonStCutT = new NonStandartCutsTabProvider();
            StandartCutsTabProvider stCutT = new StandartCutsTabProvider();

            OpeningsTabProvider openT = new OpeningsTabProvider();

            MeSlitOnEqualityTabProvider meSlitT = new MeSlitOnEqualityTabProvider();


            // Arguments are the node's display name, its tabs in display order and a tag string;
            // the node image is then set as a pack URI into this assembly's resources.
            TreeViewNodeProvider mainGeometryNode = new TreeViewNodeProvider("Main Element Geometry", new ObservableCollectionEx<ITreeViewTabProvider>
            {
                cdiViewT,
                dimRuleT,
                nonStCutT,
                stCutT,
                openT,
                meSlitT
            }, "MainElementGeometry");
            mainGeometryNode.ImageResourceName = "pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\MainGeometry.png";

            SmartDimensioningTabProvider smartDimT = new SmartDimensioningTabProvider();
            TreeViewNodeProvider smartDimensions = new TreeViewNodeProvider("Smart Dimensions", new ObservableCollectionEx<ITreeViewTabProvider>
            {
                smartDimT
            }, "SmartDimensions");
            smartDimensions.ImageResourceName = "pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\SmartDimensions.png";



            TreeNodes.Add(mainGeometryNode);
            TreeNodes.Add(smartDimensions);




            DimensionPriorityTabProvider dPriotrtyT = new DimensionPriorityTabProvider();
            TreeViewNodeProvider dimPriority = new TreeViewNodeProvider("Dimensioning Priority & Notes", new ObservableCollectionEx<ITreeViewTabProvider>
            {
                dPriotrtyT,
            }, "DimPriority");
            dimPriority.ImageResourceName = "pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\DimensioningPriority.png";


            NotePositioningTabProvider npT = new NotePositioningTabProvider();
            TreeViewNodeProvider notePositioning = new TreeViewNodeProvider("Note Positioning", new ObservableCollectionEx<ITreeViewTabProvider>
            {
                npT,
            }, "DimPriority");
            notePositioning.ImageResourceName = "pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\NotePositioning.png";


            TreeNodes.Add(dimPriority);
            TreeNodes.Add(notePositioning);

            // Null sender and arguments are fine because SettingsChangeed reads neither; it only
            // needs TreeNodes and SAS.
            SettingsChangeed(null, null);
        }

        /// <summary>
        /// Uses reflection, so any tab type that declares a public RefreshTabImages taking the
        /// settings takes part without a shared interface; tabs without such a method are skipped.
        /// </summary>
        public void SettingsChangeed(object? sender, PropertyChangedEventArgs e)
        {
            try
            {
                foreach (TreeViewNodeProvider item in TreeNodes)
                {
                    foreach (var tab in item.TabsProvider)
                    {
                        // The per-tab try keeps one failing tab, for example one whose method has
                        // a different signature, from stopping the refresh of the remaining tabs.
                        try
                        {
                            // Lookup is by name only; if a type had more than one overload,
                            // GetMethod would throw AmbiguousMatchException, which the catch below
                            // absorbs.
                            var method = tab.GetType().GetMethod("RefreshTabImages");
                            if (method != null)
                            {
                                method.Invoke(tab, new object[] { SAS });
                            }
                        }
                        catch
                        {
                            
                        }
                    }
                }
            }
            catch
            {}
        }
    }

    /// <summary>
    /// Tab whose inner image is fixed, while its side image changes with the currently selected
    /// dimensioning priority item.
    /// </summary>
    public class DimensionPriorityTabProvider : TreeViewTabProviderBase
    {
        public DimensionPriorityTabProvider()
        {
            TAG = "DimensioningPriority";
            DisplayName = "Dimensioning Priority and Notes";
            TabOutterImage = "pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\DimensionPrioritySide.png";
            TabInnerImage = "pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tabs\\DimensioningPriority.png";
        }

        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                // Example: a selected Square item gives DimensionPrioritySideTD.png; with no
                // selection, or an item type not listed below, the plain DimensionPrioritySide.png
                // is used.
                string filprefix = "DimensionPrioritySide";
                try
                {
                    // List Find returns the first selected item, or null when none is selected,
                    // which leaves the base name unchanged.
                    var pr = settings.DimesnionPrioritys.Priority.Find(x => x.IsSelected);
                    
                    if (pr!=null)
                    {
                        switch (pr.Item)
                        {
                            // Both horizontal item types share the same HE image.
                            case DimensionableItemType.DoubleHorizontal:
                            case DimensionableItemType.HorizontalEnds:
                                filprefix += "HE";
                                break;
                            case DimensionableItemType.DoubleVertical:
                                filprefix += "OO";
                                break;
                            case DimensionableItemType.HorizontalHorizontal:
                                filprefix += "HH";
                                break;
                            case DimensionableItemType.Square:
                                filprefix += "TD";
                                break;
                            case DimensionableItemType.SimpleCorners:
                                filprefix += "SC";
                                break;
                            case DimensionableItemType.WoodSlatCorners:
                                filprefix += "WS";
                                break;
                            case DimensionableItemType.NotchedCorners:
                                filprefix += "NC";
                                break;
                            case DimensionableItemType.PostCorners:
                                filprefix += "PC";
                                break;
                            case DimensionableItemType.ReinforcedBelt:
                                filprefix += "RB";
                                break;
                        }
                    }
                }
                catch (Exception)
                {
                }

                // Runs even when the lookup above threw, because that failure is caught inside, so
                // the tab falls back to the base side image.
                TabOutterImage = "pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\" + filprefix + ".png";
            }
            catch
            {}
        }
    }

    /// <summary>
    /// Tab whose inner image reflects which note underline sides are enabled and whether dimension
    /// corners are joined.
    /// </summary>
    public class NotePositioningTabProvider : TreeViewTabProviderBase
    {
        public NotePositioningTabProvider()
        {
            TAG = "NotesPositioning";
            DisplayName = "Note Positioning";
            TabOutterImage = "pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\NotePositioningSide.png";
        }
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string filprefix = "NotePositioning";
                // Side letters are added only while underlines are on, always in the order T, B,
                // L, R; top and right give NotePositioningTR.png.
                if (settings.DimesnionPrioritys.NotePositioningSettings.PutNoteUnderlines)
                {
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineTop)
                    {
                        filprefix += "T";
                    }
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineBottom)
                    {
                        filprefix += "B";
                    }
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineLeft)
                    {
                        filprefix += "L";
                    }
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineRight)
                    {
                        filprefix += "R";
                    }
                }

                // Corner joining is checked independently of underlines: underlines off with
                // joined corners gives NotePositioningC.png.
                if (settings.DimesnionPrioritys.NotePositioningSettings.JoinDimensionCorners)
                {
                    filprefix += "C";
                }
                filprefix += ".png";
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + filprefix;
            }
            catch
            {}
        }
    }

    public class OpeningsSettings
    {
        private string CurrentNode = "Main";
        private string CurrentTab = "InView";

        public OpeningsSettings()
        {
        }
    }

    #region TabsProviders

    /// <summary>
    /// Tab whose inner image shows which main element faces have dimensioning priority.
    /// </summary>
    public class CommonDimensioningInViewTabProvider : TreeViewTabProviderBase
    {
        public CommonDimensioningInViewTabProvider()
        {
            TAG = "CommonDimensioningInView";
            DisplayName = "Common Dimensioning in View";

            TabOutterImage = "pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\CommonDimensioningSide.png";
        }

        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string filprefix = "CommonDimensioning";
                // Letters follow the fixed order F, S, B; front and back enabled give
                // CommonDimensioningFB.png, and none enabled gives CommonDimensioning.png.
                if (settings.MainElementPriorities.Front())
                {
                    filprefix += "F";
                }
                if (settings.MainElementPriorities.Side())
                {
                    filprefix += "S";
                }
                if (settings.MainElementPriorities.Back())
                {
                    filprefix += "B";
                }
                filprefix += ".png";
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + filprefix;

            }
            catch
            { }
        }
    }

    public class DimensioningRulesTabProvider : TreeViewTabProviderBase
    {
        public DimensioningRulesTabProvider()
        {
            TAG = "DimensioningRules";
            DisplayName = "Dimensioning Rules";
            TabOutterImage = "pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\DimensioningRulesSide.png";
        }
        /// <summary>
        /// Appends TL or NS according to the positioning rule; any other rule value leaves the base
        /// name DimensioningRules.png.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string filprefix = "DimensioningRules";
                if (settings.PositioningRule == DimensionPositioningRules.TopLeftDimensionPositioning)
                {
                    filprefix += "TL";
                }
                if (settings.PositioningRule == DimensionPositioningRules.NearSideDimensionPositioning)
                {
                    filprefix += "NS";
                }
                filprefix += ".png";
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + filprefix;
            }
            catch
            { }
        }
    }



    public class NonStandartCutsTabProvider : TreeViewTabProviderBase
    {
        public NonStandartCutsTabProvider()
        {
            TAG = "NonStandartCuts";
            DisplayName = "NonStandardCuts";
            TabOutterImage = "pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\NonStandartCutsSide.png";

        }
        /// <summary>
        /// Positioning suffix comes first, then J when non-standard cuts are joined; near side with
        /// joining gives NonStandartCutsNSJ.png.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string filprefix = "NonStandartCuts";
                if (settings.PositioningRule == DimensionPositioningRules.TopLeftDimensionPositioning)
                {
                    filprefix += "TL";
                }
                else
                if (settings.PositioningRule == DimensionPositioningRules.NearSideDimensionPositioning)
                {
                    filprefix += "NS";
                }

                if (settings.JoinNonStandartCuts)
                {
                    filprefix += "J";
                }
                filprefix += ".png";
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + filprefix;
            }
            catch
            { }
        }
    }

    public class StandartCutsTabProvider : TreeViewTabProviderBase
    {
        public StandartCutsTabProvider()
        {
            TAG = "StandartCuts";
            DisplayName = "StandardCuts";
            TabOutterImage = "pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\StandartCutsSide.png";

        }
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string filprefix = "StandartCuts";
                if (settings.PositioningRule == DimensionPositioningRules.TopLeftDimensionPositioning)
                {
                    filprefix += "TL";
                }
                else
                if (settings.PositioningRule == DimensionPositioningRules.NearSideDimensionPositioning)
                {
                    filprefix += "NS";
                }

                // Joining all cuts takes precedence, so with both flags set only JALL is added;
                // top-left with both gives StandartCutsTLJALL.png, never a name ending in JALLJ.
                if (settings.JoinStandartAndNonStandartCuts)
                {
                    filprefix += "JALL";
                }
                else
                if (settings.JoinStandartCuts)
                {
                    filprefix += "J";
                }
                filprefix += ".png";
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + filprefix;
            }
            catch
            { }
        }
    }



    public class OpeningsTabProvider : TreeViewTabProviderBase
    {
        public OpeningsTabProvider()
        {
            TAG = "Openings";
            DisplayName = "Openings";
            TabOutterImage = "pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\OpeningsSide.png";
        }
        /// <summary>
        /// Builds the name from three independent choices in fixed order: positioning rule, joining
        /// openings in one line, and the DO or DC threshold suffix.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string filprefix = "Openings";
                if (settings.PositioningRule == DimensionPositioningRules.TopLeftDimensionPositioning)
                {
                    filprefix += "TL";
                }
                else
                if (settings.PositioningRule == DimensionPositioningRules.NearSideDimensionPositioning)
                {
                    filprefix += "NS";
                }
                if (settings.JoinOpeningsInOneLine)
                {
                    filprefix += "J";
                }
                // Strictly greater than 4 gives DO; a value of exactly 4 or less gives DC.
                // Example: near side, joined, value 10 gives OpeningsNSJDO.png.
                if (settings.CutIsOpeningIfBiggerThen > 4)
                {
                    filprefix += "DO";
                }
                else
                {
                    filprefix += "DC";
                }
                filprefix += ".png";
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + filprefix;
            }
            catch
            { }
        }
    }

    public class MeSlitOnEqualityTabProvider : TreeViewTabProviderBase
    {
        public MeSlitOnEqualityTabProvider()
        {
            TAG = "MESlitOnEquality";
            DisplayName = "Split Dimensions on Equality";
            TabOutterImage = "pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\JointDimensionsSide.png";
        }
        /// <summary>
        /// Refreshed through the MainElementSplitOnEquality subscription; when splitting on
        /// equality is on the name becomes JointDimensionsJ.png, otherwise JointDimensions.png.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string filprefix = "JointDimensions";
                if (settings.MainElementSplitOnEquality.SplitDimensionsOnEquality)
                {
                    filprefix += "J";
                }
                filprefix += ".png";
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + filprefix;
            }
            catch
            { }
        }
    }

    /// <summary>
    /// Tab whose display name comes from the localization lookup and whose images are all fixed in
    /// the constructor.
    /// </summary>
    public class SmartDimensioningTabProvider : TreeViewTabProviderBase
    {
        public SmartDimensioningTabProvider()
        {
            TAG = "SmartDimensioningTabTemplate";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionSmartDimensions");

            TabOutterImage = "pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\SmartDimensionsSide.png";
            TabInnerImage = "pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tabs\\SmartDimensionsBottom.png";


        }

        /// <summary>
        /// Kept with an empty body so the reflective refresh finds it and leaves this tab's images
        /// as the constructor set them.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
        }
    }

    #endregion
}
