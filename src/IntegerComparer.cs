/*
 * Orders ListView rows for a column sort. Column 2 compares the rows' tags as whole numbers,
 * column 3 compares its text as dates, and other columns compare upper-cased text. Rows with a
 * blank column-2 cell take their own path before the plain text comparison. The chosen order then
 * sets the sign of the result, and any failure shows a message box and reports the rows as equal.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;

namespace TotalCopier
{
    public class IntegerComparer : IComparer
    {
        //Sort the column by Column Index- 0,1,2 and 3
        //Sort the Column- Descending and Ascending
        private SortOrder _sortorder;
        private int _column;

        public SortOrder SortOrder
        {
            get { return _sortorder; }
            set { _sortorder = value; }
        }
       
        private int columnIndex;
        /// <summary>
        /// colIndex picks the sub-item to compare, and every row must also have a sub-item at index
        /// 2, because the blank-size check reads it for every column.
        /// </summary>
        public IntegerComparer(int colIndex, SortOrder order)
        {
            columnIndex = colIndex;
            _sortorder = order;

        }
        public int Compare(object x, object y)
        {
            try
            {
                ListViewItem itemx = (ListViewItem)x;
                ListViewItem itemy = (ListViewItem)y;
                int returnVal = 1;


                // Sizes are compared by tag, not by the shown text. Tags "2048" and "512" give
                // 2048.CompareTo(512) = 1, so the larger row sorts later in ascending order.
                if (columnIndex.Equals(2) && !itemx.SubItems[2].Text.Equals("") && !itemy.SubItems[2].Text.Equals(""))
                {
                    // Parse the values stored in the tags as numbers.

                    long tx = long.Parse(itemx.SubItems[2].Tag.ToString());
                    long ty = long.Parse(itemy.SubItems[2].Tag.ToString());
                    returnVal = tx.CompareTo(ty);


                }
                else if (columnIndex.Equals(3) && !itemx.SubItems[3].Text.Equals("") && !itemy.SubItems[3].Text.Equals(""))
                {
                    // Parse the two objects passed as a parameter as a DateTime.

                    DateTime firstDate = DateTime.Parse(itemx.SubItems[3].Text);
                    DateTime secondDate = DateTime.Parse(itemy.SubItems[3].Text);
                    // Compare the two dates.
                    returnVal = DateTime.Compare(firstDate, secondDate);


                }
                else if ((itemx.SubItems[2].Text.Equals("") || itemy.SubItems[2].Text.Equals("")))
                {
                    // Ascending puts a row without a size first; two such rows compare by the
                    // column's text.
                    if (SortOrder.Equals(SortOrder.Ascending) && !itemx.SubItems[2].Text.Equals(itemy.SubItems[2].Text))
                    {
                        return itemx.SubItems[2].Text.Equals("") ? -1 : 1;
                    }
                    // Reached when both size cells are blank, or when the order is not ascending;
                    // the column text and the sign flip below then decide the order.
                    returnVal = String.Compare(itemx.SubItems[columnIndex].Text.ToUpper(), itemy.SubItems[columnIndex].Text.ToUpper());

                }

                else
                {
                    returnVal = String.Compare(itemx.SubItems[columnIndex].Text.ToUpper(), itemy.SubItems[columnIndex].Text.ToUpper());
                }
                // Descending negates the ascending result; any other SortOrder value returns 1
                // whatever the rows hold.
                switch (SortOrder)
                {
                    case SortOrder.Ascending: return returnVal;
                    case SortOrder.Descending: return -returnVal;
                    default: return 1;
                }
            }
            catch (Exception e)
            {
                // A failed cast or parse, such as date text DateTime.Parse cannot read, lands
                // here; returning 0 treats the pair as equal so the sort carries on.
                MessageBox.Show("Error Occur" + e.Message);
                return 0;
            }
        }
    }
}
