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

        // What the chart draws of its parts (in the files of those parts): bands under the pieces,
        // then lines and balloons over them; the marks of editing (the tracker, the selection, the
        // gesture under way) last, and none of them when printed.
        partial void DrawSpecialTimes(Graphics g, Rectangle rows);

        partial void DrawRelatedLines(Graphics g);

        partial void DrawProgressLines(Graphics g, Rectangle rows);

        partial void DrawCurrentTime(Graphics g, Rectangle rows);

        partial void DrawBalloons(Graphics g);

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
            }
            g.SetClip(new Rectangle(PaneLeft, rows.Top, Math.Max(0, rows.Right - PaneLeft), rows.Height));
            DrawSpecialTimes(g, rows);
            foreach (ItemImpl item in ItemList.List)
            {
                int top = RowTop(item);
                if (top + ItemHeight < rows.Top || top > rows.Bottom) continue;
                foreach (PieceImpl piece in item.PieceList.List) DrawPiece(g, piece);
            }
            DrawRelatedLines(g);
            DrawProgressLines(g, rows);
            DrawCurrentTime(g, rows);
            DrawBalloons(g);
            if (!Printing)
            {
                DrawSelection(g);
                DrawGesture(g);
            }
            g.Restore(state);
            g.FillRectangle(SystemBrushes.ControlDark, (int)CellPaneWidth, 0, SplitterWidth, rows.Bottom);
        }

        /// <summary>Fills with BackColor (unless transparent) and hatches the Pattern in ForeColor; within
        /// an outline, when one is given.</summary>
        internal static void Fill(Graphics g, FillFormatImpl fill, RectangleF r, GraphicsPath outline = null)
        {
            if (r.Width <= 0 || r.Height <= 0) return;
            Color back = Values.ToColor(fill.BackColor), fore = Values.ToColor(fill.ForeColor);
            bool transparent = fill.BkMode == TivBkMode.tivTransparent;
            TivFillPattern pattern = fill.Pattern;
            if (pattern == TivFillPattern.tivPatternVerticalGradation || pattern == TivFillPattern.tivPatternHorizontalGradation)
            {
                LinearGradientMode mode = pattern == TivFillPattern.tivPatternVerticalGradation ? LinearGradientMode.Vertical : LinearGradientMode.Horizontal;
                using (Brush b = new LinearGradientBrush(RectangleF.Inflate(r, 1, 1), back, fore, mode)) FillIn(g, b, r, outline);
                return;
            }
            if (!transparent)
                using (Brush b = new SolidBrush(back)) FillIn(g, b, r, outline);
            HatchStyle? hatch = Hatch(pattern);
            if (hatch.HasValue)
                using (Brush b = new HatchBrush(hatch.Value, fore, Color.Transparent)) FillIn(g, b, r, outline);
        }

        private static void FillIn(Graphics g, Brush b, RectangleF r, GraphicsPath outline)
        {
            if (outline == null) g.FillRectangle(b, r);
            else g.FillPath(b, outline);
        }

        private static HatchStyle? Hatch(TivFillPattern pattern)
        {
            switch (pattern)
            {
                case TivFillPattern.tivPatternHorizontal: return HatchStyle.Horizontal;
                case TivFillPattern.tivPatternVertical: return HatchStyle.Vertical;
                case TivFillPattern.tivPatternBackwardDiagonal: return HatchStyle.BackwardDiagonal;
                case TivFillPattern.tivPatternForwardDiagonal:
                case TivFillPattern.tivHollowDiagLr: return HatchStyle.ForwardDiagonal;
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
                case TivFillPattern.TivFillDarkDownDiag: return HatchStyle.DarkDownwardDiagonal;
                case TivFillPattern.tivDkUpwardDiagonal: return HatchStyle.DarkUpwardDiagonal;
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

        internal static void DrawText(Graphics g, string text, Font font, Color color, RectangleF r, StringAlignment horizontal, StringAlignment vertical, bool wrap = false)
        {
            if (string.IsNullOrEmpty(text) || r.Width <= 0) return;
            if (PrintingTextInBlack) color = Color.Black;
            using (StringFormat format = new StringFormat(wrap ? 0 : StringFormatFlags.NoWrap) { Alignment = horizontal, LineAlignment = vertical, Trimming = StringTrimming.None })
            using (Brush brush = new SolidBrush(color))
                g.DrawString(text, font, brush, r, format);
        }

        /// <summary>The string alignment of a text alignment.</summary>
        internal static StringAlignment Alignment(TivTextHorAlign align)
        {
            return align == TivTextHorAlign.tivTextHorAlignCenter ? StringAlignment.Center : align == TivTextHorAlign.tivTextHorAlignRight ? StringAlignment.Far : StringAlignment.Near;
        }

        internal static StringAlignment Alignment(TivTextVerAlign align)
        {
            return align == TivTextVerAlign.tivTextVerAlignCenter ? StringAlignment.Center : align == TivTextVerAlign.tivTextVerAlignBottom ? StringAlignment.Far : StringAlignment.Near;
        }
    }
}
