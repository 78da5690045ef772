namespace BralaRel.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    /// <summary>
    /// Where the dimensioned elements lie in the view.
    /// </summary>
    public enum DimensionElementsInViewPosition
    {
        Front,
        Back,
        Sides
    }

    /// <summary>
    /// Which point based elements a dimension rule takes, by how they are placed.
    /// </summary>
    public enum PointFaceOrHostBasedFilter
    {
        All,
        ThicknessFaceBased,
        ThicknessHostBased
    }

    /// <summary>
    /// Which elements a dimension rule takes.
    /// </summary>
    public class FilterElementsConfiguration
    {
        public PointFaceOrHostBasedFilter FaceOrHostBasedFilter { get; set; }
    }
}
