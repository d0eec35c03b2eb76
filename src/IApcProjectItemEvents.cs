using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MSAPC;

/// <summary>
/// IUnknown-only sink with the members of ApcProjectItemEvents in the same order; it is called
/// through the vtable, so keep that order.
/// </summary>
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[TypeLibType(TypeLibTypeFlags.FHidden)]
[Guid("8f0d99d5-14db-48b0-8674-12996627496e")]
[ComImport]
public interface IApcProjectItemEvents
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    void View();

    [MethodImpl(MethodImplOptions.InternalCall)]
    void Activate();

    [MethodImpl(MethodImplOptions.InternalCall)]
    void CreateInstance([In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object Instance);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void ReleaseInstances();

    [MethodImpl(MethodImplOptions.InternalCall)]
    void InstanceCreated([In][MarshalAs(UnmanagedType.IDispatch)] object Instance);
}
