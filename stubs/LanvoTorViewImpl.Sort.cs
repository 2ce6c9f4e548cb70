// Stand-in for the native time-chart control (which cannot be had on Linux): sorting rows by the
// cells of key columns, or by what the Compare handlers answer.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace GarleVia
{
    public partial class LanvoTorViewImpl
    {
        /// <summary>
        /// Orders the rows StartItemIndex..FinishItemIndex (all when not given); each row keeps its
        /// cells and pieces. The built-in orders compare the cells of the key columns
        /// StartColumnIndex..FinishColumnIndex, the first column first: text by character code, or
        /// numbers (cells that are no number come after those that are). Rows that tie keep their order.
        /// With Custom true the Compare handlers decide. The sort is a stable insertion sort: each row
        /// in turn is leftItem and the row just above it rightItem, and while the handler sets swap the
        /// two change places. So swap = true means leftItem belongs above rightItem: a handler that
        /// swaps when the left value is smaller sorts ascending, as the Sort program's menu names promise.
        /// </summary>
        public void Sort(object StartItemIndex, object FinishItemIndex, object StartColumnIndex, object FinishColumnIndex, object Order, object Custom)
        {
            int first = Values.Missing(StartItemIndex) ? 1 : Values.ToIndex(StartItemIndex);
            int last = Values.Missing(FinishItemIndex) ? ItemList.Count : Values.ToIndex(FinishItemIndex);
            int fromColumn = Values.Missing(StartColumnIndex) ? 1 : Values.ToIndex(StartColumnIndex);
            int toColumn = Values.Missing(FinishColumnIndex) ? fromColumn : Values.ToIndex(FinishColumnIndex);
            TivSortOrder order = Values.Missing(Order) ? TivSortOrder.tivSortTextAscending : (TivSortOrder)Values.ToIndex(Order);
            bool custom = !Values.Missing(Custom) && Convert.ToBoolean(Custom);
            List<ItemImpl> rows = ItemList.List;
            for (int i = first; i < last; i++)
                for (int j = i; j >= first && BelongsAbove(rows[j], rows[j - 1], fromColumn, toColumn, order, custom); j--)
                {
                    ItemImpl row = rows[j];
                    rows[j] = rows[j - 1];
                    rows[j - 1] = row;
                }
            Changed();
        }

        private bool BelongsAbove(ItemImpl left, ItemImpl right, int fromColumn, int toColumn, TivSortOrder order, bool custom)
        {
            if (custom)
            {
                ReturnBooleanImpl swap = new ReturnBooleanImpl(false);
                Raise(s => s.Compare(swap, left, right));
                return swap.Value;
            }
            bool numeric = order == TivSortOrder.tivSortNumAscending || order == TivSortOrder.tivSortNumDescending;
            int c = 0;
            for (int column = fromColumn; column <= toColumn && c == 0; column++)
            {
                string a = left.CellList.List[column - 1].Text, b = right.CellList.List[column - 1].Text;
                c = numeric ? CompareNumbers(a, b) : string.CompareOrdinal(a, b);
            }
            return order == TivSortOrder.tivSortTextDescending || order == TivSortOrder.tivSortNumDescending ? c > 0 : c < 0;
        }

        private static int CompareNumbers(string a, string b)
        {
            double x, y;
            bool isX = double.TryParse(a, NumberStyles.Float, CultureInfo.InvariantCulture, out x);
            bool isY = double.TryParse(b, NumberStyles.Float, CultureInfo.InvariantCulture, out y);
            if (isX && isY) return x.CompareTo(y);
            if (isX != isY) return isX ? -1 : 1;
            return string.CompareOrdinal(a, b);
        }
    }
}
