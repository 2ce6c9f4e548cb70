/*
 * Declares the managed view of a COM control's dispatch interface, so .NET code can call the
 * control's methods and properties through IDispatch. No managed class implements it: ComImport
 * makes the runtime treat the interface as defined by the COM object, and InterfaceIsIDispatch
 * routes each call to IDispatch::Invoke by its DispId. So the DispId values, not the member names
 * or their order, must match what the component exposes. The two partial declarations compile to
 * one interface type, and the attributes on the first apply to the properties in the second as
 * well. Helper objects such as PrintInfo and OutputInfo can be obtained from factory methods here
 * and passed back into the print and save methods.
 */
namespace GarleVia {
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("0555558C-7D5F-11D2-A1C7-006008E3229E")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public partial interface _DLanvoTorView {
        /// <summary>
        /// The result comes back as a COM interface pointer, which the runtime wraps in a runtime
        /// callable wrapper typed as HitTestResult.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        HitTestResult HitTest(float X, float Y);
        
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        void OLEDrag();
        
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        void StartCellEdit();
        
        /// <summary>
        /// PrintInfo is marshaled as an interface pointer, and CreatePrintInfo (DispId 51) returns
        /// an object of this same type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        void PrintStart([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] PrintInfo PrintInfo);
        
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        void PrintPreview([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] PrintInfo PrintInfo);
        
        /// <summary>
        /// The four edges are passed by reference, so the control writes the rectangle back into
        /// the caller's variables. C# requires them to be assigned before the call. The bool result
        /// is converted by the runtime from the returned VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        bool GetCellRect(int ItemIndex, int ColumnIndex, ref float Left, ref float Top, ref float Right, ref float Bottom);
        
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        void DoScroll(short VerScroll, short HorScroll);
        
        /// <summary>
        /// Struct on an object parameter marshals it as a VARIANT. Because every parameter is
        /// Optional on a ComImport interface, a C# caller may omit any of them, and the omitted
        /// ones are sent as missing-argument VARIANTs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        void Sort([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object StartItemIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object FinishItemIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object StartColumnIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object FinishColumnIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Order, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Custom);
        
        /// <summary>
        /// DragPiece is passed as an interface pointer; X and Y are floats like the HitTest
        /// coordinates.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        int CalcDragItemInterval(float X, float Y, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Piece DragPiece);
        
        /// <summary>
        /// Unlike X and Y, DeltaX is an int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        int CalcDragMinuteInterval(float X, float Y, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Piece DragPiece, int DeltaX);
        
        /// <summary>
        /// The method shares its name with its return type, which C# allows; both index arguments
        /// are optional VARIANTs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Cell Cell([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object ItemIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object ColumnIndex);
        
        /// <summary>
        /// Takes the same PrintInfo type as PrintStart and PrintPreview.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        void PrintDirect([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] PrintInfo PrintInfo);
        
        /// <summary>
        /// The DateTime parameter is an object sent as a VARIANT, and its name hides
        /// System.DateTime only within this signature. Both strings cross as BSTRs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string FormatDateTime([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object DateTime, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Format);
        
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PrintInfo CreatePrintInfo();
        
        /// <summary>
        /// The property selector is an enum passed by value, and the new value travels as a
        /// VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        void SetPieceFontProperty(TivFontProperty Prop, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object NewValue);
        
        /// <summary>
        /// The value comes back boxed in an object, so callers cast it to the type they expect.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetPieceFontProperty(TivFontProperty Prop);
        
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        void SetFontProperty(TivFontProperty Prop, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object NewValue);
        
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetFontProperty(TivFontProperty Prop);
        
        /// <summary>
        /// The enum is passed as its underlying integer value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        void Refresh(TivRefreshType Type);
        
        /// <summary>
        /// Start is required, while the four trailing arguments may be omitted.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        int PieceCountByTime([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Start, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Finish, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object bHoldWhole, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object strTag, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object bWeight);
        
        /// <summary>
        /// OutputInfo can come from CreateOutputInfo, just below.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(82)]
        void SaveFile([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, TivSaveFileFormat FileFormat, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] OutputInfo OutputInfo);
        
        [System.Runtime.InteropServices.DispIdAttribute(83)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        OutputInfo CreateOutputInfo();
        
        /// <summary>
        /// ToUnder is optional; X and Y are floats as in HitTest.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(85)]
        int StartMoveItem(float X, float Y, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object ToUnder);
        
        /// <summary>
        /// Takes the same two short arguments as DoScroll, under a different DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(90)]
        void DoScroll2(short VerScroll, short HorScroll);
        
        [System.Runtime.InteropServices.DispIdAttribute(92)]
        float DPtoContainer(int Value);
        
        /// <summary>
        /// -552 is the standard dispatch identifier reserved for a control's About box.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        void AboutBox();
    }

    public partial interface _DLanvoTorView
    {
        /// <summary>
        /// Each property's get and set share one DispId, and the runtime tells them apart with the
        /// property-get or property-put flag on Invoke. The object type means any VARIANT can be
        /// assigned.
        /// </summary>
        [DispId(93)]
        object ViewTopTime { get; set; }

        /// <summary>
        /// Properties with only get have no put accessor on the managed side, so assigning them
        /// does not compile.
        /// </summary>
        [DispId(94)]
        Items Items { get; }

        [DispId(95)]
        ColumnHeaders ColumnHeaders { get; }

        [DispId(96)]
        TimeScale TimeScale { get; }

        [DispId(97)]
        bool AllowPieceAdd { get; set; }

        [DispId(98)]
        float CellPaneWidth { get; set; }

        /// <summary>
        /// Exposed as a plain int with no setter.
        /// </summary>
        [DispId(99)]
        int ControlHandle { get; }

        [DispId(100)]
        CurrentTime CurrentTime { get; }

        [DispId(101)]
        short FixedColumns { get; set; }

        [DispId(102)]
        ImageLists ImageLists { get; }

        /// <summary>
        /// Enum-typed properties cross as the enum's integer value.
        /// </summary>
        [DispId(103)]
        TivOLEDragMode OLEDragMode { get; set; }

        [DispId(104)]
        TivOLEDropMode OLEDropMode { get; set; }

        [DispId(105)]
        TivPieceLayout PieceLayout { get; set; }

        [DispId(106)]
        TivPieceMoveMode PieceMoveMode { get; set; }

        [DispId(107)]
        PiecePane PiecePane { get; }

        /// <summary>
        /// The two scale properties are shorts, the same type as the DoScroll arguments.
        /// </summary>
        [DispId(108)]
        short PiecePointHorScale { get; set; }

        [DispId(109)]
        short PiecePointVerScale { get; set; }

        [DispId(110)]
        TivSelectMode PieceSelectMode { get; set; }

        [DispId(111)]
        ProgressLines ProgressLines { get; }

        [DispId(112)]
        SelectedPieces SelectedPieces { get; }

        /// <summary>
        /// This is the last member of the combined interface; like the other collection-valued
        /// properties here, it returns an interface wrapper and has only a getter.
        /// </summary>
        [DispId(113)]
        SpecialTimeSets SpecialTimeSets { get; }
    }
}
