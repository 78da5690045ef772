/*
 * Supplies a Revit document's elements for a type fixed at construction, passing the document and
 * that type to CollectorUtils on each Provide call.
 */
using Autodesk.Revit.DB;
using BralaRel.Common.ValueProviders.Interfaces;
using BralaRel.ElementUtils;
using System;
using System.Collections.Generic;

namespace BralaRel.BimCore.Services.ElementProviders
{
    public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
    {
        private Type _type;

        public ElementsProviderOfType(Type type)
        {
            _type = type;
        }

        public List<Element> Provide(Document doc)
        {
            // Each call runs a fresh lookup, so nothing is cached between documents.
            return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
        }
    }
}
