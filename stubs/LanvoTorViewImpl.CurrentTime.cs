// Stand-in for the native time-chart control (which cannot be had on Linux): the current-time line
// across the rows.
using System;
using System.Drawing;

namespace GarleVia
{
    public partial class LanvoTorViewImpl
    {
        /// <summary>A line (red unless set) at the current time (the clock's, or the one set in manual
        /// mode), unless hidden.</summary>
        partial void DrawCurrentTime(Graphics g, Rectangle rows)
        {
            if (Now.Hidden) return;
            float x = X((DateTime)Now.Time);
            using (Pen pen = LinePen(Now.LineFormat))
                if (pen != null) g.DrawLine(pen, x, rows.Top, x, rows.Bottom);
        }
    }
}
