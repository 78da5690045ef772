// Stand-in for the Revit API (Autodesk.Revit.DB.Structure).
namespace Autodesk.Revit.DB.Structure
{
    public enum StructuralMaterialType
    {
        Undefined,
        Steel,
        Concrete,
        Wood,
        Other
    }
}
