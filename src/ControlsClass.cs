/*
 * Declares a COM-imported controls collection coclass whose extern stubs forward to the COM
 * object. Controls can be added in three ways: from a host control object, from a class GUID, or
 * from a ProgID string. Each of these returns the resulting Control interface. The collection can
 * also be looked up by integer ID and enumerated with foreach through the dispatch id -4
 * enumerator.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MSAPC;

/// <summary>
/// No FCanCreate flag is set, so the type library does not mark this class as creatable.
/// </summary>
[ComImport]
[ClassInterface(ClassInterfaceType.None)]
[Guid("8f0d99d9-14db-48b0-8674-12996627496e")]
public class ControlsClass : IApcControls, Controls, IEnumerable
{
    /// <summary>
    /// ID is an integer identifier, and the result is marshaled back as a Control interface
    /// pointer.
    /// </summary>
    [DispId(1610743814)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern Control get_ItemByID([In] int ID);

    /// <summary>
    /// FRestricted hides this enumerator from restricted callers. The custom marshaler still
    /// exposes it to .NET as IEnumerator.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [DispId(-4)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public virtual extern IEnumerator GetEnumerator();

    /// <summary>
    /// When Extender is omitted, IDispatchConstant makes the default a null IDispatch. When Flags
    /// is omitted, it defaults to axControlNormal.
    /// </summary>
    [DispId(1610743816)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern Control Add([MarshalAs(UnmanagedType.IDispatch)][In] object HostControl, [Optional][MarshalAs(UnmanagedType.IDispatch)][IDispatchConstant][In] object Extender, [ComAliasName("MSAPC.AxControlFlag")][In] AxControlFlag Flags = AxControlFlag.axControlNormal);

    /// <summary>
    /// This overload takes the same Extender and Flags defaults as Add but identifies the control
    /// by GUID. FRestricted keeps it out of restricted callers.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743817)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern Control AddByGuid([In] Guid guid, [Optional][MarshalAs(UnmanagedType.IDispatch)][IDispatchConstant][In] object Extender, [ComAliasName("MSAPC.AxControlFlag")][In] AxControlFlag Flags = AxControlFlag.axControlNormal);

    /// <summary>
    /// ProgID is marshaled as a BSTR. The Extender and Flags defaults match Add.
    /// </summary>
    [DispId(1610743818)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern Control AddByProgID([MarshalAs(UnmanagedType.BStr)][In] string ProgID, [Optional][MarshalAs(UnmanagedType.IDispatch)][IDispatchConstant][In] object Extender, [ComAliasName("MSAPC.AxControlFlag")][In] AxControlFlag Flags = AxControlFlag.axControlNormal);

    /// <summary>
    /// FHidden keeps this member out of browsers, but it remains callable.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [DispId(1610743819)]
    public virtual extern void LoadControl([In] int ID);

    /// <summary>
    /// Takes no arguments and returns nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743820)]
    public virtual extern void FinishedLoadingControls();
}
