/*
 * Measures one Revit element per call: it builds a new ElementMeasurerGeneric from the stored UI
 * document and optional view, sets its dimension type from the rule, and returns the dimensions it
 * produces.
 */
using Autodesk.Revit.DB;
using BralaRel.ElementExtentions;
using BralaRel.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using BralaRel.Revit.FramingDimensioning.DataAccess.Repositories;
using System.Collections.Generic;
using Element = Autodesk.Revit.DB.Element;
using BralaRel.Common.ValueProviders.Implementations;

namespace BralaRel.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
  public class SingleElementMeasurerGeneric : IElementMeasurer<Element>
  {
    private DocumentContainer _documentContainer;
    private ElementMeasureRule _measurementRule;
    private DimensionTypesRepository _dimensionTypeProvider;
    private View _view;

    public SingleElementMeasurerGeneric
    (
      DocumentContainer documentContainer,
      ElementMeasureRule rule, 
      DimensionTypesRepository dimensionTypeProvider,
      View view
    )
    {
      _documentContainer = documentContainer;
      _measurementRule = rule;
      _dimensionTypeProvider = dimensionTypeProvider;
      _view = view;
    }

    /// <summary>
    /// Returns null rather than an empty list when item is null, so callers must check the result.
    /// </summary>
    public IEnumerable<Dimension> Measure(Element item)
    {
      IList<Dimension> dims = null;
      if (item != null)
      {
        ElementMeasurerGeneric elementMeasurer = null;
        // With a view, the measurer receives it through a QuickProvider; without one, it is built
        // from the UI document alone.
        if (!(_view is null))
        {
          elementMeasurer = new ElementMeasurerGeneric(_documentContainer.UiDoc, new QuickProvider<View>(_view));
        }
        else
        {
          elementMeasurer = new ElementMeasurerGeneric(_documentContainer.UiDoc);
        }
        // The dimension type is looked up by the rule's type id on each call and set on the
        // measurer's Dimensioner before measuring.
        elementMeasurer.Dimensioner.DimensionType = _dimensionTypeProvider.GetDimensionType(_measurementRule.DimensionType.Id);
        dims = elementMeasurer.MeasureElement(item, _measurementRule, _view);
      }
      return dims;
    }
  }
}
