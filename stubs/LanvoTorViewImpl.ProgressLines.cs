// Stand-in for the native time-chart control (which cannot be had on Linux): drawing progress
// ("lightning") lines and finding them at a point. A line runs down the rows at its target time
// and bends, on the row of each of its points, to where the point lies.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GarleVia
{
    public partial class LanvoTorViewImpl
    {
        partial void DrawProgressLines(Graphics g, Rectangle rows)
        {
            foreach (ProgressLineImpl line in ProgressLineList.List)
            {
                if (line.Hidden) continue;
                using (Pen pen = LinePen(line.LineFormat))
                    if (pen != null) g.DrawLines(pen, ProgressLinePath(line, rows));
                foreach (KeyValuePair<ProgressPointImpl, PointF> bend in Bends(line))
                    using (GraphicsPath shape = PointPath(bend.Key, bend.Value))
                    using (Brush brush = new SolidBrush(Values.ToColor(bend.Key.Shape.FillFormat.BackColor)))
                        if (shape != null) g.FillPath(brush, shape);
            }
        }

        /// <summary>A progress line's point (its shape, or a grip around the bend) or the line itself.</summary>
        partial void HitTestProgressLines(PointF p, HitTestResultImpl result)
        {
            if (result.ObjectType != TivObjectType.tivObjectNothing) return;
            for (int i = ProgressLineList.Count; i >= 1; i--)
            {
                ProgressLineImpl line = ProgressLineList.List[i - 1];
                if (line.Hidden) continue;
                result.ProgressLineIndex = i;
                foreach (KeyValuePair<ProgressPointImpl, PointF> bend in Bends(line))
                {
                    bool grip = Math.Abs(p.X - bend.Value.X) <= GripWidth && Math.Abs(p.Y - bend.Value.Y) <= GripWidth;
                    using (GraphicsPath shape = PointPath(bend.Key, bend.Value))
                        if (!grip && (shape == null || !shape.IsVisible(p))) continue;
                    result.ObjectType = TivObjectType.tivProgressPoint;
                    return;
                }
                PointF[] path = ProgressLinePath(line, RowsArea);
                for (int j = 1; j < path.Length; j++)
                    if (Distance(p, path[j - 1], path[j]) <= GripWidth)
                    {
                        result.ObjectType = TivObjectType.tivProgressLine;
                        return;
                    }
            }
            result.ProgressLineIndex = 0;
        }

        /// <summary>The outline of a point's shape, Width by Height round where it bends the line; null for none.</summary>
        private static GraphicsPath PointPath(ProgressPointImpl point, PointF at)
        {
            if (point.Shape.Shape == TivPointShape.tivPointShapeNull) return null;
            RectangleF r = new RectangleF(at.X - point.Width / 2, at.Y - point.Height / 2, point.Width, point.Height);
            PointF[] outline = PointOutline(point.Shape.Shape, r);
            GraphicsPath path = new GraphicsPath();
            if (outline == null) path.AddEllipse(r);
            else path.AddPolygon(outline);
            return path;
        }

        /// <summary>
        /// Where a progress point lies: with Progress null at the end (PercentTo) of its piece's
        /// progress part ProgressIndex, so it follows that part; with a number at that fraction of the
        /// piece; with a time at that time.
        /// </summary>
        internal static DateTime ProgressPointTime(ProgressPointImpl point)
        {
            PieceImpl piece = (PieceImpl)point.TargetPiece;
            if (point.Progress is DateTime) return (DateTime)point.Progress;
            if (point.Progress != null) return piece.TimeAt(Values.ToDouble(point.Progress));
            return piece.TimeAt(piece.ProgressList.List[point.ProgressIndex - 1].To);
        }

        /// <summary>The points of a line on the visible rows, top down, with where each bends the line to.</summary>
        private IEnumerable<KeyValuePair<ProgressPointImpl, PointF>> Bends(ProgressLineImpl line)
        {
            Rectangle rows = RowsArea;
            foreach (ItemImpl item in ItemList.List)
            {
                int top = RowTop(item);
                if (top + ItemHeight < rows.Top || top > rows.Bottom) continue;
                foreach (ProgressPointImpl point in line.Points.List)
                {
                    PieceImpl piece = (PieceImpl)point.TargetPiece;
                    if (!point.IsVisible() || piece.Row != item || piece.Hidden || piece.Start == null) continue;
                    yield return new KeyValuePair<ProgressPointImpl, PointF>(point, new PointF(X(ProgressPointTime(point)), top + ItemHeight / 2f));
                }
            }
        }

        /// <summary>The line from the top of the rows to their bottom, leaving its time on each bend's row.</summary>
        internal PointF[] ProgressLinePath(ProgressLineImpl line, Rectangle rows)
        {
            float x = X(Values.ToDate(line.TargetTime));
            List<PointF> path = new List<PointF> { new PointF(x, rows.Top) };
            foreach (KeyValuePair<ProgressPointImpl, PointF> bend in Bends(line))
            {
                path.Add(new PointF(x, bend.Value.Y - ItemHeight / 2f));
                path.Add(bend.Value);
                path.Add(new PointF(x, bend.Value.Y + ItemHeight / 2f));
            }
            path.Add(new PointF(x, rows.Bottom));
            return path.ToArray();
        }
    }
}
