// Stand-in for the native time-chart control (which cannot be had on Linux): drawing the time scale's tiers.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GarleVia
{
    public partial class LanvoTorViewImpl
    {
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
    }
}
