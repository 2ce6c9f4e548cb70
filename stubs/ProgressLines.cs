// Stand-in for the native time-chart control (which cannot be had on Linux): progress lines (the
// vertical "lightning" lines at a time that bend to progress points) and the current-time line.
using System;

namespace GarleVia
{
    public class ProgressLinesImpl : CollectionImpl<ProgressLineImpl>, ProgressLines
    {
        public ProgressLinesImpl(LanvoTorViewImpl view) : base(view)
        {
        }

        public ProgressLine Add(object Index, object Key)
        {
            return Insert(Index, Key, new ProgressLineImpl(View));
        }

        public ProgressLine Item(object Index)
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

    public class ProgressLineImpl : ModelObject, ProgressLine
    {
        internal readonly ProgressPointsImpl Points;
        internal readonly LineFormatImpl LineFormat;
        private object targetTime;
        private TivMode updateMode = TivMode.tivManual;
        private bool hidden;

        public ProgressLineImpl(LanvoTorViewImpl view) : base(view)
        {
            Points = new ProgressPointsImpl(view, this);
            LineFormat = new LineFormatImpl(view, TivLineStyle.tivLineSolid, 0xFF);
            targetTime = view.ViewTop;
        }

        public ProgressPoints ProgressPoints
        {
            get { return Points; }
        }

        public object TargetTime
        {
            get { return targetTime; }
            set { Set(ref targetTime, Values.ToDate(value)); }
        }

        public TivMode UpdateMode
        {
            get { return updateMode; }
            set { Set(ref updateMode, value); }
        }

        public bool Hidden
        {
            get { return hidden; }
            set { Set(ref hidden, value); }
        }

        public LineFormat Line
        {
            get { return LineFormat; }
        }

        public int Index
        {
            get { return View.ProgressLineList.IndexOf(this); }
        }

        public bool IsVisible()
        {
            return !hidden && Index > 0;
        }
    }

    public class ProgressPointsImpl : CollectionImpl<ProgressPointImpl>, ProgressPoints
    {
        internal readonly ProgressLineImpl Owner;

        public ProgressPointsImpl(LanvoTorViewImpl view, ProgressLineImpl owner) : base(view)
        {
            Owner = owner;
        }

        public ProgressPoint Add(object Index, object Key)
        {
            return Insert(Index, Key, new ProgressPointImpl(View, Owner));
        }

        public ProgressPoint Item(object Index)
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

        /// <summary>The first point from StartIndex on that bends to a piece's progress, or null.</summary>
        public ProgressPoint Find(Piece Piece, int ProgressIndex, object StartIndex)
        {
            int from = Values.Missing(StartIndex) ? 1 : Values.ToIndex(StartIndex);
            for (int i = Math.Max(1, from); i <= Count; i++)
                if (List[i - 1].TargetPiece == Piece && List[i - 1].ProgressIndex == ProgressIndex) return List[i - 1];
            return null;
        }
    }

    /// <summary>
    /// A point a progress line bends to: the end of a piece's progress part. Progress null means
    /// the point follows the progress; a number keeps that fraction, a time keeps that time.
    /// </summary>
    public class ProgressPointImpl : ModelObject, ProgressPoint
    {
        internal readonly ProgressLineImpl Owner;
        internal readonly PointShapeImpl Shape;
        private float height = 6, width = 6;
        private object progress;
        private int progressIndex = 1;
        private Piece targetPiece;

        public ProgressPointImpl(LanvoTorViewImpl view, ProgressLineImpl owner) : base(view)
        {
            Owner = owner;
            Shape = new PointShapeImpl(view);
        }

        public float Height
        {
            get { return height; }
            set { Set(ref height, value); }
        }

        public float Width
        {
            get { return width; }
            set { Set(ref width, value); }
        }

        public PointShape PointShape
        {
            get { return Shape; }
        }

        public object Progress
        {
            get { return progress; }
            set { Set(ref progress, value is string ? (object)Values.ToDate(value) : value is ReturnDate ? (object)((ReturnDate)value).Value : value); }
        }

        public int ProgressIndex
        {
            get { return progressIndex; }
            set { Set(ref progressIndex, value); }
        }

        public Piece TargetPiece
        {
            get { return targetPiece; }
            set { Set(ref targetPiece, value); }
        }

        public int Index
        {
            get { return Owner.Points.IndexOf(this); }
        }

        public bool IsVisible()
        {
            return Owner.IsVisible() && targetPiece != null && ((PieceImpl)targetPiece).Index > 0;
        }
    }

    /// <summary>The line at the current time: it follows the clock unless UpdateMode is manual.</summary>
    public class CurrentTimeImpl : ModelObject, CurrentTime
    {
        private bool hidden;
        private TivMode updateMode = TivMode.tivAutomatic;
        private DateTime time = DateTime.Now;
        internal readonly LineFormatImpl LineFormat;

        public CurrentTimeImpl(LanvoTorViewImpl view) : base(view)
        {
            LineFormat = new LineFormatImpl(view, TivLineStyle.tivLineSolid, 0xFF);
        }

        public LineFormat Line
        {
            get { return LineFormat; }
        }

        public bool Hidden
        {
            get { return hidden; }
            set { Set(ref hidden, value); }
        }

        public TivMode UpdateMode
        {
            get { return updateMode; }
            set { Set(ref updateMode, value); }
        }

        public object Time
        {
            get { return updateMode == TivMode.tivAutomatic ? DateTime.Now : time; }
            set { Set(ref time, Values.ToDate(value)); }
        }
    }
}
