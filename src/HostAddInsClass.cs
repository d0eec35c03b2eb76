/*
 * Declares a creatable COM-imported coclass for host add-ins whose extern stubs forward to the COM
 * object. Callers set the host object and then use the notification and dialog calls.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MSAPC;

[ComImport]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[Guid("8f0d99ff-14db-48b0-8674-12996627496e")]
public class HostAddInsClass : IApcHostAddIns, HostAddIns
{
    /// <summary>
    /// The host object is marshaled as an IDispatch pointer.
    /// </summary>
    [DispId(1610743815)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void let_HostObject([MarshalAs(UnmanagedType.IDispatch)][In] object ppHostObject);

    [DispId(1610743821)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void LoadHostAddIns();

    [DispId(1610743822)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void NotifyBeginShutdown();

    [DispId(1610743823)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void NotifyStartupComplete();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743824)]
    public virtual extern void ShowAddInsDialog();
}
