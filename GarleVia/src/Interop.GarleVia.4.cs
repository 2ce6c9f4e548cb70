namespace GarleVia
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Runtime-callable wrapper for the native collection of bars; DefaultMember("Item") makes Item
    /// the indexer, so late-bound callers can write pieces[i] or pieces["key"].
    /// </summary>
    [ComImport, Guid("0555559E-7D5F-11D2-A1C7-006008E3229E"), ClassInterface(ClassInterfaceType.None), DefaultMember("Item")]
    public partial class PiecesClass : IPieces, Pieces, IEnumerable
    {
        /// <summary>
        /// Collections expose their items to foreach through COM's standard enumerator slot (DispId
        /// -4); this marshaler turns the returned IEnumVARIANT into a managed IEnumerator, so the
        /// strong-named CustomMarshalers assembly must be loadable at run time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// Index and Key are passed as VARIANTs and may be left out; a missing optional argument
        /// goes across as a missing VARIANT rather than null, so the native side chooses the
        /// defaults.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Piece Add([In, Optional, MarshalAs(UnmanagedType.Struct)] object Index, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Key);
        /// <summary>
        /// DispId 0 marks Item as the COM default member; Index is a VARIANT, so both a position
        /// and a key string are accepted by the same call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Piece Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void Clear();
        /// <summary>
        /// Creates a bar from an existing template, named by index or key, then places it like Add
        /// does.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Piece AddFromTemplate([In, MarshalAs(UnmanagedType.Struct)] object PieceTemplateIndex, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Index, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Key);
        /// <summary>
        /// Count is optional and moves that many bars as a block starting at OldIndex; the int
        /// returned comes straight from the native call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern int Move([In] int OldIndex, [In] int NewIndex, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Count);
    }

    /// <summary>
    /// All members of these classes are extern InternalCall stubs; the runtime routes each call
    /// through the COM object created for the class GUID, so no managed body may be added.
    /// </summary>
    [ComImport, Guid("2AC0357C-0E4A-443F-8D9C-C082F6F043A2"), ClassInterface(ClassInterfaceType.None)]
    public partial class PointClass : IPoint, Point
    {
        /// <summary>
        /// pVal is optional and marshaled as an interface pointer, so a null argument reaches the
        /// native side as a null pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void Copy([In, Optional, MarshalAs(UnmanagedType.Interface)] Point pVal);
    }

    [ComImport, Guid("0555559B-7D5F-11D2-A1C7-006008E3229E"), ClassInterface(ClassInterfaceType.None)]
    public partial class PointShapeClass : IPointShape, PointShape
    {
        /// <summary>
        /// Both keys are passed as BSTRs and are not checked here; the image is looked up by image
        /// list key and image key on the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void Image([In, MarshalAs(UnmanagedType.BStr)] string ImageListKey, [In, MarshalAs(UnmanagedType.BStr)] string ImageKey);
    }

    [ComImport, Guid("05555594-7D5F-11D2-A1C7-006008E3229E"), ClassInterface(ClassInterfaceType.None)]
    public partial class ProgressClass : IProgress, Progress
    {
        /// <summary>
        /// Value is a VARIANT, so a number, a string or a date may be passed; conversion happens on
        /// the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern DateTime PercentToDateTime([In, MarshalAs(UnmanagedType.Struct)] object Value);
        /// <summary>
        /// The inverse of PercentToDateTime; the result is a single-precision float, so round trips
        /// may lose precision.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern float DateTimeToPercent([In, MarshalAs(UnmanagedType.Struct)] object Value);
    }

    [ComImport, Guid("A3F13209-7F87-4689-8EB5-4468132AC59A"), ClassInterface(ClassInterfaceType.None)]
    public partial class ProgressLineClass : IProgressLine, ProgressLine
    {
        /// <summary>
        /// Visibility is worked out by the component at call time, not stored as a field on this
        /// wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern bool IsVisible();
    }

    /// <summary>
    /// Collection of progress lines, with the same Add, Item, Remove and Clear contract as the bar
    /// collection.
    /// </summary>
    [ComImport, Guid("E6AEACD8-22E3-4456-893A-001438ABD8F8"), ClassInterface(ClassInterfaceType.None), DefaultMember("Item")]
    public partial class ProgressLinesClass : IProgressLines, ProgressLines, IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ProgressLine Add([In, Optional, MarshalAs(UnmanagedType.Struct)] object Index, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Key);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ProgressLine Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void Clear();
    }

    [ComImport, Guid("A3F1320A-7F87-4689-8EB5-4468132AC59A"), ClassInterface(ClassInterfaceType.None)]
    public partial class ProgressPointClass : IProgressPoint, ProgressPoint
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern bool IsVisible();
    }

    [ComImport, Guid("E6AEACD9-22E3-4456-893A-001438ABD8F8"), ClassInterface(ClassInterfaceType.None), DefaultMember("Item")]
    public partial class ProgressPointsClass : IProgressPoints, ProgressPoints, IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ProgressPoint Add([In, Optional, MarshalAs(UnmanagedType.Struct)] object Index, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Key);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ProgressPoint Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void Clear();
        /// <summary>
        /// Searches for the progress point tied to the given bar and progress index; StartIndex is
        /// optional so repeated calls can continue past an earlier match.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ProgressPoint Find([In, MarshalAs(UnmanagedType.Interface)] Piece Piece, [In] int ProgressIndex, [In, Optional, MarshalAs(UnmanagedType.Struct)] object StartIndex);
    }

    /// <summary>
    /// Collection of progress entries; items come back through the Progress interface, not the
    /// class.
    /// </summary>
    [ComImport, Guid("05555595-7D5F-11D2-A1C7-006008E3229E"), ClassInterface(ClassInterfaceType.None), DefaultMember("Item")]
    public partial class ProgressesClass : IProgresses, Progresses, IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Progress Add([In, Optional, MarshalAs(UnmanagedType.Struct)] object Index, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Key);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Progress Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void Clear();
    }

    [ComImport, Guid("A3F13208-7F87-4689-8EB5-4468132AC59A"), ClassInterface(ClassInterfaceType.None)]
    public partial class RelatedLineClass : IRelatedLine, RelatedLine
    {
        /// <summary>
        /// Links this line to the target bar; the target must be a COM object from the component,
        /// since it is marshaled as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void Connect([In, MarshalAs(UnmanagedType.Interface)] Piece pieceTarget);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        public virtual extern void Disconnect();
        /// <summary>
        /// Lets callers check the link state, since Disconnect leaves the line object in place.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        public virtual extern bool IsConnected();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        public virtual extern bool IsVisible();
    }

    [ComImport, Guid("E6AEACD7-22E3-4456-893A-001438ABD8F8"), ClassInterface(ClassInterfaceType.None), DefaultMember("Item")]
    public partial class RelatedLinesClass : IRelatedLines, RelatedLines, IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelatedLine Add([In, Optional, MarshalAs(UnmanagedType.Struct)] object Index, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Key);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelatedLine Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void Clear();
        /// <summary>
        /// Finds a link line that touches the given bar; pass the previous match's position as
        /// StartIndex to walk through every line for one bar.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelatedLine Find([In, MarshalAs(UnmanagedType.Interface)] Piece Piece, [In, Optional, MarshalAs(UnmanagedType.Struct)] object StartIndex);
    }

    /// <summary>
    /// Read-only view of the current selection: it has only Item and enumeration, with no Add or
    /// Remove.
    /// </summary>
    [ComImport, Guid("055555A7-7D5F-11D2-A1C7-006008E3229E"), ClassInterface(ClassInterfaceType.None), DefaultMember("Item")]
    public partial class SelectedPiecesClass : ISelectedPieces, SelectedPieces, IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Piece Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
    }

    /// <summary>
    /// Collection of special time sets; each set is reached by index or key through Item.
    /// </summary>
    [ComImport, Guid("055555B0-7D5F-11D2-A1C7-006008E3229E"), ClassInterface(ClassInterfaceType.None), DefaultMember("Item")]
    public partial class SpecialTimeSetsClass : ISpecialTimeSets, SpecialTimeSets, IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SpecialTimeSet Add([In, Optional, MarshalAs(UnmanagedType.Struct)] object Index, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Key);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SpecialTimeSet Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void Clear();
    }

    /// <summary>
    /// Collection of special times, following the same indexer and enumeration pattern as the other
    /// collections.
    /// </summary>
    [ComImport, Guid("7F5B2B17-EC0D-11D2-8636-006008E3229E"), ClassInterface(ClassInterfaceType.None), DefaultMember("Item")]
    public partial class SpecialTimesClass : ISpecialTimes, SpecialTimes, IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SpecialTime Add([In, Optional, MarshalAs(UnmanagedType.Struct)] object Index, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Key);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SpecialTime Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void Clear();
    }

    [ComImport, Guid("05555590-7D5F-11D2-A1C7-006008E3229E"), ClassInterface(ClassInterfaceType.None)]
    public partial class TimeScaleClass : ITimeScale, TimeScale
    {
        /// <summary>
        /// Start and Finish are VARIANTs, so dates or strings may be passed; no ordering between
        /// them is enforced here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern void SetRange([In, MarshalAs(UnmanagedType.Struct)] object Start, [In, MarshalAs(UnmanagedType.Struct)] object Finish);
        /// <summary>
        /// Leaving Color out passes a missing VARIANT, letting the native side treat the call
        /// without a colour argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        public virtual extern void DayOfWeekColor([In] TivDayOfWeek DayOfWeek, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Color);
    }

    /// <summary>
    /// The GUIDs on these enums tie them to the component's type library; the numeric values cross
    /// the COM boundary as they are, so none may be renumbered.
    /// </summary>
    [Guid("05555551-7D5F-11D2-A1C7-006008E3229E")]
    public enum TivAppearance
    {
        tivAppearanceFlat = 0,
        tivAppearance3D = 1
    }

    /// <summary>
    /// Zero means no arrow head; the other values pick the head shape.
    /// </summary>
    [Guid("EFB6ACF2-CDC5-11D4-8853-006008E3229E")]
    public enum TivArrowShape
    {
        tivArrowShapeNull = 0,
        tivArrowShapeNormal = 1,
        tivArrowShapeTriangle = 2,
        tivArrowShapeCircle = 3,
        tivArrowShapeArrowReverseOne = 4,
        TivArrowShapeRefTriPosV = 5
    }

    /// <summary>
    /// The member spellings must stay as they are, because late-bound callers may refer to them by
    /// name.
    /// </summary>
    [Guid("EFB6ACF5-CDC5-11D4-8853-006008E3229E")]
    public enum TivBalShapeBeakBaseStyle
    {
        tivBalShapeBeakBaseStylePercent = 0,
        tivBalShapeBeakBaseStyleContiner = 1
    }
}
