using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;
using System.Collections;
using System.Security;
namespace GarleVia
{
    /// <summary>
    /// Dispatch-only interface: calls bind by DispId, so each DispId must match the native type
    /// library exactly, or the wrong member runs or the call fails at run time.
    /// </summary>
    [ComImport]
    [Guid("0581C984-D07B-4329-B108-DB196BE3B1E1")]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public partial interface IBalloon
    {
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsVisible();

        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetRect([  In, MarshalAs(UnmanagedType.Interface)] Point TopLeft,   [In] float Width,   [In] float Height);

        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartEdit();
    }

    [ComImport]
    [Guid("DE398C7D-EBCF-4B78-B0E6-72035925C693")]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Item")]
    public partial interface IBalloons : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard OLE Automation DISPID_NEWENUM; the custom marshaler wraps the
        /// returned IEnumVARIANT so foreach works over the COM collection. Changing the DispId or
        /// dropping the marshaler breaks enumeration.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers" +
            ", Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// Index and Key are optional VARIANTs; when the caller leaves one out, interop passes it
        /// as missing rather than null, so the control applies its own default for that argument.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Balloon Add([  In, Optional, MarshalAs(UnmanagedType.Struct)] object Index,   [In, Optional, MarshalAs(UnmanagedType.Struct)] object Key);

        /// <summary>
        /// DispId 0 is the default member, which is why the collection carries
        /// DefaultMember("Item"); Index is a VARIANT, so it can hold a number or a key string.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Balloon Item([  In, MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// Index takes the same VARIANT forms as Item, so an item can be removed by position or by
        /// key.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([  In, MarshalAs(UnmanagedType.Struct)] object Index);

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
    }

    [ComImport]
    [Guid("F086247F-8CCE-4469-BFCB-51D05EB93E83")]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public partial interface ICaption
    {
        /// <summary>
        /// let_ is the by-value property setter (DISPATCH_PROPERTYPUT) for Font; SpecialName keeps
        /// it out of ordinary member lists, and it takes an OLE StdFont instead of a
        /// System.Drawing.Font.
        /// </summary>
        [DispId(9)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void let_Font([  In, MarshalAs(UnmanagedType.Interface)] stdole.StdFont pVal);

        /// <summary>
        /// Prop selects a single font attribute; NewValue is boxed as a VARIANT, so its type has to
        /// suit that attribute, and the control does the checking, not this wrapper.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetFontProperty([  In] TivFontProperty Prop,   [In, MarshalAs(UnmanagedType.Struct)] object NewValue);

        /// <summary>
        /// Returns the attribute boxed as an object; the caller casts it to the type that fits
        /// Prop.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetFontProperty([  In] TivFontProperty Prop);
    }

    /// <summary>
    /// DefaultMember("Value") mirrors the control's default property, so late-bound callers can
    /// read a cell without naming Value.
    /// </summary>
    [ComImport]
    [Guid("05555583-7D5F-11D2-A1C7-006008E3229E")]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Value")]
    public partial interface ICell
    {
        /// <summary>
        /// Both keys are passed as BSTRs: the first picks the image list, the second the image
        /// inside that list.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Image([  In, MarshalAs(UnmanagedType.BStr)] string ImageListKey,   [In, MarshalAs(UnmanagedType.BStr)] string ImageKey);
    }

    [ComImport]
    [Guid("05555584-7D5F-11D2-A1C7-006008E3229E")]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Item")]
    public partial interface ICells : IEnumerable
    {
        /// <summary>
        /// Same DISPID_NEWENUM contract as the other collections: the marshaler turns the native
        /// IEnumVARIANT into an IEnumerator, so the DispId and the marshaler must stay together.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers" +
            ", Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Cell Item([  In, MarshalAs(UnmanagedType.Struct)] object Index);
    }

    /// <summary>
    /// The DispIds here differ from the ones ICaption uses for the same font members, so they
    /// cannot be copied between interfaces.
    /// </summary>
    [ComImport]
    [Guid("05555578-7D5F-11D2-A1C7-006008E3229E")]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public partial interface IColumnHeader
    {
        [DispId(2)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void let_Font([  In, MarshalAs(UnmanagedType.Interface)] stdole.StdFont pVal);

        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetFontProperty([  In] TivFontProperty Prop,   [In, MarshalAs(UnmanagedType.Struct)] object NewValue);

        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetFontProperty([  In] TivFontProperty Prop);

        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Image([  In, MarshalAs(UnmanagedType.BStr)] string ImageListKey,   [In, MarshalAs(UnmanagedType.BStr)] string ImageKey);
    }

    [ComImport]
    [Guid("05555579-7D5F-11D2-A1C7-006008E3229E")]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Item")]
    public partial interface IColumnHeaders : IEnumerable
    {
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers" +
            ", Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ColumnHeader Add([  In, Optional, MarshalAs(UnmanagedType.Struct)] object Index,   [In, Optional, MarshalAs(UnmanagedType.Struct)] object Key);

        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ColumnHeader Item([  In, MarshalAs(UnmanagedType.Struct)] object Index);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([  In, MarshalAs(UnmanagedType.Struct)] object Index);

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
    }

    /// <summary>
    /// A COM coclass; ClassInterfaceType.None means no extra class interface is generated, so
    /// callers reach it only through IBalloon and the Balloon interface it implements.
    /// </summary>
    [Guid("F478CD4E-EAF5-49D0-8A1C-0268F9B6A95D")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public partial class BalloonClass : IBalloon, Balloon
    {
        /// <summary>
        /// Every extern member repeats the DispId of the interface it implements; if the two
        /// disagree, a call through the class and a call through the interface dispatch to
        /// different members.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsVisible();

        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetRect([  In, MarshalAs(UnmanagedType.Interface)] Point TopLeft,   [In] float Width,   [In] float Height);

        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartEdit();
    }

    /// <summary>
    /// Implements IEnumerable again explicitly so that foreach over the class itself uses the
    /// marshalled enumerator.
    /// </summary>
    [Guid("3A1A35D4-7D29-4555-BC89-DEB558EFCD44")]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Item")]
    [ComImport]
    public partial class BalloonsClass : IBalloons, Balloons, IEnumerable
    {
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers" +
            ", Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Balloon Add([  In, Optional, MarshalAs(UnmanagedType.Struct)] object Index,   [In, Optional, MarshalAs(UnmanagedType.Struct)] object Key);

        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Balloon Item([  In, MarshalAs(UnmanagedType.Struct)] object Index);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([  In, MarshalAs(UnmanagedType.Struct)] object Index);

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
    }

    [Guid("EE4BBB16-22B4-454A-966D-BB2237231D07")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public partial class CaptionClass : ICaption, Caption
    {
        [DispId(9)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void let_Font([  In, MarshalAs(UnmanagedType.Interface)] stdole.StdFont pVal);

        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetFontProperty([  In] TivFontProperty Prop,   [In, MarshalAs(UnmanagedType.Struct)] object NewValue);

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
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers" +
            ", Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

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
        [DispId(2)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void let_Font([  In, MarshalAs(UnmanagedType.Interface)] stdole.StdFont pVal);

        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetFontProperty([  In] TivFontProperty Prop,   [In, MarshalAs(UnmanagedType.Struct)] object NewValue);

        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetFontProperty([  In] TivFontProperty Prop);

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
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers" +
            ", Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ColumnHeader Add([  In, Optional, MarshalAs(UnmanagedType.Struct)] object Index,   [In, Optional, MarshalAs(UnmanagedType.Struct)] object Key);

        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ColumnHeader Item([  In, MarshalAs(UnmanagedType.Struct)] object Index);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([  In, MarshalAs(UnmanagedType.Struct)] object Index);

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
    }

    /// <summary>
    /// Format is typed as TivClipboardFormat in GetData and GetFormat, but SetData takes it as an
    /// optional VARIANT, so SetData can be called without naming a format.
    /// </summary>
    [Guid("055555A6-7D5F-11D2-A1C7-006008E3229E")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class DataObjectClass : ISCDataObject, DataObject
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetData([  In] TivClipboardFormat Format);

        /// <summary>
        /// Reports whether data in the given format is present, so callers can check it before
        /// calling GetData.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool GetFormat([  In] TivClipboardFormat Format);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetData([  In, Optional, MarshalAs(UnmanagedType.Struct)] object Value,   [In, Optional, MarshalAs(UnmanagedType.Struct)] object Format);
    }

    /// <summary>
    /// The font members use DispIds 1, 6 and 7 here, which differ from the caption and column
    /// header versions of the same operations.
    /// </summary>
    [Guid("4CFE6E94-5920-11D3-A3DA-006008E3229E")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class DragTipClass : IDragTip, DragTip
    {
        [DispId(1)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void let_Font([  In, MarshalAs(UnmanagedType.Interface)] stdole.StdFont pVal);

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetFontProperty([  In] TivFontProperty Prop,   [In, MarshalAs(UnmanagedType.Struct)] object NewValue);

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetFontProperty([  In] TivFontProperty Prop);
    }

    /// <summary>
    /// A read-only hit-test result: it exposes only Item and enumeration, with no Add, Remove or
    /// Clear.
    /// </summary>
    [Guid("9D572FE0-BADC-45DB-89A7-0248567549A3")]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Item")]
    [ComImport]
    public class HittingPiecesClass : IHittingPieces, HittingPieces, IEnumerable
    {
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Piece Item([  In, MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// Here the enumerator is declared after Item, unlike the other collection classes; with a
        /// dispatch interface the member order does not matter, because calls bind by DispId.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers" +
            ", Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }
}
