/*
 * Chooses the family symbol for a custom join item and wraps it as FamilySymbolAndDimensionData,
 * sizing it by either the connecting layer's width or the core layer's width.
 */
using BralaRel.Revit.FramingExtensions4D.Classes.Framing.Symbols;
using BralaRel.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using BralaRel.Utilities;
using Autodesk.Revit.DB;

namespace BralaRel.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    public class FamilySymbolAndDimensionDataProvider : IFamilySymbolAndDimensionDataProvider
    {
        public FamilySymbolAndDimensionData GetCustomItemSymbol(CustomJoinItemWithType groupItem, Document doc, double coreLayerWidth, double connectingLayerWidth)
        {
            // The connecting width is used only when the item is rotated 90 degrees, its rotated
            // position is AutomaticDepthByJoining, and that width is not zero; otherwise the core
            // width applies.
            if (groupItem.JoinItemDefinition.Rotate90 && groupItem.JoinItemDefinition.RotatedPosition == JoinItemRotatedPositionType.AutomaticDepthByJoining && !DoubleUtilities.IsDoublesEqual(connectingLayerWidth, 0))
            {
                // The depth flag is forced true only around this GetSymbol call, then restored, so
                // the shared type definition keeps its own setting for later calls.
                var originalVal = groupItem.TypeDefinition.IsDepthDefinedByExternalSources;
                groupItem.TypeDefinition.IsDepthDefinedByExternalSources = true;
                var defaultSymbol = new FamilySymbolAndDimensionData(groupItem.TypeDefinition.GetSymbol(doc, connectingLayerWidth));
                groupItem.TypeDefinition.IsDepthDefinedByExternalSources = originalVal;
                return defaultSymbol;
            }

            return new FamilySymbolAndDimensionData(groupItem.TypeDefinition.GetSymbol(doc, coreLayerWidth));
        }
    }
}
