/*
 * Builds and applies the captions, icons, preview-image keys and visibility flags for the nodes of
 * a framing-settings tree, one TreeNodeInfoVM per node. Field initializers give every instance a
 * default wall layout; the parameterless constructor adjusts captions from global state, and the
 * static factories start from that and overwrite properties for floor, roof, log, nailer, siding,
 * vertical siding and batten layouts. The siding and batten factories chain on each other:
 * GetLogInfo feeds GetSidingInfo, which feeds GetVerticalSidingInfo and GetBattenInfo, so later
 * overrides win. SetTo copies a prepared set either into another instance or onto live tree tabs
 * matched by their TAG. GetPreviewImage and SetTabNames then use the configuration type Ct to pick
 * preview keys and to rename rule-parameter tabs.
 */
using System;
using System.Linq;
using System.Text;

namespace ObbeTec.Revit.FramingExtensions4D.Forms
{
    using DataClasses = ObbeTec.Revit.FramingExtensions4D.Classes.DataClasses;

    /// <summary>
    /// Holds one node descriptor per tree entry plus the host type and configuration type that the
    /// preview and naming logic branch on.
    /// </summary>
    public class TreeNodesInfoVM
    {
        /// <summary>
        /// WPF pack URI into this assembly's tree image folder; every icon path is this prefix plus
        /// a relative path with backslash subfolders, e.g. TREE_RESOURCE_PATH +
        /// "FloorFrame\\Ridge.png".
        /// </summary>
        private const string TREE_RESOURCE_PATH = "pack://application:,,,/ObbeTec.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\";

        /// <summary>
        /// Has no initializer, so until a factory or SetTo assigns it, it holds the enum's default
        /// value.
        /// </summary>
        private DataClasses.DefaultConfig.Config.ConfigurationType ct;
        /// <summary>
        /// Host type of the tree; it is backed by _ft, declared further down, whose initial value
        /// is FloorFrame. GetPreviewImage reads it to decide whether Wood configurations get the
        /// "Floor" prefix.
        /// </summary>
        public DataClasses.FrameHostType Ft
        {
            get { return _ft; }
            set { _ft = value; }
        }

        /// <summary>
        /// Configuration type; it selects the prefix in GetPreviewImage and is passed to
        /// StudTypeUtilities through GetTabName. Each factory sets it explicitly after
        /// construction.
        /// </summary>
        public DataClasses.DefaultConfig.Config.ConfigurationType Ct
        {
            get { return ct; }
            set { ct = value; }
        }

        /// <summary>
        /// Each node property wraps a field built by a field initializer; the setters exist so
        /// SetTo(TreeNodesInfoVM) can replace the whole node set of another instance in one pass.
        /// </summary>
        public TreeNodeInfoVM CommonSettings
        {
            get { return _commonSettings; }
            set { _commonSettings = value; }
        }

        public TreeNodeInfoVM WallFraming
        {
            get { return _wallFraming; }
            set { _wallFraming = value; }
        }

        public TreeNodeInfoVM WindowFraming
        {
            get { return _windowFraming; }
            set { _windowFraming = value; }
        }

        public TreeNodeInfoVM DoorFraming
        {
            get { return _doorFraming; }
            set { _doorFraming = value; }
        }


        public TreeNodeInfoVM OpeningFraming
        {
            get { return _openingFraming; }
            set { _openingFraming = value; }
        }


        public TreeNodeInfoVM LConnection
        {
            get { return _lConnection; }
            set { _lConnection = value; }
        }


        public TreeNodeInfoVM TConnection
        {
            get { return _tConnection; }
            set { _tConnection = value; }
        }


        public TreeNodeInfoVM FConnection
        {
            get { return _fConnection; }
            set { _fConnection = value; }
        }


        public TreeNodeInfoVM VConnection
        {
            get { return _vConnection; }
            set { _vConnection = value; }
        }


        public TreeNodeInfoVM Ridge
        {
            get { return _ridge; }
            set { _ridge = value; }
        }


        /// <summary>
        /// Feeds both the tab tagged "Nogging" and the tab tagged "Bridging" in SetTo, so both get
        /// this node's caption, icon and visibility.
        /// </summary>
        public TreeNodeInfoVM Nogging
        {
            get { return _nogging; }
            set { _nogging = value; }
        }


        /// <summary>
        /// Feeds both the "Nogging2" and the "Bridging2" tabs in SetTo.
        /// </summary>
        public TreeNodeInfoVM Nogging2
        {
            get { return _nogging2; }
            set { _nogging2 = value; }
        }


        public TreeNodeInfoVM VerticalNogging
        {
            get { return _verticalNogging; }
            set { _verticalNogging = value; }
        }


        public TreeNodeInfoVM CutOpenings
        {
            get { return _cutOpenings; }
            set { _cutOpenings = value; }
        }


        public TreeNodeInfoVM HorAdditionalElements
        {
            get { return _horAdditionalElements; }
            set { _horAdditionalElements = value; }
        }


        /// <summary>
        /// Matched to the tree tab whose TAG is "VerHoleElements", not the property name.
        /// </summary>
        public TreeNodeInfoVM VertHolesElements
        {
            get { return _vertHolesElements; }
            set { _vertHolesElements = value; }
        }


        public TreeNodeInfoVM DetailsOnStud
        {
            get { return _detailsOnStud; }
            set { _detailsOnStud = value; }
        }


        public TreeNodeInfoVM DetailsOnHorElements
        {
            get { return _detailsOnHorElements; }
            set { _detailsOnHorElements = value; }
        }


        public TreeNodeInfoVM VerAdditionalElements
        {
            get { return _verAdditionalElements; }
            set { _verAdditionalElements = value; }
        }


        public TreeNodeInfoVM Brace
        {
            get { return _brace; }
            set { _brace = value; }
        }

        /// <summary>
        /// Construction order is: field initializers, then the parameterless constructor body
        /// (through : this()), then this body. mt defaults to Wood, so callers that omit it never
        /// get the steel relabeling below.
        /// </summary>
        public TreeNodesInfoVM(
            DataClasses.FrameHostType ft,
            Autodesk.Revit.DB.Structure.StructuralMaterialType mt = Autodesk.Revit.DB.Structure.StructuralMaterialType.Wood)
            : this()
        {
            // Set first, but for non-wall hosts the SetTo call below overwrites it with the
            // factory's Ft.
            Ft = ft;
            switch (ft)
            {
                // GetRoofInfo builds a separate instance through the parameterless constructor (so
                // this does not recurse) and SetTo then replaces every node property of this
                // instance with that instance's nodes, along with its Ct and Ft.
                case DataClasses.FrameHostType.RoofFrame:
                    GetRoofInfo().SetTo(this);
                    break;
                // A negated pattern: FloorFrame and every other value that is neither RoofFrame
                // (handled above) nor WallFrame receive the floor layout. Because SetTo also
                // copies Ft, Ft ends as FloorFrame for all of them, and Ct ends as Wood.
                case not DataClasses.FrameHostType.WallFrame:
                    GetFloorInfo().SetTo(this);
                    break;
                // WallFrame keeps the defaults from the field initializers and the parameterless
                // constructor.
                default:
                    break;
            }

            // Runs after the layout copy, so the bridging icon, TAG and preview key land on the
            // nodes installed by SetTo, not on the discarded ones.
            if (mt == Autodesk.Revit.DB.Structure.StructuralMaterialType.Steel)
            {
                _nogging.ResourceImage = TREE_RESOURCE_PATH + "Bridging.png";
                _nogging.TAG = "Bridging";
                _nogging.PreviewResourceImage = "Bridging";

                _nogging2.ResourceImage = TREE_RESOURCE_PATH + "Bridging.png";
                _nogging2.TAG = "Bridging";
            }

            // Outside the steel check, so it applies to every host and material; for floors and
            // roofs it replaces the "FloorBridging"/"RoofBridging" key that the factory had
            // produced by prefixing.
            _nogging2.PreviewResourceImage = "Bridging";
            // Runs last for non-wall hosts; enum ToString gives the member name, so RoofFrame
            // yields TREE_RESOURCE_PATH + "RoofFrame\\Noging.png". This replaces the steel
            // Bridging.png icon as well, while the TAG and preview key set above stay "Bridging".
            switch (ft)
            {
                case not DataClasses.FrameHostType.WallFrame:
                    {
                        string path = ft.ToString();
                        _nogging.ResourceImage = TREE_RESOURCE_PATH + path + "\\Noging.png";
                        _nogging2.ResourceImage = TREE_RESOURCE_PATH + path + "\\ContinuousNoging.png";
                    }
                    break;
            }
        }

        /// <summary>
        /// Backing field for Ft; instances made with the parameterless constructor report
        /// FloorFrame until a factory assigns Ft.
        /// </summary>
        private DataClasses.FrameHostType _ft = DataClasses.FrameHostType.FloorFrame;

        #region MAIN

        /// <summary>
        /// The node fields below are created fresh for every instance, including the temporary ones
        /// built by the factories, and their captions are looked up through
        /// FramingLocalizationUtils at that moment; the constructors and factories then overwrite
        /// individual properties.
        /// </summary>
        private TreeNodeInfoVM _commonSettings = new TreeNodeInfoVM(
           Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionCommonSettings"),
           TREE_RESOURCE_PATH + "Common_Settings.png",
           "CommonSettings", "WallFrame");


        /// <summary>
        /// Its literal caption is always replaced in the parameterless constructor by a caption
        /// composed from global state.
        /// </summary>
        private TreeNodeInfoVM _wallFraming = new TreeNodeInfoVM(
            "Wall Framing",
            TREE_RESOURCE_PATH + "Common_Settings.png",
            "WallFraming", "OpeningFrame");

        private TreeNodeInfoVM _windowFraming = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionWindowFraming"),
            TREE_RESOURCE_PATH + "Window_Framing.png",
            "WindowFraming", TREE_RESOURCE_PATH + "Window_Framing.png"
            );


        private TreeNodeInfoVM _doorFraming = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionDoorFraming"),
            TREE_RESOURCE_PATH + "Door_Framing.png",
            "DoorFraming", "DoorFraming");

        private TreeNodeInfoVM _openingFraming = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionOpeningFraming"),
            TREE_RESOURCE_PATH + "Opening_Framing.png",
            "OpeningFraming", "OpeningFrame");

        private TreeNodeInfoVM _lConnection = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionLConnection"),
            TREE_RESOURCE_PATH + "L_Connections.png",
            "LConnection", "OpeningFrame");

        private TreeNodeInfoVM _tConnection = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionTConnection"),
            TREE_RESOURCE_PATH + "T_Connections.png",
            "TConnection", "OpeningFrame");

        /// <summary>
        /// The parameterless constructor later replaces this caption with the one from the
        /// "globalCaptionFConnection" key.
        /// </summary>
        private TreeNodeInfoVM _fConnection = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionFreeEndConnection"),
            TREE_RESOURCE_PATH + "Free_End_Connection.png",
            "FConnection", "OpeningFrame");

        private TreeNodeInfoVM _vConnection = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionVConnectionTree"),
            TREE_RESOURCE_PATH + "V_Connections.png",
            "VConnection", "OpeningFrame");

        private TreeNodeInfoVM _ridge = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionRidgeStud"),
            TREE_RESOURCE_PATH + "Ridge.png",
            "Ridge", "OpeningFrame");
        #endregion

        #region NOGGING

        /// <summary>
        /// The two nogging nodes are the ones the parameterized constructor relabels for steel and
        /// re-points to host-specific icons for floors and roofs.
        /// </summary>
        private TreeNodeInfoVM _nogging = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionNogging1"),
            TREE_RESOURCE_PATH + "Noging.png",
            "Nogging", "Nogging");


        private TreeNodeInfoVM _nogging2 = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionNogging2"),
            TREE_RESOURCE_PATH + "Noging.png",
            "Nogging", "Bridging");


        /// <summary>
        /// This node and the ones that follow it all pass "Nogging" in the third position; they are
        /// still separate objects, each later addressed through its own property.
        /// </summary>
        private TreeNodeInfoVM _verticalNogging = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree"),
            TREE_RESOURCE_PATH + "SecondaryNoging.png",
            "Nogging", "SecondaryNoggingNotAlternating");

        private TreeNodeInfoVM _cutOpenings = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("tabHorizontalServiceHoles"),
            TREE_RESOURCE_PATH + "CutOpenings.png",
            "Nogging", "HorizontalServiceHoles");


        private TreeNodeInfoVM _horAdditionalElements = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("treeHorizontalAdditionalElements"),
            TREE_RESOURCE_PATH + "AddHor.png",
            "Nogging", "AddHorElement");

        private TreeNodeInfoVM _vertHolesElements = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("tabVerticalServiceHoles"),
            TREE_RESOURCE_PATH + "VerticalHoles.png",
            "Nogging", "AddVerHoles");

        /// <summary>
        /// Starts with the vertical-holes image; the floor and roof factories switch it to the
        /// DetailsOnHorizontal image.
        /// </summary>
        private TreeNodeInfoVM _detailsOnStud = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("tabDetailsOnStud"),
            TREE_RESOURCE_PATH + "VerticalHoles.png",
            "Nogging", "AddDetailsonHorizontal");

        private TreeNodeInfoVM _detailsOnHorElements = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("tabDetailsOnHorizontal"),
            TREE_RESOURCE_PATH + "DetailsOnHorizontal.png",
            "Nogging", "AddDetailsonHorizontal");


        private TreeNodeInfoVM _verAdditionalElements = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionAdditionalStud"),
            TREE_RESOURCE_PATH + "AddVer.png",
            "Nogging", "AddVerElement");



        /// <summary>
        /// Brace is hidden by the log and nailer layouts and, in the siding chain, shown or hidden
        /// by IsBraceVisible.
        /// </summary>
        private TreeNodeInfoVM _brace = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionBracing"),
            TREE_RESOURCE_PATH + "Bracing.png",
            "Brace", "Bracing");
        #endregion


        /// <summary>
        /// Runs after the field initializers on every instance; GetFloorInfo and GetRoofInfo call
        /// it directly, and the host-type constructor reaches it through : this().
        /// </summary>
        public TreeNodesInfoVM()
        {
            // Composes the caption as the host string from GLOBAL_STATE, a space and the localized
            // framing word, so it reflects whichever host is active globally at construction time,
            // not this instance's Ft.
            this._wallFraming.DisplayName = GLOBAL_STATE.GetFrameHostString() + " " + Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionFraming");

            // For roofs the composed caption is discarded in favour of a dedicated localized
            // caption.
            if (GLOBAL_STATE.IsRoof())
            {
                this._wallFraming.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionStudTopBottomPlateTreeNodeTextRoof");

            }
            // Re-reads the four connection captions; FConnection switches from the free-end key
            // used in its initializer to the "globalCaptionFConnection" key.
            LConnection.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionLConnection");
            TConnection.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionTConnection");
            VConnection.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionVConnectionTree");
            FConnection.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionFConnection");

        }


        /// <summary>
        /// Builds a wood floor layout without going through the host-type constructor, which is
        /// what lets that constructor call this method without recursing.
        /// </summary>
        public static TreeNodesInfoVM GetFloorInfo()
        {
            TreeNodesInfoVM info = new TreeNodesInfoVM();
            info.Ft = DataClasses.FrameHostType.FloorFrame;
            info.Ct = DataClasses.DefaultConfig.Config.ConfigurationType.Wood;

            // All icons move from the root image folder into the FloorFrame subfolder, e.g. Ridge
            // becomes TREE_RESOURCE_PATH + "FloorFrame\\Ridge.png".
            info.CommonSettings.ResourceImage = TREE_RESOURCE_PATH + "FloorFrame\\Common_Settings.png";
            info.WallFraming.ResourceImage = TREE_RESOURCE_PATH + "FloorFrame\\Wall_Framing.png";
            info.WindowFraming.ResourceImage = TREE_RESOURCE_PATH + "FloorFrame\\Window_Framing.png";
            info.DoorFraming.ResourceImage = TREE_RESOURCE_PATH + "FloorFrame\\Door_Framing.png";
            info.OpeningFraming.ResourceImage = TREE_RESOURCE_PATH + "FloorFrame\\Opening_Framing.png";
            info.LConnection.ResourceImage = TREE_RESOURCE_PATH + "FloorFrame\\L_Connections.png";
            info.TConnection.ResourceImage = TREE_RESOURCE_PATH + "FloorFrame\\T_Connections.png";
            info.FConnection.ResourceImage = TREE_RESOURCE_PATH + "FloorFrame\\Free_End_Connection.png";
            info.VConnection.ResourceImage = TREE_RESOURCE_PATH + "FloorFrame\\V_Connections.png";
            info.Ridge.ResourceImage = TREE_RESOURCE_PATH + "FloorFrame\\Ridge.png";
            info.Nogging.ResourceImage = TREE_RESOURCE_PATH + "FloorFrame\\Noging.png";
            info.Nogging2.ResourceImage = TREE_RESOURCE_PATH + "FloorFrame\\ContinuousNoging.png";
            info.VerticalNogging.ResourceImage = TREE_RESOURCE_PATH + "FloorFrame\\ContinuousNoging.png";
            info.Brace.ResourceImage = TREE_RESOURCE_PATH + "FloorFrame\\Bracing.png";
            info.HorAdditionalElements.ResourceImage = TREE_RESOURCE_PATH + "FloorFrame\\AddHor.png";
            info.VerAdditionalElements.ResourceImage = TREE_RESOURCE_PATH + "FloorFrame\\AddVer.png";
            info.CutOpenings.ResourceImage = TREE_RESOURCE_PATH + "FloorFrame\\CutOpenings.png";
            info.DetailsOnHorElements.ResourceImage = TREE_RESOURCE_PATH + "FloorFrame\\DetailsOnHorizontal.png";
            info.DetailsOnStud.ResourceImage = TREE_RESOURCE_PATH + "FloorFrame\\DetailsOnHorizontal.png";
            info.VertHolesElements.ResourceImage = TREE_RESOURCE_PATH + "FloorFrame\\VerticalHoles.png";

            // Assigned as a complete key, which is why CommonSettings is not in the prefix list
            // further down.
            info.CommonSettings.PreviewResourceImage = "FloorWallFrame";
            // Floor variants of the captions for additional elements, details and service holes.
            info.VerAdditionalElements.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionAdditionalStud");
            info.DetailsOnStud.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("tabDetailsOnStudFloor");
            info.DetailsOnHorElements.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor");
            info.CutOpenings.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor");
            info.VertHolesElements.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor");

            // Only these six flags are set here; every other node keeps the IsVisible value that
            // TreeNodeInfoVM's constructor gave it.
            info.WindowFraming.IsVisible = true;
            info.DoorFraming.IsVisible = false;
            info.Ridge.IsVisible = true;
            info.LConnection.IsVisible = false;
            info.TConnection.IsVisible = false;
            info.VConnection.IsVisible = false;

            info.Ridge.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor");

            // Each listed preview key gains the prefix; a node whose key was "OpeningFrame" ends
            // with "FloorOpeningFrame". GetPreviewImage uses the same "Floor" prefix for Wood
            // floors.
            string add = "Floor";
            info.WallFraming.PreviewResourceImage = add + info.WallFraming.PreviewResourceImage;
            info.WindowFraming.PreviewResourceImage = add + info.WindowFraming.PreviewResourceImage;
            info.DoorFraming.PreviewResourceImage = add + info.DoorFraming.PreviewResourceImage;
            info.OpeningFraming.PreviewResourceImage = add + info.OpeningFraming.PreviewResourceImage;
            info.LConnection.PreviewResourceImage = add + info.LConnection.PreviewResourceImage;
            info.TConnection.PreviewResourceImage = add + info.TConnection.PreviewResourceImage;
            info.FConnection.PreviewResourceImage = add + info.FConnection.PreviewResourceImage;
            info.VConnection.PreviewResourceImage = add + info.VConnection.PreviewResourceImage;
            info.Ridge.PreviewResourceImage = add + info.Ridge.PreviewResourceImage;
            info.Nogging.PreviewResourceImage = add + info.Nogging.PreviewResourceImage;
            info.Nogging2.PreviewResourceImage = add + info.Nogging2.PreviewResourceImage;
            info.VerticalNogging.PreviewResourceImage = add + info.VerticalNogging.PreviewResourceImage;
            // Brace is assigned its own value, so it keeps an unprefixed key; the
            // additional-element, hole and detail nodes are not touched either.
            info.Brace.PreviewResourceImage = info.Brace.PreviewResourceImage;
            return info;
        }

        /// <summary>
        /// Same steps as GetFloorInfo with the RoofFrame image folder and a "Roof" prefix; the
        /// caption keys reused here are the floor ones.
        /// </summary>
        public static TreeNodesInfoVM GetRoofInfo()
        {
            TreeNodesInfoVM info = new TreeNodesInfoVM();
            info.Ft = DataClasses.FrameHostType.RoofFrame;
            info.Ct = DataClasses.DefaultConfig.Config.ConfigurationType.Wood;

            info.CommonSettings.ResourceImage = TREE_RESOURCE_PATH + "RoofFrame\\Common_Settings.png";
            info.WallFraming.ResourceImage = TREE_RESOURCE_PATH + "RoofFrame\\Wall_Framing.png";
            info.WindowFraming.ResourceImage = TREE_RESOURCE_PATH + "RoofFrame\\Window_Framing.png";
            info.DoorFraming.ResourceImage = TREE_RESOURCE_PATH + "RoofFrame\\Door_Framing.png";
            info.OpeningFraming.ResourceImage = TREE_RESOURCE_PATH + "RoofFrame\\Opening_Framing.png";
            info.LConnection.ResourceImage = TREE_RESOURCE_PATH + "RoofFrame\\L_Connections.png";
            info.TConnection.ResourceImage = TREE_RESOURCE_PATH + "RoofFrame\\T_Connections.png";
            info.FConnection.ResourceImage = TREE_RESOURCE_PATH + "RoofFrame\\Free_End_Connection.png";
            info.VConnection.ResourceImage = TREE_RESOURCE_PATH + "RoofFrame\\V_Connections.png";
            info.Ridge.ResourceImage = TREE_RESOURCE_PATH + "RoofFrame\\Ridge.png";
            info.Nogging.ResourceImage = TREE_RESOURCE_PATH + "RoofFrame\\Noging.png";
            info.Nogging2.ResourceImage = TREE_RESOURCE_PATH + "RoofFrame\\ContinuousNoging.png";
            info.VerticalNogging.ResourceImage = TREE_RESOURCE_PATH + "RoofFrame\\ContinuousNoging.png";
            info.Brace.ResourceImage = TREE_RESOURCE_PATH + "RoofFrame\\Bracing.png";
            info.HorAdditionalElements.ResourceImage = TREE_RESOURCE_PATH + "RoofFrame\\AddHor.png";
            info.VerAdditionalElements.ResourceImage = TREE_RESOURCE_PATH + "RoofFrame\\AddVer.png";
            info.CutOpenings.ResourceImage = TREE_RESOURCE_PATH + "RoofFrame\\CutOpenings.png";
            info.DetailsOnHorElements.ResourceImage = TREE_RESOURCE_PATH + "RoofFrame\\DetailsOnHorizontal.png";
            info.DetailsOnStud.ResourceImage = TREE_RESOURCE_PATH + "RoofFrame\\DetailsOnHorizontal.png";
            info.VertHolesElements.ResourceImage = TREE_RESOURCE_PATH + "RoofFrame\\VerticalHoles.png";

            info.CommonSettings.PreviewResourceImage = "RoofWallFrame";
            info.VerAdditionalElements.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionAdditionalStud");
            info.DetailsOnStud.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("tabDetailsOnStudFloor");
            info.DetailsOnHorElements.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor");
            info.CutOpenings.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor");
            info.VertHolesElements.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor");

            info.WindowFraming.IsVisible = true;
            info.DoorFraming.IsVisible = false;
            info.Ridge.IsVisible = true;
            info.LConnection.IsVisible = false;
            info.TConnection.IsVisible = false;
            info.VConnection.IsVisible = false;

            info.Ridge.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor");

            // A key "DoorFraming" becomes "RoofDoorFraming". GetPreviewImage has no "Roof" prefix;
            // for Wood it uses "Floor" for every non-wall host.
            string add = "Roof";
            info.WallFraming.PreviewResourceImage = add + info.WallFraming.PreviewResourceImage;
            info.WindowFraming.PreviewResourceImage = add + info.WindowFraming.PreviewResourceImage;
            info.DoorFraming.PreviewResourceImage = add + info.DoorFraming.PreviewResourceImage;
            info.OpeningFraming.PreviewResourceImage = add + info.OpeningFraming.PreviewResourceImage;
            info.LConnection.PreviewResourceImage = add + info.LConnection.PreviewResourceImage;
            info.TConnection.PreviewResourceImage = add + info.TConnection.PreviewResourceImage;
            info.FConnection.PreviewResourceImage = add + info.FConnection.PreviewResourceImage;
            info.VConnection.PreviewResourceImage = add + info.VConnection.PreviewResourceImage;
            info.Ridge.PreviewResourceImage = add + info.Ridge.PreviewResourceImage;
            info.Nogging.PreviewResourceImage = add + info.Nogging.PreviewResourceImage;
            info.Nogging2.PreviewResourceImage = add + info.Nogging2.PreviewResourceImage;
            info.VerticalNogging.PreviewResourceImage = add + info.VerticalNogging.PreviewResourceImage;
            info.Brace.PreviewResourceImage = info.Brace.PreviewResourceImage;
            return info;
        }

        /// <summary>
        /// Starts from the wall-frame constructor with the default Wood material, whatever ft is
        /// passed, so there is no steel relabeling and Nogging2's preview key is "Bridging" before
        /// the overrides below. GetSidingInfo, and through it the vertical siding and batten
        /// factories, build on this result.
        /// </summary>
        public static TreeNodesInfoVM GetLogInfo(DataClasses.FrameHostType ft)
        {
            TreeNodesInfoVM info = new TreeNodesInfoVM(DataClasses.FrameHostType.WallFrame);
            // WoodLog makes GetPreviewImage use the "Log" prefix.
            info.Ct = DataClasses.DefaultConfig.Config.ConfigurationType.WoodLog;


            // Icons come from the Log subfolder, and most preview keys are set to complete Log
            // keys rather than prefixed.
            info.CommonSettings.ResourceImage = TREE_RESOURCE_PATH + "Log\\Common_Settings.png";
            info.CommonSettings.PreviewResourceImage = "LogWallFrame";
            info.WallFraming.ResourceImage = TREE_RESOURCE_PATH + "Log\\Wall_Framing.png";
            info.WindowFraming.ResourceImage = TREE_RESOURCE_PATH + "Log\\Window_Framing.png";
            info.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
            info.DoorFraming.ResourceImage = TREE_RESOURCE_PATH + "Log\\Door_Framing.png";
            info.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
            info.OpeningFraming.ResourceImage = TREE_RESOURCE_PATH + "Log\\Opening_Framing.png";
            info.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
            info.LConnection.ResourceImage = TREE_RESOURCE_PATH + "Log\\L_Connections.png";
            info.TConnection.ResourceImage = TREE_RESOURCE_PATH + "Log\\T_Connections.png";
            info.FConnection.ResourceImage = TREE_RESOURCE_PATH + "Log\\Free_End_Connection.png";
            info.VConnection.ResourceImage = TREE_RESOURCE_PATH + "Log\\V_Connections.png";
            info.Ridge.ResourceImage = TREE_RESOURCE_PATH + "Log\\Ridge.png";
            info.Nogging.PreviewResourceImage = "LogOpeningFrame";
            info.Nogging.ResourceImage = TREE_RESOURCE_PATH + "Log\\Noging.png";
            info.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            info.Nogging2.ResourceImage = TREE_RESOURCE_PATH + "Log\\Noging.png";
            info.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
            info.VerticalNogging.ResourceImage = TREE_RESOURCE_PATH + "Log\\SecondaryNoging.png";

            // A literal caption, not a localized one; GetSidingInfo replaces it.
            info.Nogging.DisplayName = "Wood Log";

            info.Brace.ResourceImage = TREE_RESOURCE_PATH + "Log\\Bracing.png";

            // The log layout shows all four connection nodes and both additional-element nodes,
            // and hides brace, ridge, service holes and details. GetSidingInfo re-enables some of
            // these afterwards.
            info.Brace.IsVisible = false;
            info.Ridge.IsVisible = false;
            info.LConnection.IsVisible = true;
            info.TConnection.IsVisible = true;
            info.VConnection.IsVisible = true;
            info.FConnection.IsVisible = true;
            info.CutOpenings.IsVisible = false;
            info.HorAdditionalElements.IsVisible = true;
            info.DetailsOnStud.IsVisible = false;
            info.VerAdditionalElements.IsVisible = true;
            info.VertHolesElements.IsVisible = false;
            info.DetailsOnHorElements.IsVisible = false;

            // Replaces the "LogOpeningFrame" key set for the door node above; the later assignment
            // is the one kept.
            info.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";

            info.LConnection.PreviewResourceImage = "LogOpeningFrame";
            info.TConnection.PreviewResourceImage = "LogOpeningFrame";
            info.FConnection.PreviewResourceImage = "LogOpeningFrame";
            info.VConnection.PreviewResourceImage = "LogOpeningFrame";

            // Overrides the Log\\Noging.png icon set for Nogging2 above with the root-folder
            // Noging.png.
            info.Nogging2.ResourceImage = TREE_RESOURCE_PATH + "Noging.png";
            return info;
        }



        /// <summary>
        /// Wall-frame base like GetLogInfo, but Ct comes from the caller, so preview prefixes and
        /// tab names follow cf.
        /// </summary>
        public static TreeNodesInfoVM GetNailerInfo(DataClasses.FrameHostType ft, DataClasses.DefaultConfig.Config.ConfigurationType cf)
        {
            TreeNodesInfoVM info = new TreeNodesInfoVM(DataClasses.FrameHostType.WallFrame);
            info.Ct = cf;


            // Icons come from the Nail subfolder; the preview keys keep their wall-frame values.
            info.CommonSettings.ResourceImage = TREE_RESOURCE_PATH + "Nail\\Common_Settings.png";
            info.CommonSettings.PreviewResourceImage = "NailerWallFrame";
            info.WallFraming.ResourceImage = TREE_RESOURCE_PATH + "Nail\\Wall_Framing.png";
            info.WindowFraming.ResourceImage = TREE_RESOURCE_PATH + "Nail\\Window_Framing.png";
            info.DoorFraming.ResourceImage = TREE_RESOURCE_PATH + "Nail\\Door_Framing.png";
            info.OpeningFraming.ResourceImage = TREE_RESOURCE_PATH + "Nail\\Opening_Framing.png";
            info.LConnection.ResourceImage = TREE_RESOURCE_PATH + "Nail\\L_Connections.png";
            info.TConnection.ResourceImage = TREE_RESOURCE_PATH + "Nail\\T_Connections.png";
            info.FConnection.ResourceImage = TREE_RESOURCE_PATH + "Nail\\Free_End_Connection.png";
            info.VConnection.ResourceImage = TREE_RESOURCE_PATH + "Nail\\V_Connections.png";
            info.Ridge.ResourceImage = TREE_RESOURCE_PATH + "Nail\\Ridge.png";
            info.Nogging.ResourceImage = TREE_RESOURCE_PATH + "Nail\\Noging.png";

            info.Nogging2.ResourceImage = TREE_RESOURCE_PATH + "Nail\\Noging.png";
            info.VerticalNogging.ResourceImage = TREE_RESOURCE_PATH + "Nail\\SecondaryNoging.png";

            info.Brace.ResourceImage = TREE_RESOURCE_PATH + "Nail\\Bracing.png";

            info.Brace.IsVisible = false;
            // Horizontal nogging visibility depends only on IsConcreteVisible.
            info.Nogging.IsVisible = IsHorizontalNoggingVisible(info.Ct); ;
            info.Nogging2.IsVisible = true;
            info.TConnection.IsVisible = false;
            info.DetailsOnStud.IsVisible = false;
            info.CutOpenings.IsVisible = false;

            info.HorAdditionalElements.IsVisible = true;
            info.VerAdditionalElements.IsVisible = true;
            info.VertHolesElements.IsVisible = false;
            info.DetailsOnHorElements.IsVisible = false;
            // TConnection was hidden a few lines above; this later assignment leaves it visible.
            info.TConnection.IsVisible = true;
            return info;
        }

        /// <summary>
        /// Built on GetSidingInfo (and so on GetLogInfo); the overrides here run after
        /// GetSidingInfo's host switch, so they replace the floor/roof flooring previews and icons
        /// as well.
        /// </summary>
        public static TreeNodesInfoVM GetVerticalSidingInfo(DataClasses.FrameHostType ft)
        {
            TreeNodesInfoVM info = GetSidingInfo(ft);

            // With VerticalSiding, GetPreviewImage prefixes keys with "VerticalSiding".
            info.Ct = DataClasses.DefaultConfig.Config.ConfigurationType.VerticalSiding;
            info.CommonSettings.PreviewResourceImage = "VerticalSidingWallFrame";
            info.OpeningFraming.PreviewResourceImage = "VerticalSidingOpeningFrame";
            info.FConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            info.LConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            info.TConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            info.DoorFraming.PreviewResourceImage = "VerticalSidingWallFraming_Bottom_Plate_Cut";

            info.Nogging2.ResourceImage = TREE_RESOURCE_PATH + "Noging.png";

            info.Nogging.PreviewResourceImage = "LogOpeningFrame";
            info.Nogging2.PreviewResourceImage = "LogOpeningFrame";

            // Two assignments in a row; the second, VerticalNoging.png, is the one kept.
            info.VerticalNogging.ResourceImage =
                TREE_RESOURCE_PATH + "VerticalSiding\\Noging.png";
            info.VerticalNogging.ResourceImage =
               TREE_RESOURCE_PATH + "VerticalSiding\\VerticalNoging.png";

            // CommonSettings shares the vertical nogging image for every host, including floors
            // and roofs, where GetSidingInfo had set a _Flooring icon.
            info.CommonSettings.ResourceImage =
              TREE_RESOURCE_PATH + "VerticalSiding\\VerticalNoging.png";

            return info;

        }

        /// <summary>
        /// Built on GetLogInfo; Ct becomes Siding, which GetPreviewImage still maps to the "Log"
        /// prefix.
        /// </summary>
        public static TreeNodesInfoVM GetSidingInfo(DataClasses.FrameHostType ft)
        {
            TreeNodesInfoVM info = GetLogInfo(ft);

            info.Ct = DataClasses.DefaultConfig.Config.ConfigurationType.Siding;
            info.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            // Siding captions for the horizontal and vertical nogging nodes; the floor/roof branch
            // below replaces both.
            info.Nogging.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("enumFrameLayerTypeSiding", "Horizontal Siding");
            info.VerticalNogging.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionVerticalSiding");


            // Branches on the host: every non-wall host gets the flooring layout and WallFrame
            // gets the siding layout.
            switch (ft)
            {
                case not DataClasses.FrameHostType.WallFrame:
                    {
                        // Folder prefix for the flooring images: RoofFrame gives "Roof", any other
                        // non-wall host gives "Floor", so CommonSettings becomes
                        // TREE_RESOURCE_PATH + "Roof_Flooring\\Common_Settings.png" or
                        // "Floor_Flooring\\Common_Settings.png".
                        string add = "Floor";
                        if (ft == DataClasses.FrameHostType.RoofFrame)
                        {
                            add = "Roof";
                        }

                        info.CommonSettings.ResourceImage = TREE_RESOURCE_PATH + add + "_Flooring\\Common_Settings.png";
                        info.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                        info.WallFraming.ResourceImage = TREE_RESOURCE_PATH + add + "_Flooring\\Wall_Framing.png";
                        info.WindowFraming.ResourceImage = TREE_RESOURCE_PATH + add + "_Flooring\\Window_Framing.png";
                        info.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
                        info.DoorFraming.ResourceImage = TREE_RESOURCE_PATH + add + "_Flooring\\Door_Framing.png";
                        info.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
                        info.OpeningFraming.ResourceImage = TREE_RESOURCE_PATH + add + "_Flooring\\Opening_Framing.png";
                        info.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
                        info.LConnection.ResourceImage = TREE_RESOURCE_PATH + add + "_Flooring\\L_Connections.png";
                        info.TConnection.ResourceImage = TREE_RESOURCE_PATH + add + "_Flooring\\T_Connections.png";
                        info.FConnection.ResourceImage = TREE_RESOURCE_PATH + add + "_Flooring\\Free_End_Connection.png";
                        info.VConnection.ResourceImage = TREE_RESOURCE_PATH + add + "_Flooring\\V_Connections.png";
                        info.Ridge.ResourceImage = TREE_RESOURCE_PATH + add + "_Flooring\\Ridge.png";
                        info.Nogging.PreviewResourceImage = "LogOpeningFrame";
                        // Both horizontal nogging nodes use the flooring Common_Settings image.
                        info.Nogging.ResourceImage = TREE_RESOURCE_PATH + add + "_Flooring\\Common_Settings.png";
                        info.Nogging2.PreviewResourceImage = "LogOpeningFrame";
                        info.Nogging2.ResourceImage = TREE_RESOURCE_PATH + add + "_Flooring\\Common_Settings.png";
                        info.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
                        info.VerticalNogging.ResourceImage = TREE_RESOURCE_PATH + add + "_Flooring\\FLFlooring.png";

                        info.Nogging2.DisplayName = "Flooring";

                        info.Brace.ResourceImage = TREE_RESOURCE_PATH + add + "_Flooring\\Bracing.png";

                        // Sets the same key as earlier in this branch.
                        info.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                        info.WallFraming.IsVisible = true;
                        info.WindowFraming.IsVisible = true;
                        info.DoorFraming.IsVisible = false;
                        info.LConnection.IsVisible = false;
                        info.FConnection.IsVisible = true;
                        // Ridge visibility is computed again after the switch, so this value is
                        // overwritten by the same result.
                        info.Ridge.IsVisible = IsRidgeVisible(info.Ct); ;
                        info.VConnection.IsVisible = false;
                        info.TConnection.IsVisible = false;
                        info.Nogging2.IsVisible = true;
                        // Overwritten after the switch by IsBraceVisible, so on floors and roofs
                        // the brace is shown whenever IsConcreteVisible returns true.
                        info.Brace.IsVisible = false;
                        info.VerticalNogging.IsVisible = true;
                        info.Nogging.IsVisible = IsHorizontalNoggingVisible(info.Ct); ;
                        // Longitudinal and transverse flooring captions replace the siding
                        // captions set before the switch.
                        info.VerticalNogging.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("glocalCaptionLongitudinalFlooring");
                        info.Nogging.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("glocalCaptionTransverseFlooring");
                        // These three icons come from the plain "FloorFrame"/"RoofFrame" folders,
                        // not the _Flooring ones.
                        info.VerAdditionalElements.ResourceImage = TREE_RESOURCE_PATH + add + "Frame\\AddVer.png";
                        info.HorAdditionalElements.ResourceImage = TREE_RESOURCE_PATH + add + "Frame\\AddHor.png";
                        info.CutOpenings.ResourceImage = TREE_RESOURCE_PATH + add + "Frame\\CutOpenings.png";
                    }
                    break;
                default:
                    // VerticalNogging gets two icons in this branch; the later VerticalNoging.png
                    // assignment is the one kept.
                    info.VerticalNogging.PreviewResourceImage = "VerticalSidingOpeningFrame";
                    info.VerticalNogging.ResourceImage = TREE_RESOURCE_PATH + "VerticalSiding\\Noging.png";
                    // Nogging2 keeps the root Noging.png icon with the "NoggingNotAlternating"
                    // preview key.
                    info.Nogging2.PreviewResourceImage = "NoggingNotAlternating";
                    info.Nogging2.ResourceImage = TREE_RESOURCE_PATH + "Noging.png";
                    info.VerticalNogging.ResourceImage = TREE_RESOURCE_PATH + "VerticalSiding\\VerticalNoging.png";

                    info.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";

                    info.LConnection.PreviewResourceImage = "LogOpeningFrame";
                    info.TConnection.PreviewResourceImage = "LogOpeningFrame";
                    info.FConnection.PreviewResourceImage = "LogOpeningFrame";
                    info.VConnection.PreviewResourceImage = "LogOpeningFrame";
                    // The wall layout shows the L, free-end and T connection nodes; ridge
                    // visibility is computed again after the switch.
                    info.LConnection.IsVisible = true;
                    info.FConnection.IsVisible = true;
                    info.Ridge.IsVisible = IsRidgeVisible(info.Ct); ;
                    info.TConnection.IsVisible = true;
                    break;
            }

            // Common tail for both branches: service holes come back (the log layout hid them),
            // additional elements are shown, ridge and brace follow IsConcreteVisible, and the
            // detail and vertical-hole nodes stay hidden.
            info.CutOpenings.IsVisible = true;
            info.Ridge.IsVisible = IsRidgeVisible(info.Ct); ;
            info.HorAdditionalElements.IsVisible = true;
            info.VerAdditionalElements.IsVisible = true;
            info.Brace.IsVisible = IsBraceVisible(info.Ct); ;

            info.DetailsOnStud.IsVisible = false;
            info.VertHolesElements.IsVisible = false;
            info.DetailsOnHorElements.IsVisible = false;

            return info;
        }
        /// <summary>
        /// The result comes from IsConcreteVisible alone, so every configuration type gets the same
        /// answer.
        /// </summary>
        private static bool IsRidgeVisible(DataClasses.DefaultConfig.Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }
        /// <summary>
        /// Same result as IsRidgeVisible: it depends only on IsConcreteVisible.
        /// </summary>
        private static bool IsBraceVisible(DataClasses.DefaultConfig.Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        /// <summary>
        /// Also resolved through IsConcreteVisible alone; the nailer and flooring layouts use it
        /// for the horizontal nogging node.
        /// </summary>
        private static bool IsHorizontalNoggingVisible(DataClasses.DefaultConfig.Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }
        /// <summary>
        /// True unless the concrete tool is active and OPEN_ALL_TREE is off; with the concrete tool
        /// active and OPEN_ALL_TREE false it returns false, which hides ridge, brace and the gated
        /// nogging nodes.
        /// </summary>
        public static bool IsConcreteVisible()
        {
            return !GLOBAL_STATE.IsConcreteTool() ||
                GLOBAL_SETTINGS.OPEN_ALL_TREE;
        }
        /// <summary>
        /// Built on GetSidingInfo (and so on GetLogInfo); Ct Batting makes GetPreviewImage prefix
        /// keys with "Horizontal Nailer", including the space.
        /// </summary>
        public static TreeNodesInfoVM GetBattenInfo(DataClasses.FrameHostType ft)
        {
            TreeNodesInfoVM info = GetSidingInfo(ft);
            info.Ct = DataClasses.DefaultConfig.Config.ConfigurationType.Batting;

            info.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            info.Nogging.DisplayName = "Horizontal Siding";

            // Every opening, nogging and connection preview key is set to "BattenOpeningFrame",
            // replacing the siding and log keys.
            info.WindowFraming.PreviewResourceImage = "BattenOpeningFrame";
            info.DoorFraming.PreviewResourceImage = "BattenOpeningFrame";
            info.OpeningFraming.PreviewResourceImage = "BattenOpeningFrame";
            info.Nogging.PreviewResourceImage = "BattenOpeningFrame";
            info.Nogging2.PreviewResourceImage = "BattenOpeningFrame";
            info.VerticalNogging.PreviewResourceImage = "BattenOpeningFrame";
            info.LConnection.PreviewResourceImage = "BattenOpeningFrame";
            info.TConnection.PreviewResourceImage = "BattenOpeningFrame";
            info.FConnection.PreviewResourceImage = "BattenOpeningFrame";
            info.VConnection.PreviewResourceImage = "BattenOpeningFrame";

            // Same host split as GetSidingInfo, applied on top of what that method already set.
            switch (ft)
            {
                case not DataClasses.FrameHostType.WallFrame:
                    {
                        // Folder prefix for the batten images: RoofFrame gives "Roof_Batten", any
                        // other non-wall host gives "Floor_Batten". The VerticalNogging icon alone
                        // comes from the "<add>Frame" folder.
                        string add = "Floor";

                        if (ft == DataClasses.FrameHostType.RoofFrame)
                        {
                            add = "Roof";
                        }

                        info.CommonSettings.ResourceImage = TREE_RESOURCE_PATH + add + "_Batten\\Common_Settings.png";
                        info.WallFraming.ResourceImage = TREE_RESOURCE_PATH + add + "_Batten\\Wall_Framing.png";
                        info.WindowFraming.ResourceImage = TREE_RESOURCE_PATH + add + "_Batten\\Window_Framing.png";
                        info.DoorFraming.ResourceImage = TREE_RESOURCE_PATH + add + "_Batten\\Door_Framing.png";
                        info.OpeningFraming.ResourceImage = TREE_RESOURCE_PATH + add + "_Batten\\Opening_Framing.png";
                        info.LConnection.ResourceImage = TREE_RESOURCE_PATH + add + "_Batten\\L_Connections.png";
                        info.TConnection.ResourceImage = TREE_RESOURCE_PATH + add + "_Batten\\T_Connections.png";
                        info.FConnection.ResourceImage = TREE_RESOURCE_PATH + add + "_Batten\\Free_End_Connection.png";
                        info.VConnection.ResourceImage = TREE_RESOURCE_PATH + add + "_Batten\\V_Connections.png";
                        info.Ridge.ResourceImage = TREE_RESOURCE_PATH + add + "_Batten\\Ridge.png";
                        info.Nogging.ResourceImage = TREE_RESOURCE_PATH + add + "_Batten\\Noging.png";
                        info.Nogging2.ResourceImage = TREE_RESOURCE_PATH + add + "_Batten\\Noging.png";
                        info.VerticalNogging.ResourceImage = TREE_RESOURCE_PATH + add + "Frame\\ContinuousNoging.png";
                        info.Brace.ResourceImage = TREE_RESOURCE_PATH + add + "_Batten\\Bracing.png";


                        // For floors and roofs the connection previews become "BattenFreeEnd",
                        // Nogging2 is hidden, and Brace keeps the visibility GetSidingInfo gave
                        // it.
                        info.CommonSettings.PreviewResourceImage = "BattenWallFrame";
                        info.Nogging.DisplayName = "Horizontal Nailer";
                        info.LConnection.PreviewResourceImage = "BattenFreeEnd";
                        info.TConnection.PreviewResourceImage = "BattenFreeEnd";
                        info.FConnection.PreviewResourceImage = "BattenFreeEnd";
                        info.WallFraming.IsVisible = true;
                        info.LConnection.IsVisible = false;
                        info.FConnection.IsVisible = true;
                        info.Ridge.IsVisible = IsRidgeVisible(info.Ct); ;
                        info.TConnection.IsVisible = false;

                        info.Nogging2.IsVisible = false;
                        info.VerticalNogging.IsVisible = true;
                    }
                    break;
                // Wall branch: the Nogging icon is assigned twice and HorizontalNailer\\Noging.png
                // is kept; CommonSettings shares that image.
                default:
                    {
                        info.VerticalNogging.ResourceImage = TREE_RESOURCE_PATH + "Log\\SecondaryNoging.png";
                        info.Nogging.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer");
                        info.Nogging2.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer2");

                        info.Nogging.ResourceImage = TREE_RESOURCE_PATH + "Noging.png";
                        info.Nogging.ResourceImage = TREE_RESOURCE_PATH + "HorizontalNailer\\Noging.png";
                        info.CommonSettings.ResourceImage = TREE_RESOURCE_PATH + "HorizontalNailer\\Noging.png";
                        info.Nogging2.ResourceImage = TREE_RESOURCE_PATH + "Noging.png";
                        info.CommonSettings.PreviewResourceImage = "HorizontalNailerWallFrame";
                        info.LConnection.IsVisible = true;
                        info.FConnection.IsVisible = true;
                        info.Ridge.IsVisible = IsRidgeVisible(info.Ct); ;
                    }

                    break;
            }
            // Runs for every host and replaces the vertical siding or flooring caption inherited
            // from GetSidingInfo.
            info.VerticalNogging.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree");
            return info;
        }

        /// <summary>
        /// Copies Ct, Ft and all twenty node properties onto the target, which then shows this
        /// instance's layout; a null target leaves everything unchanged. The host-type constructor
        /// uses it to adopt the floor or roof layout.
        /// </summary>
        public void SetTo(TreeNodesInfoVM TreeInfo)
        {
            if (TreeInfo != null)
            {
                TreeInfo.Ct = Ct;
                TreeInfo.Ft = Ft;

                TreeInfo.CommonSettings = CommonSettings;
                TreeInfo.WallFraming = WallFraming;
                TreeInfo.WindowFraming = WindowFraming;
                TreeInfo.DoorFraming = DoorFraming;
                TreeInfo.OpeningFraming = OpeningFraming;
                TreeInfo.LConnection = LConnection;
                TreeInfo.TConnection = TConnection;
                TreeInfo.FConnection = FConnection;
                TreeInfo.VConnection = VConnection;
                TreeInfo.Ridge = Ridge;
                TreeInfo.Nogging = Nogging;
                TreeInfo.Nogging2 = Nogging2;
                TreeInfo.VerticalNogging = VerticalNogging;
                TreeInfo.Brace = Brace;
                TreeInfo.CutOpenings = CutOpenings;
                TreeInfo.HorAdditionalElements = HorAdditionalElements;
                TreeInfo.VerAdditionalElements = VerAdditionalElements;
                TreeInfo.VertHolesElements = VertHolesElements;
                TreeInfo.DetailsOnHorElements = DetailsOnHorElements;
                TreeInfo.DetailsOnStud = DetailsOnStud;

            }
        }
        /// <summary>
        /// Pushes each node's caption, icon and visibility onto the live tree tab with the matching
        /// TAG. Each lookup has its own try, so a failure on one tag does not stop the rest; with a
        /// null collection every FirstOrDefault throws, each is caught, and nothing changes. When
        /// several tabs share a tag only the first is updated, and a missing tag yields null, which
        /// the private overload skips.
        /// </summary>
        internal void SetTo(ObbeTec.Wpf.Extensions.ObservableCollections.ObservableCollectionEx<NameIRuleParameterProviderExtended> TreeTabs)
        {
            try
            {
                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CommonSettings"), this.CommonSettings);
                }
                catch{}
                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WallFraming"), this.WallFraming);
                }
                catch{}
                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WindowFraming"), this.WindowFraming);
                }
                catch{}
                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DoorFraming"), this.DoorFraming);
                }
                catch { }
                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "OpeningFraming"), this.OpeningFraming);
                }
                catch { }
                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "LConnection"), this.LConnection);
                }
                catch{}
                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "TConnection"), this.TConnection);
                }
                catch{}
                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "FConnection"), this.FConnection);
                }
                catch{}
                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VConnection"), this.VConnection);
                }
                catch{}
                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Ridge"), this.Ridge);
                }
                catch{}
                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging"), this.Nogging);
                }
                catch { }
                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging2"), this.Nogging2);
                }
                catch{}
                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerticalNogging"), this.VerticalNogging);
                }
                catch { }
                // Bridging tabs are filled from the Nogging node, so a tree labelled for steel
                // still receives the nogging node's data.
                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging"), this.Nogging);
                }
                catch{}
                // The second bridging tab is filled from Nogging2, mirroring the pair above.
                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging2"), this.Nogging2);
                }
                catch{}
                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CutOpenings"), this.CutOpenings);
                }
                catch{}
                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Brace"), this.Brace);
                }
                catch{}
                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "HorAdditionalElements"), this.HorAdditionalElements);
                }
                catch{}
                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerAdditionalElements"), this.VerAdditionalElements);
                }
                catch {}
                try
                {
                    // The tab tag "VerHoleElements" maps to the VertHolesElements property.
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerHoleElements"), this.VertHolesElements);
                }
                catch{}
                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnHorElements"), this.DetailsOnHorElements);
                }
                catch{}
                try
                {
                    this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnStud"), this.DetailsOnStud);
                }
                catch { }
            }
            catch { }
        }

        /// <summary>
        /// Copies DisplayName to Name and ResourceImage to ImageResourceName on one tab. A null tab
        /// is skipped, and any exception, such as a null nodeInfo, is swallowed.
        /// </summary>
        private void SetTo(ObbeTec.Revit.FramingExtensions4D.Forms.NameIRuleParameterProviderExtended realNode, TreeNodeInfoVM nodeInfo)
        {
            try
            {
                if (realNode != null)
                {
                    realNode.Name = nodeInfo.DisplayName;
                    realNode.ImageResourceName = nodeInfo.ResourceImage;
                    // With OPEN_ALL_TREE set the tab's own visibility is left as is, so the gated
                    // nodes stay visible.
                    if (!GLOBAL_SETTINGS.OPEN_ALL_TREE)
                    {
                        realNode.IsVisible = nodeInfo.IsVisible;
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Returns the key of the preview image for a tab tag and stud type: a configuration prefix
        /// followed by a fixed key name. With Ct Wood, Ft FloorFrame, tag "DoorFraming" and
        /// KingStud the result is "FloorDoorFraming_King_Studs".
        /// </summary>
        public string GetPreviewImage(string tag, Classes.Mark.StudType studType)
        {
            string add = "";

            // The prefix depends on Ct: VerticalSiding, "Log" for both WoodLog and Siding,
            // "Horizontal Nailer" for Batting, "Floor" for Wood on any non-wall host, and an empty
            // string otherwise, including Wood walls.
            switch (Ct)
            {
                case DataClasses.DefaultConfig.Config.ConfigurationType.VerticalSiding:
                    add = "VerticalSiding";
                    break;
                case DataClasses.DefaultConfig.Config.ConfigurationType.WoodLog:
                case DataClasses.DefaultConfig.Config.ConfigurationType.Siding:
                    add = "Log";
                    break;
                case DataClasses.DefaultConfig.Config.ConfigurationType.Batting:
                    add = "Horizontal Nailer";
                    break;
                case DataClasses.DefaultConfig.Config.ConfigurationType.Wood:
                    if (Ft != DataClasses.FrameHostType.WallFrame)
                    {
                        add = "Floor";
                    }
                    break;
                default:
                    break;
            }

            try
            {
                // Three groups: window and opening tags share the window keys, door tags use door
                // keys, and every other tag is resolved by stud type alone.
                switch (tag)//determinaint display node from data base tag
                {
                    case "OpeningFraming":
                    case "WindowFraming":
                        {
                            // OpeningFraming uses the same keys as WindowFraming; with Ct Siding
                            // and SillStud the result is "LogWindowFraming_Sill". HeaderStud and
                            // TopSupportHeaderStud map to the same header key.
                            switch (studType)
                            {
                                case Classes.Mark.StudType.HeaderStud:
                                    return add + "WindowFraming_Header";
                                case Classes.Mark.StudType.KingStud:
                                    return add + "WindowFraming_King_Studs";
                                case Classes.Mark.StudType.SillStud:
                                    return add + "WindowFraming_Sill";
                                case Classes.Mark.StudType.TrimmerStud:
                                    return add + "WindowFraming_Trimmer_Studs";
                                case Classes.Mark.StudType.TopTrimmerStud:
                                    return add + "WindowFraming_Top_Trimmer_Studs";
                                case Classes.Mark.StudType.BottomCripleStud:
                                    return add + "WindowFraming_Bottom_Cripple_Studs";
                                case Classes.Mark.StudType.TopCrippleStud:
                                    return add + "WindowFraming_Top_Cripple_Studs";
                                case Classes.Mark.StudType.BottomTrimmerStud:
                                    return add + "WindowFraming_Bottom_Trimmer_Studs";
                                case Classes.Mark.StudType.TopSupportHeaderStud:
                                    return add + "WindowFraming_Header";
                                default:
                                    break;
                            }
                            // Other stud types fall back to WindowFraming's stored key, for the
                            // OpeningFraming tag as well.
                            return WindowFraming.PreviewResourceImage;
                        }
                    case "DoorFraming":
                        switch (studType)
                        {
                            case Classes.Mark.StudType.HeaderStud:
                                return add + "DoorFraming_Header";
                            case Classes.Mark.StudType.KingStud:
                                return add + "DoorFraming_King_Studs";
                            // The door sill reuses the window sill key; door bottom cripple and
                            // bottom trimmer studs have no entry and fall back to DoorFraming's
                            // stored key.
                            case Classes.Mark.StudType.SillStud:
                                return add + "WindowFraming_Sill";
                            case Classes.Mark.StudType.TrimmerStud:
                                return add + "DoorFraming_Trimmer_Studs";
                            case Classes.Mark.StudType.TopTrimmerStud:
                                return add + "DoorFraming_Top_Trimmer_Studs";
                            case Classes.Mark.StudType.TopCrippleStud:
                                return add + "DoorFraming_Top_Cripple_Studs";
                            case Classes.Mark.StudType.TopSupportHeaderStud:
                                return add + "DoorFraming_Header";
                            default:
                                break;
                        }
                        return DoorFraming.PreviewResourceImage;
                    default:
                        // For all remaining tags the stud type decides, and anything unmatched
                        // gets the prefix plus "OpeningFrame".
                        switch (studType)
                        {
                            case Classes.Mark.StudType.TopStud:
                                return add + "WallFraming_Top_Plate";
                            case Classes.Mark.StudType.BottomStud:
                                // Bottom plates look at the tag again: "Bottom_Plate_Cut" with Ct
                                // WoodLog gives "LogWallFraming_Bottom_Plate_Cut"; the not-cut tag
                                // and its key both use a double underscore and must stay spelled
                                // exactly so.
                                switch (tag)
                                {
                                    case "Bottom_Plate_Cut":
                                        return add + "WallFraming_Bottom_Plate_Cut";
                                    case "Bottom_Plate__Not_Cut":
                                        return add + "WallFraming_Bottom_Plate__Not_Cut";
                                    default:
                                        return add + "WallFraming_Bottom_Plate";
                                }
                            case Classes.Mark.StudType.NoggingStud:
                                // Nogging studs use the tag itself as the key, e.g. Ct Batting and
                                // tag "Nogging" give "Horizontal NailerNogging".
                                return add + tag;
                            case Classes.Mark.StudType.VerticalStud:
                                return add + "WallFraming_Vertical_Stud";
                            default:
                                return add + "OpeningFrame";
                        }
                }
            }
            catch { }
            // Every branch of the switch returns, so this line is reached only after an exception
            // has been caught above.
            return OpeningFraming.PreviewResourceImage;
        }
        /// <summary>
        /// Renames rule-parameter tabs, and the line items nested inside opening providers, using
        /// StudTypeUtilities names for the current Ct and material, with each provider's GroupName
        /// as the fallback. Try blocks at each level keep one failing tab or provider from stopping
        /// the rest, and a null collection does nothing.
        /// </summary>
        public void SetTabNames(ObbeTec.Wpf.Extensions.ObservableCollections.ObservableCollectionEx<NameIRuleParameterProviderExtended> treeTabs, Autodesk.Revit.DB.Structure.StructuralMaterialType mt)
        {
            try
            {
                if (treeTabs != null)
                {
                    foreach (var item in treeTabs)
                    {
                        try
                        {
                            // Null tabs, tabs without providers and the five listed tags are left
                            // untouched.
                            if (item?.RuleParamProvider != null && item.TAG != "DetailsOnHorElements" && item.TAG != "VerHoleElements" && item.TAG != "DetailsOnStud" && item.TAG != "AdditionalDetails" && item.TAG != "HorAdditionalElements")
                            {
                                foreach (var packRP in item.RuleParamProvider)
                                {

                                    // Providers tagged "CustomDisplayName" are skipped completely,
                                    // including the nested line walk below.
                                    if (packRP.TAG != "CustomDisplayName")
                                    {
                                        switch (packRP.TAG)
                                        {
                                            // These three tags keep their existing DisplayName but
                                            // still reach the nested DoubleTab walk below.
                                            case "CustomHeaderSill":
                                            case "JoinedOpeningBottomTrimmer":
                                            case "JoinedTrimmerCustomType":
                                                break;
                                            default:
                                                {
                                                    // Name resolution: the stud-type name when
                                                    // GetTabName finds one, otherwise the provider's
                                                    // GroupName.
                                                    string strTmp = GetTabName(this.Ct, packRP.TAG, packRP.GroupName, packRP.StudsType, mt);

                                                    // Nogging providers get an index suffix appended to
                                                    // the name; the first matching type case wins, and
                                                    // every other provider gets the bare name.
                                                    switch (packRP)
                                                    {
                                                        case DataClasses.DefaultConfig.ViewModel.NoggingInfoVM nov:
                                                            packRP.DisplayName = strTmp + DataClasses.DefaultConfig.ViewModel.NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(nov.Index);
                                                            break;
                                                        case DataClasses.DefaultConfig.ViewModel.Noggings.NoggingBlockVm nb:
                                                            packRP.DisplayName = strTmp + nb.GetIndexString();
                                                            break;
                                                        default:
                                                            packRP.DisplayName = strTmp;
                                                            break;
                                                    }
                                                }
                                                break;
                                        }

                                        // Opening providers with two tabs carry further line items
                                        // inside their rule parameters, and these are renamed the
                                        // same way.
                                        if (packRP is DataClasses.DefaultConfig.ViewModel.Openings.DoubleTabOpeningRuleParameterProviderBase)
                                        {
                                            // A failure here stops only the remaining lines of
                                            // this provider; the outer loop moves on to the next
                                            // provider.
                                            try
                                            {
                                                foreach (var rule in (packRP as DataClasses.DefaultConfig.ViewModel.Openings.DoubleTabOpeningRuleParameterProviderBase).RuleParameters)
                                                {
                                                    // Only rule parameters whose ValueObject is a
                                                    // collection of IRuleParameterExtendedProvider are
                                                    // walked; other values are ignored.
                                                    if (rule.ValueObject is ObbeTec.Wpf.Extensions.ObservableCollections.ObservableCollectionEx<DataClasses.DefaultConfig.IRuleParameterExtendedProvider> lineTmp)
                                                    {
                                                        foreach (var item_ln in lineTmp)
                                                        {
                                                            if (item_ln != null)
                                                            {
                                                                // The nested skip list is shorter than the outer
                                                                // one: the two "Joined…" tags are renamed at this
                                                                // level.
                                                                if (item_ln.TAG != "CustomHeaderSill" && item_ln.TAG != "CustomDisplayName")
                                                                {
                                                                    string strTmp = GetTabName(this.Ct, item_ln.TAG, item_ln.GroupName, item_ln.StudsType, mt);
                                                                    switch (item_ln)
                                                                    {
                                                                        case DataClasses.DefaultConfig.ViewModel.NoggingInfoVM nov:
                                                                            item_ln.DisplayName = strTmp + DataClasses.DefaultConfig.ViewModel.NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(nov.Index);
                                                                            break;
                                                                        case DataClasses.DefaultConfig.ViewModel.Noggings.NoggingBlockVm nb:
                                                                            item_ln.DisplayName = strTmp + nb.GetIndexString();
                                                                            break;
                                                                        default:
                                                                            item_ln.DisplayName = strTmp;
                                                                            break;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            catch { }
                                        }
                                    }
                                }
                            }
                        }
                        catch { }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Resolves a tab caption from the stud type, configuration type, material and tag,
        /// returning defaultValue when no usable name comes back.
        /// </summary>
        private string GetTabName(DataClasses.DefaultConfig.Config.ConfigurationType ct, string tabTag, string defaultValue, Classes.Mark.StudType st, Autodesk.Revit.DB.Structure.StructuralMaterialType mt)
        {
            try
            {
                // An INVALID stud type goes straight to defaultValue without a lookup.
                if (st != Classes.Mark.StudType.INVALID)
                {
                    string enumStr = Classes.Mark.StudTypeUtilities.GetEnumName(st, ct, mt, tabTag);
                    // A null or whitespace name also falls through to defaultValue, and so does
                    // any exception thrown by GetEnumName, which the catch below swallows.
                    if (!string.IsNullOrWhiteSpace(enumStr))
                    {
                        return enumStr;
                    }
                }
            }
            catch { }
            return defaultValue;
        }
    }
}
