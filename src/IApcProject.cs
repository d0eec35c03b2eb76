/*
 * Declares the dual project interface, whose methods cover saving, running, compiling, closing,
 * events and protection. Its DispIds run without a gap from 0x6001001f to 0x6001002b across its 13
 * methods. InternalCall means the runtime's COM interop supplies each body.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MSAPC;

/// <summary>
/// Vtable order here must match ProjectClass.
/// </summary>
[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[DefaultMember("Name")]
[Guid("8f0d99ce-14db-48b0-8674-12996627496e")]
[ComImport]
public interface IApcProject
{
    [DispId(0x6001001f)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Save([In] bool ForceSave = false);

    [DispId(0x60010020)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SaveAs([In][MarshalAs(UnmanagedType.Interface)] Storage Storage);

    [DispId(0x60010021)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SaveCopyAs([In][MarshalAs(UnmanagedType.Interface)] Storage Storage);

    [DispId(0x60010022)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SaveCompleted([In] bool SaveSucceeded = true);

    /// <summary>
    /// Arguments goes as a by-ref array and the result comes back as a VARIANT, marked by
    /// UnmanagedType.Struct.
    /// </summary>
    [DispId(0x60010023)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object Run([In][MarshalAs(UnmanagedType.BStr)] string ModuleName, [MarshalAs(UnmanagedType.BStr)][In] string Name, [In] ref object[] Arguments);

    [DispId(0x60010024)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool Compile();

    [DispId(0x60010025)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void ExecuteLine([MarshalAs(UnmanagedType.BStr)][In] string ExecuteText);

    [DispId(0x60010026)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool ParseLine([MarshalAs(UnmanagedType.BStr)][In] string ParseText);

    [DispId(0x60010027)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Close([In] bool SaveChanges = false);

    /// <summary>
    /// The returned int is the cookie that UnadviseProjectEvents takes back.
    /// </summary>
    [DispId(0x60010028)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    int AdviseProjectEvents([In][MarshalAs(UnmanagedType.Interface)] IApcProjectEvents EventSink);

    [DispId(0x60010029)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void UnadviseProjectEvents([In] int Cookie);

    [DispId(0x6001002a)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    Scopes CreateScopes([In] bool AutoFill = true);

    /// <summary>
    /// Protected selects between protecting and unprotecting, and the password goes as a BSTR
    /// either way.
    /// </summary>
    [DispId(0x6001002b)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void ChangeUserProtection([In] bool Protected, [MarshalAs(UnmanagedType.BStr)][In] string Password);
}
