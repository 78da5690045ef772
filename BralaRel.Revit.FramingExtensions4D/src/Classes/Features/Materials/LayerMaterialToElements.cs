/*
 * Copies the material of a wall frame's main layer into the structural material parameter of the
 * frame's beams, reading the layer material once and writing it to each beam the frame returns.
 */
using Autodesk.Revit.DB;
using BralaRel.Revit.FramingExtensions4D.Classes.Framing;
using BralaRel.Revit.FramingExtensions4D.Classes.Utils;

namespace BralaRel.Revit.FramingExtensions4D.Classes.Features.Materials
{
    internal class LayerMaterialToElements
    {
        private readonly WallFramingManager _frameManager;

        public LayerMaterialToElements(WallFramingManager frameManager)
        {
            _frameManager = frameManager;
        }
        public void CopyMaterialToAllElements()
        {
            // Nothing happens when the setting is off, the manager is null or it has no frame.
            if (GLOBAL_SETTINGS.CopyMaterialFromLayerToElements)
            {
                if (_frameManager?.Frame != null)
                {
                    ElementId currentLayerMaterial = GetCurrentLayerMaterial();

                    foreach (FamilyInstance beam in _frameManager.Frame.GetAllFrameBeams(_frameManager.FrameHost.Document, true, false))
                    {
                        FramingParameterUtils.SetParameterValue(beam, BuiltInParameter.STRUCTURAL_MATERIAL_PARAM, currentLayerMaterial);
                    }
                }
            }
        }

        private ElementId GetCurrentLayerMaterial()
        {
            if (_frameManager?.Frame?.LayerInfo?.MainLayer?.Layer != null)
            {
                return _frameManager.Frame.LayerInfo.MainLayer.Layer.MaterialId;
            }
            // Returned when any link from manager to main layer is null; the caller still writes
            // this id to every beam.
            return ElementId.InvalidElementId;
        }
    }
}
