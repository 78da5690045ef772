namespace BralaRel.Revit.FramingExtensions4D.Classes.Library
{
    /// <summary>
    /// A row of a multi-select list: the item, its shown name and the captions of its columns.
    /// </summary>
    public class MultiSelectItemWithBrowseCommandModel
    {
        public string Item { get; set; }
        public string DisplayName { get; set; }
        public string DisplayColumnCaption { get; set; }
        public string SelectColumnCaption { get; set; }
    }
}
