/*
 * Declares a COM-imported control coclass whose extern stubs forward each call to the COM object.
 * Callers receive events in one of two ways. They can subscribe through the ApcControlEvents_Event
 * event interface, which the runtime wires to the source interface. They can also call
 * AdviseControlEvents with their own IApcControlEvents sink and later pass the returned cookie to
 * UnadviseControlEvents.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MSAPC;

/// <summary>
/// The ComSourceInterfaces string is a null-terminated list naming the event source interface the
/// runtime connects to when handlers are added.
/// </summary>
[ComImport]
[ClassInterface(ClassInterfaceType.None)]
[ComSourceInterfaces("MSAPC.ApcControlEvents\0\0")]
[Guid("8f0d99dd-14db-48b0-8674-12996627496e")]
[DefaultMember("Name")]
public class ControlClass : IApcControl, Control, ApcControlEvents_Event
{
    /// <summary>
    /// The value is marshaled as an IDispatch pointer, so it must be a dispatch-capable object.
    /// </summary>
    [DispId(1610743816)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void let_HostControl([MarshalAs(UnmanagedType.IDispatch)][In] object ppHostControl);

    [DispId(1610743818)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void let_Extender([MarshalAs(UnmanagedType.IDispatch)][In] object ppExtender);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743824)]
    public virtual extern void Activate();

    [DispId(1610743825)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ViewEventHandler([MarshalAs(UnmanagedType.BStr)][Optional][In] string EventName);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743826)]
    public virtual extern void Delete();

    /// <summary>
    /// The returned int is a connection cookie. It identifies this sink in the later
    /// UnadviseControlEvents call.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743827)]
    public virtual extern int AdviseControlEvents([MarshalAs(UnmanagedType.Interface)][In] IApcControlEvents EventSink);

    /// <summary>
    /// Cookie must be a value previously returned by AdviseControlEvents on this control.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743828)]
    public virtual extern void UnadviseControlEvents([In] int Cookie);

    [DispId(1610743831)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Disable();
}
