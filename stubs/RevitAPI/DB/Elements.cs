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
        public Category(ElementId id, string name)
        {
            Id = id;
            Name = name;
        }

        public ElementId Id { get; }
        public string Name { get; }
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
        OST_Assemblies = -2000267
    }

    public class Reference
    {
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
