// Stand-in for the native time-chart control (which cannot be had on Linux): balloons - boxes of
// text placed relative to a piece (or its row) and pointing at an anchor on it.
using System;

namespace GarleVia
{
    public class BalloonsImpl : CollectionImpl<BalloonImpl>, Balloons
    {
        internal readonly PieceImpl Owner;

        public BalloonsImpl(LanvoTorViewImpl view, PieceImpl owner) : base(view)
        {
            Owner = owner;
        }

        public Balloon Add(object Index, object Key)
        {
            return Insert(Index, Key, new BalloonImpl(View, Owner));
        }

        public Balloon Item(object Index)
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
    /// A balloon: its box lies at PosRelPoint from the piece's start (or from PosBaseTime on its row),
    /// its beak points at AnchorPoint, a position on the piece in percent of its length and height.
    /// </summary>
    public class BalloonImpl : ModelObject, Balloon
    {
        internal readonly PieceImpl Owner;
        internal readonly PointImpl Anchor, AnchorRel, PosRel;
        internal readonly BalloonShapeImpl Shape;
        internal readonly CaptionImpl Text;
        internal readonly TrackerHandlesImpl Handles;
        private bool allowAnchorRelMouseChange = true, allowMouseMove = true, allowSizeMouseChange = true, hidden, hitTestTarget = true;
        private TivMode editMode = TivMode.tivAutomatic;
        private object posBaseTime;
        private TivBalloonPosStyle posStyle = TivBalloonPosStyle.tivBalloonPosStyleFromPiece;
        private TivSizeChangeMode sizeChangeMode = TivSizeChangeMode.tivSizeTracker;
        private string tag = "";

        public BalloonImpl(LanvoTorViewImpl view, PieceImpl owner) : base(view)
        {
            Owner = owner;
            Anchor = new PointImpl(view, 50, 0);
            AnchorRel = new PointImpl(view, 0, 0);
            PosRel = new PointImpl(view, 10, -30);
            Shape = new BalloonShapeImpl(view);
            Text = new CaptionImpl(view);
            Handles = new TrackerHandlesImpl(view);
        }

        public bool AllowAnchorRelMouseChange
        {
            get { return allowAnchorRelMouseChange; }
            set { Set(ref allowAnchorRelMouseChange, value); }
        }

        public bool AllowMouseMove
        {
            get { return allowMouseMove; }
            set { Set(ref allowMouseMove, value); }
        }

        public bool AllowSizeMouseChange
        {
            get { return allowSizeMouseChange; }
            set { Set(ref allowSizeMouseChange, value); }
        }

        public Point AnchorPoint
        {
            get { return Anchor; }
        }

        public Point AnchorRelPoint
        {
            get { return AnchorRel; }
        }

        public Point PosRelPoint
        {
            get { return PosRel; }
        }

        public BalloonShape BalloonShape
        {
            get { return Shape; }
        }

        public Caption Caption
        {
            get { return Text; }
        }

        public TivMode EditMode
        {
            get { return editMode; }
            set { Set(ref editMode, value); }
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

        public int Index
        {
            get { return Owner.BalloonList.IndexOf(this); }
        }

        public Piece Parent
        {
            get { return Owner; }
        }

        public object PosBaseTime
        {
            get { return posBaseTime ?? Owner.Start; }
            set { Set(ref posBaseTime, Values.ToDate(value)); }
        }

        public TivBalloonPosStyle PosStyle
        {
            get { return posStyle; }
            set { Set(ref posStyle, value); }
        }

        public TivSizeChangeMode SizeChangeMode
        {
            get { return sizeChangeMode; }
            set { Set(ref sizeChangeMode, value); }
        }

        public string Tag
        {
            get { return tag; }
            set { Set(ref tag, value ?? ""); }
        }

        public TrackerHandles TrackerHandles
        {
            get { return Handles; }
        }

        /// <summary>Whether the balloon is shown (it and its piece not hidden) and lies at least
        /// partly in the piece pane.</summary>
        public bool IsVisible()
        {
            return View.BalloonOnScreen(this);
        }

        /// <summary>Places the balloon's box on a rectangle of the window, in pixels: PosRelPoint
        /// from its origin, and its size in the unit of SizeStyle.</summary>
        public void SetRect(Point TopLeft, float Width, float Height)
        {
            View.PlaceBalloon(this, TopLeft.X, TopLeft.Y, Width, Height);
        }

        /// <summary>Edits the caption's text in place, as a double-click on the balloon does.</summary>
        public void StartEdit()
        {
            View.EditBalloon(this);
        }
    }

    public class BalloonShapeImpl : ModelObject, BalloonShape
    {
        internal readonly FillFormatImpl FillFormat;
        internal readonly LineFormatImpl LineFormat;
        private TivBalloonShape shape = TivBalloonShape.tivBalloonShapeRect;
        private float width = 10, height = 2, connectionHitTestWidth = 3;
        private short beakBase = 20, cornerDiameter = 20;
        private TivBalShapeBeakBaseStyle beakBaseStyle = TivBalShapeBeakBaseStyle.tivBalShapeBeakBaseStylePercent;
        private TivBalShapeConShape connectionShape = TivBalShapeConShape.tivBalShapeConShapeBeak;
        private TivBalShapeCorDiaStyle cornerDiameterStyle = TivBalShapeCorDiaStyle.tivBalShapeCorDiaStylePercent;
        private TivBalShapeSizeStyle sizeStyle = TivBalShapeSizeStyle.tivBalShapeSizeStyleChar;

        public BalloonShapeImpl(LanvoTorViewImpl view) : base(view)
        {
            FillFormat = new FillFormatImpl(view, 0xE1FFFF, TivFillPattern.tivPatternNull);
            LineFormat = new LineFormatImpl(view, TivLineStyle.tivLineSolid, 0);
        }

        public FillFormat Fill
        {
            get { return FillFormat; }
        }

        public LineFormat Line
        {
            get { return LineFormat; }
        }

        public TivBalloonShape Shape
        {
            get { return shape; }
            set { Set(ref shape, value); }
        }

        /// <summary>The box's width, in characters or pixels as SizeStyle says.</summary>
        public float Width
        {
            get { return width; }
            set { Set(ref width, value); }
        }

        public float Height
        {
            get { return height; }
            set { Set(ref height, value); }
        }

        public short BeakBase
        {
            get { return beakBase; }
            set { Set(ref beakBase, value); }
        }

        public TivBalShapeBeakBaseStyle BeakBaseStyle
        {
            get { return beakBaseStyle; }
            set { Set(ref beakBaseStyle, value); }
        }

        public float ConnectionHitTestWidth
        {
            get { return connectionHitTestWidth; }
            set { Set(ref connectionHitTestWidth, value); }
        }

        public TivBalShapeConShape ConnectionShape
        {
            get { return connectionShape; }
            set { Set(ref connectionShape, value); }
        }

        public short CornerDiameter
        {
            get { return cornerDiameter; }
            set { Set(ref cornerDiameter, value); }
        }

        public TivBalShapeCorDiaStyle CornerDiameterStyle
        {
            get { return cornerDiameterStyle; }
            set { Set(ref cornerDiameterStyle, value); }
        }

        public TivBalShapeSizeStyle SizeStyle
        {
            get { return sizeStyle; }
            set { Set(ref sizeStyle, value); }
        }
    }

    /// <summary>The text of a balloon, with its font, colour, alignment and margins.</summary>
    public class CaptionImpl : ModelObject, Caption
    {
        private string text = "";
        private TivTextHorAlign horAlign = TivTextHorAlign.tivTextHorAlignLeft;
        private TivTextVerAlign verAlign = TivTextVerAlign.tivTextVerAlignTop;
        private stdole.StdFont font;
        private uint color = Values.SysWindowText;
        private float marginBottom = 2, marginLeft = 2, marginRight = 2, marginTop = 2;
        private bool wordWrap;

        public CaptionImpl(LanvoTorViewImpl view) : base(view)
        {
            font = new StdFontImpl(view) { Name = "ＭＳ Ｐゴシック" };
        }

        public string Text
        {
            get { return text; }
            set { Set(ref text, value ?? ""); }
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

        public stdole.StdFont Font
        {
            get { return font; }
            set { Set(ref font, value); }
        }

        public uint Color
        {
            get { return color; }
            set { Set(ref color, value); }
        }

        public float MarginBottom
        {
            get { return marginBottom; }
            set { Set(ref marginBottom, value); }
        }

        public float MarginLeft
        {
            get { return marginLeft; }
            set { Set(ref marginLeft, value); }
        }

        public float MarginRight
        {
            get { return marginRight; }
            set { Set(ref marginRight, value); }
        }

        public float MarginTop
        {
            get { return marginTop; }
            set { Set(ref marginTop, value); }
        }

        public bool WordWrap
        {
            get { return wordWrap; }
            set { Set(ref wordWrap, value); }
        }

        public void let_Font(stdole.StdFont pVal)
        {
            Font = pVal;
        }

        public void SetFontProperty(TivFontProperty Prop, object NewValue)
        {
            throw new NotSupportedException("The stand-in sets font properties through Font only.");
        }

        public object GetFontProperty(TivFontProperty Prop)
        {
            throw new NotSupportedException("The stand-in reads font properties through Font only.");
        }
    }

    /// <summary>A point: a position relative to something, in the unit of the property it belongs to.</summary>
    public class PointImpl : ModelObject, Point
    {
        private float x, y;

        public PointImpl(LanvoTorViewImpl view, float x, float y) : base(view)
        {
            this.x = x;
            this.y = y;
        }

        public float X
        {
            get { return x; }
            set { Set(ref x, value); }
        }

        public float Y
        {
            get { return y; }
            set { Set(ref y, value); }
        }

        /// <summary>Takes the coordinates of another point.</summary>
        public void Copy(Point pVal)
        {
            if (Values.Missing(pVal)) return;
            x = pVal.X;
            y = pVal.Y;
            Changed();
        }
    }

    /// <summary>The nine handles of a balloon (eight around its box and one at its anchor).</summary>
    public class TrackerHandlesImpl : CollectionImpl<TrackerHandleImpl>, TrackerHandles
    {
        public TrackerHandlesImpl(LanvoTorViewImpl view) : base(view)
        {
            for (int i = 0; i < 9; i++) List.Add(new TrackerHandleImpl(view));
        }

        public TrackerHandle Item(object Index)
        {
            return Get(Index);
        }
    }

    public class TrackerHandleImpl : ModelObject, TrackerHandle
    {
        private bool hidden, hitTestTarget = true;
        private float height = 6, width = 6;
        internal readonly PointShapeImpl Shape;

        public TrackerHandleImpl(LanvoTorViewImpl view) : base(view)
        {
            Shape = new PointShapeImpl(view);
            Shape.Shape = TivPointShape.tivPointShapeRectangle;
            Shape.FillFormat.BackColor = 0xFFFFFF;
            Shape.LineFormat.Style = TivLineStyle.tivLineSolid;
        }

        public bool Hidden
        {
            get { return hidden; }
            set { Set(ref hidden, value); }
        }

        public PointShape HandleShape
        {
            get { return Shape; }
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

        public bool HitTestTarget
        {
            get { return hitTestTarget; }
            set { Set(ref hitTestTarget, value); }
        }
    }
}
