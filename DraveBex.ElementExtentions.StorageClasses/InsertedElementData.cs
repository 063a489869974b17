/*
 * Keeps pairs that link a Revit element to an element inserted for it, and removes the first pair
 * whose inserted element matches by UniqueId.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace DraveBex.ElementExtentions.StorageClasses
{
    public class InsertedElementData
    {
        public List<InsertedElementDataItem> Items;

        public InsertedElementData()
        {
            this.Items = new List<InsertedElementDataItem>();
        }

        public InsertedElementDataItem AddItem(Element RelatedElement, Element InsertedElement)
        {
            InsertedElementDataItem item = new InsertedElementDataItem();
            item.RelatedElement = RelatedElement;
            item.InsertedElement = InsertedElement;
            // Goes through the other overload, so the list is recreated first if the public field
            // was set to null.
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
            if(Items != null)
			{
                foreach (InsertedElementDataItem item in Items)
                {
                    if (item.InsertedElement.UniqueId == Inserted.UniqueId)
                    {
                        Items.Remove(item);
                        // Returning straight after Remove keeps the foreach from moving on over
                        // the changed list, which would throw, so only the first match is removed.
                        return;
                    }
                }
            }

        }
    }
}
