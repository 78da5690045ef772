/*
 * Captures a type's family name, type name, UID, width and depth, copied from a
 * CommonTypeInfoBase, a SerializedType or raw values. The IsEqaulTo overloads then match a
 * candidate against the stored identity.
 */
namespace BralaRel.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;

public class OriginalTypeInfoNotFoundInCurrentProject
{
    public string TypeName { get; set; }
    /// <summary>
    /// Get-only, so the family name is fixed once a constructor sets it; the other properties stay
    /// writable afterwards.
    /// </summary>
    public string TypeFamilyName { get; }

    public string TypeUID { get; set; }
    public double Width { get; set; }
    public double Depth { get; set; }

    public OriginalTypeInfoNotFoundInCurrentProject(CommonTypeInfoBase commonTypeInfo)
    {
        TypeName = commonTypeInfo.TypeName;
        TypeFamilyName = commonTypeInfo.TypeFamilyName;
        TypeUID = commonTypeInfo.TypeUID;
        Width = commonTypeInfo.Width;
        Depth = commonTypeInfo.Depth;
    }

    public OriginalTypeInfoNotFoundInCurrentProject(OpeningModel.Configurations.LayeredTypes.SerializedType commonTypeInfo)
    {
        TypeName = commonTypeInfo.TypeName;
        TypeFamilyName = commonTypeInfo.TypeFamilyName;
        TypeUID = commonTypeInfo.TypeUID;
        Width = commonTypeInfo.Width;
        Depth = commonTypeInfo.Depth;
    }

    /// <summary>
    /// The argument order puts the family name before the type name.
    /// </summary>
    public OriginalTypeInfoNotFoundInCurrentProject(string typeFamilyName, string typeName, string typeUid, double width, double depth)
    {
        TypeFamilyName = typeFamilyName;
        TypeName = typeName;
        TypeUID = typeUid;
        Width = width;
        Depth = depth;
    }

    /// <summary>
    /// Matches only on type name, family name and UID, compared with string equality, which is
    /// ordinal and case-sensitive; Width and Depth are ignored. A null argument gives false.
    /// </summary>
    public bool IsEqaulTo(CommonTypeInfoBase commonTypeInfo)
    {
        return commonTypeInfo != null && (commonTypeInfo.TypeName == TypeName &&
                                          commonTypeInfo.TypeFamilyName == TypeFamilyName &&
                                          commonTypeInfo.TypeUID == TypeUID);
    }

    /// <summary>
    /// Applies the same three-field rule to a SerializedType.
    /// </summary>
    public bool IsEqaulTo(OpeningModel.Configurations.LayeredTypes.SerializedType commonTypeInfo)
    {
        return commonTypeInfo is not null && (commonTypeInfo.TypeName == TypeName &&
                                              commonTypeInfo.TypeFamilyName == TypeFamilyName &&
                                              commonTypeInfo.TypeUID == TypeUID);
    }
}
