/*
 * Receives the callbacks of the LanvoTorView ActiveX control's event interface and re-raises each
 * one as a .NET event on the owning AxLanvoTorView. Every handler builds an event-argument object
 * from the callback's parameters and passes it to the parent's matching RaiseOn method, with the
 * parent as sender. Control returns to the ActiveX control only after those .NET handlers have
 * run. Where a callback has ref parameters, the fields are copied back from the argument object
 * after the raise, so changes made by subscribers reach the control. Parameters of the Return
 * wrapper types are handed over as objects, and nothing is copied back for them here.
 * ClassInterfaceType.None keeps COM from generating a class interface, so COM sees only the
 * implemented event interface.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AxGarleVia
{
	/// <summary>
	/// AxLanvoTorViewEventMulticaster handles all events passed back from the ActiveX control.  
	/// Each event is then redispatched from the AxHost in the typical .NET event pattern
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxLanvoTorViewEventMulticaster : GarleVia._DLanvoTorViewEvents 
	{
		/// <summary>
		/// Every event is raised on this host, and the host is also passed as the sender, so
		/// subscribers see the AxLanvoTorView rather than this multicaster. It is set once and
		/// never reassigned.
		/// </summary>
		private AxLanvoTorView parent;

		/// <summary>
		/// The host is stored without a check; if it is null, every later callback throws
		/// NullReferenceException when it calls a RaiseOn method.
		/// </summary>
		public AxLanvoTorViewEventMulticaster(AxLanvoTorView parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// Argument-free callbacks like this one send a fresh EventArgs because the control
		/// supplies no data to carry.
		/// </summary>
		public virtual void Click()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnClickEvent(parent, e);
		}

		public virtual void DblClick()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnDblClick(parent, e);
		}

		/// <summary>
		/// keyCode arrives as a wrapper object, not a ref parameter, so this method copies nothing
		/// back after the raise; any result has to travel through that object.
		/// </summary>
		public virtual void KeyDown(GarleVia.ReturnInteger keyCode, short shift)
		{
			_DLanvoTorViewEvents_KeyDownEvent e = new _DLanvoTorViewEvents_KeyDownEvent(keyCode, shift);
			parent.RaiseOnKeyDownEvent(parent, e);
		}

		public virtual void KeyPress(GarleVia.ReturnInteger keyAscii)
		{
			_DLanvoTorViewEvents_KeyPressEvent e = new _DLanvoTorViewEvents_KeyPressEvent(keyAscii);
			parent.RaiseOnKeyPressEvent(parent, e);
		}

		public virtual void KeyUp(GarleVia.ReturnInteger keyCode, short shift)
		{
			_DLanvoTorViewEvents_KeyUpEvent e = new _DLanvoTorViewEvents_KeyUpEvent(keyCode, shift);
			parent.RaiseOnKeyUpEvent(parent, e);
		}

		/// <summary>
		/// Button and shift codes and the x and y coordinates are passed through unchanged; no
		/// conversion or scaling happens here.
		/// </summary>
		public virtual void MouseDown(short button, short shift, int x, int y)
		{
			_DLanvoTorViewEvents_MouseDownEvent e = new _DLanvoTorViewEvents_MouseDownEvent(button, shift, x, y);
			parent.RaiseOnMouseDownEvent(parent, e);
		}

		public virtual void MouseMove(short button, short shift, int x, int y)
		{
			_DLanvoTorViewEvents_MouseMoveEvent e = new _DLanvoTorViewEvents_MouseMoveEvent(button, shift, x, y);
			parent.RaiseOnMouseMoveEvent(parent, e);
		}

		public virtual void MouseUp(short button, short shift, int x, int y)
		{
			_DLanvoTorViewEvents_MouseUpEvent e = new _DLanvoTorViewEvents_MouseUpEvent(button, shift, x, y);
			parent.RaiseOnMouseUpEvent(parent, e);
		}

		/// <summary>
		/// data is a ref parameter: the argument object is built from the incoming value, the
		/// handlers run, and then data is reassigned from e.data, so the control receives whatever
		/// e.data holds after the raise. allowedEffects is a wrapper and is not copied back.
		/// </summary>
		public virtual void OLEStartDrag(ref GarleVia.DataObject data, GarleVia.ReturnLong allowedEffects)
		{
			_DLanvoTorViewEvents_OLEStartDragEvent e = new _DLanvoTorViewEvents_OLEStartDragEvent(data, allowedEffects);
			parent.RaiseOnOLEStartDrag(parent, e);
			// This assignment must follow the raise; if it came first, the control would simply
			// get back the value it sent.
			data = e.data;
		}

		public virtual void OLEGiveFeedback(GarleVia.ReturnLong effect, GarleVia.ReturnBoolean defaultCursors)
		{
			_DLanvoTorViewEvents_OLEGiveFeedbackEvent e = new _DLanvoTorViewEvents_OLEGiveFeedbackEvent(effect, defaultCursors);
			parent.RaiseOnOLEGiveFeedback(parent, e);
		}

		/// <summary>
		/// Both ref parameters are written back after the raise. For example, if the control sends
		/// dataFormat 1 and e.dataFormat holds 5 when the handlers return, the control sees 5; if
		/// no handler changed it, the control still sees 1.
		/// </summary>
		public virtual void OLESetData(ref GarleVia.DataObject data, ref short dataFormat)
		{
			_DLanvoTorViewEvents_OLESetDataEvent e = new _DLanvoTorViewEvents_OLESetDataEvent(data, dataFormat);
			parent.RaiseOnOLESetData(parent, e);
			data = e.data;
			dataFormat = e.dataFormat;
		}

		public virtual void OLECompleteDrag(GarleVia.ReturnLong effect)
		{
			_DLanvoTorViewEvents_OLECompleteDragEvent e = new _DLanvoTorViewEvents_OLECompleteDragEvent(effect);
			parent.RaiseOnOLECompleteDrag(parent, e);
		}

		/// <summary>
		/// Only the five ref parameters (data, button, shift, x, y) are copied back after the
		/// raise. effect and state are wrapper objects, and localDragDrop is passed by value, so
		/// this method cannot hand back a different value for it.
		/// </summary>
		public virtual void OLEDragOver(ref GarleVia.DataObject data, GarleVia.ReturnLong effect, ref short button, ref short shift, ref float x, ref float y, GarleVia.ReturnInteger state, bool localDragDrop)
		{
			_DLanvoTorViewEvents_OLEDragOverEvent e = new _DLanvoTorViewEvents_OLEDragOverEvent(data, effect, button, shift, x, y, state, localDragDrop);
			parent.RaiseOnOLEDragOver(parent, e);
			data = e.data;
			button = e.button;
			shift = e.shift;
			// For example, if the control reports x = 10.5 and e.x holds 12 after the handlers
			// run, the control's x becomes 12; y follows the same rule independently.
			x = e.x;
			y = e.y;
		}

		/// <summary>
		/// Uses the same write-back as OLEDragOver but has no state parameter: data, button, shift,
		/// x and y return to the control after the raise, while effect and localDragDrop do not.
		/// </summary>
		public virtual void OLEDragDrop(ref GarleVia.DataObject data, GarleVia.ReturnLong effect, ref short button, ref short shift, ref float x, ref float y, bool localDragDrop)
		{
			_DLanvoTorViewEvents_OLEDragDropEvent e = new _DLanvoTorViewEvents_OLEDragDropEvent(data, effect, button, shift, x, y, localDragDrop);
			parent.RaiseOnOLEDragDrop(parent, e);
			data = e.data;
			button = e.button;
			shift = e.shift;
			x = e.x;
			y = e.y;
		}

		/// <summary>
		/// The piece object goes straight into the argument object, and nothing is returned to the
		/// control.
		/// </summary>
		public virtual void PieceStart(GarleVia.Piece piece)
		{
			_DLanvoTorViewEvents_PieceStartEvent e = new _DLanvoTorViewEvents_PieceStartEvent(piece);
			parent.RaiseOnPieceStart(parent, e);
		}

		public virtual void PieceFinish(GarleVia.Piece piece)
		{
			_DLanvoTorViewEvents_PieceFinishEvent e = new _DLanvoTorViewEvents_PieceFinishEvent(piece);
			parent.RaiseOnPieceFinish(parent, e);
		}

		/// <summary>
		/// Every cancel flag in this class is a ReturnBoolean wrapper, never a ref bool, so no
		/// cancel value is ever copied back here; the handlers receive the flag object itself.
		/// </summary>
		public virtual void BeforeCellEdit(GarleVia.ReturnBoolean cancel)
		{
			_DLanvoTorViewEvents_BeforeCellEditEvent e = new _DLanvoTorViewEvents_BeforeCellEditEvent(cancel);
			parent.RaiseOnBeforeCellEdit(parent, e);
		}

		public virtual void AfterCellEdit(GarleVia.ReturnBoolean cancel, GarleVia.ReturnVariant newValue)
		{
			_DLanvoTorViewEvents_AfterCellEditEvent e = new _DLanvoTorViewEvents_AfterCellEditEvent(cancel, newValue);
			parent.RaiseOnAfterCellEdit(parent, e);
		}

		public virtual void AfterPieceSelect()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnAfterPieceSelect(parent, e);
		}

		public virtual void AfterCellSelect()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnAfterCellSelect(parent, e);
		}

		/// <summary>
		/// time arrives as a plain DateTime, whereas AfterPieceAdd receives its start and finish as
		/// ReturnDate wrappers.
		/// </summary>
		public virtual void BeforePieceAdd(GarleVia.ReturnBoolean cancel, DateTime time, GarleVia.Item item)
		{
			_DLanvoTorViewEvents_BeforePieceAddEvent e = new _DLanvoTorViewEvents_BeforePieceAddEvent(cancel, time, item);
			parent.RaiseOnBeforePieceAdd(parent, e);
		}

		public virtual void AfterPieceAdd(GarleVia.ReturnBoolean cancel, GarleVia.ReturnDate start, GarleVia.ReturnDate finish, GarleVia.Item item)
		{
			_DLanvoTorViewEvents_AfterPieceAddEvent e = new _DLanvoTorViewEvents_AfterPieceAddEvent(cancel, start, finish, item);
			parent.RaiseOnAfterPieceAdd(parent, e);
		}

		public virtual void BeforePieceTimeChange(GarleVia.ReturnBoolean cancel, short which)
		{
			_DLanvoTorViewEvents_BeforePieceTimeChangeEvent e = new _DLanvoTorViewEvents_BeforePieceTimeChangeEvent(cancel, which);
			parent.RaiseOnBeforePieceTimeChange(parent, e);
		}

		public virtual void AfterPieceTimeChange(GarleVia.ReturnBoolean cancel, short which, GarleVia.ReturnDate time)
		{
			_DLanvoTorViewEvents_AfterPieceTimeChangeEvent e = new _DLanvoTorViewEvents_AfterPieceTimeChangeEvent(cancel, which, time);
			parent.RaiseOnAfterPieceTimeChange(parent, e);
		}

		/// <summary>
		/// Both items and the swap wrapper go to the handlers; this method makes no ordering
		/// decision of its own.
		/// </summary>
		public virtual void Compare(GarleVia.ReturnBoolean swap, GarleVia.Item leftItem, GarleVia.Item rightItem)
		{
			_DLanvoTorViewEvents_CompareEvent e = new _DLanvoTorViewEvents_CompareEvent(swap, leftItem, rightItem);
			parent.RaiseOnCompare(parent, e);
		}

		/// <summary>
		/// The device-context handle, page rectangle and page numbers pass through as plain ints.
		/// HeaderPrint and FooterPrint have identical parameter lists and differ only in which
		/// RaiseOn method they call.
		/// </summary>
		public virtual void HeaderPrint(int hdc, int left, int top, int right, int bottom, int curPage, int numPages)
		{
			_DLanvoTorViewEvents_HeaderPrintEvent e = new _DLanvoTorViewEvents_HeaderPrintEvent(hdc, left, top, right, bottom, curPage, numPages);
			parent.RaiseOnHeaderPrint(parent, e);
		}

		public virtual void FooterPrint(int hdc, int left, int top, int right, int bottom, int curPage, int numPages)
		{
			_DLanvoTorViewEvents_FooterPrintEvent e = new _DLanvoTorViewEvents_FooterPrintEvent(hdc, left, top, right, bottom, curPage, numPages);
			parent.RaiseOnFooterPrint(parent, e);
		}

		public virtual void BeforePieceMove(GarleVia.ReturnBoolean cancel)
		{
			_DLanvoTorViewEvents_BeforePieceMoveEvent e = new _DLanvoTorViewEvents_BeforePieceMoveEvent(cancel);
			parent.RaiseOnBeforePieceMove(parent, e);
		}

		/// <summary>
		/// minutes is passed by value alongside the cancel wrapper and is not returned to the
		/// control.
		/// </summary>
		public virtual void AfterPieceMove(GarleVia.ReturnBoolean cancel, int minutes)
		{
			_DLanvoTorViewEvents_AfterPieceMoveEvent e = new _DLanvoTorViewEvents_AfterPieceMoveEvent(cancel, minutes);
			parent.RaiseOnAfterPieceMove(parent, e);
		}

		/// <summary>
		/// The proposed new top time comes as a ReturnDate wrapper, while horScroll is a plain
		/// short; neither is assigned after the raise.
		/// </summary>
		public virtual void BeforeHorScroll(GarleVia.ReturnBoolean cancel, short horScroll, GarleVia.ReturnDate newViewTopTime)
		{
			_DLanvoTorViewEvents_BeforeHorScrollEvent e = new _DLanvoTorViewEvents_BeforeHorScrollEvent(cancel, horScroll, newViewTopTime);
			parent.RaiseOnBeforeHorScroll(parent, e);
		}

		public virtual void AfterHorScroll(short horScroll)
		{
			_DLanvoTorViewEvents_AfterHorScrollEvent e = new _DLanvoTorViewEvents_AfterHorScrollEvent(horScroll);
			parent.RaiseOnAfterHorScroll(parent, e);
		}

		public virtual void BeforeVerScroll(GarleVia.ReturnBoolean cancel, short verScroll, GarleVia.ReturnLong newViewTopItem)
		{
			_DLanvoTorViewEvents_BeforeVerScrollEvent e = new _DLanvoTorViewEvents_BeforeVerScrollEvent(cancel, verScroll, newViewTopItem);
			parent.RaiseOnBeforeVerScroll(parent, e);
		}

		public virtual void AfterVerScroll(short verScroll)
		{
			_DLanvoTorViewEvents_AfterVerScrollEvent e = new _DLanvoTorViewEvents_AfterVerScrollEvent(verScroll);
			parent.RaiseOnAfterVerScroll(parent, e);
		}

		/// <summary>
		/// tip arrives as a ReturnString wrapper, so this method returns no text itself; the start
		/// and finish times and indices are plain values.
		/// </summary>
		public virtual void DragTipFormat(GarleVia.TivDragPattern dragPattern, DateTime startTime, DateTime finishTime, int startIndex, int finishIndex, GarleVia.ReturnString tip)
		{
			_DLanvoTorViewEvents_DragTipFormatEvent e = new _DLanvoTorViewEvents_DragTipFormatEvent(dragPattern, startTime, finishTime, startIndex, finishIndex, tip);
			parent.RaiseOnDragTipFormat(parent, e);
		}

		public virtual void EndPrint(GarleVia.TivPrintMethod printMethod, GarleVia.TivPrintResult printResult, GarleVia.TivPrintDetail printDetail)
		{
			_DLanvoTorViewEvents_EndPrintEvent e = new _DLanvoTorViewEvents_EndPrintEvent(printMethod, printResult, printDetail);
			parent.RaiseOnEndPrint(parent, e);
		}

		
		/// <summary>
		/// tipText is a ref object. After the raise it is replaced by e.tipText, so the control
		/// receives whatever object the argument holds at that point, including null.
		/// </summary>
		public virtual void RequestTipText(GarleVia.HitTestResult result, ref object tipText)
		{
			_DLanvoTorViewEvents_RequestTipTextEvent e = new _DLanvoTorViewEvents_RequestTipTextEvent(result, tipText);
			parent.RaiseOnRequestTipText(parent, e);
			tipText = e.tipText;
		}

		/// <summary>
		/// The width is passed by value, so this method does not send a changed width back; the
		/// same holds for the cell-pane and column width callbacks that follow.
		/// </summary>
		public virtual void AfterWidthPerScaleChange(GarleVia.ReturnBoolean cancel, float width)
		{
			_DLanvoTorViewEvents_AfterWidthPerScaleChangeEvent e = new _DLanvoTorViewEvents_AfterWidthPerScaleChangeEvent(cancel, width);
			parent.RaiseOnAfterWidthPerScaleChange(parent, e);
		}

		public virtual void AfterCellPaneWidthChange(GarleVia.ReturnBoolean cancel, float width)
		{
			_DLanvoTorViewEvents_AfterCellPaneWidthChangeEvent e = new _DLanvoTorViewEvents_AfterCellPaneWidthChangeEvent(cancel, width);
			parent.RaiseOnAfterCellPaneWidthChange(parent, e);
		}

		public virtual void AfterColumnWidthChange(GarleVia.ReturnBoolean cancel, float width, GarleVia.ColumnHeader columnHeader)
		{
			_DLanvoTorViewEvents_AfterColumnWidthChangeEvent e = new _DLanvoTorViewEvents_AfterColumnWidthChangeEvent(cancel, width, columnHeader);
			parent.RaiseOnAfterColumnWidthChange(parent, e);
		}

		/// <summary>
		/// The start and current points and the piece are forwarded as objects, with no write-back.
		/// </summary>
		public virtual void PieceMoveStart(GarleVia.ReturnBoolean cancel, GarleVia.Point startPoint, GarleVia.Point currentPoint, GarleVia.Piece piece)
		{
			_DLanvoTorViewEvents_PieceMoveStartEvent e = new _DLanvoTorViewEvents_PieceMoveStartEvent(cancel, startPoint, currentPoint, piece);
			parent.RaiseOnPieceMoveStart(parent, e);
		}

		public virtual void BeforeBalloonEdit(GarleVia.ReturnBoolean cancel)
		{
			_DLanvoTorViewEvents_BeforeBalloonEditEvent e = new _DLanvoTorViewEvents_BeforeBalloonEditEvent(cancel);
			parent.RaiseOnBeforeBalloonEdit(parent, e);
		}

		public virtual void AfterBalloonEdit(GarleVia.ReturnBoolean cancel, GarleVia.ReturnVariant newValue)
		{
			_DLanvoTorViewEvents_AfterBalloonEditEvent e = new _DLanvoTorViewEvents_AfterBalloonEditEvent(cancel, newValue);
			parent.RaiseOnAfterBalloonEdit(parent, e);
		}

		public virtual void PiecePaneTrackingEnd(GarleVia.Point topLeft, float width, float height)
		{
			_DLanvoTorViewEvents_PiecePaneTrackingEndEvent e = new _DLanvoTorViewEvents_PiecePaneTrackingEndEvent(topLeft, width, height);
			parent.RaiseOnPiecePaneTrackingEnd(parent, e);
		}

		
		/// <summary>
		/// minPercent and maxPercent are ref objects copied back after the raise, in that order.
		/// cancel and piece are not copied back, and from and progressIndex are passed by value.
		/// </summary>
		public virtual void BeforePieceProgressMouseChange(GarleVia.ReturnBoolean cancel, bool from, ref object minPercent, ref object maxPercent, GarleVia.Piece piece, int progressIndex)
		{
			_DLanvoTorViewEvents_BeforePieceProgressMouseChangeEvent e = new _DLanvoTorViewEvents_BeforePieceProgressMouseChangeEvent(cancel, from, minPercent, maxPercent, piece, progressIndex);
			parent.RaiseOnBeforePieceProgressMouseChange(parent, e);
			minPercent = e.minPercent;
			maxPercent = e.maxPercent;
		}

		public virtual void AfterPieceProgressMouseChange(bool from, float newPercent, GarleVia.Piece piece, int progressIndex)
		{
			_DLanvoTorViewEvents_AfterPieceProgressMouseChangeEvent e = new _DLanvoTorViewEvents_AfterPieceProgressMouseChangeEvent(from, newPercent, piece, progressIndex);
			parent.RaiseOnAfterPieceProgressMouseChange(parent, e);
		}

		
		/// <summary>
		/// The two indent limits are ref ints written back after the raise. For example, if min 0
		/// and max 3 come in and e.maxIndentLevel is 2 when the handlers return, the control gets 0
		/// and 2.
		/// </summary>
		public virtual void BeforeCellIndentMouseChange(GarleVia.ReturnBoolean cancel, ref int minIndentLevel, ref int maxIndentLevel, GarleVia.Cell cell)
		{
			_DLanvoTorViewEvents_BeforeCellIndentMouseChangeEvent e = new _DLanvoTorViewEvents_BeforeCellIndentMouseChangeEvent(cancel, minIndentLevel, maxIndentLevel, cell);
			parent.RaiseOnBeforeCellIndentMouseChange(parent, e);
			minIndentLevel = e.minIndentLevel;
			maxIndentLevel = e.maxIndentLevel;
		}

		public virtual void AfterCellIndentMouseChange(int newIndentLevel, GarleVia.Cell cell)
		{
			_DLanvoTorViewEvents_AfterCellIndentMouseChangeEvent e = new _DLanvoTorViewEvents_AfterCellIndentMouseChangeEvent(newIndentLevel, cell);
			parent.RaiseOnAfterCellIndentMouseChange(parent, e);
		}

		
		/// <summary>
		/// minTime and maxTime are ref objects replaced from the argument object after the raise;
		/// cancel and piece are not copied back.
		/// </summary>
		public virtual void BeforePieceMoveMouseChange(GarleVia.ReturnBoolean cancel, ref object minTime, ref object maxTime, GarleVia.Piece piece)
		{
			_DLanvoTorViewEvents_BeforePieceMoveMouseChangeEvent e = new _DLanvoTorViewEvents_BeforePieceMoveMouseChangeEvent(cancel, minTime, maxTime, piece);
			parent.RaiseOnBeforePieceMoveMouseChange(parent, e);
			minTime = e.minTime;
			maxTime = e.maxTime;
		}

		
		/// <summary>
		/// Performs the same write-back as BeforePieceMoveMouseChange but is routed to
		/// RaiseOnBeforePieceDivideMouseChange.
		/// </summary>
		public virtual void BeforePieceDivideMouseChange(GarleVia.ReturnBoolean cancel, ref object minTime, ref object maxTime, GarleVia.Piece piece)
		{
			_DLanvoTorViewEvents_BeforePieceDivideMouseChangeEvent e = new _DLanvoTorViewEvents_BeforePieceDivideMouseChangeEvent(cancel, minTime, maxTime, piece);
			parent.RaiseOnBeforePieceDivideMouseChange(parent, e);
			minTime = e.minTime;
			maxTime = e.maxTime;
		}

		/// <summary>
		/// All three times are plain DateTime values and the piece is an object, so this method
		/// returns nothing to the control.
		/// </summary>
		public virtual void AfterPieceDivideMouseChange(DateTime srcFinish, DateTime divideStart, DateTime divideFinish, GarleVia.Piece piece)
		{
			_DLanvoTorViewEvents_AfterPieceDivideMouseChangeEvent e = new _DLanvoTorViewEvents_AfterPieceDivideMouseChangeEvent(srcFinish, divideStart, divideFinish, piece);
			parent.RaiseOnAfterPieceDivideMouseChange(parent, e);
		}

		/// <summary>
		/// All three indices are ref ints copied back after the raise, so the control continues
		/// with whatever item, piece and progress index the argument object holds once the handlers
		/// return.
		/// </summary>
		public virtual void PreBeforePieceProgressMouseChange(bool from, ref int itemIndex, ref int pieceIndex, ref int progressIndex)
		{
			_DLanvoTorViewEvents_PreBeforePieceProgressMouseChangeEvent e = new _DLanvoTorViewEvents_PreBeforePieceProgressMouseChangeEvent(from, itemIndex, pieceIndex, progressIndex);
			parent.RaiseOnPreBeforePieceProgressMouseChange(parent, e);
			itemIndex = e.itemIndex;
			pieceIndex = e.pieceIndex;
			progressIndex = e.progressIndex;
		}

		
		/// <summary>
		/// Adds a which selector, passed by value; only minTime and maxTime return to the control.
		/// </summary>
		public virtual void BeforePieceTimeMouseChange(GarleVia.ReturnBoolean cancel, ref object minTime, ref object maxTime, GarleVia.Piece piece, GarleVia.TivTime which)
		{
			_DLanvoTorViewEvents_BeforePieceTimeMouseChangeEvent e = new _DLanvoTorViewEvents_BeforePieceTimeMouseChangeEvent(cancel, minTime, maxTime, piece, which);
			parent.RaiseOnBeforePieceTimeMouseChange(parent, e);
			minTime = e.minTime;
			maxTime = e.maxTime;
		}

		/// <summary>
		/// The print dialog information object and cancel wrapper are forwarded as is, with nothing
		/// assigned afterwards.
		/// </summary>
		public virtual void BeforePrintDialog(GarleVia.ReturnBoolean cancel, GarleVia.PrintDialogInfo printDialogInfo)
		{
			_DLanvoTorViewEvents_BeforePrintDialogEvent e = new _DLanvoTorViewEvents_BeforePrintDialogEvent(cancel, printDialogInfo);
			parent.RaiseOnBeforePrintDialog(parent, e);
		}

		public virtual void AfterPrintDialog(GarleVia.ReturnBoolean cancel, GarleVia.PrintDialogInfo printDialogInfo)
		{
			_DLanvoTorViewEvents_AfterPrintDialogEvent e = new _DLanvoTorViewEvents_AfterPrintDialogEvent(cancel, printDialogInfo);
			parent.RaiseOnAfterPrintDialog(parent, e);
		}


		/// <summary>
		/// The methods with a 2 suffix take ReturnLong or ReturnVariant wrappers where the older
		/// callbacks took ref parameters, so they have no write-back step; values move only through
		/// the wrapper objects.
		/// </summary>
		public virtual void BeforeCellIndentMouseChange2(GarleVia.ReturnBoolean cancel, GarleVia.ReturnLong minIndentLevel, GarleVia.ReturnLong maxIndentLevel, GarleVia.Cell cell)
		{
			_DLanvoTorViewEvents_BeforeCellIndentMouseChange2Event e = new _DLanvoTorViewEvents_BeforeCellIndentMouseChange2Event(cancel, minIndentLevel, maxIndentLevel, cell);
			parent.RaiseOnBeforeCellIndentMouseChange2(parent, e);
		}

		public virtual void PreBeforePieceProgressMouseChange2(bool from, GarleVia.ReturnLong itemIndex, GarleVia.ReturnLong pieceIndex, GarleVia.ReturnLong progressIndex)
		{
			_DLanvoTorViewEvents_PreBeforePieceProgressMouseChange2Event e = new _DLanvoTorViewEvents_PreBeforePieceProgressMouseChange2Event(from, itemIndex, pieceIndex, progressIndex);
			parent.RaiseOnPreBeforePieceProgressMouseChange2(parent, e);
		}

		
		/// <summary>
		/// Unlike RequestTipText, nothing is assigned after the raise, because tipText is a
		/// ReturnVariant wrapper handed to the handlers as is.
		/// </summary>
		public virtual void RequestTipText2(GarleVia.HitTestResult result, GarleVia.ReturnVariant tipText)
		{
			_DLanvoTorViewEvents_RequestTipText2Event e = new _DLanvoTorViewEvents_RequestTipText2Event(result, tipText);
			parent.RaiseOnRequestTipText2(parent, e);
		}

		
		public virtual void BeforePieceProgressMouseChange2(GarleVia.ReturnBoolean cancel, bool from, GarleVia.ReturnVariant  minPercent, GarleVia.ReturnVariant maxPercent, GarleVia.Piece piece, int progressIndex)
		{
			_DLanvoTorViewEvents_BeforePieceProgressMouseChange2Event e = new _DLanvoTorViewEvents_BeforePieceProgressMouseChange2Event(cancel, from, minPercent, maxPercent, piece, progressIndex);
			parent.RaiseOnBeforePieceProgressMouseChange2(parent, e);
		}

		
		public virtual void BeforePieceMoveMouseChange2(GarleVia.ReturnBoolean cancel, GarleVia.ReturnVariant minTime, GarleVia.ReturnVariant maxTime, GarleVia.Piece piece)
		{
			_DLanvoTorViewEvents_BeforePieceMoveMouseChange2Event e = new _DLanvoTorViewEvents_BeforePieceMoveMouseChange2Event(cancel, minTime, maxTime, piece);
			parent.RaiseOnBeforePieceMoveMouseChange2(parent, e);
		}

		
		public virtual void BeforePieceDivideMouseChange2(GarleVia.ReturnBoolean cancel, GarleVia.ReturnVariant minTime, GarleVia.ReturnVariant maxTime, GarleVia.Piece piece)
		{
			_DLanvoTorViewEvents_BeforePieceDivideMouseChange2Event e = new _DLanvoTorViewEvents_BeforePieceDivideMouseChange2Event(cancel, minTime, maxTime, piece);
			parent.RaiseOnBeforePieceDivideMouseChange2(parent, e);
		}

		
		/// <summary>
		/// which is passed by value alongside the min and max wrappers, and the method ends right
		/// after the raise.
		/// </summary>
		public virtual void BeforePieceTimeMouseChange2(GarleVia.ReturnBoolean cancel, GarleVia.ReturnVariant minTime, GarleVia.ReturnVariant maxTime, GarleVia.Piece piece, GarleVia.TivTime which)
		{
			_DLanvoTorViewEvents_BeforePieceTimeMouseChange2Event e = new _DLanvoTorViewEvents_BeforePieceTimeMouseChange2Event(cancel, minTime, maxTime, piece, which);
			parent.RaiseOnBeforePieceTimeMouseChange2(parent, e);
		}
	}
}
