/*
 * Declares the hidden dual control interface that ControlClass implements. It sets the host
 * control and extender as IDispatch objects and covers activation, viewing event handlers,
 * deletion and disabling. It also handles cookie-based registration of IApcControlEvents sinks.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MSAPC;

/// <summary>
/// DefaultMember names Name as the default member for late-bound access.
/// </summary>
[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[DefaultMember("Name")]
[Guid("8f0d99da-14db-48b0-8674-12996627496e")]
[ComImport]
public interface IApcControl
{
    /// <summary>
    /// The host control is marshaled as an IDispatch pointer.
    /// </summary>
    [DispId(1610743816)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void let_HostControl([MarshalAs(UnmanagedType.IDispatch)][In] object ppHostControl);

    [DispId(1610743818)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void let_Extender([MarshalAs(UnmanagedType.IDispatch)][In] object ppExtender);

    [DispId(1610743824)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Activate();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743825)]
    void ViewEventHandler([MarshalAs(UnmanagedType.BStr)][Optional][In] string EventName);

    [DispId(1610743826)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Delete();

    /// <summary>
    /// Keep the returned cookie, because UnadviseControlEvents needs it to remove this sink.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743827)]
    int AdviseControlEvents([MarshalAs(UnmanagedType.Interface)][In] IApcControlEvents EventSink);

    [DispId(1610743828)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void UnadviseControlEvents([In] int Cookie);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743831)]
    void Disable();
}
