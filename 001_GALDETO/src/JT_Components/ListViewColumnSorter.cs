using System;
using System.Collections;
using System.Windows.Forms;

namespace GALDETO.JT_Components
{
    public class ListViewColumnSorter : IComparer
    {
        #region 判断字符串是否全是数字或存在小数点

        /// <summary>
        /// True when Convert.ToDecimal accepts the text under the current culture. Empty text
        /// throws and gives false.
        /// </summary>
        public static bool IsNumber(string kc)
        {
            try
            {
                decimal h = Convert.ToDecimal(kc);
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion

        private int ColumnToSort;
        private SortOrder OrderOfSort;
        private CaseInsensitiveComparer ObjectCompare;

        /// <summary>
        /// Initializes the class with default values.
        /// </summary>
        public ListViewColumnSorter()
        {
            ColumnToSort = 0;
            OrderOfSort = SortOrder.None;
            ObjectCompare = new CaseInsensitiveComparer();
        }

        /// <summary>
        /// This method is inherited from the IComparer interface.  It compares the two objects passed using a case insensitive comparison.
        /// </summary>
        /// <param name="x">First object to be compared</param>
        /// <param name="y">Second object to be compared</param>
        /// <returns>The result of the comparison. "0" if equal, negative if 'x' is less than 'y' and positive if 'x' is greater than 'y'</returns>
        public int Compare(object x, object y)
        {
            int compareResult;
            ListViewItem listviewX, listviewY;

            // Cast the objects to be compared to ListViewItem objects
            listviewX = (ListViewItem)x;
            listviewY = (ListViewItem)y;

            // Only when both cells parse are they compared as numbers, so "9" sorts before "10".
            // If either cell is text, both are compared case-insensitively as text, where "10"
            // sorts before "9".
            if (IsNumber(listviewX.SubItems[ColumnToSort].Text) && IsNumber(listviewY.SubItems[ColumnToSort].Text))
            {
                compareResult = ObjectCompare.Compare(decimal.Parse(listviewX.SubItems[ColumnToSort].Text), decimal.Parse(listviewY.SubItems[ColumnToSort].Text));
            }
            else
                // Compare the two items
                compareResult = ObjectCompare.Compare(listviewX.SubItems[ColumnToSort].Text, listviewY.SubItems[ColumnToSort].Text);

            // Calculate correct return value based on object comparison
            if (OrderOfSort == SortOrder.Ascending)
            {
                // Ascending sort is selected, return normal result of compare operation
                return compareResult;
            }
            else if (OrderOfSort == SortOrder.Descending)
            {
                // Descending sort is selected, return negative result of compare operation
                return (-compareResult);
            }
            else
            {
                // Return '0' to indicate they are equal
                return 0;
            }
        }

        /// <summary>
        /// Gets or sets the number of the column to which to apply the sorting operation (Defaults to '0').
        /// </summary>
        public int SortColumn
        {
            // Must be below every item's sub-item count, or the indexing in Compare throws.
            set
            {
                ColumnToSort = value;
            }
            get
            {
                return ColumnToSort;
            }
        }

        /// <summary>
        /// Gets or sets the order of sorting to apply (for example, 'Ascending' or 'Descending').
        /// </summary>
        public SortOrder Order
        {
            // None makes Compare return 0 for every pair.
            set
            {
                OrderOfSort = value;
            }
            get
            {
                return OrderOfSort;
            }
        }
    }
}
