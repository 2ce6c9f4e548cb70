/*
 * Declares .NET classes that stand for COM coclasses in the GarleVia namespace; none of their
 * members has a managed body. Each class is marked ComImport with a fixed Guid, so an instance is
 * a runtime-callable wrapper, and each extern InternalCall member is forwarded to the COM object
 * through the interfaces the class implements, matched by its DispId. The classes form an object
 * tree. LanvoTorViewClass hands out Items, ColumnHeaders, TimeScale, ProgressLines, SelectedPieces
 * and SpecialTimeSets; ItemClass hands out Cells and Pieces; PieceClass hands out Balloons,
 * Captions, Progresses, RelatedLines and JoinRelatedLines. Most collection classes share one
 * shape: GetEnumerator at DispId -4 bridged to IEnumerator by a custom marshaler, Item at DispId 0
 * as the default member, and Count at DispId 1. Methods are declared in a first partial part of
 * each class and properties in a second part further down.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GarleVia
{


    [Guid("F478CD4E-EAF5-49D0-8A1C-0268F9B6A95D")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public partial class BalloonClass : IBalloon, Balloon
    {
        /// <summary>
        /// Returns a bool computed by the COM object. The settable Hidden property at DispId 29 is
        /// a separate dispatch member, and how the two relate is decided by the server, not here.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsVisible();

        /// <summary>
        /// TopLeft is marshaled as an interface pointer, so it must be a COM Point object, such as
        /// one read from a Point-typed property, not a pair of numbers. Width and Height go across
        /// as plain 32-bit floats.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetRect([  In, MarshalAs(UnmanagedType.Interface)] Point TopLeft,   [In] float Width,   [In] float Height);

        /// <summary>
        /// Takes no arguments, so whatever it starts works only on state the COM balloon already
        /// holds. EditMode at DispId 28 is the settable property on the same object.
        /// </summary>
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartEdit();
    }

    [Guid("3A1A35D4-7D29-4555-BC89-DEB558EFCD44")]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Item")]
    [ComImport]
    public partial class BalloonsClass : IBalloons, Balloons, IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard enumerator slot. The server returns an IEnumVARIANT, and the
        /// EnumeratorToEnumVariantMarshaler named here wraps it as an IEnumerator so foreach can
        /// walk the balloons. The marshaler is bound by its full strong name, so that assembly must
        /// load at run time or the call fails.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers" +
            ", Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// Both arguments are optional VARIANTs. A C# caller that omits one passes a
        /// missing-argument value, so where the new balloon goes and what key it gets are left to
        /// the server. The returned Balloon is the interface of the newly added element.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Balloon Add([  In, Optional, MarshalAs(UnmanagedType.Struct)] object Index,   [In, Optional, MarshalAs(UnmanagedType.Struct)] object Key);

        /// <summary>
        /// DefaultMember("Item") on the class makes this DispId 0 member the default, so late-bound
        /// callers can write balloons(i). C# still needs an explicit Item(...) call. Index is a
        /// VARIANT, so how it is looked up depends on the type of value passed.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Balloon Item([  In, MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// Takes the same VARIANT index form as Item. An index that matches nothing is handled by
        /// the COM server, and any failure comes back through interop.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([  In, MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// Takes no arguments. Count at DispId 1, declared in the second part of this class, reads
        /// the size afterwards.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
    }

    [Guid("EE4BBB16-22B4-454A-966D-BB2237231D07")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public partial class CaptionClass : ICaption, Caption
    {
        /// <summary>
        /// SpecialName marks this as a property-style accessor, not an ordinary call. It sends a
        /// stdole.StdFont by interface under DispId 9, while the Font property of this class uses
        /// DispId 15, so the two reach different dispatch members.
        /// </summary>
        [DispId(9)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void let_Font([  In, MarshalAs(UnmanagedType.Interface)] stdole.StdFont pVal);

        /// <summary>
        /// Changes one font attribute chosen by the TivFontProperty value. NewValue travels as a
        /// VARIANT, so the type it must hold depends on which Prop is picked and is checked on the
        /// COM side.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetFontProperty([  In] TivFontProperty Prop,   [In, MarshalAs(UnmanagedType.Struct)] object NewValue);

        /// <summary>
        /// The read counterpart of SetFontProperty. The VARIANT comes back as object, so callers
        /// cast it according to the Prop they asked for.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetFontProperty([  In] TivFontProperty Prop);
    }

    [Guid("0555559F-7D5F-11D2-A1C7-006008E3229E")]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Value")]
    [ComImport]
    public partial class CellClass : ICell, Cell
    {
        /// <summary>
        /// Both keys are marshaled as BSTR strings. How an empty, null or unknown key is treated is
        /// decided by the COM server.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Image([  In, MarshalAs(UnmanagedType.BStr)] string ImageListKey,   [In, MarshalAs(UnmanagedType.BStr)] string ImageKey);
    }

    [Guid("055555A0-7D5F-11D2-A1C7-006008E3229E")]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Item")]
    [ComImport]
    public partial class CellsClass : ICells, Cells, IEnumerable
    {
        /// <summary>
        /// Uses the same enumerator bridge as BalloonsClass: an IEnumVARIANT from DispId -4 is
        /// wrapped by the named custom marshaler.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers" +
            ", Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// The DispId 0 default member. Besides Count, lookup and enumeration are the only ways to
        /// reach cells that this class declares.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Cell Item([  In, MarshalAs(UnmanagedType.Struct)] object Index);
    }

    [Guid("05555592-7D5F-11D2-A1C7-006008E3229E")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public partial class ColumnHeaderClass : IColumnHeader, ColumnHeader
    {
        /// <summary>
        /// A by-interface font put under DispId 2, distinct from the Font property at DispId 26 of
        /// this class.
        /// </summary>
        [DispId(2)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void let_Font([  In, MarshalAs(UnmanagedType.Interface)] stdole.StdFont pVal);

        /// <summary>
        /// Sets one font attribute selected by Prop. The VARIANT NewValue must match whatever type
        /// that attribute takes on the server.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetFontProperty([  In] TivFontProperty Prop,   [In, MarshalAs(UnmanagedType.Struct)] object NewValue);

        /// <summary>
        /// Returns the attribute selected by Prop as an object built from a VARIANT.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetFontProperty([  In] TivFontProperty Prop);

        /// <summary>
        /// Passes two BSTR keys, following the same pattern as CellClass.Image but under this
        /// class's DispId 15.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Image([  In, MarshalAs(UnmanagedType.BStr)] string ImageListKey,   [In, MarshalAs(UnmanagedType.BStr)] string ImageKey);
    }

    [Guid("05555593-7D5F-11D2-A1C7-006008E3229E")]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Item")]
    [ComImport]
    public partial class ColumnHeadersClass : IColumnHeaders, ColumnHeaders, IEnumerable
    {
        /// <summary>
        /// Enumerator bridge at DispId -4, the same as in the other collections.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers" +
            ", Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// Index and Key are optional VARIANTs. Omitting both lets the server choose the position
        /// and key of the new header.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ColumnHeader Add([  In, Optional, MarshalAs(UnmanagedType.Struct)] object Index,   [In, Optional, MarshalAs(UnmanagedType.Struct)] object Key);

        /// <summary>
        /// The default member, through DispId 0 and DefaultMember("Item"). The index VARIANT is
        /// resolved on the COM side.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ColumnHeader Item([  In, MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// Removes by the same VARIANT index form that Item accepts.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([  In, MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// Takes no arguments. Count at DispId 1 reports the size afterwards.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
    }

    /// <summary>
    /// Holds data keyed by TivClipboardFormat. SetData stores a VARIANT value with an optional
    /// format, GetFormat reports whether a format is held, GetData reads one back, and Clear
    /// empties it. Unlike most classes here, it is not partial, so these four methods are its whole
    /// surface.
    /// </summary>
    [Guid("055555A6-7D5F-11D2-A1C7-006008E3229E")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class DataObjectClass : ISCDataObject, DataObject
    {
        /// <summary>
        /// Takes no arguments. Any format queried through GetFormat afterwards reflects what the
        /// server then holds.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();

        /// <summary>
        /// Takes the enum directly, not a VARIANT, and returns whatever VARIANT the server stores
        /// for that format as object.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetData([  In] TivClipboardFormat Format);

        /// <summary>
        /// Returns a bool for the given format, so callers can test for a format before calling
        /// GetData.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool GetFormat([  In] TivClipboardFormat Format);

        /// <summary>
        /// Both arguments are optional VARIANTs. Format here is a VARIANT, while GetData and
        /// GetFormat take the enum directly, so an omitted Format reaches the server as a missing
        /// argument.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetData([  In, Optional, MarshalAs(UnmanagedType.Struct)] object Value,   [In, Optional, MarshalAs(UnmanagedType.Struct)] object Format);
    }

    /// <summary>
    /// Exposes only font handling: a by-interface font put plus the get/set pair keyed by
    /// TivFontProperty. It is not partial, so nothing else is declared for it.
    /// </summary>
    [Guid("4CFE6E94-5920-11D3-A3DA-006008E3229E")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class DragTipClass : IDragTip, DragTip
    {
        /// <summary>
        /// A SpecialName font put by interface at DispId 1. No Font property is declared on this
        /// class, so this is its only whole-font entry point.
        /// </summary>
        [DispId(1)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void let_Font([  In, MarshalAs(UnmanagedType.Interface)] stdole.StdFont pVal);

        /// <summary>
        /// Sets one attribute chosen by Prop. The VARIANT type expected depends on that attribute.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetFontProperty([  In] TivFontProperty Prop,   [In, MarshalAs(UnmanagedType.Struct)] object NewValue);

        /// <summary>
        /// Reads one attribute chosen by Prop back as an object.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetFontProperty([  In] TivFontProperty Prop);
    }

    /// <summary>
    /// The collection returned by ItemClass.GetPieceByTime. It declares only Item and the
    /// enumerator, with no Count, Add or Remove, so callers walk it with foreach or index into it.
    /// </summary>
    [Guid("9D572FE0-BADC-45DB-89A7-0248567549A3")]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Item")]
    [ComImport]
    public class HittingPiecesClass : IHittingPieces, HittingPieces, IEnumerable
    {
        /// <summary>
        /// The default member at DispId 0, returning a Piece for a VARIANT index.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Piece Item([  In, MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// Enumerator bridge at DispId -4, so foreach yields the hit pieces.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers" +
            ", Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }

    [ComImport()]
    [GuidAttribute("E5000CC7-CAB5-11D4-884F-006008E3229E")]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMemberAttribute("Item")]
    public partial class ImagesClass : IImages, Images, System.Collections.IEnumerable
    {
        /// <summary>
        /// Enumerator bridge at DispId -4, with the marshaler named in one string instead of a
        /// concatenated one.
        /// </summary>
        [DispId(-4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Url is the one required argument, placed between the optional Key and MaskColor. A C#
        /// caller can omit Key by naming Url, as in Add(Url: value), and omitted VARIANTs arrive as
        /// missing arguments.
        /// </summary>
        [DispId(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Image Add([In, MarshalAs(UnmanagedType.Struct)] [Optional] object Key, [In, MarshalAs(UnmanagedType.Struct)] object Url, [In, MarshalAs(UnmanagedType.Struct)] [Optional] object MaskColor);

        /// <summary>
        /// The default member at DispId 0, returning the Image for a VARIANT index.
        /// </summary>
        [DispId(0)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Image Item([In, MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// Here Remove is DispId 3 and Clear is DispId 4, one lower than in the other collections,
        /// so DispIds must not be copied between classes.
        /// </summary>
        [DispId(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// Takes no arguments, at DispId 4 in this class.
        /// </summary>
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
        /// Date is passed as a VARIANT, and the result is a HittingPieces collection built by the
        /// server from this item's pieces for that time.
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
        /// <summary>
        /// Enumerator bridge at DispId -4 for the items.
        /// </summary>
        [DispId(-4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Index and Key are optional VARIANTs. The new Item is returned by interface.
        /// </summary>
        [DispId(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Item Add([In, MarshalAs(UnmanagedType.Struct)] [Optional] object Index, [In, MarshalAs(UnmanagedType.Struct)] [Optional] object Key);

        /// <summary>
        /// A method named Item that returns the type Item. Inside this class, the bare name refers
        /// to the method in call position. DispId 0 makes it the default member.
        /// </summary>
        [DispId(0)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Item Item([In, MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// Removes by VARIANT index, the same form that Item accepts.
        /// </summary>
        [DispId(4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// Takes no arguments, at DispId 5.
        /// </summary>
        [DispId(5)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();

        /// <summary>
        /// ItemTemplateIndex is required and picks the template. Index and Key are optional as in
        /// Add, so omitting both adds a templated item where the server chooses.
        /// </summary>
        [DispId(6)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Item AddFromTemplate([In, MarshalAs(UnmanagedType.Struct)] object ItemTemplateIndex, [In, MarshalAs(UnmanagedType.Struct)] [Optional] object Index, [In, MarshalAs(UnmanagedType.Struct)] [Optional] object Key);

        /// <summary>
        /// OldIndex and NewIndex are plain ints, not VARIANTs. Count is an optional VARIANT, so
        /// omitting it sends a missing argument. The int result is whatever the server reports for
        /// the move.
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
        /// <summary>
        /// Enumerator bridge at DispId -4. FCanCreate on this class marks the coclass as creatable,
        /// a flag most classes here lack.
        /// </summary>
        [DispId(-4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// The default member at DispId 0. Its elements are RelatedLine objects, the same element
        /// type as RelatedLinesClass, although this collection declares no Add, Remove or Find.
        /// </summary>
        [DispId(0)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelatedLine Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
    }

    [ComImport()]
    [GuidAttribute("0555558F-7D5F-11D2-A1C7-006008E3229E")]
    [ComSourceInterfacesAttribute("GarleVia._DLanvoTorViewEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    public partial class LanvoTorViewClass : _DLanvoTorView, LanvoTorView, _DLanvoTorViewEvents_Event
    {
        /// <summary>
        /// Every method of this class carries PreserveSig along with InternalCall, which keeps the
        /// declared signature as written and skips the usual translation of a failing HRESULT into
        /// an exception. The methods of the other classes do not carry it. HitTest passes the two
        /// floats and returns a HitTestResult interface.
        /// </summary>
        [DispId(24)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern HitTestResult HitTest(float X, float Y);

        /// <summary>
        /// Takes no arguments. It works from the control's own state, including the OLEDragMode
        /// property at DispId 103.
        /// </summary>
        [DispId(25)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void OLEDrag();

        /// <summary>
        /// Takes no arguments, so which cell is edited is chosen by the control itself.
        /// </summary>
        [DispId(26)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void StartCellEdit();

        /// <summary>
        /// Takes a PrintInfo object by interface. CreatePrintInfo at DispId 51 returns one, and
        /// PrintPreview and PrintDirect take the same type.
        /// </summary>
        [DispId(27)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void PrintStart([MarshalAs(UnmanagedType.Interface)] PrintInfo PrintInfo);

        /// <summary>
        /// Uses the same PrintInfo input as PrintStart, under its own DispId 28.
        /// </summary>
        [DispId(28)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void PrintPreview([MarshalAs(UnmanagedType.Interface)] PrintInfo PrintInfo);

        /// <summary>
        /// The four floats are passed by reference, so C# requires them to be assigned before the
        /// call. The server writes the edges back into them. The bool result reports the outcome,
        /// and whether the refs are written when it is false is up to the server.
        /// </summary>
        [DispId(29)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool GetCellRect(int ItemIndex, int ColumnIndex, ref float Left, ref float Top, ref float Right, ref float Bottom);

        /// <summary>
        /// Two shorts. DoScroll2 at DispId 90 has the identical signature but is a separate
        /// dispatch member.
        /// </summary>
        [DispId(30)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void DoScroll(short VerScroll, short HorScroll);

        /// <summary>
        /// All six arguments are optional VARIANTs. Sort() with none passes six missing arguments,
        /// leaving the item range, column range, order and custom choice to the server's defaults.
        /// Callers can set only some of them by name.
        /// </summary>
        [DispId(32)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Sort([In, MarshalAs(UnmanagedType.Struct)] [Optional] object StartItemIndex, [In, MarshalAs(UnmanagedType.Struct)] [Optional] object FinishItemIndex, [In, MarshalAs(UnmanagedType.Struct)] [Optional] object StartColumnIndex, [In, MarshalAs(UnmanagedType.Struct)] [Optional] object FinishColumnIndex, [In, MarshalAs(UnmanagedType.Struct)] [Optional] object Order, [In, MarshalAs(UnmanagedType.Struct)] [Optional] object Custom);

        /// <summary>
        /// DragPiece is a Piece by interface. SelectedPieces.DragPiece supplies one of that type.
        /// Returns an int from the server.
        /// </summary>
        [DispId(34)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int CalcDragItemInterval(float X, float Y, [MarshalAs(UnmanagedType.Interface)] Piece DragPiece);

        /// <summary>
        /// Adds an int DeltaX to the CalcDragItemInterval inputs. SelectedPieces exposes DeltaX
        /// with the same int type.
        /// </summary>
        [DispId(35)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int CalcDragMinuteInterval(float X, float Y, [MarshalAs(UnmanagedType.Interface)] Piece DragPiece, int DeltaX);

        /// <summary>
        /// Both indexes are optional VARIANTs. The method shares its name with the Cell type it
        /// returns, so code inside this class resolves the bare name Cell in call position to this
        /// method.
        /// </summary>
        [DispId(40)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Cell Cell([In, MarshalAs(UnmanagedType.Struct)] [Optional] object ItemIndex, [In, MarshalAs(UnmanagedType.Struct)] [Optional] object ColumnIndex);

        /// <summary>
        /// Takes the same PrintInfo object as PrintStart and PrintPreview, under DispId 44.
        /// </summary>
        [DispId(44)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void PrintDirect([MarshalAs(UnmanagedType.Interface)] PrintInfo PrintInfo);

        /// <summary>
        /// The parameter named DateTime is typed object, not System.DateTime, and is sent as a
        /// VARIANT. Format goes as a BSTR, and the BSTR result becomes a .NET string.
        /// </summary>
        [DispId(48)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FormatDateTime([MarshalAs(UnmanagedType.Struct)] object DateTime, [MarshalAs(UnmanagedType.BStr)] string Format);

        /// <summary>
        /// Returns a new PrintInfo interface from the server, ready to pass to the three print
        /// methods.
        /// </summary>
        [DispId(51)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PrintInfo CreatePrintInfo();

        /// <summary>
        /// Sets a font attribute that applies to pieces, separate from SetFontProperty at DispId
        /// 54, which targets the control itself.
        /// </summary>
        [DispId(52)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetPieceFontProperty(TivFontProperty Prop, [MarshalAs(UnmanagedType.Struct)] object NewValue);

        /// <summary>
        /// Reads back the piece font attribute chosen by Prop as an object.
        /// </summary>
        [DispId(53)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetPieceFontProperty(TivFontProperty Prop);

        /// <summary>
        /// The control-level font setter. NewValue is a VARIANT whose expected type depends on
        /// Prop.
        /// </summary>
        [DispId(54)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetFontProperty(TivFontProperty Prop, [MarshalAs(UnmanagedType.Struct)] object NewValue);

        /// <summary>
        /// The control-level font getter, returning an object built from a VARIANT.
        /// </summary>
        [DispId(55)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetFontProperty(TivFontProperty Prop);

        /// <summary>
        /// The scope of the refresh is chosen by the TivRefreshType argument.
        /// </summary>
        [DispId(57)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Refresh(TivRefreshType Type);

        /// <summary>
        /// Start is required, and Finish, bHoldWhole, strTag and bWeight are optional VARIANTs.
        /// PieceCountByTime(start) alone sends four missing arguments. Returns an int count from
        /// the server.
        /// </summary>
        [DispId(78)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int PieceCountByTime([MarshalAs(UnmanagedType.Struct)] object Start, [In, MarshalAs(UnmanagedType.Struct)] [Optional] object Finish, [In, MarshalAs(UnmanagedType.Struct)] [Optional] object bHoldWhole, [In, MarshalAs(UnmanagedType.Struct)] [Optional] object strTag, [In, MarshalAs(UnmanagedType.Struct)] [Optional] object bWeight);

        /// <summary>
        /// FileName goes as a BSTR. OutputInfo is an interface that CreateOutputInfo at DispId 83
        /// returns.
        /// </summary>
        [DispId(82)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SaveFile([MarshalAs(UnmanagedType.BStr)] string FileName, TivSaveFileFormat FileFormat, [MarshalAs(UnmanagedType.Interface)] OutputInfo OutputInfo);

        /// <summary>
        /// Returns a new OutputInfo interface for SaveFile.
        /// </summary>
        [DispId(83)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern OutputInfo CreateOutputInfo();

        /// <summary>
        /// ToUnder is optional, and the int result comes from the server.
        /// </summary>
        [DispId(85)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int StartMoveItem(float X, float Y, [In, MarshalAs(UnmanagedType.Struct)] [Optional] object ToUnder);

        /// <summary>
        /// Same shape as DoScroll, but under DispId 90.
        /// </summary>
        [DispId(90)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void DoScroll2(short VerScroll, short HorScroll);

        /// <summary>
        /// Takes an int and returns a float, both computed entirely on the COM side.
        /// </summary>
        [DispId(92)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern float DPtoContainer(int Value);

        /// <summary>
        /// DispId -552 is the standard about-box slot for ActiveX controls, which matches the
        /// FControl flag on this class.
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
        /// A font put by interface at DispId 1, separate from the Font property at DispId 16.
        /// </summary>
        [DispId(1)]
        [SpecialName]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void let_Font([In] [MarshalAs(UnmanagedType.Interface)] stdole.StdFont pVal);

        /// <summary>
        /// Sets one attribute chosen by Prop. NewValue is a VARIANT.
        /// </summary>
        [DispId(9)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetFontProperty([In] TivFontProperty Prop, [In, MarshalAs(UnmanagedType.Struct)] object NewValue);

        /// <summary>
        /// Reads one attribute chosen by Prop back as an object.
        /// </summary>
        [DispId(10)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetFontProperty([In] TivFontProperty Prop);
    }

    /// <summary>
    /// Declares a single method, Image, which passes two BSTR keys under DispId 4. The class is not
    /// partial.
    /// </summary>
    [ComImport()]
    [GuidAttribute("A3F1320B-7F87-4689-8EB5-4468132AC59A")]
    [ClassInterface(ClassInterfaceType.None)]
    public class MarkShapeClass : IMarkShape, MarkShape
    {
        [DispId(4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Image([In, MarshalAs(UnmanagedType.BStr)] string ImageListKey, [In, MarshalAs(UnmanagedType.BStr)] string ImageKey);
    }

    [ComImport()]
    [GuidAttribute("05555596-7D5F-11D2-A1C7-006008E3229E")]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class PieceCaptionClass : IPieceCaption, PieceCaption
    {
        /// <summary>
        /// Passes two BSTR keys under DispId 9.
        /// </summary>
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
        /// <summary>
        /// Enumerator bridge at DispId -4.
        /// </summary>
        [DispId(-4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Index and Key are optional VARIANTs.
        /// </summary>
        [DispId(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PieceCaption Add([In, MarshalAs(UnmanagedType.Struct)] [Optional] object Index, [In, MarshalAs(UnmanagedType.Struct)] [Optional] object Key);

        /// <summary>
        /// The default member at DispId 0.
        /// </summary>
        [DispId(0)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PieceCaption Item([In, MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// Removes by VARIANT index.
        /// </summary>
        [DispId(4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// Takes no arguments.
        /// </summary>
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
        /// All five arguments are plain ints passed as given, with the device context first and the
        /// four edges after it.
        /// </summary>
        [DispId(12)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void DrawImage([In] int hdc, [In] int Left, [In] int Top, [In] int Right, [In] int Bottom);

        /// <summary>
        /// The two floats are passed through, and a Piece comes back by interface.
        /// </summary>
        [DispId(20)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Piece StartStretchSelect([In] float X, [In] float Y);

        /// <summary>
        /// Returns a SpecialTimes collection from the server.
        /// </summary>
        [DispId(21)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SpecialTimes GetSpecialTimes();
    }

    [ComImport, Guid("0555559E-7D5F-11D2-A1C7-006008E3229E"), ClassInterface(ClassInterfaceType.None), DefaultMember("Item")]
    public partial class PiecesClass : IPieces, Pieces, IEnumerable
    {
        /// <summary>
        /// Enumerator bridge at DispId -4. In this class, each member's attributes sit on one line.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// Index and Key are optional VARIANTs. The new Piece is returned by interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Piece Add([In, Optional, MarshalAs(UnmanagedType.Struct)] object Index, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Key);
        /// <summary>
        /// The default member at DispId 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Piece Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// Removes by the same VARIANT index form that Item accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// Takes no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void Clear();
        /// <summary>
        /// PieceTemplateIndex is required. Index and Key are optional as in Add. Here the DispId is
        /// 10, not the 6 used by ItemsClass.AddFromTemplate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Piece AddFromTemplate([In, MarshalAs(UnmanagedType.Struct)] object PieceTemplateIndex, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Index, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Key);
        /// <summary>
        /// Two int indexes and an optional VARIANT Count, under DispId 11, not the 7 used by
        /// ItemsClass.Move.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern int Move([In] int OldIndex, [In] int NewIndex, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Count);
    }

    [ComImport, Guid("2AC0357C-0E4A-443F-8D9C-C082F6F043A2"), ClassInterface(ClassInterfaceType.None)]
    public partial class PointClass : IPoint, Point
    {
        /// <summary>
        /// The source Point is optional. If it is omitted, the interface argument goes across as
        /// null, and the server decides what that means.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void Copy([In, Optional, MarshalAs(UnmanagedType.Interface)] Point pVal);
    }

    [ComImport, Guid("0555559B-7D5F-11D2-A1C7-006008E3229E"), ClassInterface(ClassInterfaceType.None)]
    public partial class PointShapeClass : IPointShape, PointShape
    {
        /// <summary>
        /// Passes two BSTR keys under DispId 5.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void Image([In, MarshalAs(UnmanagedType.BStr)] string ImageListKey, [In, MarshalAs(UnmanagedType.BStr)] string ImageKey);
    }

    [ComImport, Guid("05555594-7D5F-11D2-A1C7-006008E3229E"), ClassInterface(ClassInterfaceType.None)]
    public partial class ProgressClass : IProgress, Progress
    {
        /// <summary>
        /// Takes a VARIANT. Interop builds the DateTime result from the COM date value the server
        /// returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern DateTime PercentToDateTime([In, MarshalAs(UnmanagedType.Struct)] object Value);
        /// <summary>
        /// Takes a VARIANT and returns a float.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern float DateTimeToPercent([In, MarshalAs(UnmanagedType.Struct)] object Value);
    }

    [ComImport, Guid("A3F13209-7F87-4689-8EB5-4468132AC59A"), ClassInterface(ClassInterfaceType.None)]
    public partial class ProgressLineClass : IProgressLine, ProgressLine
    {
        /// <summary>
        /// Returns a bool. The Hidden property at DispId 9 is a separate member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern bool IsVisible();
    }

    [ComImport, Guid("E6AEACD8-22E3-4456-893A-001438ABD8F8"), ClassInterface(ClassInterfaceType.None), DefaultMember("Item")]
    public partial class ProgressLinesClass : IProgressLines, ProgressLines, IEnumerable
    {
        /// <summary>
        /// Enumerator bridge at DispId -4.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// Index and Key are optional VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ProgressLine Add([In, Optional, MarshalAs(UnmanagedType.Struct)] object Index, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Key);
        /// <summary>
        /// The default member at DispId 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ProgressLine Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// Removes by VARIANT index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// Takes no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void Clear();
    }

    [ComImport, Guid("A3F1320A-7F87-4689-8EB5-4468132AC59A"), ClassInterface(ClassInterfaceType.None)]
    public partial class ProgressPointClass : IProgressPoint, ProgressPoint
    {
        /// <summary>
        /// Returns a bool from the server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern bool IsVisible();
    }

    [ComImport, Guid("E6AEACD9-22E3-4456-893A-001438ABD8F8"), ClassInterface(ClassInterfaceType.None), DefaultMember("Item")]
    public partial class ProgressPointsClass : IProgressPoints, ProgressPoints, IEnumerable
    {
        /// <summary>
        /// Enumerator bridge at DispId -4.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// Index and Key are optional VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ProgressPoint Add([In, Optional, MarshalAs(UnmanagedType.Struct)] object Index, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Key);
        /// <summary>
        /// The default member at DispId 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ProgressPoint Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// Removes by VARIANT index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// Takes no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void Clear();
        /// <summary>
        /// Piece is passed by interface and ProgressIndex as an int. StartIndex is an optional
        /// VARIANT, so repeated calls can resume the search from a later position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ProgressPoint Find([In, MarshalAs(UnmanagedType.Interface)] Piece Piece, [In] int ProgressIndex, [In, Optional, MarshalAs(UnmanagedType.Struct)] object StartIndex);
    }

    [ComImport, Guid("05555595-7D5F-11D2-A1C7-006008E3229E"), ClassInterface(ClassInterfaceType.None), DefaultMember("Item")]
    public partial class ProgressesClass : IProgresses, Progresses, IEnumerable
    {
        /// <summary>
        /// Enumerator bridge at DispId -4.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// Index and Key are optional VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Progress Add([In, Optional, MarshalAs(UnmanagedType.Struct)] object Index, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Key);
        /// <summary>
        /// The default member at DispId 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Progress Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// Removes by VARIANT index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// Takes no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void Clear();
    }

    [ComImport, Guid("A3F13208-7F87-4689-8EB5-4468132AC59A"), ClassInterface(ClassInterfaceType.None)]
    public partial class RelatedLineClass : IRelatedLine, RelatedLine
    {
        /// <summary>
        /// pieceTarget is passed by interface. IsConnected at DispId 13 reports the result, and
        /// Disconnect at DispId 12 undoes it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void Connect([In, MarshalAs(UnmanagedType.Interface)] Piece pieceTarget);
        /// <summary>
        /// Takes no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        public virtual extern void Disconnect();
        /// <summary>
        /// Returns a bool from the server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        public virtual extern bool IsConnected();
        /// <summary>
        /// Returns a bool. Hidden at DispId 6 is separate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        public virtual extern bool IsVisible();
    }

    [ComImport, Guid("E6AEACD7-22E3-4456-893A-001438ABD8F8"), ClassInterface(ClassInterfaceType.None), DefaultMember("Item")]
    public partial class RelatedLinesClass : IRelatedLines, RelatedLines, IEnumerable
    {
        /// <summary>
        /// Enumerator bridge at DispId -4.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// Index and Key are optional VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelatedLine Add([In, Optional, MarshalAs(UnmanagedType.Struct)] object Index, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Key);
        /// <summary>
        /// The default member at DispId 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelatedLine Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// Removes by VARIANT index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// Takes no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void Clear();
        /// <summary>
        /// Piece is passed by interface, and StartIndex is an optional VARIANT from which the
        /// search resumes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelatedLine Find([In, MarshalAs(UnmanagedType.Interface)] Piece Piece, [In, Optional, MarshalAs(UnmanagedType.Struct)] object StartIndex);
    }

    [ComImport, Guid("055555A7-7D5F-11D2-A1C7-006008E3229E"), ClassInterface(ClassInterfaceType.None), DefaultMember("Item")]
    public partial class SelectedPiecesClass : ISelectedPieces, SelectedPieces, IEnumerable
    {
        /// <summary>
        /// Enumerator bridge at DispId -4.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// The default member at DispId 0. It declares no Add or Remove, so selection changes go
        /// through Piece.Selected.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Piece Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
    }

    [ComImport, Guid("055555B0-7D5F-11D2-A1C7-006008E3229E"), ClassInterface(ClassInterfaceType.None), DefaultMember("Item")]
    public partial class SpecialTimeSetsClass : ISpecialTimeSets, SpecialTimeSets, IEnumerable
    {
        /// <summary>
        /// Enumerator bridge at DispId -4.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// Index and Key are optional VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SpecialTimeSet Add([In, Optional, MarshalAs(UnmanagedType.Struct)] object Index, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Key);
        /// <summary>
        /// The default member at DispId 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SpecialTimeSet Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// Removes by VARIANT index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// Takes no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void Clear();
    }

    [ComImport, Guid("7F5B2B17-EC0D-11D2-8636-006008E3229E"), ClassInterface(ClassInterfaceType.None), DefaultMember("Item")]
    public partial class SpecialTimesClass : ISpecialTimes, SpecialTimes, IEnumerable
    {
        /// <summary>
        /// Enumerator bridge at DispId -4. PieceClass.GetSpecialTimes returns this collection type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// Index and Key are optional VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SpecialTime Add([In, Optional, MarshalAs(UnmanagedType.Struct)] object Index, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Key);
        /// <summary>
        /// The default member at DispId 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SpecialTime Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// Removes by VARIANT index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// Takes no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void Clear();
    }

    [ComImport, Guid("05555590-7D5F-11D2-A1C7-006008E3229E"), ClassInterface(ClassInterfaceType.None)]
    public partial class TimeScaleClass : ITimeScale, TimeScale
    {
        /// <summary>
        /// Start and Finish are both required VARIANTs, so callers can pass any value type the
        /// server accepts for the range.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern void SetRange([In, MarshalAs(UnmanagedType.Struct)] object Start, [In, MarshalAs(UnmanagedType.Struct)] object Finish);
        /// <summary>
        /// The day is the enum. Color is an optional VARIANT, so leaving it out sends a missing
        /// argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        public virtual extern void DayOfWeekColor([In] TivDayOfWeek DayOfWeek, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Color);
    }

    [ComImport()]
    [DefaultMemberAttribute("Item")]
    [GuidAttribute("A3F1320D-7F87-4689-8EB5-4468132AC59A")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public partial class TrackerHandlesClass : ITrackerHandles, TrackerHandles, System.Collections.IEnumerable {
    
        /// <summary>
        /// Enumerator bridge at DispId -4, declared with the long DispIdAttribute and
        /// MethodImplAttribute names.
        /// </summary>
        [DispIdAttribute(-4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    
        /// <summary>
        /// The default member at DispId 0, returning a TrackerHandle. No Add or Remove is declared
        /// for this collection.
        /// </summary>
        [DispIdAttribute(0)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TrackerHandle Item(
                                        [In][MarshalAs(UnmanagedType.Struct)] object Index);
    }

    public partial class LanvoTorViewClass
    {
        /// <summary>
        /// ViewTopTime is a VARIANT get/set, so callers read an object and must cast it to the type
        /// the server stored.
        /// </summary>
        [DispId(93)]
        public virtual extern object ViewTopTime { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Each get goes through COM and returns the Items collection interface. Its members are
        /// declared in ItemsClass.
        /// </summary>
        [DispId(94)]
        public virtual extern Items Items { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Read-only, returning the ColumnHeaders collection of this control.
        /// </summary>
        [DispId(95)]
        public virtual extern ColumnHeaders ColumnHeaders { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Read-only, returning the TimeScale object, whose SetRange and scale parts are declared
        /// in TimeScaleClass.
        /// </summary>
        [DispId(96)]
        public virtual extern TimeScale TimeScale { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// A bool get/set forwarded to the control at DispId 97.
        /// </summary>
        [DispId(97)]
        public virtual extern bool AllowPieceAdd { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A float get/set for the cell pane width, forwarded as-is.
        /// </summary>
        [DispId(98)]
        public virtual extern float CellPaneWidth { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A read-only int value supplied by the control.
        /// </summary>
        [DispId(99)]
        public virtual extern int ControlHandle { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Read-only, returning a CurrentTime interface.
        /// </summary>
        [DispId(100)]
        public virtual extern CurrentTime CurrentTime { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// A short get/set, so values outside the 16-bit range cannot be expressed here.
        /// </summary>
        [DispId(101)]
        public virtual extern short FixedColumns { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Read-only, returning the control's ImageLists object.
        /// </summary>
        [DispId(102)]
        public virtual extern ImageLists ImageLists { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// An enum get/set. OLEDrag at DispId 25 runs under whatever mode is set here.
        /// </summary>
        [DispId(103)]
        public virtual extern TivOLEDragMode OLEDragMode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// An enum get/set for drop handling, the partner of OLEDragMode.
        /// </summary>
        [DispId(104)]
        public virtual extern TivOLEDropMode OLEDropMode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// An enum get/set for the layout of pieces.
        /// </summary>
        [DispId(105)]
        public virtual extern TivPieceLayout PieceLayout { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// An enum get/set governing piece moves.
        /// </summary>
        [DispId(106)]
        public virtual extern TivPieceMoveMode PieceMoveMode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Read-only, returning the control-level PiecePane. ItemClass has its own PiecePane of
        /// type ItemPiecePane.
        /// </summary>
        [DispId(107)]
        public virtual extern PiecePane PiecePane { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// A short get/set, paired with PiecePointVerScale at DispId 109.
        /// </summary>
        [DispId(108)]
        public virtual extern short PiecePointHorScale { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A short get/set, the vertical partner of PiecePointHorScale.
        /// </summary>
        [DispId(109)]
        public virtual extern short PiecePointVerScale { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// An enum get/set. The selection it governs is reported through SelectedPieces.
        /// </summary>
        [DispId(110)]
        public virtual extern TivSelectMode PieceSelectMode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Read-only, returning the ProgressLines collection.
        /// </summary>
        [DispId(111)]
        public virtual extern ProgressLines ProgressLines { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Read-only, returning the SelectedPieces collection, which also exposes DragPiece and
        /// DeltaX for the drag calculations.
        /// </summary>
        [DispId(112)]
        public virtual extern SelectedPieces SelectedPieces { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Read-only, returning the SpecialTimeSets collection.
        /// </summary>
        [DispId(113)]
        public virtual extern SpecialTimeSets SpecialTimeSets { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial class BalloonClass
    {
        /// <summary>
        /// A bool get/set at DispId 20, one of three mouse-permission flags on a balloon.
        /// </summary>
        [DispId(20)]
        public virtual extern bool AllowAnchorRelMouseChange { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A bool get/set controlling mouse moves.
        /// </summary>
        [DispId(21)]
        public virtual extern bool AllowMouseMove { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A bool get/set controlling size changes by mouse.
        /// </summary>
        [DispId(22)]
        public virtual extern bool AllowSizeMouseChange { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A read-only Point interface. Only the reference is fixed. Whether changing the Point it
        /// returns moves the balloon is decided by the server.
        /// </summary>
        [DispId(23)]
        public virtual extern Point AnchorPoint { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// A read-only Point, alongside AnchorPoint and PosRelPoint.
        /// </summary>
        [DispId(24)]
        public virtual extern Point AnchorRelPoint { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// A read-only Point at DispId 25.
        /// </summary>
        [DispId(25)]
        public virtual extern Point PosRelPoint { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Read-only, returning the BalloonShape object.
        /// </summary>
        [DispId(26)]
        public virtual extern BalloonShape BalloonShape { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Read-only, returning the Caption object, whose members are declared in CaptionClass.
        /// </summary>
        [DispId(27)]
        public virtual extern Caption Caption { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// A TivMode get/set. The StartEdit method on this class is a separate call.
        /// </summary>
        [DispId(28)]
        public virtual extern TivMode EditMode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A bool get/set. IsVisible at DispId 10 is a separate method.
        /// </summary>
        [DispId(29)]
        public virtual extern bool Hidden { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A bool get/set at DispId 30, named the same as the member on RelatedLineClass.
        /// </summary>
        [DispId(30)]
        public virtual extern bool HitTestTarget { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A read-only int giving the balloon's index, as reported by the server.
        /// </summary>
        [DispId(31)]
        public virtual extern int Index { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Read-only, returning the Piece that owns this balloon.
        /// </summary>
        [DispId(32)]
        public virtual extern Piece Parent { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// A VARIANT get/set, read back as object.
        /// </summary>
        [DispId(33)]
        public virtual extern object PosBaseTime { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// An enum get/set for positioning style.
        /// </summary>
        [DispId(34)]
        public virtual extern TivBalloonPosStyle PosStyle { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// An enum get/set for size-change handling.
        /// </summary>
        [DispId(35)]
        public virtual extern TivSizeChangeMode SizeChangeMode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A string get/set sent as a BSTR.
        /// </summary>
        [DispId(36)]
        public virtual extern string Tag { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Read-only, returning the TrackerHandles collection.
        /// </summary>
        [DispId(37)]
        public virtual extern TrackerHandles TrackerHandles { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial class BalloonsClass
    {
        /// <summary>
        /// A read-only int at DispId 1, the usual Count slot of these collections.
        /// </summary>
        [DispId(1)]
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial class CaptionClass
    {
        /// <summary>
        /// A string get/set, sent as a BSTR.
        /// </summary>
        [DispId(12)]
        public virtual extern string Text { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// An enum get/set for horizontal alignment.
        /// </summary>
        [DispId(13)]
        public virtual extern TivTextHorAlign HorAlign { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// An enum get/set for vertical alignment.
        /// </summary>
        [DispId(14)]
        public virtual extern TivTextVerAlign VerAlign { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A whole-font get/set at DispId 15. let_Font at DispId 9 is a separate member.
        /// </summary>
        [DispId(15)]
        public virtual extern stdole.StdFont Font { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A uint get/set, so the value keeps its full unsigned 32 bits.
        /// </summary>
        [DispId(16)]
        public virtual extern uint Color { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A float get/set, one of the four caption margins.
        /// </summary>
        [DispId(17)]
        public virtual extern float MarginBottom { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A float get/set for the left margin.
        /// </summary>
        [DispId(18)]
        public virtual extern float MarginLeft { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A float get/set for the right margin.
        /// </summary>
        [DispId(19)]
        public virtual extern float MarginRight { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A float get/set for the top margin.
        /// </summary>
        [DispId(20)]
        public virtual extern float MarginTop { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A bool get/set for word wrapping.
        /// </summary>
        [DispId(21)]
        public virtual extern bool WordWrap { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    public partial class CellClass
    {
        /// <summary>
        /// DispId 0 together with DefaultMember("Value") makes this the default member. It is a
        /// VARIANT, so it can hold any type the server accepts.
        /// </summary>
        [DispId(0)]
        public virtual extern object Value { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A read-only int index, as reported by the server.
        /// </summary>
        [DispId(12)]
        public virtual extern int Index { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Read-only, returning a LineFormat object for the bottom border.
        /// </summary>
        [DispId(13)]
        public virtual extern LineFormat BottomBorder { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Read-only, returning a LineFormat object for the right border.
        /// </summary>
        [DispId(14)]
        public virtual extern LineFormat RightBorder { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// A uint get/set, matching the Color type used on the other classes here.
        /// </summary>
        [DispId(15)]
        public virtual extern uint Color { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Read-only, returning a FillFormat object.
        /// </summary>
        [DispId(16)]
        public virtual extern FillFormat Fill { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// An enum get/set for horizontal alignment.
        /// </summary>
        [DispId(17)]
        public virtual extern TivTextHorAlign HorAlign { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// An enum get/set placing the image set through Image.
        /// </summary>
        [DispId(18)]
        public virtual extern TivImagePosition ImagePosition { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A short get/set.
        /// </summary>
        [DispId(19)]
        public virtual extern short IndentLevel { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// An enum get/set for vertical alignment.
        /// </summary>
        [DispId(20)]
        public virtual extern TivTextVerAlign VerAlign { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    public partial class CellsClass
    {
        /// <summary>
        /// A read-only int count at DispId 1.
        /// </summary>
        [DispId(1)]
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial class ColumnHeaderClass
    {
        /// <summary>
        /// A string get/set, sent as a BSTR.
        /// </summary>
        [DispId(16)]
        public virtual extern string Text { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A float get/set for the header width.
        /// </summary>
        [DispId(17)]
        public virtual extern float Width { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Read-only, returning a LineFormat object.
        /// </summary>
        [DispId(18)]
        public virtual extern LineFormat BottomBorder { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Read-only, returning a LineFormat object.
        /// </summary>
        [DispId(19)]
        public virtual extern LineFormat RightBorder { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// A uint get/set.
        /// </summary>
        [DispId(20)]
        public virtual extern uint Color { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Read-only, returning a FillFormat object.
        /// </summary>
        [DispId(21)]
        public virtual extern FillFormat Fill { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// An enum get/set.
        /// </summary>
        [DispId(22)]
        public virtual extern TivTextHorAlign HorAlign { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// An enum get/set.
        /// </summary>
        [DispId(23)]
        public virtual extern TivTextVerAlign VerAlign { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A bool get/set.
        /// </summary>
        [DispId(24)]
        public virtual extern bool WordWrap { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A bool get/set.
        /// </summary>
        [DispId(25)]
        public virtual extern bool Hidden { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A whole-font get/set at DispId 26, separate from let_Font at DispId 2.
        /// </summary>
        [DispId(26)]
        public virtual extern stdole.StdFont Font { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A read-only int index.
        /// </summary>
        [DispId(27)]
        public virtual extern int Index { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// An enum get/set for merging.
        /// </summary>
        [DispId(28)]
        public virtual extern TivMergeMode MergeMode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    public partial class ColumnHeadersClass
    {
        /// <summary>
        /// A read-only int count.
        /// </summary>
        [DispId(1)]
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial class ImagesClass
    {
        /// <summary>
        /// An object get/set at DispId 5, so the VARIANT may hold an array or any other type the
        /// server uses.
        /// </summary>
        [DispId(5)]
        public virtual extern object Keys { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A read-only int count, at DispId 1 as in the other collections, even though Remove and
        /// Clear sit one lower here.
        /// </summary>
        [DispId(1)]
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial class ItemClass
    {
        /// <summary>
        /// A read-only int index.
        /// </summary>
        [DispId(9)]
        public virtual extern int Index { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Read-only, returning the Cells collection of this item.
        /// </summary>
        [DispId(10)]
        public virtual extern Cells Cells { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Read-only, returning the Pieces collection of this item.
        /// </summary>
        [DispId(11)]
        public virtual extern Pieces Pieces { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Read-only. Its type is ItemPiecePane, not the PiecePane type the control returns.
        /// </summary>
        [DispId(12)]
        public virtual extern ItemPiecePane PiecePane { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// A bool get/set.
        /// </summary>
        [DispId(13)]
        public virtual extern bool PageBreak { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    public partial class ItemsClass
    {
        /// <summary>
        /// A read-only int count.
        /// </summary>
        [DispId(1)]
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial class JoinRelatedLinesClass
    {
        /// <summary>
        /// A read-only int count.
        /// </summary>
        [DispId(1)]
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial class LetterScaleClass
    {
        /// <summary>
        /// An enum get/set, paired with Interval at DispId 12.
        /// </summary>
        [DispId(11)]
        public virtual extern TivScaleUnit Unit { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// An int get/set.
        /// </summary>
        [DispId(12)]
        public virtual extern int Interval { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A string get/set sent as a BSTR.
        /// </summary>
        [DispId(13)]
        public virtual extern string Format { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A uint get/set.
        /// </summary>
        [DispId(14)]
        public virtual extern uint Color { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Read-only, returning a FillFormat object.
        /// </summary>
        [DispId(15)]
        public virtual extern FillFormat Fill { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// A whole-font get/set at DispId 16, separate from let_Font at DispId 1.
        /// </summary>
        [DispId(16)]
        public virtual extern stdole.StdFont Font { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A bool get/set.
        /// </summary>
        [DispId(17)]
        public virtual extern bool Hidden { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A bool get/set.
        /// </summary>
        [DispId(18)]
        public virtual extern bool SlidingLetter { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A float get/set.
        /// </summary>
        [DispId(19)]
        public virtual extern float Height { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// An interface get/set, so callers can assign a SpecialTimeSet object, for example one
        /// taken from SpecialTimeSets.
        /// </summary>
        [DispId(20)]
        public virtual extern SpecialTimeSet SpecialTimeSet { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    public partial class PieceClass
    {
        /// <summary>
        /// A VARIANT get/set, read back as object and cast by the caller.
        /// </summary>
        [DispId(22)]
        public virtual extern object Start { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A VARIANT get/set, the partner of Start.
        /// </summary>
        [DispId(23)]
        public virtual extern object Finish { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A read-only int index within the owning collection.
        /// </summary>
        [DispId(24)]
        public virtual extern int Index { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Read-only, returning the Progresses collection.
        /// </summary>
        [DispId(25)]
        public virtual extern Progresses Progresses { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Read-only, returning a PieceCaptions collection under the shorter name Captions.
        /// </summary>
        [DispId(26)]
        public virtual extern PieceCaptions Captions { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Read-only, returning a BarShape object.
        /// </summary>
        [DispId(27)]
        public virtual extern BarShape BarShape { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Read-only, returning a PointShape object. FinishShape has the same type.
        /// </summary>
        [DispId(28)]
        public virtual extern PointShape StartShape { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Read-only, returning a PointShape object.
        /// </summary>
        [DispId(29)]
        public virtual extern PointShape FinishShape { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// A bool get/set.
        /// </summary>
        [DispId(30)]
        public virtual extern bool Prohibited { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A bool get/set.
        /// </summary>
        [DispId(31)]
        public virtual extern bool Hidden { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A bool get/set. Selected pieces are listed through the control's SelectedPieces.
        /// </summary>
        [DispId(32)]
        public virtual extern bool Selected { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Read-only, returning the Balloons collection.
        /// </summary>
        [DispId(33)]
        public virtual extern Balloons Balloons { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// A read-only int value from the server.
        /// </summary>
        [DispId(34)]
        public virtual extern int ControlHandle { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// A read-only int. Together with Index, it separates the owning item's position from the
        /// piece's own.
        /// </summary>
        [DispId(35)]
        public virtual extern int ItemIndex { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Read-only, returning a JoinRelatedLines collection, which offers lookup and Count only.
        /// </summary>
        [DispId(36)]
        public virtual extern JoinRelatedLines JoinRelatedLines { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Read-only, returning a RelatedLines collection, which also offers Add, Remove and Find.
        /// </summary>
        [DispId(37)]
        public virtual extern RelatedLines RelatedLines { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial class PieceCaptionClass
    {
        /// <summary>
        /// An enum get/set for caption placement.
        /// </summary>
        [DispId(10)]
        public virtual extern TivPieceCaptionPosition Position { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// An enum get/set.
        /// </summary>
        [DispId(11)]
        public virtual extern TivPieceCaptionType Type { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A uint get/set.
        /// </summary>
        [DispId(12)]
        public virtual extern uint Color { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// An enum get/set.
        /// </summary>
        [DispId(13)]
        public virtual extern TivTextHorAlign HorAlign { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// An enum get/set.
        /// </summary>
        [DispId(14)]
        public virtual extern TivTextVerAlign VerAlign { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A string get/set sent as a BSTR.
        /// </summary>
        [DispId(15)]
        public virtual extern string Text { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    public partial class PieceCaptionsClass
    {
        /// <summary>
        /// A read-only int count.
        /// </summary>
        [DispId(1)]
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial class PiecesClass
    {
        /// <summary>
        /// A read-only int count.
        /// </summary>
        [DispId(1)]
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// A string get/set at DispId 12, sent as a BSTR.
        /// </summary>
        [DispId(12)]
        public virtual extern string Format { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    public partial class PointClass
    {
        [DispId(4)]
        public virtual extern float X { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(5)]
        public virtual extern float Y { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    public partial class PointShapeClass
    {
        /// <summary>
        /// An enum get/set selecting the shape.
        /// </summary>
        [DispId(6)]
        public virtual extern TivPointShape Shape { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Read-only, returning a FillFormat object.
        /// </summary>
        [DispId(7)]
        public virtual extern FillFormat Fill { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Read-only, returning a LineFormat object.
        /// </summary>
        [DispId(8)]
        public virtual extern LineFormat Line { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// An enum get/set.
        /// </summary>
        [DispId(9)]
        public virtual extern TivPointPosition Position { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    public partial class ProgressClass
    {
        /// <summary>
        /// A VARIANT get/set, read back as object.
        /// </summary>
        [DispId(12)]
        public virtual extern object PercentFrom { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A VARIANT get/set, the partner of PercentFrom.
        /// </summary>
        [DispId(13)]
        public virtual extern object PercentTo { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A TivBarShape get/set.
        /// </summary>
        [DispId(14)]
        public virtual extern TivBarShape Shape { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Read-only, returning a LineFormat object.
        /// </summary>
        [DispId(15)]
        public virtual extern LineFormat Line { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Read-only, returning a FillFormat object.
        /// </summary>
        [DispId(16)]
        public virtual extern FillFormat Fill { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// A bool get/set, paired with AllowToMouseChange.
        /// </summary>
        [DispId(17)]
        public virtual extern bool AllowFromMouseChange { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A bool get/set.
        /// </summary>
        [DispId(18)]
        public virtual extern bool AllowToMouseChange { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    public partial class ProgressLineClass
    {
        /// <summary>
        /// Read-only, returning the ProgressPoints collection.
        /// </summary>
        [DispId(6)]
        public virtual extern ProgressPoints ProgressPoints { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// A VARIANT get/set.
        /// </summary>
        [DispId(7)]
        public virtual extern object TargetTime { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A TivMode get/set.
        /// </summary>
        [DispId(8)]
        public virtual extern TivMode UpdateMode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A bool get/set. IsVisible at DispId 5 is a separate method.
        /// </summary>
        [DispId(9)]
        public virtual extern bool Hidden { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Read-only, returning a LineFormat object.
        /// </summary>
        [DispId(10)]
        public virtual extern LineFormat Line { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// A read-only int index.
        /// </summary>
        [DispId(11)]
        public virtual extern int Index { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial class ProgressLinesClass
    {
        /// <summary>
        /// A read-only int count.
        /// </summary>
        [DispId(1)]
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial class ProgressPointClass
    {
        /// <summary>
        /// A float get/set.
        /// </summary>
        [DispId(1)]
        public virtual extern float Height { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A float get/set.
        /// </summary>
        [DispId(2)]
        public virtual extern float Width { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Read-only, returning a PointShape object.
        /// </summary>
        [DispId(3)]
        public virtual extern PointShape PointShape { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// A VARIANT get/set, read back as object.
        /// </summary>
        [DispId(5)]
        public virtual extern object Progress { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// An int get/set. ProgressPoints.Find takes an int of the same name.
        /// </summary>
        [DispId(6)]
        public virtual extern int ProgressIndex { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// An interface get/set, so a Piece object can be assigned.
        /// </summary>
        [DispId(7)]
        public virtual extern Piece TargetPiece { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A read-only int index.
        /// </summary>
        [DispId(8)]
        public virtual extern int Index { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial class ProgressPointsClass
    {
        /// <summary>
        /// A read-only int count.
        /// </summary>
        [DispId(1)]
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial class ProgressesClass
    {
        /// <summary>
        /// A read-only int count.
        /// </summary>
        [DispId(1)]
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial class RelatedLineClass
    {
        /// <summary>
        /// A read-only Point interface.
        /// </summary>
        [DispId(1)]
        public virtual extern Point FinishRelPoint { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// A read-only Point interface.
        /// </summary>
        [DispId(2)]
        public virtual extern Point StartRelPoint { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Read-only, returning an ArrowShape object.
        /// </summary>
        [DispId(4)]
        public virtual extern ArrowShape FinishShape { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Read-only, returning an ArrowShape object.
        /// </summary>
        [DispId(5)]
        public virtual extern ArrowShape StartShape { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// A bool get/set. IsVisible at DispId 14 is separate.
        /// </summary>
        [DispId(6)]
        public virtual extern bool Hidden { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A bool get/set.
        /// </summary>
        [DispId(7)]
        public virtual extern bool HitTestTarget { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A float get/set.
        /// </summary>
        [DispId(8)]
        public virtual extern float HitTestWidth { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Read-only, returning a LineFormat object.
        /// </summary>
        [DispId(9)]
        public virtual extern LineFormat Line { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// A float get/set.
        /// </summary>
        [DispId(10)]
        public virtual extern float MiniHeightToPiece { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A float get/set.
        /// </summary>
        [DispId(11)]
        public virtual extern float MiniWidthToPiece { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Read-only, returning a RelationInfo object. RelationInfo at DispId 16 returns the same
        /// type.
        /// </summary>
        [DispId(15)]
        public virtual extern RelationInfo ParentInfo { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Read-only, returning a RelationInfo object named like its type.
        /// </summary>
        [DispId(16)]
        public virtual extern RelationInfo RelationInfo { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// An enum get/set.
        /// </summary>
        [DispId(17)]
        public virtual extern TivRelLineStyle Style { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A string get/set sent as a BSTR.
        /// </summary>
        [DispId(18)]
        public virtual extern string Tag { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    public partial class RelatedLinesClass
    {
        /// <summary>
        /// A read-only int count.
        /// </summary>
        [DispId(1)]
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial class SelectedPiecesClass
    {
        /// <summary>
        /// A read-only int count.
        /// </summary>
        [DispId(1)]
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Read-only, returning a Piece that fits the DragPiece argument of CalcDragItemInterval
        /// and CalcDragMinuteInterval.
        /// </summary>
        [DispId(2)]
        public virtual extern Piece DragPiece { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// A read-only int that fits the DeltaX argument of CalcDragMinuteInterval.
        /// </summary>
        [DispId(3)]
        public virtual extern int DeltaX { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial class SpecialTimeSetsClass
    {
        /// <summary>
        /// A read-only int count.
        /// </summary>
        [DispId(1)]
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial class SpecialTimesClass
    {
        /// <summary>
        /// A read-only int count.
        /// </summary>
        [DispId(1)]
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    public partial class TimeScaleClass
    {
        /// <summary>
        /// Read-only, returning a LetterScale object, the same type as Medium.
        /// </summary>
        [DispId(1)]
        public virtual extern LetterScale Large { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Read-only, returning a LetterScale object.
        /// </summary>
        [DispId(2)]
        public virtual extern LetterScale Medium { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Read-only. Its type is LineScale, unlike Large and Medium.
        /// </summary>
        [DispId(3)]
        public virtual extern LineScale Small { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// A float get/set.
        /// </summary>
        [DispId(4)]
        public virtual extern float WidthPerScale { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Read-only, returning a LineFormat object.
        /// </summary>
        [DispId(5)]
        public virtual extern LineFormat BottomBorder { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// A TivDayOfWeek get/set, the same enum that DayOfWeekColor takes.
        /// </summary>
        [DispId(6)]
        public virtual extern TivDayOfWeek FirstDayOfWeek { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// An interface get/set for a SpecialTimeSet object.
        /// </summary>
        [DispId(7)]
        public virtual extern SpecialTimeSet SpecialTimeSet { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A TivWindowFit get/set.
        /// </summary>
        [DispId(8)]
        public virtual extern TivWindowFit WindowFit { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    public partial class TrackerHandlesClass
    {
        /// <summary>
        /// A read-only int count at DispId 1.
        /// </summary>
        [DispId(1)]
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
