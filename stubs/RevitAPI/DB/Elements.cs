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
    }

    public class ElementType : Element
    {
        public ElementType(Document document) : base(document)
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
