using Autodesk.Revit.DB.Structure;
using BralaRel.Revit.Extentions.Common.Controls.Modify2MenuCommands.OrientationForm;
using BralaRel.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using BralaRel.Revit.FramingExtensions4D.Classes.Utils;

namespace BralaRel.Revit.FramingExtensions4D.Classes.Mark
{
    public enum StudType
    {
        INVALID,
        [Localized("enumStudTypeKingStud", "King Stud")]
        KingStud,
        [Localized("enumStudTypeSillStud", "Sill")]
        SillStud,
        [Localized("enumStudTypeTrimmerStud", "Trimmer Stud")]
        TrimmerStud,
        [Localized("enumStudTypeTopTrimmerStud", "Top Trimmer Stud")]
        TopTrimmerStud,
        [Localized("enumStudTypeBottomTrimmerStud", "Bottom Trimmer Stud")]
        BottomTrimmerStud,
        [Localized("enumStudTypeTopCrippleStud", "Top Cripple Stud")]
        TopCrippleStud,
        [Localized("enumStudTypeBottomCripleStud", "Bottom Cripple Stud")]
        BottomCripleStud,
        [Localized("enumStudTypeHeaderStud", "Header")]
        HeaderStud,
        [Localized("enumStudTypeTopSupportHeaderStud", "Top Support Header")]
        TopSupportHeaderStud,
        [Localized("enumStudTypeTopStud", "Top Plate")]
        TopStud,
        [Localized("enumStudTypeBottomStud", "Bottom Plate")]
        BottomStud,
        [Localized("enumStudTypeNoggingStud", "Nogging")]
        NoggingStud,
        [Localized("enumStudTypeVerticalStud", "Stud")]
        VerticalStud,
        [Localized("enumStudTypeWallEndFEnd", "Free End")]
        WallEndFEnd
    }

    public static class StudTypeUtilities
    {
        /// <summary>
        /// The caption of the stud type; noggings of steel frames and of bridging tabs are bridging.
        /// </summary>
        public static string GetEnumName(StudType studType, ConfigurationType configurationType, StructuralMaterialType materialType, string tabTag)
        {
            if (studType == StudType.NoggingStud && (materialType == StructuralMaterialType.Steel || tabTag?.StartsWith("Bridging") == true))
                return FramingLocalizationUtils.GetString("enumStudTypeBridging", "Bridging");
            return studType == StudType.INVALID ? "" : studType.GetDescription();
        }
    }
}
