/*
 * Receives the _DLanvoTorViewEvents callbacks and passes each one to the matching delegate held in
 * a public field, so managed code attaches a handler for an event by assigning that field. Every
 * interface method follows the same path: if its own delegate field is non-null, it invokes that
 * delegate once with the same arguments in the same order, including ref arguments, and otherwise
 * it returns having done nothing. The internal constructor clears every delegate field and the
 * integer cookie, so a fresh instance forwards nothing until some field is set. No method reads
 * any field but its own delegate, so the events are independent and can be wired in any order.
 */
namespace GarleVia
{
	using System;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// ClassInterfaceType.None stops COM interop from generating a class interface, so COM clients
	/// reach this object only through the interfaces it implements, here _DLanvoTorViewEvents.
	/// FHidden marks the type as hidden in a type library, so type browsers leave it out of their
	/// lists.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _DLanvoTorViewEvents_SinkHelper : _DLanvoTorViewEvents
	{
		/// <summary>
		/// Each field is one delegate slot, named after the interface method that reads it; null
		/// means that event is dropped. The fields are public, so a plain assignment replaces the
		/// previous handler outright, while += on the field builds a multicast delegate whose
		/// handlers run in the order they were added.
		/// </summary>
		public _DLanvoTorViewEvents_ClickEventHandler m_ClickDelegate;
		public _DLanvoTorViewEvents_DblClickEventHandler m_DblClickDelegate;
		/// <summary>
		/// Key handlers receive keyCode as the very ReturnInteger argument the caller passed; shift
		/// arrives as a copied short.
		/// </summary>
		public _DLanvoTorViewEvents_KeyDownEventHandler m_KeyDownDelegate;
		public _DLanvoTorViewEvents_KeyPressEventHandler m_KeyPressDelegate;
		public _DLanvoTorViewEvents_KeyUpEventHandler m_KeyUpDelegate;
		public _DLanvoTorViewEvents_MouseDownEventHandler m_MouseDownDelegate;
		public _DLanvoTorViewEvents_MouseMoveEventHandler m_MouseMoveDelegate;
		public _DLanvoTorViewEvents_MouseUpEventHandler m_MouseUpDelegate;
		/// <summary>
		/// These slots serve the OLE drag-and-drop methods. Several of those methods take ref
		/// arguments, so a handler set here can replace values that the caller reads back after the
		/// call.
		/// </summary>
		public _DLanvoTorViewEvents_OLEStartDragEventHandler m_OLEStartDragDelegate;
		public _DLanvoTorViewEvents_OLEGiveFeedbackEventHandler m_OLEGiveFeedbackDelegate;
		public _DLanvoTorViewEvents_OLESetDataEventHandler m_OLESetDataDelegate;
		public _DLanvoTorViewEvents_OLECompleteDragEventHandler m_OLECompleteDragDelegate;
		public _DLanvoTorViewEvents_OLEDragOverEventHandler m_OLEDragOverDelegate;
		public _DLanvoTorViewEvents_OLEDragDropEventHandler m_OLEDragDropDelegate;
		public _DLanvoTorViewEvents_PieceStartEventHandler m_PieceStartDelegate;
		public _DLanvoTorViewEvents_PieceFinishEventHandler m_PieceFinishDelegate;
		/// <summary>
		/// The slots from here through the scroll events cover editing, selection, adding, time
		/// changes, comparison, printing, moves and scrolling. Most of their Before and After
		/// methods take a ReturnBoolean named cancel as the first argument.
		/// </summary>
		public _DLanvoTorViewEvents_BeforeCellEditEventHandler m_BeforeCellEditDelegate;
		public _DLanvoTorViewEvents_AfterCellEditEventHandler m_AfterCellEditDelegate;
		public _DLanvoTorViewEvents_AfterPieceSelectEventHandler m_AfterPieceSelectDelegate;
		public _DLanvoTorViewEvents_AfterCellSelectEventHandler m_AfterCellSelectDelegate;
		public _DLanvoTorViewEvents_BeforePieceAddEventHandler m_BeforePieceAddDelegate;
		public _DLanvoTorViewEvents_AfterPieceAddEventHandler m_AfterPieceAddDelegate;
		public _DLanvoTorViewEvents_BeforePieceTimeChangeEventHandler m_BeforePieceTimeChangeDelegate;
		public _DLanvoTorViewEvents_AfterPieceTimeChangeEventHandler m_AfterPieceTimeChangeDelegate;
		public _DLanvoTorViewEvents_CompareEventHandler m_CompareDelegate;
		public _DLanvoTorViewEvents_HeaderPrintEventHandler m_HeaderPrintDelegate;
		public _DLanvoTorViewEvents_FooterPrintEventHandler m_FooterPrintDelegate;
		public _DLanvoTorViewEvents_BeforePieceMoveEventHandler m_BeforePieceMoveDelegate;
		public _DLanvoTorViewEvents_AfterPieceMoveEventHandler m_AfterPieceMoveDelegate;
		public _DLanvoTorViewEvents_BeforeHorScrollEventHandler m_BeforeHorScrollDelegate;
		public _DLanvoTorViewEvents_AfterHorScrollEventHandler m_AfterHorScrollDelegate;
		public _DLanvoTorViewEvents_BeforeVerScrollEventHandler m_BeforeVerScrollDelegate;
		public _DLanvoTorViewEvents_AfterVerScrollEventHandler m_AfterVerScrollDelegate;
		public _DLanvoTorViewEvents_DragTipFormatEventHandler m_DragTipFormatDelegate;
		public _DLanvoTorViewEvents_EndPrintEventHandler m_EndPrintDelegate;
		public _DLanvoTorViewEvents_RequestTipTextEventHandler m_RequestTipTextDelegate;
		public _DLanvoTorViewEvents_AfterWidthPerScaleChangeEventHandler m_AfterWidthPerScaleChangeDelegate;
		public _DLanvoTorViewEvents_AfterCellPaneWidthChangeEventHandler m_AfterCellPaneWidthChangeDelegate;
		public _DLanvoTorViewEvents_AfterColumnWidthChangeEventHandler m_AfterColumnWidthChangeDelegate;
		public _DLanvoTorViewEvents_PieceMoveStartEventHandler m_PieceMoveStartDelegate;
		public _DLanvoTorViewEvents_BeforeBalloonEditEventHandler m_BeforeBalloonEditDelegate;
		public _DLanvoTorViewEvents_AfterBalloonEditEventHandler m_AfterBalloonEditDelegate;
		public _DLanvoTorViewEvents_PiecePaneTrackingEndEventHandler m_PiecePaneTrackingEndDelegate;
		public _DLanvoTorViewEvents_BeforePieceProgressMouseChangeEventHandler m_BeforePieceProgressMouseChangeDelegate;
		public _DLanvoTorViewEvents_AfterPieceProgressMouseChangeEventHandler m_AfterPieceProgressMouseChangeDelegate;
		public _DLanvoTorViewEvents_BeforeCellIndentMouseChangeEventHandler m_BeforeCellIndentMouseChangeDelegate;
		public _DLanvoTorViewEvents_AfterCellIndentMouseChangeEventHandler m_AfterCellIndentMouseChangeDelegate;
		public _DLanvoTorViewEvents_BeforePieceMoveMouseChangeEventHandler m_BeforePieceMoveMouseChangeDelegate;
		public _DLanvoTorViewEvents_BeforePieceDivideMouseChangeEventHandler m_BeforePieceDivideMouseChangeDelegate;
		public _DLanvoTorViewEvents_AfterPieceDivideMouseChangeEventHandler m_AfterPieceDivideMouseChangeDelegate;
		public _DLanvoTorViewEvents_PreBeforePieceProgressMouseChangeEventHandler m_PreBeforePieceProgressMouseChangeDelegate;
		public _DLanvoTorViewEvents_BeforePieceTimeMouseChangeEventHandler m_BeforePieceTimeMouseChangeDelegate;
		public _DLanvoTorViewEvents_BeforePrintDialogEventHandler m_BeforePrintDialogDelegate;
		public _DLanvoTorViewEvents_AfterPrintDialogEventHandler m_AfterPrintDialogDelegate;
		/// <summary>
		/// Slots ending in 2 mirror earlier events, but their methods take Return wrapper arguments
		/// where the earlier ones take ref parameters. For example, BeforeCellIndentMouseChange2
		/// gets two ReturnLong limits, while BeforeCellIndentMouseChange gets two ref int limits.
		/// </summary>
		public _DLanvoTorViewEvents_BeforeCellIndentMouseChange2EventHandler m_BeforeCellIndentMouseChange2Delegate;
		public _DLanvoTorViewEvents_PreBeforePieceProgressMouseChange2EventHandler m_PreBeforePieceProgressMouseChange2Delegate;
		public _DLanvoTorViewEvents_RequestTipText2EventHandler m_RequestTipText2Delegate;
		public _DLanvoTorViewEvents_BeforePieceProgressMouseChange2EventHandler m_BeforePieceProgressMouseChange2Delegate;
		public _DLanvoTorViewEvents_BeforePieceMoveMouseChange2EventHandler m_BeforePieceMoveMouseChange2Delegate;
		public _DLanvoTorViewEvents_BeforePieceDivideMouseChange2EventHandler m_BeforePieceDivideMouseChange2Delegate;
		public _DLanvoTorViewEvents_BeforePieceTimeMouseChange2EventHandler m_BeforePieceTimeMouseChange2Delegate;

		/// <summary>
		/// Integer kept alongside the delegates. The constructor starts it at zero, and none of the
		/// event methods touch it.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// The handler runs synchronously, on the thread that called Click, before Click returns.
		/// An exception thrown by the handler is not caught here, so it propagates out to the
		/// caller.
		/// </summary>
		public void Click()
		{
			if(m_ClickDelegate != null)
			{
				m_ClickDelegate();
				return;
			}
		}
		public void DblClick()
		{
			if(m_DblClickDelegate != null)
			{
				m_DblClickDelegate();
				return;
			}
		}
		/// <summary>
		/// keyCode and shift go to the handler unchanged. With no handler, keyCode is never
		/// touched, so the caller sees the same object it passed in.
		/// </summary>
		public void KeyDown(ReturnInteger keyCode, short shift)
		{
			if(m_KeyDownDelegate != null)
			{
				m_KeyDownDelegate(keyCode, shift);
				return;
			}
		}
		public void KeyPress(ReturnInteger keyAscii)
		{
			if(m_KeyPressDelegate != null)
			{
				m_KeyPressDelegate(keyAscii);
				return;
			}
		}
		public void KeyUp(ReturnInteger keyCode, short shift)
		{
			if(m_KeyUpDelegate != null)
			{
				m_KeyUpDelegate(keyCode, shift);
				return;
			}
		}
		/// <summary>
		/// The button, shift and coordinate values are copied into the delegate call. Reassigning
		/// them inside the handler has no effect on the caller, unlike the ref coordinates in
		/// OLEDragOver.
		/// </summary>
		public void MouseDown(short button, short shift, int x, int y)
		{
			if(m_MouseDownDelegate != null)
			{
				m_MouseDownDelegate(button, shift, x, y);
				return;
			}
		}
		public void MouseMove(short button, short shift, int x, int y)
		{
			if(m_MouseMoveDelegate != null)
			{
				m_MouseMoveDelegate(button, shift, x, y);
				return;
			}
		}
		public void MouseUp(short button, short shift, int x, int y)
		{
			if(m_MouseUpDelegate != null)
			{
				m_MouseUpDelegate(button, shift, x, y);
				return;
			}
		}
		/// <summary>
		/// data is passed by ref, so a handler that assigns a new DataObject to it changes the
		/// caller's variable. allowedEffects is passed as the same wrapper argument the caller
		/// gave.
		/// </summary>
		public void OLEStartDrag(ref DataObject data, ReturnLong allowedEffects)
		{
			if(m_OLEStartDragDelegate != null)
			{
				m_OLEStartDragDelegate(ref data, allowedEffects);
				return;
			}
		}
		public void OLEGiveFeedback(ReturnLong effect, ReturnBoolean defaultCursors)
		{
			if(m_OLEGiveFeedbackDelegate != null)
			{
				m_OLEGiveFeedbackDelegate(effect, defaultCursors);
				return;
			}
		}
		/// <summary>
		/// Both data and dataFormat are passed by ref. If the caller passes dataFormat 1 and the
		/// handler sets it to 2, the caller reads 2 after OLESetData returns. With no handler, the
		/// caller still reads 1.
		/// </summary>
		public void OLESetData(ref DataObject data, ref short dataFormat)
		{
			if(m_OLESetDataDelegate != null)
			{
				m_OLESetDataDelegate(ref data, ref dataFormat);
				return;
			}
		}
		public void OLECompleteDrag(ReturnLong effect)
		{
			if(m_OLECompleteDragDelegate != null)
			{
				m_OLECompleteDragDelegate(effect);
				return;
			}
		}
		/// <summary>
		/// Five arguments go by ref: data, button, shift, x and y. The handler's assignments to any
		/// of them are visible to the caller on return. effect and state are wrapper arguments
		/// passed as given, and localDragDrop is a copied bool.
		/// </summary>
		public void OLEDragOver(ref DataObject data, ReturnLong effect, ref short button, ref short shift, ref float x, ref float y, ReturnInteger state, bool localDragDrop)
		{
			if(m_OLEDragOverDelegate != null)
			{
				m_OLEDragOverDelegate(ref data, effect, ref button, ref shift, ref x, ref y, state, localDragDrop);
				return;
			}
		}
		/// <summary>
		/// Same shape as OLEDragOver without the state argument. The ref values come back to the
		/// caller unchanged when no handler is set.
		/// </summary>
		public void OLEDragDrop(ref DataObject data, ReturnLong effect, ref short button, ref short shift, ref float x, ref float y, bool localDragDrop)
		{
			if(m_OLEDragDropDelegate != null)
			{
				m_OLEDragDropDelegate(ref data, effect, ref button, ref shift, ref x, ref y, localDragDrop);
				return;
			}
		}
		/// <summary>
		/// The piece argument is handed over as is; this method neither checks it for null nor
		/// keeps a reference to it.
		/// </summary>
		public void PieceStart(Piece piece)
		{
			if(m_PieceStartDelegate != null)
			{
				m_PieceStartDelegate(piece);
				return;
			}
		}
		public void PieceFinish(Piece piece)
		{
			if(m_PieceFinishDelegate != null)
			{
				m_PieceFinishDelegate(piece);
				return;
			}
		}
		/// <summary>
		/// With no handler, cancel is not passed anywhere, so it keeps whatever value the caller
		/// set before the call. In that case the caller's own default decides whether the edit goes
		/// ahead.
		/// </summary>
		public void BeforeCellEdit(ReturnBoolean cancel)
		{
			if(m_BeforeCellEditDelegate != null)
			{
				m_BeforeCellEditDelegate(cancel);
				return;
			}
		}
		public void AfterCellEdit(ReturnBoolean cancel, ReturnVariant newValue)
		{
			if(m_AfterCellEditDelegate != null)
			{
				m_AfterCellEditDelegate(cancel, newValue);
				return;
			}
		}
		public void AfterPieceSelect()
		{
			if(m_AfterPieceSelectDelegate != null)
			{
				m_AfterPieceSelectDelegate();
				return;
			}
		}
		public void AfterCellSelect()
		{
			if(m_AfterCellSelectDelegate != null)
			{
				m_AfterCellSelectDelegate();
				return;
			}
		}
		/// <summary>
		/// time is a DateTime value, so the handler gets a copy and cannot change the caller's
		/// time. A new time can only be reported through cancel or through item.
		/// </summary>
		public void BeforePieceAdd(ReturnBoolean cancel, DateTime time, Item item)
		{
			if(m_BeforePieceAddDelegate != null)
			{
				m_BeforePieceAddDelegate(cancel, time, item);
				return;
			}
		}
		public void AfterPieceAdd(ReturnBoolean cancel, ReturnDate start, ReturnDate finish, Item item)
		{
			if(m_AfterPieceAddDelegate != null)
			{
				m_AfterPieceAddDelegate(cancel, start, finish, item);
				return;
			}
		}
		public void BeforePieceTimeChange(ReturnBoolean cancel, short which)
		{
			if(m_BeforePieceTimeChangeDelegate != null)
			{
				m_BeforePieceTimeChangeDelegate(cancel, which);
				return;
			}
		}
		public void AfterPieceTimeChange(ReturnBoolean cancel, short which, ReturnDate time)
		{
			if(m_AfterPieceTimeChangeDelegate != null)
			{
				m_AfterPieceTimeChangeDelegate(cancel, which, time);
				return;
			}
		}
		/// <summary>
		/// swap, leftItem and rightItem reach the handler in that order. If no handler is set, swap
		/// stays as the caller set it.
		/// </summary>
		public void Compare(ReturnBoolean swap, Item leftItem, Item rightItem)
		{
			if(m_CompareDelegate != null)
			{
				m_CompareDelegate(swap, leftItem, rightItem);
				return;
			}
		}
		/// <summary>
		/// The device context handle, the four bounds, the page number and the page count are all
		/// ints, passed in this order. FooterPrint has the identical signature and forwarding.
		/// </summary>
		public void HeaderPrint(int hdc, int left, int top, int right, int bottom, int curPage, int numPages)
		{
			if(m_HeaderPrintDelegate != null)
			{
				m_HeaderPrintDelegate(hdc, left, top, right, bottom, curPage, numPages);
				return;
			}
		}
		public void FooterPrint(int hdc, int left, int top, int right, int bottom, int curPage, int numPages)
		{
			if(m_FooterPrintDelegate != null)
			{
				m_FooterPrintDelegate(hdc, left, top, right, bottom, curPage, numPages);
				return;
			}
		}
		public void BeforePieceMove(ReturnBoolean cancel)
		{
			if(m_BeforePieceMoveDelegate != null)
			{
				m_BeforePieceMoveDelegate(cancel);
				return;
			}
		}
		/// <summary>
		/// minutes is a copied int, so only cancel can carry a reply back from the handler.
		/// </summary>
		public void AfterPieceMove(ReturnBoolean cancel, int minutes)
		{
			if(m_AfterPieceMoveDelegate != null)
			{
				m_AfterPieceMoveDelegate(cancel, minutes);
				return;
			}
		}
		/// <summary>
		/// newViewTopTime is forwarded after horScroll, in the same position the caller used.
		/// BeforeVerScroll below does the same with newViewTopItem.
		/// </summary>
		public void BeforeHorScroll(ReturnBoolean cancel, short horScroll, ReturnDate newViewTopTime)
		{
			if(m_BeforeHorScrollDelegate != null)
			{
				m_BeforeHorScrollDelegate(cancel, horScroll, newViewTopTime);
				return;
			}
		}
		public void AfterHorScroll(short horScroll)
		{
			if(m_AfterHorScrollDelegate != null)
			{
				m_AfterHorScrollDelegate(horScroll);
				return;
			}
		}
		public void BeforeVerScroll(ReturnBoolean cancel, short verScroll, ReturnLong newViewTopItem)
		{
			if(m_BeforeVerScrollDelegate != null)
			{
				m_BeforeVerScrollDelegate(cancel, verScroll, newViewTopItem);
				return;
			}
		}
		public void AfterVerScroll(short verScroll)
		{
			if(m_AfterVerScrollDelegate != null)
			{
				m_AfterVerScrollDelegate(verScroll);
				return;
			}
		}
		/// <summary>
		/// All time and index arguments are copies. tip, the last argument, is the only one that
		/// can carry text produced by the handler, through the ReturnString it refers to.
		/// </summary>
		public void DragTipFormat(TivDragPattern dragPattern, DateTime startTime, DateTime finishTime, int startIndex, int finishIndex, ReturnString tip)
		{
			if(m_DragTipFormatDelegate != null)
			{
				m_DragTipFormatDelegate(dragPattern, startTime, finishTime, startIndex, finishIndex, tip);
				return;
			}
		}
		public void EndPrint(TivPrintMethod printMethod, TivPrintResult printResult, TivPrintDetail printDetail)
		{
			if(m_EndPrintDelegate != null)
			{
				m_EndPrintDelegate(printMethod, printResult, printDetail);
				return;
			}
		}
		/// <summary>
		/// tipText is a ref object. If the caller passes null and the handler assigns a string, the
		/// caller reads that string once RequestTipText returns. With no handler, it still reads
		/// null.
		/// </summary>
		public void RequestTipText(HitTestResult result, ref object tipText)
		{
			if(m_RequestTipTextDelegate != null)
			{
				m_RequestTipTextDelegate(result, ref tipText);
				return;
			}
		}
		public void AfterWidthPerScaleChange(ReturnBoolean cancel, float width)
		{
			if(m_AfterWidthPerScaleChangeDelegate != null)
			{
				m_AfterWidthPerScaleChangeDelegate(cancel, width);
				return;
			}
		}
		public void AfterCellPaneWidthChange(ReturnBoolean cancel, float width)
		{
			if(m_AfterCellPaneWidthChangeDelegate != null)
			{
				m_AfterCellPaneWidthChangeDelegate(cancel, width);
				return;
			}
		}
		public void AfterColumnWidthChange(ReturnBoolean cancel, float width, ColumnHeader columnHeader)
		{
			if(m_AfterColumnWidthChangeDelegate != null)
			{
				m_AfterColumnWidthChangeDelegate(cancel, width, columnHeader);
				return;
			}
		}
		public void PieceMoveStart(ReturnBoolean cancel, Point startPoint, Point currentPoint, Piece piece)
		{
			if(m_PieceMoveStartDelegate != null)
			{
				m_PieceMoveStartDelegate(cancel, startPoint, currentPoint, piece);
				return;
			}
		}
		public void BeforeBalloonEdit(ReturnBoolean cancel)
		{
			if(m_BeforeBalloonEditDelegate != null)
			{
				m_BeforeBalloonEditDelegate(cancel);
				return;
			}
		}
		public void AfterBalloonEdit(ReturnBoolean cancel, ReturnVariant newValue)
		{
			if(m_AfterBalloonEditDelegate != null)
			{
				m_AfterBalloonEditDelegate(cancel, newValue);
				return;
			}
		}
		public void PiecePaneTrackingEnd(Point topLeft, float width, float height)
		{
			if(m_PiecePaneTrackingEndDelegate != null)
			{
				m_PiecePaneTrackingEndDelegate(topLeft, width, height);
				return;
			}
		}
		/// <summary>
		/// minPercent and maxPercent are ref object, so a handler can replace either bound, for
		/// example by assigning a boxed float. Without a handler, both keep the values the caller
		/// passed.
		/// </summary>
		public void BeforePieceProgressMouseChange(ReturnBoolean cancel, bool from, ref object minPercent, ref object maxPercent, Piece piece, int progressIndex)
		{
			if(m_BeforePieceProgressMouseChangeDelegate != null)
			{
				m_BeforePieceProgressMouseChangeDelegate(cancel, from, ref minPercent, ref maxPercent, piece, progressIndex);
				return;
			}
		}
		public void AfterPieceProgressMouseChange(bool from, float newPercent, Piece piece, int progressIndex)
		{
			if(m_AfterPieceProgressMouseChangeDelegate != null)
			{
				m_AfterPieceProgressMouseChangeDelegate(from, newPercent, piece, progressIndex);
				return;
			}
		}
		/// <summary>
		/// With minIndentLevel 0 and maxIndentLevel 5 passed in, a handler that sets maxIndentLevel
		/// to 3 leaves the caller reading 0 and 3 after the call.
		/// </summary>
		public void BeforeCellIndentMouseChange(ReturnBoolean cancel, ref int minIndentLevel, ref int maxIndentLevel, Cell cell)
		{
			if(m_BeforeCellIndentMouseChangeDelegate != null)
			{
				m_BeforeCellIndentMouseChangeDelegate(cancel, ref minIndentLevel, ref maxIndentLevel, cell);
				return;
			}
		}
		public void AfterCellIndentMouseChange(int newIndentLevel, Cell cell)
		{
			if(m_AfterCellIndentMouseChangeDelegate != null)
			{
				m_AfterCellIndentMouseChangeDelegate(newIndentLevel, cell);
				return;
			}
		}
		public void BeforePieceMoveMouseChange(ReturnBoolean cancel, ref object minTime, ref object maxTime, Piece piece)
		{
			if(m_BeforePieceMoveMouseChangeDelegate != null)
			{
				m_BeforePieceMoveMouseChangeDelegate(cancel, ref minTime, ref maxTime, piece);
				return;
			}
		}
		public void BeforePieceDivideMouseChange(ReturnBoolean cancel, ref object minTime, ref object maxTime, Piece piece)
		{
			if(m_BeforePieceDivideMouseChangeDelegate != null)
			{
				m_BeforePieceDivideMouseChangeDelegate(cancel, ref minTime, ref maxTime, piece);
				return;
			}
		}
		/// <summary>
		/// All three times are copied DateTime values, so this After event reports the result of a
		/// divide to the handler without passing anything back.
		/// </summary>
		public void AfterPieceDivideMouseChange(DateTime srcFinish, DateTime divideStart, DateTime divideFinish, Piece piece)
		{
			if(m_AfterPieceDivideMouseChangeDelegate != null)
			{
				m_AfterPieceDivideMouseChangeDelegate(srcFinish, divideStart, divideFinish, piece);
				return;
			}
		}
		/// <summary>
		/// itemIndex, pieceIndex and progressIndex are ref int. The handler can redirect which
		/// item, piece and progress entry the caller uses next, and leaving them alone keeps the
		/// caller's values.
		/// </summary>
		public void PreBeforePieceProgressMouseChange(bool from, ref int itemIndex, ref int pieceIndex, ref int progressIndex)
		{
			if(m_PreBeforePieceProgressMouseChangeDelegate != null)
			{
				m_PreBeforePieceProgressMouseChangeDelegate(from, ref itemIndex, ref pieceIndex, ref progressIndex);
				return;
			}
		}
		/// <summary>
		/// Same ref bound passing as BeforePieceMoveMouseChange, plus which, a copied TivTime that
		/// tells the handler which time is changing.
		/// </summary>
		public void BeforePieceTimeMouseChange(ReturnBoolean cancel, ref object minTime, ref object maxTime, Piece piece, TivTime which)
		{
			if(m_BeforePieceTimeMouseChangeDelegate != null)
			{
				m_BeforePieceTimeMouseChangeDelegate(cancel, ref minTime, ref maxTime, piece, which);
				return;
			}
		}
		public void BeforePrintDialog(ReturnBoolean cancel, PrintDialogInfo printDialogInfo)
		{
			if(m_BeforePrintDialogDelegate != null)
			{
				m_BeforePrintDialogDelegate(cancel, printDialogInfo);
				return;
			}
		}
		public void AfterPrintDialog(ReturnBoolean cancel, PrintDialogInfo printDialogInfo)
		{
			if(m_AfterPrintDialogDelegate != null)
			{
				m_AfterPrintDialogDelegate(cancel, printDialogInfo);
				return;
			}
		}
		/// <summary>
		/// Unlike BeforeCellIndentMouseChange, no argument here is ref; the ReturnLong limits and
		/// cell go to the handler exactly as received.
		/// </summary>
		public void BeforeCellIndentMouseChange2(ReturnBoolean cancel, ReturnLong minIndentLevel, ReturnLong maxIndentLevel, Cell cell)
		{
			if(m_BeforeCellIndentMouseChange2Delegate != null)
			{
				m_BeforeCellIndentMouseChange2Delegate(cancel, minIndentLevel, maxIndentLevel, cell);
				return;
			}
		}
		public void PreBeforePieceProgressMouseChange2(bool from, ReturnLong itemIndex, ReturnLong pieceIndex, ReturnLong progressIndex)
		{
			if(m_PreBeforePieceProgressMouseChange2Delegate != null)
			{
				m_PreBeforePieceProgressMouseChange2Delegate(from, itemIndex, pieceIndex, progressIndex);
				return;
			}
		}
		/// <summary>
		/// Counterpart of RequestTipText that takes a ReturnVariant instead of a ref object, so
		/// this forwarder never writes back to the caller's variable itself.
		/// </summary>
		public void RequestTipText2(HitTestResult result, ReturnVariant tipText)
		{
			if(m_RequestTipText2Delegate != null)
			{
				m_RequestTipText2Delegate(result, tipText);
				return;
			}
		}
		public void BeforePieceProgressMouseChange2(ReturnBoolean cancel, bool from, ReturnVariant minPercent, ReturnVariant maxPercent, Piece piece, int progressIndex)
		{
			if(m_BeforePieceProgressMouseChange2Delegate != null)
			{
				m_BeforePieceProgressMouseChange2Delegate(cancel, from, minPercent, maxPercent, piece, progressIndex);
				return;
			}
		}
		public void BeforePieceMoveMouseChange2(ReturnBoolean cancel, ReturnVariant minTime, ReturnVariant maxTime, Piece piece)
		{
			if(m_BeforePieceMoveMouseChange2Delegate != null)
			{
				m_BeforePieceMoveMouseChange2Delegate(cancel, minTime, maxTime, piece);
				return;
			}
		}
		public void BeforePieceDivideMouseChange2(ReturnBoolean cancel, ReturnVariant minTime, ReturnVariant maxTime, Piece piece)
		{
			if(m_BeforePieceDivideMouseChange2Delegate != null)
			{
				m_BeforePieceDivideMouseChange2Delegate(cancel, minTime, maxTime, piece);
				return;
			}
		}
		public void BeforePieceTimeMouseChange2(ReturnBoolean cancel, ReturnVariant minTime, ReturnVariant maxTime, Piece piece, TivTime which)
		{
			if(m_BeforePieceTimeMouseChange2Delegate != null)
			{
				m_BeforePieceTimeMouseChange2Delegate(cancel, minTime, maxTime, piece, which);
				return;
			}
		}
		
		/// <summary>
		/// Being internal, only code in the same assembly can create a sink. Code elsewhere can
		/// still set the public delegate fields on an instance it is given.
		/// </summary>
		internal _DLanvoTorViewEvents_SinkHelper()
		{
			// Starts the cookie at zero, so it holds a known value before any code assigns one.
			m_dwCookie = 0;

			// These assignments equal the defaults C# already gives reference fields. A new sink
			// drops every event until a delegate is set. A new event needs a field, a forwarding
			// method and, to keep this list complete, a line here.
			m_ClickDelegate = null;
			m_DblClickDelegate = null;
			m_KeyDownDelegate = null;
			m_KeyPressDelegate = null;
			m_KeyUpDelegate = null;
			m_MouseDownDelegate = null;
			m_MouseMoveDelegate = null;
			m_MouseUpDelegate = null;
			m_OLEStartDragDelegate = null;
			m_OLEGiveFeedbackDelegate = null;
			m_OLESetDataDelegate = null;
			m_OLECompleteDragDelegate = null;
			m_OLEDragOverDelegate = null;
			m_OLEDragDropDelegate = null;
			m_PieceStartDelegate = null;
			m_PieceFinishDelegate = null;
			m_BeforeCellEditDelegate = null;
			m_AfterCellEditDelegate = null;
			m_AfterPieceSelectDelegate = null;
			m_AfterCellSelectDelegate = null;
			m_BeforePieceAddDelegate = null;
			m_AfterPieceAddDelegate = null;
			m_BeforePieceTimeChangeDelegate = null;
			m_AfterPieceTimeChangeDelegate = null;
			m_CompareDelegate = null;
			m_HeaderPrintDelegate = null;
			m_FooterPrintDelegate = null;
			m_BeforePieceMoveDelegate = null;
			m_AfterPieceMoveDelegate = null;
			m_BeforeHorScrollDelegate = null;
			m_AfterHorScrollDelegate = null;
			m_BeforeVerScrollDelegate = null;
			m_AfterVerScrollDelegate = null;
			m_DragTipFormatDelegate = null;
			m_EndPrintDelegate = null;
			m_RequestTipTextDelegate = null;
			m_AfterWidthPerScaleChangeDelegate = null;
			m_AfterCellPaneWidthChangeDelegate = null;
			m_AfterColumnWidthChangeDelegate = null;
			m_PieceMoveStartDelegate = null;
			m_BeforeBalloonEditDelegate = null;
			m_AfterBalloonEditDelegate = null;
			m_PiecePaneTrackingEndDelegate = null;
			m_BeforePieceProgressMouseChangeDelegate = null;
			m_AfterPieceProgressMouseChangeDelegate = null;
			m_BeforeCellIndentMouseChangeDelegate = null;
			m_AfterCellIndentMouseChangeDelegate = null;
			m_BeforePieceMoveMouseChangeDelegate = null;
			m_BeforePieceDivideMouseChangeDelegate = null;
			m_AfterPieceDivideMouseChangeDelegate = null;
			m_PreBeforePieceProgressMouseChangeDelegate = null;
			m_BeforePieceTimeMouseChangeDelegate = null;
			m_BeforePrintDialogDelegate = null;
			m_AfterPrintDialogDelegate = null;
			m_BeforeCellIndentMouseChange2Delegate = null;
			m_PreBeforePieceProgressMouseChange2Delegate = null;
			m_RequestTipText2Delegate = null;
			m_BeforePieceProgressMouseChange2Delegate = null;
			m_BeforePieceMoveMouseChange2Delegate = null;
			m_BeforePieceDivideMouseChange2Delegate = null;
			m_BeforePieceTimeMouseChange2Delegate = null;
		}
	}
}
