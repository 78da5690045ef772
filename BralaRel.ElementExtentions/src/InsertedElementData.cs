/*
 * Keeps a list of pairs, each linking a Revit element to an element inserted for it, with helpers
 * to add pairs and to remove a pair by its inserted element.
 */
using BralaRel.ElementExtentions.StorageClasses;
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace BralaRel.ElementExtentions.StorageClasses
{
    public class InsertedElementData
    {
        public List<InsertedElementDataItem> Items;

        public InsertedElementData()
        {
            Items = new List<InsertedElementDataItem>();
        }
        public InsertedElementDataItem AddItem(Element RelatedElement, Element InsertedElement)
        {
            var item = new InsertedElementDataItem();
            item.RelatedElement = RelatedElement;
            item.InsertedElement = InsertedElement;
            // Goes through the other overload, so a null Items list is recreated first.
            AddItem(item);
            return item;
        }
        public void AddItem(InsertedElementDataItem item)
        {
            if (Items == null)
            {
                Items = new List<InsertedElementDataItem>();
            }
            Items.Add(item);
        }

        public void Delete(Element Inserted)
        {
            if (Items != null)
            {
                foreach (var item in Items)
                {
                    // Matching by UniqueId lets a different Element instance for the same model
                    // element still match.
                    if (item.InsertedElement.UniqueId == Inserted.UniqueId)
                    {
                        Items.Remove(item);
                        // Only the first match is removed, and leaving the loop at once avoids
                        // continuing a foreach over a list just changed.
                        break;
                    }
                }
            }
        }
    }
}
