using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;

namespace BralaRel.Revit.FramingExtensions4D.Classes.WorkShop.ExtendedData
{
    /// <summary>
    /// The data a smart assembly carries in the element's extensible storage.
    /// </summary>
    public static class AssemblyInfo
    {
        public static readonly Schema Schema = new Schema(new Guid("3F1C2B7E-5D4A-4E8B-9C61-7A2D0B94E513"));

        public static bool HasExtendedData(Element element)
        {
            return element.GetEntity(Schema).IsValid();
        }
    }
}
