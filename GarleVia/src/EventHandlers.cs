#pragma warning disable CA1416

namespace GarleVia
{
    using System.Runtime.InteropServices;


    /// <summary>
    /// Cancel and NewValue arrive as interface pointers rather than by-ref values, so whatever the
    /// handler reports back goes through those objects; the delegate itself returns void.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_AfterBalloonEditEventHandler([MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [MarshalAs(UnmanagedType.Interface)] ReturnVariant NewValue);

    /// <summary>
    /// Its Before counterpart below takes only Cancel, so the edited value is offered to handlers
    /// only at this After stage.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_AfterCellEditEventHandler([MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [MarshalAs(UnmanagedType.Interface)] ReturnVariant NewValue);

    /// <summary>
    /// NewIndentLevel is passed by value, so assigning to it inside a handler has no effect on the
    /// caller.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_AfterCellIndentMouseChangeEventHandler(int NewIndentLevel, [MarshalAs(UnmanagedType.Interface)] Cell Cell);

    /// <summary>
    /// Width is a plain float by value: the handler can veto through Cancel but cannot substitute a
    /// different width.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_AfterCellPaneWidthChangeEventHandler([MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, float Width);

    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_AfterCellSelectEventHandler();

    /// <summary>
    /// Same veto-only shape as the pane-width delegate, plus the ColumnHeader whose width changed.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_AfterColumnWidthChangeEventHandler([MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, float Width, [MarshalAs(UnmanagedType.Interface)] ColumnHeader ColumnHeader);

    /// <summary>
    /// HorScroll is a short by value, an informational notice with no way to cancel.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_AfterHorScrollEventHandler(short HorScroll);

    /// <summary>
    /// Start and Finish come as ReturnDate objects rather than DateTime values, unlike
    /// BeforePieceAdd, which passes a single plain DateTime.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_AfterPieceAddEventHandler([MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [MarshalAs(UnmanagedType.Interface)] ReturnDate Start, [MarshalAs(UnmanagedType.Interface)] ReturnDate Finish, [MarshalAs(UnmanagedType.Interface)] Item Item);

    /// <summary>
    /// System.DateTime parameters are marshaled as OLE Automation DATE values and passed by value,
    /// so this event only reports the divided times.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_AfterPieceDivideMouseChangeEventHandler(System.DateTime SrcFinish, System.DateTime DivideStart, System.DateTime DivideFinish, [MarshalAs(UnmanagedType.Interface)] Piece Piece);

    /// <summary>
    /// Minutes is an int by value alongside the Cancel object, so a handler can reject the move but
    /// not change its amount.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_AfterPieceMoveEventHandler([MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, int Minutes);

    /// <summary>
    /// ProgressIndex identifies which progress entry of the Piece changed, and From distinguishes
    /// the two ends passed to the matching Before event.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_AfterPieceProgressMouseChangeEventHandler(bool From, float NewPercent, [MarshalAs(UnmanagedType.Interface)] Piece Piece, int ProgressIndex);

    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_AfterPieceSelectEventHandler();

    /// <summary>
    /// Which is a plain short here, whereas the mouse-change time events below use the TivTime enum
    /// for the same role.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_AfterPieceTimeChangeEventHandler([MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, short Which, [MarshalAs(UnmanagedType.Interface)] ReturnDate Time);

    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_AfterPrintDialogEventHandler([MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [MarshalAs(UnmanagedType.Interface)] PrintDialogInfo PrintDialogInfo);

    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_AfterVerScrollEventHandler(short VerScroll);

    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_AfterWidthPerScaleChangeEventHandler([MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, float Width);

    /// <summary>
    /// Before delegates in this file carry a Cancel object as their first parameter; several take
    /// nothing else.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_BeforeBalloonEditEventHandler([MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel);

    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_BeforeCellEditEventHandler([MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel);

    /// <summary>
    /// The 2 variant returns the allowed indent range through ReturnLong objects instead of ref
    /// ints; compare the next delegate.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_BeforeCellIndentMouseChange2EventHandler([MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [MarshalAs(UnmanagedType.Interface)] ReturnLong MinIndentLevel, [MarshalAs(UnmanagedType.Interface)] ReturnLong MaxIndentLevel, [MarshalAs(UnmanagedType.Interface)] Cell Cell);

    /// <summary>
    /// MinIndentLevel and MaxIndentLevel are ref int, so a handler narrows the allowed range by
    /// assigning to them and the new values are written back to the caller.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_BeforeCellIndentMouseChangeEventHandler([MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, ref int MinIndentLevel, ref int MaxIndentLevel, [MarshalAs(UnmanagedType.Interface)] Cell Cell);

    /// <summary>
    /// Horizontal scrolling is expressed as a time (NewViewTopTime), while the vertical counterpart
    /// below expresses it as an item index.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_BeforeHorScrollEventHandler([MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, short HorScroll, [MarshalAs(UnmanagedType.Interface)] ReturnDate NewViewTopTime);

    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_BeforePieceAddEventHandler([MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, System.DateTime Time, [MarshalAs(UnmanagedType.Interface)] Item Item);

    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_BeforePieceDivideMouseChange2EventHandler([MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [MarshalAs(UnmanagedType.Interface)] ReturnVariant MinTime, [MarshalAs(UnmanagedType.Interface)] ReturnVariant MaxTime, [MarshalAs(UnmanagedType.Interface)] Piece Piece);

    /// <summary>
    /// UnmanagedType.Struct on a ref object marshals each bound as a by-reference VARIANT; the
    /// boxed type is not fixed by this signature, so a handler should check it before casting.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_BeforePieceDivideMouseChangeEventHandler([MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [MarshalAs(UnmanagedType.Struct)] ref object MinTime, [MarshalAs(UnmanagedType.Struct)] ref object MaxTime, [MarshalAs(UnmanagedType.Interface)] Piece Piece);

    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_BeforePieceMoveEventHandler([MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel);

    /// <summary>
    /// Same pairing as the divide events: the 2 form wraps the bounds in ReturnVariant objects, the
    /// plain form below uses ref VARIANTs.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_BeforePieceMoveMouseChange2EventHandler([MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [MarshalAs(UnmanagedType.Interface)] ReturnVariant MinTime, [MarshalAs(UnmanagedType.Interface)] ReturnVariant MaxTime, [MarshalAs(UnmanagedType.Interface)] Piece Piece);

    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_BeforePieceMoveMouseChangeEventHandler([MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [MarshalAs(UnmanagedType.Struct)] ref object MinTime, [MarshalAs(UnmanagedType.Struct)] ref object MaxTime, [MarshalAs(UnmanagedType.Interface)] Piece Piece);

    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_BeforePieceProgressMouseChange2EventHandler([MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, bool From, [MarshalAs(UnmanagedType.Interface)] ReturnVariant MinPercent, [MarshalAs(UnmanagedType.Interface)] ReturnVariant MaxPercent, [MarshalAs(UnmanagedType.Interface)] Piece Piece, int ProgressIndex);

    /// <summary>
    /// Adds From and ProgressIndex to the ref VARIANT bound pattern so the limits apply to one end
    /// of one progress entry.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_BeforePieceProgressMouseChangeEventHandler([MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, bool From, [MarshalAs(UnmanagedType.Struct)] ref object MinPercent, [MarshalAs(UnmanagedType.Struct)] ref object MaxPercent, [MarshalAs(UnmanagedType.Interface)] Piece Piece, int ProgressIndex);

    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_BeforePieceTimeChangeEventHandler([MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, short Which);

    /// <summary>
    /// Which takes the TivTime enum, and the bounds follow the same ReturnVariant versus ref object
    /// split as the other mouse-change pairs.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_BeforePieceTimeMouseChange2EventHandler([MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [MarshalAs(UnmanagedType.Interface)] ReturnVariant MinTime, [MarshalAs(UnmanagedType.Interface)] ReturnVariant MaxTime, [MarshalAs(UnmanagedType.Interface)] Piece Piece, TivTime Which);

    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_BeforePieceTimeMouseChangeEventHandler([MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [MarshalAs(UnmanagedType.Struct)] ref object MinTime, [MarshalAs(UnmanagedType.Struct)] ref object MaxTime, [MarshalAs(UnmanagedType.Interface)] Piece Piece, TivTime Which);

    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_BeforePrintDialogEventHandler([MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [MarshalAs(UnmanagedType.Interface)] PrintDialogInfo PrintDialogInfo);

    /// <summary>
    /// NewViewTopItem is a ReturnLong, matching the item-based vertical position noted above for
    /// horizontal scrolling.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_BeforeVerScrollEventHandler([MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, short VerScroll, [MarshalAs(UnmanagedType.Interface)] ReturnLong NewViewTopItem);

    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_ClickEventHandler();

    /// <summary>
    /// The handler compares LeftItem and RightItem and reports its decision through the Swap object
    /// instead of returning an ordering value.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_CompareEventHandler([MarshalAs(UnmanagedType.Interface)] ReturnBoolean Swap, [MarshalAs(UnmanagedType.Interface)] Item LeftItem, [MarshalAs(UnmanagedType.Interface)] Item RightItem);

    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_DblClickEventHandler();

    /// <summary>
    /// The drag's start and finish are given both as times and as indexes; the handler supplies the
    /// tip text through the ReturnString object.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_DragTipFormatEventHandler(TivDragPattern DragPattern, System.DateTime StartTime, System.DateTime FinishTime, int StartIndex, int FinishIndex, [MarshalAs(UnmanagedType.Interface)] ReturnString Tip);

    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_EndPrintEventHandler(TivPrintMethod PrintMethod, TivPrintResult PrintResult, TivPrintDetail PrintDetail);

    /// <summary>
    /// hdc is the device context handle as a 32-bit int, and Left, Top, Right and Bottom bound the
    /// footer area on page CurPage of NumPages.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_FooterPrintEventHandler(int hdc, int Left, int Top, int Right, int Bottom, int CurPage, int NumPages);

    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_HeaderPrintEventHandler(int hdc, int Left, int Top, int Right, int Bottom, int CurPage, int NumPages);

    /// <summary>
    /// KeyCode is wrapped in a ReturnInteger so it can be read or changed through that object,
    /// while Shift is a by-value short.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_KeyDownEventHandler([MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyCode, short Shift);

    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_KeyPressEventHandler([MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyAscii);

    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_KeyUpEventHandler([MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyCode, short Shift);

    /// <summary>
    /// ComAliasName only records the stdole pixel type the int stands for; it does not change how X
    /// and Y are marshaled.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);

    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_MouseMoveEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);

    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_MouseUpEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);

    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_OLECompleteDragEventHandler([MarshalAs(UnmanagedType.Interface)] ReturnLong Effect);

    /// <summary>
    /// Data is a ref interface pointer, so a handler may replace the DataObject itself; Button,
    /// Shift, X and Y are ref as well, and LocalDragDrop is by value.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_OLEDragDropEventHandler([MarshalAs(UnmanagedType.Interface)] ref DataObject Data, [MarshalAs(UnmanagedType.Interface)] ReturnLong Effect, ref short Button, ref short Shift, ref float X, ref float Y, bool LocalDragDrop);

    /// <summary>
    /// Same parameters as OLEDragDrop plus a ReturnInteger State placed before LocalDragDrop.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_OLEDragOverEventHandler([MarshalAs(UnmanagedType.Interface)] ref DataObject Data, [MarshalAs(UnmanagedType.Interface)] ReturnLong Effect, ref short Button, ref short Shift, ref float X, ref float Y, [MarshalAs(UnmanagedType.Interface)] ReturnInteger State, bool LocalDragDrop);

    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_OLEGiveFeedbackEventHandler([MarshalAs(UnmanagedType.Interface)] ReturnLong Effect, [MarshalAs(UnmanagedType.Interface)] ReturnBoolean DefaultCursors);

    /// <summary>
    /// DataFormat is ref short, so the requested format can be read and reassigned along with the
    /// DataObject reference.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_OLESetDataEventHandler([MarshalAs(UnmanagedType.Interface)] ref DataObject Data, ref short DataFormat);

    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_OLEStartDragEventHandler([MarshalAs(UnmanagedType.Interface)] ref DataObject Data, [MarshalAs(UnmanagedType.Interface)] ReturnLong AllowedEffects);

    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_PieceFinishEventHandler([MarshalAs(UnmanagedType.Interface)] Piece Piece);

    /// <summary>
    /// StartPoint and CurrentPoint are Point interface objects rather than coordinate pairs, passed
    /// with the Piece and a Cancel object.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_PieceMoveStartEventHandler([MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [MarshalAs(UnmanagedType.Interface)] Point StartPoint, [MarshalAs(UnmanagedType.Interface)] Point CurrentPoint, [MarshalAs(UnmanagedType.Interface)] Piece Piece);

    /// <summary>
    /// Reports the tracked rectangle as a TopLeft Point plus float Width and Height.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_PiecePaneTrackingEndEventHandler([MarshalAs(UnmanagedType.Interface)] Point TopLeft, float Width, float Height);

    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_PieceStartEventHandler([MarshalAs(UnmanagedType.Interface)] Piece Piece);

    /// <summary>
    /// Each index is a ReturnLong object here; the non-2 form below passes the same three indexes
    /// as ref ints.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_PreBeforePieceProgressMouseChange2EventHandler(bool From, [MarshalAs(UnmanagedType.Interface)] ReturnLong ItemIndex, [MarshalAs(UnmanagedType.Interface)] ReturnLong PieceIndex, [MarshalAs(UnmanagedType.Interface)] ReturnLong ProgressIndex);

    /// <summary>
    /// Assigning to ItemIndex, PieceIndex or ProgressIndex writes back to the caller because they
    /// are ref int.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_PreBeforePieceProgressMouseChangeEventHandler(bool From, ref int ItemIndex, ref int PieceIndex, ref int ProgressIndex);

    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_RequestTipText2EventHandler([MarshalAs(UnmanagedType.Interface)] HitTestResult Result, [MarshalAs(UnmanagedType.Interface)] ReturnVariant TipText);

    /// <summary>
    /// TipText is a ref VARIANT, whereas the 2 variant above returns it through a ReturnVariant
    /// object; both receive the HitTestResult as an interface.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DLanvoTorViewEvents_RequestTipTextEventHandler([MarshalAs(UnmanagedType.Interface)] HitTestResult Result, [MarshalAs(UnmanagedType.Struct)] ref object TipText);
}
