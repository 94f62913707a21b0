using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AutoMagicTest
{
    /// <summary>
    /// Sorts the items of a list view by the text of one column. The constructor installs the
    /// comparer as the list's ListViewItemSorter, so the list stays sorted as items are added and
    /// the owner finds it again through that property. A click on the sorted column reverses the
    /// order; a click on another column sorts by it ascending.
    /// </summary>
    public class ListViewComparer : IComparer
    {
        private ListView _listView;
        private int _defaultColumn;
        private int _column;
        private SortOrder _order;

        /// <summary>
        /// Comparers for single columns, given the sub-item texts (e.g. FileSizeComparer,
        /// IntegerComparer); a column without one is compared as text.
        /// </summary>
        public Dictionary<int, IComparer> Comparers { get; private set; }

        public ListViewComparer(ListView listView) : this(listView, 0)
        {
        }

        /// <param name="listView">the list to sort</param>
        /// <param name="column">the column the list is sorted by at first and after Reset</param>
        public ListViewComparer(ListView listView, int column)
        {
            _listView = listView;
            _defaultColumn = column;
            _column = column;
            _order = SortOrder.Ascending;
            Comparers = new Dictionary<int, IComparer>();
            _listView.ListViewItemSorter = this;
        }

        /// <summary>
        /// Goes back to the first column and ascending order, and sorts the list again.
        /// </summary>
        public void Reset()
        {
            _column = _defaultColumn;
            _order = SortOrder.Ascending;
            _listView.Sort();
        }

        public void Sort(int column)
        {
            if (column == _column)
            {
                _order = _order == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;
            }
            else
            {
                _column = column;
                _order = SortOrder.Ascending;
            }
            _listView.Sort();
        }

        public int Compare(object x, object y)
        {
            string textX = GetText(x as ListViewItem);
            string textY = GetText(y as ListViewItem);
            IComparer comparer;
            int result = Comparers.TryGetValue(_column, out comparer)
                ? comparer.Compare(textX, textY)
                : string.Compare(textX, textY, StringComparison.CurrentCultureIgnoreCase);
            return _order == SortOrder.Descending ? -result : result;
        }

        /// <summary>
        /// An item with fewer sub-items than the sorted column counts as empty there.
        /// </summary>
        private string GetText(ListViewItem item)
        {
            return _column < item.SubItems.Count ? item.SubItems[_column].Text : string.Empty;
        }
    }
}
