/*
 * Holds three fixed lists of Revit BuiltInCategory values as public static fields, with no methods
 * that read, filter or combine them. The runtime builds the lists from their initializers, in the
 * order they are written, before the class is first used. After that, every caller in the process
 * shares the same three list objects. The fields are neither readonly nor exposed as read-only
 * collections, so any code that reassigns a field or adds or removes entries changes what every
 * later reader sees. No list refers to another, so a caller must choose which list to consult and
 * decide how to combine them.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace BralaRel.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// Static class, so it is never instantiated. All of its state is the three fields below, which
    /// exist once per application domain and are initialized together the first time any one of
    /// them is accessed.
    /// </summary>
    public static class FilterParametersSettings
    {
        /// <summary>
        /// Category list for the SmartTagsSystemUnsupportedDuplicatingFamilyCategories setting.
        /// Most entries are named enum members, but ten are integers cast straight to
        /// BuiltInCategory. C# accepts such a cast even when the enum has no named member with that
        /// value, and stores the number unchanged, so these entries are matched purely by their
        /// numeric value. OST_Walls, OST_Floors, OST_Roofs, OST_Stairs, OST_DuctFitting and
        /// OST_PipeFitting each appear twice. A Contains test gives the same answer either way, but
        /// enumerating the list or reading Count includes every repeat.
        /// </summary>
        public static List<BuiltInCategory> SmartTagsSystemUnsupportedDuplicatingFamilyCategories = new List<BuiltInCategory>()
        {
            BuiltInCategory.OST_Walls,
            BuiltInCategory.OST_Floors,
            BuiltInCategory.OST_Roofs,
            BuiltInCategory.OST_Ceilings,
            BuiltInCategory.OST_DuctFitting,
            BuiltInCategory.OST_PipeFitting,
            BuiltInCategory.OST_Stairs,
            BuiltInCategory.OST_PipingSystem,
            (BuiltInCategory)(-2008107),
            BuiltInCategory.OST_StructuralTruss,
            BuiltInCategory.OST_DuctSystem,
            BuiltInCategory.OST_PlaceHolderDucts,
            BuiltInCategory.OST_Topography,
            (BuiltInCategory)(-2003101),
            BuiltInCategory.OST_FlexDuctCurves,
            (BuiltInCategory)(-2008150),
            (BuiltInCategory)(-2008149),
            BuiltInCategory.OST_PlaceHolderPipes,
            BuiltInCategory.OST_ShaftOpening,
            BuiltInCategory.OST_StructuralFramingSystem,
            (BuiltInCategory)(-2003100),
            BuiltInCategory.OST_HVAC_Zones,
            BuiltInCategory.OST_DuctCurves,
            BuiltInCategory.OST_StructuralFraming,
            BuiltInCategory.OST_Walls,
            BuiltInCategory.OST_Parts,
            BuiltInCategory.OST_Windows,
            BuiltInCategory.OST_Doors,
            BuiltInCategory.OST_StructuralColumns,
            BuiltInCategory.OST_PipeCurves,
            BuiltInCategory.OST_CableTray,
            BuiltInCategory.OST_Conduit,
            BuiltInCategory.OST_DuctFitting,
            BuiltInCategory.OST_PipeFitting,
            BuiltInCategory.OST_ConduitFitting,
            BuiltInCategory.OST_CableTrayFitting,
            BuiltInCategory.OST_StructuralFoundation,
            BuiltInCategory.OST_Floors,
            BuiltInCategory.OST_Rooms,
            BuiltInCategory.OST_Assemblies,
            BuiltInCategory.OST_Stairs,
            BuiltInCategory.OST_Rebar,
            BuiltInCategory.OST_ElectricalFixtures,
            BuiltInCategory.OST_MechanicalEquipment,
            BuiltInCategory.OST_SpecialityEquipment,
            BuiltInCategory.OST_PipeAccessory,
            BuiltInCategory.OST_DuctTerminal,
            BuiltInCategory.OST_DuctAccessory,
            BuiltInCategory.OST_PlumbingFixtures,
            BuiltInCategory.OST_CurtainWallPanels,
            (BuiltInCategory)(-2006131),
            BuiltInCategory.OST_FabricationHangers,
            BuiltInCategory.OST_Wire,
            BuiltInCategory.OST_ElectricalCircuit,
            BuiltInCategory.OST_PipeInsulations,
            BuiltInCategory.OST_AreaRein,
            BuiltInCategory.OST_DuctInsulations,
            BuiltInCategory.OST_PathRein,
            (BuiltInCategory)(-2006135),
            BuiltInCategory.OST_FabricReinforcement,
            BuiltInCategory.OST_Coupler,
            BuiltInCategory.OST_FabricationPipework,
            BuiltInCategory.OST_Areas,
            BuiltInCategory.OST_Roofs,
            BuiltInCategory.OST_FabricAreas,
            (BuiltInCategory)(-2006271),
            (BuiltInCategory)(-2006138),
            BuiltInCategory.OST_StairsRailing,
            BuiltInCategory.OST_DuctLinings,
            (BuiltInCategory)(-2006274),
            BuiltInCategory.OST_DetailComponents,
            BuiltInCategory.OST_MEPSpaces,
            BuiltInCategory.OST_CurtaSystem,
            BuiltInCategory.OST_Mass,
            BuiltInCategory.OST_FlexPipeCurves,
            BuiltInCategory.OST_FabricationContainment,
            BuiltInCategory.OST_FabricationDuctwork,
            BuiltInCategory.OST_CurtainWallMullions,
            BuiltInCategory.OST_Ramps
        };

        /// <summary>
        /// Larger category list with about a hundred entries, kept in the order written rather than
        /// sorted. Each List.Contains call therefore scans from the first entry until it finds a
        /// match or reaches the end. It includes every raw-integer cast used in the list above and
        /// adds four more: -2006241, -2006133, -2006130 and -2006261. It does not contain every
        /// category from the list above; OST_Assemblies appears there but not here, so neither list
        /// can be treated as a subset of the other.
        /// </summary>
        public static List<BuiltInCategory> AvailableCategoriesForMultiCategoryRules = new List<BuiltInCategory>()
        {
            BuiltInCategory.OST_StructConnections,
            BuiltInCategory.OST_Planting,
            BuiltInCategory.OST_DuctTerminal,
            BuiltInCategory.OST_CommunicationDevices,
            BuiltInCategory.OST_PlumbingFixtures,
            BuiltInCategory.OST_Sprinklers,
            BuiltInCategory.OST_LightingDevices,
            BuiltInCategory.OST_Parking,
            BuiltInCategory.OST_Site,
            BuiltInCategory.OST_DuctAccessory,
            BuiltInCategory.OST_TelephoneDevices,
            BuiltInCategory.OST_ElectricalFixtures,
            BuiltInCategory.OST_DataDevices,
            BuiltInCategory.OST_LightingFixtures,
            BuiltInCategory.OST_GenericModel,
            BuiltInCategory.OST_ElectricalEquipment,
            BuiltInCategory.OST_CurtainWallPanels,
            BuiltInCategory.OST_FireAlarmDevices,
            BuiltInCategory.OST_Roads,
            BuiltInCategory.OST_StructuralColumns,
            BuiltInCategory.OST_StructuralStiffener,
            BuiltInCategory.OST_Entourage,
            BuiltInCategory.OST_NurseCallDevices,
            BuiltInCategory.OST_SpecialityEquipment,
            BuiltInCategory.OST_PipeAccessory,
            BuiltInCategory.OST_StructuralFoundation,
            BuiltInCategory.OST_SecurityDevices,
            BuiltInCategory.OST_Casework,
            BuiltInCategory.OST_MechanicalEquipment,
            BuiltInCategory.OST_Furniture,
            (BuiltInCategory)(-2006131),
            BuiltInCategory.OST_FabricationHangers,
            BuiltInCategory.OST_Ramps,
            BuiltInCategory.OST_CableTrayFitting,
            BuiltInCategory.OST_Mass,
            BuiltInCategory.OST_PipingSystem,
            BuiltInCategory.OST_FabricationContainment,
            BuiltInCategory.OST_Ceilings,
            BuiltInCategory.OST_FabricationDuctwork,
            (BuiltInCategory)(-2006241),
            BuiltInCategory.OST_ConduitFitting,
            BuiltInCategory.OST_Doors,
            BuiltInCategory.OST_CurtaSystem,
            BuiltInCategory.OST_DuctCurves,
            (BuiltInCategory)(-2006133),
            BuiltInCategory.OST_Conduit,
            BuiltInCategory.OST_FlexPipeCurves,
            BuiltInCategory.OST_StructuralTruss,
            (BuiltInCategory)(-2008107),
            BuiltInCategory.OST_DuctSystem,
            (BuiltInCategory)(-2006130),
            BuiltInCategory.OST_PlaceHolderDucts,
            BuiltInCategory.OST_FurnitureSystems,
            BuiltInCategory.OST_Wire,
            BuiltInCategory.OST_PipeCurves,
            BuiltInCategory.OST_Topography,
            (BuiltInCategory)(-2003101),
            BuiltInCategory.OST_ElectricalCircuit,
            BuiltInCategory.OST_PipeInsulations,
            BuiltInCategory.OST_FlexDuctCurves,
            BuiltInCategory.OST_AreaRein,
            BuiltInCategory.OST_StructuralFraming,
            BuiltInCategory.OST_DuctInsulations,
            (BuiltInCategory)(-2008150),
            BuiltInCategory.OST_Floors,
            BuiltInCategory.OST_Windows,
            BuiltInCategory.OST_PathRein,
            BuiltInCategory.OST_Parts,
            BuiltInCategory.OST_Columns,
            (BuiltInCategory)(-2006135),
            BuiltInCategory.OST_FabricReinforcement,
            (BuiltInCategory)(-2006261),
            BuiltInCategory.OST_CurtainWallMullions,
            BuiltInCategory.OST_Walls,
            (BuiltInCategory)(-2008149),
            BuiltInCategory.OST_PipeFitting,
            BuiltInCategory.OST_PlaceHolderPipes,
            BuiltInCategory.OST_Coupler,
            BuiltInCategory.OST_CableTray,
            BuiltInCategory.OST_FabricationPipework,
            BuiltInCategory.OST_Areas,
            BuiltInCategory.OST_Roofs,
            BuiltInCategory.OST_FabricAreas,
            BuiltInCategory.OST_Rebar,
            BuiltInCategory.OST_ShaftOpening,
            BuiltInCategory.OST_DuctFitting,
            (BuiltInCategory)(-2006271),
            (BuiltInCategory)(-2006138),
            BuiltInCategory.OST_StairsRailing,
            BuiltInCategory.OST_DuctLinings,
            BuiltInCategory.OST_StructuralFramingSystem,
            (BuiltInCategory)(-2003100),
            (BuiltInCategory)(-2006274),
            BuiltInCategory.OST_HVAC_Zones,
            BuiltInCategory.OST_Rooms,
            BuiltInCategory.OST_Stairs,
            BuiltInCategory.OST_DetailComponents,
            BuiltInCategory.OST_MEPSpaces
        };

        /// <summary>
        /// Extra categories kept separate from the list above, under a name that ties them to 2023
        /// onward; nothing in this class appends them to it. Unlike some entries in the other
        /// lists, these are all named members rather than integer casts, so the file compiles only
        /// against a Revit API assembly that defines OST_Hardscape, OST_Signage and the rest.
        /// OST_Signage and OST_Hardscape are each listed twice, so enumeration yields twelve items
        /// for ten distinct categories, while Contains is unaffected by the repeats.
        /// </summary>
        public static List<BuiltInCategory> AvailableCategoriesForMultiCategoryRules2023Onwards = new List<BuiltInCategory>()
        {
            BuiltInCategory.OST_Hardscape,
            BuiltInCategory.OST_MedicalEquipment,
            BuiltInCategory.OST_TemporaryStructure,
            BuiltInCategory.OST_VerticalCirculation,
            BuiltInCategory.OST_FireProtection,
            BuiltInCategory.OST_Signage,
            BuiltInCategory.OST_PlumbingEquipment,
            BuiltInCategory.OST_FoodServiceEquipment,
            BuiltInCategory.OST_MechanicalControlDevices,
            BuiltInCategory.OST_AudioVisualDevices,
            BuiltInCategory.OST_Signage,
            BuiltInCategory.OST_Hardscape
        };
    }
}
