// Stand-in for the native time-chart control (which cannot be had on Linux): drawing the column headers and the cells of the rows.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GarleVia
{
    public partial class LanvoTorViewImpl
    {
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
    }
}
