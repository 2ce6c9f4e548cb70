// Stand-in for the native time-chart control (which cannot be had on Linux): what lies at a point
// of the chart. Parts drawn over others are tested first: balloons, lines, progress parts, pieces,
// then the panes, headers and the scale.
using System;
using System.Drawing;

namespace GarleVia
{
    public partial class LanvoTorViewImpl
    {
        /// <summary>How near (in pixels) a point must be to an edge or a grip to hit it.</summary>
        internal const float GripWidth = 3;

        // What the chart's parts find at a point (in the files of those parts); each leaves the
        // result alone when an earlier part found something.
        partial void HitTestBalloons(PointF p, HitTestResultImpl result);

        partial void HitTestRelatedLines(PointF p, HitTestResultImpl result);

        partial void HitTestProgressLines(PointF p, HitTestResultImpl result);

        partial void HitTestProgresses(PointF p, HitTestResultImpl result);

        public HitTestResult HitTest(float X, float Y)
        {
            PointF p = new PointF(X, Y);
            HitTestResultImpl result = new HitTestResultImpl { ObjectType = TivObjectType.tivObjectNothing };
            if (X >= PaneLeft && Y >= ScaleHeight)
            {
                HitTestBalloons(p, result);
                HitTestRelatedLines(p, result);
                HitTestProgressLines(p, result);
                HitTestProgresses(p, result);
            }
            if (result.ObjectType == TivObjectType.tivObjectNothing) HitTestPanes(p, result);
            return result;
        }

        /// <summary>The pieces of the visible rows, the topmost (last drawn) first.</summary>
        internal System.Collections.Generic.IEnumerable<PieceImpl> PiecesFromTop()
        {
            for (int i = ItemList.Count - 1; i >= 0; i--)
            {
                ItemImpl item = ItemList.List[i];
                int top = RowTop(item);
                if (top + ItemHeight < ScaleHeight || top > RowsArea.Bottom) continue;
                for (int j = item.PieceList.Count - 1; j >= 0; j--)
                    if (!item.PieceList.List[j].Hidden && item.PieceList.List[j].Start != null) yield return item.PieceList.List[j];
            }
        }

        /// <summary>The piece a hit-test result names.</summary>
        internal PieceImpl PieceOf(HitTestResultImpl hit)
        {
            return ItemList.List[hit.ItemIndex - 1].PieceList.List[hit.PieceIndex - 1];
        }

        /// <summary>The piece at a point, and whether the point is on its start or finish edge.</summary>
        internal PieceImpl PieceAt(PointF p, out TivObjectType part)
        {
            part = TivObjectType.tivObjectNothing;
            if (p.X < PaneLeft) return null;
            foreach (PieceImpl piece in PiecesFromTop())
            {
                RectangleF bar = BarBounds(piece);
                RectangleF near = RectangleF.FromLTRB(bar.Left - GripWidth, bar.Top, bar.Right + GripWidth, bar.Bottom);
                if (!near.Contains(p)) continue;
                if (piece.StartOnly || Math.Abs(p.X - bar.Left) <= GripWidth) part = TivObjectType.tivPieceStart;
                else if (Math.Abs(p.X - bar.Right) <= GripWidth) part = TivObjectType.tivPieceFinish;
                else part = TivObjectType.tivPiece;
                return piece;
            }
            return null;
        }

        /// <summary>Pieces, the piece pane, cells, headers, the scale and their grips.</summary>
        private void HitTestPanes(PointF p, HitTestResultImpl result)
        {
            Rectangle rows = RowsArea;
            if (p.X < 0 || p.Y < 0 || p.X > rows.Right || p.Y > rows.Bottom) return;
            if (p.Y < ScaleHeight)
            {
                if (p.X < PaneLeft) HitTestHeaders(p, result, true);
                else
                {
                    result.Time = TimeAtX(p.X);
                    DateTime step = TimeScaleImpl.Floor(TimeAtX(p.X + GripWidth), Scale.SmallTier.Unit, Scale.SmallTier.Interval, Scale.FirstDay);
                    bool grip = p.Y >= ScaleHeight - Scale.SmallTier.Height && Math.Abs(X(step) - p.X) <= GripWidth;
                    result.ObjectType = grip ? TivObjectType.tivWidthPerScaleUIPoint : TivObjectType.tivTimeScale;
                }
                return;
            }
            ItemImpl item = RowAt(p.Y);
            if (item == null) return;
            result.ItemIndex = item.Index;
            bool onRowEdge = Math.Abs(RowTop(item) + ItemHeight - p.Y) <= GripWidth / 2 + 0.5f;
            if (p.X < PaneLeft)
            {
                if (onRowEdge && p.X < (Columns.Count > 0 ? Columns.List[0].Width : 0))
                {
                    result.ObjectType = TivObjectType.tivItemHeightUIPoint;
                    return;
                }
                HitTestHeaders(p, result, false);
                if (result.ObjectType == TivObjectType.tivCell) HitTestCellContent(p, item, result);
                return;
            }
            TivObjectType part;
            PieceImpl piece = PieceAt(p, out part);
            result.Time = TimeAtX(p.X);
            if (piece != null)
            {
                result.ObjectType = part;
                result.PieceIndex = piece.Index;
            }
            else result.ObjectType = TivObjectType.tivPiecePane;
        }

        /// <summary>A column header or cell, or the grip on a column's right edge.</summary>
        private void HitTestHeaders(PointF p, HitTestResultImpl result, bool header)
        {
            for (int i = 0; i < Columns.Count; i++)
            {
                ColumnHeaderImpl column = Columns.List[i];
                if (column.Hidden) continue;
                float right = ColumnLeft(i) + column.Width;
                if (p.X < right + GripWidth)
                {
                    result.ColumnIndex = i + 1;
                    if (header && Math.Abs(p.X - right) <= GripWidth) result.ObjectType = TivObjectType.tivColumnWidthUIPoint;
                    else if (p.X < right) result.ObjectType = header ? TivObjectType.tivColumnHeader : TivObjectType.tivCell;
                    else continue;
                    return;
                }
            }
        }

        // What a cell finds at a point inside it (its image, its indent grip), in the cells' file.
        partial void HitTestCellContent(PointF p, ItemImpl item, HitTestResultImpl result);

        /// <summary>The distance from a point to a line segment.</summary>
        internal static float Distance(PointF p, PointF a, PointF b)
        {
            float dx = b.X - a.X, dy = b.Y - a.Y, length = dx * dx + dy * dy;
            float t = length == 0 ? 0 : Math.Max(0, Math.Min(1, ((p.X - a.X) * dx + (p.Y - a.Y) * dy) / length));
            float ex = a.X + t * dx - p.X, ey = a.Y + t * dy - p.Y;
            return (float)Math.Sqrt(ex * ex + ey * ey);
        }
    }
}
