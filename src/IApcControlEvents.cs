/*
 * Declares an IUnknown-based event sink interface whose Activate method is called through the
 * vtable rather than by dispatch id.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MSAPC;

[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[TypeLibType(TypeLibTypeFlags.FHidden)]
[Guid("8f0d99db-14db-48b0-8674-12996627496e")]
[ComImport]
public interface IApcControlEvents
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Activate();
}
