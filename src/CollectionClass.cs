/*
 * Declares a COM-imported collection coclass with no managed state: every member is an extern
 * InternalCall stub, so each call goes through the runtime to the underlying COM object. Item has
 * dispatch id 0, which makes it the default member. Add and Remove pass their arguments as
 * VARIANTs. GetEnumerator has dispatch id -4 and is wrapped by the runtime's enumerator marshaler,
 * so foreach works over the COM enumerator.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MSAPC;

/// <summary>
/// FCanCreate lets callers create this class with new. ClassInterfaceType.None means COM clients
/// see only the listed interfaces, not a generated class interface.
/// </summary>
[ComImport]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ClassInterface(ClassInterfaceType.None)]
[Guid("8f0d9a01-14db-48b0-8674-12996627496e")]
[DefaultMember("Item")]
public class CollectionClass : IApcCollection, Collection, IEnumerable
{
    /// <summary>
    /// Index is marshaled as a VARIANT, so it can hold any value the COM side accepts as a key or
    /// position.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    [DispId(0)]
    public virtual extern object Item([MarshalAs(UnmanagedType.Struct)][In] ref object Index);

    [DispId(1610743809)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Add([MarshalAs(UnmanagedType.Struct)][In] ref object Item, [Optional][MarshalAs(UnmanagedType.Struct)][In] ref object Key);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743810)]
    public virtual extern int Count();

    [DispId(1610743811)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Remove([MarshalAs(UnmanagedType.Struct)][In] ref object Index);

    /// <summary>
    /// The custom marshaler turns the returned COM enumerator into an IEnumerator, and FHidden
    /// keeps it out of browsers.
    /// </summary>
    [DispId(-4)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public virtual extern IEnumerator GetEnumerator();
}
