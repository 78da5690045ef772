/*
 * Describes one selectable framing configuration: its name, guid, configuration type and
 * structural material, plus a display name that falls back to the name. The parameterless
 * constructor and settable members suit XML serialization, and GetNone builds the sentinel entry
 * used when nothing is chosen.
 */
using System;
using System.Xml.Serialization;
using BralaRel.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using BralaRel.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using BralaRel.Revit.FramingExtensions4D.Classes.Utils;
using BralaRel.Revit.FramingExtensions4D.FrameHost.HostObjAttributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;

namespace Ac.Revit.Framing4D.UI.ViewModels
{
    public class FrameConfigurationBase
    {
        private string _name;
        private string _displayName;
        private string _guid;
        private ConfigurationType _ct;

        public ConfigurationType Ct
        {
            get { return _ct; }
            set { _ct = value; }
        }
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// Excluded from XML, so only Name is stored. A deserialized entry, or one built without a
        /// displayName, shows its Name, and whitespace-only text also falls back to Name.
        /// </summary>
        [XmlIgnore]
        public string DisplayName
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_displayName)) return Name;
                return _displayName;
            }
            set { _displayName = value; }
        }
        public string Guid
        {
            get { return _guid; }
            set { _guid = value; }
        }

        /// <summary>
        /// As a public field it is serialized too. It stays Wood when the parameterless constructor
        /// is used and nothing sets it.
        /// </summary>
        public StructuralMaterialType StrMaterialType = StructuralMaterialType.Wood;

        public FrameConfigurationBase()
        {
            
        }

        public FrameConfigurationBase(string name, string guid, ConfigurationType configurationType, int structuralMaterialType, string displayName = null)
        {
            _name = name;
            _guid = guid;
            this.Ct = configurationType;
            try
            {
                // An int-to-enum cast accepts any value, so a number outside
                // StructuralMaterialType is stored as is rather than rejected.
                StrMaterialType = (StructuralMaterialType)structuralMaterialType;
            }
            catch { }

            _displayName = displayName;
        }

        /// <summary>
        /// The "none" entry uses guid "-1", type NONE and an undefined material.
        /// </summary>
        public static FrameConfigurationBase GetNone()
        {
            return new FrameConfigurationBase(GetNoneString(), "-1", ConfigurationType.NONE, (int)StructuralMaterialType.Undefined);
        }

        /// <summary>
        /// GetNone uses this as the none entry's Name, so the two always match.
        /// </summary>
        public static string GetNoneString()
        {
            return ConfigurationType.NONE.GetDescription();
        }
    }


}
