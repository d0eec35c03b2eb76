/*
 * Declares the dual project item interface for loading code, viewing, running, compiling, deleting
 * and events. DispIds run from 0x60010018 to 0x60010021 in the order the methods are declared.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MSAPC;

/// <summary>
/// Vtable order here must match ProjectItemClass.
/// </summary>
[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[DefaultMember("Name")]
[Guid("8f0d99d4-14db-48b0-8674-12996627496e")]
[ComImport]
public interface IApcProjectItem
{
    [DispId(0x60010018)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void AppendTextFromFile([MarshalAs(UnmanagedType.BStr)][In] string FileName);

    /// <summary>
    /// [Optional] lets C# callers leave the name out, as ViewEventHandler() does; the omitted
    /// string then reaches the call as null.
    /// </summary>
    [DispId(0x60010019)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void ViewEventHandler([MarshalAs(UnmanagedType.BStr)][In][Optional] string EventName);

    [DispId(0x6001001a)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void ViewCode([MarshalAs(UnmanagedType.BStr)][In][Optional] string ProcedureName);

    [DispId(0x6001001b)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Activate();

    [DispId(0x6001001c)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object Run([In][MarshalAs(UnmanagedType.BStr)] string Name, [In] ref object[] Arguments);

    [DispId(0x6001001d)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Delete();

    /// <summary>
    /// The returned int is the cookie that UnadviseProjectItemEvents takes back.
    /// </summary>
    [DispId(0x6001001e)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    int AdviseProjectItemEvents([In][MarshalAs(UnmanagedType.Interface)] IApcProjectItemEvents EventSink);

    [DispId(0x6001001f)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void UnadviseProjectItemEvents([In] int Cookie);

    [DispId(0x60010020)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool Compile();

    /// <summary>
    /// The base object is marshaled as IDispatch, so it must be reachable from COM, as the
    /// ComVisible HostApplication is.
    /// </summary>
    [DispId(0x60010021)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetHostClassBase([In][MarshalAs(UnmanagedType.IDispatch)] object HostClassBase);
}
