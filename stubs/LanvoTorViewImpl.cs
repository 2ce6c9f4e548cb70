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
        private readonly EventPoint events;
        private DateTime viewTopTime = DateTime.Today;
        private bool allowPieceAdd = true;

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
            Columns.Add(null, null);
            InitializeScrolling();
        }

        /// <summary>Repaints after a change of the model.</summary>
        internal void Changed()
        {
            UpdateScrollBars();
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

        public HitTestResult HitTest(float X, float Y)
        {
            throw new NotSupportedException("The stand-in has no hit test yet.");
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

        public void PrintPreview(PrintInfo PrintInfo)
        {
            throw new NotSupportedException("The stand-in has no print preview yet.");
        }

        public bool GetCellRect(int ItemIndex, int ColumnIndex, ref float Left, ref float Top, ref float Right, ref float Bottom)
        {
            throw new NotSupportedException("The stand-in gives no cell rectangles.");
        }

        public void DoScroll(short VerScroll, short HorScroll)
        {
            throw new NotSupportedException("The stand-in does not scroll by call.");
        }

        public void Sort(object StartItemIndex, object FinishItemIndex, object StartColumnIndex, object FinishColumnIndex, object Order, object Custom)
        {
            throw new NotSupportedException("The stand-in does not sort yet.");
        }

        public int CalcDragItemInterval(float X, float Y, Piece DragPiece)
        {
            throw new NotSupportedException("The stand-in has no drag intervals yet.");
        }

        public int CalcDragMinuteInterval(float X, float Y, Piece DragPiece, int DeltaX)
        {
            throw new NotSupportedException("The stand-in has no drag intervals yet.");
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

        public void SaveFile(string FileName, TivSaveFileFormat FileFormat, OutputInfo OutputInfo)
        {
            throw new NotSupportedException("The stand-in does not save yet.");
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

        public void AboutBox()
        {
            throw new NotSupportedException("The stand-in has no about box yet.");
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
                pdwCookie = ++lastCookie;
                sinks.Add(pdwCookie, (_DLanvoTorViewEvents)pUnkSink);
            }

            public void Unadvise(int dwCookie)
            {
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
}
