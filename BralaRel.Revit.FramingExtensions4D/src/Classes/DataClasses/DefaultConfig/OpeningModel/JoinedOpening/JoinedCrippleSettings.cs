/*
 * Extends the top cripple settings with a start offset and a flag for placing top cripples by
 * virtual header, and can be built from an existing base settings object.
 */
using System.Xml.Serialization;
using BralaRel.Revit.FramingExtensions4D.Classes.DataClasses.Opening.OpeningModel.Configurations;
using BralaRel.Utilities;
namespace BralaRel.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.JoinedOpening
{
    public class JoinedCrippleSettings : TopCrippleSettings
    {
        public double StartOffset { get; set; }
        public bool TopCripplesPlacingByVirtualHeader { get; set; }

        public JoinedCrippleSettings()
        {
        }

        public JoinedCrippleSettings(TopCrippleSettings settings)
        {
            // Copies the inherited values from the given settings through a reflection helper;
            // this constructor does not set StartOffset or the flag.
            ReflectionUtils.CopyBaseClassValuesToDerivedClass<TopCrippleSettings, JoinedCrippleSettings>(settings, this);
        }
    }
}
