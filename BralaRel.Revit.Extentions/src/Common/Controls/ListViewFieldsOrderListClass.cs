using System.Windows.Forms;
using System.Collections.Generic;
using Ac.Mui;

namespace BralaRel.Revit.Extentions.Common.Controls
{
    #region ListViewFieldsOrderListClass
    // Klass för att lägga till data/objekt i metoden OrderingList
    public class ListViewFieldsOrderListClass
    {
        public ListViewItem clone ;
        public int currentIndex;
        public int defaultIndex;
        public bool check;

        /// <summary>
        /// Stores the arguments as given, without checking the indexes.
        /// </summary>
        public ListViewFieldsOrderListClass(ListViewItem clone, int currentIndex, int defaultIndex, bool check)
        {
            this.clone = clone;
            this.currentIndex = currentIndex;
            this.defaultIndex = defaultIndex;
            this.check = check;
        }
    }
    #endregion
    #region ListViewFieldsTranslation
    public class ListViewFieldsTranslation
    {
        public static string TranslateGroupField(string value)
        {
            // Only the exact, case-sensitive code "en" skips translation; other languages
            // translate just the three group names below, and any other value comes back
            // unchanged.
            if (Localization.Language == "en")
            {
                return value;
            }
            else
            {
                if (value == "Identity Data"){
                    
                    return Localization.GetString("labelIdentityData", "Identity Data."); 
                   }
                else if (value == "Other")
                {
                    return Localization.GetString("labelOther", "Other.");

                }
                 else if (value == "Graphics")
                {
                    return Localization.GetString("labelGraphics", "Graphics.");

                }
                else
                {
                    return value;
                }
            }
        }
    }
#endregion
    #region ListViewItemSorterForDefaultIndexes
    /// <summary>
    /// Sorterar listorna så att headings/Group-names och columnnamn kommer på samma plats som deras 
    /// motsvarar. 
    // Implementering av metoden är en klass som använder sig av interfacet IComparer i klassen Collections.Generic.
    // Ska sortera klassen ListViewFieldsOrderListClass
    /// </summary>
    public class ListViewItemSorterForDefaultIndexes:IComparer<ListViewFieldsOrderListClass>
    {
        /// <summary>
        /// Orders entries ascending by defaultIndex, so sorting restores the default field order;
        /// currentIndex and check play no part. Both arguments must be non-null.
        /// </summary>
        public int Compare(ListViewFieldsOrderListClass index1, ListViewFieldsOrderListClass index2)
        {
            // Equal default indexes compare as 0, and List.Sort does not keep the input order of
            // such ties.
            return index1.defaultIndex.CompareTo(index2.defaultIndex);
        }
    }
    #endregion
}
