using Autodesk.Revit.DB;

namespace BralaRel.ElementExtentions
{
    /// <summary>
    /// Holds the document a tool works on.
    /// </summary>
    public class DocumentContainer
    {
        public DocumentContainer(Document document)
        {
            Document = document;
        }

        public Document Document { get; }
    }
}
