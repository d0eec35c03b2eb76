/*
 * Declares the dual COM collection interface that CollectionClass implements. It offers
 * VARIANT-keyed Item, Add and Remove, a Count method, and a hidden enumerator.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MSAPC;

/// <summary>
/// Unlike the other interfaces here, this one lacks FHidden, so it appears in type browsers.
/// </summary>
[ComImport]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[Guid("8f0d9a00-14db-48b0-8674-12996627496e")]
[DefaultMember("Item")]
public interface IApcCollection : IEnumerable
{
    /// <summary>
    /// With dispatch id 0 and DefaultMember, Item is what late-bound callers reach when they index
    /// the collection directly.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    [DispId(0)]
    object Item([MarshalAs(UnmanagedType.Struct)][In] ref object Index);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743809)]
    void Add([MarshalAs(UnmanagedType.Struct)][In] ref object Item, [Optional][MarshalAs(UnmanagedType.Struct)][In] ref object Key);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743810)]
    int Count();

    [DispId(1610743811)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Remove([MarshalAs(UnmanagedType.Struct)][In] ref object Index);

    /// <summary>
    /// The new modifier replaces IEnumerable.GetEnumerator with this COM-marshaled version.
    /// </summary>
    [DispId(-4)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    new IEnumerator GetEnumerator();
}
