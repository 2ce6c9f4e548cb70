/*
 * Defines paired handler delegates and event classes for a view's key, mouse, drag and drop,
 * piece, cell, scroll, print, tip and width events. Each delegate takes a sender object and one
 * event object and returns void, so a handler can only answer by writing into the event object's
 * fields or into objects those fields reference. Each event class is a plain holder. Its
 * constructor copies its arguments, in order, into public fields of the same names, with no checks
 * and no defaults. Because the fields stay public and writable, code that raises an event can
 * build the object, invoke the delegate and then read the fields back to see what handlers
 * changed.
 */
using System;

namespace AxGarleVia
{
	/// <summary>
	/// A multicast delegate runs its handlers in turn on the same event object. A later handler
	/// therefore sees any field an earlier handler reassigned, and the raiser sees only the state
	/// left after the last one.
	/// </summary>
	public delegate void _DLanvoTorViewEvents_KeyDownEventHandler(object sender, _DLanvoTorViewEvents_KeyDownEvent e);

	/// <summary>
	/// keyCode is a GarleVia.ReturnInteger reference, so handlers reach the same object the raiser
	/// passed in. shift is a short copied by value, so assigning it changes only this event
	/// object's field.
	/// </summary>
	public class _DLanvoTorViewEvents_KeyDownEvent
	{
		public GarleVia.ReturnInteger keyCode;
		public short shift;

		/// <summary>
		/// Stores both arguments exactly as given. A null keyCode stays null, so a handler that
		/// dereferences it without a check throws NullReferenceException.
		/// </summary>
		public _DLanvoTorViewEvents_KeyDownEvent(GarleVia.ReturnInteger keyCode, short shift)
		{
			this.keyCode = keyCode;
			this.shift = shift;
		}
	}

	public delegate void _DLanvoTorViewEvents_KeyPressEventHandler(object sender, _DLanvoTorViewEvents_KeyPressEvent e);

	/// <summary>
	/// Carries only keyAscii and has no shift field, unlike the key-down and key-up events around
	/// it.
	/// </summary>
	public class _DLanvoTorViewEvents_KeyPressEvent
	{
		public GarleVia.ReturnInteger keyAscii;

		public _DLanvoTorViewEvents_KeyPressEvent(GarleVia.ReturnInteger keyAscii)
		{
			this.keyAscii = keyAscii;
		}
	}

	public delegate void _DLanvoTorViewEvents_KeyUpEventHandler(object sender, _DLanvoTorViewEvents_KeyUpEvent e);

	/// <summary>
	/// Has the same fields in the same order as the key-down event but is a separate type. A
	/// handler method written for one of the two delegates does not match the other delegate's
	/// signature.
	/// </summary>
	public class _DLanvoTorViewEvents_KeyUpEvent
	{
		public GarleVia.ReturnInteger keyCode;
		public short shift;

		public _DLanvoTorViewEvents_KeyUpEvent(GarleVia.ReturnInteger keyCode, short shift)
		{
			this.keyCode = keyCode;
			this.shift = shift;
		}
	}

	public delegate void _DLanvoTorViewEvents_MouseDownEventHandler(object sender, _DLanvoTorViewEvents_MouseDownEvent e);

	/// <summary>
	/// button and shift are shorts and x and y are ints, all value types copied in. A handler that
	/// reassigns them changes only this object. No range check is made, so negative or out-of-view
	/// coordinates pass through unchanged.
	/// </summary>
	public class _DLanvoTorViewEvents_MouseDownEvent
	{
		public short button;
		public short shift;
		public int x;
		public int y;

		/// <summary>
		/// Parameters bind by position. The two shorts and the two ints can each be swapped by a
		/// caller without a compile error, for example passing (shift, button, y, x), and the
		/// values then land in the wrong fields.
		/// </summary>
		public _DLanvoTorViewEvents_MouseDownEvent(short button, short shift, int x, int y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	public delegate void _DLanvoTorViewEvents_MouseMoveEventHandler(object sender, _DLanvoTorViewEvents_MouseMoveEvent e);

	/// <summary>
	/// Same shape as the mouse-down event: two shorts, then integer x and y. It is still a distinct
	/// type, so the move, down and up delegates cannot share a handler method.
	/// </summary>
	public class _DLanvoTorViewEvents_MouseMoveEvent
	{
		public short button;
		public short shift;
		public int x;
		public int y;

		public _DLanvoTorViewEvents_MouseMoveEvent(short button, short shift, int x, int y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	public delegate void _DLanvoTorViewEvents_MouseUpEventHandler(object sender, _DLanvoTorViewEvents_MouseUpEvent e);

	/// <summary>
	/// Same shape as the mouse-down and mouse-move events, with integer coordinates and no range
	/// checks.
	/// </summary>
	public class _DLanvoTorViewEvents_MouseUpEvent
	{
		public short button;
		public short shift;
		public int x;
		public int y;

		public _DLanvoTorViewEvents_MouseUpEvent(short button, short shift, int x, int y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	public delegate void _DLanvoTorViewEvents_OLEStartDragEventHandler(object sender, _DLanvoTorViewEvents_OLEStartDragEvent e);

	/// <summary>
	/// Pairs the data object with allowedEffects, both references stored as given. Changing those
	/// objects through their own members affects what the raiser holds. Reassigning either field
	/// only replaces this event object's reference.
	/// </summary>
	public class _DLanvoTorViewEvents_OLEStartDragEvent
	{
		public GarleVia.DataObject data;
		public GarleVia.ReturnLong allowedEffects;

		public _DLanvoTorViewEvents_OLEStartDragEvent(GarleVia.DataObject data, GarleVia.ReturnLong allowedEffects)
		{
			this.data = data;
			this.allowedEffects = allowedEffects;
		}
	}

	public delegate void _DLanvoTorViewEvents_OLEGiveFeedbackEventHandler(object sender, _DLanvoTorViewEvents_OLEGiveFeedbackEvent e);

	/// <summary>
	/// Holds effect and defaultCursors as references and no coordinates. Any answer a handler gives
	/// has to travel through these two objects or through reassigned fields that the raiser reads
	/// back.
	/// </summary>
	public class _DLanvoTorViewEvents_OLEGiveFeedbackEvent
	{
		public GarleVia.ReturnLong effect;
		public GarleVia.ReturnBoolean defaultCursors;

		public _DLanvoTorViewEvents_OLEGiveFeedbackEvent(GarleVia.ReturnLong effect, GarleVia.ReturnBoolean defaultCursors)
		{
			this.effect = effect;
			this.defaultCursors = defaultCursors;
		}
	}

	public delegate void _DLanvoTorViewEvents_OLESetDataEventHandler(object sender, _DLanvoTorViewEvents_OLESetDataEvent e);

	/// <summary>
	/// dataFormat is a short copied by value, while data is a shared reference, so only data can
	/// carry changes back through the object itself.
	/// </summary>
	public class _DLanvoTorViewEvents_OLESetDataEvent
	{
		public GarleVia.DataObject data;
		public short dataFormat;

		public _DLanvoTorViewEvents_OLESetDataEvent(GarleVia.DataObject data, short dataFormat)
		{
			this.data = data;
			this.dataFormat = dataFormat;
		}
	}

	public delegate void _DLanvoTorViewEvents_OLECompleteDragEventHandler(object sender, _DLanvoTorViewEvents_OLECompleteDragEvent e);

	/// <summary>
	/// Carries a single effect reference and no data object or position.
	/// </summary>
	public class _DLanvoTorViewEvents_OLECompleteDragEvent
	{
		public GarleVia.ReturnLong effect;

		public _DLanvoTorViewEvents_OLECompleteDragEvent(GarleVia.ReturnLong effect)
		{
			this.effect = effect;
		}
	}

	public delegate void _DLanvoTorViewEvents_OLEDragOverEventHandler(object sender, _DLanvoTorViewEvents_OLEDragOverEvent e);

	/// <summary>
	/// Unlike the mouse events, x and y here are floats, so fractional positions such as 12.5 are
	/// kept rather than truncated. state and localDragDrop are extra fields that the drop event
	/// mostly lacks.
	/// </summary>
	public class _DLanvoTorViewEvents_OLEDragOverEvent
	{
		public GarleVia.DataObject data;
		public GarleVia.ReturnLong effect;
		public short button;
		public short shift;
		public float x;
		public float y;
		public GarleVia.ReturnInteger state;
		public bool localDragDrop;

		/// <summary>
		/// Eight positional parameters: button and shift are both shorts and x and y are both
		/// floats. Swapping either pair compiles and silently stores values in the wrong fields.
		/// </summary>
		public _DLanvoTorViewEvents_OLEDragOverEvent(GarleVia.DataObject data, GarleVia.ReturnLong effect, short button, short shift, float x, float y, GarleVia.ReturnInteger state, bool localDragDrop)
		{
			this.data = data;
			this.effect = effect;
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
			this.state = state;
			this.localDragDrop = localDragDrop;
		}
	}

	public delegate void _DLanvoTorViewEvents_OLEDragDropEventHandler(object sender, _DLanvoTorViewEvents_OLEDragDropEvent e);

	/// <summary>
	/// Has the drag-over fields except state. Position again uses float x and y, and localDragDrop
	/// is a plain bool copied by value.
	/// </summary>
	public class _DLanvoTorViewEvents_OLEDragDropEvent
	{
		public GarleVia.DataObject data;
		public GarleVia.ReturnLong effect;
		public short button;
		public short shift;
		public float x;
		public float y;
		public bool localDragDrop;

		/// <summary>
		/// Same positional-swap risk as the drag-over constructor for the short pair and the float
		/// pair.
		/// </summary>
		public _DLanvoTorViewEvents_OLEDragDropEvent(GarleVia.DataObject data, GarleVia.ReturnLong effect, short button, short shift, float x, float y, bool localDragDrop)
		{
			this.data = data;
			this.effect = effect;
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
			this.localDragDrop = localDragDrop;
		}
	}

	public delegate void _DLanvoTorViewEvents_PieceStartEventHandler(object sender, _DLanvoTorViewEvents_PieceStartEvent e);

	/// <summary>
	/// Carries just the piece reference. A null piece is stored as is and is not rejected here.
	/// </summary>
	public class _DLanvoTorViewEvents_PieceStartEvent
	{
		public GarleVia.Piece piece;

		public _DLanvoTorViewEvents_PieceStartEvent(GarleVia.Piece piece)
		{
			this.piece = piece;
		}
	}

	public delegate void _DLanvoTorViewEvents_PieceFinishEventHandler(object sender, _DLanvoTorViewEvents_PieceFinishEvent e);

	/// <summary>
	/// Identical in shape to the piece-start event but a separate type, so the two delegates need
	/// separate handler methods.
	/// </summary>
	public class _DLanvoTorViewEvents_PieceFinishEvent
	{
		public GarleVia.Piece piece;

		public _DLanvoTorViewEvents_PieceFinishEvent(GarleVia.Piece piece)
		{
			this.piece = piece;
		}
	}

	public delegate void _DLanvoTorViewEvents_BeforeCellEditEventHandler(object sender, _DLanvoTorViewEvents_BeforeCellEditEvent e);

	/// <summary>
	/// The only field is cancel, a GarleVia.ReturnBoolean reference shared with whoever built the
	/// event.
	/// </summary>
	public class _DLanvoTorViewEvents_BeforeCellEditEvent
	{
		public GarleVia.ReturnBoolean cancel;

		public _DLanvoTorViewEvents_BeforeCellEditEvent(GarleVia.ReturnBoolean cancel)
		{
			this.cancel = cancel;
		}
	}

	public delegate void _DLanvoTorViewEvents_AfterCellEditEventHandler(object sender, _DLanvoTorViewEvents_AfterCellEditEvent e);

	/// <summary>
	/// Adds newValue beside cancel. Both are references, so a handler can act on the same objects
	/// the raiser will inspect after invocation.
	/// </summary>
	public class _DLanvoTorViewEvents_AfterCellEditEvent
	{
		public GarleVia.ReturnBoolean cancel;
		public GarleVia.ReturnVariant newValue;

		public _DLanvoTorViewEvents_AfterCellEditEvent(GarleVia.ReturnBoolean cancel, GarleVia.ReturnVariant newValue)
		{
			this.cancel = cancel;
			this.newValue = newValue;
		}
	}

	public delegate void _DLanvoTorViewEvents_BeforePieceAddEventHandler(object sender, _DLanvoTorViewEvents_BeforePieceAddEvent e);

	/// <summary>
	/// time is a DateTime value copied into the field, so assigning it in a handler does not change
	/// the raiser's own variable. Only cancel and item refer to objects the raiser may also hold.
	/// </summary>
	public class _DLanvoTorViewEvents_BeforePieceAddEvent
	{
		public GarleVia.ReturnBoolean cancel;
		public DateTime time;
		public GarleVia.Item item;

		public _DLanvoTorViewEvents_BeforePieceAddEvent(GarleVia.ReturnBoolean cancel, DateTime time, GarleVia.Item item)
		{
			this.cancel = cancel;
			this.time = time;
			this.item = item;
		}
	}

	public delegate void _DLanvoTorViewEvents_AfterPieceAddEventHandler(object sender, _DLanvoTorViewEvents_AfterPieceAddEvent e);

	/// <summary>
	/// Unlike the before-add event, start and finish are GarleVia.ReturnDate references rather than
	/// DateTime values. No check is made that start precedes finish.
	/// </summary>
	public class _DLanvoTorViewEvents_AfterPieceAddEvent
	{
		public GarleVia.ReturnBoolean cancel;
		public GarleVia.ReturnDate start;
		public GarleVia.ReturnDate finish;
		public GarleVia.Item item;

		public _DLanvoTorViewEvents_AfterPieceAddEvent(GarleVia.ReturnBoolean cancel, GarleVia.ReturnDate start, GarleVia.ReturnDate finish, GarleVia.Item item)
		{
			this.cancel = cancel;
			this.start = start;
			this.finish = finish;
			this.item = item;
		}
	}

	public delegate void _DLanvoTorViewEvents_BeforePieceTimeChangeEventHandler(object sender, _DLanvoTorViewEvents_BeforePieceTimeChangeEvent e);

	/// <summary>
	/// which is a short copied by value. The constructor accepts any short, including negative
	/// numbers.
	/// </summary>
	public class _DLanvoTorViewEvents_BeforePieceTimeChangeEvent
	{
		public GarleVia.ReturnBoolean cancel;
		public short which;

		public _DLanvoTorViewEvents_BeforePieceTimeChangeEvent(GarleVia.ReturnBoolean cancel, short which)
		{
			this.cancel = cancel;
			this.which = which;
		}
	}

	public delegate void _DLanvoTorViewEvents_AfterPieceTimeChangeEventHandler(object sender, _DLanvoTorViewEvents_AfterPieceTimeChangeEvent e);

	/// <summary>
	/// Extends the before-change shape with a time field of type GarleVia.ReturnDate, kept as a
	/// reference.
	/// </summary>
	public class _DLanvoTorViewEvents_AfterPieceTimeChangeEvent
	{
		public GarleVia.ReturnBoolean cancel;
		public short which;
		public GarleVia.ReturnDate time;

		public _DLanvoTorViewEvents_AfterPieceTimeChangeEvent(GarleVia.ReturnBoolean cancel, short which, GarleVia.ReturnDate time)
		{
			this.cancel = cancel;
			this.which = which;
			this.time = time;
		}
	}

	public delegate void _DLanvoTorViewEvents_CompareEventHandler(object sender, _DLanvoTorViewEvents_CompareEvent e);

	/// <summary>
	/// Holds the two items being compared and a swap reference. leftItem and rightItem may be the
	/// same object or null, and the constructor accepts either case.
	/// </summary>
	public class _DLanvoTorViewEvents_CompareEvent
	{
		public GarleVia.ReturnBoolean swap;
		public GarleVia.Item leftItem;
		public GarleVia.Item rightItem;

		public _DLanvoTorViewEvents_CompareEvent(GarleVia.ReturnBoolean swap, GarleVia.Item leftItem, GarleVia.Item rightItem)
		{
			this.swap = swap;
			this.leftItem = leftItem;
			this.rightItem = rightItem;
		}
	}

	public delegate void _DLanvoTorViewEvents_HeaderPrintEventHandler(object sender, _DLanvoTorViewEvents_HeaderPrintEvent e);

	/// <summary>
	/// Seven int fields copied by value. No check is made that left is at most right, that top is
	/// at most bottom, or that curPage is within numPages; for example, curPage 3 with numPages 2
	/// is stored as is.
	/// </summary>
	public class _DLanvoTorViewEvents_HeaderPrintEvent
	{
		public int hdc;
		public int left;
		public int top;
		public int right;
		public int bottom;
		public int curPage;
		public int numPages;

		/// <summary>
		/// All seven parameters are ints, so any reordering by a caller, such as passing right
		/// before left, compiles and misplaces the values.
		/// </summary>
		public _DLanvoTorViewEvents_HeaderPrintEvent(int hdc, int left, int top, int right, int bottom, int curPage, int numPages)
		{
			this.hdc = hdc;
			this.left = left;
			this.top = top;
			this.right = right;
			this.bottom = bottom;
			this.curPage = curPage;
			this.numPages = numPages;
		}
	}

	public delegate void _DLanvoTorViewEvents_FooterPrintEventHandler(object sender, _DLanvoTorViewEvents_FooterPrintEvent e);

	/// <summary>
	/// Same fields and order as the header-print event but a distinct type. The same lack of bounds
	/// checks applies.
	/// </summary>
	public class _DLanvoTorViewEvents_FooterPrintEvent
	{
		public int hdc;
		public int left;
		public int top;
		public int right;
		public int bottom;
		public int curPage;
		public int numPages;

		/// <summary>
		/// Same all-int positional binding as the header-print constructor, with the same risk of
		/// silent reordering.
		/// </summary>
		public _DLanvoTorViewEvents_FooterPrintEvent(int hdc, int left, int top, int right, int bottom, int curPage, int numPages)
		{
			this.hdc = hdc;
			this.left = left;
			this.top = top;
			this.right = right;
			this.bottom = bottom;
			this.curPage = curPage;
			this.numPages = numPages;
		}
	}

	public delegate void _DLanvoTorViewEvents_BeforePieceMoveEventHandler(object sender, _DLanvoTorViewEvents_BeforePieceMoveEvent e);

	/// <summary>
	/// Holds only cancel and no piece or time information.
	/// </summary>
	public class _DLanvoTorViewEvents_BeforePieceMoveEvent
	{
		public GarleVia.ReturnBoolean cancel;

		public _DLanvoTorViewEvents_BeforePieceMoveEvent(GarleVia.ReturnBoolean cancel)
		{
			this.cancel = cancel;
		}
	}

	public delegate void _DLanvoTorViewEvents_AfterPieceMoveEventHandler(object sender, _DLanvoTorViewEvents_AfterPieceMoveEvent e);

	/// <summary>
	/// minutes is an int copied by value. Negative values are accepted, because the constructor
	/// does no range check.
	/// </summary>
	public class _DLanvoTorViewEvents_AfterPieceMoveEvent
	{
		public GarleVia.ReturnBoolean cancel;
		public int minutes;

		public _DLanvoTorViewEvents_AfterPieceMoveEvent(GarleVia.ReturnBoolean cancel, int minutes)
		{
			this.cancel = cancel;
			this.minutes = minutes;
		}
	}

	public delegate void _DLanvoTorViewEvents_BeforeHorScrollEventHandler(object sender, _DLanvoTorViewEvents_BeforeHorScrollEvent e);

	/// <summary>
	/// horScroll is a short value, while newViewTopTime is a GarleVia.ReturnDate reference, so only
	/// the latter is a shared object.
	/// </summary>
	public class _DLanvoTorViewEvents_BeforeHorScrollEvent
	{
		public GarleVia.ReturnBoolean cancel;
		public short horScroll;
		public GarleVia.ReturnDate newViewTopTime;

		public _DLanvoTorViewEvents_BeforeHorScrollEvent(GarleVia.ReturnBoolean cancel, short horScroll, GarleVia.ReturnDate newViewTopTime)
		{
			this.cancel = cancel;
			this.horScroll = horScroll;
			this.newViewTopTime = newViewTopTime;
		}
	}

	public delegate void _DLanvoTorViewEvents_AfterHorScrollEventHandler(object sender, _DLanvoTorViewEvents_AfterHorScrollEvent e);

	/// <summary>
	/// Has no cancel field, only the short horScroll value.
	/// </summary>
	public class _DLanvoTorViewEvents_AfterHorScrollEvent
	{
		public short horScroll;

		public _DLanvoTorViewEvents_AfterHorScrollEvent(short horScroll)
		{
			this.horScroll = horScroll;
		}
	}

	public delegate void _DLanvoTorViewEvents_BeforeVerScrollEventHandler(object sender, _DLanvoTorViewEvents_BeforeVerScrollEvent e);

	/// <summary>
	/// Mirrors the horizontal before-scroll event, except that the target is newViewTopItem of type
	/// GarleVia.ReturnLong instead of a date.
	/// </summary>
	public class _DLanvoTorViewEvents_BeforeVerScrollEvent
	{
		public GarleVia.ReturnBoolean cancel;
		public short verScroll;
		public GarleVia.ReturnLong newViewTopItem;

		public _DLanvoTorViewEvents_BeforeVerScrollEvent(GarleVia.ReturnBoolean cancel, short verScroll, GarleVia.ReturnLong newViewTopItem)
		{
			this.cancel = cancel;
			this.verScroll = verScroll;
			this.newViewTopItem = newViewTopItem;
		}
	}

	public delegate void _DLanvoTorViewEvents_AfterVerScrollEventHandler(object sender, _DLanvoTorViewEvents_AfterVerScrollEvent e);

	/// <summary>
	/// Has no cancel field, only the short verScroll value.
	/// </summary>
	public class _DLanvoTorViewEvents_AfterVerScrollEvent
	{
		public short verScroll;

		public _DLanvoTorViewEvents_AfterVerScrollEvent(short verScroll)
		{
			this.verScroll = verScroll;
		}
	}

	public delegate void _DLanvoTorViewEvents_DragTipFormatEventHandler(object sender, _DLanvoTorViewEvents_DragTipFormatEvent e);

	/// <summary>
	/// startTime and finishTime are DateTime values and startIndex and finishIndex are ints, all
	/// copied. tip is the one string-like reference, a GarleVia.ReturnString. No ordering between
	/// start and finish is enforced.
	/// </summary>
	public class _DLanvoTorViewEvents_DragTipFormatEvent
	{
		public GarleVia.TivDragPattern dragPattern;
		public DateTime startTime;
		public DateTime finishTime;
		public int startIndex;
		public int finishIndex;
		public GarleVia.ReturnString tip;

		/// <summary>
		/// startTime and finishTime share a type, as do startIndex and finishIndex, so a swapped
		/// argument pair compiles unnoticed.
		/// </summary>
		public _DLanvoTorViewEvents_DragTipFormatEvent(GarleVia.TivDragPattern dragPattern, DateTime startTime, DateTime finishTime, int startIndex, int finishIndex, GarleVia.ReturnString tip)
		{
			this.dragPattern = dragPattern;
			this.startTime = startTime;
			this.finishTime = finishTime;
			this.startIndex = startIndex;
			this.finishIndex = finishIndex;
			this.tip = tip;
		}
	}

	public delegate void _DLanvoTorViewEvents_EndPrintEventHandler(object sender, _DLanvoTorViewEvents_EndPrintEvent e);

	/// <summary>
	/// Holds three GarleVia-typed values and no cancel field.
	/// </summary>
	public class _DLanvoTorViewEvents_EndPrintEvent
	{
		public GarleVia.TivPrintMethod printMethod;
		public GarleVia.TivPrintResult printResult;
		public GarleVia.TivPrintDetail printDetail;

		public _DLanvoTorViewEvents_EndPrintEvent(GarleVia.TivPrintMethod printMethod, GarleVia.TivPrintResult printResult, GarleVia.TivPrintDetail printDetail)
		{
			this.printMethod = printMethod;
			this.printResult = printResult;
			this.printDetail = printDetail;
		}
	}

	public delegate void _DLanvoTorViewEvents_RequestTipTextEventHandler(object sender, _DLanvoTorViewEvents_RequestTipTextEvent e);

	/// <summary>
	/// tipText is a plain object. Assigning a new string to it in a handler replaces only this
	/// event object's field, so a raiser must read e.tipText afterwards to see it. Compare the
	/// second variant, whose tipText is a GarleVia.ReturnVariant.
	/// </summary>
	public class _DLanvoTorViewEvents_RequestTipTextEvent
	{
		public GarleVia.HitTestResult result;
		public object tipText;

		public _DLanvoTorViewEvents_RequestTipTextEvent(GarleVia.HitTestResult result, object tipText)
		{
			this.result = result;
			this.tipText = tipText;
		}
	}

	public delegate void _DLanvoTorViewEvents_AfterWidthPerScaleChangeEventHandler(object sender, _DLanvoTorViewEvents_AfterWidthPerScaleChangeEvent e);

	/// <summary>
	/// width is a float copied by value and is not checked for zero or negative values.
	/// </summary>
	public class _DLanvoTorViewEvents_AfterWidthPerScaleChangeEvent
	{
		public GarleVia.ReturnBoolean cancel;
		public float width;

		public _DLanvoTorViewEvents_AfterWidthPerScaleChangeEvent(GarleVia.ReturnBoolean cancel, float width)
		{
			this.cancel = cancel;
			this.width = width;
		}
	}

	public delegate void _DLanvoTorViewEvents_AfterCellPaneWidthChangeEventHandler(object sender, _DLanvoTorViewEvents_AfterCellPaneWidthChangeEvent e);

	/// <summary>
	/// Same fields as the width-per-scale event, a cancel reference plus a float width, but a
	/// separate type.
	/// </summary>
	public class _DLanvoTorViewEvents_AfterCellPaneWidthChangeEvent
	{
		public GarleVia.ReturnBoolean cancel;
		public float width;

		public _DLanvoTorViewEvents_AfterCellPaneWidthChangeEvent(GarleVia.ReturnBoolean cancel, float width)
		{
			this.cancel = cancel;
			this.width = width;
		}
	}

	public delegate void _DLanvoTorViewEvents_AfterColumnWidthChangeEventHandler(object sender, _DLanvoTorViewEvents_AfterColumnWidthChangeEvent e);

	/// <summary>
	/// Adds the columnHeader reference to the cancel-and-width pair, and it may be null.
	/// </summary>
	public class _DLanvoTorViewEvents_AfterColumnWidthChangeEvent
	{
		public GarleVia.ReturnBoolean cancel;
		public float width;
		public GarleVia.ColumnHeader columnHeader;

		public _DLanvoTorViewEvents_AfterColumnWidthChangeEvent(GarleVia.ReturnBoolean cancel, float width, GarleVia.ColumnHeader columnHeader)
		{
			this.cancel = cancel;
			this.width = width;
			this.columnHeader = columnHeader;
		}
	}

	public delegate void _DLanvoTorViewEvents_PieceMoveStartEventHandler(object sender, _DLanvoTorViewEvents_PieceMoveStartEvent e);

	/// <summary>
	/// startPoint and currentPoint are GarleVia.Point fields stored as given, and the same instance
	/// may be passed for both. piece identifies what is being moved.
	/// </summary>
	public class _DLanvoTorViewEvents_PieceMoveStartEvent
	{
		public GarleVia.ReturnBoolean cancel;
		public GarleVia.Point startPoint;
		public GarleVia.Point currentPoint;
		public GarleVia.Piece piece;

		public _DLanvoTorViewEvents_PieceMoveStartEvent(GarleVia.ReturnBoolean cancel, GarleVia.Point startPoint, GarleVia.Point currentPoint, GarleVia.Piece piece)
		{
			this.cancel = cancel;
			this.startPoint = startPoint;
			this.currentPoint = currentPoint;
			this.piece = piece;
		}
	}

	public delegate void _DLanvoTorViewEvents_BeforeBalloonEditEventHandler(object sender, _DLanvoTorViewEvents_BeforeBalloonEditEvent e);

	/// <summary>
	/// Same single-cancel shape as the before-cell-edit event.
	/// </summary>
	public class _DLanvoTorViewEvents_BeforeBalloonEditEvent
	{
		public GarleVia.ReturnBoolean cancel;

		public _DLanvoTorViewEvents_BeforeBalloonEditEvent(GarleVia.ReturnBoolean cancel)
		{
			this.cancel = cancel;
		}
	}

	public delegate void _DLanvoTorViewEvents_AfterBalloonEditEventHandler(object sender, _DLanvoTorViewEvents_AfterBalloonEditEvent e);

	/// <summary>
	/// Same shape as the after-cell-edit event: cancel plus a newValue reference.
	/// </summary>
	public class _DLanvoTorViewEvents_AfterBalloonEditEvent
	{
		public GarleVia.ReturnBoolean cancel;
		public GarleVia.ReturnVariant newValue;

		public _DLanvoTorViewEvents_AfterBalloonEditEvent(GarleVia.ReturnBoolean cancel, GarleVia.ReturnVariant newValue)
		{
			this.cancel = cancel;
			this.newValue = newValue;
		}
	}

	public delegate void _DLanvoTorViewEvents_PiecePaneTrackingEndEventHandler(object sender, _DLanvoTorViewEvents_PiecePaneTrackingEndEvent e);

	/// <summary>
	/// topLeft is stored with float width and height. No check rejects zero or negative sizes.
	/// </summary>
	public class _DLanvoTorViewEvents_PiecePaneTrackingEndEvent
	{
		public GarleVia.Point topLeft;
		public float width;
		public float height;

		public _DLanvoTorViewEvents_PiecePaneTrackingEndEvent(GarleVia.Point topLeft, float width, float height)
		{
			this.topLeft = topLeft;
			this.width = width;
			this.height = height;
		}
	}

	public delegate void _DLanvoTorViewEvents_BeforePieceProgressMouseChangeEventHandler(object sender, _DLanvoTorViewEvents_BeforePieceProgressMouseChangeEvent e);

	/// <summary>
	/// minPercent and maxPercent are plain objects, so their runtime type is not fixed here.
	/// Reassigning them replaces only this object's references; the second variant uses
	/// GarleVia.ReturnVariant for these fields.
	/// </summary>
	public class _DLanvoTorViewEvents_BeforePieceProgressMouseChangeEvent
	{
		public GarleVia.ReturnBoolean cancel;
		/// <summary>
		/// from is a contextual keyword only in query expressions, so it is legal as a field name
		/// here.
		/// </summary>
		public bool from;
		public object minPercent;
		public object maxPercent;
		public GarleVia.Piece piece;
		public int progressIndex;

		public _DLanvoTorViewEvents_BeforePieceProgressMouseChangeEvent(GarleVia.ReturnBoolean cancel, bool from, object minPercent, object maxPercent, GarleVia.Piece piece, int progressIndex)
		{
			this.cancel = cancel;
			this.from = from;
			this.minPercent = minPercent;
			this.maxPercent = maxPercent;
			this.piece = piece;
			this.progressIndex = progressIndex;
		}
	}

	public delegate void _DLanvoTorViewEvents_AfterPieceProgressMouseChangeEventHandler(object sender, _DLanvoTorViewEvents_AfterPieceProgressMouseChangeEvent e);

	/// <summary>
	/// Has no cancel field. newPercent is a float that is not checked against any minimum or
	/// maximum.
	/// </summary>
	public class _DLanvoTorViewEvents_AfterPieceProgressMouseChangeEvent
	{
		public bool from;
		public float newPercent;
		public GarleVia.Piece piece;
		public int progressIndex;

		public _DLanvoTorViewEvents_AfterPieceProgressMouseChangeEvent(bool from, float newPercent, GarleVia.Piece piece, int progressIndex)
		{
			this.from = from;
			this.newPercent = newPercent;
			this.piece = piece;
			this.progressIndex = progressIndex;
		}
	}

	public delegate void _DLanvoTorViewEvents_BeforeCellIndentMouseChangeEventHandler(object sender, _DLanvoTorViewEvents_BeforeCellIndentMouseChangeEvent e);

	/// <summary>
	/// minIndentLevel and maxIndentLevel are ints copied by value, and min is not checked against
	/// max. A handler that changes them alters only this event object, unlike the second variant,
	/// whose bounds are GarleVia.ReturnLong references.
	/// </summary>
	public class _DLanvoTorViewEvents_BeforeCellIndentMouseChangeEvent
	{
		public GarleVia.ReturnBoolean cancel;
		public int minIndentLevel;
		public int maxIndentLevel;
		public GarleVia.Cell cell;

		public _DLanvoTorViewEvents_BeforeCellIndentMouseChangeEvent(GarleVia.ReturnBoolean cancel, int minIndentLevel, int maxIndentLevel, GarleVia.Cell cell)
		{
			this.cancel = cancel;
			this.minIndentLevel = minIndentLevel;
			this.maxIndentLevel = maxIndentLevel;
			this.cell = cell;
		}
	}

	public delegate void _DLanvoTorViewEvents_AfterCellIndentMouseChangeEventHandler(object sender, _DLanvoTorViewEvents_AfterCellIndentMouseChangeEvent e);

	/// <summary>
	/// Has no cancel field. newIndentLevel is an int stored without a range check.
	/// </summary>
	public class _DLanvoTorViewEvents_AfterCellIndentMouseChangeEvent
	{
		public int newIndentLevel;
		public GarleVia.Cell cell;

		public _DLanvoTorViewEvents_AfterCellIndentMouseChangeEvent(int newIndentLevel, GarleVia.Cell cell)
		{
			this.newIndentLevel = newIndentLevel;
			this.cell = cell;
		}
	}

	public delegate void _DLanvoTorViewEvents_BeforePieceMoveMouseChangeEventHandler(object sender, _DLanvoTorViewEvents_BeforePieceMoveMouseChangeEvent e);

	/// <summary>
	/// minTime and maxTime are plain objects, so a handler's reassignment stays local to this event
	/// object.
	/// </summary>
	public class _DLanvoTorViewEvents_BeforePieceMoveMouseChangeEvent
	{
		public GarleVia.ReturnBoolean cancel;
		public object minTime;
		public object maxTime;
		public GarleVia.Piece piece;

		public _DLanvoTorViewEvents_BeforePieceMoveMouseChangeEvent(GarleVia.ReturnBoolean cancel, object minTime, object maxTime, GarleVia.Piece piece)
		{
			this.cancel = cancel;
			this.minTime = minTime;
			this.maxTime = maxTime;
			this.piece = piece;
		}
	}

	public delegate void _DLanvoTorViewEvents_BeforePieceDivideMouseChangeEventHandler(object sender, _DLanvoTorViewEvents_BeforePieceDivideMouseChangeEvent e);

	/// <summary>
	/// Same fields as the before-move mouse-change event, but a separate type.
	/// </summary>
	public class _DLanvoTorViewEvents_BeforePieceDivideMouseChangeEvent
	{
		public GarleVia.ReturnBoolean cancel;
		public object minTime;
		public object maxTime;
		public GarleVia.Piece piece;

		public _DLanvoTorViewEvents_BeforePieceDivideMouseChangeEvent(GarleVia.ReturnBoolean cancel, object minTime, object maxTime, GarleVia.Piece piece)
		{
			this.cancel = cancel;
			this.minTime = minTime;
			this.maxTime = maxTime;
			this.piece = piece;
		}
	}

	public delegate void _DLanvoTorViewEvents_AfterPieceDivideMouseChangeEventHandler(object sender, _DLanvoTorViewEvents_AfterPieceDivideMouseChangeEvent e);

	/// <summary>
	/// Has no cancel field. srcFinish, divideStart and divideFinish are DateTime values stored in
	/// any order, with no check that divideStart precedes divideFinish.
	/// </summary>
	public class _DLanvoTorViewEvents_AfterPieceDivideMouseChangeEvent
	{
		public DateTime srcFinish;
		public DateTime divideStart;
		public DateTime divideFinish;
		public GarleVia.Piece piece;

		public _DLanvoTorViewEvents_AfterPieceDivideMouseChangeEvent(DateTime srcFinish, DateTime divideStart, DateTime divideFinish, GarleVia.Piece piece)
		{
			this.srcFinish = srcFinish;
			this.divideStart = divideStart;
			this.divideFinish = divideFinish;
			this.piece = piece;
		}
	}

	public delegate void _DLanvoTorViewEvents_PreBeforePieceProgressMouseChangeEventHandler(object sender, _DLanvoTorViewEvents_PreBeforePieceProgressMouseChangeEvent e);

	/// <summary>
	/// Identifies the target by three int indices and holds no piece reference. The indices are
	/// copied values that are not validated, so negative numbers pass through.
	/// </summary>
	public class _DLanvoTorViewEvents_PreBeforePieceProgressMouseChangeEvent
	{
		public bool from;
		public int itemIndex;
		public int pieceIndex;
		public int progressIndex;

		public _DLanvoTorViewEvents_PreBeforePieceProgressMouseChangeEvent(bool from, int itemIndex, int pieceIndex, int progressIndex)
		{
			this.from = from;
			this.itemIndex = itemIndex;
			this.pieceIndex = pieceIndex;
			this.progressIndex = progressIndex;
		}
	}

	public delegate void _DLanvoTorViewEvents_BeforePieceTimeMouseChangeEventHandler(object sender, _DLanvoTorViewEvents_BeforePieceTimeMouseChangeEvent e);

	/// <summary>
	/// Adds which, of type GarleVia.TivTime, to the move-style fields. minTime and maxTime are
	/// again plain objects.
	/// </summary>
	public class _DLanvoTorViewEvents_BeforePieceTimeMouseChangeEvent
	{
		public GarleVia.ReturnBoolean cancel;
		public object minTime;
		public object maxTime;
		public GarleVia.Piece piece;
		public GarleVia.TivTime which;

		public _DLanvoTorViewEvents_BeforePieceTimeMouseChangeEvent(GarleVia.ReturnBoolean cancel, object minTime, object maxTime, GarleVia.Piece piece, GarleVia.TivTime which)
		{
			this.cancel = cancel;
			this.minTime = minTime;
			this.maxTime = maxTime;
			this.piece = piece;
			this.which = which;
		}
	}

	public delegate void _DLanvoTorViewEvents_BeforePrintDialogEventHandler(object sender, _DLanvoTorViewEvents_BeforePrintDialogEvent e);

	/// <summary>
	/// Holds cancel and a printDialogInfo reference. A handler can change that object's state, and
	/// the raiser sees the change through its own reference.
	/// </summary>
	public class _DLanvoTorViewEvents_BeforePrintDialogEvent
	{
		public GarleVia.ReturnBoolean cancel;
		public GarleVia.PrintDialogInfo printDialogInfo;

		public _DLanvoTorViewEvents_BeforePrintDialogEvent(GarleVia.ReturnBoolean cancel, GarleVia.PrintDialogInfo printDialogInfo)
		{
			this.cancel = cancel;
			this.printDialogInfo = printDialogInfo;
		}
	}

	public delegate void _DLanvoTorViewEvents_AfterPrintDialogEventHandler(object sender, _DLanvoTorViewEvents_AfterPrintDialogEvent e);

	/// <summary>
	/// Same shape as the before-print-dialog event, but a separate type.
	/// </summary>
	public class _DLanvoTorViewEvents_AfterPrintDialogEvent
	{
		public GarleVia.ReturnBoolean cancel;
		public GarleVia.PrintDialogInfo printDialogInfo;

		public _DLanvoTorViewEvents_AfterPrintDialogEvent(GarleVia.ReturnBoolean cancel, GarleVia.PrintDialogInfo printDialogInfo)
		{
			this.cancel = cancel;
			this.printDialogInfo = printDialogInfo;
		}
	}

	public delegate void _DLanvoTorViewEvents_BeforeCellIndentMouseChange2EventHandler(object sender, _DLanvoTorViewEvents_BeforeCellIndentMouseChange2Event e);

	/// <summary>
	/// Same roles as the first indent event, but minIndentLevel and maxIndentLevel are
	/// GarleVia.ReturnLong references instead of ints, so handlers reach objects the raiser also
	/// holds.
	/// </summary>
	public class _DLanvoTorViewEvents_BeforeCellIndentMouseChange2Event
	{
		public GarleVia.ReturnBoolean cancel;
		public GarleVia.ReturnLong minIndentLevel;
		public GarleVia.ReturnLong maxIndentLevel;
		public GarleVia.Cell cell;

		public _DLanvoTorViewEvents_BeforeCellIndentMouseChange2Event(GarleVia.ReturnBoolean cancel, GarleVia.ReturnLong minIndentLevel, GarleVia.ReturnLong maxIndentLevel, GarleVia.Cell cell)
		{
			this.cancel = cancel;
			this.minIndentLevel = minIndentLevel;
			this.maxIndentLevel = maxIndentLevel;
			this.cell = cell;
		}
	}

	public delegate void _DLanvoTorViewEvents_PreBeforePieceProgressMouseChange2EventHandler(object sender, _DLanvoTorViewEvents_PreBeforePieceProgressMouseChange2Event e);

	/// <summary>
	/// Same as the first pre-before progress event, except that the three indices are
	/// GarleVia.ReturnLong references rather than int values.
	/// </summary>
	public class _DLanvoTorViewEvents_PreBeforePieceProgressMouseChange2Event
	{
		public bool from;
		public GarleVia.ReturnLong itemIndex;
		public GarleVia.ReturnLong pieceIndex;
		public GarleVia.ReturnLong progressIndex;

		public _DLanvoTorViewEvents_PreBeforePieceProgressMouseChange2Event(bool from, GarleVia.ReturnLong itemIndex, GarleVia.ReturnLong pieceIndex, GarleVia.ReturnLong progressIndex)
		{
			this.from = from;
			this.itemIndex = itemIndex;
			this.pieceIndex = pieceIndex;
			this.progressIndex = progressIndex;
		}
	}

	public delegate void _DLanvoTorViewEvents_RequestTipText2EventHandler(object sender, _DLanvoTorViewEvents_RequestTipText2Event e);

	/// <summary>
	/// tipText is a GarleVia.ReturnVariant reference rather than a plain object, so a handler can
	/// work through the same object the raiser supplied instead of only replacing a local field.
	/// </summary>
	public class _DLanvoTorViewEvents_RequestTipText2Event
	{
		public GarleVia.HitTestResult result;
		public GarleVia.ReturnVariant tipText;

		public _DLanvoTorViewEvents_RequestTipText2Event(GarleVia.HitTestResult result, GarleVia.ReturnVariant tipText)
		{
			this.result = result;
			this.tipText = tipText;
		}
	}

	public delegate void _DLanvoTorViewEvents_BeforePieceProgressMouseChange2EventHandler(object sender, _DLanvoTorViewEvents_BeforePieceProgressMouseChange2Event e);

	/// <summary>
	/// Replaces the object-typed percent bounds of the first variant with GarleVia.ReturnVariant
	/// references. from stays a bool and progressIndex stays an int copy.
	/// </summary>
	public class _DLanvoTorViewEvents_BeforePieceProgressMouseChange2Event
	{
		public GarleVia.ReturnBoolean cancel;
		public bool from;
		public GarleVia.ReturnVariant minPercent;
		public GarleVia.ReturnVariant maxPercent;
		public GarleVia.Piece piece;
		public int progressIndex;

		public _DLanvoTorViewEvents_BeforePieceProgressMouseChange2Event(GarleVia.ReturnBoolean cancel, bool from, GarleVia.ReturnVariant minPercent, GarleVia.ReturnVariant maxPercent, GarleVia.Piece piece, int progressIndex)
		{
			this.cancel = cancel;
			this.from = from;
			this.minPercent = minPercent;
			this.maxPercent = maxPercent;
			this.piece = piece;
			this.progressIndex = progressIndex;
		}
	}

	public delegate void _DLanvoTorViewEvents_BeforePieceMoveMouseChange2EventHandler(object sender, _DLanvoTorViewEvents_BeforePieceMoveMouseChange2Event e);

	/// <summary>
	/// minTime and maxTime are GarleVia.ReturnVariant references, whereas the first variant uses
	/// plain objects.
	/// </summary>
	public class _DLanvoTorViewEvents_BeforePieceMoveMouseChange2Event
	{
		public GarleVia.ReturnBoolean cancel;
		public GarleVia.ReturnVariant minTime;
		public GarleVia.ReturnVariant maxTime;
		public GarleVia.Piece piece;

		public _DLanvoTorViewEvents_BeforePieceMoveMouseChange2Event(GarleVia.ReturnBoolean cancel, GarleVia.ReturnVariant minTime, GarleVia.ReturnVariant maxTime, GarleVia.Piece piece)
		{
			this.cancel = cancel;
			this.minTime = minTime;
			this.maxTime = maxTime;
			this.piece = piece;
		}
	}

	public delegate void _DLanvoTorViewEvents_BeforePieceDivideMouseChange2EventHandler(object sender, _DLanvoTorViewEvents_BeforePieceDivideMouseChange2Event e);

	/// <summary>
	/// Same shape as the second move variant, with GarleVia.ReturnVariant time bounds.
	/// </summary>
	public class _DLanvoTorViewEvents_BeforePieceDivideMouseChange2Event
	{
		public GarleVia.ReturnBoolean cancel;
		public GarleVia.ReturnVariant minTime;
		public GarleVia.ReturnVariant maxTime;
		public GarleVia.Piece piece;

		public _DLanvoTorViewEvents_BeforePieceDivideMouseChange2Event(GarleVia.ReturnBoolean cancel, GarleVia.ReturnVariant minTime, GarleVia.ReturnVariant maxTime, GarleVia.Piece piece)
		{
			this.cancel = cancel;
			this.minTime = minTime;
			this.maxTime = maxTime;
			this.piece = piece;
		}
	}

	public delegate void _DLanvoTorViewEvents_BeforePieceTimeMouseChange2EventHandler(object sender, _DLanvoTorViewEvents_BeforePieceTimeMouseChange2Event e);

	/// <summary>
	/// Second variant of the time mouse-change event, with GarleVia.ReturnVariant bounds. which
	/// keeps the GarleVia.TivTime type.
	/// </summary>
	public class _DLanvoTorViewEvents_BeforePieceTimeMouseChange2Event
	{
		public GarleVia.ReturnBoolean cancel;
		public GarleVia.ReturnVariant minTime;
		public GarleVia.ReturnVariant maxTime;
		public GarleVia.Piece piece;
		public GarleVia.TivTime which;

		public _DLanvoTorViewEvents_BeforePieceTimeMouseChange2Event(GarleVia.ReturnBoolean cancel, GarleVia.ReturnVariant minTime, GarleVia.ReturnVariant maxTime, GarleVia.Piece piece, GarleVia.TivTime which)
		{
			this.cancel = cancel;
			this.minTime = minTime;
			this.maxTime = maxTime;
			this.piece = piece;
			this.which = which;
		}
	}
}
