// Stand-in for the native time-chart control (which cannot be had on Linux): drawing related lines
// from piece to piece, their arrow heads, and finding them at a point.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GarleVia
{
    public partial class LanvoTorViewImpl
    {
        /// <summary>The lines that show: visible, between two pieces that have times, in drawing order.</summary>
        private List<RelatedLineImpl> ShownLines()
        {
            List<RelatedLineImpl> shown = new List<RelatedLineImpl>();
            foreach (ItemImpl item in ItemList.List)
                foreach (PieceImpl piece in item.PieceList.List)
                    foreach (RelatedLineImpl line in piece.LineList.List)
                        if (line.IsVisible() && piece.Start != null && line.Target.Start != null) shown.Add(line);
            return shown;
        }

        /// <summary>
        /// The course of a line in the window, from its owner at StartRelPoint to its target at
        /// FinishRelPoint (percents of the bars' length and height). The line leaves and enters the
        /// pieces level for MiniWidthToPiece pixels: break-first turns to the target's height right
        /// after leaving, break-later just before entering, line-break-line halfway, diagonal runs
        /// slanted between the two stubs, and the plain line goes straight. Through-under runs along
        /// the bottom of the owner's row, and so do the breaking styles when the target lies behind
        /// the start (along the top when the target is higher). Ends closer in height than
        /// MiniHeightToPiece percent of a row count as level, so the line runs straight across.
        /// </summary>
        internal PointF[] LinePath(RelatedLineImpl line)
        {
            RectangleF from = BarBounds(line.Owner), to = BarBounds(line.Target);
            PointF s = new PointF(from.Left + from.Width * line.StartRel.X / 100, from.Top + from.Height * line.StartRel.Y / 100);
            PointF f = new PointF(to.Left + to.Width * line.FinishRel.X / 100, to.Top + to.Height * line.FinishRel.Y / 100);
            float w = line.MiniWidthToPiece, a = s.X + w, b = f.X - w;
            bool ahead = a <= b;
            if (Math.Abs(f.Y - s.Y) * 100 < line.MiniHeightToPiece * ItemHeight && f.X >= s.X) return new[] { s, new PointF(f.X, s.Y) };
            switch (line.Style)
            {
                case TivRelLineStyle.TivRelLineLine: return new[] { s, f };
                case TivRelLineStyle.tivRelLineStyleDiagonal: return new[] { s, new PointF(a, s.Y), new PointF(b, f.Y), f };
                case TivRelLineStyle.tivRelLineStyleBreakFirst:
                    if (ahead) return new[] { s, new PointF(a, s.Y), new PointF(a, f.Y), f };
                    break;
                case TivRelLineStyle.tivRelLineStyleBreakLater:
                case TivRelLineStyle.tivRelLineStyleBreakLater2:
                    if (ahead) return new[] { s, new PointF(b, s.Y), new PointF(b, f.Y), f };
                    break;
                case TivRelLineStyle.TivRelLineLBL:
                    if (ahead) return new[] { s, new PointF((s.X + f.X) / 2, s.Y), new PointF((s.X + f.X) / 2, f.Y), f };
                    break;
            }
            float edge = RowTop(line.Owner.Row) + (f.Y < from.Top && !IsThroughUnder(line.Style) ? 0 : ItemHeight - 1);
            return new[] { s, new PointF(a, s.Y), new PointF(a, edge), new PointF(b, edge), new PointF(b, f.Y), f };
        }

        private static bool IsThroughUnder(TivRelLineStyle style)
        {
            return style == TivRelLineStyle.tivRelLineStyleThroughUnder || style == TivRelLineStyle.tivRelLineStyleThroughUnder2;
        }

        partial void DrawRelatedLines(Graphics g)
        {
            foreach (RelatedLineImpl line in ShownLines())
            {
                PointF[] path = LinePath(line);
                using (Pen pen = LinePen(line.LineFormat))
                    if (pen != null) g.DrawLines(pen, path);
                DrawArrow(g, line.StartArrow, path[0], Arriving(path, path.Length - 1, -1));
                DrawArrow(g, line.FinishArrow, path[path.Length - 1], Arriving(path, 0, 1));
            }
        }

        /// <summary>The unit direction in which the path reaches its end, walking from one end to the other.</summary>
        private static PointF Arriving(PointF[] path, int first, int step)
        {
            int end = step > 0 ? path.Length - 1 : 0;
            for (int i = end - step; i != first - step; i -= step)
            {
                float dx = path[end].X - path[i].X, dy = path[end].Y - path[i].Y, d = (float)Math.Sqrt(dx * dx + dy * dy);
                if (d > 0) return new PointF(dx / d, dy / d);
            }
            return new PointF(1, 0);
        }

        /// <summary>
        /// An arrow head with its tip at the end of a line, Length long, its sides Angle degrees off
        /// the line: normal is an open V, reverse-one a single barb, triangle a filled head whose
        /// back is notched to LenToBreak percent of its length (100 is a flat back), circle a disc of
        /// Length across, and the vertical triangle a filled head pointing up or down at the piece.
        /// </summary>
        private static void DrawArrow(Graphics g, ArrowShapeImpl arrow, PointF tip, PointF u)
        {
            float len = arrow.Length;
            double angle = arrow.Angle * Math.PI / 180;
            Func<double, PointF> side = t => new PointF(tip.X - len * (float)(u.X * Math.Cos(t) - u.Y * Math.Sin(t)), tip.Y - len * (float)(u.X * Math.Sin(t) + u.Y * Math.Cos(t)));
            using (Pen pen = LinePen(arrow.LineFormat))
            using (GraphicsPath head = new GraphicsPath())
            {
                switch (arrow.Shape)
                {
                    case TivArrowShape.tivArrowShapeNormal:
                        if (pen != null) g.DrawLines(pen, new[] { side(angle), tip, side(-angle) });
                        return;
                    case TivArrowShape.tivArrowShapeArrowReverseOne:
                        if (pen != null) g.DrawLine(pen, tip, side(angle));
                        return;
                    case TivArrowShape.tivArrowShapeTriangle:
                        float back = len * (float)Math.Cos(angle) * arrow.LenToBreak / 100;
                        head.AddPolygon(new[] { tip, side(angle), new PointF(tip.X - u.X * back, tip.Y - u.Y * back), side(-angle) });
                        break;
                    case TivArrowShape.tivArrowShapeCircle:
                        head.AddEllipse(tip.X - u.X * len / 2 - len / 2, tip.Y - u.Y * len / 2 - len / 2, len, len);
                        break;
                    case TivArrowShape.TivArrowShapeRefTriPosV:
                        float dy = u.Y >= 0 ? len : -len, half = len * (float)Math.Tan(Math.Min(angle, 1.4));
                        head.AddPolygon(new[] { tip, new PointF(tip.X - half, tip.Y - dy), new PointF(tip.X + half, tip.Y - dy) });
                        break;
                    default:
                        return;
                }
                GraphicsState state = g.Save();
                g.SetClip(head, CombineMode.Intersect);
                Fill(g, arrow.FillFormat, head.GetBounds());
                g.Restore(state);
                if (pen != null) g.DrawPath(pen, head);
            }
        }

        /// <summary>
        /// The topmost shown line that is a hit-test target and passes within HitTestWidth pixels of
        /// the point; within its arrows' Length of an end the hit is that end. The result names the
        /// owner piece and the line's index among the owner's lines.
        /// </summary>
        partial void HitTestRelatedLines(PointF p, HitTestResultImpl result)
        {
            if (result.ObjectType != TivObjectType.tivObjectNothing) return;
            List<RelatedLineImpl> lines = ShownLines();
            for (int i = lines.Count - 1; i >= 0; i--)
            {
                RelatedLineImpl line = lines[i];
                if (!line.HitTestTarget) continue;
                PointF[] path = LinePath(line);
                float near = float.MaxValue;
                for (int j = 1; j < path.Length; j++) near = Math.Min(near, Distance(p, path[j - 1], path[j]));
                if (near > line.HitTestWidth) continue;
                if (Distance(p, path[0], path[0]) <= line.StartArrow.Length) result.ObjectType = TivObjectType.tivRelatedLineStart;
                else if (Distance(p, path[path.Length - 1], path[path.Length - 1]) <= line.FinishArrow.Length) result.ObjectType = TivObjectType.tivRelatedLineFinish;
                else result.ObjectType = TivObjectType.tivRelatedLine;
                result.ItemIndex = line.Owner.ItemIndex;
                result.PieceIndex = line.Owner.Index;
                result.RelatedLineIndex = line.Owner.LineList.IndexOf(line);
                return;
            }
        }
    }
}
