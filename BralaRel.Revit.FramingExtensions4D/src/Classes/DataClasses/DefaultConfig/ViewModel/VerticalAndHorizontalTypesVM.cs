/*
 * Pairs two TypeSettingsVM instances, one for vertical and one for horizontal elements, as
 * settable properties; both start null until assigned.
 */
using System.Xml.Serialization;

namespace BralaRel.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    public class VerticalAndHorizontalTypesVM
    {
        public TypeSettingsVM VerticalElementsSettings { get; set; }
        public TypeSettingsVM HorizontalElementsSettings { get; set; }
    }
}
