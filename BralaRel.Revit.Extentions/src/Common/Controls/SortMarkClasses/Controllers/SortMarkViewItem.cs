/*
 * Holds one item's marks as plain strings (current, new, sort mark id and calculated index, each
 * id with its previous value) and formats them into one readable line.
 */
namespace BralaRel.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers
{
    public class SortMarkViewItem
    {
        public string CurrentMark { get; set; }
        public string NewMark { get; set; }
        public string SortMarkId { get; set; }
        public string LastSortMarkId { get; set; }

        public string CalculatedSortMarkId { get; set; }
        public string LastCalculatedSortMarkId { get; set; }

        public override string ToString()
        {
            // A null property concatenates as empty text, so its label still appears with no value
            // after it.
            return "CurrentMark : " + this.CurrentMark + ", New Mark : " + this.NewMark + ", Sort Mark Id : " + this.SortMarkId + ", Last Sort Mark Id : " + this.LastSortMarkId + ", Calculated Index : " + this.CalculatedSortMarkId + ", Last Calculated Index : " + this.LastCalculatedSortMarkId;
        }
    }
}
