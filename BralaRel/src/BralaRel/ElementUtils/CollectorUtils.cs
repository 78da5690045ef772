using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace BralaRel.ElementUtils
{
    public static class CollectorUtils
    {
        public static List<Element> GetElementsOfCategoryClass(Document doc, Type type)
        {
            return new FilteredElementCollector(doc).OfClass(type).ToElements().ToList();
        }

        public static Element GetElement(Document doc, ElementId id)
        {
            return doc.GetElement(id);
        }
    }

    public static class ElementExtensions
    {
        public static bool IsElementOfCategory(this Element element, BuiltInCategory category)
        {
            return element.Category?.Id.IntegerValue == (int)category;
        }
    }
}
