/*
 * Turns a selected category into the list of family types a user may pick from, working as a
 * multi-value converter that XAML can create directly. Convert reads only the first bound value,
 * parses it as a category and, depending on the global tool type, hands it to one of two filters.
 * Both filters read the cached elements of the current document and put a None entry first. A
 * static helper maps a type's family placement to a detail placement kind.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using Ac.Mui;
using BralaRel.ElementUtils;
using BralaRel.Revit.FramingExtensions4D.Classes.WorkShop.VM;
using BralaRel.Revit.FramingExtensions4D.Forms.SmartDetails.Controllers;
using BralaRel.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using BralaRel.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations;
using Autodesk.Revit.DB;

namespace BralaRel.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
  public class StaticSmartDetailsCacheConverter : MarkupExtension, IMultiValueConverter
  {
    public object Convert(object[] values, Type targetType, object parameter,
      CultureInfo culture)
    {
      // A null or empty values array, or a null first value, throws here and is swallowed by the
      // catch, so the binding receives null.
      try
      {
        // TryParse also accepts numeric text, so "2" yields a category value; text that does not
        // parse falls through to the null return.
        if (Enum.TryParse(values[0].ToString(), out SelectCategory selectedCategory))
        {
          if (SmartDetailsGlobalSettings.SmartDetailsToolType.IsSmartDetails())
          {
            return GetValidTypes(selectedCategory);
          }
          
          return GetPointBasedTypes(selectedCategory);
        }
      }
      catch
      { 
        // ignored
      }

      return null;
    }

    private List<ElementAndIdAndName> GetValidTypes(SelectCategory selectedCategory)
    {
      var filteredCache = SmartDetailsCacheController.GetNonFilteredElementsByCategory(DetailSettings.doc,
        selectedCategory.ToBuiltinCategories(), true);

      // The None entry has no element and an invalid id, and it is always first so the user can
      // pick no type.
      var toShow = new List<ElementAndIdAndName>
      {
        new ElementAndIdAndName(null, ElementId.InvalidElementId, Localization.GetString("cNone"))
      };

      // The property patterns also drop entries that are not family symbols or whose Family is
      // null, so only work-plane-based and curve-based symbols remain, in cache order.
      toShow.AddRange(filteredCache.Where(fs =>
        (fs.Elem is FamilySymbol {Family: { } family} && family.FamilyPlacementType == FamilyPlacementType.WorkPlaneBased) || 
        (fs.Elem is FamilySymbol { Family: { } family2 } && family2.FamilyPlacementType == FamilyPlacementType.CurveBased)));

      return toShow;
    }

    private List<ElementAndIdAndName> GetPointBasedTypes(SelectCategory selectedCategory)
    {
      List<ElementAndIdAndName> filteredCache = SmartDetailsCacheController.GetNonFilteredElementsByCategory(
        DetailSettings.doc,
        selectedCategory.ToBuiltinCategories(), true);
      
      // By default, only work-plane-based family symbols pass; the two checks below may replace
      // this filter.
      Func<ElementAndIdAndName, bool> filterMethod =
        fs => fs.Elem is FamilySymbol { Family: { } family } && family.FamilyPlacementType == FamilyPlacementType.WorkPlaneBased ;

      if (selectedCategory == SelectCategory.FabricationDuctwork)
      {
        filterMethod = fs => true ;
      }

      // This check runs after the ductwork one, so for a category matching both, the fitting
      // filter is the one used.
      if (selectedCategory.IsFitting())
      {
        filterMethod = fs => fs.Elem is FamilySymbol { Family: { } family } &&
                             family.FamilyPlacementType == FamilyPlacementType.OneLevelBased && 
                             SmartDetailSupportedCategories.IsValidFittingPartType(
                               fs.Elem.ToFamilySymbol().GetPartType());
      }

      var toShow = new List<ElementAndIdAndName>
      {
        new ElementAndIdAndName(null, ElementId.InvalidElementId, Localization.GetString("cNone"))
      };

      toShow.AddRange(filteredCache.Where(filterMethod));

      return toShow;
    }

    /// <summary>
    /// For example, a curve-based family symbol yields LineBased. A null or non-family-symbol type
    /// leaves family null, so both comparisons fail and Undefined is returned.
    /// </summary>
    public static DetailPlacementType GetDetailPlacementType(ElementType fs)
    {
      var family = (fs as FamilySymbol)?.Family;

      if (family?.FamilyPlacementType == FamilyPlacementType.CurveBased)
        return DetailPlacementType.LineBased;

      if (family?.FamilyPlacementType == FamilyPlacementType.WorkPlaneBased)
        return DetailPlacementType.PointBased;

      return DetailPlacementType.Undefined;
    }

    /// <summary>
    /// Returning the instance itself lets XAML use this class inline as the converter of a
    /// multi-binding, without a resource declaration.
    /// </summary>
    public override object ProvideValue(IServiceProvider serviceProvider)
    {
      return this;
    }

    /// <summary>
    /// Returns null, so this converter passes no values back to the binding sources.
    /// </summary>
    public object[] ConvertBack(object value, Type[] targetTypes, object parameter,
      CultureInfo culture)
    {
      return null;
    }
  }
}
