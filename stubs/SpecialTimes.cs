// Stand-in for the native time-chart control (which cannot be had on Linux): special times - bands
// of time (daily, on a weekday, on a date) drawn over the piece pane, a row or the time scale.
using System;

namespace GarleVia
{
    public class SpecialTimeSetsImpl : CollectionImpl<SpecialTimeSetImpl>, SpecialTimeSets
    {
        public SpecialTimeSetsImpl(LanvoTorViewImpl view) : base(view)
        {
        }

        public SpecialTimeSet Add(object Index, object Key)
        {
            return Insert(Index, Key, new SpecialTimeSetImpl(View));
        }

        public SpecialTimeSet Item(object Index)
        {
            return Get(Index);
        }

        public void Remove(object Index)
        {
            RemoveAt(Index);
        }

        public void Clear()
        {
            RemoveAll();
        }
    }

    public class SpecialTimeSetImpl : ModelObject, SpecialTimeSet
    {
        internal readonly SpecialTimesImpl Times;

        public SpecialTimeSetImpl(LanvoTorViewImpl view) : base(view)
        {
            Times = new SpecialTimesImpl(view);
        }

        public SpecialTimes SpecialTimes
        {
            get { return Times; }
        }
    }

    public class SpecialTimesImpl : CollectionImpl<SpecialTimeImpl>, SpecialTimes
    {
        public SpecialTimesImpl(LanvoTorViewImpl view) : base(view)
        {
        }

        public SpecialTime Add(object Index, object Key)
        {
            return Insert(Index, Key, new SpecialTimeImpl(View));
        }

        public SpecialTime Item(object Index)
        {
            return Get(Index);
        }

        public void Remove(object Index)
        {
            RemoveAt(Index);
        }

        public void Clear()
        {
            RemoveAll();
        }
    }

    /// <summary>
    /// A band of time from Start to Finish: every day (Daily), on the Target weekday (Weekly), or on
    /// the dates of Start and Finish (Date, Direct). Prohibited bands keep prohibited pieces out.
    /// </summary>
    public class SpecialTimeImpl : ModelObject, SpecialTime
    {
        internal readonly FillFormatImpl FillFormat;
        private DateTime start, finish;
        private TivSpecialTime pattern = TivSpecialTime.tivSpecialTimeDaily;
        private bool prohibited;
        private TivDayOfWeek target = TivDayOfWeek.tivSunday;
        private int zOrder;

        public SpecialTimeImpl(LanvoTorViewImpl view) : base(view)
        {
            FillFormat = new FillFormatImpl(view, 0xC0C0C0, TivFillPattern.tivPatternNull);
        }

        public FillFormat Fill
        {
            get { return FillFormat; }
        }

        public object Start
        {
            get { return start; }
            set { Set(ref start, Values.ToDate(value)); }
        }

        public object Finish
        {
            get { return finish; }
            set { Set(ref finish, Values.ToDate(value)); }
        }

        public TivSpecialTime Pattern
        {
            get { return pattern; }
            set { Set(ref pattern, value); }
        }

        public bool Prohibited
        {
            get { return prohibited; }
            set { Set(ref prohibited, value); }
        }

        public TivDayOfWeek Target
        {
            get { return target; }
            set { Set(ref target, value); }
        }

        /// <summary>Bands with a higher ZOrder are drawn over lower ones.</summary>
        public int ZOrder
        {
            get { return zOrder; }
            set { Set(ref zOrder, value); }
        }
    }
}
