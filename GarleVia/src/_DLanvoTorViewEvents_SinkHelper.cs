namespace GarleVia
{
	using System;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// Implements the chart's event interface. Each method forwards one event to the delegate in
	/// its matching field. With ClassInterfaceType.None, COM sees only the interfaces the class
	/// implements, not an extra class interface built from its public members.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _DLanvoTorViewEvents_SinkHelper : _DLanvoTorViewEvents
	{
		/// <summary>
		/// These fields are public so the code that attaches handlers can combine delegates into
		/// them and remove them again. A null field means nothing is listening, and that event is
		/// dropped. Each field may hold a multicast delegate, and every handler in it runs in
		/// order.
		/// </summary>
		public _DLanvoTorViewEvents_ClickEventHandler m_ClickDelegate;
		public _DLanvoTorViewEvents_DblClickEventHandler m_DblClickDelegate;
		public _DLanvoTorViewEvents_KeyDownEventHandler m_KeyDownDelegate;
		public _DLanvoTorViewEvents_KeyPressEventHandler m_KeyPressDelegate;
		public _DLanvoTorViewEvents_KeyUpEventHandler m_KeyUpDelegate;
		public _DLanvoTorViewEvents_MouseDownEventHandler m_MouseDownDelegate;
		public _DLanvoTorViewEvents_MouseMoveEventHandler m_MouseMoveDelegate;
		public _DLanvoTorViewEvents_MouseUpEventHandler m_MouseUpDelegate;
		public _DLanvoTorViewEvents_OLEStartDragEventHandler m_OLEStartDragDelegate;
		public _DLanvoTorViewEvents_OLEGiveFeedbackEventHandler m_OLEGiveFeedbackDelegate;
		public _DLanvoTorViewEvents_OLESetDataEventHandler m_OLESetDataDelegate;
		public _DLanvoTorViewEvents_OLECompleteDragEventHandler m_OLECompleteDragDelegate;
		public _DLanvoTorViewEvents_OLEDragOverEventHandler m_OLEDragOverDelegate;
		public _DLanvoTorViewEvents_OLEDragDropEventHandler m_OLEDragDropDelegate;
		public _DLanvoTorViewEvents_PieceStartEventHandler m_PieceStartDelegate;
		public _DLanvoTorViewEvents_PieceFinishEventHandler m_PieceFinishDelegate;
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
		public _DLanvoTorViewEvents_BeforeCellIndentMouseChange2EventHandler m_BeforeCellIndentMouseChange2Delegate;
		public _DLanvoTorViewEvents_PreBeforePieceProgressMouseChange2EventHandler m_PreBeforePieceProgressMouseChange2Delegate;
		public _DLanvoTorViewEvents_RequestTipText2EventHandler m_RequestTipText2Delegate;
		public _DLanvoTorViewEvents_BeforePieceProgressMouseChange2EventHandler m_BeforePieceProgressMouseChange2Delegate;
		public _DLanvoTorViewEvents_BeforePieceMoveMouseChange2EventHandler m_BeforePieceMoveMouseChange2Delegate;
		public _DLanvoTorViewEvents_BeforePieceDivideMouseChange2EventHandler m_BeforePieceDivideMouseChange2Delegate;
		public _DLanvoTorViewEvents_BeforePieceTimeMouseChange2EventHandler m_BeforePieceTimeMouseChange2Delegate;

		/// <summary>
		/// Starts at zero and is not read by any method here. Whatever connects this sink to the
		/// control stores its value here, so it must stay untouched between connecting and
		/// disconnecting.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Every forwarding method follows the same rule. It returns quietly when no handler is
		/// attached. Otherwise it calls the handlers on the caller's thread, and an exception from
		/// a handler goes back to the caller, so later handlers in the chain do not run.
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
		/// The ReturnInteger argument is handed over as the same object, not a copy. Whatever a
		/// handler sets on it is what the caller sees after the call.
		/// </summary>
		public void KeyDown(ReturnInteger a, short b)
		{
			if(m_KeyDownDelegate != null)
			{
				m_KeyDownDelegate(a, b);
				return;
			}
		}
		public void KeyPress(ReturnInteger a)
		{
			if(m_KeyPressDelegate != null)
			{
				m_KeyPressDelegate(a);
				return;
			}
		}
		public void KeyUp(ReturnInteger a, short b)
		{
			if(m_KeyUpDelegate != null)
			{
				m_KeyUpDelegate(a, b);
				return;
			}
		}
		public void MouseDown(short a, short b, int c, int d)
		{
			if(m_MouseDownDelegate != null)
			{
				m_MouseDownDelegate(a, b, c, d);
				return;
			}
		}
		public void MouseMove(short a, short b, int c, int d)
		{
			if(m_MouseMoveDelegate != null)
			{
				m_MouseMoveDelegate(a, b, c, d);
				return;
			}
		}
		public void MouseUp(short a, short b, int c, int d)
		{
			if(m_MouseUpDelegate != null)
			{
				m_MouseUpDelegate(a, b, c, d);
				return;
			}
		}
		/// <summary>
		/// The ref DataObject lets a handler replace the object the caller gets back. Keep the ref
		/// on both the method and the delegate call, or that replacement is lost.
		/// </summary>
		public void OLEStartDrag(ref DataObject a, ReturnLong b)
		{
			if(m_OLEStartDragDelegate != null)
			{
				m_OLEStartDragDelegate(ref a, b);
				return;
			}
		}
		public void OLEGiveFeedback(ReturnLong a, ReturnBoolean b)
		{
			if(m_OLEGiveFeedbackDelegate != null)
			{
				m_OLEGiveFeedbackDelegate(a, b);
				return;
			}
		}
		/// <summary>
		/// Both arguments are ref, so changes a handler makes to the data object or the short value
		/// are written back to the caller.
		/// </summary>
		public void OLESetData(ref DataObject a, ref short b)
		{
			if(m_OLESetDataDelegate != null)
			{
				m_OLESetDataDelegate(ref a, ref b);
				return;
			}
		}
		public void OLECompleteDrag(ReturnLong a)
		{
			if(m_OLECompleteDragDelegate != null)
			{
				m_OLECompleteDragDelegate(a);
				return;
			}
		}
		/// <summary>
		/// Six of these arguments are ref or Return wrappers, so a handler can change them and the
		/// caller sees the result. Only the final bool is passed in one direction. The argument
		/// order must match the delegate exactly, because several neighbours share a type and a
		/// swap would still compile.
		/// </summary>
		public void OLEDragOver(ref DataObject a, ReturnLong b, ref short c, ref short d, ref float e, ref float f, ReturnInteger g, bool h)
		{
			if(m_OLEDragOverDelegate != null)
			{
				m_OLEDragOverDelegate(ref a, b, ref c, ref d, ref e, ref f, g, h);
				return;
			}
		}
		/// <summary>
		/// Same write-back rule as OLEDragOver, but without the ReturnInteger argument. The order
		/// of the four ref arguments must be kept.
		/// </summary>
		public void OLEDragDrop(ref DataObject a, ReturnLong b, ref short c, ref short d, ref float e, ref float f, bool g)
		{
			if(m_OLEDragDropDelegate != null)
			{
				m_OLEDragDropDelegate(ref a, b, ref c, ref d, ref e, ref f, g);
				return;
			}
		}
		public void PieceStart(Piece a)
		{
			if(m_PieceStartDelegate != null)
			{
				m_PieceStartDelegate(a);
				return;
			}
		}
		public void PieceFinish(Piece a)
		{
			if(m_PieceFinishDelegate != null)
			{
				m_PieceFinishDelegate(a);
				return;
			}
		}
		/// <summary>
		/// A handler answers the caller through the ReturnBoolean it receives. This method adds no
		/// default of its own, so with no handler attached the wrapper is left as the caller passed
		/// it in.
		/// </summary>
		public void BeforeCellEdit(ReturnBoolean a)
		{
			if(m_BeforeCellEditDelegate != null)
			{
				m_BeforeCellEditDelegate(a);
				return;
			}
		}
		public void AfterCellEdit(ReturnBoolean a, ReturnVariant b)
		{
			if(m_AfterCellEditDelegate != null)
			{
				m_AfterCellEditDelegate(a, b);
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
		/// The DateTime and Item arguments go to the handler as given. Only the ReturnBoolean can
		/// carry a handler's answer back.
		/// </summary>
		public void BeforePieceAdd(ReturnBoolean a, DateTime b, Item c)
		{
			if(m_BeforePieceAddDelegate != null)
			{
				m_BeforePieceAddDelegate(a, b, c);
				return;
			}
		}
		/// <summary>
		/// The two ReturnDate wrappers are passed through unchanged, so values a handler places in
		/// them reach the caller along with the ReturnBoolean.
		/// </summary>
		public void AfterPieceAdd(ReturnBoolean a, ReturnDate b, ReturnDate c, Item d)
		{
			if(m_AfterPieceAddDelegate != null)
			{
				m_AfterPieceAddDelegate(a, b, c, d);
				return;
			}
		}
		public void BeforePieceTimeChange(ReturnBoolean a, short b)
		{
			if(m_BeforePieceTimeChangeDelegate != null)
			{
				m_BeforePieceTimeChangeDelegate(a, b);
				return;
			}
		}
		public void AfterPieceTimeChange(ReturnBoolean a, short b, ReturnDate c)
		{
			if(m_AfterPieceTimeChangeDelegate != null)
			{
				m_AfterPieceTimeChangeDelegate(a, b, c);
				return;
			}
		}
		/// <summary>
		/// Called with two Item arguments and one ReturnBoolean. The handler's result travels only
		/// through that wrapper, because the method itself returns void.
		/// </summary>
		public void Compare(ReturnBoolean a, Item b, Item c)
		{
			if(m_CompareDelegate != null)
			{
				m_CompareDelegate(a, b, c);
				return;
			}
		}
		/// <summary>
		/// Seven int values are passed straight on in the same order. Reordering them here or in
		/// the delegate would still compile, since all seven share one type.
		/// </summary>
		public void HeaderPrint(int a, int b, int c, int d, int e, int f, int g)
		{
			if(m_HeaderPrintDelegate != null)
			{
				m_HeaderPrintDelegate(a, b, c, d, e, f, g);
				return;
			}
		}
		public void FooterPrint(int a, int b, int c, int d, int e, int f, int g)
		{
			if(m_FooterPrintDelegate != null)
			{
				m_FooterPrintDelegate(a, b, c, d, e, f, g);
				return;
			}
		}
		public void BeforePieceMove(ReturnBoolean a)
		{
			if(m_BeforePieceMoveDelegate != null)
			{
				m_BeforePieceMoveDelegate(a);
				return;
			}
		}
		public void AfterPieceMove(ReturnBoolean a, int b)
		{
			if(m_AfterPieceMoveDelegate != null)
			{
				m_AfterPieceMoveDelegate(a, b);
				return;
			}
		}
		public void BeforeHorScroll(ReturnBoolean a, short b, ReturnDate c)
		{
			if(m_BeforeHorScrollDelegate != null)
			{
				m_BeforeHorScrollDelegate(a, b, c);
				return;
			}
		}
		public void AfterHorScroll(short a)
		{
			if(m_AfterHorScrollDelegate != null)
			{
				m_AfterHorScrollDelegate(a);
				return;
			}
		}
		public void BeforeVerScroll(ReturnBoolean a, short b, ReturnLong c)
		{
			if(m_BeforeVerScrollDelegate != null)
			{
				m_BeforeVerScrollDelegate(a, b, c);
				return;
			}
		}
		public void AfterVerScroll(short a)
		{
			if(m_AfterVerScrollDelegate != null)
			{
				m_AfterVerScrollDelegate(a);
				return;
			}
		}
		public void DragTipFormat(TivDragPattern a, DateTime b, DateTime c, int d, int e, ReturnString f)
		{
			if(m_DragTipFormatDelegate != null)
			{
				m_DragTipFormatDelegate(a, b, c, d, e, f);
				return;
			}
		}
		public void EndPrint(TivPrintMethod a, TivPrintResult b, TivPrintDetail c)
		{
			if(m_EndPrintDelegate != null)
			{
				m_EndPrintDelegate(a, b, c);
				return;
			}
		}
		/// <summary>
		/// The object argument is ref, so a value a handler assigns reaches the caller.
		/// RequestTipText2 delivers the same kind of event through a ReturnVariant wrapper instead
		/// of a ref.
		/// </summary>
		public void RequestTipText(HitTestResult a, ref object b)
		{
			if(m_RequestTipTextDelegate != null)
			{
				m_RequestTipTextDelegate(a, ref b);
				return;
			}
		}
		public void AfterWidthPerScaleChange(ReturnBoolean a, float b)
		{
			if(m_AfterWidthPerScaleChangeDelegate != null)
			{
				m_AfterWidthPerScaleChangeDelegate(a, b);
				return;
			}
		}
		public void AfterCellPaneWidthChange(ReturnBoolean a, float b)
		{
			if(m_AfterCellPaneWidthChangeDelegate != null)
			{
				m_AfterCellPaneWidthChangeDelegate(a, b);
				return;
			}
		}
		public void AfterColumnWidthChange(ReturnBoolean a, float b, ColumnHeader c)
		{
			if(m_AfterColumnWidthChangeDelegate != null)
			{
				m_AfterColumnWidthChangeDelegate(a, b, c);
				return;
			}
		}
		public void PieceMoveStart(ReturnBoolean a, Point b, Point c, Piece d)
		{
			if(m_PieceMoveStartDelegate != null)
			{
				m_PieceMoveStartDelegate(a, b, c, d);
				return;
			}
		}
		public void BeforeBalloonEdit(ReturnBoolean a)
		{
			if(m_BeforeBalloonEditDelegate != null)
			{
				m_BeforeBalloonEditDelegate(a);
				return;
			}
		}
		public void AfterBalloonEdit(ReturnBoolean a, ReturnVariant b)
		{
			if(m_AfterBalloonEditDelegate != null)
			{
				m_AfterBalloonEditDelegate(a, b);
				return;
			}
		}
		public void PiecePaneTrackingEnd(Point a, float b, float c)
		{
			if(m_PiecePaneTrackingEndDelegate != null)
			{
				m_PiecePaneTrackingEndDelegate(a, b, c);
				return;
			}
		}
		/// <summary>
		/// Both object arguments are ref and can be replaced by a handler. The int and the Piece
		/// are passed in one direction only.
		/// </summary>
		public void BeforePieceProgressMouseChange(ReturnBoolean a, bool b, ref object c, ref object d, Piece e, int f)
		{
			if(m_BeforePieceProgressMouseChangeDelegate != null)
			{
				m_BeforePieceProgressMouseChangeDelegate(a, b, ref c, ref d, e, f);
				return;
			}
		}
		public void AfterPieceProgressMouseChange(bool a, float b, Piece c, int d)
		{
			if(m_AfterPieceProgressMouseChangeDelegate != null)
			{
				m_AfterPieceProgressMouseChangeDelegate(a, b, c, d);
				return;
			}
		}
		/// <summary>
		/// The two int arguments are ref, so a handler can adjust them and the caller reads the
		/// adjusted values. BeforeCellIndentMouseChange2 passes the same positions as ReturnLong
		/// wrappers.
		/// </summary>
		public void BeforeCellIndentMouseChange(ReturnBoolean a, ref int b, ref int c, Cell d)
		{
			if(m_BeforeCellIndentMouseChangeDelegate != null)
			{
				m_BeforeCellIndentMouseChangeDelegate(a, ref b, ref c, d);
				return;
			}
		}
		public void AfterCellIndentMouseChange(int a, Cell b)
		{
			if(m_AfterCellIndentMouseChangeDelegate != null)
			{
				m_AfterCellIndentMouseChangeDelegate(a, b);
				return;
			}
		}
		/// <summary>
		/// Like the progress event, the two ref objects can be replaced by a handler.
		/// BeforePieceMoveMouseChange2 is a separate event that uses ReturnVariant wrappers.
		/// </summary>
		public void BeforePieceMoveMouseChange(ReturnBoolean a, ref object b, ref object c, Piece d)
		{
			if(m_BeforePieceMoveMouseChangeDelegate != null)
			{
				m_BeforePieceMoveMouseChangeDelegate(a, ref b, ref c, d);
				return;
			}
		}
		public void BeforePieceDivideMouseChange(ReturnBoolean a, ref object b, ref object c, Piece d)
		{
			if(m_BeforePieceDivideMouseChangeDelegate != null)
			{
				m_BeforePieceDivideMouseChangeDelegate(a, ref b, ref c, d);
				return;
			}
		}
		public void AfterPieceDivideMouseChange(DateTime a, DateTime b, DateTime c, Piece d)
		{
			if(m_AfterPieceDivideMouseChangeDelegate != null)
			{
				m_AfterPieceDivideMouseChangeDelegate(a, b, c, d);
				return;
			}
		}
		/// <summary>
		/// All three int arguments are ref, so a handler may change any of them. The leading bool
		/// is passed in one direction only.
		/// </summary>
		public void PreBeforePieceProgressMouseChange(bool a, ref int b, ref int c, ref int d)
		{
			if(m_PreBeforePieceProgressMouseChangeDelegate != null)
			{
				m_PreBeforePieceProgressMouseChangeDelegate(a, ref b, ref c, ref d);
				return;
			}
		}
		/// <summary>
		/// This is the only mouse-change event that also passes a TivTime. Its ref objects follow
		/// the same write-back rule as the neighbouring events.
		/// </summary>
		public void BeforePieceTimeMouseChange(ReturnBoolean a, ref object b, ref object c, Piece d, TivTime e)
		{
			if(m_BeforePieceTimeMouseChangeDelegate != null)
			{
				m_BeforePieceTimeMouseChangeDelegate(a, ref b, ref c, d, e);
				return;
			}
		}
		public void BeforePrintDialog(ReturnBoolean a, PrintDialogInfo b)
		{
			if(m_BeforePrintDialogDelegate != null)
			{
				m_BeforePrintDialogDelegate(a, b);
				return;
			}
		}
		public void AfterPrintDialog(ReturnBoolean a, PrintDialogInfo b)
		{
			if(m_AfterPrintDialogDelegate != null)
			{
				m_AfterPrintDialogDelegate(a, b);
				return;
			}
		}
		/// <summary>
		/// This and the methods after it with "2" in the name are separate events with their own
		/// delegate fields. A handler attached to one version never receives the other.
		/// </summary>
		public void BeforeCellIndentMouseChange2(ReturnBoolean a, ReturnLong b, ReturnLong c, Cell d)
		{
			if(m_BeforeCellIndentMouseChange2Delegate != null)
			{
				m_BeforeCellIndentMouseChange2Delegate(a, b, c, d);
				return;
			}
		}
		public void PreBeforePieceProgressMouseChange2(bool a, ReturnLong b, ReturnLong c, ReturnLong d)
		{
			if(m_PreBeforePieceProgressMouseChange2Delegate != null)
			{
				m_PreBeforePieceProgressMouseChange2Delegate(a, b, c, d);
				return;
			}
		}
		public void RequestTipText2(HitTestResult a, ReturnVariant b)
		{
			if(m_RequestTipText2Delegate != null)
			{
				m_RequestTipText2Delegate(a, b);
				return;
			}
		}
		/// <summary>
		/// Return wrappers stand in for the ref objects of BeforePieceProgressMouseChange. A
		/// handler writes its values into the wrappers rather than assigning to the arguments.
		/// </summary>
		public void BeforePieceProgressMouseChange2(ReturnBoolean a, bool b, ReturnVariant c, ReturnVariant d, Piece e, int f)
		{
			if(m_BeforePieceProgressMouseChange2Delegate != null)
			{
				m_BeforePieceProgressMouseChange2Delegate(a, b, c, d, e, f);
				return;
			}
		}
		public void BeforePieceMoveMouseChange2(ReturnBoolean a, ReturnVariant b, ReturnVariant c, Piece d)
		{
			if(m_BeforePieceMoveMouseChange2Delegate != null)
			{
				m_BeforePieceMoveMouseChange2Delegate(a, b, c, d);
				return;
			}
		}
		public void BeforePieceDivideMouseChange2(ReturnBoolean a, ReturnVariant b, ReturnVariant c, Piece d)
		{
			if(m_BeforePieceDivideMouseChange2Delegate != null)
			{
				m_BeforePieceDivideMouseChange2Delegate(a, b, c, d);
				return;
			}
		}
		public void BeforePieceTimeMouseChange2(ReturnBoolean a, ReturnVariant b, ReturnVariant c, Piece d, TivTime e)
		{
			if(m_BeforePieceTimeMouseChange2Delegate != null)
			{
				m_BeforePieceTimeMouseChange2Delegate(a, b, c, d, e);
				return;
			}
		}
		
		/// <summary>
		/// Internal, so only code in this assembly can create the sink. Every field is set to its
		/// default value here, so a new sink starts with no handlers and a zero cookie.
		/// </summary>
		internal _DLanvoTorViewEvents_SinkHelper()
		{
			m_dwCookie = 0;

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
