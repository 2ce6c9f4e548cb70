// Stand-in for the native time-chart control (which cannot be had on Linux): the time scale, its
// three tiers, and the mapping between times and distances along the chart.
using System;
using System.Collections.Generic;

namespace GarleVia
{
    /// <summary>
    /// The scale above the piece pane: Large and Medium tiers show labels, the Small tier shows
    /// lines. One Small step (Unit times Interval) is WidthPerScale pixels wide; with the Small
    /// tier hidden, one step of the lowest tier shown.
    /// </summary>
    public class TimeScaleImpl : ModelObject, TimeScale
    {
        internal readonly LetterScaleImpl LargeTier, MediumTier;
        internal readonly LineScaleImpl SmallTier;
        internal readonly LineFormatImpl Bottom;
        private float widthPerScale = 20;
        private TivDayOfWeek firstDayOfWeek = TivDayOfWeek.tivSunday;
        private SpecialTimeSet specialTimeSet;
        private TivWindowFit windowFit = TivWindowFit.tivWindowFitNone;
        private readonly Dictionary<DayOfWeek, uint> dayColors = new Dictionary<DayOfWeek, uint>();

        public TimeScaleImpl(LanvoTorViewImpl view) : base(view)
        {
            LargeTier = new LetterScaleImpl(view, TivScaleUnit.tivScaleUnitDay, 1, "yyyy/m/d(aaa)");
            MediumTier = new LetterScaleImpl(view, TivScaleUnit.tivScaleUnitHour, 1, "h");
            SmallTier = new LineScaleImpl(view);
            Bottom = new LineFormatImpl(view, TivLineStyle.tivLineSolid, Values.SysButtonShadow);
        }

        public LineFormat BottomBorder
        {
            get { return Bottom; }
        }

        /// <summary>The day weeks start on, for week tiers and week numbers.</summary>
        public TivDayOfWeek FirstDayOfWeek
        {
            get { return firstDayOfWeek; }
            set { Set(ref firstDayOfWeek, value); }
        }

        /// <summary>Special times shown on the time scale.</summary>
        public SpecialTimeSet SpecialTimeSet
        {
            get { return specialTimeSet; }
            set { Set(ref specialTimeSet, value); }
        }

        /// <summary>Large scale: WidthPerScale follows the window so that one Large step fills it.</summary>
        public TivWindowFit WindowFit
        {
            get { return windowFit; }
            set { Set(ref windowFit, value); }
        }

        public LetterScale Large
        {
            get { return LargeTier; }
        }

        public LetterScale Medium
        {
            get { return MediumTier; }
        }

        public LineScale Small
        {
            get { return SmallTier; }
        }

        public float WidthPerScale
        {
            get { return widthPerScale; }
            set { widthPerScale = value; Changed(); }
        }

        public void SetRange(object Start, object Finish)
        {
            throw new NotSupportedException("The stand-in sets no scale range.");
        }

        /// <summary>Gives the labels of the days that fall on a weekday their own colour (none
        /// when Color is left out).</summary>
        public void DayOfWeekColor(TivDayOfWeek DayOfWeek, object Color)
        {
            if (Values.Missing(Color)) dayColors.Remove((DayOfWeek)DayOfWeek);
            else dayColors[(DayOfWeek)DayOfWeek] = Convert.ToUInt32(Color);
            Changed();
        }

        /// <summary>The colour of a tier's label for the step starting at a time: the weekday's
        /// colour on tiers of days or shorter steps, else the tier's.</summary>
        internal uint LabelColor(LetterScaleImpl tier, DateTime step)
        {
            uint color;
            bool daily = tier.Unit == TivScaleUnit.tivScaleUnitDay || tier.Unit == TivScaleUnit.tivScaleUnitHour || tier.Unit == TivScaleUnit.tivScaleUnitMinute;
            return daily && dayColors.TryGetValue(step.DayOfWeek, out color) ? color : tier.Color;
        }

        internal DayOfWeek FirstDay
        {
            get { return (DayOfWeek)firstDayOfWeek; }
        }

        /// <summary>The tier whose steps WidthPerScale measures: the Small tier, or with it hidden
        /// the Medium tier, or with that hidden too the Large tier.</summary>
        private void Step(out TivScaleUnit unit, out int interval)
        {
            LetterScaleImpl tier = MediumTier.Hidden ? LargeTier : MediumTier;
            bool small = !SmallTier.Hidden || tier.Hidden;
            unit = small ? SmallTier.Unit : tier.Unit;
            interval = small ? SmallTier.Interval : tier.Interval;
        }

        private double Steps(DateTime from, DateTime to)
        {
            TivScaleUnit unit;
            int interval;
            Step(out unit, out interval);
            return Steps(unit, interval, from, to);
        }

        /// <summary>The pixels of one step: WidthPerScale, or with WindowFit the width that lets
        /// the Large step in view fill the piece pane.</summary>
        internal double StepWidth
        {
            get
            {
                if (windowFit != TivWindowFit.tivWindowFitLargeScale) return widthPerScale;
                DateTime large = Floor(View.ViewTop, LargeTier.Unit, LargeTier.Interval, FirstDay);
                return Math.Max(1, View.RowsArea.Right - View.PaneLeft) / Steps(large, Next(large, LargeTier.Unit, LargeTier.Interval));
            }
        }

        /// <summary>Pixels from one time to another along the chart (negative when to is earlier).</summary>
        internal double Distance(DateTime from, DateTime to)
        {
            return Steps(from, to) * StepWidth;
        }

        /// <summary>The time lying a number of pixels after a time.</summary>
        internal DateTime TimeAfter(DateTime from, double pixels)
        {
            TivScaleUnit unit;
            int interval;
            Step(out unit, out interval);
            double width = StepWidth;
            return AddSteps(unit, interval, from, width == 0 ? 0 : pixels / width);
        }

        /// <summary>How many steps of Interval units lie between two times, with fractions.</summary>
        internal static double Steps(TivScaleUnit unit, int interval, DateTime from, DateTime to)
        {
            if (interval <= 0) interval = 1;
            if (unit == TivScaleUnit.tivScaleUnitMonth || unit == TivScaleUnit.tivScaleUnitYear)
            {
                double months = MonthPosition(to) - MonthPosition(from);
                return months / (unit == TivScaleUnit.tivScaleUnitYear ? 12 : 1) / interval;
            }
            return (double)(to - from).Ticks / UnitTicks(unit) / interval;
        }

        internal static DateTime AddSteps(TivScaleUnit unit, int interval, DateTime from, double steps)
        {
            if (interval <= 0) interval = 1;
            if (unit == TivScaleUnit.tivScaleUnitMonth || unit == TivScaleUnit.tivScaleUnitYear)
            {
                double months = MonthPosition(from) + steps * interval * (unit == TivScaleUnit.tivScaleUnitYear ? 12 : 1);
                int whole = (int)Math.Floor(months);
                DateTime monthStart = new DateTime(1, 1, 1).AddMonths(whole);
                return monthStart.AddTicks((long)((monthStart.AddMonths(1) - monthStart).Ticks * (months - whole)));
            }
            return from.AddTicks((long)(steps * interval * UnitTicks(unit)));
        }

        /// <summary>Months since year 1, with the fraction of the month that has passed.</summary>
        private static double MonthPosition(DateTime t)
        {
            DateTime monthStart = new DateTime(t.Year, t.Month, 1);
            double fraction = (double)(t - monthStart).Ticks / (monthStart.AddMonths(1) - monthStart).Ticks;
            return (t.Year - 1) * 12 + t.Month - 1 + fraction;
        }

        private static long UnitTicks(TivScaleUnit unit)
        {
            switch (unit)
            {
                case TivScaleUnit.tivScaleUnitMinute: return TimeSpan.TicksPerMinute;
                case TivScaleUnit.tivScaleUnitHour: return TimeSpan.TicksPerHour;
                case TivScaleUnit.tivScaleUnitWeek: return TimeSpan.TicksPerDay * 7;
                default: return TimeSpan.TicksPerDay;
            }
        }

        /// <summary>The last boundary of a tier at or before a time: tiers start at whole units,
        /// weeks on the first day of the week, and multiples of Interval count from the calendar.</summary>
        internal static DateTime Floor(DateTime t, TivScaleUnit unit, int interval, DayOfWeek firstDay)
        {
            if (interval <= 0) interval = 1;
            switch (unit)
            {
                case TivScaleUnit.tivScaleUnitYear:
                    return new DateTime(t.Year - (t.Year - 1) % interval, 1, 1);
                case TivScaleUnit.tivScaleUnitMonth:
                    return new DateTime(t.Year, t.Month - (t.Month - 1) % interval, 1);
                case TivScaleUnit.tivScaleUnitWeek:
                    DateTime week = t.Date.AddDays(-(((int)t.DayOfWeek - (int)firstDay + 7) % 7));
                    return week.AddDays(-7 * ((int)((week - DateTime.MinValue).TotalDays / 7) % interval));
                case TivScaleUnit.tivScaleUnitHour:
                    return t.Date.AddHours(t.Hour - t.Hour % interval);
                case TivScaleUnit.tivScaleUnitMinute:
                    int minutes = (int)t.TimeOfDay.TotalMinutes;
                    return t.Date.AddMinutes(minutes - minutes % interval);
                default:
                    return t.Date.AddDays(-((int)(t.Date - DateTime.MinValue).TotalDays % interval));
            }
        }

        internal static DateTime Next(DateTime boundary, TivScaleUnit unit, int interval)
        {
            if (interval <= 0) interval = 1;
            switch (unit)
            {
                case TivScaleUnit.tivScaleUnitYear: return boundary.AddYears(interval);
                case TivScaleUnit.tivScaleUnitMonth: return boundary.AddMonths(interval);
                default: return boundary.AddTicks(UnitTicks(unit) * interval);
            }
        }
    }

    /// <summary>A labelled tier (Large or Medium): a label per Unit times Interval.</summary>
    public class LetterScaleImpl : ModelObject, LetterScale
    {
        private TivScaleUnit unit;
        private int interval;
        private string format;
        private float height = 18;
        private uint color = Values.SysButtonText;
        private stdole.StdFont font;
        private bool hidden, slidingLetter = true;
        private SpecialTimeSet specialTimeSet;
        internal readonly FillFormatImpl FillFormat;

        public LetterScaleImpl(LanvoTorViewImpl view, TivScaleUnit unit, int interval, string format) : base(view)
        {
            this.unit = unit;
            this.interval = interval;
            this.format = format;
            font = new StdFontImpl(view);
            FillFormat = new FillFormatImpl(view, Values.SysButtonFace, TivFillPattern.tivPatternNull);
        }

        public float Height
        {
            get { return height; }
            set { Set(ref height, value); }
        }

        /// <summary>The colour of the labels.</summary>
        public uint Color
        {
            get { return color; }
            set { Set(ref color, value); }
        }

        public FillFormat Fill
        {
            get { return FillFormat; }
        }

        public stdole.StdFont Font
        {
            get { return font; }
            set { Set(ref font, value); }
        }

        public bool Hidden
        {
            get { return hidden; }
            set { Set(ref hidden, value); }
        }

        /// <summary>Special times shown on this tier.</summary>
        public SpecialTimeSet SpecialTimeSet
        {
            get { return specialTimeSet; }
            set { Set(ref specialTimeSet, value); }
        }

        /// <summary>The height the tier takes: none when hidden, and at least one and a half
        /// times its font's size (in pixels at 96 dots per inch), so that the labels fit.</summary>
        internal float ShownHeight
        {
            get { return hidden ? 0 : Math.Max(height, (float)font.Size * 96 / 72 * 1.5f); }
        }

        /// <summary>Whether a label whose start is scrolled out of view slides along to stay readable.</summary>
        public bool SlidingLetter
        {
            get { return slidingLetter; }
            set { Set(ref slidingLetter, value); }
        }

        public TivScaleUnit Unit
        {
            get { return unit; }
            set { unit = value; Changed(); }
        }

        public int Interval
        {
            get { return interval; }
            set { interval = value; Changed(); }
        }

        public string Format
        {
            get { return format; }
            set { format = value ?? ""; Changed(); }
        }

        public void let_Font(stdole.StdFont pVal)
        {
            Font = pVal;
        }

        public void SetFontProperty(TivFontProperty Prop, object NewValue)
        {
            throw new NotSupportedException("The stand-in sets no tier font properties.");
        }

        public object GetFontProperty(TivFontProperty Prop)
        {
            throw new NotSupportedException("The stand-in reads no tier font properties.");
        }
    }

    /// <summary>The Small tier: a line per Unit times Interval, and sub-lines per SubUnit times
    /// SubInterval (none when SubInterval is 0).</summary>
    public class LineScaleImpl : ModelObject, LineScale
    {
        private TivScaleUnit unit = TivScaleUnit.tivScaleUnitHour, subUnit = TivScaleUnit.tivScaleUnitMinute;
        private int interval = 1, subInterval;
        private float height = 8;
        private bool hidden;
        private SpecialTimeSet specialTimeSet;
        internal readonly FillFormatImpl FillFormat;
        internal readonly LineFormatImpl LineFormat, SubLineFormat;

        public LineScaleImpl(LanvoTorViewImpl view) : base(view)
        {
            FillFormat = new FillFormatImpl(view, Values.SysButtonFace, TivFillPattern.tivPatternNull);
            LineFormat = new LineFormatImpl(view, TivLineStyle.tivLineSolid, Values.SysButtonText);
            SubLineFormat = new LineFormatImpl(view, TivLineStyle.tivLineSolid, Values.SysButtonShadow);
        }

        public float Height
        {
            get { return height; }
            set { Set(ref height, value); }
        }

        public bool Hidden
        {
            get { return hidden; }
            set { Set(ref hidden, value); }
        }

        public FillFormat Fill
        {
            get { return FillFormat; }
        }

        /// <summary>Special times shown on this tier.</summary>
        public SpecialTimeSet SpecialTimeSet
        {
            get { return specialTimeSet; }
            set { Set(ref specialTimeSet, value); }
        }

        /// <summary>The lines at every step.</summary>
        public LineFormat Line
        {
            get { return LineFormat; }
        }

        /// <summary>The lines at every sub-step.</summary>
        public LineFormat SubLine
        {
            get { return SubLineFormat; }
        }

        public TivScaleUnit Unit
        {
            get { return unit; }
            set { unit = value; Changed(); }
        }

        public int Interval
        {
            get { return interval; }
            set { interval = value; Changed(); }
        }

        public TivScaleUnit SubUnit
        {
            get { return subUnit; }
            set { subUnit = value; Changed(); }
        }

        public int SubInterval
        {
            get { return subInterval; }
            set { subInterval = value; Changed(); }
        }
    }
}
