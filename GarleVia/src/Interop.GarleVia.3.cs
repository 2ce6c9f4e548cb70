using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GarleVia
{


    [ComImport()]
    [GuidAttribute("E5000CC7-CAB5-11D4-884F-006008E3229E")]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMemberAttribute("Item")]
    public partial class ImagesClass : IImages, Images, System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId -4 is the COM DISPID_NEWENUM slot; the custom marshaler wraps the control's
        /// IEnumVARIANT so foreach works over the collection. Changing the DispId or marshaler
        /// breaks enumeration.
        /// </summary>
        [DispId(-4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Url is required while Key and MaskColor are optional; every argument goes to the control
        /// as a VARIANT.
        /// </summary>
        [DispId(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Image Add([In, MarshalAs(UnmanagedType.Struct)] [Optional] object Key, [In, MarshalAs(UnmanagedType.Struct)] object Url, [In, MarshalAs(UnmanagedType.Struct)] [Optional] object MaskColor);

        /// <summary>
        /// DispId 0 is the default member, matching DefaultMemberAttribute("Item"), so an
        /// indexer-style access reaches this method.
        /// </summary>
        [DispId(0)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Image Item([In, MarshalAs(UnmanagedType.Struct)] object Index);

        [DispId(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);

        [DispId(4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
    }

    [ComImport()]
    [GuidAttribute("055555A2-7D5F-11D2-A1C7-006008E3229E")]
    [DefaultMemberAttribute("Value")]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class ItemClass : IItem, Item
    {
        /// <summary>
        /// Date goes across as a VARIANT, so any value COM can convert to a date can be passed.
        /// </summary>
        [DispId(8)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern HittingPieces GetPieceByTime([In, MarshalAs(UnmanagedType.Struct)] object Date);
    }

    [ComImport()]
    [GuidAttribute("055555A3-7D5F-11D2-A1C7-006008E3229E")]
    [DefaultMemberAttribute("Item")]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class ItemsClass : IItems, Items, System.Collections.IEnumerable
    {
        [DispId(-4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        [DispId(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Item Add([In, MarshalAs(UnmanagedType.Struct)] [Optional] object Index, [In, MarshalAs(UnmanagedType.Struct)] [Optional] object Key);

        [DispId(0)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Item Item([In, MarshalAs(UnmanagedType.Struct)] object Index);

        [DispId(4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);

        [DispId(5)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();

        /// <summary>
        /// ItemTemplateIndex is required; Index and Key are optional and go as missing when left
        /// out.
        /// </summary>
        [DispId(6)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Item AddFromTemplate([In, MarshalAs(UnmanagedType.Struct)] object ItemTemplateIndex, [In, MarshalAs(UnmanagedType.Struct)] [Optional] object Index, [In, MarshalAs(UnmanagedType.Struct)] [Optional] object Key);

        /// <summary>
        /// Move returns an int from the control; OldIndex and NewIndex are plain ints, while Count
        /// is optional and may be left as missing.
        /// </summary>
        [DispId(7)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int Move([In] int OldIndex, [In] int NewIndex, [In, MarshalAs(UnmanagedType.Struct)] [Optional] object Count);
    }

    [ComImport()]
    [GuidAttribute("8D42B92B-80D5-453A-A106-C5C25A2CF9C3")]
    [DefaultMemberAttribute("Item")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public partial class JoinRelatedLinesClass : IJoinRelatedLines, JoinRelatedLines, System.Collections.IEnumerable
    {
        [DispId(-4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        [DispId(0)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelatedLine Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
    }

    /// <summary>
    /// The events source interface name ends in two NUL characters because ComSourceInterfaces
    /// takes a NUL-separated list; removing them breaks event hookup.
    /// </summary>
    [ComImport()]
    [GuidAttribute("0555558F-7D5F-11D2-A1C7-006008E3229E")]
    [ComSourceInterfacesAttribute("GarleVia._DLanvoTorViewEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    public partial class LanvoTorViewClass : _DLanvoTorView, LanvoTorView, _DLanvoTorViewEvents_Event
    {
        /// <summary>
        /// PreserveSig means a failing HRESULT from the control is not turned into a .NET exception
        /// here, so a failed hit test may come back as null rather than throwing.
        /// </summary>
        [DispId(24)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern HitTestResult HitTest(float X, float Y);

        [DispId(25)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void OLEDrag();

        [DispId(26)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void StartCellEdit();

        /// <summary>
        /// PrintInfo is normally obtained from CreatePrintInfo on the same control.
        /// </summary>
        [DispId(27)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void PrintStart([MarshalAs(UnmanagedType.Interface)] PrintInfo PrintInfo);

        [DispId(28)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void PrintPreview([MarshalAs(UnmanagedType.Interface)] PrintInfo PrintInfo);

        /// <summary>
        /// The four ref floats are filled in by the control; the bool return is its own result and,
        /// under PreserveSig, is not turned into an exception.
        /// </summary>
        [DispId(29)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool GetCellRect(int ItemIndex, int ColumnIndex, ref float Left, ref float Top, ref float Right, ref float Bottom);

        /// <summary>
        /// short arguments are 16-bit, so scroll amounts must fit in -32768..32767.
        /// </summary>
        [DispId(30)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void DoScroll(short VerScroll, short HorScroll);

        /// <summary>
        /// Every argument is optional and marshaled as a VARIANT; omitted ones arrive as missing,
        /// which lets the control choose its own range, order or comparison.
        /// </summary>
        [DispId(32)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Sort([In, MarshalAs(UnmanagedType.Struct)] [Optional] object StartItemIndex, [In, MarshalAs(UnmanagedType.Struct)] [Optional] object FinishItemIndex, [In, MarshalAs(UnmanagedType.Struct)] [Optional] object StartColumnIndex, [In, MarshalAs(UnmanagedType.Struct)] [Optional] object FinishColumnIndex, [In, MarshalAs(UnmanagedType.Struct)] [Optional] object Order, [In, MarshalAs(UnmanagedType.Struct)] [Optional] object Custom);

        [DispId(34)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int CalcDragItemInterval(float X, float Y, [MarshalAs(UnmanagedType.Interface)] Piece DragPiece);

        [DispId(35)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int CalcDragMinuteInterval(float X, float Y, [MarshalAs(UnmanagedType.Interface)] Piece DragPiece, int DeltaX);

        [DispId(40)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Cell Cell([In, MarshalAs(UnmanagedType.Struct)] [Optional] object ItemIndex, [In, MarshalAs(UnmanagedType.Struct)] [Optional] object ColumnIndex);

        [DispId(44)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void PrintDirect([MarshalAs(UnmanagedType.Interface)] PrintInfo PrintInfo);

        /// <summary>
        /// The format string and result are BSTRs; DateTime is a VARIANT, so its conversion is done
        /// by the control.
        /// </summary>
        [DispId(48)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FormatDateTime([MarshalAs(UnmanagedType.Struct)] object DateTime, [MarshalAs(UnmanagedType.BStr)] string Format);

        [DispId(51)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PrintInfo CreatePrintInfo();

        /// <summary>
        /// The font setter and getter for pieces take a TivFontProperty selector and an untyped
        /// VARIANT value, so the caller must supply a value of the type the selector expects.
        /// </summary>
        [DispId(52)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetPieceFontProperty(TivFontProperty Prop, [MarshalAs(UnmanagedType.Struct)] object NewValue);

        [DispId(53)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetPieceFontProperty(TivFontProperty Prop);

        [DispId(54)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetFontProperty(TivFontProperty Prop, [MarshalAs(UnmanagedType.Struct)] object NewValue);

        [DispId(55)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetFontProperty(TivFontProperty Prop);

        [DispId(57)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Refresh(TivRefreshType Type);

        /// <summary>
        /// Only Start is required; Finish, bHoldWhole, strTag and bWeight are optional VARIANTs.
        /// </summary>
        [DispId(78)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int PieceCountByTime([MarshalAs(UnmanagedType.Struct)] object Start, [In, MarshalAs(UnmanagedType.Struct)] [Optional] object Finish, [In, MarshalAs(UnmanagedType.Struct)] [Optional] object bHoldWhole, [In, MarshalAs(UnmanagedType.Struct)] [Optional] object strTag, [In, MarshalAs(UnmanagedType.Struct)] [Optional] object bWeight);

        /// <summary>
        /// OutputInfo is normally obtained from CreateOutputInfo on the same control before saving.
        /// </summary>
        [DispId(82)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SaveFile([MarshalAs(UnmanagedType.BStr)] string FileName, TivSaveFileFormat FileFormat, [MarshalAs(UnmanagedType.Interface)] OutputInfo OutputInfo);

        [DispId(83)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern OutputInfo CreateOutputInfo();

        /// <summary>
        /// ToUnder is passed as a VARIANT; leaving it out sends Type.Missing, so the control
        /// applies its own default.
        /// </summary>
        [DispId(85)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int StartMoveItem(float X, float Y, [In, MarshalAs(UnmanagedType.Struct)] [Optional] object ToUnder);

        [DispId(90)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void DoScroll2(short VerScroll, short HorScroll);

        /// <summary>
        /// Takes an int and returns a float in the container's units.
        /// </summary>
        [DispId(92)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern float DPtoContainer(int Value);

        /// <summary>
        /// DispId -552 is the standard COM DISPID_ABOUTBOX slot.
        /// </summary>
        [DispId(-552)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();
    }

    [ComImport()]
    [GuidAttribute("0555559C-7D5F-11D2-A1C7-006008E3229E")]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class LetterScaleClass : ILetterScale, LetterScale
    {
        /// <summary>
        /// let_ is the COM by-value property setter; SpecialName keeps it treated as a property
        /// accessor rather than an ordinary method.
        /// </summary>
        [DispId(1)]
        [SpecialName]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void let_Font([In] [MarshalAs(UnmanagedType.Interface)] stdole.StdFont pVal);

        [DispId(9)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetFontProperty([In] TivFontProperty Prop, [In, MarshalAs(UnmanagedType.Struct)] object NewValue);

        [DispId(10)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetFontProperty([In] TivFontProperty Prop);
    }

    [ComImport()]
    [GuidAttribute("A3F1320B-7F87-4689-8EB5-4468132AC59A")]
    [ClassInterface(ClassInterfaceType.None)]
    public class MarkShapeClass : IMarkShape, MarkShape
    {
        /// <summary>
        /// Both keys are BSTRs naming an image list and an image within it.
        /// </summary>
        [DispId(4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Image([In, MarshalAs(UnmanagedType.BStr)] string ImageListKey, [In, MarshalAs(UnmanagedType.BStr)] string ImageKey);
    }

    [ComImport()]
    [GuidAttribute("05555596-7D5F-11D2-A1C7-006008E3229E")]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class PieceCaptionClass : IPieceCaption, PieceCaption
    {
        [DispId(9)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Image([In, MarshalAs(UnmanagedType.BStr)] string ImageListKey, [In, MarshalAs(UnmanagedType.BStr)] string ImageKey);
    }

    [ComImport()]
    [GuidAttribute("05555597-7D5F-11D2-A1C7-006008E3229E")]
    [DefaultMemberAttribute("Item")]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class PieceCaptionsClass : IPieceCaptions, PieceCaptions, System.Collections.IEnumerable
    {
        [DispId(-4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        [DispId(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PieceCaption Add([In, MarshalAs(UnmanagedType.Struct)] [Optional] object Index, [In, MarshalAs(UnmanagedType.Struct)] [Optional] object Key);

        [DispId(0)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PieceCaption Item([In, MarshalAs(UnmanagedType.Struct)] object Index);

        [DispId(4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);

        [DispId(5)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
    }

    [ComImport()]
    [GuidAttribute("0555559D-7D5F-11D2-A1C7-006008E3229E")]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMemberAttribute("Value")]
    public partial class PieceClass : IPiece, Piece
    {
        /// <summary>
        /// hdc is passed as a 32-bit int, so a handle that does not fit in 32 bits cannot be passed
        /// without truncation.
        /// </summary>
        [DispId(12)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void DrawImage([In] int hdc, [In] int Left, [In] int Top, [In] int Right, [In] int Bottom);

        /// <summary>
        /// X and Y are floats in the same units used by HitTest.
        /// </summary>
        [DispId(20)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Piece StartStretchSelect([In] float X, [In] float Y);

        [DispId(21)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SpecialTimes GetSpecialTimes();
    }
}
