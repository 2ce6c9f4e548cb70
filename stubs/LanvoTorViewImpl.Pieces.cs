// Stand-in for the native time-chart control (which cannot be had on Linux): drawing pieces - bars, progress parts, point shapes and captions.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GarleVia
{
    public partial class LanvoTorViewImpl
    {
        private void DrawPiece(Graphics g, PieceImpl piece)
        {
            if (piece.Start == null || piece.Hidden) return;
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
                case TivBarShape.tivFillBottomCenterCurveLine: DrawLine(g, band.Left, y + h * 3 / 4, band.Right, 3, fill); return;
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
    }
}
