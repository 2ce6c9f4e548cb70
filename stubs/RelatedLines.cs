// Stand-in for the native time-chart control (which cannot be had on Linux): related lines - lines
// from one piece (their owner) to another (their target).
using System;
using System.Collections;
using System.Collections.Generic;

namespace GarleVia
{
    public class RelatedLinesImpl : CollectionImpl<RelatedLineImpl>, RelatedLines
    {
        internal readonly PieceImpl Owner;

        public RelatedLinesImpl(LanvoTorViewImpl view, PieceImpl owner) : base(view)
        {
            Owner = owner;
        }

        public RelatedLine Add(object Index, object Key)
        {
            return Insert(Index, Key, new RelatedLineImpl(View, Owner));
        }

        public RelatedLine Item(object Index)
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

        /// <summary>The first line from StartIndex on that ends at a piece, or null.</summary>
        public RelatedLine Find(Piece Piece, object StartIndex)
        {
            int from = Values.Missing(StartIndex) ? 1 : Values.ToIndex(StartIndex);
            for (int i = Math.Max(1, from); i <= Count; i++)
                if (List[i - 1].Target == Piece) return List[i - 1];
            return null;
        }
    }

    /// <summary>The lines of other pieces that end at a piece, as they stand when asked for.</summary>
    public class JoinRelatedLinesImpl : ModelObject, JoinRelatedLines
    {
        private readonly List<RelatedLineImpl> lines = new List<RelatedLineImpl>();

        public JoinRelatedLinesImpl(LanvoTorViewImpl view, PieceImpl target) : base(view)
        {
            foreach (ItemImpl item in view.ItemList.List)
                foreach (PieceImpl piece in item.PieceList.List)
                    foreach (RelatedLineImpl line in piece.LineList.List)
                        if (line.Target == target) lines.Add(line);
        }

        public int Count
        {
            get { return lines.Count; }
        }

        public IEnumerator GetEnumerator()
        {
            return lines.GetEnumerator();
        }

        public RelatedLine Item(object Index)
        {
            return lines[Values.ToIndex(Index) - 1];
        }
    }

    public class RelatedLineImpl : ModelObject, RelatedLine
    {
        internal readonly PieceImpl Owner;
        internal PieceImpl Target;
        internal readonly PointImpl StartRel, FinishRel;
        internal readonly ArrowShapeImpl StartArrow, FinishArrow;
        internal readonly LineFormatImpl LineFormat;
        private bool hidden, hitTestTarget = true;
        private float hitTestWidth = 3, miniHeightToPiece = 10, miniWidthToPiece = 10;
        private TivRelLineStyle style = TivRelLineStyle.tivRelLineStyleBreakFirst;
        private string tag = "";

        public RelatedLineImpl(LanvoTorViewImpl view, PieceImpl owner) : base(view)
        {
            Owner = owner;
            StartRel = new PointImpl(view, 100, 50);
            FinishRel = new PointImpl(view, 0, 50);
            StartArrow = new ArrowShapeImpl(view, TivArrowShape.tivArrowShapeNull);
            FinishArrow = new ArrowShapeImpl(view, TivArrowShape.tivArrowShapeNormal);
            LineFormat = new LineFormatImpl(view, TivLineStyle.tivLineSolid, 0);
        }

        public void Connect(Piece pieceTarget)
        {
            Set(ref Target, (PieceImpl)pieceTarget);
        }

        public void Disconnect()
        {
            Set(ref Target, null);
        }

        public bool IsConnected()
        {
            return Target != null && Target.Index > 0;
        }

        public bool IsVisible()
        {
            return !hidden && IsConnected() && Owner.LineList.IndexOf(this) > 0 && Owner.Index > 0 && !Owner.Hidden && !Target.Hidden;
        }

        /// <summary>Where the line leaves its owner, in percent of the piece's length and height.</summary>
        public Point StartRelPoint
        {
            get { return StartRel; }
        }

        /// <summary>Where the line reaches its target, in percent of the piece's length and height.</summary>
        public Point FinishRelPoint
        {
            get { return FinishRel; }
        }

        public ArrowShape StartShape
        {
            get { return StartArrow; }
        }

        public ArrowShape FinishShape
        {
            get { return FinishArrow; }
        }

        public bool Hidden
        {
            get { return hidden; }
            set { Set(ref hidden, value); }
        }

        public bool HitTestTarget
        {
            get { return hitTestTarget; }
            set { Set(ref hitTestTarget, value); }
        }

        public float HitTestWidth
        {
            get { return hitTestWidth; }
            set { Set(ref hitTestWidth, value); }
        }

        public LineFormat Line
        {
            get { return LineFormat; }
        }

        public float MiniHeightToPiece
        {
            get { return miniHeightToPiece; }
            set { Set(ref miniHeightToPiece, value); }
        }

        public float MiniWidthToPiece
        {
            get { return miniWidthToPiece; }
            set { Set(ref miniWidthToPiece, value); }
        }

        /// <summary>The piece the line starts at.</summary>
        public RelationInfo ParentInfo
        {
            get { return new RelationInfoImpl(View, Owner); }
        }

        /// <summary>The piece the line ends at.</summary>
        public RelationInfo RelationInfo
        {
            get { return new RelationInfoImpl(View, IsConnected() ? Target : null); }
        }

        public TivRelLineStyle Style
        {
            get { return style; }
            set { Set(ref style, value); }
        }

        public string Tag
        {
            get { return tag; }
            set { Set(ref tag, value ?? ""); }
        }
    }

    public class ArrowShapeImpl : ModelObject, ArrowShape
    {
        private TivArrowShape shape;
        private float length = 8;
        private short angle = 30, lenToBreak = 10;
        internal readonly FillFormatImpl FillFormat;
        internal readonly LineFormatImpl LineFormat;

        public ArrowShapeImpl(LanvoTorViewImpl view, TivArrowShape shape) : base(view)
        {
            this.shape = shape;
            FillFormat = new FillFormatImpl(view, 0, TivFillPattern.tivPatternNull);
            LineFormat = new LineFormatImpl(view, TivLineStyle.tivLineSolid, 0);
        }

        public TivArrowShape Shape
        {
            get { return shape; }
            set { Set(ref shape, value); }
        }

        public float Length
        {
            get { return length; }
            set { Set(ref length, value); }
        }

        /// <summary>The angle of the arrow head's sides to the line, in degrees.</summary>
        public short Angle
        {
            get { return angle; }
            set { Set(ref angle, value); }
        }

        public short LenToBreak
        {
            get { return lenToBreak; }
            set { Set(ref lenToBreak, value); }
        }

        public FillFormat Fill
        {
            get { return FillFormat; }
        }

        public LineFormat Line
        {
            get { return LineFormat; }
        }
    }

    /// <summary>Which piece an end of a related line is at, as it stands when asked for.</summary>
    public class RelationInfoImpl : ModelObject, RelationInfo
    {
        private readonly PieceImpl piece;

        public RelationInfoImpl(LanvoTorViewImpl view, PieceImpl piece) : base(view)
        {
            this.piece = piece;
        }

        public bool IsConnected
        {
            get { return piece != null && piece.Index > 0; }
        }

        public int ItemIndex
        {
            get { return IsConnected ? piece.ItemIndex : 0; }
        }

        public int PieceIndex
        {
            get { return IsConnected ? piece.Index : 0; }
        }
    }
}
