// Stand-in for the native time-chart control (which cannot be had on Linux): the bars (pieces) of
// a row with their progress parts, captions and shapes.
using System;
using System.Collections;
using System.Globalization;

namespace GarleVia
{
    /// <summary>
    /// Keeps a row's bars as pieces whose start and finish are nullable dates. Finish and
    /// FinishTime fall back to the start, and StartTime falls back to the finish or
    /// DateTime.MinValue. Progress parts store PercentFrom and PercentTo as fractions of the
    /// piece's span, and a date becomes a fraction through FractionAt, which gives 0 for a
    /// zero-length piece. So a date halfway along a piece reads 0.5, and its progress caption shows
    /// "50%". Captions build their shown text from their Type, formatting dates with the owning
    /// collection's Format. Removing a piece takes it out of the view's selection and detaches
    /// other pieces' related lines that end at it.
    /// </summary>
    public class PiecesImpl : CollectionImpl<PieceImpl>, Pieces
    {
        internal readonly ItemImpl Owner;
        private string format = "yyyy/m/d";

        public PiecesImpl(LanvoTorViewImpl view, ItemImpl owner) : base(view)
        {
            Owner = owner;
        }

        public Piece Add(object Index, object Key)
        {
            return Insert(Index, Key, new PieceImpl(View, this));
        }

        public Piece Item(object Index)
        {
            return Get(Index);
        }

        /// <summary>Removes a piece (with its balloons), drops it from the selection, and removes the
        /// related lines of other pieces that end at it.</summary>
        public void Remove(object Index)
        {
            RemoveAt(Index).Removed();
        }

        public void Clear()
        {
            while (Count > 0) Remove(1);
        }

        /// <summary>
        /// Adds a piece made from a piece template. The designer's templates are lost with its state;
        /// the stand-in's template 1 is a piece of the plain look with a caption at its centre.
        /// </summary>
        public Piece AddFromTemplate(object PieceTemplateIndex, object Index, object Key)
        {
            int template = Values.ToIndex(PieceTemplateIndex);
            if (template != 1) throw new ArgumentOutOfRangeException("PieceTemplateIndex", template, "No such piece template.");
            Piece piece = Add(Index, Key);
            piece.Captions.Add(null, null);
            return piece;
        }

        public int Move(int OldIndex, int NewIndex, object Count)
        {
            throw new NotSupportedException("The stand-in does not move pieces.");
        }

        /// <summary>The date format of the start and finish captions of this row's pieces.</summary>
        public string Format
        {
            get { return format; }
            set { format = value ?? ""; Changed(); }
        }
    }

    public class PieceImpl : ModelObject, Piece
    {
        internal readonly PiecesImpl Owner;
        private DateTime? start, finish;
        internal readonly ProgressesImpl ProgressList;
        internal readonly PieceCaptionsImpl CaptionList;
        internal readonly BarShapeImpl Bar;
        internal readonly PointShapeImpl StartPoint, FinishPoint;
        internal readonly BalloonsImpl BalloonList;
        internal readonly RelatedLinesImpl LineList;
        private bool prohibited, hidden;

        public PieceImpl(LanvoTorViewImpl view, PiecesImpl owner) : base(view)
        {
            Owner = owner;
            ProgressList = new ProgressesImpl(view, this);
            CaptionList = new PieceCaptionsImpl(view, this);
            Bar = new BarShapeImpl(view);
            StartPoint = new PointShapeImpl(view);
            FinishPoint = new PointShapeImpl(view);
            BalloonList = new BalloonsImpl(view, this);
            LineList = new RelatedLinesImpl(view, this);
        }

        /// <summary>A prohibited piece may not lie on a prohibited special time.</summary>
        public bool Prohibited
        {
            get { return prohibited; }
            set { Set(ref prohibited, value); }
        }

        public bool Hidden
        {
            get { return hidden; }
            set { Set(ref hidden, value); }
        }

        /// <summary>Whether the piece is among the control's selected pieces.</summary>
        public bool Selected
        {
            get { return View.Selection.Contains(this); }
            set
            {
                View.Selection.Remove(this);
                if (value) View.Selection.Add(this);
                Changed();
            }
        }

        public Balloons Balloons
        {
            get { return BalloonList; }
        }

        /// <summary>The related lines that start at this piece.</summary>
        public RelatedLines RelatedLines
        {
            get { return LineList; }
        }

        /// <summary>The related lines of other pieces that end at this piece.</summary>
        public JoinRelatedLines JoinRelatedLines
        {
            get { return new JoinRelatedLinesImpl(View, this); }
        }

        /// <summary>The window of the control the piece belongs to.</summary>
        public int ControlHandle
        {
            get { return View.Handle.ToInt32(); }
        }

        public int ItemIndex
        {
            get { return Row.Index; }
        }

        /// <summary>Takes a DateTime, a date string or a ReturnDate; reads back a boxed DateTime.</summary>
        public object Start
        {
            get { return start.HasValue ? (object)start.Value : null; }
            set { start = Values.ToDate(value); Changed(); }
        }

        /// <summary>A piece given only a start finishes where it starts.</summary>
        public object Finish
        {
            get { return finish.HasValue ? (object)finish.Value : Start; }
            set { finish = Values.ToDate(value); Changed(); }
        }

        internal DateTime StartTime
        {
            get { return start ?? finish ?? DateTime.MinValue; }
        }

        internal DateTime FinishTime
        {
            get { return finish ?? StartTime; }
        }

        /// <summary>True for a piece that has a start only (drawn as a point).</summary>
        internal bool StartOnly
        {
            get { return !finish.HasValue; }
        }

        public int Index
        {
            get { return Owner.IndexOf(this); }
        }

        internal ItemImpl Row
        {
            get { return Owner.Owner; }
        }

        public Progresses Progresses
        {
            get { return ProgressList; }
        }

        public PieceCaptions Captions
        {
            get { return CaptionList; }
        }

        public BarShape BarShape
        {
            get { return Bar; }
        }

        public PointShape StartShape
        {
            get { return StartPoint; }
        }

        public PointShape FinishShape
        {
            get { return FinishPoint; }
        }

        /// <summary>A removed piece leaves the selection and takes the lines that end at it along.</summary>
        internal void Removed()
        {
            View.Selection.Remove(this);
            foreach (RelatedLineImpl line in new JoinRelatedLinesImpl(View, this)) line.Owner.LineList.Detach(line);
        }

        /// <summary>The time at a fraction of the piece's span.</summary>
        internal DateTime TimeAt(double fraction)
        {
            return StartTime.AddTicks((long)((FinishTime - StartTime).Ticks * fraction));
        }

        /// <summary>The fraction of the piece's span at a time.</summary>
        internal double FractionAt(DateTime time)
        {
            long span = (FinishTime - StartTime).Ticks;
            return span == 0 ? 0 : (double)(time - StartTime).Ticks / span;
        }

        public void DrawImage(int hdc, int Left, int Top, int Right, int Bottom)
        {
            throw new NotSupportedException("The stand-in draws no piece on a device context.");
        }

        /// <summary>A rubber band from a point while the button stays down: the piece it is released over, or null.</summary>
        public Piece StartStretchSelect(float X, float Y)
        {
            return View.StretchSelect(this, X, Y);
        }

        public SpecialTimes GetSpecialTimes()
        {
            throw new NotSupportedException("The stand-in has no special times of a piece.");
        }
    }

    public class ProgressesImpl : CollectionImpl<ProgressImpl>, Progresses
    {
        internal readonly PieceImpl Owner;

        public ProgressesImpl(LanvoTorViewImpl view, PieceImpl owner) : base(view)
        {
            Owner = owner;
        }

        public Progress Add(object Index, object Key)
        {
            return Insert(Index, Key, new ProgressImpl(View, Owner));
        }

        public Progress Item(object Index)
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
    /// A marked part of a piece. PercentFrom and PercentTo are fractions of the piece's span (0.6
    /// is 60 %); a date given instead is turned into the fraction of the span it falls at.
    /// </summary>
    public class ProgressImpl : ModelObject, Progress
    {
        internal readonly PieceImpl Owner;
        internal double From, To;
        private TivBarShape shape = TivBarShape.tivBarShapeCenterRectangle;
        private bool allowFromMouseChange, allowToMouseChange = true;
        internal readonly LineFormatImpl LineFormat;
        internal readonly FillFormatImpl FillFormat;

        public ProgressImpl(LanvoTorViewImpl view, PieceImpl owner) : base(view)
        {
            Owner = owner;
            LineFormat = new LineFormatImpl(view, TivLineStyle.tivLineNull, 0);
            FillFormat = new FillFormatImpl(view, 0x800000, TivFillPattern.tivPatternNull);
        }

        public object PercentFrom
        {
            get { return From; }
            set { From = Percent(value); Changed(); }
        }

        public object PercentTo
        {
            get { return To; }
            set { To = Percent(value); Changed(); }
        }

        private double Percent(object value)
        {
            if (value is string)
            {
                double number;
                if (double.TryParse((string)value, NumberStyles.Float, CultureInfo.InvariantCulture, out number)) return number;
                return Owner.FractionAt(Values.ParseDate((string)value));
            }
            if (value is DateTime || value is ReturnDate) return Owner.FractionAt(Values.ToDate(value));
            return Values.ToDouble(value);
        }

        public TivBarShape Shape
        {
            get { return shape; }
            set { shape = value; Changed(); }
        }

        public LineFormat Line
        {
            get { return LineFormat; }
        }

        public FillFormat Fill
        {
            get { return FillFormat; }
        }

        /// <summary>Whether the From end may be dragged with the mouse.</summary>
        public bool AllowFromMouseChange
        {
            get { return allowFromMouseChange; }
            set { Set(ref allowFromMouseChange, value); }
        }

        /// <summary>Whether the To end may be dragged with the mouse.</summary>
        public bool AllowToMouseChange
        {
            get { return allowToMouseChange; }
            set { Set(ref allowToMouseChange, value); }
        }

        public DateTime PercentToDateTime(object Value)
        {
            return Owner.TimeAt(Percent(Value));
        }

        public float DateTimeToPercent(object Value)
        {
            return (float)Owner.FractionAt(Values.ToDate(Value));
        }
    }

    public class PieceCaptionsImpl : CollectionImpl<PieceCaptionImpl>, PieceCaptions
    {
        internal readonly PieceImpl Owner;

        public PieceCaptionsImpl(LanvoTorViewImpl view, PieceImpl owner) : base(view)
        {
            Owner = owner;
        }

        public PieceCaption Add(object Index, object Key)
        {
            return Insert(Index, Key, new PieceCaptionImpl(View, Owner));
        }

        public PieceCaption Item(object Index)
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

    /// <summary>A text shown at a piece; its Type says whether the control computes the text.</summary>
    public class PieceCaptionImpl : ModelObject, PieceCaption
    {
        internal readonly PieceImpl Owner;
        private TivPieceCaptionPosition position = TivPieceCaptionPosition.tivPieceCenter;
        private TivPieceCaptionType type = TivPieceCaptionType.tivPieceCaptionText;
        private string text = "";
        private uint color = Values.SysWindowText;
        private TivTextHorAlign horAlign = TivTextHorAlign.tivTextHorAlignCenter;
        private TivTextVerAlign verAlign = TivTextVerAlign.tivTextVerAlignCenter;

        public string Text
        {
            get { return text; }
            set { Set(ref text, value ?? ""); }
        }

        public uint Color
        {
            get { return color; }
            set { Set(ref color, value); }
        }

        public TivTextHorAlign HorAlign
        {
            get { return horAlign; }
            set { Set(ref horAlign, value); }
        }

        public TivTextVerAlign VerAlign
        {
            get { return verAlign; }
            set { Set(ref verAlign, value); }
        }

        public PieceCaptionImpl(LanvoTorViewImpl view, PieceImpl owner) : base(view)
        {
            Owner = owner;
        }

        public TivPieceCaptionPosition Position
        {
            get { return position; }
            set { position = value; Changed(); }
        }

        public TivPieceCaptionType Type
        {
            get { return type; }
            set { type = value; Changed(); }
        }

        /// <summary>The text the caption shows (a value or internal caption shows the value a piece has: its
        /// progress; an appending one its text followed by the piece's dates).</summary>
        internal string Shown
        {
            get
            {
                string format = Owner.Owner.Format;
                switch (type)
                {
                    case TivPieceCaptionType.tivPieceCaptionText:
                    case TivPieceCaptionType.tivPieceCaptionTypeWithLine:
                    case TivPieceCaptionType.tivPieceCaptionTypeWithoutLine:
                    case TivPieceCaptionType.tivPrepend: return text;
                    case TivPieceCaptionType.tivAppend: return text + Values.Format(Owner.StartTime, format) + "-" + Values.Format(Owner.FinishTime, format);
                    case TivPieceCaptionType.tivPieceCaptionStart: return Values.Format(Owner.StartTime, format);
                    case TivPieceCaptionType.tivPieceCaptionFinish: return Values.Format(Owner.FinishTime, format);
                    case TivPieceCaptionType.tivPieceCaptionProgress1From: return ProgressText(1, true, false);
                    case TivPieceCaptionType.tivPieceCaptionProgress1To: return ProgressText(1, false, true);
                    case TivPieceCaptionType.TivCaptionValue:
                    case TivPieceCaptionType.tivInternal: return ProgressText(1, false, true);
                    case TivPieceCaptionType.tivPieceCaptionProgress1FromTo: return ProgressText(1, true, true);
                    case TivPieceCaptionType.tivPieceCaptionProgress2From: return ProgressText(2, true, false);
                    case TivPieceCaptionType.tivPieceCaptionProgress2To: return ProgressText(2, false, true);
                    case TivPieceCaptionType.tivPieceCaptionProgress2FromTo: return ProgressText(2, true, true);
                    case TivPieceCaptionType.tivPieceCaptionProgress3From: return ProgressText(3, true, false);
                    case TivPieceCaptionType.tivPieceCaptionProgress3To: return ProgressText(3, false, true);
                    case TivPieceCaptionType.tivPieceCaptionProgress3FromTo: return ProgressText(3, true, true);
                    case TivPieceCaptionType.tivPieceCaptionKey: return Owner.Owner.KeyOf(Owner);
                    case TivPieceCaptionType.tivPieceCaptionStartAndFinish: return Values.Format(Owner.StartTime, format) + "-" + Values.Format(Owner.FinishTime, format);
                    default: return "";
                }
            }
        }

        private string ProgressText(int index, bool from, bool to)
        {
            if (Owner.ProgressList.Count < index) return "";
            ProgressImpl progress = Owner.ProgressList.List[index - 1];
            string f = Math.Round(progress.From * 100) + "%", t = Math.Round(progress.To * 100) + "%";
            return from && to ? f + "-" + t : from ? f : t;
        }

        internal string ImageList, ImageKey;

        /// <summary>Shows an image of an image list beside the caption's text.</summary>
        public void Image(string ImageListKey, string ImageKey)
        {
            ImageList = ImageListKey;
            this.ImageKey = ImageKey;
            Changed();
        }
    }

    public class BarShapeImpl : ModelObject, BarShape
    {
        private TivBarShape shape = TivBarShape.tivBarShapeRectangle;
        internal readonly LineFormatImpl LineFormat;
        internal readonly FillFormatImpl FillFormat;

        public BarShapeImpl(LanvoTorViewImpl view) : base(view)
        {
            LineFormat = new LineFormatImpl(view, TivLineStyle.tivLineSolid, 0);
            FillFormat = new FillFormatImpl(view, 0xE0B080, TivFillPattern.tivPatternNull);
        }

        public TivBarShape Shape
        {
            get { return shape; }
            set { shape = value; Changed(); }
        }

        public LineFormat Line
        {
            get { return LineFormat; }
        }

        public FillFormat Fill
        {
            get { return FillFormat; }
        }
    }

    public class PointShapeImpl : ModelObject, PointShape
    {
        private TivPointShape shape = TivPointShape.tivPointShapeNull;
        private TivPointPosition position = TivPointPosition.tivPointPositionCenter;
        internal readonly FillFormatImpl FillFormat;
        internal readonly LineFormatImpl LineFormat;
        internal string ImageList, ImageKey;

        public PointShapeImpl(LanvoTorViewImpl view) : base(view)
        {
            FillFormat = new FillFormatImpl(view, 0, TivFillPattern.tivPatternNull);
            LineFormat = new LineFormatImpl(view, TivLineStyle.tivLineNull, 0);
        }

        public FillFormat Fill
        {
            get { return FillFormat; }
        }

        public LineFormat Line
        {
            get { return LineFormat; }
        }

        /// <summary>Centred on its time, or inset into the bar.</summary>
        public TivPointPosition Position
        {
            get { return position; }
            set { Set(ref position, value); }
        }

        public TivPointShape Shape
        {
            get { return shape; }
            set { shape = value; Changed(); }
        }

        /// <summary>The image an image-shaped point shows.</summary>
        public void Image(string ImageListKey, string ImageKey)
        {
            ImageList = ImageListKey;
            this.ImageKey = ImageKey;
            Changed();
        }
    }

    public class LineFormatImpl : ModelObject, LineFormat
    {
        private TivLineStyle style;
        private uint color;

        public LineFormatImpl(LanvoTorViewImpl view, TivLineStyle style, uint color) : base(view)
        {
            this.style = style;
            this.color = color;
        }

        public TivLineStyle Style
        {
            get { return style; }
            set { style = value; Changed(); }
        }

        public uint Color
        {
            get { return color; }
            set { color = value; Changed(); }
        }
    }

    /// <summary>BackColor fills the area; Pattern is a hatch drawn in ForeColor over it, or alone
    /// when BkMode is transparent.</summary>
    public class FillFormatImpl : ModelObject, FillFormat
    {
        private TivFillPattern pattern;
        private uint backColor, foreColor;
        private TivBkMode bkMode = TivBkMode.tivOpaque;

        public FillFormatImpl(LanvoTorViewImpl view, uint backColor, TivFillPattern pattern) : base(view)
        {
            this.backColor = backColor;
            this.pattern = pattern;
        }

        public TivFillPattern Pattern
        {
            get { return pattern; }
            set { pattern = value; Changed(); }
        }

        public uint BackColor
        {
            get { return backColor; }
            set { backColor = value; Changed(); }
        }

        public uint ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; Changed(); }
        }

        public TivBkMode BkMode
        {
            get { return bkMode; }
            set { bkMode = value; Changed(); }
        }
    }
}
