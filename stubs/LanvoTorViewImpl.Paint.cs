// Stand-in for the native time-chart control (which cannot be had on Linux): plain drawing of the
// chart - headers and cells, the three tiers of the time scale, rows and the pieces on them.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GarleVia
{
    public partial class LanvoTorViewImpl
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics, ClientRectangle);
        }

        /// <summary>Draws the whole chart as it stands into a graphics surface.</summary>
        internal void Draw(Graphics g, Rectangle bounds)
        {
            g.FillRectangle(Brushes.White, bounds);
            Rectangle rows = RowsArea;
            DrawScale(g, new Rectangle(PaneLeft, 0, Math.Max(0, rows.Right - PaneLeft), ScaleHeight));
            DrawHeaders(g);
            GraphicsState state = g.Save();
            g.SetClip(new Rectangle(0, rows.Top, rows.Right, rows.Height));
            foreach (ItemImpl item in ItemList.List)
            {
                int top = RowTop(item);
                if (top + ItemHeight < rows.Top || top > rows.Bottom) continue;
                DrawCells(g, item, top);
                g.DrawLine(SystemPens.ControlLight, PaneLeft, top + ItemHeight - 1, rows.Right, top + ItemHeight - 1);
            }
            g.SetClip(new Rectangle(PaneLeft, rows.Top, Math.Max(0, rows.Right - PaneLeft), rows.Height));
            foreach (ItemImpl item in ItemList.List)
            {
                int top = RowTop(item);
                if (top + ItemHeight < rows.Top || top > rows.Bottom) continue;
                foreach (PieceImpl piece in item.PieceList.List) DrawPiece(g, piece);
            }
            DrawGesture(g);
            g.Restore(state);
            g.FillRectangle(SystemBrushes.ControlDark, CellPaneWidth, 0, SplitterWidth, rows.Bottom);
        }

        private void DrawHeaders(Graphics g)
        {
            float left = 0;
            foreach (ColumnHeaderImpl column in Columns.List)
            {
                RectangleF r = new RectangleF(left, 0, column.Width, ScaleHeight);
                g.FillRectangle(SystemBrushes.Control, r);
                g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                DrawText(g, column.Text, Font, Color.Black, r, StringAlignment.Center, StringAlignment.Center);
                left += column.Width;
            }
        }

        private void DrawCells(Graphics g, ItemImpl item, int top)
        {
            float left = 0;
            for (int i = 0; i < Columns.Count && i < item.CellList.Count; i++)
            {
                RectangleF r = new RectangleF(left, top, Columns.List[i].Width, ItemHeight);
                g.DrawRectangle(SystemPens.ControlLight, r.X, r.Y, r.Width - 1, r.Height - 1);
                DrawText(g, item.CellList.List[i].Text, Font, Color.Black, RectangleF.Inflate(r, -2, 0), StringAlignment.Near, StringAlignment.Center);
                left += r.Width;
            }
        }

        /// <summary>The Large and Medium tiers with their labels, the Small tier with its lines.</summary>
        private void DrawScale(Graphics g, Rectangle area)
        {
            TimeScaleImpl s = Scale;
            DateTime from = TimeAtX(area.Left), to = TimeAtX(area.Right);
            float top = 0;
            foreach (LetterScaleImpl tier in new[] { s.LargeTier, s.MediumTier })
            {
                RectangleF band = new RectangleF(area.Left, top, area.Width, tier.Height);
                g.FillRectangle(SystemBrushes.Control, band);
                for (DateTime b = TimeScaleImpl.Floor(from, tier.Unit, tier.Interval, s.FirstDay); b < to; b = TimeScaleImpl.Next(b, tier.Unit, tier.Interval))
                {
                    float x1 = X(b), x2 = X(TimeScaleImpl.Next(b, tier.Unit, tier.Interval));
                    RectangleF cell = RectangleF.Intersect(new RectangleF(x1, top, x2 - x1, tier.Height), band);
                    g.DrawLine(SystemPens.ControlDark, x1, top, x1, top + tier.Height);
                    string label = Values.Format(b, tier.Format, s.FirstDay);
                    if (g.MeasureString(label, Font).Width <= x2 - x1)
                        DrawText(g, label, Font, Color.Black, cell, StringAlignment.Center, StringAlignment.Center);
                }
                g.DrawLine(SystemPens.ControlDark, band.Left, band.Bottom - 1, band.Right, band.Bottom - 1);
                top += tier.Height;
            }
            LineScaleImpl small = s.SmallTier;
            g.FillRectangle(SystemBrushes.Control, area.Left, top, area.Width, small.Height);
            if (small.SubInterval > 0)
                for (DateTime b = TimeScaleImpl.Floor(from, small.SubUnit, small.SubInterval, s.FirstDay); b < to; b = TimeScaleImpl.Next(b, small.SubUnit, small.SubInterval))
                    g.DrawLine(SystemPens.ControlDark, X(b), top + small.Height / 2, X(b), top + small.Height);
            for (DateTime b = TimeScaleImpl.Floor(from, small.Unit, small.Interval, s.FirstDay); b < to; b = TimeScaleImpl.Next(b, small.Unit, small.Interval))
                g.DrawLine(SystemPens.ControlDarkDark, X(b), top, X(b), top + small.Height);
            g.DrawLine(SystemPens.ControlDark, area.Left, top + small.Height - 1, area.Right, top + small.Height - 1);
        }

        private void DrawPiece(Graphics g, PieceImpl piece)
        {
            RectangleF bar = BarBounds(piece);
            if (!piece.StartOnly) DrawBar(g, piece.Bar.Shape, bar, piece.Bar.FillFormat, piece.Bar.LineFormat);
            foreach (ProgressImpl progress in piece.ProgressList.List)
            {
                float x1 = X(piece.TimeAt(progress.From)), x2 = X(piece.TimeAt(progress.To));
                DrawBar(g, progress.Shape, new RectangleF(Math.Min(x1, x2), bar.Top, Math.Abs(x2 - x1), bar.Height), progress.FillFormat, progress.LineFormat);
            }
            DrawPoint(g, piece.StartPoint, bar.Left, bar);
            if (!piece.StartOnly) DrawPoint(g, piece.FinishPoint, bar.Right, bar);
            foreach (PieceCaptionImpl caption in piece.CaptionList.List) DrawCaption(g, caption, bar);
        }

        /// <summary>A bar or progress part: the shape picks the part of the band it covers.</summary>
        internal static void DrawBar(Graphics g, TivBarShape shape, RectangleF band, FillFormatImpl fill, LineFormatImpl line)
        {
            float h = band.Height, y = band.Top, mid = y + h / 2;
            switch (shape)
            {
                case TivBarShape.tivBarShapeLine: DrawLine(g, band.Left, mid, band.Right, 3, fill); return;
                case TivBarShape.tivBarShapeUpperLine: DrawLine(g, band.Left, y, band.Right, 3, fill); return;
                case TivBarShape.tivBarShapeLowerLine: DrawLine(g, band.Left, y + h, band.Right, 3, fill); return;
                case TivBarShape.tivBarShapeThinLine: DrawLine(g, band.Left, mid, band.Right, 1, fill); return;
                case TivBarShape.tivBarShapeUpperThinLine: DrawLine(g, band.Left, y, band.Right, 1, fill); return;
                case TivBarShape.tivBarShapeLowerThinLine: DrawLine(g, band.Left, y + h, band.Right, 1, fill); return;
                case TivBarShape.tivBarShapeUpperRectangle: band = new RectangleF(band.Left, y, band.Width, h / 2); break;
                case TivBarShape.tivBarShapeLowerRectangle: band = new RectangleF(band.Left, mid, band.Width, h / 2); break;
                case TivBarShape.tivBarShapeCenterRectangle: band = new RectangleF(band.Left, y + h / 4, band.Width, h / 2); break;
                case TivBarShape.tivBarShapeSandClockOutline:
                    float cx = band.Left + band.Width / 2;
                    PointF[] glass = { new PointF(band.Left, y), new PointF(cx, mid), new PointF(band.Left, y + h), new PointF(band.Right, y), new PointF(cx, mid), new PointF(band.Right, y + h) };
                    using (Brush b = new SolidBrush(Values.ToColor(fill.BackColor)))
                    {
                        g.FillPolygon(b, new[] { glass[0], glass[1], glass[2] });
                        g.FillPolygon(b, new[] { glass[3], glass[4], glass[5] });
                    }
                    using (Pen pen = LinePen(line))
                        if (pen != null)
                        {
                            g.DrawPolygon(pen, new[] { glass[0], glass[1], glass[2] });
                            g.DrawPolygon(pen, new[] { glass[3], glass[4], glass[5] });
                        }
                    return;
            }
            Fill(g, fill, band);
            Outline(g, line, band);
        }

        private static void DrawLine(Graphics g, float x1, float y, float x2, float width, FillFormatImpl fill)
        {
            using (Pen pen = new Pen(Values.ToColor(fill.BackColor), width)) g.DrawLine(pen, x1, y, x2, y);
        }

        /// <summary>Fills with BackColor (unless transparent) and hatches the Pattern in ForeColor.</summary>
        internal static void Fill(Graphics g, FillFormatImpl fill, RectangleF r)
        {
            if (r.Width <= 0 || r.Height <= 0) return;
            Color back = Values.ToColor(fill.BackColor), fore = Values.ToColor(fill.ForeColor);
            bool transparent = fill.BkMode == TivBkMode.tivTransparent;
            TivFillPattern pattern = fill.Pattern;
            if (pattern == TivFillPattern.tivPatternVerticalGradation || pattern == TivFillPattern.tivPatternHorizontalGradation)
            {
                LinearGradientMode mode = pattern == TivFillPattern.tivPatternVerticalGradation ? LinearGradientMode.Vertical : LinearGradientMode.Horizontal;
                using (Brush b = new LinearGradientBrush(RectangleF.Inflate(r, 1, 1), back, fore, mode)) g.FillRectangle(b, r);
                return;
            }
            if (!transparent)
                using (Brush b = new SolidBrush(back)) g.FillRectangle(b, r);
            HatchStyle? hatch = Hatch(pattern);
            if (hatch.HasValue)
                using (Brush b = new HatchBrush(hatch.Value, fore, Color.Transparent)) g.FillRectangle(b, r);
        }

        private static HatchStyle? Hatch(TivFillPattern pattern)
        {
            switch (pattern)
            {
                case TivFillPattern.tivPatternHorizontal: return HatchStyle.Horizontal;
                case TivFillPattern.tivPatternVertical: return HatchStyle.Vertical;
                case TivFillPattern.tivPatternBackwardDiagonal: return HatchStyle.BackwardDiagonal;
                case TivFillPattern.tivPatternForwardDiagonal: return HatchStyle.ForwardDiagonal;
                case TivFillPattern.tivPatternCross: return HatchStyle.Cross;
                case TivFillPattern.tivPatternDiagonalCross: return HatchStyle.DiagonalCross;
                case TivFillPattern.tivPattern5Percent: return HatchStyle.Percent05;
                case TivFillPattern.tivPattern10Percent: return HatchStyle.Percent10;
                case TivFillPattern.tivPattern20Percent: return HatchStyle.Percent20;
                case TivFillPattern.tivPattern25Percent: return HatchStyle.Percent25;
                case TivFillPattern.tivPattern30Percent: return HatchStyle.Percent30;
                case TivFillPattern.tivPattern40Percent: return HatchStyle.Percent40;
                case TivFillPattern.tivPattern50Percent: return HatchStyle.Percent50;
                case TivFillPattern.tivPatternFineBackwardDiagonal: return HatchStyle.LightUpwardDiagonal;
                case TivFillPattern.tivPatternFineForwardDiagonal: return HatchStyle.LightDownwardDiagonal;
                case TivFillPattern.tivPatternFineDiagonalCross: return HatchStyle.SmallCheckerBoard;
                case TivFillPattern.tivPattern3D: return HatchStyle.Shingle;
                default: return null;
            }
        }

        internal static void Outline(Graphics g, LineFormatImpl line, RectangleF r)
        {
            using (Pen pen = LinePen(line))
                if (pen != null) g.DrawRectangle(pen, r.X, r.Y, Math.Max(0, r.Width - 1), Math.Max(0, r.Height - 1));
        }

        /// <summary>The pen of a line format, or null for no line.</summary>
        internal static Pen LinePen(LineFormatImpl line)
        {
            if (line.Style == TivLineStyle.tivLineNull) return null;
            Pen pen = new Pen(Values.ToColor(line.Color));
            switch (line.Style)
            {
                case TivLineStyle.tivLineDot: pen.DashStyle = DashStyle.Dot; break;
                case TivLineStyle.tivLineDash: pen.DashStyle = DashStyle.Dash; break;
                case TivLineStyle.tivLineDashDot: pen.DashStyle = DashStyle.DashDot; break;
                case TivLineStyle.tivLineDashDotDot: pen.DashStyle = DashStyle.DashDotDot; break;
            }
            return pen;
        }

        /// <summary>A start or finish point shape, centred on its time.</summary>
        private void DrawPoint(Graphics g, PointShapeImpl point, float x, RectangleF bar)
        {
            if (point.Shape == TivPointShape.tivPointShapeNull) return;
            float size = bar.Height + 4;
            RectangleF r = new RectangleF(x - size / 2, bar.Top + bar.Height / 2 - size / 2, size, size);
            PointF[] outline = PointOutline(point.Shape, r);
            using (Brush brush = new SolidBrush(Color.Black))
            {
                if (outline == null) g.FillEllipse(brush, r);
                else g.FillPolygon(brush, outline);
            }
        }

        /// <summary>The polygon of a point shape in its square, or null for a circle.</summary>
        internal static PointF[] PointOutline(TivPointShape shape, RectangleF r)
        {
            float l = r.Left, t = r.Top, w = r.Width, h = r.Height, cx = l + w / 2, cy = t + h / 2;
            switch (shape)
            {
                case TivPointShape.tivPointShapeCircle: return null;
                case TivPointShape.tivPointShapeDiamond: return new[] { new PointF(cx, t), new PointF(l + w, cy), new PointF(cx, t + h), new PointF(l, cy) };
                case TivPointShape.tivPointShapeHomeBase: return new[] { new PointF(l, t), new PointF(cx, t), new PointF(l + w, cy), new PointF(cx, t + h), new PointF(l, t + h) };
                case TivPointShape.tivPointShapeHomeBaseReverse: return new[] { new PointF(l + w, t), new PointF(cx, t), new PointF(l, cy), new PointF(cx, t + h), new PointF(l + w, t + h) };
                case TivPointShape.tivPointShapeTriangleUp: return new[] { new PointF(cx, t), new PointF(l + w, t + h), new PointF(l, t + h) };
                case TivPointShape.tivPointShapeTriangleDown: return new[] { new PointF(l, t), new PointF(l + w, t), new PointF(cx, t + h) };
                case TivPointShape.tivPointShapeTriangleLeft: return new[] { new PointF(l + w, t), new PointF(l + w, t + h), new PointF(l, cy) };
                case TivPointShape.tivPointShapeTriangleRight: return new[] { new PointF(l, t), new PointF(l + w, cy), new PointF(l, t + h) };
                case TivPointShape.tivPointShapeRightFreeness: return new[] { new PointF(l, t), new PointF(cx, t), new PointF(l + w, cy), new PointF(cx, t + h), new PointF(l, t + h), new PointF(cx, cy) };
                case TivPointShape.tivPointShapeStar:
                    PointF[] star = new PointF[10];
                    for (int i = 0; i < 10; i++)
                    {
                        double a = Math.PI * i / 5 - Math.PI / 2, radius = i % 2 == 0 ? w / 2 : w / 5;
                        star[i] = new PointF(cx + (float)(radius * Math.Cos(a)), cy + (float)(radius * Math.Sin(a)));
                    }
                    return star;
                default: return new[] { new PointF(l, t), new PointF(l + w, t), new PointF(l + w, t + h), new PointF(l, t + h) };
            }
        }

        /// <summary>A caption inside, above, below, left or right of its bar.</summary>
        private void DrawCaption(Graphics g, PieceCaptionImpl caption, RectangleF bar)
        {
            string text = caption.Shown;
            if (text.Length == 0) return;
            SizeF size = g.MeasureString(text, Font);
            RectangleF r;
            switch (caption.Position)
            {
                case TivPieceCaptionPosition.tivPieceTop: r = new RectangleF(bar.Left + bar.Width / 2 - size.Width / 2, bar.Top - size.Height, size.Width, size.Height); break;
                case TivPieceCaptionPosition.tivPieceBottom: r = new RectangleF(bar.Left + bar.Width / 2 - size.Width / 2, bar.Bottom, size.Width, size.Height); break;
                case TivPieceCaptionPosition.tivPieceLeft: r = new RectangleF(bar.Left - size.Width - 4, bar.Top + bar.Height / 2 - size.Height / 2, size.Width, size.Height); break;
                case TivPieceCaptionPosition.tivPieceRight: r = new RectangleF(bar.Right + 4, bar.Top + bar.Height / 2 - size.Height / 2, size.Width, size.Height); break;
                case TivPieceCaptionPosition.tivPieceCaptionInOuterLeftEdge: r = new RectangleF(PaneLeft + 2, bar.Top + bar.Height / 2 - size.Height / 2, size.Width, size.Height); break;
                default: r = new RectangleF(bar.Left + bar.Width / 2 - size.Width / 2, bar.Top + bar.Height / 2 - size.Height / 2, size.Width, size.Height); break;
            }
            DrawText(g, text, Font, Color.Black, r, StringAlignment.Near, StringAlignment.Near);
        }

        internal static void DrawText(Graphics g, string text, Font font, Color color, RectangleF r, StringAlignment horizontal, StringAlignment vertical)
        {
            if (string.IsNullOrEmpty(text) || r.Width <= 0) return;
            using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap) { Alignment = horizontal, LineAlignment = vertical, Trimming = StringTrimming.None })
            using (Brush brush = new SolidBrush(color))
                g.DrawString(text, font, brush, r, format);
        }
    }
}
