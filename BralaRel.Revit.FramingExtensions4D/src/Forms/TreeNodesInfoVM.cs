/*
 * Builds the settings-tree nodes for each framing configuration and pushes them onto the live tree
 * tabs. Each node carries a caption, a tree-icon pack URI, a preview image name and a visibility
 * flag. Most configurations come from a static factory that starts from another one and overwrites
 * nodes: GetVerticalSidingInfo and GetBattenInfo start from GetSidingInfo, which starts from
 * GetLogInfo, which starts from the wall-host instance; GetFloorInfo and GetRoofInfo start from a
 * bare instance. The two-argument constructor adopts the floor or roof set by sharing node
 * references through SetTo(TreeNodesInfoVM). Afterwards, SetTo on a tab collection copies node
 * data onto tabs matched by TAG, SetTabNames renames the rule providers inside tabs, and
 * GetPreviewImage maps a tag and stud type to a preview name. GLOBAL_STATE and
 * GLOBAL_SETTINGS.OPEN_ALL_TREE are read both at construction and while pushing, so results depend
 * on the global state at the moment of each call.
 */
using System;
using System.Linq;
using System.Text;
using Autodesk.Revit.DB.Structure;
using BralaRel.Revit.FramingExtensions4D.Classes.DataClasses;
using BralaRel.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using BralaRel.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using BralaRel.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using BralaRel.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using BralaRel.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using BralaRel.Revit.FramingExtensions4D.Classes.Mark;
using BralaRel.Revit.FramingExtensions4D.Classes.Utils;
using BralaRel.Revit.FramingExtensions4D.Forms.RP;
using BralaRel.Wpf.Extensions.ObservableCollections;




namespace BralaRel.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Holds one TreeNodeInfoVM per tree tab, plus the host type Ft and configuration Ct that chose
    /// them. Nodes are reference objects and SetTo(TreeNodesInfoVM) assigns them rather than
    /// cloning them, so two instances can end up editing the very same node objects.
    /// </summary>
    public class TreeNodesInfoVM
    {
        /// <summary>
        /// Starts as FloorFrame, but the two-argument constructor and every factory write Ft. This
        /// default survives only when the parameterless constructor is used on its own.
        /// </summary>
        private FrameHostType _ft = FrameHostType.FloorFrame;

        /// <summary>
        /// Each initializer builds a node from a localized caption, a pack URI into this assembly's
        /// Tree images folder and two further strings. Field initializers run before any
        /// constructor body, so constructors and factories only ever adjust these defaults or
        /// replace the whole node.
        /// </summary>
        private TreeNodeInfoVM _commonSettings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionCommonSettings", ""), "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png","CommonSettings","WallFrame");
        /// <summary>
        /// The literal caption here never survives construction: every constructor chains to the
        /// parameterless one, which always replaces it with a host-dependent caption.
        /// </summary>
        private TreeNodeInfoVM _wallFraming = new TreeNodeInfoVM("Wall Framing", "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png","WallFraming","OpeningFrame");
        private TreeNodeInfoVM _windowFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionWindowFraming", ""), "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Window_Framing.png","WindowFraming","WindowFraming");
            
        private TreeNodeInfoVM _doorFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionDoorFraming", ""), "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Door_Framing.png","DoorFraming","DoorFraming");
        private TreeNodeInfoVM _openingFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionOpeningFraming", ""), "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Opening_Framing.png","OpeningFraming","OpeningFrame");
        private TreeNodeInfoVM _lConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionLConnection", ""), "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\L_Connections.png","LConnection","OpeningFrame");
        private TreeNodeInfoVM _tConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionTConnection", ""), "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\T_Connections.png","TConnection","OpeningFrame");
        private TreeNodeInfoVM _fConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionFreeEndConnection", ""), "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Free_End_Connection.png","FConnection","OpeningFrame");
        private TreeNodeInfoVM _vConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVConnectionTree", ""), "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\V_Connections.png","VConnection","OpeningFrame");
        private TreeNodeInfoVM _ridge = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionRidgeStud", ""), "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Ridge.png","Ridge","OpeningFrame");
        private TreeNodeInfoVM _nogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging1", ""), "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png","Nogging","Nogging");
        /// <summary>
        /// Starts with the same icon as _nogging. The two-argument constructor for non-wall hosts,
        /// the floor and roof factories, and the log-based factories each give it a separate icon
        /// later.
        /// </summary>
        private TreeNodeInfoVM _nogging2 = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging2", ""), "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png","Nogging","Bridging");
        private TreeNodeInfoVM _verticalNogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree", ""), "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\SecondaryNoging.png","Nogging","SecondaryNoggingNotAlternating");

        /// <summary>
        /// The service-hole, additional-element and detail nodes get floor-specific captions in
        /// GetFloorInfo and GetRoofInfo. The log, nailer and siding factories hide most of them.
        /// </summary>
        private TreeNodeInfoVM _cutOpenings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabHorizontalServiceHoles", ""), "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\CutOpenings.png","Nogging","HorizontalServiceHoles");
        private TreeNodeInfoVM _horAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("treeHorizontalAdditionalElements", ""), "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddHor.png","Nogging","AddHorElement");
        private TreeNodeInfoVM _vertHolesElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabVerticalServiceHoles", ""), "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png","Nogging","AddVerHoles");
        /// <summary>
        /// Starts with the vertical-holes icon. Only GetFloorInfo and GetRoofInfo replace it, with
        /// the horizontal-details icon from their host folder.
        /// </summary>
        private TreeNodeInfoVM _detailsOnStud = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnStud", ""), "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png","Nogging","AddDetailsonHorizontal");
        private TreeNodeInfoVM _detailsOnHorElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnHorizontal", ""), "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\DetailsOnHorizontal.png","Nogging","AddDetailsonHorizontal");
        private TreeNodeInfoVM _verAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", ""), "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddVer.png","Nogging","AddVerElement");
          
        private TreeNodeInfoVM _brace = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionBracing", ""), "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bracing.png","Brace","Bracing");
           

        /// <summary>
        /// Ft and Ct are plain pass-through properties with no change notification. GetPreviewImage
        /// reads both to choose its prefix, so they must already hold the final configuration when
        /// it is called.
        /// </summary>
        public FrameHostType Ft { get => _ft; set => _ft = value; }
        /// <summary>
        /// Has no initializer, so it stays at the enum's default value until a factory or SetTo
        /// assigns it. The two-argument constructor with a wall host never assigns it.
        /// </summary>
        private ConfigurationType ct;
        public ConfigurationType Ct { get => ct; set => ct = value; }

        /// <summary>
        /// Each setter replaces the node reference wholesale. SetTo(TreeNodesInfoVM) relies on
        /// these setters to make the target share this instance's nodes.
        /// </summary>
        public TreeNodeInfoVM CommonSettings { get => _commonSettings; set => _commonSettings = value; }
        public TreeNodeInfoVM WallFraming { get => _wallFraming; set => _wallFraming = value; }
        public TreeNodeInfoVM WindowFraming { get => _windowFraming; set => _windowFraming = value; }
        public TreeNodeInfoVM DoorFraming { get => _doorFraming; set => _doorFraming = value; }
        public TreeNodeInfoVM OpeningFraming { get => _openingFraming; set => _openingFraming = value; }
        public TreeNodeInfoVM LConnection { get => _lConnection; set => _lConnection = value; }
        public TreeNodeInfoVM TConnection { get => _tConnection; set => _tConnection = value; }
        public TreeNodeInfoVM FConnection { get => _fConnection; set => _fConnection = value; }
        public TreeNodeInfoVM VConnection { get => _vConnection; set => _vConnection = value; }
        public TreeNodeInfoVM Ridge { get => _ridge; set => _ridge = value; }
        public TreeNodeInfoVM Nogging { get => _nogging; set => _nogging = value; }
        public TreeNodeInfoVM Nogging2 { get => _nogging2; set => _nogging2 = value; }
        public TreeNodeInfoVM VerticalNogging { get => _verticalNogging; set => _verticalNogging = value; }
        public TreeNodeInfoVM CutOpenings { get => _cutOpenings; set => _cutOpenings = value; }
        public TreeNodeInfoVM HorAdditionalElements { get => _horAdditionalElements; set => _horAdditionalElements = value; }
        public TreeNodeInfoVM VertHolesElements { get => _vertHolesElements; set => _vertHolesElements = value; }
        public TreeNodeInfoVM DetailsOnStud { get => _detailsOnStud; set => _detailsOnStud = value; }
        public TreeNodeInfoVM DetailsOnHorElements { get => _detailsOnHorElements; set => _detailsOnHorElements = value; }
        public TreeNodeInfoVM VerAdditionalElements { get => _verAdditionalElements; set => _verAdditionalElements = value; }
        public TreeNodeInfoVM Brace { get => _brace; set => _brace = value; }


        /// <summary>
        /// Builds the node set for a host type with an optional material. this() runs first and
        /// sets the host-dependent captions. A roof host then adopts GetRoofInfo's nodes, a wall
        /// host keeps the field defaults, and any other host adopts GetFloorInfo's nodes. Adoption
        /// goes through SetTo, which copies Ct and Ft as well as the nodes. As a result a host
        /// other than wall or roof ends with Ft = FloorFrame, and a wall host leaves Ct at its
        /// default.
        /// </summary>
        public TreeNodesInfoVM(FrameHostType ft, StructuralMaterialType mt = StructuralMaterialType.Wood) : this()
        {
            this.Ft = ft;
            switch (ft)
            {
                case FrameHostType.RoofFrame:
                    // The temporary instance built by the factory is dropped after SetTo, so from
                    // here on the adopted nodes are reachable only through this instance.
                    GetRoofInfo().SetTo(this);
                    break;
                case FrameHostType.WallFrame:
                    break;
                default:
                    GetFloorInfo().SetTo(this);
                    break;
            }

            // The steel block edits whatever nodes this instance holds at this point. For floor
            // and roof hosts those are the adopted factory nodes, not the field-initializer ones.
            if (mt == StructuralMaterialType.Steel)
            {
                _nogging.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                _nogging.TAG = "Nogging";
                _nogging.PreviewResourceImage = "Bridging";
                _nogging2.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                _nogging2.TAG = "Nogging";
            }
            _nogging2.PreviewResourceImage = "Bridging";


            // Runs after the steel block. For every non-wall host the two nogging icons are
            // therefore set to host-folder icons, replacing the steel Bridging icons; the steel
            // preview name and tag remain.
            switch (ft)
            {
                case FrameHostType.WallFrame:
                    break;
                default:
                    // The folder is the enum name of ft. For example, FloorFrame gives
                    // ...Tree\FloorFrame\Noging.png and ...\FloorFrame\ContinuousNoging.png. The
                    // path follows the ft argument even though Ft may already have been set from
                    // the adopted set.
                    string type = ft.ToString();
                    _nogging.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + type + "\\Noging.png";
                    _nogging2.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + type + "\\ContinuousNoging.png";
                    break;
            }

            
        }

        /// <summary>
        /// Runs for every instance, including the temporary ones inside each factory. It reads
        /// GLOBAL_STATE at that moment, so the captions reflect the host and tool that are active
        /// when the object is built.
        /// </summary>
        public TreeNodesInfoVM()
        {
            // The wall node caption is the host name from GLOBAL_STATE, a space, and the localized
            // framing word. When GLOBAL_STATE reports a roof, that caption is replaced by a
            // roof-specific one.
            _wallFraming.DisplayName = GLOBAL_STATE.GetFrameHostString() + " " + FramingLocalizationUtils.GetString("globalCaptionFraming", "");
            if (GLOBAL_STATE.IsRoof())
            {
                _wallFraming.DisplayName = FramingLocalizationUtils.GetString("globalCaptionStudTopBottomPlateTreeNodeTextRoof", "");
            }
            // The connection captions are read again here even though the initializers set them.
            // FConnection's caption comes from the globalCaptionFConnection key, not from the
            // free-end key used in its initializer.
            LConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionLConnection", "");
            TConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionTConnection", "");
            VConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVConnectionTree", "");
            FConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionFConnection", "");

        }

        /// <summary>
        /// Returns a fresh floor-host set in which every icon comes from the FloorFrame subfolder
        /// and most preview names gain a Floor prefix. Each call builds new nodes, so the prefixing
        /// below is applied exactly once per node. Running that block twice on the same instance
        /// would give doubled names such as FloorFloor plus the original name.
        /// </summary>
        public static TreeNodesInfoVM GetFloorInfo()
        {
            TreeNodesInfoVM info = new TreeNodesInfoVM();
            info.Ft = FrameHostType.FloorFrame;
            info.Ct = ConfigurationType.Wood;

            //images
            string resPath = "FloorFrame";
            // resPath is the image subfolder. For example, the wall node's icon becomes
            // ...\Tree\FloorFrame\Wall_Framing.png and the ridge node's becomes
            // ...\FloorFrame\Ridge.png.
            info.CommonSettings.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Common_Settings.png";
            info.WallFraming.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Wall_Framing.png";
            info.WindowFraming.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Window_Framing.png";
            info.DoorFraming.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Door_Framing.png";
            info.OpeningFraming.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Opening_Framing.png";
            info.LConnection.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\L_Connections.png";
            info.TConnection.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\T_Connections.png";
            info.FConnection.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Free_End_Connection.png";
            info.VConnection.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\V_Connections.png";
            info.Ridge.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Ridge.png";
            info.Nogging.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Noging.png";
            info.Nogging2.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\ContinuousNoging.png";
            // In this set the vertical nogging node uses the same continuous nogging icon as
            // Nogging2.
            info.VerticalNogging.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\ContinuousNoging.png";
            info.Brace.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Bracing.png";

            info.HorAdditionalElements.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\AddHor.png";
            info.VerAdditionalElements.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\AddVer.png";
            info.CutOpenings.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\CutOpenings.png";
            info.DetailsOnHorElements.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\DetailsOnHorizontal.png";
            // DetailsOnStud and DetailsOnHorElements share one icon file here, so the two tabs
            // look alike in the tree.
            info.DetailsOnStud.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\DetailsOnHorizontal.png";
            info.VertHolesElements.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\VerticalHoles.png";

            //preview images
            info.CommonSettings.PreviewResourceImage = "FloorWallFrame";

            //names
            info.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", "");
            // The detail and service-hole captions switch to the floor-specific resource keys.
            // VerAdditionalElements is captioned with the same key as its initializer, and
            // CommonSettings gets a fixed preview name that the Floor prefixing below leaves
            // alone.
            info.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor", "");
            info.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor", "");
            info.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor", "");
            info.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor", "");
            // Window and ridge nodes are shown, while door and L, T and V connection nodes are
            // hidden. FConnection and the remaining nodes keep the visibility their node defaults
            // give them.
            info.WindowFraming.IsVisible = true;
            info.DoorFraming.IsVisible = false;
            info.Ridge.IsVisible = true;
            info.LConnection.IsVisible = false;
            info.TConnection.IsVisible = false;
            info.VConnection.IsVisible = false;

            // The ridge node uses the floor ridge caption key in place of the generic ridge
            // caption.
            info.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor", "");

            // Prefixes each listed node's current preview name with Floor; for example, a name
            // OpeningFrame becomes FloorOpeningFrame. Brace, CommonSettings and the service-hole,
            // additional and detail nodes are not in the list, so they keep their names.
            string frameType = "Floor";
            info.WallFraming.PreviewResourceImage = frameType + info.WallFraming.PreviewResourceImage;
            info.WindowFraming.PreviewResourceImage = frameType + info.WindowFraming.PreviewResourceImage;
            info.DoorFraming.PreviewResourceImage = frameType + info.DoorFraming.PreviewResourceImage;
            info.OpeningFraming.PreviewResourceImage = frameType + info.OpeningFraming.PreviewResourceImage;
            info.LConnection.PreviewResourceImage = frameType + info.LConnection.PreviewResourceImage;
            info.TConnection.PreviewResourceImage = frameType + info.TConnection.PreviewResourceImage;
            info.FConnection.PreviewResourceImage = frameType + info.FConnection.PreviewResourceImage;
            info.VConnection.PreviewResourceImage = frameType + info.VConnection.PreviewResourceImage;
            info.Ridge.PreviewResourceImage = frameType + info.Ridge.PreviewResourceImage;
            info.Nogging.PreviewResourceImage = frameType + info.Nogging.PreviewResourceImage;
            info.Nogging2.PreviewResourceImage = frameType + info.Nogging2.PreviewResourceImage;
            info.VerticalNogging.PreviewResourceImage = frameType + info.VerticalNogging.PreviewResourceImage;

            return info;
        }

        /// <summary>
        /// Mirrors GetFloorInfo, using the RoofFrame folder, the RoofWallFrame common preview and a
        /// Roof prefix. Captions and visibility are the same as in the floor set, including the
        /// floor resource keys for the detail and ridge captions.
        /// </summary>
        public static TreeNodesInfoVM GetRoofInfo()
        {
            TreeNodesInfoVM info = new TreeNodesInfoVM();
            info.Ft = FrameHostType.RoofFrame;
            info.Ct = ConfigurationType.Wood;

            //images
            string resPath = "RoofFrame";
            // With resPath RoofFrame the icons resolve to, for example,
            // ...\Tree\RoofFrame\Common_Settings.png and ...\RoofFrame\Bracing.png.
            info.CommonSettings.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Common_Settings.png";
            info.WallFraming.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Wall_Framing.png";
            info.WindowFraming.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Window_Framing.png";
            info.DoorFraming.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Door_Framing.png";
            info.OpeningFraming.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Opening_Framing.png";
            info.LConnection.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\L_Connections.png";
            info.TConnection.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\T_Connections.png";
            info.FConnection.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Free_End_Connection.png";
            info.VConnection.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\V_Connections.png";
            info.Ridge.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Ridge.png";
            info.Nogging.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Noging.png";
            info.Nogging2.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\ContinuousNoging.png";
            info.VerticalNogging.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\ContinuousNoging.png";
            info.Brace.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Bracing.png";

            info.HorAdditionalElements.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\AddHor.png";
            info.VerAdditionalElements.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\AddVer.png";
            info.CutOpenings.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\CutOpenings.png";
            info.DetailsOnHorElements.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\DetailsOnHorizontal.png";
            info.DetailsOnStud.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\DetailsOnHorizontal.png";
            info.VertHolesElements.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\VerticalHoles.png";

            //preview images
            info.CommonSettings.PreviewResourceImage = "RoofWallFrame";

            //names
            info.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", "");
            info.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor", "");
            info.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor", "");
            info.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor", "");
            info.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor", "");

            info.WindowFraming.IsVisible = true;
            info.DoorFraming.IsVisible = false;
            info.Ridge.IsVisible = true;
            info.LConnection.IsVisible = false;
            info.TConnection.IsVisible = false;
            info.VConnection.IsVisible = false;

            info.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor", "");

            // For example, OpeningFrame becomes RoofOpeningFrame. GetPreviewImage itself prefixes
            // Floor for any non-wall wood host, and it uses these stored names only in its
            // fallback returns.
            string frameType = "Roof";
            info.WallFraming.PreviewResourceImage = frameType + info.WallFraming.PreviewResourceImage;
            info.WindowFraming.PreviewResourceImage = frameType + info.WindowFraming.PreviewResourceImage;
            info.DoorFraming.PreviewResourceImage = frameType + info.DoorFraming.PreviewResourceImage;
            info.OpeningFraming.PreviewResourceImage = frameType + info.OpeningFraming.PreviewResourceImage;
            info.LConnection.PreviewResourceImage = frameType + info.LConnection.PreviewResourceImage;
            info.TConnection.PreviewResourceImage = frameType + info.TConnection.PreviewResourceImage;
            info.FConnection.PreviewResourceImage = frameType + info.FConnection.PreviewResourceImage;
            info.VConnection.PreviewResourceImage = frameType + info.VConnection.PreviewResourceImage;
            info.Ridge.PreviewResourceImage = frameType + info.Ridge.PreviewResourceImage;
            info.Nogging.PreviewResourceImage = frameType + info.Nogging.PreviewResourceImage;
            info.Nogging2.PreviewResourceImage = frameType + info.Nogging2.PreviewResourceImage;
            info.VerticalNogging.PreviewResourceImage = frameType + info.VerticalNogging.PreviewResourceImage;

            return info;
        }

        /// <summary>
        /// Builds the wood-log set with icons from the Log folder, and Ft on the result is
        /// WallFrame. Connection nodes are shown; ridge, brace, service-hole and detail nodes are
        /// hidden. GetSidingInfo, and through it GetVerticalSidingInfo and GetBattenInfo, start
        /// from this result and overwrite parts of it.
        /// </summary>
        public static TreeNodesInfoVM GetLogInfo(FrameHostType ft)
        {
            // A wall host keeps the field-initializer nodes and the default Wood material. No
            // floor or roof set is adopted and no steel icons are applied.
            TreeNodesInfoVM info = new TreeNodesInfoVM(FrameHostType.WallFrame);
            info.Ct = ConfigurationType.WoodLog;

            //images
            string resPath = "Log";
            // The common-settings, window, door, opening and nogging nodes take LogWallFrame or
            // LogOpeningFrame preview names, replacing the defaults from the wall-host
            // constructor.
            info.CommonSettings.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Common_Settings.png";
            info.CommonSettings.PreviewResourceImage = "LogWallFrame";
            info.WallFraming.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Wall_Framing.png";
            info.WindowFraming.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Window_Framing.png";
            info.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
            info.DoorFraming.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Door_Framing.png";
            info.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
            info.OpeningFraming.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Opening_Framing.png";
            info.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
            info.LConnection.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\L_Connections.png";
            info.TConnection.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\T_Connections.png";
            info.FConnection.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Free_End_Connection.png";
            info.VConnection.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\V_Connections.png";
            info.Ridge.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Ridge.png";
            info.Nogging.PreviewResourceImage = "LogOpeningFrame";
            info.Nogging.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Noging.png";
            info.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            info.Nogging2.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Noging.png";
            info.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
            info.VerticalNogging.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\SecondaryNoging.png";
            // The log nogging caption is a literal string rather than a localized one.
            // GetSidingInfo replaces it when building on this set.
            info.Nogging.DisplayName = "Wood Log";
            info.Brace.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Bracing.png";

            // L, T, V and free-end connections are shown for logs. Ridge, brace, service-hole and
            // both detail nodes are hidden, and both additional-element nodes are shown.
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

            // Runs after the image block, so the door node ends with the bottom-plate-cut preview
            // instead of LogOpeningFrame.
            info.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
            info.LConnection.PreviewResourceImage = "LogOpeningFrame";
            info.TConnection.PreviewResourceImage = "LogOpeningFrame";
            info.FConnection.PreviewResourceImage = "LogOpeningFrame";
            info.VConnection.PreviewResourceImage = "LogOpeningFrame";

            // Runs after the image block, so Nogging2's icon ends as the root Tree\Noging.png
            // instead of the Log-folder copy.
            info.Nogging2.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + "Noging.png";

            return info;
        }

        /// <summary>
        /// Builds a nailer set with icons from the Nail folder and keeps the configuration type cf
        /// passed in; Ft on the result is WallFrame. Only the common-settings preview name is set,
        /// so the other nodes keep the preview names from the wall-host constructor.
        /// </summary>
        public static TreeNodesInfoVM GetNailerInfo(FrameHostType ft, ConfigurationType cf)
        {
            TreeNodesInfoVM info = new TreeNodesInfoVM(FrameHostType.WallFrame);
            info.Ct = cf;

            //images
            string resPath = "Nail";
            info.CommonSettings.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Common_Settings.png";
            info.CommonSettings.PreviewResourceImage = "NailerWallFrame";
            info.WallFraming.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Wall_Framing.png";
            info.WindowFraming.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Window_Framing.png";
            info.DoorFraming.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Door_Framing.png";
            info.OpeningFraming.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Opening_Framing.png";
            info.LConnection.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\L_Connections.png";
            info.TConnection.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\T_Connections.png";
            info.FConnection.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Free_End_Connection.png";
            info.VConnection.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\V_Connections.png";
            info.Ridge.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Ridge.png";
            info.Nogging.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Noging.png";
            info.Nogging2.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Noging.png";
            info.VerticalNogging.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\SecondaryNoging.png";
            info.Brace.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Bracing.png";

            // Brace, service-hole and detail nodes are hidden, additional-element nodes and
            // Nogging2 are shown, and the horizontal nogging node follows IsConcreteVisible.
            info.Brace.IsVisible = false;
            info.Nogging.IsVisible = IsHorizontalNoggingVisible(info.Ct);
            info.Nogging2.IsVisible = true;

            info.TConnection.IsVisible = false;
            info.DetailsOnStud.IsVisible = false;

            info.CutOpenings.IsVisible = false;
            info.HorAdditionalElements.IsVisible = true;
            info.VerAdditionalElements.IsVisible = true;
            info.VertHolesElements.IsVisible = false;
            info.DetailsOnHorElements.IsVisible = false;

            info.TConnection.IsVisible = true;
            return info;
        }

        /// <summary>
        /// Builds on GetSidingInfo, then sets Ct to VerticalSiding and switches several preview
        /// names to VerticalSiding ones. Visibility flags computed inside GetSidingInfo were
        /// computed while Ct was still Siding.
        /// </summary>
        public static TreeNodesInfoVM GetVerticalSidingInfo(FrameHostType ft)
        {
            TreeNodesInfoVM info = GetSidingInfo(ft);
            info.Ct = ConfigurationType.VerticalSiding;
            info.CommonSettings.PreviewResourceImage = "VerticalSidingWallFrame";
            info.OpeningFraming.PreviewResourceImage = "VerticalSidingOpeningFrame";
            info.FConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            info.LConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            info.TConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            // The door preview becomes the vertical-siding bottom-plate-cut picture, and the other
            // opening and connection previews become the vertical-siding opening picture.
            info.DoorFraming.PreviewResourceImage = "VerticalSidingWallFraming_Bottom_Plate_Cut";

            info.Nogging2.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + "Noging.png";

            // Both horizontal nogging nodes reuse the log opening preview picture.
            info.Nogging.PreviewResourceImage = "LogOpeningFrame";
            info.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            info.VerticalNogging.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + "VerticalSiding\\Noging.png";
            info.VerticalNogging.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + "VerticalSiding\\VerticalNoging.png";
            // After these lines the common-settings icon and VerticalNogging's icon are the same
            // VerticalSiding\VerticalNoging.png file.
            info.CommonSettings.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + "VerticalSiding\\VerticalNoging.png";
            return info;
        }

        /// <summary>
        /// Builds on GetLogInfo and sets Ct to Siding. A wall host gets vertical-siding and plain
        /// nogging icons with log previews and connections shown. Any other host is treated as
        /// flooring, with its own icon folder and captions. The shared visibility lines after the
        /// switch run for every host and override what either branch set for those nodes.
        /// </summary>
        public static TreeNodesInfoVM GetSidingInfo(FrameHostType ft)
        {
            TreeNodesInfoVM info = GetLogInfo(ft);
            info.Ct = ConfigurationType.Siding;
            info.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            info.Nogging.DisplayName = FramingLocalizationUtils.GetString("enumFrameLayerTypeSiding", "Horizontal Siding");
            info.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalSiding", "");
            // The default label is written first, but C# switch matching does not depend on label
            // order. A WallFrame host still takes its own case, and every other value, FloorFrame
            // included, takes default.
            switch (ft)
            {
                default:
                    // type picks the Floor or Roof folders, and any host other than roof uses
                    // Floor. For example, RoofFrame gives resPath Roof_Flooring and takes the
                    // additional-element icons from RoofFrame\AddVer.png.
                    string type = "Floor";
                    if (ft == FrameHostType.RoofFrame)
                    {
                        type = "Roof";
                    }

                    //images
                    string resPath = type + "_Flooring";
                    info.CommonSettings.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Common_Settings.png";
                    info.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                    info.WallFraming.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Wall_Framing.png";
                    info.WindowFraming.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Window_Framing.png";
                    info.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
                    info.DoorFraming.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Door_Framing.png";
                    info.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
                    info.OpeningFraming.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Opening_Framing.png";
                    info.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
                    info.LConnection.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\L_Connections.png";
                    info.TConnection.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\T_Connections.png";
                    info.FConnection.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Free_End_Connection.png";
                    info.VConnection.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\V_Connections.png";
                    info.Ridge.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Ridge.png";
                    info.Nogging.PreviewResourceImage = "LogOpeningFrame";
                    // Both horizontal nogging nodes reuse the flooring common-settings icon, while
                    // VerticalNogging gets FLFlooring.png from the same folder.
                    info.Nogging.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Common_Settings.png";
                    info.Nogging2.PreviewResourceImage = "LogOpeningFrame";
                    info.Nogging2.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Common_Settings.png";
                    info.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
                    info.VerticalNogging.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\FLFlooring.png";

                    info.Nogging2.DisplayName = "Flooring";
                    info.Brace.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Bracing.png";
                    info.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                    info.WallFraming.IsVisible = true;
                    info.WindowFraming.IsVisible = true;
                    info.DoorFraming.IsVisible = false;
                    info.LConnection.IsVisible = false;
                    info.FConnection.IsVisible = true;
                    // Ridge, brace and horizontal nogging visibility come from IsConcreteVisible.
                    // These nodes are hidden while the concrete tool is active unless
                    // OPEN_ALL_TREE is set.
                    info.Ridge.IsVisible = IsRidgeVisible(info.Ct);
                    info.VConnection.IsVisible = false;
                    info.TConnection.IsVisible = false;
                    info.Nogging2.IsVisible = true;
                    info.Brace.IsVisible = false;
                    info.VerticalNogging.IsVisible = true;
                    info.Nogging.IsVisible = IsHorizontalNoggingVisible(info.Ct);
                    // In the flooring set the vertical and horizontal nogging nodes are captioned
                    // as longitudinal and transverse flooring, replacing the siding captions set
                    // before the switch.
                    info.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionLongitudinalFlooring", "");
                    info.Nogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionTransverseFlooring", "");
                    // The additional-element and cut-opening icons come from the plain host Frame
                    // folder, not the _Flooring folder, e.g. FloorFrame\CutOpenings.png.
                    info.VerAdditionalElements.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + type + "Frame\\AddVer.png";
                    info.HorAdditionalElements.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + type + "Frame\\AddHor.png";
                    info.CutOpenings.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + type + "Frame\\CutOpenings.png";
                    break;
                case FrameHostType.WallFrame:
                    // For walls the vertical nogging node uses the vertical-siding opening preview
                    // and the VerticalSiding folder icon. Nogging2 uses the NoggingNotAlternating
                    // preview and the root Noging.png icon.
                    info.VerticalNogging.PreviewResourceImage = "VerticalSidingOpeningFrame";
                    info.VerticalNogging.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + "VerticalSiding\\Noging.png";

                    info.Nogging2.PreviewResourceImage = "NoggingNotAlternating";
                    info.Nogging2.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + "Noging.png";

                    info.VerticalNogging.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + "VerticalSiding\\VerticalNoging.png";



                    info.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";

                    info.LConnection.PreviewResourceImage = "LogOpeningFrame";
                    info.TConnection.PreviewResourceImage = "LogOpeningFrame";
                    info.FConnection.PreviewResourceImage = "LogOpeningFrame";
                    info.VConnection.PreviewResourceImage = "LogOpeningFrame";

                    // L, T and free-end connections are shown for siding walls, while V keeps the
                    // visibility it had from GetLogInfo.
                    info.LConnection.IsVisible = true;
                    info.FConnection.IsVisible = true;
                    info.Ridge.IsVisible = IsRidgeVisible(info.Ct);
                    info.TConnection.IsVisible = true;
                    break;
            }

            // Applied to every host after the branch. Service holes and additional elements are
            // shown, brace and ridge follow IsConcreteVisible, and the two detail nodes and
            // vertical holes are hidden.
            info.CutOpenings.IsVisible = true;
            info.Ridge.IsVisible = IsRidgeVisible(info.Ct);
            info.HorAdditionalElements.IsVisible = true;
            info.VerAdditionalElements.IsVisible = true;
            info.Brace.IsVisible = IsBraceVisible(info.Ct);
            info.DetailsOnStud.IsVisible = false;
            info.VertHolesElements.IsVisible = false;
            info.DetailsOnHorElements.IsVisible = false;


            return info;
        }

        /// <summary>
        /// The ridge, brace and horizontal nogging helpers each return IsConcreteVisible(), so
        /// those nodes are shown or hidden together.
        /// </summary>
        private static bool IsRidgeVisible(ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        private static bool IsBraceVisible(ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        private static bool IsHorizontalNoggingVisible(ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        /// <summary>
        /// Returns true unless the concrete tool is active, and always true when OPEN_ALL_TREE is
        /// set. Concrete tool off gives true; on with OPEN_ALL_TREE false gives false; on with
        /// OPEN_ALL_TREE true gives true. Both values are read on every call.
        /// </summary>
        public static bool IsConcreteVisible()
        {
            return !GLOBAL_STATE.IsConcreteTool() || GLOBAL_SETTINGS.OPEN_ALL_TREE;
        }

        /// <summary>
        /// Builds on GetSidingInfo and sets Ct to Batting, then gives openings, noggings and
        /// connections the BattenOpeningFrame preview. Floor and roof hosts take icons from a
        /// Floor_Batten or Roof_Batten folder and hide Nogging2 and the L and T connections. A wall
        /// host is recaptioned with horizontal-nailer names. VerticalNogging's caption is reset for
        /// every host at the end.
        /// </summary>
        public static TreeNodesInfoVM GetBattenInfo(FrameHostType ft)
        {
            TreeNodesInfoVM info = GetSidingInfo(ft);
            info.Ct = ConfigurationType.Batting;
            info.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            info.Nogging.DisplayName = "Horizontal Siding";
            info.WindowFraming.PreviewResourceImage = "BattenOpeningFrame";
            info.DoorFraming.PreviewResourceImage = "BattenOpeningFrame";
            info.OpeningFraming.PreviewResourceImage = "BattenOpeningFrame";
            // All three nogging nodes get the batten opening preview, replacing the log and
            // flooring previews inherited from GetSidingInfo.
            info.Nogging.PreviewResourceImage = "BattenOpeningFrame";
            info.Nogging2.PreviewResourceImage = "BattenOpeningFrame";
            info.VerticalNogging.PreviewResourceImage = "BattenOpeningFrame";
            info.LConnection.PreviewResourceImage = "BattenOpeningFrame";
            info.TConnection.PreviewResourceImage = "BattenOpeningFrame";
            info.FConnection.PreviewResourceImage = "BattenOpeningFrame";
            info.VConnection.PreviewResourceImage = "BattenOpeningFrame";
            switch (ft)
            {
                default:
                    string type = "Floor";
                    if (ft == FrameHostType.RoofFrame)
                    {
                        type = "Roof";
                    }

                    //images
                    string resPath = type + "_Batten";
                    info.CommonSettings.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Common_Settings.png";
                    info.WallFraming.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Wall_Framing.png";
                    info.WindowFraming.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Window_Framing.png";
                    info.DoorFraming.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Door_Framing.png";
                    info.OpeningFraming.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Opening_Framing.png";
                    info.LConnection.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\L_Connections.png";
                    info.TConnection.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\T_Connections.png";
                    info.FConnection.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Free_End_Connection.png";
                    info.VConnection.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\V_Connections.png";
                    info.Ridge.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Ridge.png";
                    info.Nogging.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Noging.png";
                    info.Nogging2.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Noging.png";
                    // VerticalNogging takes its icon from the host Frame folder, e.g.
                    // FloorFrame\ContinuousNoging.png, not from the batten folder.
                    info.VerticalNogging.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + type + "Frame\\ContinuousNoging.png";
                    info.Brace.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + resPath + "\\Bracing.png";
                    info.CommonSettings.PreviewResourceImage = "BattenWallFrame";
                    info.Nogging.DisplayName = "Batten";
                    // The L, T and free-end previews switch to BattenFreeEnd, overriding the
                    // BattenOpeningFrame names set before the switch. VConnection keeps
                    // BattenOpeningFrame.
                    info.LConnection.PreviewResourceImage = "BattenFreeEnd";
                    info.TConnection.PreviewResourceImage = "BattenFreeEnd";
                    info.FConnection.PreviewResourceImage = "BattenFreeEnd";
                    info.WallFraming.IsVisible = true;
                    info.LConnection.IsVisible = false;
                    info.FConnection.IsVisible = true;
                    info.Ridge.IsVisible = IsRidgeVisible(info.Ct);
                    info.TConnection.IsVisible = false;
                    info.Nogging2.IsVisible = false;
                    info.VerticalNogging.IsVisible = true;

                    break;
                case FrameHostType.WallFrame:
                    // For walls the vertical nogging icon comes from the Log folder. The
                    // horizontal nogging nodes are captioned as the first and second horizontal
                    // nailer.
                    info.VerticalNogging.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + "Log\\" + "SecondaryNoging.png";
                    info.Nogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer", "");
                    info.Nogging2.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer2", "");
                    info.Nogging.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + "Noging.png";
                    info.Nogging.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + "HorizontalNailer\\Noging.png";
                    // The common-settings icon is the same HorizontalNailer\Noging.png file as
                    // Nogging's final icon.
                    info.CommonSettings.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + "HorizontalNailer\\Noging.png";
                    info.Nogging2.ResourceImage = "pack://application:,,,/BralaRel.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + "Noging.png";
                    info.CommonSettings.PreviewResourceImage = "HorizontalNailerWallFrame";

                    info.LConnection.IsVisible = true;
                    info.FConnection.IsVisible = true;
                    info.Ridge.IsVisible = IsRidgeVisible(info.Ct);
                    break;
            }
            // Runs for every host after the switch, replacing the siding or flooring caption on
            // VerticalNogging with the generic vertical nogging caption.
            info.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree", "");
            return info;
        }

        /// <summary>
        /// Makes TreeInfo share this instance's nodes. Ct, Ft and each node reference are assigned,
        /// not cloned, so later edits to a node through either instance show in both. A null target
        /// is ignored. Every node property is listed here, so a new node property needs a matching
        /// line.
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
        /// Pushes node data onto the live tree tabs, finding each tab by TAG with FirstOrDefault.
        /// Only the first tab for a tag is updated, and an absent tag yields null, which the
        /// private overload skips. Each lookup has its own try, so a failure on one tab does not
        /// stop the rest. With a null collection every lookup throws and nothing changes.
        /// </summary>
        internal void SetTo(ObservableCollectionEx<NameIRuleParameterProviderExtended> TreeTabs)
        {
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CommonSettings"), this.CommonSettings);
            }
            catch
            {

            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WallFraming"), this.WallFraming);
            }
            catch { }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WindowFraming"), this.WindowFraming);
            }
            catch { }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DoorFraming"), this.DoorFraming);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "OpeningFraming"), this.OpeningFraming);
            }
            catch { }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "LConnection"), this.LConnection);
            }
            catch { }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "TConnection"), this.TConnection);
            }
            catch { }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "FConnection"), this.FConnection);
            }
            catch { }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VConnection"), this.VConnection);
            }
            catch { }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Ridge"), this.Ridge);
            }
            catch { }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging"), this.Nogging);
            }
            catch { }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging2"), this.Nogging2);
            }
            catch { }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerticalNogging"), this.VerticalNogging);
            }
            catch { }

            try
            {
                // Tabs tagged Bridging and Bridging2 are fed from the same Nogging and Nogging2
                // nodes as the Nogging tags. Either naming gets the same data, and if both tags
                // exist both tabs are updated.
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging"), this.Nogging);
            }
            catch { }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging2"), this.Nogging2);
            }
            catch { }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CutOpenings"), this.CutOpenings);
            }
            catch { }



            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Brace"), this.Brace);
            }
            catch { }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "HorAdditionalElements"), this.HorAdditionalElements);
            }
            catch { }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerAdditionalElements"), this.VerAdditionalElements);
            }
            catch { }

            try
            {
                // The tab tag is VerHoleElements while the property is VertHolesElements. Tabs are
                // matched by the tag string alone, so that string must stay as written.
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerHoleElements"), this.VertHolesElements);
            }
            catch { }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnHorElements"), this.DetailsOnHorElements);
            }
            catch { }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnStud"), this.DetailsOnStud);
            }
            catch { }
        }

        /// <summary>
        /// Copies the caption and icon URI onto the tab. A null tab is skipped. A null nodeInfo
        /// throws before any assignment, and the exception is swallowed, leaving the tab unchanged.
        /// </summary>
        private void SetTo(NameIRuleParameterProviderExtended realNode, TreeNodeInfoVM nodeInfo)
        {
            try
            {
                if (realNode != null)
                {
                    realNode.Name = nodeInfo.DisplayName;
                    realNode.ImageResourceName = nodeInfo.ResourceImage;
                    // When OPEN_ALL_TREE is on, visibility is not copied, so every tab keeps
                    // whatever visibility it already had.
                    if (!GLOBAL_SETTINGS.OPEN_ALL_TREE)
                    {
                        realNode.IsVisible = nodeInfo.IsVisible;
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Maps a tab tag and stud type to a preview image resource name, built as a prefix from Ct
        /// (and Ft for Wood) plus a fixed stem. Example: Ct Batting, tag DoorFraming and KingStud
        /// give BattenDoorFraming_King_Studs. With Ct Wood and Ft WallFrame the prefix is empty, so
        /// the same call gives DoorFraming_King_Studs.
        /// </summary>
        public string GetPreviewImage(string tag, StudType studType)
        {
            string frameType = "";
            // WoodLog and Siding share the Log prefix, and Wood on any non-wall host, roof
            // included, uses Floor. Configuration types not listed get an empty prefix.
            switch (Ct)
            {
                case ConfigurationType.VerticalSiding:
                    frameType = "VerticalSiding";
                    break;
                case ConfigurationType.WoodLog:
                case ConfigurationType.Siding:
                    frameType = "Log";
                    break;
                case ConfigurationType.Batting:
                    frameType = "Batten";
                    break;
                case ConfigurationType.Wood:
                    switch (Ft)
                    {
                        case FrameHostType.WallFrame:
                            break;
                        default:
                            frameType = "Floor";
                            break;
                    }
                    break;
                default:
                    break;
            }
            try
            {
            switch (tag)
            {
                // The OpeningFraming label has no statements and falls through to WindowFraming,
                // so opening tabs get the window names.
                case "OpeningFraming":

                case "WindowFraming":
                    switch (studType)
                    {
                        case StudType.KingStud:
                            return frameType + "WindowFraming_King_Studs";
                        case StudType.SillStud:
                            return frameType + "WindowFraming_Sill";
                        case StudType.TrimmerStud:
                            return frameType + "WindowFraming_Trimmer_Studs";
                        case StudType.TopTrimmerStud:
                            return frameType + "WindowFraming_Top_Trimmer_Studs";
                        case StudType.BottomCripleStud:
                            return frameType + "WindowFraming_Bottom_Cripple_Studs";
                        case StudType.TopCrippleStud:
                            return frameType + "WindowFraming_Top_Cripple_Studs";
                        case StudType.BottomTrimmerStud:
                            return frameType + "WindowFraming_Bottom_Trimmer_Studs";
                        case StudType.HeaderStud:
                        case StudType.TopSupportHeaderStud:
                            return frameType + "WindowFraming_Header";
                        default:
                            break;
                    }
                    // Stud types without a window stem return the window node's stored preview
                    // name. That name carries whatever prefix its factory gave it, not frameType.
                    return this.WindowFraming.PreviewResourceImage;
                case "DoorFraming":
                    switch (studType)
                    {
                        case StudType.KingStud:
                            return frameType + "DoorFraming_King_Studs";
                        case StudType.SillStud:
                            // Door sills use the window sill stem; for example, prefix Log gives
                            // LogWindowFraming_Sill.
                            return frameType + "WindowFraming_Sill";
                        case StudType.TrimmerStud:
                            return frameType + "DoorFraming_Trimmer_Studs";
                        case StudType.TopTrimmerStud:
                            return frameType + "DoorFraming_Top_Trimmer_Studs";
                        case StudType.TopCrippleStud:
                            return frameType + "DoorFraming_Top_Cripple_Studs";                        
                        case StudType.HeaderStud:
                        case StudType.TopSupportHeaderStud:
                            return frameType + "DoorFraming_Header";
                        default:
                            break;
                    }
                    // Stud types without a door stem, bottom cripples included, return the door
                    // node's stored preview name.
                    return this.DoorFraming.PreviewResourceImage;

                // Every other tag uses wall-framing stems chosen by stud type.
                default:
                    switch (studType)
                    {
                        case StudType.TopStud:
                            return frameType + "WallFraming_Top_Plate";
                        case StudType.BottomStud:
                            // For bottom plates the tag, not the stud type, picks the cut, not-cut
                            // or plain image. The not-cut tag contains a double underscore and
                            // must match exactly.
                            switch (tag)
                            {
                                case "Bottom_Plate_Cut":
                                    return frameType + "WallFraming_Bottom_Plate_Cut";
                                case "Bottom_Plate__Not_Cut":
                                    return frameType + "WallFraming_Bottom_Plate__Not_Cut";
                                default:
                                    return frameType + "WallFraming_Bottom_Plate";
                            }

                        case StudType.NoggingStud:
                            // Nogging studs append the tag itself; for example, prefix Floor with
                            // tag Nogging gives FloorNogging.
                            return frameType + tag;
                        case StudType.VerticalStud:
                            return frameType + "WallFraming_Vertical_Stud";

                        // WallEndFEnd and every unlisted stud type share the opening-frame image;
                        // for example, prefix Log gives LogOpeningFrame.
                        case StudType.WallEndFEnd:
                        default:
                            return frameType + "OpeningFrame";
                    }

            }
            }
            catch
            {
                
            }
            // Every branch inside the try returns, so this line runs only when that code throws,
            // for example when a node property it reads is null.
            return this.OpeningFraming.PreviewResourceImage;
        }

        /// <summary>
        /// Renames the rule providers inside each tree tab according to their stud type. For each
        /// provider, GetTabName supplies a name, and nogging providers also get an index suffix.
        /// Providers of a double-tab opening type have the providers nested in their parameters
        /// renamed the same way, one level deep. Exceptions are swallowed per tab, per nested walk
        /// and for the whole call.
        /// </summary>
        public void SetTabNames(ObservableCollectionEx<NameIRuleParameterProviderExtended> treeTabs, StructuralMaterialType mt)
        {
            try
            {
                if (treeTabs != null)
                {
                    foreach (NameIRuleParameterProviderExtended child in treeTabs)
                    {
                        try
                        {
                            // A null entry or null provider list is skipped. Tabs with one of
                            // these five detail or additional-element tags keep all their provider
                            // names.
                            if (child?.RuleParamProvider != null && child.TAG != "DetailsOnHorElements" && child.TAG != "VerHoleElements" && child.TAG != "DetailsOnStud" && child.TAG != "AdditionalDetails" && child.TAG != "HorAdditionalElements")
                            {
                                foreach (IRuleParameterExtendedProvider provider in child.RuleParamProvider)
                                {
                                    // continue skips both the rename and the nested walk below for
                                    // this provider.
                                    if (provider.TAG == "CustomDisplayName")
                                    {
                                        continue;
                                    }
                                    switch (provider.TAG)
                                    {
                                        // These three tags keep their names. break only leaves
                                        // this switch, so if such a provider is a double-tab type
                                        // its nested providers are still renamed.
                                        case "CustomHeaderSill":
                                        case "JoinedOpeningBottomTrimmer":
                                        case "JoinedTrimmerCustomType":
                                            break;
                                        default:
                                            // GroupName is the fallback name used when the stud
                                            // type yields none.
                                            string tabName = GetTabName(Ct, provider.TAG, provider.GroupName, provider.StudsType, mt);
                                            switch (provider)
                                            {
                                                case NoggingInfoVM noginfo:
                                                    // Nogging providers get the string
                                                    // GetRomanNumberFromIndexSkipFirst returns for their
                                                    // Index appended, while block providers append their
                                                    // own GetIndexString. NoggingInfoVM is tested first.
                                                    provider.DisplayName = tabName + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(noginfo.Index);
                                                    break;
                                                case NoggingBlockVm noginfo:
                                                    provider.DisplayName = tabName + noginfo.GetIndexString();
                                                    break;
                                                default:
                                                    provider.DisplayName = tabName;
                                                    break;
                                            }
                                            break;
                                    }

                                    switch (provider)
                                    {
                                        // Only double-tab opening providers are walked. Their
                                        // RuleParameters are scanned for values that are provider
                                        // collections.
                                        case DoubleTabOpeningRuleParameterProviderBase doubleTabProvider:

                                            try
                                            {
                                                foreach (RuleParameterExtended ruleParameter in doubleTabProvider.RuleParameters)
                                                {
                                                    if (ruleParameter.ValueObject is ObservableCollectionEx<IRuleParameterExtendedProvider> nestedProviders)
                                                    {
                                                        foreach (IRuleParameterExtendedProvider nestedProvider in nestedProviders)
                                                        {

                                                            if (nestedProvider == null)
                                                            {
                                                                continue;
                                                            }
                                                            // Nested providers skip only CustomHeaderSill and
                                                            // CustomDisplayName. JoinedOpeningBottomTrimmer and
                                                            // JoinedTrimmerCustomType providers are therefore
                                                            // renamed when nested, unlike at the top level.
                                                            if (nestedProvider.TAG == "CustomHeaderSill" ||  nestedProvider.TAG == "CustomDisplayName")
                                                            {
                                                                continue;
                                                            }
                                                            string nestedTabName = GetTabName(Ct, nestedProvider.TAG, nestedProvider.GroupName, nestedProvider.StudsType, mt);
                                                            switch (nestedProvider)
                                                            {
                                                                case NoggingInfoVM noginfo:

                                                                    nestedProvider.DisplayName = nestedTabName +
                                                                                     NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(noginfo.Index);
                                                                    break;
                                                                case NoggingBlockVm noginfo:
                                                                    nestedProvider.DisplayName = nestedTabName + noginfo.GetIndexString();
                                                                    break;
                                                                default:
                                                                    nestedProvider.DisplayName = nestedTabName;
                                                                    break;
                                                            }


                                                        }

                                                    }
                                                }
                                            }
                                            catch
                                            {


                                            }


                                            // An exception in the nested walk ends that walk for
                                            // this provider, skipping its remaining parameters.
                                            // The outer loop then continues with the next
                                            // provider.
                                            break;
                                    }
                                }
                            }
                        }
                        catch
                        {


                        }
                    }
                }
            }
            catch
            {


            }

        }

        /// <summary>
        /// Asks StudTypeUtilities for a name for the stud type under the given configuration,
        /// material and tag. It returns defaultValue when the stud type is INVALID, when the answer
        /// is null, empty or whitespace, or when the call throws. For example, an INVALID stud type
        /// always gives back the GroupName that SetTabNames passed in.
        /// </summary>
        private string GetTabName(ConfigurationType ct, string tabTag, string defaultValue, StudType st, StructuralMaterialType mt)
        {
            try
            {
                if (st != StudType.INVALID)
                {

                    string res = StudTypeUtilities.GetEnumName(st, ct, mt, tabTag);
                    if (!string.IsNullOrWhiteSpace(res))
                    {
                        return res;
                    }
                }
            }
            catch
            {


            }

            return defaultValue;
        }
    }
}
