/*
 * Adds a wall thickness, passed in by the second constructor, to the base configuration entry.
 */
using System.Xml.Serialization;
using BralaRel.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using BralaRel.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using BralaRel.Revit.FramingExtensions4D.Classes.Utils;
using BralaRel.Revit.FramingExtensions4D.FrameHost.HostObjAttributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;

namespace Ac.Revit.Framing4D.UI.ViewModels
{
    public class FrameConfigurationBaseSmartWalls : FrameConfigurationBase
    {
        /// <summary>
        /// -1 marks a thickness not yet known. It is not written to XML, so a deserialized entry
        /// keeps -1 until it is set again.
        /// </summary>
        [XmlIgnore]
        public double ThicknessApi = -1;

        public FrameConfigurationBaseSmartWalls() : base()
        {
            
        }

        /// <summary>
        /// No display name is passed, so DisplayName falls back to name.
        /// </summary>
        public FrameConfigurationBaseSmartWalls(string name,string guid, ConfigurationType configurationType, int structuralMaterialType, double thicknessApi) : base(name, guid, configurationType, structuralMaterialType)
        {
            ThicknessApi = thicknessApi;
        }
    }


}
