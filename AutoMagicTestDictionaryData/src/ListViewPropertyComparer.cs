using System.Collections;
using System.Windows.Forms;

namespace AutoMagicTestDictionaryData
{
    /// <summary>
    /// Sorts the property list by the text of one column; a second click on the same column
    /// reverses the order.
    /// </summary>
    public class ListViewPropertyComparer : IComparer
    {
        private int _column;
        private SortOrder _order;

        public ListViewPropertyComparer()
        {
            Reset();
        }

        /// <summary>
        /// Back to the first column (description), ascending.
        /// </summary>
        public void Reset()
        {
            _column = 0;
            _order = SortOrder.Ascending;
        }

        public void SetColumn(int column)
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
        }

        public int Compare(object x, object y)
        {
            int result = string.Compare((x as ListViewItem).SubItems[_column].Text, (y as ListViewItem).SubItems[_column].Text);

            return _order == SortOrder.Ascending ? result : -result;
        }
    }
}
