/*
 * Builds placeholder parameter entries that sit beside real parameters in sort-mark selection
 * lists, each tagged with one of three fixed GUID strings, and recognises them again by uid.
 * Captions come from GetText with an English fallback.
 */
using BralaRel.BimCore.Enums;
using BralaRel.BimCore.Models.Parameters;
using BralaRel.ElementExtentions;
using BralaRel.Revit.Extentions.Utilities;
using Autodesk.Revit.DB;

namespace BralaRel.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;

public static class AdditionalCalculatedParamInfoUtils
{
	/// <summary>
	/// These fields are static but not readonly, and the checks below read them at call time, so
	/// reassigning one changes which uid is recognised.
	/// </summary>
	public static string ByConfigParamGuid = "6D0E0173-3C21-4896-B996-9FB0F8EF743B";
	public static string CreateSharedParamGuid = "9F2B2CB6-2F4E-4915-B0DB-F47B31083911";
	public static string CalculatedSortMarkParamGuid = "954C61B0-1066-4FE2-89EE-4832D32C8857";

	public static ParamInfo ConstructByConfigurationParamInfo() => new(ByConfigParamGuid,"globalCaptionParameterByConfiguration".GetText("<Select Predefined Configuration with Parameter>"));

	public static ParamInfo ConstructCreateSharedParamParamInfo() => new(CreateSharedParamGuid, "globalCaptionCreateNewSharedParameterItem".GetText("<Create New Shared Parameter>"));

	/// <summary>
	/// Shares the caption and uid of the ParamInfo above, but is typed as ParameterInfo with no
	/// storage type and flagged Virtual.
	/// </summary>
	public static ParameterInfo ConstructCreateSharedParamParameterInfo() => new("globalCaptionCreateNewSharedParameterItem".GetText("<Create New Shared Parameter>"), StorageType.None){ Virtual = true, Uid = CreateSharedParamGuid};

	public static ParamInfo ConstructSortMarkNumberParameterData() => new()
	{
		Uid = CalculatedSortMarkParamGuid,
		Name = "globalCaptionSortMarkNumber".GetText("Sort Mark Number"),
		Source = ParameterSource.Shared,
		ParamStorageType = StorageType.Integer,
		IsReadOnly = true,
	};

	/// <summary>
	/// The == comparison is ordinal and case-sensitive, so a lowercase copy of the GUID text
	/// returns false, as does null.
	/// </summary>
	public static bool IsByConfigParam(this string uid) => uid == ByConfigParamGuid;
	public static bool IsCreateSharedParamGuid(this string uid) => uid == CreateSharedParamGuid;
	public static bool IsCalculatedSortMarkParamGuid(this string uid) => uid == CalculatedSortMarkParamGuid;
}
