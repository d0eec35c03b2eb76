/*
 * Declares the hidden dual categories interface, which can be enumerated through a restricted
 * dispatch id -4 enumerator and can add a Category for a property name.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MSAPC;

/// <summary>
/// FNonExtensible means no members are added at run time.
/// </summary>
[Guid("8f0d99e2-14db-48b0-8674-12996627496e")]
[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface IApcCategories : IEnumerable
{
    /// <summary>
    /// The new modifier hides IEnumerable.GetEnumerator, so this COM declaration with its custom
    /// marshaler is the one used.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [DispId(-4)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    new IEnumerator GetEnumerator();

    /// <summary>
    /// CategoryName is an optional BSTR. The Category argument is marshaled under the
    /// AxPropertyCategory alias.
    /// </summary>
    [DispId(1610743815)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    Category Add([MarshalAs(UnmanagedType.BStr)][In] string PropertyName, [ComAliasName("MSAPC.AxPropertyCategory")][In] AxPropertyCategory Category, [Optional][MarshalAs(UnmanagedType.BStr)][In] string CategoryName);
}
