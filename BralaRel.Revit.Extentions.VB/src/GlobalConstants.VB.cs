/*
 * Collects the fixed names and flags shared across the add-in: the rules configuration file names
 * and changes version, room heating-load parameter names, pipe-support parameter names,
 * smart-hanger rule property names, and a few options. There are no methods, only constants and
 * static fields, so reading them needs no particular call order.
 */
using System.Collections.Generic;

namespace BralaRel.Revit.Extentions.VB;
public class GlobalConstantsIE
{
    internal const string RulesConfigurationChangesVersion = "1.1";
    internal const string RulesConfigurationFileName = "_RulesConfiguration.xml";
    internal const string RulesConfigurationChangesFileName = "_RulesConfigurationChanges.xml";

    #region ROOMS

    internal const string ElementGroupingRoomNumber = "RoomNumber";
    internal const string RoomPowerParameterName = "Design Heating Load";
    internal const string ElementTypePowerParameterName = "Power";

    #endregion

    #region PIPE SUPPORTS

    internal const string HostID = "HostID";

    internal const string BeamDetailType = "Beam Detail Type";
    internal const string H3 = "H3";
    
    internal const string ColumnDetailType = "Column Detail Type";

    internal const string DistanceTo_ParameterName = "Distance To";
    internal const string ConnectionRotation_ParameterName = "Connection Rotation";

    #region SMART HANGERS
    
    #region RULES PROPERTIES

    #region CONNECTION

    //Connection Type
    public const string ConnectionType_RuleParameterName = "ConnectionType";
    /// <summary>
    /// "V" and "H" are the short values paired with the ConnectionType rule parameter above, which
    /// is the one public constant here, so other assemblies referencing it copy its value when
    /// built and must be rebuilt if it changes.
    /// </summary>
    internal const string ConnectionType_V_RuleParameterName = "V";
    internal const string ConnectionType_H_RuleParameterName = "H";

    //Connection Direction
    internal const string ConnectionDirection_RuleParameterName = "ConnectionDirection";

    //Connect To Category
    internal const string Connect2Category_RuleParameterName = "Connect2Category";

    #endregion

    #region INTERSECTION

    //Intersection: Category / Family / Type / Max Distance
    internal const string IntersectionCategory_RuleParameterName = "IntersectionCategory";
    internal const string IntersectionFamilyType_RuleParameterName = "IntersectionFamilyType";
    internal const string IntersectionMaxDistance_RuleParameterName = "IntersectionMaxDistance";

    #endregion

    #endregion

    #region OPTIONS

    /// <summary>
    /// These two options are compile-time constants, so code branching on them has its path fixed
    /// at build time; unlike the static fields below, they cannot be switched while running.
    /// </summary>
    internal const bool AllowVerticalElementsInHorizontalFaceInsert = true;

    internal const bool AllowVerticalElementsInSplit = true;

    internal const string Rule_FieldName = "Rule";

    /// <summary>
    /// Static mutable fields shared by every caller in the process; ShowAdditionalParameters starts
    /// true and IsSmartHangers false until some code assigns them.
    /// </summary>
    internal static bool ShowAdditionalParameters = true;

    internal static bool IsSmartHangers = false;

    //Order of Rule
    internal static List<string> SmartHangersRulesOrder = new List<string>
    {
        "LayoutRule",
        "LayoutRuleValue",
        "Justification",
        "SEExtension",
        "SEExtensionOption",
        "Offset",

        "ConnectionType",
        "ConnectionDirection",
        "Connect2Category",

        "IntersectionCategory",
        "IntersectionFamilyType",
    };
    
    #endregion

    #endregion

    #endregion
}
