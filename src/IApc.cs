/*
 * Declares the hidden dual COM interface for the main host integration object. It passes the
 * application object in as IDispatch and formats values through Format. It also controls modal and
 * break/end state and shows error and security dialogs. Each of its three event pairs works the
 * same way: an Advise call returns an int cookie that the caller keeps and later passes to the
 * matching Unadvise call.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MSAPC;

/// <summary>
/// FDual exposes the interface both through its vtable and through IDispatch. FNonExtensible means
/// no members are added at run time.
/// </summary>
[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
[DefaultMember("HostName")]
[Guid("8f0d99c2-14db-48b0-8674-12996627496e")]
public interface IApc
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743841)]
    void let_ApplicationObject([MarshalAs(UnmanagedType.IDispatch)][In] object ppApplicationObject);

    /// <summary>
    /// Expression is passed as a VARIANT, and Format as a BSTR that may be omitted. The two short
    /// parameters carry enum aliases and default to 1 when omitted.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743865)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string Format([MarshalAs(UnmanagedType.Struct)][In] object Expression, [Optional][MarshalAs(UnmanagedType.BStr)][In] string Format, [ComAliasName("MSAPC.AxDayOfWeek")][In] short firstdayofweek = 1, [ComAliasName("MSAPC.AxWeekOfYear")][In] short firstweekofyear = 1);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743866)]
    void BeginModalDialog();

    [DispId(1610743867)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void EndModalDialog();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743868)]
    void Break();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743869)]
    bool End();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743870)]
    void RegisterExtenderClass([MarshalAs(UnmanagedType.BStr)] string ClassName);

    /// <summary>
    /// Error defaults to 0 when omitted. It is an int marked with the AxErrorNumber alias.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743871)]
    void ShowError([ComAliasName("MSAPC.AxErrorNumber")][In] int Error = 0);

    /// <summary>
    /// AutoFill defaults to true. The result comes back as a Scopes interface pointer.
    /// </summary>
    [DispId(1610743872)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    Scopes CreateScopes([In] bool AutoFill = true);

    /// <summary>
    /// The returned cookie must be kept and later passed to UnadviseApcEvents to remove this sink.
    /// </summary>
    [DispId(1610743873)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    int AdviseApcEvents([MarshalAs(UnmanagedType.Interface)][In] IApcEvents EventSink);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743874)]
    void UnadviseApcEvents([In] int Cookie);

    /// <summary>
    /// This method is hidden from browsers. Its cookie pairs with UnadviseLegacyEvents, not with
    /// UnadviseApcEvents.
    /// </summary>
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [DispId(1610743875)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    int AdviseLegacyEvents([MarshalAs(UnmanagedType.Interface)][In] IApcLegacyEvents LegacyEvents);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [DispId(1610743876)]
    void UnadviseLegacyEvents([In] int Cookie);

    [DispId(1610743877)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: ComAliasName("MSAPC.AxSecurityLevel")]
    AxSecurityLevel ShowSecurityLevelDialog();

    [DispId(1610743878)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SupportDesigner([MarshalAs(UnmanagedType.BStr)][In] string ClsidDesigner, [In] bool Supported);

    [DispId(1610743879)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool CanTerminate();

    [DispId(1610743880)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void PreTerminate();

    /// <summary>
    /// The four strings are marshaled as BSTRs. When omitted, the versions default to 0 and
    /// AllowCommandLineExecution defaults to false.
    /// </summary>
    [DispId(1610743881)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void AddMTProjectType([MarshalAs(UnmanagedType.BStr)][In] string Name, [MarshalAs(UnmanagedType.BStr)][In] string RegistryPath, [MarshalAs(UnmanagedType.BStr)][In] string HostObjectName, [MarshalAs(UnmanagedType.BStr)][In] string HostApplicationName, [In] int MajorVersion = 0, [In] int MinorVersion = 0, [In] bool AllowCommandLineExecution = false);
}
