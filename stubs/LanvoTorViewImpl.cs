// Stand-in for the native time-chart control (which cannot be had on Linux): the control's window
// and object. It keeps the chart's model, draws it, turns mouse gestures into the control's events
// and raises every event on the sinks advised at its connection point, as COM does.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;

namespace GarleVia
{
    [Guid("0555558F-7D5F-11D2-A1C7-006008E3229E")]
    public partial class LanvoTorViewImpl : Control, LanvoTorView, IConnectionPointContainer
    {
        internal readonly ItemsImpl ItemList;
        internal readonly ColumnHeadersImpl Columns;
        internal readonly TimeScaleImpl Scale;
        internal readonly List<PieceImpl> Selection = new List<PieceImpl>();
        internal readonly SelectedPiecesImpl SelectedList;
        internal readonly ProgressLinesImpl ProgressLineList;
        internal readonly SpecialTimeSetsImpl SpecialTimeSetList;
        internal readonly ImageListsImpl ImageListList;
        internal readonly CurrentTimeImpl Now;
        internal readonly PiecePaneImpl Pane;
        private readonly EventPoint events;
        private DateTime viewTopTime = DateTime.Today;
        private bool allowPieceAdd = true;
        private float cellPaneWidth = -1;
        private short fixedColumns, piecePointHorScale = 100, piecePointVerScale = 100;
        private TivOLEDragMode oleDragMode = TivOLEDragMode.tivOLEDragManual;
        private TivOLEDropMode oleDropMode = TivOLEDropMode.tivOLEDropNone;
        private TivPieceLayout pieceLayout = TivPieceLayout.tivPieceLayoutPlain;
        private TivPieceMoveMode pieceMoveMode = TivPieceMoveMode.tivPieceMove;
        private TivSelectMode pieceSelectMode = TivSelectMode.tivSelectMultiple;

        /// <summary>A freshly placed control: one column, no rows, an hour-based time scale.</summary>
        public LanvoTorViewImpl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint
                | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            BackColor = Color.White;
            events = new EventPoint(this);
            Columns = new ColumnHeadersImpl(this);
            ItemList = new ItemsImpl(this);
            Scale = new TimeScaleImpl(this);
            SelectedList = new SelectedPiecesImpl(this);
            ProgressLineList = new ProgressLinesImpl(this);
            SpecialTimeSetList = new SpecialTimeSetsImpl(this);
            ImageListList = new ImageListsImpl(this);
            Now = new CurrentTimeImpl(this);
            Pane = new PiecePaneImpl(this);
            Columns.Add(null, null);
            InitializeScrolling();
        }

        /// <summary>Repaints after a change of the model.</summary>
        internal void Changed()
        {
            LayoutScrollBars();
            Invalidate();
        }

        /// <summary>Calls an event method on every advised sink.</summary>
        internal void Raise(Action<_DLanvoTorViewEvents> call)
        {
            foreach (_DLanvoTorViewEvents sink in events.Sinks()) call(sink);
        }

        public object ViewTopTime
        {
            get { return viewTopTime; }
            set { viewTopTime = Values.ToDate(value); Changed(); }
        }

        internal DateTime ViewTop
        {
            get { return viewTopTime; }
        }

        public Items Items
        {
            get { return ItemList; }
        }

        public ColumnHeaders ColumnHeaders
        {
            get { return Columns; }
        }

        public TimeScale TimeScale
        {
            get { return Scale; }
        }

        public bool AllowPieceAdd
        {
            get { return allowPieceAdd; }
            set { allowPieceAdd = value; }
        }

        /// <summary>The width of the cell pane; until set, the columns side by side.</summary>
        public float CellPaneWidth
        {
            get
            {
                if (cellPaneWidth >= 0) return cellPaneWidth;
                float width = 0;
                foreach (ColumnHeaderImpl column in Columns.List)
                    if (!column.Hidden) width += column.Width;
                return width;
            }
            set { cellPaneWidth = value; Changed(); }
        }

        /// <summary>How many columns on the left stay in place when the cell pane scrolls.</summary>
        public short FixedColumns
        {
            get { return fixedColumns; }
            set { fixedColumns = value; Changed(); }
        }

        /// <summary>The handle of the control's window.</summary>
        public int ControlHandle
        {
            get { return Handle.ToInt32(); }
        }

        public CurrentTime CurrentTime
        {
            get { return Now; }
        }

        public ImageLists ImageLists
        {
            get { return ImageListList; }
        }

        public TivOLEDragMode OLEDragMode
        {
            get { return oleDragMode; }
            set { oleDragMode = value; }
        }

        public TivOLEDropMode OLEDropMode
        {
            get { return oleDropMode; }
            set { oleDropMode = value; }
        }

        /// <summary>How overlapping pieces of a row are laid out.</summary>
        public TivPieceLayout PieceLayout
        {
            get { return pieceLayout; }
            set { pieceLayout = value; Changed(); }
        }

        /// <summary>Whether dragging a piece moves it or divides it.</summary>
        public TivPieceMoveMode PieceMoveMode
        {
            get { return pieceMoveMode; }
            set { pieceMoveMode = value; }
        }

        public PiecePane PiecePane
        {
            get { return Pane; }
        }

        /// <summary>The width of point shapes, in percent.</summary>
        public short PiecePointHorScale
        {
            get { return piecePointHorScale; }
            set { piecePointHorScale = value; Changed(); }
        }

        /// <summary>The height of point shapes, in percent.</summary>
        public short PiecePointVerScale
        {
            get { return piecePointVerScale; }
            set { piecePointVerScale = value; Changed(); }
        }

        public TivSelectMode PieceSelectMode
        {
            get { return pieceSelectMode; }
            set { pieceSelectMode = value; }
        }

        public ProgressLines ProgressLines
        {
            get { return ProgressLineList; }
        }

        public SelectedPieces SelectedPieces
        {
            get { return SelectedList; }
        }

        public SpecialTimeSets SpecialTimeSets
        {
            get { return SpecialTimeSetList; }
        }

        public Cell Cell(object ItemIndex, object ColumnIndex)
        {
            return ItemList.Get(ItemIndex).CellList.Get(ColumnIndex);
        }

        public string FormatDateTime(object DateTime, string Format)
        {
            return Values.Format(Values.ToDate(DateTime), Format, Scale.FirstDay);
        }

        public void Refresh(TivRefreshType Type)
        {
            Changed();
        }

        public void OLEDrag()
        {
            throw new NotSupportedException("The stand-in has no OLE drag yet.");
        }

        public void StartCellEdit()
        {
            throw new NotSupportedException("The stand-in does not edit cells.");
        }

        public void PrintStart(PrintInfo PrintInfo)
        {
            throw new NotSupportedException("The stand-in does not print.");
        }

        public bool GetCellRect(int ItemIndex, int ColumnIndex, ref float Left, ref float Top, ref float Right, ref float Bottom)
        {
            throw new NotSupportedException("The stand-in gives no cell rectangles.");
        }

        public void DoScroll(short VerScroll, short HorScroll)
        {
            throw new NotSupportedException("The stand-in does not scroll by call.");
        }

        public void PrintDirect(PrintInfo PrintInfo)
        {
            throw new NotSupportedException("The stand-in does not print.");
        }

        public PrintInfo CreatePrintInfo()
        {
            throw new NotSupportedException("The stand-in creates no print settings.");
        }

        public void SetPieceFontProperty(TivFontProperty Prop, object NewValue)
        {
            throw new NotSupportedException("The stand-in sets no piece font properties.");
        }

        public object GetPieceFontProperty(TivFontProperty Prop)
        {
            throw new NotSupportedException("The stand-in reads no piece font properties.");
        }

        public void SetFontProperty(TivFontProperty Prop, object NewValue)
        {
            throw new NotSupportedException("The stand-in sets no font properties.");
        }

        public object GetFontProperty(TivFontProperty Prop)
        {
            throw new NotSupportedException("The stand-in reads no font properties.");
        }

        public int PieceCountByTime(object Start, object Finish, object bHoldWhole, object strTag, object bWeight)
        {
            throw new NotSupportedException("The stand-in does not count pieces by time.");
        }

        public OutputInfo CreateOutputInfo()
        {
            throw new NotSupportedException("The stand-in creates no output settings.");
        }

        public int StartMoveItem(float X, float Y, object ToUnder)
        {
            throw new NotSupportedException("The stand-in does not move items.");
        }

        public void DoScroll2(short VerScroll, short HorScroll)
        {
            throw new NotSupportedException("The stand-in does not scroll by call.");
        }

        public float DPtoContainer(int Value)
        {
            throw new NotSupportedException("The stand-in converts no device units.");
        }

        /// <summary>The stand-in's own about box.</summary>
        public void AboutBox()
        {
            MessageBox.Show("Time chart control - stand-in\n\nA managed stand-in for the native time-chart control, which cannot be had on this system. It keeps the chart, draws it and raises its events.", "About");
        }

        void IConnectionPointContainer.EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotSupportedException("The stand-in does not enumerate connection points.");
        }

        void IConnectionPointContainer.FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_DLanvoTorViewEvents).GUID) throw new COMException("No such connection point.", unchecked((int)0x80040200));
            ppCP = events;
        }

        /// <summary>The connection point of the control's events: the sinks advised there.</summary>
        private sealed class EventPoint : IConnectionPoint
        {
            private readonly IConnectionPointContainer container;
            private readonly SortedDictionary<int, _DLanvoTorViewEvents> sinks = new SortedDictionary<int, _DLanvoTorViewEvents>();
            private int lastCookie;

            internal EventPoint(IConnectionPointContainer container)
            {
                this.container = container;
            }

            internal _DLanvoTorViewEvents[] Sinks()
            {
                _DLanvoTorViewEvents[] all = new _DLanvoTorViewEvents[sinks.Count];
                sinks.Values.CopyTo(all, 0);
                return all;
            }

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                // Advise casts the sink to the events interface, so a sink without it raises
                // InvalidCastException, and the cookie has already been used up by then; a COM
                // connection point instead answers such a sink with CONNECT_E_CANNOTCONNECT.
                pdwCookie = ++lastCookie;
                sinks.Add(pdwCookie, (_DLanvoTorViewEvents)pUnkSink);
            }

            public void Unadvise(int dwCookie)
            {
                // An unknown or already removed cookie is silently ignored here, while a COM
                // connection point answers it with CONNECT_E_NOCONNECTION.
                sinks.Remove(dwCookie);
            }

            public void GetConnectionInterface(out Guid pIID)
            {
                pIID = typeof(_DLanvoTorViewEvents).GUID;
            }

            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
            {
                ppCPC = container;
            }

            public void EnumConnections(out IEnumConnections ppEnum)
            {
                throw new NotSupportedException("The stand-in does not enumerate connections.");
            }
        }
    }

    /// <summary>The piece pane as a whole: its grid lines and its special times.</summary>
    public class PiecePaneImpl : ModelObject, PiecePane
    {
        private int pieceMoveStartInterval = 200;
        private SpecialTimeSet specialTimeSet;
        internal readonly LineFormatImpl Large, Medium;

        public PiecePaneImpl(LanvoTorViewImpl view) : base(view)
        {
            Large = new LineFormatImpl(view, TivLineStyle.tivLineSolid, Values.SysButtonShadow);
            Medium = new LineFormatImpl(view, TivLineStyle.tivLineSolid, Values.SysButtonFace);
        }

        /// <summary>Milliseconds a press on a piece must last before dragging it starts a move.</summary>
        public int PieceMoveStartInterval
        {
            get { return pieceMoveStartInterval; }
            set { Set(ref pieceMoveStartInterval, value); }
        }

        /// <summary>Special times shown on every row.</summary>
        public SpecialTimeSet SpecialTimeSet
        {
            get { return specialTimeSet; }
            set { Set(ref specialTimeSet, value); }
        }

        /// <summary>The lines at the Large tier's steps.</summary>
        public LineFormat LargeLine
        {
            get { return Large; }
        }

        /// <summary>The lines at the Medium tier's steps.</summary>
        public LineFormat MediumLine
        {
            get { return Medium; }
        }
    }
}
