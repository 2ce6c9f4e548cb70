#pragma warning disable

namespace GarleVia
{
	using System.Runtime.InteropServices;
	using System;
	using System.Runtime.CompilerServices;

	/// <summary>
	/// Outgoing event interface of the view. InterfaceType is
	/// ComInterfaceType.InterfaceIsIDispatch, so every event arrives through IDispatch::Invoke and
	/// is matched by its DispId, not by its position or name. Renaming or reordering members is
	/// harmless, but changing a DispId detaches the handler from the event the control raises.
	/// </summary>
	[ComImport()]
	[Guid("0555558D-7D5F-11D2-A1C7-006008E3229E")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _DLanvoTorViewEvents
	{
		/// <summary>
		/// The ids -600 to -607 are the standard OLE stock DISPIDs for click, double click, key
		/// down, key press, key up, mouse down, mouse move and mouse up. For example, Invoke with
		/// id -600 reaches Click wherever Click sits in this interface.
		/// </summary>
		[DispId(-600)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Click();

		[DispId(-601)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void DblClick();

		/// <summary>
		/// KeyCode arrives as a ReturnInteger interface reference, so any change to the key goes
		/// through that object, not through the parameter. Shift is an Int16 passed by value, so
		/// assigning to it stays inside the handler.
		/// </summary>
		[DispId(-602)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void KeyDown(
			[MarshalAs(UnmanagedType.Interface)]
			ReturnInteger KeyCode,
			System.Int16 Shift);

		[DispId(-603)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void KeyPress(
			[MarshalAs(UnmanagedType.Interface)]
			ReturnInteger KeyAscii);

		[DispId(-604)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void KeyUp(
			[MarshalAs(UnmanagedType.Interface)]
			ReturnInteger KeyCode,
			System.Int16 Shift);

		/// <summary>
		/// X and Y are Int32. ComAliasName only records the stdole pixel alias in metadata and does
		/// not change marshaling, so they arrive as plain 32-bit integers.
		/// </summary>
		[DispId(-605)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void MouseDown(
			System.Int16 Button,
			System.Int16 Shift,
			[ComAliasName("stdole.OLE_XPOS_PIXELS")] System.Int32 X,
			[ComAliasName("stdole.OLE_YPOS_PIXELS")] System.Int32 Y);

		[DispId(-606)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void MouseMove(
			System.Int16 Button,
			System.Int16 Shift,
			[ComAliasName("stdole.OLE_XPOS_PIXELS")] System.Int32 X,
			[ComAliasName("stdole.OLE_YPOS_PIXELS")] System.Int32 Y);

		[DispId(-607)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void MouseUp(
			System.Int16 Button,
			System.Int16 Shift,
			[ComAliasName("stdole.OLE_XPOS_PIXELS")] System.Int32 X,
			[ComAliasName("stdole.OLE_YPOS_PIXELS")] System.Int32 Y);

		/// <summary>
		/// Data is a by-reference argument, so a DataObject assigned in the handler is written back
		/// to the caller of Invoke. AllowedEffects is a holder interface instead.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OLEStartDrag(
			[MarshalAs(UnmanagedType.Interface)]
			ref DataObject Data,
			[MarshalAs(UnmanagedType.Interface)]
			ReturnLong AllowedEffects);

		/// <summary>
		/// Both arguments are holder interfaces passed by value, so the handler works on the same
		/// objects the control passed rather than on copies of numbers.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OLEGiveFeedback(
			[MarshalAs(UnmanagedType.Interface)]
			ReturnLong Effect,
			[MarshalAs(UnmanagedType.Interface)]
			ReturnBoolean DefaultCursors);

		/// <summary>
		/// DataFormat is a by-reference Int16, so a value set in the handler travels back through
		/// the VARIANT to the caller.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OLESetData(
			[MarshalAs(UnmanagedType.Interface)]
			ref DataObject Data,
			ref System.Int16 DataFormat);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OLECompleteDrag(
			[MarshalAs(UnmanagedType.Interface)]
			ReturnLong Effect);

		/// <summary>
		/// Unlike the mouse events above, Button, Shift, X and Y are by reference, and X and Y are
		/// Single rather than Int32 pixels. State is a ReturnInteger holder, while LocalDragDrop is
		/// a plain Boolean carried as VARIANT_BOOL.
		/// </summary>
		[DispId(5)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OLEDragOver(
			[MarshalAs(UnmanagedType.Interface)]
			ref DataObject Data,
			[MarshalAs(UnmanagedType.Interface)]
			ReturnLong Effect,
			ref System.Int16 Button,
			ref System.Int16 Shift,
			ref System.Single X,
			ref System.Single Y,
			[MarshalAs(UnmanagedType.Interface)]
			ReturnInteger State,
			System.Boolean LocalDragDrop);

		/// <summary>
		/// Takes the same arguments as OLEDragOver except State, in the same order, so the
		/// positions of Effect and LocalDragDrop match between the two.
		/// </summary>
		[DispId(6)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OLEDragDrop(
			[MarshalAs(UnmanagedType.Interface)]
			ref DataObject Data,
			[MarshalAs(UnmanagedType.Interface)]
			ReturnLong Effect,
			ref System.Int16 Button,
			ref System.Int16 Shift,
			ref System.Single X,
			ref System.Single Y,
			System.Boolean LocalDragDrop);

		/// <summary>
		/// PieceStart and PieceFinish share one shape, a single Piece interface reference, and
		/// differ only by DispId, 7 and 8.
		/// </summary>
		[DispId(7)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void PieceStart(
			[MarshalAs(UnmanagedType.Interface)]
			Piece Piece);

		[DispId(8)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void PieceFinish(
			[MarshalAs(UnmanagedType.Interface)]
			Piece Piece);

		/// <summary>
		/// BeforeCellEdit, id 9, gets only a Cancel holder. AfterCellEdit, id 10, also gets the
		/// NewValue as a ReturnVariant holder.
		/// </summary>
		[DispId(9)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void BeforeCellEdit(
			[MarshalAs(UnmanagedType.Interface)]
			ReturnBoolean Cancel);

		[DispId(10)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AfterCellEdit(
			[MarshalAs(UnmanagedType.Interface)]
			ReturnBoolean Cancel,
			[MarshalAs(UnmanagedType.Interface)]
			ReturnVariant NewValue);

		[DispId(12)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AfterPieceSelect();

		[DispId(13)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AfterCellSelect();

		/// <summary>
		/// Time is a plain DateTime, which travels over IDispatch as an OLE DATE by value.
		/// AfterPieceAdd below gets Start and Finish as ReturnDate holders instead.
		/// </summary>
		[DispId(14)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void BeforePieceAdd(
			[MarshalAs(UnmanagedType.Interface)]
			ReturnBoolean Cancel,
			System.DateTime Time,
			[MarshalAs(UnmanagedType.Interface)]
			Item Item);

		[DispId(15)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AfterPieceAdd(
			[MarshalAs(UnmanagedType.Interface)]
			ReturnBoolean Cancel,
			[MarshalAs(UnmanagedType.Interface)]
			ReturnDate Start,
			[MarshalAs(UnmanagedType.Interface)]
			ReturnDate Finish,
			[MarshalAs(UnmanagedType.Interface)]
			Item Item);

		/// <summary>
		/// Which is a plain Int16 here, while the later mouse-change time events take the TivTime
		/// enum.
		/// </summary>
		[DispId(16)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void BeforePieceTimeChange(
			[MarshalAs(UnmanagedType.Interface)]
			ReturnBoolean Cancel,
			System.Int16 Which);

		[DispId(17)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AfterPieceTimeChange(
			[MarshalAs(UnmanagedType.Interface)]
			ReturnBoolean Cancel,
			System.Int16 Which,
			[MarshalAs(UnmanagedType.Interface)]
			ReturnDate Time);

		/// <summary>
		/// Swap is a ReturnBoolean holder. LeftItem and RightItem are plain interface references
		/// passed by value.
		/// </summary>
		[DispId(18)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Compare(
			[MarshalAs(UnmanagedType.Interface)]
			ReturnBoolean Swap,
			[MarshalAs(UnmanagedType.Interface)]
			Item LeftItem,
			[MarshalAs(UnmanagedType.Interface)]
			Item RightItem);

		/// <summary>
		/// The device context arrives as an Int32, not an IntPtr. The area comes as four separate
		/// Int32 edges, followed by the current page and the page count.
		/// </summary>
		[DispId(19)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void HeaderPrint(
			System.Int32 hdc,
			System.Int32 Left,
			System.Int32 Top,
			System.Int32 Right,
			System.Int32 Bottom,
			System.Int32 CurPage,
			System.Int32 NumPages);

		/// <summary>
		/// Has the same seven-argument shape as HeaderPrint with id 20, so one handler body can
		/// serve both signatures.
		/// </summary>
		[DispId(20)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void FooterPrint(
			System.Int32 hdc,
			System.Int32 Left,
			System.Int32 Top,
			System.Int32 Right,
			System.Int32 Bottom,
			System.Int32 CurPage,
			System.Int32 NumPages);

		[DispId(21)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void BeforePieceMove(
			[MarshalAs(UnmanagedType.Interface)]
			ReturnBoolean Cancel);

		/// <summary>
		/// Minutes is a plain Int32 by value, so only Cancel can carry anything back.
		/// </summary>
		[DispId(22)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AfterPieceMove(
			[MarshalAs(UnmanagedType.Interface)]
			ReturnBoolean Cancel,
			System.Int32 Minutes);

		/// <summary>
		/// HorScroll is an Int16 by value. NewViewTopTime is a ReturnDate holder.
		/// </summary>
		[DispId(23)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void BeforeHorScroll(
			[MarshalAs(UnmanagedType.Interface)]
			ReturnBoolean Cancel,
			System.Int16 HorScroll,
			[MarshalAs(UnmanagedType.Interface)]
			ReturnDate NewViewTopTime);

		[DispId(24)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AfterHorScroll(System.Int16 HorScroll);

		/// <summary>
		/// Mirrors BeforeHorScroll, except that the new top position is a ReturnLong holder, not a
		/// date.
		/// </summary>
		[DispId(25)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void BeforeVerScroll(
			[MarshalAs(UnmanagedType.Interface)]
			ReturnBoolean Cancel,
			System.Int16 VerScroll,
			[MarshalAs(UnmanagedType.Interface)]
			ReturnLong NewViewTopItem);

		[DispId(26)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AfterVerScroll(System.Int16 VerScroll);

		/// <summary>
		/// The pattern, times and indexes all come by value. Tip, a ReturnString holder, is the
		/// only argument that can return text.
		/// </summary>
		[DispId(27)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void DragTipFormat(
			TivDragPattern DragPattern,
			System.DateTime StartTime,
			System.DateTime FinishTime,
			System.Int32 StartIndex,
			System.Int32 FinishIndex,
			[MarshalAs(UnmanagedType.Interface)]
			ReturnString Tip);

		/// <summary>
		/// The three enum arguments are marshaled as their integer values by value.
		/// </summary>
		[DispId(28)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void EndPrint(
			TivPrintMethod PrintMethod,
			TivPrintResult PrintResult,
			TivPrintDetail PrintDetail);

		/// <summary>
		/// UnmanagedType.Struct on an object parameter marshals TipText as a VARIANT. Because it is
		/// by reference, the handler may assign a value of any VARIANT-compatible type.
		/// RequestTipText2, id 50, carries the tip in a ReturnVariant holder instead.
		/// </summary>
		[DispId(29)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void RequestTipText(
			[MarshalAs(UnmanagedType.Interface)]
			HitTestResult Result,
			[MarshalAs(UnmanagedType.Struct)]
			ref object TipText);

		/// <summary>
		/// Width is a Single by value. AfterCellPaneWidthChange and AfterColumnWidthChange use the
		/// same Cancel and Width pair, and the column event adds the ColumnHeader.
		/// </summary>
		[DispId(30)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AfterWidthPerScaleChange(
			[MarshalAs(UnmanagedType.Interface)]
			ReturnBoolean Cancel,
			System.Single Width);

		[DispId(31)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AfterCellPaneWidthChange(
			[MarshalAs(UnmanagedType.Interface)]
			ReturnBoolean Cancel,
			System.Single Width);

		[DispId(32)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AfterColumnWidthChange(
			[MarshalAs(UnmanagedType.Interface)]
			ReturnBoolean Cancel,
			System.Single Width,
			[MarshalAs(UnmanagedType.Interface)]
			ColumnHeader ColumnHeader);

		/// <summary>
		/// StartPoint and CurrentPoint are marshaled as Point interface references, not value
		/// structs.
		/// </summary>
		[DispId(33)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void PieceMoveStart(
			[MarshalAs(UnmanagedType.Interface)]
			ReturnBoolean Cancel,
			[MarshalAs(UnmanagedType.Interface)]
			Point StartPoint,
			[MarshalAs(UnmanagedType.Interface)]
			Point CurrentPoint,
			[MarshalAs(UnmanagedType.Interface)]
			Piece Piece);

		[DispId(34)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void BeforeBalloonEdit(
			[MarshalAs(UnmanagedType.Interface)]
			ReturnBoolean Cancel);

		[DispId(35)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AfterBalloonEdit(
			[MarshalAs(UnmanagedType.Interface)]
			ReturnBoolean Cancel,
			[MarshalAs(UnmanagedType.Interface)]
			ReturnVariant NewValue);

		/// <summary>
		/// Unlike most piece events, this one has no Cancel argument. TopLeft is a Point interface,
		/// and Width and Height are Single values.
		/// </summary>
		[DispId(36)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void PiecePaneTrackingEnd(
			[MarshalAs(UnmanagedType.Interface)]
			Point TopLeft,
			System.Single Width,
			System.Single Height);

		/// <summary>
		/// MinPercent and MaxPercent are by-reference VARIANTs. BeforePieceProgressMouseChange2, id
		/// 51, passes the same values in ReturnVariant holders. Unlike id 39, this member carries
		/// no hidden flag.
		/// </summary>
		[DispId(37)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void BeforePieceProgressMouseChange(
			[MarshalAs(UnmanagedType.Interface)]
			ReturnBoolean Cancel,
			System.Boolean From,
			[MarshalAs(UnmanagedType.Struct)]
			ref object MinPercent,
			[MarshalAs(UnmanagedType.Struct)]
			ref object MaxPercent,
			[MarshalAs(UnmanagedType.Interface)]
			Piece Piece,
			System.Int32 ProgressIndex);

		/// <summary>
		/// Takes no Cancel argument, and all four arguments come by value, so nothing flows back to
		/// the control through them.
		/// </summary>
		[DispId(38)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AfterPieceProgressMouseChange(
			System.Boolean From,
			System.Single NewPercent,
			[MarshalAs(UnmanagedType.Interface)]
			Piece Piece,
			System.Int32 ProgressIndex);

		/// <summary>
		/// TypeLibFunc is FHidden | FNonBrowsable, so this event is hidden from
		/// browsers. BeforeCellIndentMouseChange2 raises the same change with ReturnLong holders in
		/// place of by-reference integers.
		/// </summary>
		[DispId(39)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
		void BeforeCellIndentMouseChange(
			[MarshalAs(UnmanagedType.Interface)]
			ReturnBoolean Cancel,
			ref System.Int32 MinIndentLevel,
			ref System.Int32 MaxIndentLevel,
			[MarshalAs(UnmanagedType.Interface)]
			Cell Cell);

		/// <summary>
		/// NewIndentLevel is a plain Int32 by value, unlike the by-reference bounds of the Before
		/// event.
		/// </summary>
		[DispId(40)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AfterCellIndentMouseChange(
			System.Int32 NewIndentLevel,
			[MarshalAs(UnmanagedType.Interface)]
			Cell Cell);

		/// <summary>
		/// MinTime and MaxTime are by-reference VARIANTs. Id 52 passes them as ReturnVariant
		/// holders.
		/// </summary>
		[DispId(41)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void BeforePieceMoveMouseChange(
			[MarshalAs(UnmanagedType.Interface)]
			ReturnBoolean Cancel,
			[MarshalAs(UnmanagedType.Struct)]
			ref object MinTime,
			[MarshalAs(UnmanagedType.Struct)]
			ref object MaxTime,
			[MarshalAs(UnmanagedType.Interface)]
			Piece Piece);

		/// <summary>
		/// Has the same argument shape as BeforePieceMoveMouseChange under id 42. Its holder form
		/// is id 53.
		/// </summary>
		[DispId(42)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void BeforePieceDivideMouseChange(
			[MarshalAs(UnmanagedType.Interface)]
			ReturnBoolean Cancel,
			[MarshalAs(UnmanagedType.Struct)]
			ref object MinTime,
			[MarshalAs(UnmanagedType.Struct)]
			ref object MaxTime,
			[MarshalAs(UnmanagedType.Interface)]
			Piece Piece);

		/// <summary>
		/// SrcFinish, DivideStart and DivideFinish arrive as three DateTime values by value.
		/// </summary>
		[DispId(43)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AfterPieceDivideMouseChange(
			System.DateTime SrcFinish,
			System.DateTime DivideStart,
			System.DateTime DivideFinish,
			[MarshalAs(UnmanagedType.Interface)]
			Piece Piece);

		/// <summary>
		/// Hidden and non-browsable like id 39. PreBeforePieceProgressMouseChange2, id 49, passes
		/// ItemIndex, PieceIndex and ProgressIndex as ReturnLong holders instead of by-reference
		/// integers.
		/// </summary>
		[DispId(44)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
		void PreBeforePieceProgressMouseChange(
			System.Boolean From,
			ref System.Int32 ItemIndex,
			ref System.Int32 PieceIndex,
			ref System.Int32 ProgressIndex);

		/// <summary>
		/// Which is the TivTime enum here. Id 54 passes the same bounds as ReturnVariant holders.
		/// </summary>
		[DispId(45)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void BeforePieceTimeMouseChange(
			[MarshalAs(UnmanagedType.Interface)]
			ReturnBoolean Cancel,
			[MarshalAs(UnmanagedType.Struct)]
			ref object MinTime,
			[MarshalAs(UnmanagedType.Struct)]
			ref object MaxTime,
			[MarshalAs(UnmanagedType.Interface)]
			Piece Piece,
			TivTime Which);

		/// <summary>
		/// BeforePrintDialog and AfterPrintDialog, ids 46 and 47, share one signature: a Cancel
		/// holder and a PrintDialogInfo reference.
		/// </summary>
		[DispId(46)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void BeforePrintDialog(
			[MarshalAs(UnmanagedType.Interface)]
			ReturnBoolean Cancel,
			[MarshalAs(UnmanagedType.Interface)]
			PrintDialogInfo PrintDialogInfo);

		[DispId(47)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AfterPrintDialog(
			[MarshalAs(UnmanagedType.Interface)]
			ReturnBoolean Cancel,
			[MarshalAs(UnmanagedType.Interface)]
			PrintDialogInfo PrintDialogInfo);

		/// <summary>
		/// The holder form of hidden id 39. Min and max indent arrive as ReturnLong interfaces
		/// rather than by-reference Int32 values.
		/// </summary>
		[DispId(48)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void BeforeCellIndentMouseChange2(
			[MarshalAs(UnmanagedType.Interface)]
			ReturnBoolean Cancel,
			[MarshalAs(UnmanagedType.Interface)]
			ReturnLong MinIndentLevel,
			[MarshalAs(UnmanagedType.Interface)]
			ReturnLong MaxIndentLevel,
			[MarshalAs(UnmanagedType.Interface)]
			Cell Cell);

		/// <summary>
		/// From stays a plain Boolean by value, and the three indexes become ReturnLong holders.
		/// </summary>
		[DispId(49)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void PreBeforePieceProgressMouseChange2(
			System.Boolean From,
			[MarshalAs(UnmanagedType.Interface)]
			ReturnLong ItemIndex,
			[MarshalAs(UnmanagedType.Interface)]
			ReturnLong PieceIndex,
			[MarshalAs(UnmanagedType.Interface)]
			ReturnLong ProgressIndex);

		/// <summary>
		/// The holder form of id 29. TipText is a ReturnVariant interface reference instead of a
		/// by-reference VARIANT.
		/// </summary>
		[DispId(50)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void RequestTipText2(
			[MarshalAs(UnmanagedType.Interface)]
			HitTestResult Result,
			[MarshalAs(UnmanagedType.Interface)]
			ReturnVariant TipText);

		/// <summary>
		/// Matches id 37 argument for argument, except that MinPercent and MaxPercent are
		/// ReturnVariant holders.
		/// </summary>
		[DispId(51)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void BeforePieceProgressMouseChange2(
			[MarshalAs(UnmanagedType.Interface)]
			ReturnBoolean Cancel,
			System.Boolean From,
			[MarshalAs(UnmanagedType.Interface)]
			ReturnVariant MinPercent,
			[MarshalAs(UnmanagedType.Interface)]
			ReturnVariant MaxPercent,
			[MarshalAs(UnmanagedType.Interface)]
			Piece Piece,
			System.Int32 ProgressIndex);

		/// <summary>
		/// The holder form of id 41, with the same order: Cancel, MinTime, MaxTime, Piece.
		/// </summary>
		[DispId(52)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void BeforePieceMoveMouseChange2(
			[MarshalAs(UnmanagedType.Interface)]
			ReturnBoolean Cancel,
			[MarshalAs(UnmanagedType.Interface)]
			ReturnVariant MinTime,
			[MarshalAs(UnmanagedType.Interface)]
			ReturnVariant MaxTime,
			[MarshalAs(UnmanagedType.Interface)]
			Piece Piece);

		/// <summary>
		/// The holder form of id 42, with an identical argument order, so only the types of MinTime
		/// and MaxTime differ.
		/// </summary>
		[DispId(53)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void BeforePieceDivideMouseChange2(
			[MarshalAs(UnmanagedType.Interface)]
			ReturnBoolean Cancel,
			[MarshalAs(UnmanagedType.Interface)]
			ReturnVariant MinTime,
			[MarshalAs(UnmanagedType.Interface)]
			ReturnVariant MaxTime,
			[MarshalAs(UnmanagedType.Interface)]
			Piece Piece);

		/// <summary>
		/// The holder form of id 45. Which keeps its TivTime enum type and stays by value.
		/// </summary>
		[DispId(54)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void BeforePieceTimeMouseChange2(
			[MarshalAs(UnmanagedType.Interface)]
			ReturnBoolean Cancel,
			[MarshalAs(UnmanagedType.Interface)]
			ReturnVariant MinTime,
			[MarshalAs(UnmanagedType.Interface)]
			ReturnVariant MaxTime,
			[MarshalAs(UnmanagedType.Interface)]
			Piece Piece,
			TivTime Which);
	}
}
