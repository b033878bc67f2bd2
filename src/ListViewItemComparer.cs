/*
 * Orders ListViewItem rows when a list view sorts. Callers set the list name, the column and the
 * direction on one comparer, and Compare reads all three on each call. The list name decides which
 * columns compare as text and which as whole numbers. Every other column, and every other list
 * name, compares as equal (0).
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace melnonia
{
    /// <summary>
    /// 按照指定信息比较两个ListViewItem的大小
    /// </summary>
    public class ListViewItemComparer : IComparer
    {

        /// <summary>
        /// Zero-based index into each item's SubItems. Compare reads this cell from both items, so
        /// the index must be below every item's SubItems count or the lookup throws.
        /// </summary>
        private int _col;
        //比较的列

        public int SortColumn
        {
            set { _col = value; }
            get { return _col; }
        }
        /// <summary>
        /// The name FormMain's column-click handlers use for SortColumn.
        /// </summary>
        public int col
        {
            // Reads and writes the same backing field as SortColumn, so the two properties can be
            // used interchangeably.
            set { SortColumn = value; }
            get { return SortColumn; }
        }
        //排序

        private bool _sort_Asc;

        /// <summary>
        /// False makes Compare swap x and y, which flips the sign of every non-zero result.
        /// </summary>
        public bool sort_Asc
        {
            set { _sort_Asc = value; }
            get { return _sort_Asc; }
        }


        private string _lvName;

        /// <summary>
        /// Picks the column layout Compare uses; only the exact names tested in Compare have any
        /// effect.
        /// </summary>
        public string lvName
        {
            set { _lvName = value; }
            get { return _lvName; }
        }


        /// <summary>
        /// Defaults to column 0, ascending, and an empty list name. With the empty name, Compare
        /// returns 0 for every pair until lvName is set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ListViewItemComparer()
        {
            SortColumn = 0;
            sort_Asc = true;
            lvName = "";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int Compare(object x, object y)
        {
            int intReturn = 0;

            // Both arguments are cast to ListViewItem, so other types throw InvalidCastException.
            // Text columns use culture-sensitive String.Compare. Numeric columns parse both cells
            // with Convert.ToInt32 and subtract, so an empty or non-numeric cell throws
            // FormatException. For example, ascending cells "12" and "5" give 12 - 5 = 7, so "12"
            // sorts after "5", where a text compare would put it first.
            if (lvName == "lvInfo" || lvName == "lvMyAssisAndAction")
            {
                switch (SortColumn)
                {
                    case 4:
                    case 5:
                    case 6:
                        if (!sort_Asc)
                        {
                            intReturn = String.Compare(((ListViewItem)y).SubItems[SortColumn].Text, ((ListViewItem)x).SubItems[SortColumn].Text);
                        }
                        else
                        {
                            intReturn = String.Compare(((ListViewItem)x).SubItems[SortColumn].Text, ((ListViewItem)y).SubItems[SortColumn].Text);
                        }
                        break;

                    case 7:
                    case 8:
                    case 9:
                        if (!sort_Asc)
                        {
                            intReturn = Convert.ToInt32(((ListViewItem)y).SubItems[SortColumn].Text) - Convert.ToInt32(((ListViewItem)x).SubItems[SortColumn].Text);
                        }
                        else
                        {
                            intReturn = Convert.ToInt32(((ListViewItem)x).SubItems[SortColumn].Text) - Convert.ToInt32(((ListViewItem)y).SubItems[SortColumn].Text);
                        }
                        break;

                    // For these two lists, columns 0 to 3 and any column above 9 compare as equal.
                    default:
                        intReturn = 0;
                        break;
                }

                return intReturn;
            }
            else if (lvName == "lvDownload")
            {
                // This switch has no default, so columns 0, 4, 5, 8 and any above 13 leave
                // intReturn at 0.
                switch (SortColumn)
                {
                    case 1:
                    case 2:
                    case 3:
                        if (!sort_Asc)
                        {
                            intReturn = String.Compare(((ListViewItem)y).SubItems[SortColumn].Text, ((ListViewItem)x).SubItems[SortColumn].Text);
                        }
                        else
                        {
                            intReturn = String.Compare(((ListViewItem)x).SubItems[SortColumn].Text, ((ListViewItem)y).SubItems[SortColumn].Text);
                        }
                        break;

                    case 6:
                    case 7:
                    case 9:
                    case 10:
                    case 11:
                    case 12:
                    case 13:
                        if (!sort_Asc)
                        {
                            intReturn = Convert.ToInt32(((ListViewItem)y).SubItems[SortColumn].Text) - Convert.ToInt32(((ListViewItem)x).SubItems[SortColumn].Text);
                        }
                        else
                        {
                            intReturn = Convert.ToInt32(((ListViewItem)x).SubItems[SortColumn].Text) - Convert.ToInt32(((ListViewItem)y).SubItems[SortColumn].Text);
                        }
                        break;
                }
                return intReturn;
            }
            else
            {
                // Any other list name, including the constructor's empty default, makes every pair
                // of items compare as equal.
                return 0;
            }
        }

    }
}
