/*
 * Declares the IUnknown-only project event sink whose methods the engine calls through the vtable.
 * Interface pointers travel as interfaces, names as BSTR strings, and HostProjectItem as an
 * IDispatch that goes in and comes back out.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MSAPC;

/// <summary>
/// IUnknown-only sink with the members of ApcProjectEvents in the same order; it is called through
/// the vtable, so keep that order.
/// </summary>
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[TypeLibType(TypeLibTypeFlags.FHidden)]
[Guid("8f0d99cf-14db-48b0-8674-12996627496e")]
[ComImport]
public interface IApcProjectEvents
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Reset();

    [MethodImpl(MethodImplOptions.InternalCall)]
    void Save();

    [MethodImpl(MethodImplOptions.InternalCall)]
    void ProjectItemCreated([In][MarshalAs(UnmanagedType.Interface)] ProjectItem ProjectItem);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void ProjectItemDelete([In][MarshalAs(UnmanagedType.Interface)] ProjectItem ProjectItem);

    /// <summary>
    /// AxProjectMode passes as its underlying integer.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void ModeChange([In] AxProjectMode NewMode);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void NameChange([In][MarshalAs(UnmanagedType.Interface)] ProjectItem ProjectItem, [In][MarshalAs(UnmanagedType.BStr)] string OldName);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void ProcedureAdd([In][MarshalAs(UnmanagedType.Interface)] Procedure Procedure);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void ProcedureDelete([In][MarshalAs(UnmanagedType.Interface)] ProjectItem ProjectItem, [In][MarshalAs(UnmanagedType.BStr)] string ProcedureName, [In] AxProcedureType ProcedureType);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void ModuleChange([In][MarshalAs(UnmanagedType.Interface)] ProjectItem ProjectItem);

    /// <summary>
    /// HostProjectItem is [In][Out], so a sink can replace the IDispatch it receives.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void OpenProjectItem([In][MarshalAs(UnmanagedType.BStr)] string Name, [In] int ID, [In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object HostProjectItem);

    /// <summary>
    /// Dirty has no MarshalAs, so it takes the COM default for bool, VARIANT_BOOL.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void ModuleDirtyChange([In][MarshalAs(UnmanagedType.Interface)] ProjectItem ProjectItem, bool Dirty);
}
