/*
 * Declares the COM interfaces that managed code uses to drive an unmanaged, time-based chart
 * control: items and their cells, pieces with start and finish values, captions, balloons,
 * progress marks, related lines, time scales, printing settings and formatting objects. None of
 * the declared members has a managed body. Each call goes to the COM object behind the reference,
 * either through the vtable or through IDispatch with the DispId shown. Managed code reaches
 * objects by walking from one to the next: a collection's Add or Item returns an element, and the
 * element's properties return further objects such as LineFormat and FillFormat, whose setters do
 * the actual styling. Each I-prefixed interface is paired with a member-less interface that has
 * the same GUID, so a cast to either name asks the object for the same interface and succeeds or
 * fails in the same way.
 */
namespace GarleVia {
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport]
    [Guid("0581C984-D07B-4329-B108-DB196BE3B1E1")]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public partial interface IBalloon
    {
        /// <summary>
        /// IBalloon is split into two partial parts, and the compiler merges them into one
        /// interface. There is no InterfaceType attribute, so the merged interface is dual and
        /// early-bound calls use vtable slots that follow member order. Reordering members, or
        /// moving one between the parts, can change which slot a call reaches. IsVisible returns
        /// the object's answer on every call, and nothing is kept on the managed side.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsVisible();

        /// <summary>
        /// TopLeft crosses as an interface pointer to a Point object, not as two numbers, so the
        /// receiver reads X and Y through that object's own members. Width and Height are plain
        /// floats passed by value.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetRect([  In, MarshalAs(UnmanagedType.Interface)] Point TopLeft,   [In] float Width,   [In] float Height);

        /// <summary>
        /// Takes no arguments and returns nothing. Success shows only through later reads on the
        /// balloon. A failing HRESULT from the object surfaces in managed code as a COMException.
        /// </summary>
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
        /// DispId -4 is the standard COM identifier for a collection's enumerator. The custom
        /// marshaler wraps the IEnumVARIANT that comes back in a managed IEnumerator, so foreach
        /// over a Balloons reference walks the COM collection. The new modifier hides
        /// IEnumerable.GetEnumerator so that this marshaled form is the one bound.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers" +
            ", Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// Both arguments are optional VARIANTs, so C# callers may leave either one out. An omitted
        /// argument arrives as the missing-parameter marker (Type.Missing), which leaves position
        /// and key to the object. The new element comes back as a Balloon.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Balloon Add([  In, Optional, MarshalAs(UnmanagedType.Struct)] object Index,   [In, Optional, MarshalAs(UnmanagedType.Struct)] object Key);

        /// <summary>
        /// DispId 0 makes Item the default member, matching the DefaultMember attribute on the
        /// interface, so late-bound callers can index the collection directly. Index is a VARIANT
        /// and can hold a number or a string. A value the object rejects comes back as a
        /// COMException.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Balloon Item([  In, MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// Index uses the same VARIANT form as Item, so a value that finds an element through Item
        /// can be passed here unchanged.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([  In, MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// Clear takes no arguments and empties the collection in one COM call, with no per-element
        /// step on the managed side.
        /// </summary>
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
        /// SpecialName flags this as an accessor-style method. It has its own DispId (9), separate
        /// from the Font property at DispId 15. The StdFont crosses as an interface pointer, marked
        /// In only.
        /// </summary>
        [DispId(9)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void let_Font([  In, MarshalAs(UnmanagedType.Interface)] stdole.StdFont pVal);

        /// <summary>
        /// Changes one font attribute, chosen by Prop, without replacing the whole StdFont.
        /// NewValue is a VARIANT, so the caller must box a value whose type suits the chosen
        /// attribute. Any failing HRESULT surfaces as a COMException.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetFontProperty([  In] TivFontProperty Prop,   [In, MarshalAs(UnmanagedType.Struct)] object NewValue);

        /// <summary>
        /// Read counterpart of SetFontProperty. The attribute comes back boxed in an object, so
        /// callers cast it to the type that matches Prop.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetFontProperty([  In] TivFontProperty Prop);
    }

    [ComImport]
    [Guid("05555583-7D5F-11D2-A1C7-006008E3229E")]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Value")]
    public partial interface ICell
    {
        /// <summary>
        /// Takes two keys instead of an image: ImageListKey names a list and ImageKey names an
        /// entry in it. Both cross as BSTRs, and a null string crosses as a null BSTR.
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
        /// Same enumerator binding as IBalloons.GetEnumerator, here yielding Cell objects.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers" +
            ", Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// ICells has no Add, Remove or Clear, so managed code can only read and change cells that
        /// already exist. How many there are is decided by the object.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Cell Item([  In, MarshalAs(UnmanagedType.Struct)] object Index);
    }

    [ComImport]
    [Guid("05555578-7D5F-11D2-A1C7-006008E3229E")]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public partial interface IColumnHeader
    {
        /// <summary>
        /// Same font trio as ICaption, but under different DispIds (2, 13, 14 here against 9, 10,
        /// 11 there). Each interface numbers its members on its own, so a DispId means something
        /// only together with its interface.
        /// </summary>
        [DispId(2)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void let_Font([  In, MarshalAs(UnmanagedType.Interface)] stdole.StdFont pVal);

        /// <summary>
        /// Prop selects the attribute and NewValue carries it as a VARIANT, as in
        /// ICaption.SetFontProperty.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetFontProperty([  In] TivFontProperty Prop,   [In, MarshalAs(UnmanagedType.Struct)] object NewValue);

        /// <summary>
        /// Returns the attribute chosen by Prop, boxed, so the caller casts it to the matching
        /// type.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetFontProperty([  In] TivFontProperty Prop);

        /// <summary>
        /// Same two-key image reference as ICell.Image. The first BSTR names the list and the
        /// second names the entry.
        /// </summary>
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
        /// <summary>
        /// Standard enumerator binding: DispId -4, with IEnumVARIANT converted to a managed
        /// IEnumerator for foreach.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers" +
            ", Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// Index and Key are optional VARIANTs. Omitted ones reach the object as missing
        /// parameters, and the call returns the new ColumnHeader.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ColumnHeader Add([  In, Optional, MarshalAs(UnmanagedType.Struct)] object Index,   [In, Optional, MarshalAs(UnmanagedType.Struct)] object Key);

        /// <summary>
        /// Default member at DispId 0. Index is a VARIANT, so a number or a string can be passed,
        /// and the object decides which forms it accepts.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ColumnHeader Item([  In, MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// Accepts the same VARIANT index form as Item.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([  In, MarshalAs(UnmanagedType.Struct)] object Index);

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
    }

    /// <summary>
    /// IDragTip offers only font control: a whole-font setter plus per-attribute set and get. The
    /// attributes are written with fully qualified names; they are the same attributes as the short
    /// forms used above and change nothing in how calls are marshaled.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("4CFE6E93-5920-11D3-A3DA-006008E3229E")]
    public interface IDragTip {
        
        /// <summary>
        /// Passes the StdFont as an In-only interface pointer at DispId 1. The interface declares
        /// no property for reading the font back, so GetFontProperty is the only read path.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void let_Font([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] stdole.StdFont pVal);
        
        /// <summary>
        /// NewValue is a VARIANT whose boxed type must suit the attribute chosen by Prop.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void SetFontProperty([System.Runtime.InteropServices.InAttribute()] TivFontProperty Prop, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object NewValue);
        
        /// <summary>
        /// Returns the chosen attribute boxed as an object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetFontProperty([System.Runtime.InteropServices.InAttribute()] TivFontProperty Prop);
    }
    
    /// <summary>
    /// Collection returned by IItem.GetPieceByTime. It offers only indexing and enumeration and has
    /// no Count, so callers find its size by enumerating.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Reflection.DefaultMemberAttribute("Item")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("82DDFDD1-8B7F-45F9-9571-195A52813B26")]
    public interface IHittingPieces : System.Collections.IEnumerable {
        
        /// <summary>
        /// Item is declared before GetEnumerator here, the reverse of most collections in this
        /// file. For a dual interface that order fixes the vtable slots, so it must stay as
        /// declared.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Piece Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);
        
        /// <summary>
        /// Standard DispId -4 enumerator. foreach yields Piece objects through the IEnumVARIANT
        /// marshaler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50" +
            "a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Collection of ImageList objects. Each list holds its own Images collection, reached through
    /// IImageList.Images.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Reflection.DefaultMemberAttribute("Item")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("E5000CC1-CAB5-11D4-884F-006008E3229E")]
    public interface IImageLists : System.Collections.IEnumerable {
        
        /// <summary>
        /// Enumerator over the image lists, converted from IEnumVARIANT by the custom marshaler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50" +
            "a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// All six arguments are optional VARIANTs, so a C# caller can pass only the ones it needs
        /// by name, for example Key and Url, and the rest arrive as missing parameters. Numeric
        /// arguments such as ImageWidth travel boxed, so their boxed type must be one the object
        /// accepts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ImageList Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Key, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Url, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object MaskColor, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object ImageWidth, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object ImageHeight);
        
        /// <summary>
        /// Default member. Index is a VARIANT holding a position or a key.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ImageList Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);
        
        /// <summary>
        /// Remove and Clear sit at DispIds 3 and 4 here, one lower than in IBalloons or IItems, so
        /// DispIds cannot be copied from one collection interface to another.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void Remove([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);
        
        /// <summary>
        /// Empties the collection in a single call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void Clear();
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Reflection.DefaultMemberAttribute("Item")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("E5000CC6-CAB5-11D4-884F-006008E3229E")]
    public partial interface IImages : System.Collections.IEnumerable {
        
        /// <summary>
        /// Enumerator over Image objects, through the IEnumVARIANT marshaler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50" +
            "a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Url is the only argument without Optional, so it must always be supplied, even though
        /// the optional Key comes before it. With named arguments a C# caller can pass Url alone.
        /// MaskColor is optional and travels as a VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Image Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Key, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Url, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object MaskColor);
        
        /// <summary>
        /// Default member at DispId 0, indexed by a VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Image Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);
        
        /// <summary>
        /// DispId 3, matching IImageLists rather than the item-based collections.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void Remove([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);
        
        /// <summary>
        /// DispId 4. Clears every image in this list.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void Clear();
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Reflection.DefaultMemberAttribute("Value")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("05555586-7D5F-11D2-A1C7-006008E3229E")]
    public partial interface IItem {
        
        /// <summary>
        /// Date is a VARIANT, so it may hold a DateTime, which crosses as an OLE date. The result
        /// is a HittingPieces collection rather than a single piece, so callers must handle any
        /// number of entries.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        HittingPieces GetPieceByTime([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Date);
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Reflection.DefaultMemberAttribute("Item")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("05555587-7D5F-11D2-A1C7-006008E3229E")]
    public partial interface IItems : System.Collections.IEnumerable {
        
        /// <summary>
        /// Standard enumerator binding over Item objects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50" +
            "a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Index and Key are optional VARIANTs, and the new Item is returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Item Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Key);
        
        /// <summary>
        /// The method and its return type are both named Item. In the return-type position the name
        /// resolves to the Item interface, because type lookup ignores methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Item Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);
        
        /// <summary>
        /// Takes the same VARIANT index as Item.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void Remove([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);
        
        /// <summary>
        /// Removes all items in one call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void Clear();
        
        /// <summary>
        /// ItemTemplateIndex is required and picks the template. Index and Key are optional, as in
        /// Add.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Item AddFromTemplate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object ItemTemplateIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Key);
        
        /// <summary>
        /// OldIndex and NewIndex are plain ints, not VARIANTs, so only positions work here, not
        /// keys. Count is an optional VARIANT. The int result is whatever the object returns; this
        /// declaration gives it no fixed meaning.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        int Move([System.Runtime.InteropServices.InAttribute()] int OldIndex, [System.Runtime.InteropServices.InAttribute()] int NewIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Count);
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Reflection.DefaultMemberAttribute("Item")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("0108602A-0C0A-4981-A7A2-A0F6D0A95F1D")]
    public partial interface IJoinRelatedLines : System.Collections.IEnumerable {
        
        /// <summary>
        /// Enumerator over the RelatedLine objects in this collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50" +
            "a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// IJoinRelatedLines is read-only: Item, enumeration and Count, with no Add or Remove. Its
        /// elements are RelatedLine objects, the same type held by the editable RelatedLines
        /// collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        RelatedLine Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("0555556C-7D5F-11D2-A1C7-006008E3229E")]
    public partial interface ILetterScale {
        
        /// <summary>
        /// Whole-font setter at DispId 1, separate from the Font property at DispId 16.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void let_Font([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] stdole.StdFont pVal);
        
        /// <summary>
        /// Sets one attribute chosen by Prop from a boxed VARIANT value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void SetFontProperty([System.Runtime.InteropServices.InAttribute()] TivFontProperty Prop, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object NewValue);
        
        /// <summary>
        /// Returns the chosen font attribute boxed as an object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetFontProperty([System.Runtime.InteropServices.InAttribute()] TivFontProperty Prop);
    }
    
    /// <summary>
    /// IMarkShape declares only Image, and its twin MarkShape adds nothing, so a mark shape exposes
    /// no other members through these declarations.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("C160977F-3F33-482B-9E95-6FCF659BCD71")]
    public interface IMarkShape {
        
        /// <summary>
        /// Two BSTR keys: the image list first, then the image within it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void Image([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ImageListKey, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ImageKey);
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Reflection.DefaultMemberAttribute("Value")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("05555580-7D5F-11D2-A1C7-006008E3229E")]
    public partial interface IPiece {
        
        /// <summary>
        /// Takes a device-context handle and four edge values as 32-bit ints. The caller provides
        /// the DC and must keep it valid for the duration of the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void DrawImage([System.Runtime.InteropServices.InAttribute()] int hdc, [System.Runtime.InteropServices.InAttribute()] int Left, [System.Runtime.InteropServices.InAttribute()] int Top, [System.Runtime.InteropServices.InAttribute()] int Right, [System.Runtime.InteropServices.InAttribute()] int Bottom);
        
        /// <summary>
        /// X and Y are floats, unlike DrawImage's int arguments. The call returns a Piece.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Piece StartStretchSelect([System.Runtime.InteropServices.InAttribute()] float X, [System.Runtime.InteropServices.InAttribute()] float Y);
        
        /// <summary>
        /// A method rather than a property, so each call asks the object again and returns a
        /// SpecialTimes collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        SpecialTimes GetSpecialTimes();
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("0555557C-7D5F-11D2-A1C7-006008E3229E")]
    public partial interface IPieceCaption {
        
        /// <summary>
        /// Two BSTR keys select the list and the image for the caption.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void Image([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ImageListKey, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ImageKey);
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Reflection.DefaultMemberAttribute("Item")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("0555557D-7D5F-11D2-A1C7-006008E3229E")]
    public partial interface IPieceCaptions : System.Collections.IEnumerable {
        
        /// <summary>
        /// Enumerator over PieceCaption objects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50" +
            "a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Optional Index and Key, as in the other Add methods; the call returns the new caption.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PieceCaption Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Key);
        
        /// <summary>
        /// Default member at DispId 0, indexed by a VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PieceCaption Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);
        
        /// <summary>
        /// Same VARIANT index form as Item.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void Remove([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);
        
        /// <summary>
        /// Removes all captions of the piece in one call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void Clear();
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Reflection.DefaultMemberAttribute("Item")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("05555581-7D5F-11D2-A1C7-006008E3229E")]
    public partial interface IPieces : System.Collections.IEnumerable {
        
        /// <summary>
        /// Enumerator over Piece objects, through the IEnumVARIANT marshaler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50" +
            "a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Index and Key are optional and arrive as missing parameters when left out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Piece Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Key);
        
        /// <summary>
        /// Default member at DispId 0. A number or key string in the VARIANT selects the piece.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Piece Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);
        
        /// <summary>
        /// DispId 4, taking the same VARIANT index as Item.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void Remove([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);
        
        /// <summary>
        /// DispId 5. Clears the piece collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void Clear();
        
        /// <summary>
        /// Same shape as IItems.AddFromTemplate, but at DispId 10 instead of 6, so the two cannot
        /// share late-bound DispIds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Piece AddFromTemplate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object PieceTemplateIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Key);
        
        /// <summary>
        /// Positions are plain ints, so keys cannot be used. Count is an optional VARIANT. DispId
        /// 11 here against 7 in IItems.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        int Move([System.Runtime.InteropServices.InAttribute()] int OldIndex, [System.Runtime.InteropServices.InAttribute()] int NewIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Count);
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("7EE08A27-D0E1-4E2A-8C7D-9DFE256ED094")]
    public partial interface IPoint {
        
        /// <summary>
        /// pVal is optional, so it may be left out. It is marked In only, so the caller's reference
        /// itself is never replaced by the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void Copy([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Point pVal);
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("0555557F-7D5F-11D2-A1C7-006008E3229E")]
    public partial interface IPointShape {
        
        /// <summary>
        /// Same two-key image reference as the other Image methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void Image([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ImageListKey, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ImageKey);
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("0555557A-7D5F-11D2-A1C7-006008E3229E")]
    public partial interface IProgress {
        
        /// <summary>
        /// Value is a VARIANT, so a float or an int percentage can be passed without conversion.
        /// The DateTime result crosses from COM as an OLE DATE.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        System.DateTime PercentToDateTime([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// Inverse of PercentToDateTime. The result is a float, so a round trip from date to
        /// percent and back can lose precision.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        float DateTimeToPercent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("5FC2DDAF-E442-4BBE-A0C7-F1510590466B")]
    public partial interface IProgressLine {
        
        /// <summary>
        /// Returns the object's current answer on each call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        bool IsVisible();
    }

    /// <summary>
    /// A single-value holder. Value sits at DispId 0, the default member, so a late-bound caller
    /// that reads or assigns the object itself reaches Value. As a COM interface member the bool
    /// crosses as a VARIANT_BOOL.
    /// </summary>
    [ComImport]
    [Guid("304FF22D-1C3C-5B2F-A0D1-318257CCC40F")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IReturnBoolean
    {
        /// <summary>
        /// Has both get and set, so the holder can carry a value in either direction.
        /// </summary>
        [DispId(0)]
        bool Value { get; set; }
    }

    /// <summary>
    /// Same GUID as IReturnBoolean, so a cast to either name sends the same QueryInterface.
    /// </summary>
    [ComImport]
    [Guid("304FF22D-1C3C-5B2F-A0D1-318257CCC40F")]
    public interface ReturnBoolean : IReturnBoolean
    {
    }

    /// <summary>
    /// Holder for an arbitrary VARIANT value.
    /// </summary>
    [ComImport]
    [Guid("7A7F47AE-1D22-5AD5-8B0E-AAA3A38BA434")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IReturnVariant
    {
        /// <summary>
        /// object maps to a VARIANT, so any value the marshaler can box into a VARIANT fits here.
        /// </summary>
        [DispId(0)]
        object Value { get; set; }
    }

    /// <summary>
    /// Alternate name for IReturnVariant with the same GUID.
    /// </summary>
    [ComImport]
    [Guid("7A7F47AE-1D22-5AD5-8B0E-AAA3A38BA434")]
    public interface ReturnVariant : IReturnVariant
    {
    }

    /// <summary>
    /// Holder for a 32-bit integer value.
    /// </summary>
    [ComImport]
    [Guid("1371DC68-97B4-55E6-BF27-C7AE49ACE4DD")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IReturnLong
    {
        /// <summary>
        /// int is 32 bits, the same width as a COM long.
        /// </summary>
        [DispId(0)]
        int Value { get; set; }
    }

    /// <summary>
    /// Alternate name sharing IReturnLong's GUID.
    /// </summary>
    [ComImport]
    [Guid("1371DC68-97B4-55E6-BF27-C7AE49ACE4DD")]
    public interface ReturnLong : IReturnLong
    {
    }

    /// <summary>
    /// Holder for a 16-bit integer value.
    /// </summary>
    [ComImport]
    [Guid("9800D80C-9A11-53B5-9379-D008B2921A0F")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IReturnInteger
    {
        /// <summary>
        /// short holds only -32768 to 32767. Storing 40000 needs an explicit unchecked cast, which
        /// wraps it to -25536 (40000 - 65536).
        /// </summary>
        [DispId(0)]
        short Value { get; set; }
    }

    /// <summary>
    /// Alternate name sharing IReturnInteger's GUID.
    /// </summary>
    [ComImport]
    [Guid("9800D80C-9A11-53B5-9379-D008B2921A0F")]
    public interface ReturnInteger : IReturnInteger
    {
    }

    /// <summary>
    /// Holder for a date value.
    /// </summary>
    [ComImport]
    [Guid("64996D20-3550-5BE5-AAB8-5B2E772E83BC")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IReturnDate
    {
        /// <summary>
        /// DateTime crosses COM as an OLE DATE, a double that counts days, so a DateTime's Kind is
        /// not carried across.
        /// </summary>
        [DispId(0)]
        DateTime Value { get; set; }
    }

    /// <summary>
    /// Alternate name sharing IReturnDate's GUID.
    /// </summary>
    [ComImport]
    [Guid("64996D20-3550-5BE5-AAB8-5B2E772E83BC")]
    public interface ReturnDate : IReturnDate
    {
    }

    /// <summary>
    /// Holder for a string value.
    /// </summary>
    [ComImport]
    [Guid("C01D7516-2AC7-5ADD-AE20-06529E68234C")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IReturnString
    {
        /// <summary>
        /// string crosses as a BSTR by default, and null crosses as a null BSTR.
        /// </summary>
        [DispId(0)]
        string Value { get; set; }
    }

    /// <summary>
    /// Alternate name sharing IReturnString's GUID.
    /// </summary>
    [ComImport]
    [Guid("C01D7516-2AC7-5ADD-AE20-06529E68234C")]
    public interface ReturnString : IReturnString
    {
    }

    /// <summary>
    /// Brings the control's dispatch interface and the events interface together under one name. A
    /// cast to it queries the object for this GUID.
    /// </summary>
    [ComImport]
    [Guid("0555558C-7D5F-11D2-A1C7-006008E3229E")]
    public interface LanvoTorView : _DLanvoTorView,_DLanvoTorViewEvents_Event
    {
    }

    public partial interface IBalloon
    {
        /// <summary>
        /// This part continues IBalloon at DispId 20, after 10, 15 and 19 in the first part.
        /// DispIds need not be contiguous, only unique within the interface.
        /// </summary>
        [DispId(20)]
        bool AllowAnchorRelMouseChange { get; set; }

        /// <summary>
        /// Read-write flag stored by the object and read back from it on every get.
        /// </summary>
        [DispId(21)]
        bool AllowMouseMove { get; set; }

        [DispId(22)]
        bool AllowSizeMouseChange { get; set; }

        /// <summary>
        /// Get-only, so a new Point cannot be assigned here; only the returned object can be used.
        /// </summary>
        [DispId(23)]
        Point AnchorPoint { get; }

        /// <summary>
        /// Get-only Point, like AnchorPoint.
        /// </summary>
        [DispId(24)]
        Point AnchorRelPoint { get; }

        [DispId(25)]
        Point PosRelPoint { get; }

        /// <summary>
        /// Returns the BalloonShape whose Fill, Line and size members style the balloon.
        /// </summary>
        [DispId(26)]
        BalloonShape BalloonShape { get; }

        /// <summary>
        /// Returns the Caption object, whose Text, alignment, font and margins are set through
        /// their own members.
        /// </summary>
        [DispId(27)]
        Caption Caption { get; }

        /// <summary>
        /// TivMode value, read and written as an enum that crosses as its underlying integer.
        /// </summary>
        [DispId(28)]
        TivMode EditMode { get; set; }

        [DispId(29)]
        bool Hidden { get; set; }

        [DispId(30)]
        bool HitTestTarget { get; set; }

        /// <summary>
        /// Get-only position of the balloon, as the object reports it.
        /// </summary>
        [DispId(31)]
        int Index { get; }

        /// <summary>
        /// Returns a Piece, which in turn exposes a Balloons collection, so code holding only a
        /// balloon can reach the collection it sits in.
        /// </summary>
        [DispId(32)]
        Piece Parent { get; }

        /// <summary>
        /// A VARIANT, so a DateTime assigned here crosses as an OLE date.
        /// </summary>
        [DispId(33)]
        object PosBaseTime { get; set; }

        /// <summary>
        /// Enum value, crossing as its underlying integer.
        /// </summary>
        [DispId(34)]
        TivBalloonPosStyle PosStyle { get; set; }

        [DispId(35)]
        TivSizeChangeMode SizeChangeMode { get; set; }

        /// <summary>
        /// Free-text string stored with the balloon, crossing as a BSTR.
        /// </summary>
        [DispId(36)]
        string Tag { get; set; }

        /// <summary>
        /// Get-only collection of TrackerHandle objects, each with its own size and visibility.
        /// </summary>
        [DispId(37)]
        TrackerHandles TrackerHandles { get; }
    }

    [ComImport]
    [Guid("0581C984-D07B-4329-B108-DB196BE3B1E1")]
    public interface Balloon : IBalloon
    {
    }

    public partial interface IBalloons
    {
        /// <summary>
        /// Count sits at DispId 1, between Item at 0 and Add at 2.
        /// </summary>
        [DispId(1)]
        int Count { get; }
    }

    /// <summary>
    /// Alternate name sharing IBalloons' GUID.
    /// </summary>
    [ComImport]
    [Guid("DE398C7D-EBCF-4B78-B0E6-72035925C693")]
    public interface Balloons : IBalloons
    {
    }

    public partial interface ICaption
    {
        /// <summary>
        /// Text crosses as a BSTR in both directions.
        /// </summary>
        [DispId(12)]
        string Text { get; set; }

        [DispId(13)]
        TivTextHorAlign HorAlign { get; set; }

        [DispId(14)]
        TivTextVerAlign VerAlign { get; set; }

        /// <summary>
        /// Font property at DispId 15, separate from let_Font at DispId 9.
        /// </summary>
        [DispId(15)]
        stdole.StdFont Font { get; set; }

        /// <summary>
        /// Colour as an unsigned 32-bit value, passed unchanged in both directions.
        /// </summary>
        [DispId(16)]
        uint Color { get; set; }

        /// <summary>
        /// Each of the four margins is a separate float property.
        /// </summary>
        [DispId(17)]
        float MarginBottom { get; set; }

        [DispId(18)]
        float MarginLeft { get; set; }

        [DispId(19)]
        float MarginRight { get; set; }

        [DispId(20)]
        float MarginTop { get; set; }

        /// <summary>
        /// Read-write bool, crossing as a VARIANT_BOOL.
        /// </summary>
        [DispId(21)]
        bool WordWrap { get; set; }
    }

    /// <summary>
    /// Alternate name sharing ICaption's GUID.
    /// </summary>
    [ComImport]
    [Guid("F086247F-8CCE-4469-BFCB-51D05EB93E83")]
    public interface Caption : ICaption
    {
    }

    public partial interface ICell
    {
        /// <summary>
        /// Value at DispId 0 matches the DefaultMember("Value") attribute, so a late-bound read of
        /// a cell yields its Value. It is a VARIANT and can hold any type the object stores.
        /// </summary>
        [DispId(0)]
        object Value { get; set; }

        /// <summary>
        /// Get-only position of the cell.
        /// </summary>
        [DispId(12)]
        int Index { get; }

        /// <summary>
        /// Get-only. Borders are styled by setting Style and Color on the returned LineFormat.
        /// </summary>
        [DispId(13)]
        LineFormat BottomBorder { get; }

        [DispId(14)]
        LineFormat RightBorder { get; }

        [DispId(15)]
        uint Color { get; set; }

        /// <summary>
        /// Get-only FillFormat. Pattern and colours are changed on the returned object.
        /// </summary>
        [DispId(16)]
        FillFormat Fill { get; }

        [DispId(17)]
        TivTextHorAlign HorAlign { get; set; }

        [DispId(18)]
        TivImagePosition ImagePosition { get; set; }

        /// <summary>
        /// Indent level as a 16-bit short.
        /// </summary>
        [DispId(19)]
        short IndentLevel { get; set; }

        [DispId(20)]
        TivTextVerAlign VerAlign { get; set; }
    }

    /// <summary>
    /// Alternate name sharing ICell's GUID.
    /// </summary>
    [ComImport]
    [Guid("05555583-7D5F-11D2-A1C7-006008E3229E")]
    public interface Cell : ICell
    {
    }

    public partial interface ICells
    {
        /// <summary>
        /// Count at DispId 1 completes ICells, which otherwise has only Item and the enumerator.
        /// </summary>
        [DispId(1)]
        int Count { get; }
    }

    /// <summary>
    /// Alternate name sharing ICells' GUID.
    /// </summary>
    [ComImport]
    [Guid("05555584-7D5F-11D2-A1C7-006008E3229E")]
    public interface Cells : ICells
    {
    }

    public partial interface IColumnHeader
    {
        /// <summary>
        /// Header text as a BSTR.
        /// </summary>
        [DispId(16)]
        string Text { get; set; }

        /// <summary>
        /// Column width as a float.
        /// </summary>
        [DispId(17)]
        float Width { get; set; }

        /// <summary>
        /// Get-only border objects, styled through their own setters.
        /// </summary>
        [DispId(18)]
        LineFormat BottomBorder { get; }

        [DispId(19)]
        LineFormat RightBorder { get; }

        [DispId(20)]
        uint Color { get; set; }

        [DispId(21)]
        FillFormat Fill { get; }

        [DispId(22)]
        TivTextHorAlign HorAlign { get; set; }

        [DispId(23)]
        TivTextVerAlign VerAlign { get; set; }

        [DispId(24)]
        bool WordWrap { get; set; }

        /// <summary>
        /// Read-write Hidden flag for the column.
        /// </summary>
        [DispId(25)]
        bool Hidden { get; set; }

        /// <summary>
        /// Font property at DispId 26, separate from let_Font at DispId 2.
        /// </summary>
        [DispId(26)]
        stdole.StdFont Font { get; set; }

        [DispId(27)]
        int Index { get; }

        /// <summary>
        /// MergeMode is a TivMergeMode enum crossing as its integer value.
        /// </summary>
        [DispId(28)]
        TivMergeMode MergeMode { get; set; }
    }

    /// <summary>
    /// Alternate name sharing IColumnHeader's GUID.
    /// </summary>
    [ComImport]
    [Guid("05555578-7D5F-11D2-A1C7-006008E3229E")]
    public interface ColumnHeader : IColumnHeader
    {
    }

    public partial interface IColumnHeaders
    {
        /// <summary>
        /// Count for the column-header collection at DispId 1.
        /// </summary>
        [DispId(1)]
        int Count { get; }
    }

    /// <summary>
    /// Alternate name sharing IColumnHeaders' GUID.
    /// </summary>
    [ComImport]
    [Guid("05555579-7D5F-11D2-A1C7-006008E3229E")]
    public interface ColumnHeaders : IColumnHeaders
    {
    }

    /// <summary>
    /// Alternate name sharing IDragTip's GUID.
    /// </summary>
    [ComImport]
    [Guid("4CFE6E93-5920-11D3-A3DA-006008E3229E")]
    public interface DragTip : IDragTip
    {
    }

    /// <summary>
    /// Alternate name sharing IHittingPieces' GUID. It adds no Count either.
    /// </summary>
    [ComImport]
    [Guid("82DDFDD1-8B7F-45F9-9571-195A52813B26")]
    public interface HittingPieces : IHittingPieces
    {
    }

    /// <summary>
    /// Alternate name sharing IImageLists' GUID.
    /// </summary>
    [ComImport]
    [Guid("E5000CC1-CAB5-11D4-884F-006008E3229E")]
    public interface ImageLists : IImageLists
    {
    }

    public partial interface IImages
    {
        /// <summary>
        /// Keys is a VARIANT, so its contents must be inspected at run time. It is declared ahead
        /// of Count although its DispId is higher; in a dual interface the declaration order, not
        /// the DispId, fixes the vtable slot.
        /// </summary>
        [DispId(5)]
        object Keys { get; set; }

        /// <summary>
        /// Count for the images in the list.
        /// </summary>
        [DispId(1)]
        int Count { get; }
    }

    /// <summary>
    /// Alternate name sharing IImages' GUID.
    /// </summary>
    [ComImport]
    [Guid("E5000CC6-CAB5-11D4-884F-006008E3229E")]
    public interface Images : IImages
    {
    }

    public partial interface IItem
    {
        /// <summary>
        /// Get-only position of the item.
        /// </summary>
        [DispId(9)]
        int Index { get; }

        /// <summary>
        /// Get-only Cells collection of this item. Cells can be read and changed but not added.
        /// </summary>
        [DispId(10)]
        Cells Cells { get; }

        /// <summary>
        /// Get-only Pieces collection, where pieces for this item are added and removed.
        /// </summary>
        [DispId(11)]
        Pieces Pieces { get; }

        /// <summary>
        /// Per-item pane object with its own fill, bottom border and special-time set.
        /// </summary>
        [DispId(12)]
        ItemPiecePane PiecePane { get; }

        /// <summary>
        /// Read-write bool, crossing as a VARIANT_BOOL.
        /// </summary>
        [DispId(13)]
        bool PageBreak { get; set; }
    }

    /// <summary>
    /// Alternate name sharing IItem's GUID.
    /// </summary>
    [ComImport]
    [Guid("05555586-7D5F-11D2-A1C7-006008E3229E")]
    public interface Item : IItem
    {
    }

    public partial interface IItems
    {
        /// <summary>
        /// Count for the item collection at DispId 1.
        /// </summary>
        [DispId(1)]
        int Count { get; }
    }

    /// <summary>
    /// Alternate name sharing IItems' GUID.
    /// </summary>
    [ComImport]
    [Guid("05555587-7D5F-11D2-A1C7-006008E3229E")]
    public interface Items : IItems
    {
    }

    public partial interface IJoinRelatedLines
    {
        /// <summary>
        /// Count is the only size information for this read-only collection.
        /// </summary>
        [DispId(1)]
        int Count { get; }
    }

    /// <summary>
    /// Alternate name sharing IJoinRelatedLines' GUID.
    /// </summary>
    [ComImport]
    [Guid("0108602A-0C0A-4981-A7A2-A0F6D0A95F1D")]
    public interface JoinRelatedLines : IJoinRelatedLines
    {
    }

    public partial interface ILetterScale
    {
        /// <summary>
        /// Scale unit as a TivScaleUnit enum, paired with Interval.
        /// </summary>
        [DispId(11)]
        TivScaleUnit Unit { get; set; }

        /// <summary>
        /// Plain int step for the scale.
        /// </summary>
        [DispId(12)]
        int Interval { get; set; }

        /// <summary>
        /// Format string crossing as a BSTR.
        /// </summary>
        [DispId(13)]
        string Format { get; set; }

        [DispId(14)]
        uint Color { get; set; }

        [DispId(15)]
        FillFormat Fill { get; }

        [DispId(16)]
        stdole.StdFont Font { get; set; }

        [DispId(17)]
        bool Hidden { get; set; }

        [DispId(18)]
        bool SlidingLetter { get; set; }

        /// <summary>
        /// Scale height as a float.
        /// </summary>
        [DispId(19)]
        float Height { get; set; }

        /// <summary>
        /// Settable, unlike the get-only formatting objects, so a SpecialTimeSet obtained elsewhere
        /// can be assigned here.
        /// </summary>
        [DispId(20)]
        SpecialTimeSet SpecialTimeSet { get; set; }
    }

    /// <summary>
    /// Alternate name sharing ILetterScale's GUID.
    /// </summary>
    [ComImport]
    [Guid("0555556C-7D5F-11D2-A1C7-006008E3229E")]
    public interface LetterScale : ILetterScale
    {
    }

    /// <summary>
    /// Alternate name sharing IMarkShape's GUID.
    /// </summary>
    [ComImport]
    [Guid("C160977F-3F33-482B-9E95-6FCF659BCD71")]
    public interface MarkShape : IMarkShape
    {
    }

    public partial interface IPiece
    {
        /// <summary>
        /// Start and Finish are VARIANTs, so they can carry a DateTime, which crosses as an OLE
        /// date, or any other type the object accepts.
        /// </summary>
        [DispId(22)]
        object Start { get; set; }

        [DispId(23)]
        object Finish { get; set; }

        /// <summary>
        /// Get-only position of the piece, as the object reports it.
        /// </summary>
        [DispId(24)]
        int Index { get; }

        /// <summary>
        /// Get-only Progresses collection for this piece.
        /// </summary>
        [DispId(25)]
        Progresses Progresses { get; }

        /// <summary>
        /// Get-only PieceCaptions collection.
        /// </summary>
        [DispId(26)]
        PieceCaptions Captions { get; }

        /// <summary>
        /// Get-only BarShape whose Shape, Line and Fill style the bar.
        /// </summary>
        [DispId(27)]
        BarShape BarShape { get; }

        /// <summary>
        /// StartShape and FinishShape are separate PointShape objects, each with its own shape,
        /// fill, line and position.
        /// </summary>
        [DispId(28)]
        PointShape StartShape { get; }

        [DispId(29)]
        PointShape FinishShape { get; }

        /// <summary>
        /// Read-write bool, crossing as a VARIANT_BOOL.
        /// </summary>
        [DispId(30)]
        bool Prohibited { get; set; }

        [DispId(31)]
        bool Hidden { get; set; }

        /// <summary>
        /// Selection state, readable and writable.
        /// </summary>
        [DispId(32)]
        bool Selected { get; set; }

        /// <summary>
        /// Get-only Balloons collection belonging to this piece.
        /// </summary>
        [DispId(33)]
        Balloons Balloons { get; }

        /// <summary>
        /// Get-only int value reported by the object.
        /// </summary>
        [DispId(34)]
        int ControlHandle { get; }

        /// <summary>
        /// Get-only index of the item this piece reports.
        /// </summary>
        [DispId(35)]
        int ItemIndex { get; }

        /// <summary>
        /// Two separate line collections: JoinRelatedLines is read-only, while RelatedLines offers
        /// Add, Remove and Find.
        /// </summary>
        [DispId(36)]
        JoinRelatedLines JoinRelatedLines { get; }

        [DispId(37)]
        RelatedLines RelatedLines { get; }
    }

    /// <summary>
    /// Alternate name sharing IPiece's GUID.
    /// </summary>
    [ComImport]
    [Guid("05555580-7D5F-11D2-A1C7-006008E3229E")]
    public interface Piece : IPiece
    {
    }

    public partial interface IPieceCaption
    {
        /// <summary>
        /// Position and Type are enums crossing as integers.
        /// </summary>
        [DispId(10)]
        TivPieceCaptionPosition Position { get; set; }

        [DispId(11)]
        TivPieceCaptionType Type { get; set; }

        [DispId(12)]
        uint Color { get; set; }

        [DispId(13)]
        TivTextHorAlign HorAlign { get; set; }

        [DispId(14)]
        TivTextVerAlign VerAlign { get; set; }

        /// <summary>
        /// Caption text as a BSTR.
        /// </summary>
        [DispId(15)]
        string Text { get; set; }
    }

    /// <summary>
    /// Alternate name sharing IPieceCaption's GUID.
    /// </summary>
    [ComImport]
    [Guid("0555557C-7D5F-11D2-A1C7-006008E3229E")]
    public interface PieceCaption : IPieceCaption
    {
    }

    public partial interface IPieceCaptions
    {
        /// <summary>
        /// Count for the caption collection.
        /// </summary>
        [DispId(1)]
        int Count { get; }
    }

    /// <summary>
    /// Alternate name sharing IPieceCaptions' GUID.
    /// </summary>
    [ComImport]
    [Guid("0555557D-7D5F-11D2-A1C7-006008E3229E")]
    public interface PieceCaptions : IPieceCaptions
    {
    }

    public partial interface IPieces
    {
        /// <summary>
        /// Count for the pieces of one item.
        /// </summary>
        [DispId(1)]
        int Count { get; }

        /// <summary>
        /// Format string for the collection, crossing as a BSTR.
        /// </summary>
        [DispId(12)]
        string Format { get; set; }
    }

    /// <summary>
    /// Alternate name sharing IPieces' GUID.
    /// </summary>
    [ComImport]
    [Guid("05555581-7D5F-11D2-A1C7-006008E3229E")]
    public interface Pieces : IPieces
    {
    }

    public partial interface IPoint
    {
        /// <summary>
        /// X and Y are separate float properties, so changing a point needs two calls, or one call
        /// to Copy.
        /// </summary>
        [DispId(4)]
        float X { get; set; }

        [DispId(5)]
        float Y { get; set; }
    }

    /// <summary>
    /// Alternate name sharing IPoint's GUID.
    /// </summary>
    [ComImport]
    [Guid("7EE08A27-D0E1-4E2A-8C7D-9DFE256ED094")]
    public interface Point : IPoint
    {
    }

    public partial interface IPointShape
    {
        /// <summary>
        /// Shape enum plus get-only Fill and Line objects, styled through their own setters.
        /// </summary>
        [DispId(6)]
        TivPointShape Shape { get; set; }

        [DispId(7)]
        FillFormat Fill { get; }

        [DispId(8)]
        LineFormat Line { get; }

        /// <summary>
        /// Position as a TivPointPosition enum.
        /// </summary>
        [DispId(9)]
        TivPointPosition Position { get; set; }
    }

    /// <summary>
    /// Alternate name sharing IPointShape's GUID.
    /// </summary>
    [ComImport]
    [Guid("0555557F-7D5F-11D2-A1C7-006008E3229E")]
    public interface PointShape : IPointShape
    {
    }

    public partial interface IProgress
    {
        /// <summary>
        /// PercentFrom and PercentTo are VARIANTs, so callers box the value in a type the object
        /// accepts.
        /// </summary>
        [DispId(12)]
        object PercentFrom { get; set; }

        [DispId(13)]
        object PercentTo { get; set; }

        /// <summary>
        /// Bar shape enum; Line and Fill below are get-only objects.
        /// </summary>
        [DispId(14)]
        TivBarShape Shape { get; set; }

        [DispId(15)]
        LineFormat Line { get; }

        [DispId(16)]
        FillFormat Fill { get; }

        /// <summary>
        /// Two flags, one for each end of the progress range.
        /// </summary>
        [DispId(17)]
        bool AllowFromMouseChange { get; set; }

        [DispId(18)]
        bool AllowToMouseChange { get; set; }
    }

    /// <summary>
    /// Alternate name sharing IProgress's GUID.
    /// </summary>
    [ComImport]
    [Guid("0555557A-7D5F-11D2-A1C7-006008E3229E")]
    public interface Progress : IProgress
    {
    }

    public partial interface IProgressLine
    {
        /// <summary>
        /// Get-only collection of points on this line.
        /// </summary>
        [DispId(6)]
        ProgressPoints ProgressPoints { get; }

        /// <summary>
        /// A VARIANT, so a DateTime crosses as an OLE date.
        /// </summary>
        [DispId(7)]
        object TargetTime { get; set; }

        /// <summary>
        /// TivMode enum, crossing as its integer value.
        /// </summary>
        [DispId(8)]
        TivMode UpdateMode { get; set; }

        [DispId(9)]
        bool Hidden { get; set; }

        [DispId(10)]
        LineFormat Line { get; }

        /// <summary>
        /// Get-only position of the line.
        /// </summary>
        [DispId(11)]
        int Index { get; }
    }

    /// <summary>
    /// Alternate name sharing IProgressLine's GUID.
    /// </summary>
    [ComImport]
    [Guid("5FC2DDAF-E442-4BBE-A0C7-F1510590466B")]
    public interface ProgressLine : IProgressLine
    {
    }

    /// <summary>
    /// Container keyed by TivClipboardFormat: GetFormat tests for a format, GetData reads it,
    /// SetData writes, and Clear empties. All four members are declared in this one non-partial
    /// interface.
    /// </summary>
    [ComImport]
    [Guid("A279BABF-0EC7-592B-ABBD-A4CB21B7A128")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ISCDataObject
    {
        /// <summary>
        /// Removes whatever the container holds.
        /// </summary>
        [DispId(1)]
        void Clear();

        /// <summary>
        /// The format enum crosses as its underlying integer. The result is a VARIANT boxed into an
        /// object, so callers cast it to the type they expect.
        /// </summary>
        [DispId(2)]
        object GetData(TivClipboardFormat Format);

        /// <summary>
        /// Calling GetFormat before GetData lets a caller avoid asking for a format the container
        /// does not hold.
        /// </summary>
        [DispId(3)]
        bool GetFormat(TivClipboardFormat Format);

        /// <summary>
        /// Both arguments are optional VARIANTs. Format here is a VARIANT, not the
        /// TivClipboardFormat enum that GetData takes, so an enum value must be boxed.
        /// </summary>
        [DispId(4)]
        void SetData([In, Optional, MarshalAs(UnmanagedType.Struct)] object Value, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Format);
    }

    /// <summary>
    /// The twin of ISCDataObject, named DataObject, with the same GUID.
    /// </summary>
    [ComImport]
    [Guid("A279BABF-0EC7-592B-ABBD-A4CB21B7A128")]
    public interface DataObject : ISCDataObject
    {
    }

    /// <summary>
    /// A complete collection in one interface. Count is declared last, so its vtable slot comes
    /// after Clear even though its DispId is 1.
    /// </summary>
    [ComImport]
    [Guid("2F0E299B-D952-5E25-B222-4C39C6E365EA")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Item")]
    public interface IProgressLines : IEnumerable
    {
        /// <summary>
        /// Enumerator over ProgressLine objects.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// Optional Index and Key. The new ProgressLine is returned.
        /// </summary>
        [DispId(2)]
        ProgressLine Add([In, Optional, MarshalAs(UnmanagedType.Struct)] object Index, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Key);

        /// <summary>
        /// Default member, indexed by a VARIANT.
        /// </summary>
        [DispId(0)]
        ProgressLine Item([In, MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// Same VARIANT index form as Item.
        /// </summary>
        [DispId(4)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);

        [DispId(5)]
        void Clear();

        /// <summary>
        /// Count is the last member, and its position fixes the slot order.
        /// </summary>
        [DispId(1)]
        int Count { get; }
    }

    /// <summary>
    /// Alternate name sharing IProgressLines' GUID.
    /// </summary>
    [ComImport]
    [Guid("2F0E299B-D952-5E25-B222-4C39C6E365EA")]
    public interface ProgressLines : IProgressLines
    {
    }

    /// <summary>
    /// One point on a progress line, tied to a piece and to one progress of that piece.
    /// </summary>
    [ComImport]
    [Guid("691AC915-7216-5CF6-AA5A-8B9003C9A08B")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IProgressPoint
    {
        /// <summary>
        /// IsVisible is declared first although its DispId is 4. For the vtable the declaration
        /// order is what counts.
        /// </summary>
        [DispId(4)]
        bool IsVisible();

        [DispId(1)]
        float Height { get; set; }

        [DispId(2)]
        float Width { get; set; }

        [DispId(3)]
        PointShape PointShape { get; }

        /// <summary>
        /// A VARIANT, so callers box the value in a type the object accepts.
        /// </summary>
        [DispId(5)]
        object Progress { get; set; }

        /// <summary>
        /// ProgressIndex and TargetPiece are both settable, so the point can be moved to another
        /// piece or progress.
        /// </summary>
        [DispId(6)]
        int ProgressIndex { get; set; }

        [DispId(7)]
        Piece TargetPiece { get; set; }

        [DispId(8)]
        int Index { get; }
    }

    /// <summary>
    /// Alternate name sharing IProgressPoint's GUID.
    /// </summary>
    [ComImport]
    [Guid("691AC915-7216-5CF6-AA5A-8B9003C9A08B")]
    public interface ProgressPoint : IProgressPoint
    {
    }

    /// <summary>
    /// Editable collection of ProgressPoint objects with a Find method.
    /// </summary>
    [ComImport]
    [Guid("EF4C85D5-D428-5898-B6FA-99DE360E59D2")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Item")]
    public interface IProgressPoints : IEnumerable
    {
        /// <summary>
        /// Enumerator over ProgressPoint objects.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// Optional Index and Key; the call returns the new point.
        /// </summary>
        [DispId(2)]
        ProgressPoint Add([In, Optional, MarshalAs(UnmanagedType.Struct)] object Index, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Key);

        [DispId(0)]
        ProgressPoint Item([In, MarshalAs(UnmanagedType.Struct)] object Index);

        [DispId(4)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);

        [DispId(5)]
        void Clear();

        /// <summary>
        /// Piece and ProgressIndex are required and StartIndex is optional. How a miss is reported
        /// is up to the object, so test the result before using it.
        /// </summary>
        [DispId(6)]
        ProgressPoint Find(Piece Piece, int ProgressIndex, [In, Optional, MarshalAs(UnmanagedType.Struct)] object StartIndex);

        /// <summary>
        /// Count declared last, after Find.
        /// </summary>
        [DispId(1)]
        int Count { get; }
    }

    /// <summary>
    /// Alternate name sharing IProgressPoints' GUID.
    /// </summary>
    [ComImport]
    [Guid("EF4C85D5-D428-5898-B6FA-99DE360E59D2")]
    public interface ProgressPoints : IProgressPoints
    {
    }

    /// <summary>
    /// Editable collection of Progress objects belonging to one piece.
    /// </summary>
    [ComImport]
    [Guid("981684CB-1651-5EA6-A0BB-E8105037DA23")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Item")]
    public interface IProgresses : IEnumerable
    {
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// Optional Index and Key, returning the new Progress.
        /// </summary>
        [DispId(2)]
        Progress Add([In, Optional, MarshalAs(UnmanagedType.Struct)] object Index, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Key);

        /// <summary>
        /// Default member, indexed by a VARIANT.
        /// </summary>
        [DispId(0)]
        Progress Item([In, MarshalAs(UnmanagedType.Struct)] object Index);

        [DispId(4)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);

        [DispId(5)]
        void Clear();

        /// <summary>
        /// Count of the progresses.
        /// </summary>
        [DispId(1)]
        int Count { get; }
    }

    /// <summary>
    /// Alternate name sharing IProgresses' GUID.
    /// </summary>
    [ComImport]
    [Guid("981684CB-1651-5EA6-A0BB-E8105037DA23")]
    public interface Progresses : IProgresses
    {
    }

    /// <summary>
    /// IsConnected exists both as a method here and as a property on the RelationInfo objects
    /// returned by ParentInfo and RelationInfo.
    /// </summary>
    [ComImport]
    [Guid("0A933C7B-B651-5850-9230-2739F0EA80A9")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IRelatedLine
    {
        /// <summary>
        /// Takes the target Piece as an interface pointer.
        /// </summary>
        [DispId(3)]
        void Connect(Piece pieceTarget);

        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [DispId(12)]
        void Disconnect();

        [DispId(13)]
        bool IsConnected();

        [DispId(14)]
        bool IsVisible();

        /// <summary>
        /// Get-only Points for each end, used through their own X and Y members.
        /// </summary>
        [DispId(1)]
        Point FinishRelPoint { get; }

        [DispId(2)]
        Point StartRelPoint { get; }

        /// <summary>
        /// Separate ArrowShape objects for each end of the line.
        /// </summary>
        [DispId(4)]
        ArrowShape FinishShape { get; }

        [DispId(5)]
        ArrowShape StartShape { get; }

        [DispId(6)]
        bool Hidden { get; set; }

        [DispId(7)]
        bool HitTestTarget { get; set; }

        /// <summary>
        /// Float width used with HitTestTarget.
        /// </summary>
        [DispId(8)]
        float HitTestWidth { get; set; }

        [DispId(9)]
        LineFormat Line { get; }

        /// <summary>
        /// MiniHeightToPiece and MiniWidthToPiece are read-write floats.
        /// </summary>
        [DispId(10)]
        float MiniHeightToPiece { get; set; }

        [DispId(11)]
        float MiniWidthToPiece { get; set; }

        /// <summary>
        /// Two RelationInfo objects, each reporting IsConnected, ItemIndex and PieceIndex.
        /// </summary>
        [DispId(15)]
        RelationInfo ParentInfo { get; }

        [DispId(16)]
        RelationInfo RelationInfo { get; }

        /// <summary>
        /// Style as a TivRelLineStyle enum.
        /// </summary>
        [DispId(17)]
        TivRelLineStyle Style { get; set; }

        [DispId(18)]
        string Tag { get; set; }
    }

    /// <summary>
    /// Alternate name sharing IRelatedLine's GUID.
    /// </summary>
    [ComImport]
    [Guid("0A933C7B-B651-5850-9230-2739F0EA80A9")]
    public interface RelatedLine : IRelatedLine
    {
    }

    /// <summary>
    /// Editable collection of RelatedLine objects with a Find method.
    /// </summary>
    [ComImport]
    [Guid("686B2748-9EEE-5144-A821-32A638A6DD25")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Item")]
    public interface IRelatedLines : IEnumerable
    {
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// Optional Index and Key; the call returns the new RelatedLine.
        /// </summary>
        [DispId(2)]
        RelatedLine Add([In, Optional, MarshalAs(UnmanagedType.Struct)] object Index, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Key);

        [DispId(0)]
        RelatedLine Item([In, MarshalAs(UnmanagedType.Struct)] object Index);

        [DispId(4)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);

        [DispId(5)]
        void Clear();

        /// <summary>
        /// Piece is required and StartIndex is optional. Unlike IProgressPoints.Find, there is no
        /// progress index.
        /// </summary>
        [DispId(6)]
        RelatedLine Find(Piece Piece, [In, Optional, MarshalAs(UnmanagedType.Struct)] object StartIndex);

        [DispId(1)]
        int Count { get; }
    }

    /// <summary>
    /// Alternate name sharing IRelatedLines' GUID.
    /// </summary>
    [ComImport]
    [Guid("686B2748-9EEE-5144-A821-32A638A6DD25")]
    public interface RelatedLines : IRelatedLines
    {
    }

    /// <summary>
    /// Read-only view offering Item, Count, enumeration, DragPiece and DeltaX, with no way to add
    /// or remove pieces.
    /// </summary>
    [ComImport]
    [Guid("09C7F4AC-A082-5117-9655-978346C1DEDB")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Item")]
    public interface ISelectedPieces : IEnumerable
    {
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        [DispId(0)]
        Piece Item([In, MarshalAs(UnmanagedType.Struct)] object Index);

        [DispId(1)]
        int Count { get; }

        /// <summary>
        /// Get-only Piece reported by the object.
        /// </summary>
        [DispId(2)]
        Piece DragPiece { get; }

        /// <summary>
        /// An int, while most coordinates in this file are floats.
        /// </summary>
        [DispId(3)]
        int DeltaX { get; }
    }

    /// <summary>
    /// Alternate name sharing ISelectedPieces' GUID.
    /// </summary>
    [ComImport]
    [Guid("09C7F4AC-A082-5117-9655-978346C1DEDB")]
    public interface SelectedPieces : ISelectedPieces
    {
    }

    /// <summary>
    /// Editable collection of SpecialTimeSet objects.
    /// </summary>
    [ComImport]
    [Guid("CB1680C3-8DF9-5E2B-8D0D-73C3BBAC6556")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Item")]
    public interface ISpecialTimeSets : IEnumerable
    {
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// Optional Index and Key; the call returns the new set.
        /// </summary>
        [DispId(2)]
        SpecialTimeSet Add([In, Optional, MarshalAs(UnmanagedType.Struct)] object Index, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Key);

        [DispId(0)]
        SpecialTimeSet Item([In, MarshalAs(UnmanagedType.Struct)] object Index);

        [DispId(4)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);

        [DispId(5)]
        void Clear();

        /// <summary>
        /// Count declared last.
        /// </summary>
        [DispId(1)]
        int Count { get; }
    }

    /// <summary>
    /// Alternate name sharing ISpecialTimeSets' GUID.
    /// </summary>
    [ComImport]
    [Guid("CB1680C3-8DF9-5E2B-8D0D-73C3BBAC6556")]
    public interface SpecialTimeSets : ISpecialTimeSets
    {
    }

    /// <summary>
    /// Editable collection of SpecialTime entries, reached through ISpecialTimeSet.SpecialTimes or
    /// IPiece.GetSpecialTimes.
    /// </summary>
    [ComImport]
    [Guid("D2BAD127-4994-5D46-A822-E1EB9EC73AAC")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Item")]
    public interface ISpecialTimes : IEnumerable
    {
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// Optional Index and Key; the call returns the new SpecialTime.
        /// </summary>
        [DispId(2)]
        SpecialTime Add([In, Optional, MarshalAs(UnmanagedType.Struct)] object Index, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Key);

        [DispId(0)]
        SpecialTime Item([In, MarshalAs(UnmanagedType.Struct)] object Index);

        [DispId(4)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);

        [DispId(5)]
        void Clear();

        /// <summary>
        /// Count declared last.
        /// </summary>
        [DispId(1)]
        int Count { get; }
    }

    /// <summary>
    /// Alternate name sharing ISpecialTimes' GUID.
    /// </summary>
    [ComImport]
    [Guid("D2BAD127-4994-5D46-A822-E1EB9EC73AAC")]
    public interface SpecialTimes : ISpecialTimes
    {
    }

    /// <summary>
    /// Three scale levels: Large and Medium are LetterScale objects, while Small is a LineScale
    /// with its own sub-unit lines.
    /// </summary>
    [ComImport]
    [Guid("BB6EA525-4690-5B2C-AC69-92D5F5D6C6EA")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ITimeScale
    {
        /// <summary>
        /// Start and Finish are both required VARIANTs and are set together in one call.
        /// </summary>
        [DispId(11)]
        void SetRange([In, MarshalAs(UnmanagedType.Struct)] object Start, [In, MarshalAs(UnmanagedType.Struct)] object Finish);

        /// <summary>
        /// Color is an optional VARIANT here, unlike the uint Color properties elsewhere, so a
        /// colour number must be boxed.
        /// </summary>
        [DispId(13)]
        void DayOfWeekColor(TivDayOfWeek DayOfWeek, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Color);

        [DispId(1)]
        LetterScale Large { get; }

        [DispId(2)]
        LetterScale Medium { get; }

        [DispId(3)]
        LineScale Small { get; }

        /// <summary>
        /// Float width per scale step.
        /// </summary>
        [DispId(4)]
        float WidthPerScale { get; set; }

        [DispId(5)]
        LineFormat BottomBorder { get; }

        /// <summary>
        /// FirstDayOfWeek uses the same TivDayOfWeek enum as DayOfWeekColor.
        /// </summary>
        [DispId(6)]
        TivDayOfWeek FirstDayOfWeek { get; set; }

        [DispId(7)]
        SpecialTimeSet SpecialTimeSet { get; set; }

        /// <summary>
        /// WindowFit is a TivWindowFit enum.
        /// </summary>
        [DispId(8)]
        TivWindowFit WindowFit { get; set; }
    }

    /// <summary>
    /// Alternate name sharing ITimeScale's GUID.
    /// </summary>
    [ComImport]
    [Guid("BB6EA525-4690-5B2C-AC69-92D5F5D6C6EA")]
    public interface TimeScale : ITimeScale
    {
    }

    /// <summary>
    /// Read-only collection of TrackerHandle objects: Item, Count and enumeration only.
    /// </summary>
    [ComImport]
    [Guid("D51C4554-198E-5D90-B433-AAD61FDA98D5")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Item")]
    public interface ITrackerHandles : IEnumerable
    {
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        [DispId(0)]
        TrackerHandle Item([In, MarshalAs(UnmanagedType.Struct)] object Index);

        [DispId(1)]
        int Count { get; }
    }

    /// <summary>
    /// Alternate name sharing ITrackerHandles' GUID.
    /// </summary>
    [ComImport]
    [Guid("D51C4554-198E-5D90-B433-AAD61FDA98D5")]
    public interface TrackerHandles : ITrackerHandles
    {
    }

    /// <summary>
    /// Every member is get-only. ObjectType sits alongside one index property for each kind of
    /// object: item, piece, column, balloon, progress, progress line and related line.
    /// </summary>
    [ComImport]
    [Guid("6DB82FBB-EEEE-5F0A-BBBE-F24791ACC2C5")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IHitTestResult
    {
        [DispId(1)]
        TivObjectType ObjectType { get; }

        [DispId(2)]
        int ItemIndex { get; }

        [DispId(3)]
        int PieceIndex { get; }

        [DispId(4)]
        int ColumnIndex { get; }

        [DispId(5)]
        int BalloonIndex { get; }

        [DispId(6)]
        int ProgressIndex { get; }

        [DispId(7)]
        int ProgressLineIndex { get; }

        [DispId(8)]
        int RelatedLineIndex { get; }

        /// <summary>
        /// A bool reported by the object for this hit.
        /// </summary>
        [DispId(9)]
        bool OnImage { get; }

        /// <summary>
        /// SizeUIPointType is an enum crossing as its integer value.
        /// </summary>
        [DispId(10)]
        TivSizeUIPointType SizeUIPointType { get; }

        /// <summary>
        /// A VARIANT, so callers cast the boxed value; a date arrives as DateTime.
        /// </summary>
        [DispId(11)]
        object Time { get; }
    }

    /// <summary>
    /// Alternate name sharing IHitTestResult's GUID.
    /// </summary>
    [ComImport]
    [Guid("6DB82FBB-EEEE-5F0A-BBBE-F24791ACC2C5")]
    public interface HitTestResult : IHitTestResult
    {
    }

    /// <summary>
    /// Print settings: a time range, an index range and a column range, each as a pair of VARIANTs,
    /// followed by paper and layout options.
    /// </summary>
    [ComImport]
    [Guid("7EB16BAD-760C-54B9-8E52-BE80D25443D6")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPrintInfo
    {
        /// <summary>
        /// The six range members are VARIANTs, so callers box dates or numbers in types the object
        /// accepts.
        /// </summary>
        [DispId(1)]
        object StartTime { get; set; }

        [DispId(2)]
        object FinishTime { get; set; }

        [DispId(3)]
        object StartIndex { get; set; }

        [DispId(4)]
        object FinishIndex { get; set; }

        [DispId(5)]
        object StartColumn { get; set; }

        [DispId(6)]
        object FinishColumn { get; set; }

        /// <summary>
        /// Paper size and orientation are enums crossing as integers.
        /// </summary>
        [DispId(7)]
        TivPaperSize PaperSize { get; set; }

        /// <summary>
        /// Header and footer heights as floats.
        /// </summary>
        [DispId(8)]
        float HeaderHeight { get; set; }

        [DispId(9)]
        float FooterHeight { get; set; }

        [DispId(10)]
        TivPrintOrientation Orientation { get; set; }

        /// <summary>
        /// Get-only LineFormat, styled through its own setters.
        /// </summary>
        [DispId(11)]
        LineFormat ChartBorder { get; }

        [DispId(12)]
        bool MonochromeText { get; set; }

        /// <summary>
        /// Magnification as a 16-bit short.
        /// </summary>
        [DispId(13)]
        short Magnification { get; set; }

        [DispId(14)]
        bool JustClippingToScale { get; set; }
    }

    /// <summary>
    /// The CoClass attribute lets C# code write new PrintInfo(), which creates a PrintInfoClass
    /// instance and returns it as this interface. It is the only interface in this file that can be
    /// created that way.
    /// </summary>
    [ComImport]
    [Guid("7EB16BAD-760C-54B9-8E52-BE80D25443D6")]
    [CoClass(typeof(PrintInfoClass))]
    public interface PrintInfo : IPrintInfo
    {
    }

    /// <summary>
    /// Same first six members as IPrintInfo with the same DispIds, but under a different GUID, so a
    /// PrintInfo object can be used as OutputInfo only if it also answers this GUID.
    /// </summary>
    [ComImport]
    [Guid("BCB66515-032F-5A53-B1D7-754F1B0E74E0")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IOutputInfo
    {
        [DispId(1)]
        object StartTime { get; set; }

        [DispId(2)]
        object FinishTime { get; set; }

        [DispId(3)]
        object StartIndex { get; set; }

        [DispId(4)]
        object FinishIndex { get; set; }

        [DispId(5)]
        object StartColumn { get; set; }

        [DispId(6)]
        object FinishColumn { get; set; }
    }

    /// <summary>
    /// Alternate name sharing IOutputInfo's GUID.
    /// </summary>
    [ComImport]
    [Guid("BCB66515-032F-5A53-B1D7-754F1B0E74E0")]
    public interface OutputInfo : IOutputInfo
    {
    }

    /// <summary>
    /// Declares no members. A cast to it still sends QueryInterface with this GUID.
    /// </summary>
    [ComImport]
    [Guid("49846B88-D776-5564-9152-EC1E6FD7D3DA")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPrintDialogInfo
    {
    }

    /// <summary>
    /// Alternate name sharing IPrintDialogInfo's GUID.
    /// </summary>
    [ComImport]
    [Guid("49846B88-D776-5564-9152-EC1E6FD7D3DA")]
    public interface PrintDialogInfo : IPrintDialogInfo
    {
    }

    /// <summary>
    /// An image identified by its Key.
    /// </summary>
    [ComImport]
    [Guid("892D0EA3-DC3E-546C-B416-0C953C4E90F1")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IImage
    {
        /// <summary>
        /// Key is a read-write BSTR.
        /// </summary>
        [DispId(1)]
        string Key { get; set; }
    }

    [ComImport]
    [Guid("892D0EA3-DC3E-546C-B416-0C953C4E90F1")]
    public interface Image : IImage
    {
    }

    /// <summary>
    /// An image list whose only member is its Images collection.
    /// </summary>
    [ComImport]
    [Guid("66B456B3-536C-5BD6-9CC6-91DDFDF869C6")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IImageList
    {
        [DispId(1)]
        Images Images { get; }
    }

    [ComImport]
    [Guid("66B456B3-536C-5BD6-9CC6-91DDFDF869C6")]
    public interface ImageList : IImageList
    {
    }

    /// <summary>
    /// A single special-time rule: Start and Finish values, a pattern, a target day and a ZOrder.
    /// </summary>
    [ComImport]
    [Guid("A0C749C2-1D82-5A41-BD2E-2ABDBD852B47")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ISpecialTime
    {
        [DispId(1)]
        FillFormat Fill { get; }

        /// <summary>
        /// Start and Finish are VARIANTs, as on IPiece.
        /// </summary>
        [DispId(2)]
        object Start { get; set; }

        [DispId(3)]
        object Finish { get; set; }

        /// <summary>
        /// Pattern is a TivSpecialTime enum, and Target is a TivDayOfWeek enum.
        /// </summary>
        [DispId(4)]
        TivSpecialTime Pattern { get; set; }

        [DispId(5)]
        bool Prohibited { get; set; }

        [DispId(6)]
        TivDayOfWeek Target { get; set; }

        /// <summary>
        /// ZOrder is a plain int.
        /// </summary>
        [DispId(7)]
        int ZOrder { get; set; }
    }

    /// <summary>
    /// Alternate name sharing ISpecialTime's GUID.
    /// </summary>
    [ComImport]
    [Guid("A0C749C2-1D82-5A41-BD2E-2ABDBD852B47")]
    public interface SpecialTime : ISpecialTime
    {
    }

    /// <summary>
    /// A set whose only member is its SpecialTimes collection. Assigning a set to a scale or pane
    /// property links it there.
    /// </summary>
    [ComImport]
    [Guid("62C5ECB1-4721-5FD4-9CE9-57DBAE5E15BE")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ISpecialTimeSet
    {
        [DispId(1)]
        SpecialTimes SpecialTimes { get; }
    }

    [ComImport]
    [Guid("62C5ECB1-4721-5FD4-9CE9-57DBAE5E15BE")]
    public interface SpecialTimeSet : ISpecialTimeSet
    {
    }

    /// <summary>
    /// One handle: visibility, shape, size and hit-testing.
    /// </summary>
    [ComImport]
    [Guid("5CEAB390-5506-5477-B6F5-9EA8740409B7")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ITrackerHandle
    {
        [DispId(1)]
        bool Hidden { get; set; }

        /// <summary>
        /// Get-only PointShape, styled through its own members.
        /// </summary>
        [DispId(2)]
        PointShape HandleShape { get; }

        [DispId(3)]
        float Height { get; set; }

        [DispId(4)]
        float Width { get; set; }

        [DispId(5)]
        bool HitTestTarget { get; set; }
    }

    /// <summary>
    /// Alternate name sharing ITrackerHandle's GUID.
    /// </summary>
    [ComImport]
    [Guid("5CEAB390-5506-5477-B6F5-9EA8740409B7")]
    public interface TrackerHandle : ITrackerHandle
    {
    }

    /// <summary>
    /// A line-based scale with a main Unit and Interval and a second SubUnit and SubInterval, each
    /// level with its own LineFormat.
    /// </summary>
    [ComImport]
    [Guid("C39ED1E8-A18D-5A6D-88C2-59DA21991F11")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ILineScale
    {
        [DispId(1)]
        TivScaleUnit Unit { get; set; }

        [DispId(2)]
        int Interval { get; set; }

        /// <summary>
        /// SubUnit and SubInterval pair up in the same way as Unit and Interval.
        /// </summary>
        [DispId(3)]
        TivScaleUnit SubUnit { get; set; }

        [DispId(4)]
        int SubInterval { get; set; }

        [DispId(5)]
        FillFormat Fill { get; }

        [DispId(6)]
        float Height { get; set; }

        [DispId(7)]
        bool Hidden { get; set; }

        [DispId(8)]
        LineFormat Line { get; }

        [DispId(9)]
        LineFormat SubLine { get; }

        /// <summary>
        /// Settable SpecialTimeSet, as on LetterScale.
        /// </summary>
        [DispId(10)]
        SpecialTimeSet SpecialTimeSet { get; set; }
    }

    /// <summary>
    /// Alternate name sharing ILineScale's GUID.
    /// </summary>
    [ComImport]
    [Guid("C39ED1E8-A18D-5A6D-88C2-59DA21991F11")]
    public interface LineScale : ILineScale
    {
    }

    /// <summary>
    /// Bar styling: a shape enum plus get-only Line and Fill objects.
    /// </summary>
    [ComImport]
    [Guid("51A15133-19A3-5802-9800-3E3D6BE46439")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IBarShape
    {
        [DispId(1)]
        TivBarShape Shape { get; set; }

        [DispId(2)]
        LineFormat Line { get; }

        [DispId(3)]
        FillFormat Fill { get; }
    }

    /// <summary>
    /// Alternate name sharing IBarShape's GUID.
    /// </summary>
    [ComImport]
    [Guid("51A15133-19A3-5802-9800-3E3D6BE46439")]
    public interface BarShape : IBarShape
    {
    }

    /// <summary>
    /// Line styling object returned by many get-only border and line properties in this file.
    /// </summary>
    [ComImport]
    [Guid("59E9FBB7-60BE-5026-8AD9-27C1345AC9E3")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ILineFormat
    {
        [DispId(1)]
        TivLineStyle Style { get; set; }

        /// <summary>
        /// Colour as an unsigned 32-bit value, passed unchanged.
        /// </summary>
        [DispId(2)]
        uint Color { get; set; }
    }

    /// <summary>
    /// Alternate name sharing ILineFormat's GUID.
    /// </summary>
    [ComImport]
    [Guid("59E9FBB7-60BE-5026-8AD9-27C1345AC9E3")]
    public interface LineFormat : ILineFormat
    {
    }

    /// <summary>
    /// Fill styling object returned by the get-only Fill properties.
    /// </summary>
    [ComImport]
    [Guid("24832C85-D3FC-59C7-9BAD-57A49C9ED5CA")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IFillFormat
    {
        [DispId(1)]
        TivFillPattern Pattern { get; set; }

        /// <summary>
        /// BackColor and ForeColor are both unsigned 32-bit values.
        /// </summary>
        [DispId(2)]
        uint BackColor { get; set; }

        [DispId(3)]
        uint ForeColor { get; set; }

        /// <summary>
        /// BkMode is a TivBkMode enum.
        /// </summary>
        [DispId(4)]
        TivBkMode BkMode { get; set; }
    }

    /// <summary>
    /// Alternate name sharing IFillFormat's GUID.
    /// </summary>
    [ComImport]
    [Guid("24832C85-D3FC-59C7-9BAD-57A49C9ED5CA")]
    public interface FillFormat : IFillFormat
    {
    }

    /// <summary>
    /// A marker for the current time, with visibility, update mode, a time value and a line style.
    /// </summary>
    [ComImport]
    [Guid("C20C3754-1F57-5119-BFF8-50DA1F5CC407")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICurrentTime
    {
        [DispId(1)]
        bool Hidden { get; set; }

        [DispId(2)]
        TivMode UpdateMode { get; set; }

        /// <summary>
        /// Time is a VARIANT, so a DateTime crosses as an OLE date.
        /// </summary>
        [DispId(3)]
        object Time { get; set; }

        [DispId(4)]
        LineFormat Line { get; }
    }

    /// <summary>
    /// Alternate name sharing ICurrentTime's GUID.
    /// </summary>
    [ComImport]
    [Guid("C20C3754-1F57-5119-BFF8-50DA1F5CC407")]
    public interface CurrentTime : ICurrentTime
    {
    }

    /// <summary>
    /// Settings for the pane as a whole: an int interval, a special-time set and two line formats.
    /// </summary>
    [ComImport]
    [Guid("EABD1769-01DF-592A-8995-E671DCDAB0B0")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPiecePane
    {
        /// <summary>
        /// A plain int value.
        /// </summary>
        [DispId(1)]
        int PieceMoveStartInterval { get; set; }

        [DispId(2)]
        SpecialTimeSet SpecialTimeSet { get; set; }

        [DispId(3)]
        LineFormat LargeLine { get; }

        [DispId(4)]
        LineFormat MediumLine { get; }
    }

    /// <summary>
    /// Alternate name sharing IPiecePane's GUID.
    /// </summary>
    [ComImport]
    [Guid("EABD1769-01DF-592A-8995-E671DCDAB0B0")]
    public interface PiecePane : IPiecePane
    {
    }

    /// <summary>
    /// Per-item pane settings, reached through IItem.PiecePane.
    /// </summary>
    [ComImport]
    [Guid("6D9F3CF7-794B-5FB0-A7A6-17D237348AF7")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IItemPiecePane
    {
        [DispId(1)]
        FillFormat Fill { get; }

        [DispId(2)]
        LineFormat BottomBorder { get; }

        [DispId(3)]
        SpecialTimeSet SpecialTimeSet { get; set; }
    }

    /// <summary>
    /// Alternate name sharing IItemPiecePane's GUID.
    /// </summary>
    [ComImport]
    [Guid("6D9F3CF7-794B-5FB0-A7A6-17D237348AF7")]
    public interface ItemPiecePane : IItemPiecePane
    {
    }

    /// <summary>
    /// Balloon shape: fill, line, size, beak and corner settings, and connection hit-testing.
    /// </summary>
    [ComImport]
    [Guid("B7756521-761F-5284-A133-79BBFA64545A")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IBalloonShape
    {
        [DispId(1)]
        FillFormat Fill { get; }

        [DispId(2)]
        LineFormat Line { get; }

        [DispId(3)]
        TivBalloonShape Shape { get; set; }

        /// <summary>
        /// Width and Height are floats, while BeakBase and CornerDiameter below are shorts.
        /// </summary>
        [DispId(4)]
        float Width { get; set; }

        [DispId(5)]
        float Height { get; set; }

        /// <summary>
        /// A 16-bit short paired with its BeakBaseStyle enum.
        /// </summary>
        [DispId(6)]
        short BeakBase { get; set; }

        [DispId(7)]
        TivBalShapeBeakBaseStyle BeakBaseStyle { get; set; }

        [DispId(8)]
        float ConnectionHitTestWidth { get; set; }

        [DispId(9)]
        TivBalShapeConShape ConnectionShape { get; set; }

        /// <summary>
        /// A 16-bit short paired with CornerDiameterStyle.
        /// </summary>
        [DispId(10)]
        short CornerDiameter { get; set; }

        [DispId(11)]
        TivBalShapeCorDiaStyle CornerDiameterStyle { get; set; }

        [DispId(12)]
        TivBalShapeSizeStyle SizeStyle { get; set; }
    }

    /// <summary>
    /// Alternate name sharing IBalloonShape's GUID.
    /// </summary>
    [ComImport]
    [Guid("B7756521-761F-5284-A133-79BBFA64545A")]
    public interface BalloonShape : IBalloonShape
    {
    }

    /// <summary>
    /// Arrow end style used for each end of a RelatedLine.
    /// </summary>
    [ComImport]
    [Guid("42D30B76-6DA9-59F1-960A-FDEC62339F93")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IArrowShape
    {
        [DispId(1)]
        TivArrowShape Shape { get; set; }

        /// <summary>
        /// Length is a float, while Angle and LenToBreak are shorts.
        /// </summary>
        [DispId(2)]
        float Length { get; set; }

        [DispId(3)]
        FillFormat Fill { get; }

        [DispId(4)]
        LineFormat Line { get; }

        [DispId(5)]
        short Angle { get; set; }

        [DispId(6)]
        short LenToBreak { get; set; }
    }

    /// <summary>
    /// Alternate name sharing IArrowShape's GUID.
    /// </summary>
    [ComImport]
    [Guid("42D30B76-6DA9-59F1-960A-FDEC62339F93")]
    public interface ArrowShape : IArrowShape
    {
    }

    /// <summary>
    /// Get-only report of a connection: IsConnected plus the item and piece indices.
    /// </summary>
    [ComImport]
    [Guid("068653D7-B1C1-505E-AA9B-7FB6F5AE6121")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IRelationInfo
    {
        [DispId(1)]
        bool IsConnected { get; }

        [DispId(2)]
        int ItemIndex { get; }

        [DispId(3)]
        int PieceIndex { get; }
    }

    /// <summary>
    /// Alternate name sharing IRelationInfo's GUID.
    /// </summary>
    [ComImport]
    [Guid("068653D7-B1C1-505E-AA9B-7FB6F5AE6121")]
    public interface RelationInfo : IRelationInfo
    {
    }

    /// <summary>
    /// The control's events as .NET events. It lists none of them: the control's class declares no
    /// event members and the event provider implements them as plain add_ and remove_ methods, so
    /// no member list can satisfy both. Handlers attach through the wrapper's events instead.
    /// </summary>
    [ComVisible(false)]
    public interface _DLanvoTorViewEvents_Event
    {
    }
}
