/*
 * Wraps a hosted time-chart control so Windows Forms code can call it and subscribe to its events.
 * AttachInterfaces stores the control's own interface in ocx. Every method and property below
 * checks ocx and then forwards its arguments and result unchanged. CreateSink ties an
 * AxLanvoTorViewEventMulticaster, built around this wrapper, to the control's event interface
 * through a ConnectionPointCookie, and DetachSink cuts that tie. The internal RaiseOn methods fire
 * the public events, so ocx has to be set before any call works and the sink has to exist before
 * it can be detached.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AxGarleVia
{
    /// <summary>
    /// Windows Forms wrapper of the time-chart control: every property and method hands on to the
    /// control's own object, and every event of the control is raised again here, with the control
    /// wrapper as sender.
    /// </summary>
    [AxHost.Clsid("{0555558f-7d5f-11d2-a1c7-006008e3229e}")]
    [DesignTimeVisible(true)]
    [DefaultEvent("ClickEvent")]
    public class AxLanvoTorView : GarleVia.AxHostStandIn
    {
        /// <summary>
        /// The control's dispatch interface, set only in AttachInterfaces. While it is null, every
        /// method and property getter and setter throws InvalidActiveXStateException, naming the
        /// member and whether it was a method call, a property get or a property set.
        /// </summary>
        private GarleVia._DLanvoTorView ocx;

        /// <summary>
        /// Sink object created in CreateSink and handed this wrapper. The field keeps a reference
        /// to it for as long as the wrapper holds the connection made from it.
        /// </summary>
        private AxLanvoTorViewEventMulticaster eventMulticaster;

        /// <summary>
        /// Connection between ocx and eventMulticaster on the _DLanvoTorViewEvents interface.
        /// DetachSink reads it to disconnect, so it must have been set by CreateSink first.
        /// </summary>
        private ConnectionPointCookie cookie;

        /// <summary>
        /// The base gets the same class id as the Clsid attribute, but without braces; if one is
        /// changed, the other must change with it.
        /// </summary>
        public AxLanvoTorView() : base("0555558f-7d5f-11d2-a1c7-006008e3229e")
        {
        }

        /// <summary>
        /// Passes the point straight to the control and returns the control's result object
        /// unchanged. The wrapper does no coordinate conversion itself, so X and Y must already be
        /// in the units the control expects.
        /// </summary>
        public virtual GarleVia.HitTestResult HitTest(float X, float Y)
        {
            if (ocx == null) throw new InvalidActiveXStateException("HitTest", ActiveXInvokeKind.MethodInvoke);
            return ocx.HitTest(X, Y);
        }

        public virtual void OLEDrag()
        {
            if (ocx == null) throw new InvalidActiveXStateException("OLEDrag", ActiveXInvokeKind.MethodInvoke);
            ocx.OLEDrag();
        }

        public virtual void StartCellEdit()
        {
            if (ocx == null) throw new InvalidActiveXStateException("StartCellEdit", ActiveXInvokeKind.MethodInvoke);
            ocx.StartCellEdit();
        }

        public virtual void PrintStart(GarleVia.PrintInfo PrintInfo)
        {
            if (ocx == null) throw new InvalidActiveXStateException("PrintStart", ActiveXInvokeKind.MethodInvoke);
            ocx.PrintStart(PrintInfo);
        }

        public virtual void PrintPreview(GarleVia.PrintInfo PrintInfo)
        {
            if (ocx == null) throw new InvalidActiveXStateException("PrintPreview", ActiveXInvokeKind.MethodInvoke);
            ocx.PrintPreview(PrintInfo);
        }

        /// <summary>
        /// The four float bounds are passed by reference, so whatever the control writes into them
        /// reaches the caller's variables. The bool result comes straight from the control, and the
        /// caller should check it before relying on the bounds.
        /// </summary>
        public virtual bool GetCellRect(int ItemIndex, int ColumnIndex, ref float Left, ref float Top, ref float Right, ref float Bottom)
        {
            if (ocx == null) throw new InvalidActiveXStateException("GetCellRect", ActiveXInvokeKind.MethodInvoke);
            return ocx.GetCellRect(ItemIndex, ColumnIndex, ref Left, ref Top, ref Right, ref Bottom);
        }

        public virtual void DoScroll(short VerScroll, short HorScroll)
        {
            if (ocx == null) throw new InvalidActiveXStateException("DoScroll", ActiveXInvokeKind.MethodInvoke);
            ocx.DoScroll(VerScroll, HorScroll);
        }

        /// <summary>
        /// All six arguments are typed object and marked optional, so a caller may leave any of
        /// them out. Each one, omitted or not, is handed to the control as is. The wrapper applies
        /// no defaults and no range checks on the item or column indices.
        /// </summary>
        public virtual void Sort([System.Runtime.InteropServices.Optional] object StartItemIndex, [System.Runtime.InteropServices.Optional] object FinishItemIndex, [System.Runtime.InteropServices.Optional] object StartColumnIndex, [System.Runtime.InteropServices.Optional] object FinishColumnIndex, [System.Runtime.InteropServices.Optional] object Order, [System.Runtime.InteropServices.Optional] object Custom)
        {
            if (ocx == null) throw new InvalidActiveXStateException("Sort", ActiveXInvokeKind.MethodInvoke);
            ocx.Sort(StartItemIndex, FinishItemIndex, StartColumnIndex, FinishColumnIndex, Order, Custom);
        }

        /// <summary>
        /// Pure forwarding: the interval comes from the control, based on the point and the piece
        /// being dragged.
        /// </summary>
        public virtual int CalcDragItemInterval(float X, float Y, GarleVia.Piece DragPiece)
        {
            if (ocx == null) throw new InvalidActiveXStateException("CalcDragItemInterval", ActiveXInvokeKind.MethodInvoke);
            return ocx.CalcDragItemInterval(X, Y, DragPiece);
        }

        /// <summary>
        /// Same as CalcDragItemInterval but with an extra DeltaX argument, which is passed on
        /// untouched. The int result is whatever the control returns.
        /// </summary>
        public virtual int CalcDragMinuteInterval(float X, float Y, GarleVia.Piece DragPiece, int DeltaX)
        {
            if (ocx == null) throw new InvalidActiveXStateException("CalcDragMinuteInterval", ActiveXInvokeKind.MethodInvoke);
            return ocx.CalcDragMinuteInterval(X, Y, DragPiece, DeltaX);
        }

        /// <summary>
        /// Both indices are optional objects forwarded unchanged. Which cell is returned when one
        /// or both are left out is decided by the control, not here.
        /// </summary>
        public virtual GarleVia.Cell Cell([System.Runtime.InteropServices.Optional] object ItemIndex, [System.Runtime.InteropServices.Optional] object ColumnIndex)
        {
            if (ocx == null) throw new InvalidActiveXStateException("Cell", ActiveXInvokeKind.MethodInvoke);
            return ocx.Cell(ItemIndex, ColumnIndex);
        }

        public virtual void PrintDirect(GarleVia.PrintInfo PrintInfo)
        {
            if (ocx == null) throw new InvalidActiveXStateException("PrintDirect", ActiveXInvokeKind.MethodInvoke);
            ocx.PrintDirect(PrintInfo);
        }

        /// <summary>
        /// The value to format is typed object, and the format string is passed on unchanged. Both
        /// the parsing of the value and the meaning of the format belong to the control.
        /// </summary>
        public virtual string FormatDateTime(object DateTime, string Format)
        {
            if (ocx == null) throw new InvalidActiveXStateException("FormatDateTime", ActiveXInvokeKind.MethodInvoke);
            return ocx.FormatDateTime(DateTime, Format);
        }

        /// <summary>
        /// Creates the object that PrintStart, PrintPreview and PrintDirect accept. All three take
        /// a PrintInfo, and this method is the one shown way to obtain one.
        /// </summary>
        public virtual GarleVia.PrintInfo CreatePrintInfo()
        {
            if (ocx == null) throw new InvalidActiveXStateException("CreatePrintInfo", ActiveXInvokeKind.MethodInvoke);
            return ocx.CreatePrintInfo();
        }

        /// <summary>
        /// The piece-font setter and getter below, and the general font pair after them, use the
        /// same TivFontProperty selector with an untyped value. A value set through one setter is
        /// read back through its matching getter.
        /// </summary>
        public virtual void SetPieceFontProperty(GarleVia.TivFontProperty Prop, object NewValue)
        {
            if (ocx == null) throw new InvalidActiveXStateException("SetPieceFontProperty", ActiveXInvokeKind.MethodInvoke);
            ocx.SetPieceFontProperty(Prop, NewValue);
        }

        public virtual object GetPieceFontProperty(GarleVia.TivFontProperty Prop)
        {
            if (ocx == null) throw new InvalidActiveXStateException("GetPieceFontProperty", ActiveXInvokeKind.MethodInvoke);
            return ocx.GetPieceFontProperty(Prop);
        }

        public virtual void SetFontProperty(GarleVia.TivFontProperty Prop, object NewValue)
        {
            if (ocx == null) throw new InvalidActiveXStateException("SetFontProperty", ActiveXInvokeKind.MethodInvoke);
            ocx.SetFontProperty(Prop, NewValue);
        }

        public virtual object GetFontProperty(GarleVia.TivFontProperty Prop)
        {
            if (ocx == null) throw new InvalidActiveXStateException("GetFontProperty", ActiveXInvokeKind.MethodInvoke);
            return ocx.GetFontProperty(Prop);
        }

        /// <summary>
        /// Only the TivRefreshType overload is declared here. The Type argument goes to the control
        /// as given.
        /// </summary>
        public virtual void Refresh(GarleVia.TivRefreshType Type)
        {
            if (ocx == null) throw new InvalidActiveXStateException("Refresh", ActiveXInvokeKind.MethodInvoke);
            ocx.Refresh(Type);
        }

        /// <summary>
        /// Start is required, while Finish, bHoldWhole, strTag and bWeight are optional objects
        /// forwarded as is. The count returned is computed entirely by the control.
        /// </summary>
        public virtual int PieceCountByTime(object Start, [System.Runtime.InteropServices.Optional] object Finish, [System.Runtime.InteropServices.Optional] object bHoldWhole, [System.Runtime.InteropServices.Optional] object strTag, [System.Runtime.InteropServices.Optional] object bWeight)
        {
            if (ocx == null) throw new InvalidActiveXStateException("PieceCountByTime", ActiveXInvokeKind.MethodInvoke);
            return ocx.PieceCountByTime(Start, Finish, bHoldWhole, strTag, bWeight);
        }

        /// <summary>
        /// Writes through the control, and the OutputInfo argument can come from CreateOutputInfo
        /// below. The file name and format are not checked here.
        /// </summary>
        public virtual void SaveFile(string FileName, GarleVia.TivSaveFileFormat FileFormat, GarleVia.OutputInfo OutputInfo)
        {
            if (ocx == null) throw new InvalidActiveXStateException("SaveFile", ActiveXInvokeKind.MethodInvoke);
            ocx.SaveFile(FileName, FileFormat, OutputInfo);
        }

        public virtual GarleVia.OutputInfo CreateOutputInfo()
        {
            if (ocx == null) throw new InvalidActiveXStateException("CreateOutputInfo", ActiveXInvokeKind.MethodInvoke);
            return ocx.CreateOutputInfo();
        }

        /// <summary>
        /// ToUnder is optional and forwarded unchanged. The int result comes from the control.
        /// </summary>
        public virtual int StartMoveItem(float X, float Y, [System.Runtime.InteropServices.Optional] object ToUnder)
        {
            if (ocx == null) throw new InvalidActiveXStateException("StartMoveItem", ActiveXInvokeKind.MethodInvoke);
            return ocx.StartMoveItem(X, Y, ToUnder);
        }

        /// <summary>
        /// Same signature as DoScroll, vertical amount first and horizontal second, both as short.
        /// It calls the control's separate DoScroll2 entry point, so the two may behave
        /// differently.
        /// </summary>
        public virtual void DoScroll2(short VerScroll, short HorScroll)
        {
            if (ocx == null) throw new InvalidActiveXStateException("DoScroll2", ActiveXInvokeKind.MethodInvoke);
            ocx.DoScroll2(VerScroll, HorScroll);
        }

        /// <summary>
        /// Takes an int and returns a float, with the conversion done inside the control. This is
        /// the only member here that converts units.
        /// </summary>
        public virtual float DPtoContainer(int Value)
        {
            if (ocx == null) throw new InvalidActiveXStateException("DPtoContainer", ActiveXInvokeKind.MethodInvoke);
            return ocx.DPtoContainer(Value);
        }

        /// <summary>
        /// Like every other member, this throws InvalidActiveXStateException if ocx has not been
        /// attached yet.
        /// </summary>
        public virtual void AboutBox()
        {
            if (ocx == null) throw new InvalidActiveXStateException("AboutBox", ActiveXInvokeKind.MethodInvoke);
            ocx.AboutBox();
        }

        /// <summary>
        /// The DispId values on the properties run in sequence from 93 for ViewTopTime to 113 for
        /// SpecialTimeSets. The getter and the setter each check ocx on their own, so they report
        /// PropertyGet and PropertySet respectively.
        /// </summary>
        [System.Runtime.InteropServices.DispId(93)]
        public virtual object ViewTopTime
        {
            get
            {
                if (ocx == null) throw new InvalidActiveXStateException("ViewTopTime", ActiveXInvokeKind.PropertyGet);
                return ocx.ViewTopTime;
            }
            set
            {
                if (ocx == null) throw new InvalidActiveXStateException("ViewTopTime", ActiveXInvokeKind.PropertySet);
                ocx.ViewTopTime = value;
            }
        }

        /// <summary>
        /// Has a getter only and returns the control's collection object, not a copy made here.
        /// This holds for the other getter-only object properties in this list as well.
        /// </summary>
        [System.Runtime.InteropServices.DispId(94)]
        public virtual GarleVia.Items Items
        {
            get
            {
                if (ocx == null) throw new InvalidActiveXStateException("Items", ActiveXInvokeKind.PropertyGet);
                return ocx.Items;
            }
        }

        [System.Runtime.InteropServices.DispId(95)]
        public virtual GarleVia.ColumnHeaders ColumnHeaders
        {
            get
            {
                if (ocx == null) throw new InvalidActiveXStateException("ColumnHeaders", ActiveXInvokeKind.PropertyGet);
                return ocx.ColumnHeaders;
            }
        }

        [System.Runtime.InteropServices.DispId(96)]
        public virtual GarleVia.TimeScale TimeScale
        {
            get
            {
                if (ocx == null) throw new InvalidActiveXStateException("TimeScale", ActiveXInvokeKind.PropertyGet);
                return ocx.TimeScale;
            }
        }

        /// <summary>
        /// Read-write bool; the setter assigns straight through to the control, with no local field
        /// to keep in step.
        /// </summary>
        [System.Runtime.InteropServices.DispId(97)]
        public virtual bool AllowPieceAdd
        {
            get
            {
                if (ocx == null) throw new InvalidActiveXStateException("AllowPieceAdd", ActiveXInvokeKind.PropertyGet);
                return ocx.AllowPieceAdd;
            }
            set
            {
                if (ocx == null) throw new InvalidActiveXStateException("AllowPieceAdd", ActiveXInvokeKind.PropertySet);
                ocx.AllowPieceAdd = value;
            }
        }

        [System.Runtime.InteropServices.DispId(98)]
        public virtual float CellPaneWidth
        {
            get
            {
                if (ocx == null) throw new InvalidActiveXStateException("CellPaneWidth", ActiveXInvokeKind.PropertyGet);
                return ocx.CellPaneWidth;
            }
            set
            {
                if (ocx == null) throw new InvalidActiveXStateException("CellPaneWidth", ActiveXInvokeKind.PropertySet);
                ocx.CellPaneWidth = value;
            }
        }

        /// <summary>
        /// Getter only; the int comes straight from the control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(99)]
        public virtual int ControlHandle
        {
            get
            {
                if (ocx == null) throw new InvalidActiveXStateException("ControlHandle", ActiveXInvokeKind.PropertyGet);
                return ocx.ControlHandle;
            }
        }

        /// <summary>
        /// Getter only. The CurrentTime object is returned as the control hands it back.
        /// </summary>
        [System.Runtime.InteropServices.DispId(100)]
        public virtual GarleVia.CurrentTime CurrentTime
        {
            get
            {
                if (ocx == null) throw new InvalidActiveXStateException("CurrentTime", ActiveXInvokeKind.PropertyGet);
                return ocx.CurrentTime;
            }
        }

        /// <summary>
        /// A short value forwarded in both directions; the wrapper does not check its range.
        /// </summary>
        [System.Runtime.InteropServices.DispId(101)]
        public virtual short FixedColumns
        {
            get
            {
                if (ocx == null) throw new InvalidActiveXStateException("FixedColumns", ActiveXInvokeKind.PropertyGet);
                return ocx.FixedColumns;
            }
            set
            {
                if (ocx == null) throw new InvalidActiveXStateException("FixedColumns", ActiveXInvokeKind.PropertySet);
                ocx.FixedColumns = value;
            }
        }

        [System.Runtime.InteropServices.DispId(102)]
        public virtual GarleVia.ImageLists ImageLists
        {
            get
            {
                if (ocx == null) throw new InvalidActiveXStateException("ImageLists", ActiveXInvokeKind.PropertyGet);
                return ocx.ImageLists;
            }
        }

        /// <summary>
        /// The drag mode and the drop mode below are separate enum properties, each forwarded to
        /// the control in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispId(103)]
        public virtual GarleVia.TivOLEDragMode OLEDragMode
        {
            get
            {
                if (ocx == null) throw new InvalidActiveXStateException("OLEDragMode", ActiveXInvokeKind.PropertyGet);
                return ocx.OLEDragMode;
            }
            set
            {
                if (ocx == null) throw new InvalidActiveXStateException("OLEDragMode", ActiveXInvokeKind.PropertySet);
                ocx.OLEDragMode = value;
            }
        }

        [System.Runtime.InteropServices.DispId(104)]
        public virtual GarleVia.TivOLEDropMode OLEDropMode
        {
            get
            {
                if (ocx == null) throw new InvalidActiveXStateException("OLEDropMode", ActiveXInvokeKind.PropertyGet);
                return ocx.OLEDropMode;
            }
            set
            {
                if (ocx == null) throw new InvalidActiveXStateException("OLEDropMode", ActiveXInvokeKind.PropertySet);
                ocx.OLEDropMode = value;
            }
        }

        [System.Runtime.InteropServices.DispId(105)]
        public virtual GarleVia.TivPieceLayout PieceLayout
        {
            get
            {
                if (ocx == null) throw new InvalidActiveXStateException("PieceLayout", ActiveXInvokeKind.PropertyGet);
                return ocx.PieceLayout;
            }
            set
            {
                if (ocx == null) throw new InvalidActiveXStateException("PieceLayout", ActiveXInvokeKind.PropertySet);
                ocx.PieceLayout = value;
            }
        }

        [System.Runtime.InteropServices.DispId(106)]
        public virtual GarleVia.TivPieceMoveMode PieceMoveMode
        {
            get
            {
                if (ocx == null) throw new InvalidActiveXStateException("PieceMoveMode", ActiveXInvokeKind.PropertyGet);
                return ocx.PieceMoveMode;
            }
            set
            {
                if (ocx == null) throw new InvalidActiveXStateException("PieceMoveMode", ActiveXInvokeKind.PropertySet);
                ocx.PieceMoveMode = value;
            }
        }

        [System.Runtime.InteropServices.DispId(107)]
        public virtual GarleVia.PiecePane PiecePane
        {
            get
            {
                if (ocx == null) throw new InvalidActiveXStateException("PiecePane", ActiveXInvokeKind.PropertyGet);
                return ocx.PiecePane;
            }
        }

        /// <summary>
        /// The horizontal and vertical scales are separate short properties, passed through with no
        /// range check.
        /// </summary>
        [System.Runtime.InteropServices.DispId(108)]
        public virtual short PiecePointHorScale
        {
            get
            {
                if (ocx == null) throw new InvalidActiveXStateException("PiecePointHorScale", ActiveXInvokeKind.PropertyGet);
                return ocx.PiecePointHorScale;
            }
            set
            {
                if (ocx == null) throw new InvalidActiveXStateException("PiecePointHorScale", ActiveXInvokeKind.PropertySet);
                ocx.PiecePointHorScale = value;
            }
        }

        [System.Runtime.InteropServices.DispId(109)]
        public virtual short PiecePointVerScale
        {
            get
            {
                if (ocx == null) throw new InvalidActiveXStateException("PiecePointVerScale", ActiveXInvokeKind.PropertyGet);
                return ocx.PiecePointVerScale;
            }
            set
            {
                if (ocx == null) throw new InvalidActiveXStateException("PiecePointVerScale", ActiveXInvokeKind.PropertySet);
                ocx.PiecePointVerScale = value;
            }
        }

        [System.Runtime.InteropServices.DispId(110)]
        public virtual GarleVia.TivSelectMode PieceSelectMode
        {
            get
            {
                if (ocx == null) throw new InvalidActiveXStateException("PieceSelectMode", ActiveXInvokeKind.PropertyGet);
                return ocx.PieceSelectMode;
            }
            set
            {
                if (ocx == null) throw new InvalidActiveXStateException("PieceSelectMode", ActiveXInvokeKind.PropertySet);
                ocx.PieceSelectMode = value;
            }
        }

        [System.Runtime.InteropServices.DispId(111)]
        public virtual GarleVia.ProgressLines ProgressLines
        {
            get
            {
                if (ocx == null) throw new InvalidActiveXStateException("ProgressLines", ActiveXInvokeKind.PropertyGet);
                return ocx.ProgressLines;
            }
        }

        /// <summary>
        /// Getter only and forwarded. The setter-free properties that follow, SpecialTimeSets among
        /// them, work the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(112)]
        public virtual GarleVia.SelectedPieces SelectedPieces
        {
            get
            {
                if (ocx == null) throw new InvalidActiveXStateException("SelectedPieces", ActiveXInvokeKind.PropertyGet);
                return ocx.SelectedPieces;
            }
        }

        [System.Runtime.InteropServices.DispId(113)]
        public virtual GarleVia.SpecialTimeSets SpecialTimeSets
        {
            get
            {
                if (ocx == null) throw new InvalidActiveXStateException("SpecialTimeSets", ActiveXInvokeKind.PropertyGet);
                return ocx.SpecialTimeSets;
            }
        }

		/// <summary>
		/// The click event carries the Event suffix, and that name is the one given in DefaultEvent
		/// above, so the attribute and this declaration have to be renamed together.
		/// </summary>
		public event EventHandler ClickEvent;
		public event EventHandler DblClick;
		/// <summary>
		/// The key and mouse events also carry the Event suffix and use their own delegate types,
		/// each with its own argument class, rather than EventHandler.
		/// </summary>
		public event _DLanvoTorViewEvents_KeyDownEventHandler KeyDownEvent;
		public event _DLanvoTorViewEvents_KeyPressEventHandler KeyPressEvent;
		public event _DLanvoTorViewEvents_KeyUpEventHandler KeyUpEvent;
		public event _DLanvoTorViewEvents_MouseDownEventHandler MouseDownEvent;
		public event _DLanvoTorViewEvents_MouseMoveEventHandler MouseMoveEvent;
		public event _DLanvoTorViewEvents_MouseUpEventHandler MouseUpEvent;
		public event _DLanvoTorViewEvents_OLEStartDragEventHandler OLEStartDrag;
		public event _DLanvoTorViewEvents_OLEGiveFeedbackEventHandler OLEGiveFeedback;
		public event _DLanvoTorViewEvents_OLESetDataEventHandler OLESetData;
		public event _DLanvoTorViewEvents_OLECompleteDragEventHandler OLECompleteDrag;
		public event _DLanvoTorViewEvents_OLEDragOverEventHandler OLEDragOver;
		public event _DLanvoTorViewEvents_OLEDragDropEventHandler OLEDragDrop;
		public event _DLanvoTorViewEvents_PieceStartEventHandler PieceStart;
		public event _DLanvoTorViewEvents_PieceFinishEventHandler PieceFinish;
		public event _DLanvoTorViewEvents_BeforeCellEditEventHandler BeforeCellEdit;
		public event _DLanvoTorViewEvents_AfterCellEditEventHandler AfterCellEdit;
		/// <summary>
		/// AfterPieceSelect and AfterCellSelect use plain EventHandler and carry no data of their
		/// own, just as ClickEvent and DblClick do.
		/// </summary>
		public event EventHandler AfterPieceSelect;
		public event EventHandler AfterCellSelect;
		public event _DLanvoTorViewEvents_BeforePieceAddEventHandler BeforePieceAdd;
		public event _DLanvoTorViewEvents_AfterPieceAddEventHandler AfterPieceAdd;
		public event _DLanvoTorViewEvents_BeforePieceTimeChangeEventHandler BeforePieceTimeChange;
		public event _DLanvoTorViewEvents_AfterPieceTimeChangeEventHandler AfterPieceTimeChange;
		public event _DLanvoTorViewEvents_CompareEventHandler Compare;
		public event _DLanvoTorViewEvents_HeaderPrintEventHandler HeaderPrint;
		public event _DLanvoTorViewEvents_FooterPrintEventHandler FooterPrint;
		public event _DLanvoTorViewEvents_BeforePieceMoveEventHandler BeforePieceMove;
		public event _DLanvoTorViewEvents_AfterPieceMoveEventHandler AfterPieceMove;
		public event _DLanvoTorViewEvents_BeforeHorScrollEventHandler BeforeHorScroll;
		public event _DLanvoTorViewEvents_AfterHorScrollEventHandler AfterHorScroll;
		public event _DLanvoTorViewEvents_BeforeVerScrollEventHandler BeforeVerScroll;
		public event _DLanvoTorViewEvents_AfterVerScrollEventHandler AfterVerScroll;
		public event _DLanvoTorViewEvents_DragTipFormatEventHandler DragTipFormat;
		public event _DLanvoTorViewEvents_EndPrintEventHandler EndPrint;
		public event _DLanvoTorViewEvents_RequestTipTextEventHandler RequestTipText;
		public event _DLanvoTorViewEvents_AfterWidthPerScaleChangeEventHandler AfterWidthPerScaleChange;
		public event _DLanvoTorViewEvents_AfterCellPaneWidthChangeEventHandler AfterCellPaneWidthChange;
		public event _DLanvoTorViewEvents_AfterColumnWidthChangeEventHandler AfterColumnWidthChange;
		public event _DLanvoTorViewEvents_PieceMoveStartEventHandler PieceMoveStart;
		public event _DLanvoTorViewEvents_BeforeBalloonEditEventHandler BeforeBalloonEdit;
		public event _DLanvoTorViewEvents_AfterBalloonEditEventHandler AfterBalloonEdit;
		public event _DLanvoTorViewEvents_PiecePaneTrackingEndEventHandler PiecePaneTrackingEnd;
		public event _DLanvoTorViewEvents_BeforePieceProgressMouseChangeEventHandler BeforePieceProgressMouseChange;
		public event _DLanvoTorViewEvents_AfterPieceProgressMouseChangeEventHandler AfterPieceProgressMouseChange;
		public event _DLanvoTorViewEvents_BeforeCellIndentMouseChangeEventHandler BeforeCellIndentMouseChange;
		public event _DLanvoTorViewEvents_AfterCellIndentMouseChangeEventHandler AfterCellIndentMouseChange;
		public event _DLanvoTorViewEvents_BeforePieceMoveMouseChangeEventHandler BeforePieceMoveMouseChange;
		public event _DLanvoTorViewEvents_BeforePieceDivideMouseChangeEventHandler BeforePieceDivideMouseChange;
		public event _DLanvoTorViewEvents_AfterPieceDivideMouseChangeEventHandler AfterPieceDivideMouseChange;
		/// <summary>
		/// PreBeforePieceProgressMouseChange is a separate event from
		/// BeforePieceProgressMouseChange, with its own delegate and argument types. A handler
		/// attached to one does not receive the other.
		/// </summary>
		public event _DLanvoTorViewEvents_PreBeforePieceProgressMouseChangeEventHandler PreBeforePieceProgressMouseChange;
		public event _DLanvoTorViewEvents_BeforePieceTimeMouseChangeEventHandler BeforePieceTimeMouseChange;
		public event _DLanvoTorViewEvents_BeforePrintDialogEventHandler BeforePrintDialog;
		public event _DLanvoTorViewEvents_AfterPrintDialogEventHandler AfterPrintDialog;
		/// <summary>
		/// Each event with a 2 suffix has its own delegate and argument type, separate from its
		/// unsuffixed counterpart. A handler must be attached to each one it should receive.
		/// </summary>
		public event _DLanvoTorViewEvents_BeforeCellIndentMouseChange2EventHandler BeforeCellIndentMouseChange2;
		public event _DLanvoTorViewEvents_PreBeforePieceProgressMouseChange2EventHandler PreBeforePieceProgressMouseChange2;
		public event _DLanvoTorViewEvents_RequestTipText2EventHandler RequestTipText2;
		public event _DLanvoTorViewEvents_BeforePieceProgressMouseChange2EventHandler BeforePieceProgressMouseChange2;
		public event _DLanvoTorViewEvents_BeforePieceMoveMouseChange2EventHandler BeforePieceMoveMouseChange2;
		public event _DLanvoTorViewEvents_BeforePieceDivideMouseChange2EventHandler BeforePieceDivideMouseChange2;
		public event _DLanvoTorViewEvents_BeforePieceTimeMouseChange2EventHandler BeforePieceTimeMouseChange2;

        /// <summary>
        /// Builds the sink around this wrapper and then connects it to ocx for
        /// _DLanvoTorViewEvents. Because ocx is passed in, this needs AttachInterfaces to have run
        /// first.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The multicaster is created before the cookie because the cookie needs it as the
                // sink.
                this.eventMulticaster = new AxLanvoTorViewEventMulticaster(this);
                // If this constructor throws, the catch below swallows the exception and cookie
                // keeps its earlier value. No events from the control reach this wrapper in that
                // case, and nothing reports it.
                this.cookie = new ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(GarleVia._DLanvoTorViewEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Disconnects the cookie made in CreateSink. Any exception, including one from cookie
        /// still being null, is caught and ignored.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // After this call the events below stop firing, but eventMulticaster and cookie
                // keep their references.
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Obtains the hosted control from the base and stores it as the typed interface that every
        /// member here calls through.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // If GetOcx or the cast throws, the catch leaves ocx unchanged. With ocx still
                // null, every later call throws InvalidActiveXStateException, and CreateSink then
                // connects with a null source.
                this.ocx = ((GarleVia._DLanvoTorView)(this.GetOcx()));
            }
            catch (Exception)
            {
            }
        }

		/// <summary>
		/// Every RaiseOn method is internal and follows one pattern: it checks whether the event
		/// has handlers and invokes them with the sender and arguments it was given. The wrapper
		/// never replaces the sender.
		/// </summary>
		internal void RaiseOnClickEvent(object sender, EventArgs e)
		{
			// An event with no subscribers is null, so the check turns a raise with nobody
			// listening into a no-op rather than a NullReferenceException.
			if (ClickEvent != null)
				ClickEvent(sender, e);
		}

		internal void RaiseOnDblClick(object sender, EventArgs e)
		{
			if (DblClick != null)
				DblClick(sender, e);
		}

		/// <summary>
		/// The args object passed in is the same one every handler receives. A change made by one
		/// handler is seen by the later handlers and by whoever raised the event.
		/// </summary>
		internal void RaiseOnKeyDownEvent(object sender, _DLanvoTorViewEvents_KeyDownEvent e)
		{
			if (KeyDownEvent != null)
				KeyDownEvent(sender, e);
		}

		internal void RaiseOnKeyPressEvent(object sender, _DLanvoTorViewEvents_KeyPressEvent e)
		{
			if (KeyPressEvent != null)
				KeyPressEvent(sender, e);
		}

		internal void RaiseOnKeyUpEvent(object sender, _DLanvoTorViewEvents_KeyUpEvent e)
		{
			if (KeyUpEvent != null)
				KeyUpEvent(sender, e);
		}

		internal void RaiseOnMouseDownEvent(object sender, _DLanvoTorViewEvents_MouseDownEvent e)
		{
			if (MouseDownEvent != null)
				MouseDownEvent(sender, e);
		}

		internal void RaiseOnMouseMoveEvent(object sender, _DLanvoTorViewEvents_MouseMoveEvent e)
		{
			if (MouseMoveEvent != null)
				MouseMoveEvent(sender, e);
		}

		internal void RaiseOnMouseUpEvent(object sender, _DLanvoTorViewEvents_MouseUpEvent e)
		{
			if (MouseUpEvent != null)
				MouseUpEvent(sender, e);
		}

		internal void RaiseOnOLEStartDrag(object sender, _DLanvoTorViewEvents_OLEStartDragEvent e)
		{
			if (OLEStartDrag != null)
				OLEStartDrag(sender, e);
		}

		internal void RaiseOnOLEGiveFeedback(object sender, _DLanvoTorViewEvents_OLEGiveFeedbackEvent e)
		{
			if (OLEGiveFeedback != null)
				OLEGiveFeedback(sender, e);
		}

		internal void RaiseOnOLESetData(object sender, _DLanvoTorViewEvents_OLESetDataEvent e)
		{
			if (OLESetData != null)
				OLESetData(sender, e);
		}

		internal void RaiseOnOLECompleteDrag(object sender, _DLanvoTorViewEvents_OLECompleteDragEvent e)
		{
			if (OLECompleteDrag != null)
				OLECompleteDrag(sender, e);
		}

		internal void RaiseOnOLEDragOver(object sender, _DLanvoTorViewEvents_OLEDragOverEvent e)
		{
			if (OLEDragOver != null)
				OLEDragOver(sender, e);
		}

		internal void RaiseOnOLEDragDrop(object sender, _DLanvoTorViewEvents_OLEDragDropEvent e)
		{
			if (OLEDragDrop != null)
				OLEDragDrop(sender, e);
		}

		internal void RaiseOnPieceStart(object sender, _DLanvoTorViewEvents_PieceStartEvent e)
		{
			if (PieceStart != null)
				PieceStart(sender, e);
		}

		internal void RaiseOnPieceFinish(object sender, _DLanvoTorViewEvents_PieceFinishEvent e)
		{
			if (PieceFinish != null)
				PieceFinish(sender, e);
		}

		internal void RaiseOnBeforeCellEdit(object sender, _DLanvoTorViewEvents_BeforeCellEditEvent e)
		{
			if (BeforeCellEdit != null)
				BeforeCellEdit(sender, e);
		}

		internal void RaiseOnAfterCellEdit(object sender, _DLanvoTorViewEvents_AfterCellEditEvent e)
		{
			if (AfterCellEdit != null)
				AfterCellEdit(sender, e);
		}

		/// <summary>
		/// Plain EventArgs, matching the EventHandler type of AfterPieceSelect.
		/// </summary>
		internal void RaiseOnAfterPieceSelect(object sender, EventArgs e)
		{
			if (AfterPieceSelect != null)
				AfterPieceSelect(sender, e);
		}

		internal void RaiseOnAfterCellSelect(object sender, EventArgs e)
		{
			if (AfterCellSelect != null)
				AfterCellSelect(sender, e);
		}

		internal void RaiseOnBeforePieceAdd(object sender, _DLanvoTorViewEvents_BeforePieceAddEvent e)
		{
			if (BeforePieceAdd != null)
				BeforePieceAdd(sender, e);
		}

		internal void RaiseOnAfterPieceAdd(object sender, _DLanvoTorViewEvents_AfterPieceAddEvent e)
		{
			if (AfterPieceAdd != null)
				AfterPieceAdd(sender, e);
		}

		internal void RaiseOnBeforePieceTimeChange(object sender, _DLanvoTorViewEvents_BeforePieceTimeChangeEvent e)
		{
			if (BeforePieceTimeChange != null)
				BeforePieceTimeChange(sender, e);
		}

		internal void RaiseOnAfterPieceTimeChange(object sender, _DLanvoTorViewEvents_AfterPieceTimeChangeEvent e)
		{
			if (AfterPieceTimeChange != null)
				AfterPieceTimeChange(sender, e);
		}

		/// <summary>
		/// Handlers get the caller's CompareEvent object directly, so results written into it by a
		/// handler reach the caller that supplied it.
		/// </summary>
		internal void RaiseOnCompare(object sender, _DLanvoTorViewEvents_CompareEvent e)
		{
			if (Compare != null)
				Compare(sender, e);
		}

		internal void RaiseOnHeaderPrint(object sender, _DLanvoTorViewEvents_HeaderPrintEvent e)
		{
			if (HeaderPrint != null)
				HeaderPrint(sender, e);
		}

		internal void RaiseOnFooterPrint(object sender, _DLanvoTorViewEvents_FooterPrintEvent e)
		{
			if (FooterPrint != null)
				FooterPrint(sender, e);
		}

		internal void RaiseOnBeforePieceMove(object sender, _DLanvoTorViewEvents_BeforePieceMoveEvent e)
		{
			if (BeforePieceMove != null)
				BeforePieceMove(sender, e);
		}

		internal void RaiseOnAfterPieceMove(object sender, _DLanvoTorViewEvents_AfterPieceMoveEvent e)
		{
			if (AfterPieceMove != null)
				AfterPieceMove(sender, e);
		}

		internal void RaiseOnBeforeHorScroll(object sender, _DLanvoTorViewEvents_BeforeHorScrollEvent e)
		{
			if (BeforeHorScroll != null)
				BeforeHorScroll(sender, e);
		}

		internal void RaiseOnAfterHorScroll(object sender, _DLanvoTorViewEvents_AfterHorScrollEvent e)
		{
			if (AfterHorScroll != null)
				AfterHorScroll(sender, e);
		}

		internal void RaiseOnBeforeVerScroll(object sender, _DLanvoTorViewEvents_BeforeVerScrollEvent e)
		{
			if (BeforeVerScroll != null)
				BeforeVerScroll(sender, e);
		}

		internal void RaiseOnAfterVerScroll(object sender, _DLanvoTorViewEvents_AfterVerScrollEvent e)
		{
			if (AfterVerScroll != null)
				AfterVerScroll(sender, e);
		}

		internal void RaiseOnDragTipFormat(object sender, _DLanvoTorViewEvents_DragTipFormatEvent e)
		{
			if (DragTipFormat != null)
				DragTipFormat(sender, e);
		}

		/// <summary>
		/// Same null check and pass-through as above; when no handler is attached, nothing happens.
		/// </summary>
		internal void RaiseOnEndPrint(object sender, _DLanvoTorViewEvents_EndPrintEvent e)
		{
			if (EndPrint != null)
				EndPrint(sender, e);
		}

		internal void RaiseOnRequestTipText(object sender, _DLanvoTorViewEvents_RequestTipTextEvent e)
		{
			if (RequestTipText != null)
				RequestTipText(sender, e);
		}

		internal void RaiseOnAfterWidthPerScaleChange(object sender, _DLanvoTorViewEvents_AfterWidthPerScaleChangeEvent e)
		{
			if (AfterWidthPerScaleChange != null)
				AfterWidthPerScaleChange(sender, e);
		}

		internal void RaiseOnAfterCellPaneWidthChange(object sender, _DLanvoTorViewEvents_AfterCellPaneWidthChangeEvent e)
		{
			if (AfterCellPaneWidthChange != null)
				AfterCellPaneWidthChange(sender, e);
		}

		internal void RaiseOnAfterColumnWidthChange(object sender, _DLanvoTorViewEvents_AfterColumnWidthChangeEvent e)
		{
			if (AfterColumnWidthChange != null)
				AfterColumnWidthChange(sender, e);
		}

		internal void RaiseOnPieceMoveStart(object sender, _DLanvoTorViewEvents_PieceMoveStartEvent e)
		{
			if (PieceMoveStart != null)
				PieceMoveStart(sender, e);
		}

		internal void RaiseOnBeforeBalloonEdit(object sender, _DLanvoTorViewEvents_BeforeBalloonEditEvent e)
		{
			if (BeforeBalloonEdit != null)
				BeforeBalloonEdit(sender, e);
		}

		internal void RaiseOnAfterBalloonEdit(object sender, _DLanvoTorViewEvents_AfterBalloonEditEvent e)
		{
			if (AfterBalloonEdit != null)
				AfterBalloonEdit(sender, e);
		}

		internal void RaiseOnPiecePaneTrackingEnd(object sender, _DLanvoTorViewEvents_PiecePaneTrackingEndEvent e)
		{
			if (PiecePaneTrackingEnd != null)
				PiecePaneTrackingEnd(sender, e);
		}

		/// <summary>
		/// The Before and After progress raisers are separate methods with separate argument types.
		/// Each fires only its own event.
		/// </summary>
		internal void RaiseOnBeforePieceProgressMouseChange(object sender, _DLanvoTorViewEvents_BeforePieceProgressMouseChangeEvent e)
		{
			if (BeforePieceProgressMouseChange != null)
				BeforePieceProgressMouseChange(sender, e);
		}

		internal void RaiseOnAfterPieceProgressMouseChange(object sender, _DLanvoTorViewEvents_AfterPieceProgressMouseChangeEvent e)
		{
			if (AfterPieceProgressMouseChange != null)
				AfterPieceProgressMouseChange(sender, e);
		}

		internal void RaiseOnBeforeCellIndentMouseChange(object sender, _DLanvoTorViewEvents_BeforeCellIndentMouseChangeEvent e)
		{
			if (BeforeCellIndentMouseChange != null)
				BeforeCellIndentMouseChange(sender, e);
		}

		internal void RaiseOnAfterCellIndentMouseChange(object sender, _DLanvoTorViewEvents_AfterCellIndentMouseChangeEvent e)
		{
			if (AfterCellIndentMouseChange != null)
				AfterCellIndentMouseChange(sender, e);
		}

		internal void RaiseOnBeforePieceMoveMouseChange(object sender, _DLanvoTorViewEvents_BeforePieceMoveMouseChangeEvent e)
		{
			if (BeforePieceMoveMouseChange != null)
				BeforePieceMoveMouseChange(sender, e);
		}

		internal void RaiseOnBeforePieceDivideMouseChange(object sender, _DLanvoTorViewEvents_BeforePieceDivideMouseChangeEvent e)
		{
			if (BeforePieceDivideMouseChange != null)
				BeforePieceDivideMouseChange(sender, e);
		}

		internal void RaiseOnAfterPieceDivideMouseChange(object sender, _DLanvoTorViewEvents_AfterPieceDivideMouseChangeEvent e)
		{
			if (AfterPieceDivideMouseChange != null)
				AfterPieceDivideMouseChange(sender, e);
		}

		internal void RaiseOnPreBeforePieceProgressMouseChange(object sender, _DLanvoTorViewEvents_PreBeforePieceProgressMouseChangeEvent e)
		{
			if (PreBeforePieceProgressMouseChange != null)
				PreBeforePieceProgressMouseChange(sender, e);
		}

		internal void RaiseOnBeforePieceTimeMouseChange(object sender, _DLanvoTorViewEvents_BeforePieceTimeMouseChangeEvent e)
		{
			if (BeforePieceTimeMouseChange != null)
				BeforePieceTimeMouseChange(sender, e);
		}

		internal void RaiseOnBeforePrintDialog(object sender, _DLanvoTorViewEvents_BeforePrintDialogEvent e)
		{
			if (BeforePrintDialog != null)
				BeforePrintDialog(sender, e);
		}

		internal void RaiseOnAfterPrintDialog(object sender, _DLanvoTorViewEvents_AfterPrintDialogEvent e)
		{
			if (AfterPrintDialog != null)
				AfterPrintDialog(sender, e);
		}

		/// <summary>
		/// The 2-suffixed raisers fire only the 2-suffixed events, never the unsuffixed ones with
		/// similar names.
		/// </summary>
		internal void RaiseOnBeforeCellIndentMouseChange2(object sender, _DLanvoTorViewEvents_BeforeCellIndentMouseChange2Event e)
		{
			if (BeforeCellIndentMouseChange2 != null)
				BeforeCellIndentMouseChange2(sender, e);
		}

		internal void RaiseOnPreBeforePieceProgressMouseChange2(object sender, _DLanvoTorViewEvents_PreBeforePieceProgressMouseChange2Event e)
		{
			if (PreBeforePieceProgressMouseChange2 != null)
				PreBeforePieceProgressMouseChange2(sender, e);
		}

		internal void RaiseOnRequestTipText2(object sender, _DLanvoTorViewEvents_RequestTipText2Event e)
		{
			if (RequestTipText2 != null)
				RequestTipText2(sender, e);
		}

		internal void RaiseOnBeforePieceProgressMouseChange2(object sender, _DLanvoTorViewEvents_BeforePieceProgressMouseChange2Event e)
		{
			if (BeforePieceProgressMouseChange2 != null)
				BeforePieceProgressMouseChange2(sender, e);
		}

		internal void RaiseOnBeforePieceMoveMouseChange2(object sender, _DLanvoTorViewEvents_BeforePieceMoveMouseChange2Event e)
		{
			if (BeforePieceMoveMouseChange2 != null)
				BeforePieceMoveMouseChange2(sender, e);
		}

		internal void RaiseOnBeforePieceDivideMouseChange2(object sender, _DLanvoTorViewEvents_BeforePieceDivideMouseChange2Event e)
		{
			if (BeforePieceDivideMouseChange2 != null)
				BeforePieceDivideMouseChange2(sender, e);
		}

		/// <summary>
		/// The last raiser. Like the others, it passes its arguments through unchanged and does
		/// nothing when no handler is attached.
		/// </summary>
		internal void RaiseOnBeforePieceTimeMouseChange2(object sender, _DLanvoTorViewEvents_BeforePieceTimeMouseChange2Event e)
		{
			if (BeforePieceTimeMouseChange2 != null)
				BeforePieceTimeMouseChange2(sender, e);
		}
    }
}
