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
            DrawPoint(g, piece.StartPoint, PointBounds(piece.StartPoint, bar, false));
            if (!piece.StartOnly) DrawPoint(g, piece.FinishPoint, PointBounds(piece.FinishPoint, bar, true));
            foreach (PieceCaptionImpl caption in piece.CaptionList.List) DrawCaption(g, caption, bar);
        }

        /// <summary>The selection mark: a frame round each selected piece's bar (a point piece's point).</summary>
        private void DrawSelection(Graphics g)
        {
            foreach (PieceImpl piece in Selection)
            {
                if (piece.Start == null || piece.Hidden) continue;
                RectangleF bar = BarBounds(piece), r = piece.StartOnly ? PointBounds(piece.StartPoint, bar, false) : bar;
                using (Pen pen = new Pen(SystemColors.Highlight, 2)) g.DrawRectangle(pen, r.Left - 3, r.Top - 3, r.Width + 6, r.Height + 6);
            }
        }

        /// <summary>A bar or progress part: the shape picks the part of the band it covers (a framed bar
        /// with a middle line has that line in its fill's ForeColor).</summary>
        internal static void DrawBar(Graphics g, TivBarShape shape, RectangleF band, FillFormatImpl fill, LineFormatImpl line)
        {
            float h = band.Height, y = band.Top, mid = y + h / 2;
            HatchStyle? array = BarArray(shape);
            switch (shape)
            {
                case TivBarShape.tivBarNothing: return;
                case TivBarShape.tivBarRound:
                    using (GraphicsPath path = new GraphicsPath())
                    {
                        float d = Math.Min(h, band.Width);
                        if (d <= 0) return;
                        path.AddArc(band.Left, y, d, h, 90, 180);
                        path.AddArc(band.Right - d, y, d, h, 270, 180);
                        path.CloseFigure();
                        DrawShape(g, path, fill, line);
                    }
                    return;
                case TivBarShape.tivBarStripe:
                    Fill(g, fill, new RectangleF(band.Left, y + h / 3, band.Width, h / 3));
                    Outline(g, line, band);
                    return;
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
            if (array.HasValue && band.Width > 0)
                using (Brush b = new HatchBrush(array.Value, Values.ToColor(fill.ForeColor), Color.Transparent)) g.FillRectangle(b, band);
            if (shape == TivBarShape.tivBarShapeRectFrameLineMiddleExt)
                using (Pen pen = new Pen(Values.ToColor(fill.ForeColor))) g.DrawLine(pen, band.Left, mid, band.Right, mid);
            Outline(g, line, band);
        }

        /// <summary>The marks a bar of an array shape is drawn with, in its fill's ForeColor.</summary>
        private static HatchStyle? BarArray(TivBarShape shape)
        {
            switch (shape)
            {
                case TivBarShape.tivBarArrayDiagonal1: return HatchStyle.WideDownwardDiagonal;
                case TivBarShape.tivBarArrayDiagonal2: return HatchStyle.WideUpwardDiagonal;
                case TivBarShape.tivBarArrayVertical: return HatchStyle.LightVertical;
                case TivBarShape.tivBarArrayHorizontal: return HatchStyle.LightHorizontal;
                case TivBarShape.tivBarArrayMesh: return HatchStyle.SmallGrid;
                case TivBarShape.tivBarArrayLattice: return HatchStyle.DiagonalCross;
                default: return null;
            }
        }

        /// <summary>Fills a path with a fill format and outlines it with a line format.</summary>
        private static void DrawShape(Graphics g, GraphicsPath path, FillFormatImpl fill, LineFormatImpl line)
        {
            GraphicsState state = g.Save();
            g.SetClip(path, CombineMode.Intersect);
            Fill(g, fill, path.GetBounds());
            g.Restore(state);
            using (Pen pen = LinePen(line))
                if (pen != null) g.DrawPath(pen, path);
        }

        private static void DrawLine(Graphics g, float x1, float y, float x2, float width, FillFormatImpl fill)
        {
            using (Pen pen = new Pen(Values.ToColor(fill.BackColor), width)) g.DrawLine(pen, x1, y, x2, y);
        }

        /// <summary>
        /// The box of a start or finish point shape: PiecePointHorScale and PiecePointVerScale percent
        /// of a square a little taller than the bar, centred on its time, inset into the bar, or left of its time.
        /// </summary>
        internal RectangleF PointBounds(PointShapeImpl point, RectangleF bar, bool finish)
        {
            float x = finish ? bar.Right : bar.Left, size = bar.Height + 4;
            float w = size * piecePointHorScale / 100, h = size * piecePointVerScale / 100;
            float left = x - w / 2;
            if (point.Position == TivPointPosition.tivPointPositionInset) left = finish ? x - w : x;
            else if (point.Position == TivPointPosition.tivPointPositionOutsideLeft) left = x - w;
            return new RectangleF(left, bar.Top + bar.Height / 2 - h / 2, w, h);
        }

        /// <summary>A point shape in its box, with its fill and line, or its image; the image of
        /// another shape goes left of it.</summary>
        internal void DrawPoint(Graphics g, PointShapeImpl point, RectangleF r)
        {
            if (point.Shape == TivPointShape.tivPointShapeNull) return;
            Bitmap image = point.ImageKey == null ? null : ImageListList.Find(point.ImageList, point.ImageKey);
            if (point.Shape == TivPointShape.tivPointShapeImage)
            {
                if (image != null) g.DrawImage(image, r);
                return;
            }
            if (image != null) g.DrawImage(image, r.Left - image.Width, r.Top + (r.Height - image.Height) / 2, image.Width, image.Height);
            PointF[] outline = PointOutline(point.Shape, r);
            using (GraphicsPath path = new GraphicsPath())
            {
                if (outline == null) path.AddEllipse(r);
                else path.AddPolygon(outline);
                DrawShape(g, path, point.FillFormat, point.LineFormat);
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
                case TivPointShape.TivPointShapeLongDia: return new[] { new PointF(cx, t), new PointF(cx + w / 4, cy), new PointF(cx, t + h), new PointF(cx - w / 4, cy) };
                case TivPointShape.tivPointShapeHomeBase: return new[] { new PointF(l, t), new PointF(cx, t), new PointF(l + w, cy), new PointF(cx, t + h), new PointF(l, t + h) };
                case TivPointShape.tivPointShapeHomeBaseReverse: return new[] { new PointF(l + w, t), new PointF(cx, t), new PointF(l, cy), new PointF(cx, t + h), new PointF(l + w, t + h) };
                case TivPointShape.tivPointShapeTriangleUp:
                case TivPointShape.TivPointTriangle:
                case TivPointShape.tivTriangleUpEx: return new[] { new PointF(cx, t), new PointF(l + w, t + h), new PointF(l, t + h) };
                case TivPointShape.tivPointShapeTriangleDown: return new[] { new PointF(l, t), new PointF(l + w, t), new PointF(cx, t + h) };
                case TivPointShape.tivPointShapeTriangleLeft: return new[] { new PointF(l + w, t), new PointF(l + w, t + h), new PointF(l, cy) };
                case TivPointShape.tivPointShapeTriangleRight: return new[] { new PointF(l, t), new PointF(l + w, cy), new PointF(l, t + h) };
                case TivPointShape.tivPointShapeRightFreeness: return new[] { new PointF(l, t), new PointF(cx, t), new PointF(l + w, cy), new PointF(cx, t + h), new PointF(l, t + h), new PointF(cx, cy) };
                case TivPointShape.tivPointStraight: return new[] { new PointF(cx - w / 8, t), new PointF(cx + w / 8, t), new PointF(cx + w / 8, t + h), new PointF(cx - w / 8, t + h) };
                case TivPointShape.tivPointDirectionUpDown:
                    return new[] { new PointF(cx, t), new PointF(l + w, t + h / 3), new PointF(cx + w / 6, t + h / 3), new PointF(cx + w / 6, t + h * 2 / 3), new PointF(l + w, t + h * 2 / 3),
                        new PointF(cx, t + h), new PointF(l, t + h * 2 / 3), new PointF(cx - w / 6, t + h * 2 / 3), new PointF(cx - w / 6, t + h / 3), new PointF(l, t + h / 3) };
                case TivPointShape.tivPointPentagon: return Polygon(5, r, 1);
                case TivPointShape.tivPointHexagon: return Polygon(6, r, 1);
                case TivPointShape.tivPointShapeStar: return Polygon(10, r, 0.4f);
                case TivPointShape.tivStarEx: return Polygon(12, r, 0.5f);
                case TivPointShape.tivStarEx2: return Polygon(8, r, 0.4f);
                case TivPointShape.tivStar3: return Polygon(6, r, 0.25f);
                case TivPointShape.TivPointCocoon: return Cocoon(r);
                default: return new[] { new PointF(l, t), new PointF(l + w, t), new PointF(l + w, t + h), new PointF(l, t + h) };
            }
        }

        /// <summary>A polygon of n corners in a box, first corner at the top; every second corner at a share of the radius (a star).</summary>
        private static PointF[] Polygon(int n, RectangleF r, float inner)
        {
            PointF[] corners = new PointF[n];
            for (int i = 0; i < n; i++)
            {
                double a = 2 * Math.PI * i / n - Math.PI / 2, share = i % 2 == 0 ? 1 : inner;
                corners[i] = new PointF(r.Left + r.Width / 2 + (float)(share * r.Width / 2 * Math.Cos(a)), r.Top + r.Height / 2 + (float)(share * r.Height / 2 * Math.Sin(a)));
            }
            return corners;
        }

        /// <summary>A cocoon in a box: two lobes across it, joined by a narrower waist.</summary>
        private static PointF[] Cocoon(RectangleF r)
        {
            PointF[] outline = new PointF[24];
            for (int i = 0; i < outline.Length; i++)
            {
                double a = 2 * Math.PI * i / outline.Length, waist = 0.36 + 0.84 * Math.Cos(a) * Math.Cos(a);
                outline[i] = new PointF(r.Left + r.Width / 2 + (float)(r.Width / 2 * Math.Cos(a)), r.Top + r.Height / 2 + (float)(waist * r.Height / 2 * Math.Sin(a)));
            }
            return outline;
        }

        /// <summary>
        /// A caption inside, above, below, beside or at a corner of its bar, in its colour: its lines
        /// (split at \r) aligned by HorAlign; beside the bar, VerAlign places the block. A caption with a
        /// leader line stands 8 pixels further off, joined to the bar's nearest point by a line in its colour.
        /// </summary>
        private void DrawCaption(Graphics g, PieceCaptionImpl caption, RectangleF bar)
        {
            string text = caption.Shown.Replace("\r\n", "\n").Replace('\r', '\n');
            if (text.Length == 0) return;
            SizeF size = g.MeasureString(text, Font);
            float centre = bar.Left + bar.Width / 2 - size.Width / 2, above = bar.Top - size.Height;
            float beside = caption.VerAlign == TivTextVerAlign.tivTextVerAlignTop ? bar.Top
                : caption.VerAlign == TivTextVerAlign.tivTextVerAlignBottom ? bar.Bottom - size.Height : bar.Top + bar.Height / 2 - size.Height / 2;
            PointF at;
            switch (caption.Position)
            {
                case TivPieceCaptionPosition.tivPieceTop: at = new PointF(centre, above); break;
                case TivPieceCaptionPosition.tivPieceBottom: at = new PointF(centre, bar.Bottom); break;
                case TivPieceCaptionPosition.tivPieceLeft: at = new PointF(bar.Left - size.Width - 4, beside); break;
                case TivPieceCaptionPosition.tivPieceRight: at = new PointF(bar.Right + 4, beside); break;
                case TivPieceCaptionPosition.tivPieceCaptionPositionTopRight: at = new PointF(bar.Right, above); break;
                case TivPieceCaptionPosition.tivPieceCaptionPositionBottomRight: at = new PointF(bar.Right, bar.Bottom); break;
                case TivPieceCaptionPosition.tivCaptionTopLeft: at = new PointF(bar.Left - size.Width, above); break;
                case TivPieceCaptionPosition.TivPieceCaptionPositionBottomLeft: at = new PointF(bar.Left - size.Width, bar.Bottom); break;
                case TivPieceCaptionPosition.tivPieceCaptionInOuterLeftEdge: at = new PointF(PaneLeft + 2, beside); break;
                default: at = new PointF(centre, beside); break;
            }
            RectangleF box = new RectangleF(at, size);
            if (caption.Type == TivPieceCaptionType.tivPieceCaptionTypeWithLine)
            {
                PointF from = new PointF(Math.Max(bar.Left, Math.Min(bar.Right, box.Left + size.Width / 2)), Math.Max(bar.Top, Math.Min(bar.Bottom, box.Top + size.Height / 2)));
                box.Offset(8 * Math.Sign((int)(box.Left + size.Width / 2 - from.X)), 8 * Math.Sign((int)(box.Top + size.Height / 2 - from.Y)));
                PointF to = new PointF(Math.Max(box.Left, Math.Min(box.Right, from.X)), Math.Max(box.Top, Math.Min(box.Bottom, from.Y)));
                using (Pen pen = new Pen(Values.ToColor(caption.Color))) g.DrawLine(pen, from, to);
            }
            DrawText(g, text, Font, Values.ToColor(caption.Color), box, Alignment(caption.HorAlign), StringAlignment.Near);
        }
    }
}
