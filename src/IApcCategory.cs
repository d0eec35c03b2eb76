/*
 * Declares the hidden dual category interface that exposes Delete.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MSAPC;

[ComImport]
[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[Guid("8f0d99e4-14db-48b0-8674-12996627496e")]
[DefaultMember("Name")]
public interface IApcCategory
{
    [DispId(1610743816)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Delete();
}
