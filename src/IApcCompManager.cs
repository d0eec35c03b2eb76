/*
 * Declares a restricted dual interface for host message-loop integration. It covers a readable and
 * writable modal state, idle processing, message-loop continuation, waiting for messages and
 * pre-translating raw messages.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MSAPC;

/// <summary>
/// FRestricted on the interface keeps it out of restricted callers.
/// </summary>
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FRestricted | TypeLibTypeFlags.FDispatchable)]
[ComImport]
[Guid("8f0d99fb-14db-48b0-8674-12996627496e")]
public interface IApcCompManager
{
    /// <summary>
    /// The getter and setter share dispatch id 1610743808 and are told apart by property-get and
    /// property-put invoke flags.
    /// </summary>
    [DispId(1610743808)]
    int ModalState
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743808)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743808)]
        [param: In]
        set;
    }

    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743810)]
    int DoIdle([ComAliasName("MSAPC.AxIdleFlag")][In] AxIdleFlag IdleFlag);

    [DispId(1610743811)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    int ContinueMessageLoop([In] int bPushedByHost);

    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [DispId(1610743812)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void HostActivate();

    [DispId(1610743813)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    void WaitForMessage();

    /// <summary>
    /// pMsg is a raw pointer passed through unchanged, so the caller must keep the memory it points
    /// to valid for the duration of the call.
    /// </summary>
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [DispId(1610743814)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    int PreTranslateMessage([In] IntPtr pMsg);
}
