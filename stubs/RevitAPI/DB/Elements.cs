// Stand-in for the Revit API (Autodesk.Revit.DB): a plain in-memory document holding elements with
// ids, unique ids and categories. Only the members the project calls are here.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class ElementId : IEquatable<ElementId>
    {
        public static readonly ElementId InvalidElementId = new ElementId(-1);

        public ElementId(int id)
        {
            IntegerValue = id;
        }

        public int IntegerValue { get; }

        public bool Equals(ElementId other) => other is not null && other.IntegerValue == IntegerValue;
        public override bool Equals(object obj) => Equals(obj as ElementId);
        public override int GetHashCode() => IntegerValue;
        public override string ToString() => IntegerValue.ToString();
        public static bool operator ==(ElementId a, ElementId b) => a?.Equals(b) ?? b is null;
        public static bool operator !=(ElementId a, ElementId b) => !(a == b);
    }

    public class Document
    {
        private readonly List<Element> _elements = new List<Element>();

        public IList<Element> Elements => _elements.AsReadOnly();

        internal ElementId Add(Element element)
        {
            _elements.Add(element);
            return new ElementId(_elements.Count);
        }

        public Element GetElement(ElementId id) => _elements.Find(e => e.Id == id);
    }

    public class Category
    {
        public Category(ElementId id)
        {
            Id = id;
        }

        public ElementId Id { get; }
    }

    /// <summary>
    /// Creating an element adds it to its document, which gives it the next id.
    /// </summary>
    public class Element
    {
        public Element(Document document)
        {
            Document = document;
            Id = document?.Add(this) ?? ElementId.InvalidElementId;
        }

        public Document Document { get; }
        public ElementId Id { get; }
        public string UniqueId { get; } = Guid.NewGuid().ToString();
        public virtual string Name { get; set; } = "";
        public Category Category { get; set; }
        public ElementId AssemblyInstanceId { get; set; } = ElementId.InvalidElementId;

        private readonly Dictionary<Guid, ExtensibleStorage.Entity> _entities = new Dictionary<Guid, ExtensibleStorage.Entity>();

        /// <summary>
        /// The element's data of the schema; not valid when the element has none.
        /// </summary>
        public ExtensibleStorage.Entity GetEntity(ExtensibleStorage.Schema schema) =>
            _entities.TryGetValue(schema.GUID, out var entity) ? entity : new ExtensibleStorage.Entity();

        public void SetEntity(ExtensibleStorage.Entity entity) => _entities[entity.Schema.GUID] = entity;
    }

    public class ElementType : Element
    {
        public ElementType(Document document) : base(document)
        {
        }

        public string FamilyName { get; set; } = "";

        /// <summary>
        /// No renderer here: the preview is a blank image of the size asked for.
        /// </summary>
        public System.Drawing.Bitmap GetPreviewImage(System.Drawing.Size size) => new System.Drawing.Bitmap(size.Width, size.Height);
    }

    public class HostObjAttributes : ElementType
    {
        public HostObjAttributes(Document document) : base(document)
        {
        }
    }

    public enum WallKind
    {
        Basic,
        Curtain,
        Stacked
    }

    public class WallType : HostObjAttributes
    {
        public WallType(Document document, WallKind kind) : base(document)
        {
            Kind = kind;
        }

        public WallKind Kind { get; }
    }

    public enum BuiltInCategory
    {
        OST_AreaRein,
        OST_Areas,
        OST_Assemblies,
        OST_AudioVisualDevices,
        OST_CableTray,
        OST_CableTrayFitting,
        OST_Casework,
        OST_Ceilings,
        OST_Columns,
        OST_CommunicationDevices,
        OST_Conduit,
        OST_ConduitFitting,
        OST_Coupler,
        OST_CurtaSystem,
        OST_CurtainWallMullions,
        OST_CurtainWallPanels,
        OST_DataDevices,
        OST_DetailComponents,
        OST_Doors,
        OST_DuctAccessory,
        OST_DuctCurves,
        OST_DuctFitting,
        OST_DuctInsulations,
        OST_DuctLinings,
        OST_DuctSystem,
        OST_DuctTerminal,
        OST_ElectricalCircuit,
        OST_ElectricalEquipment,
        OST_ElectricalFixtures,
        OST_Entourage,
        OST_FabricAreas,
        OST_FabricReinforcement,
        OST_FabricationContainment,
        OST_FabricationDuctwork,
        OST_FabricationHangers,
        OST_FabricationPipework,
        OST_FireAlarmDevices,
        OST_FireProtection,
        OST_FlexDuctCurves,
        OST_FlexPipeCurves,
        OST_Floors,
        OST_FoodServiceEquipment,
        OST_Furniture,
        OST_FurnitureSystems,
        OST_GenericModel,
        OST_HVAC_Zones,
        OST_Hardscape,
        OST_LightingDevices,
        OST_LightingFixtures,
        OST_MEPSpaces,
        OST_Mass,
        OST_MechanicalControlDevices,
        OST_MechanicalEquipment,
        OST_MedicalEquipment,
        OST_NurseCallDevices,
        OST_Parking,
        OST_Parts,
        OST_PathRein,
        OST_PipeAccessory,
        OST_PipeCurves,
        OST_PipeFitting,
        OST_PipeInsulations,
        OST_PipingSystem,
        OST_PlaceHolderDucts,
        OST_PlaceHolderPipes,
        OST_Planting,
        OST_PlumbingEquipment,
        OST_PlumbingFixtures,
        OST_Ramps,
        OST_Rebar,
        OST_Roads,
        OST_Roofs,
        OST_Rooms,
        OST_SecurityDevices,
        OST_ShaftOpening,
        OST_Signage,
        OST_Site,
        OST_SpecialityEquipment,
        OST_Sprinklers,
        OST_Stairs,
        OST_StairsRailing,
        OST_StructConnections,
        OST_StructuralColumns,
        OST_StructuralFoundation,
        OST_StructuralFraming,
        OST_StructuralFramingSystem,
        OST_StructuralStiffener,
        OST_StructuralTruss,
        OST_TelephoneDevices,
        OST_TemporaryStructure,
        OST_Topography,
        OST_VerticalCirculation,
        OST_Walls,
        OST_Windows,
        OST_Wire
    }

    public class Reference
    {
    }

    public class ReferenceArray : List<Reference>
    {
    }

    public class IndependentTag : Element
    {
        public IndependentTag(Document document) : base(document)
        {
        }
    }

    public class AssemblyInstance : Element
    {
        public AssemblyInstance(Document document) : base(document)
        {
        }
    }

    public class FamilySymbol : ElementType
    {
        public FamilySymbol(Document document) : base(document)
        {
        }
    }

    public class Dimension : Element
    {
        public Dimension(Document document) : base(document)
        {
        }
    }

    public enum StorageType
    {
        None,
        Integer,
        Double,
        String,
        ElementId
    }

    public enum TextAlignFlags
    {
        Left,
        Center,
        Right,
        Top,
        Middle,
        Bottom
    }
}
