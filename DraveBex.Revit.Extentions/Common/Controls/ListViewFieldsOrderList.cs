/*
 * Holds list view rows with their current and default positions and checked state, translates
 * three group-field labels, and orders rows by default position. Sorting
 * ListViewFieldsOrderListClass entries with ListViewItemSorterForDefaultIndexes puts them back in
 * default order.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Resources;
using System.Runtime.Versioning;
using System.Windows.Forms;

namespace DraveBex.Revit.Extentions.Common.Controls
{
    /// <summary>
    /// Pairs a copied list view item with its current index, default index and checked flag.
    /// </summary>
    public class ListViewFieldsOrderListClass
    {
        public ListViewItem clone;

        public int currentIndex;

        public int defaultIndex;

        public bool check;
        public ListViewFieldsOrderListClass(ListViewItem clone, int currentIndex, int defaultIndex, bool check)
        {
            this.clone = clone;
            this.currentIndex = currentIndex;
            this.defaultIndex = defaultIndex;
            this.check = check;
        }
    }

    public class ListViewFieldsTranslation
    {
        /// <summary>
        /// Returns the value unchanged when the language is "en" or the label matches none of the
        /// three cases; otherwise looks up a localized string by key, with a fallback text ending
        /// in a period.
        /// </summary>
        public static string TranslateGroupField(string value)
        {
            if (Ac.Mui.Localization.Language == "en")
            {
                return value;
            }

            if (value == "Identity Data")
            {
                return Ac.Mui.Localization.GetString("labelIdentityData", "Identity Data.");
            }

            if (value == "Other")
            {
                return Ac.Mui.Localization.GetString("labelOther", "Other.");
            }

            if (value == "Graphics")
            {
                return Ac.Mui.Localization.GetString("labelGraphics", "Graphics.");
            }

            return value;
        }
    }

    public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass>
    {
        /// <summary>
        /// Sorts ascending by defaultIndex: defaults 3 and 1 give a positive result, so the entry
        /// with 1 comes first.
        /// </summary>
        public int Compare(ListViewFieldsOrderListClass index1, ListViewFieldsOrderListClass index2)
        {
            return index1.defaultIndex.CompareTo(index2.defaultIndex);
        }
    }
}
