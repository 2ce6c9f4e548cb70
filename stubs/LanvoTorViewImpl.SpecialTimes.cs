// Stand-in for the native time-chart control (which cannot be had on Linux): the rows' part of the
// piece pane under the pieces (fill, special times, grid lines, bottom border), special times on
// the time scale, and prohibited special times keeping prohibited pieces out.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace GarleVia
{
    public partial class LanvoTorViewImpl
    {
        /// <summary>
        /// Each row in view: its fill, the special times of the pane's set and of the row's own set
        /// (a higher ZOrder drawn over a lower one), the pane's lines at the Medium and (over them)
        /// the Large steps, and the row's bottom border.
        /// </summary>
        partial void DrawSpecialTimes(Graphics g, Rectangle rows)
        {
            DateTime from = TimeAtX(PaneLeft), to = TimeAtX(rows.Right);
            foreach (ItemImpl item in ItemList.List)
            {
                int top = RowTop(item);
                if (top + ItemHeight < rows.Top || top > rows.Bottom) continue;
                RectangleF band = new RectangleF(PaneLeft, top, rows.Right - PaneLeft, ItemHeight);
                Fill(g, item.Pane.FillFormat, band);
                DrawSpecialTimeSets(g, band, from, to, Pane.SpecialTimeSet, item.Pane.SpecialTimeSet);
                DrawGridLines(g, Pane.Medium, Scale.MediumTier, band, from, to);
                DrawGridLines(g, Pane.Large, Scale.LargeTier, band, from, to);
                using (Pen pen = LinePen(item.Pane.Bottom))
                    if (pen != null) g.DrawLine(pen, band.Left, band.Bottom - 1, band.Right, band.Bottom - 1);
            }
        }

        private void DrawGridLines(Graphics g, LineFormatImpl line, LetterScaleImpl tier, RectangleF band, DateTime from, DateTime to)
        {
            using (Pen pen = LinePen(line))
                if (pen != null)
                    for (DateTime b = TimeScaleImpl.Floor(from, tier.Unit, tier.Interval, Scale.FirstDay); b < to; b = TimeScaleImpl.Next(b, tier.Unit, tier.Interval))
                        g.DrawLine(pen, X(b), band.Top, X(b), band.Bottom);
        }

        /// <summary>The special times of the sets in a band of the chart between two times.</summary>
        private void DrawSpecialTimeSets(Graphics g, RectangleF band, DateTime from, DateTime to, params SpecialTimeSet[] sets)
        {
            foreach (SpecialTimeImpl time in SpecialTimesOf(sets))
                foreach (KeyValuePair<DateTime, DateTime> span in Spans(time, from, to))
                {
                    float x1 = Math.Max(band.Left, X(span.Key)), x2 = Math.Min(band.Right, X(span.Value));
                    Fill(g, time.FillFormat, new RectangleF(x1, band.Top, x2 - x1, band.Height));
                }
        }

        /// <summary>The special times of sets (those given), lowest ZOrder first, else in order.</summary>
        internal static IEnumerable<SpecialTimeImpl> SpecialTimesOf(IEnumerable<SpecialTimeSet> sets)
        {
            return sets.Where(set => set != null).SelectMany(set => ((SpecialTimeSetImpl)set).Times.List).OrderBy(time => time.ZOrder);
        }

        /// <summary>
        /// The spans a special time covers from the day before one time to another: every day, or
        /// on its Target weekday only when weekly, from Start's time of day to Finish's; a Finish
        /// at or before the Start runs into the next day, so "0:00" to "0:00" is the whole day.
        /// </summary>
        internal static IEnumerable<KeyValuePair<DateTime, DateTime>> Spans(SpecialTimeImpl time, DateTime from, DateTime to)
        {
            TimeSpan start = ((DateTime)time.Start).TimeOfDay, finish = ((DateTime)time.Finish).TimeOfDay;
            for (DateTime day = from.Date.AddDays(-1); day < to; day = day.AddDays(1))
            {
                if (time.Pattern == TivSpecialTime.tivSpecialTimeWeekly && day.DayOfWeek != (DayOfWeek)time.Target) continue;
                yield return new KeyValuePair<DateTime, DateTime>(day + start, day + finish + (finish <= start ? TimeSpan.FromDays(1) : TimeSpan.Zero));
            }
        }

        /// <summary>
        /// A prohibited piece (or a new one, piece null) stops at the edge of the prohibited special
        /// times of the pane and of its row: a move stops as a whole where its end would enter one,
        /// a stretched end or a new piece's end stops at the edge nearest the old span (the press),
        /// and a new piece pressed inside one comes to nothing.
        /// </summary>
        partial void LimitByProhibitedTimes(PieceImpl piece, ItemImpl item, DateTime oldStart, DateTime oldFinish, ref DateTime start, ref DateTime finish)
        {
            if (piece != null && !piece.Prohibited) return;
            DateTime left = DateTime.MinValue, right = DateTime.MaxValue;
            DateTime from = start < oldStart ? start : oldStart, to = finish > oldFinish ? finish : oldFinish;
            foreach (SpecialTimeImpl time in SpecialTimesOf(new[] { Pane.SpecialTimeSet, item.Pane.SpecialTimeSet }))
                if (time.Prohibited)
                    foreach (KeyValuePair<DateTime, DateTime> span in Spans(time, from, to))
                    {
                        if (piece == null && span.Key <= oldStart && span.Value > oldStart) start = finish = oldStart;
                        if (span.Value <= oldStart && span.Value > left) left = span.Value;
                        if (span.Key >= oldFinish && span.Key < right) right = span.Key;
                    }
            if (piece != null && start - oldStart == finish - oldFinish)
            {
                TimeSpan shift = start - oldStart;
                if (finish > right) shift = right - oldFinish;
                if (start < left) shift = left - oldStart;
                start = oldStart + shift;
                finish = oldFinish + shift;
                return;
            }
            if (start < left) start = left;
            if (finish > right) finish = right;
        }
    }
}
