// Stand-in for the native time-chart control (which cannot be had on Linux): drawing the column headers and the cells of the rows.
// The first FixedColumns columns stay in place; the others scroll behind them within the cell pane.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GarleVia
{
    public partial class LanvoTorViewImpl
    {
        /// <summary>Scrolls the columns after the fixed ones when they do not fit in the cell pane.</summary>
        internal HScrollBar CellScroll;

        private void InitializeCellScroll()
        {
            CellScroll = new HScrollBar { Minimum = 0, SmallChange = 10, Visible = false };
            CellScroll.ValueChanged += delegate { Invalidate(); };
            Controls.Add(CellScroll);
        }

        /// <summary>Shows the cell pane's scroll bar, under the scrolling columns, when they are wider than their room.</summary>
        private void LayoutCellScroll()
        {
            int h = SystemInformation.HorizontalScrollBarHeight;
            float fixedWidth = ShownWidth(0, fixedColumns);
            int room = (int)(CellPaneWidth - fixedWidth), scrolling = (int)Math.Ceiling(ShownWidth(fixedColumns, Columns.Count));
            CellScroll.SetBounds((int)fixedWidth, ClientSize.Height - h, Math.Max(0, room), h);
            CellScroll.Maximum = Math.Max(0, scrolling - 1);
            CellScroll.LargeChange = Math.Max(1, room);
            CellScroll.Visible = room > 0 && scrolling > room;
            CellScroll.Value = CellScroll.Visible ? Math.Min(CellScroll.Value, scrolling - room) : 0;
        }

        /// <summary>The width of the shown columns from one 0-based index up to (not including) another.</summary>
        private float ShownWidth(int from, int to)
        {
            float width = 0;
            for (int i = Math.Max(0, from); i < Math.Min(to, Columns.Count); i++)
                if (!Columns.List[i].Hidden) width += Columns.List[i].Width;
            return width;
        }

        /// <summary>The window x of a column's left edge (0-based index): hidden columns take no room, scrolling ones move.</summary>
        internal float ColumnLeft(int index)
        {
            return ShownWidth(0, index) - (index < fixedColumns ? 0 : CellScroll.Value);
        }

        /// <summary>Draws a part for each shown column, clipped to the room the column has in the cell pane.</summary>
        private void DrawColumns(Graphics g, float top, float height, Action<int, RectangleF> draw)
        {
            float fixedWidth = ShownWidth(0, fixedColumns);
            for (int i = 0; i < Columns.Count; i++)
            {
                if (Columns.List[i].Hidden) continue;
                float roomLeft = i < fixedColumns ? 0 : fixedWidth;
                GraphicsState state = g.Save();
                g.IntersectClip(RectangleF.FromLTRB(roomLeft, top, CellPaneWidth, top + height));
                draw(i, new RectangleF(ColumnLeft(i), top, Columns.List[i].Width, height));
                g.Restore(state);
            }
        }

        private void DrawHeaders(Graphics g)
        {
            DrawColumns(g, 0, ScaleHeight, delegate (int i, RectangleF r)
            {
                ColumnHeaderImpl column = Columns.List[i];
                Fill(g, column.FillFormat, r);
                DrawBorders(g, column.Right, column.Bottom, r);
                DrawText(g, column.Text, Font, Values.ToColor(column.Color), RectangleF.Inflate(r, -2, 0), Alignment(column.HorAlign), (StringAlignment)column.VerAlign, column.WordWrap); // top, centre, bottom: near, centre, far
            });
        }

        private void DrawCells(Graphics g, ItemImpl item, int top)
        {
            DrawColumns(g, top, ItemHeight, delegate (int i, RectangleF r)
            {
                if (i >= item.CellList.Count) return;
                CellImpl cell = MergedCell(i, item, ref r);
                Fill(g, cell.FillFormat, r);
                RectangleF text = TextBounds(cell, r);
                Bitmap image;
                RectangleF at = ImageBounds(cell, r, out image);
                if (image != null)
                {
                    bool right = cell.ImagePosition == TivImagePosition.tivImagePositionRight;
                    g.DrawImage(image, at);
                    text = new RectangleF(right ? text.Left : text.Left + image.Width + 2, text.Top, text.Width - image.Width - 2, text.Height);
                }
                DrawText(g, cell.Text, Font, Values.ToColor(cell.Color), text, Alignment(cell.HorAlign), Alignment(cell.VerAlign));
                DrawBorders(g, cell.Right, cell.Bottom, r);
            });
        }

        /// <summary>
        /// The cell drawn in a row's place: in a column that merges (MergeMode shrink), the first of the
        /// consecutive rows whose cells read alike, drawn over all of them; each row shows its own part.
        /// </summary>
        private CellImpl MergedCell(int column, ItemImpl item, ref RectangleF r)
        {
            int first = item.Index - 1, last = first;
            Func<int, bool> alike = row => ItemList.List[row].CellList.List[column].Text == item.CellList.List[column].Text;
            if (Columns.List[column].MergeMode == TivMergeMode.tivShrink)
            {
                while (first > 0 && alike(first - 1)) first--;
                while (last + 1 < ItemList.Count && alike(last + 1)) last++;
            }
            r = new RectangleF(r.Left, r.Top - (item.Index - 1 - first) * ItemHeight, r.Width, (last - first + 1) * ItemHeight);
            return ItemList.List[first].CellList.List[column];
        }

        /// <summary>Where a cell's content lies in the cell's rectangle: indented 8 pixels a level.</summary>
        private static RectangleF TextBounds(CellImpl cell, RectangleF r)
        {
            return RectangleF.FromLTRB(r.Left + 2 + cell.IndentLevel * 8, r.Top, r.Right - 2, r.Bottom);
        }

        /// <summary>Where a cell's image lies in the cell's rectangle: at the left or right of its text, centred down.</summary>
        private RectangleF ImageBounds(CellImpl cell, RectangleF r, out Bitmap image)
        {
            image = cell.ImageKey == null ? null : ImageListList.Find(cell.ImageList, cell.ImageKey);
            if (image == null) return RectangleF.Empty;
            RectangleF text = TextBounds(cell, r);
            float x = cell.ImagePosition == TivImagePosition.tivImagePositionRight ? text.Right - image.Width : text.Left;
            return new RectangleF(x, r.Top + (r.Height - image.Height) / 2, image.Width, image.Height);
        }

        /// <summary>In a cell, the grip on its left edge (where its content's indent starts) or its image.</summary>
        partial void HitTestCellContent(PointF p, ItemImpl item, HitTestResultImpl result)
        {
            int i = result.ColumnIndex - 1;
            RectangleF r = new RectangleF(ColumnLeft(i), RowTop(item), Columns.List[i].Width, ItemHeight);
            Bitmap image;
            if (p.X - r.Left < GripWidth) result.ObjectType = TivObjectType.tivCellIndentUIPoint;
            else result.OnImage = ImageBounds(item.CellList.List[i], r, out image).Contains(p);
        }

        /// <summary>The right and bottom border lines of a header or cell.</summary>
        private static void DrawBorders(Graphics g, LineFormatImpl right, LineFormatImpl bottom, RectangleF r)
        {
            using (Pen pen = LinePen(right))
                if (pen != null) g.DrawLine(pen, r.Right - 1, r.Top, r.Right - 1, r.Bottom - 1);
            using (Pen pen = LinePen(bottom))
                if (pen != null) g.DrawLine(pen, r.Left, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
        }
    }
}
