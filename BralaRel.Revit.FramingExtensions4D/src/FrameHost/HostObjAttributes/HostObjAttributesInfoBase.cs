using BralaRel.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;

namespace BralaRel.Revit.FramingExtensions4D.FrameHost.HostObjAttributes
{
    /// <summary>
    /// What identifies a wall, floor or roof type in a configuration.
    /// </summary>
    public class HostObjAttributesInfoBase : CommonTypeInfoBase
    {
        public HostObjAttributesInfoBase()
        {
        }

        public HostObjAttributesInfoBase(Autodesk.Revit.DB.HostObjAttributes hostType)
        {
            TypeName = hostType.Name;
            TypeFamilyName = hostType.FamilyName;
            TypeUID = hostType.UniqueId;
        }
    }
}
