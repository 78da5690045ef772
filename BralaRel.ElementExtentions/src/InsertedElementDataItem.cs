using Autodesk.Revit.DB;

namespace BralaRel.ElementExtentions.StorageClasses
{
    public class InsertedElementDataItem
    {
        public Element RelatedElement;
        public Element InsertedElement;
    }
}
