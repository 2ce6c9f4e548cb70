// Stand-in for the native time-chart control (which cannot be had on Linux): drawing the time scale's tiers.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GarleVia
{
    public partial class LanvoTorViewImpl
    {
        /// <summary>
        /// The tiers shown, each on its fill with the scale's special times: the Large and Medium
        /// tiers with labels in their font and colour (sliding into view unless SlidingLetter is
        /// off), the Small tier with its lines and sub-lines; then the scale's bottom border.
        /// </summary>
        private void DrawScale(Graphics g, Rectangle area)
        {
            TimeScaleImpl s = Scale;
            DateTime from = TimeAtX(area.Left), to = TimeAtX(area.Right);
            GraphicsState state = g.Save();
            g.SetClip(area);
            float top = 0;
            foreach (LetterScaleImpl tier in new[] { s.LargeTier, s.MediumTier })
            {
                if (tier.Hidden) continue;
                RectangleF band = new RectangleF(area.Left, top, area.Width, tier.ShownHeight);
                Fill(g, tier.FillFormat, band);
                DrawSpecialTimeSets(g, band, from, to, s.SpecialTimeSet);
                using (Font font = StdFontImpl.ToFont(tier.Font))
                    for (DateTime b = TimeScaleImpl.Floor(from, tier.Unit, tier.Interval, s.FirstDay); b < to; b = TimeScaleImpl.Next(b, tier.Unit, tier.Interval))
                    {
                        float x1 = X(b), x2 = X(TimeScaleImpl.Next(b, tier.Unit, tier.Interval));
                        RectangleF cell = new RectangleF(x1, top, x2 - x1, band.Height);
                        if (tier.SlidingLetter) cell = RectangleF.Intersect(cell, band);
                        g.DrawLine(SystemPens.ControlDark, x1, top, x1, band.Bottom);
                        string label = Values.Format(b, tier.Format, s.FirstDay);
                        if (g.MeasureString(label, font, PointF.Empty, StringFormat.GenericTypographic).Width <= cell.Width)
                            DrawText(g, label, font, Values.ToColor(s.LabelColor(tier, b)), cell, StringAlignment.Center, StringAlignment.Center);
                    }
                g.DrawLine(SystemPens.ControlDark, band.Left, band.Bottom - 1, band.Right, band.Bottom - 1);
                top += band.Height;
            }
            LineScaleImpl small = s.SmallTier;
            if (!small.Hidden)
            {
                RectangleF band = new RectangleF(area.Left, top, area.Width, small.Height);
                Fill(g, small.FillFormat, band);
                DrawSpecialTimeSets(g, band, from, to, s.SpecialTimeSet);
                using (Pen sub = LinePen(small.SubLineFormat))
                    if (small.SubInterval > 0 && sub != null)
                        for (DateTime b = TimeScaleImpl.Floor(from, small.SubUnit, small.SubInterval, s.FirstDay); b < to; b = TimeScaleImpl.Next(b, small.SubUnit, small.SubInterval))
                            g.DrawLine(sub, X(b), top + small.Height / 2, X(b), band.Bottom);
                using (Pen line = LinePen(small.LineFormat))
                    if (line != null)
                        for (DateTime b = TimeScaleImpl.Floor(from, small.Unit, small.Interval, s.FirstDay); b < to; b = TimeScaleImpl.Next(b, small.Unit, small.Interval))
                            g.DrawLine(line, X(b), top, X(b), band.Bottom);
                top += small.Height;
            }
            using (Pen bottom = LinePen(s.Bottom))
                if (bottom != null) g.DrawLine(bottom, area.Left, top - 1, area.Right, top - 1);
            g.Restore(state);
        }
    }
}
