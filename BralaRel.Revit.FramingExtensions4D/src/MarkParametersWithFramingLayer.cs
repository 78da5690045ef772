/*
 * Mark parameters extended with two text values, written to an element before the inherited marks.
 */
using BralaRel.Revit.FramingExtensions4D.Classes.Sheathing;
using BralaRel.Revit.FramingExtensions4D.Classes.Mark;
using BralaRel.Revit.FramingExtensions4D.Classes.Utils;
using Autodesk.Revit.DB;

namespace BralaRel.Revit.FramingExtensions4D
{
    public class MarkParametersWithFramingLayer : MarkParameters
    {
        public string Framing { get; set; }
        public string FramingLayer { get; set; } = "";

        public MarkParametersWithFramingLayer() : base()
        {

        }

        /// <summary>
        /// Writes the Framing and Framing Layer parameters first, then runs the base Apply with the
        /// same wood-grade flag. Framing starts null while FramingLayer starts empty.
        /// </summary>
        public void Apply(Element element, bool applyFmWoodGrade = false)
        {
            FramingParameterUtils.SetParameterValue(element, "Framing", Framing);
            FramingParameterUtils.SetParameterValue(element, "Framing Layer", FramingLayer);
            base.Apply(element, applyFmWoodGrade);
        }
    }
}
