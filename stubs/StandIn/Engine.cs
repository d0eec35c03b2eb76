using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using MSAPC;

namespace StandIn;

/// <summary>
/// Stand-in for the engine, not part of the library: Install registers a factory with the
/// stand-in ole32 (stubs/ole32.c) that answers each class's CLSID with a new stand-in object.
/// </summary>
public static class Engine
{
    /// <summary>
    /// "Class.Member(args)" lines for the actions that have no other visible result.
    /// </summary>
    public static readonly List<string> Calls = new();

    /// <summary>
    /// The engine's global object, which src/ has no class for.
    /// </summary>
    public static readonly IApcGlobal Global = new GlobalStandIn();

    /// <summary>
    /// The engine object and its component manager, which src/ has no classes for.
    /// </summary>
    public static readonly IApcCompManager CompManager = new CompManagerStandIn();

    public static readonly IApc Apc = new ApcStandIn();

    static readonly Dictionary<Guid, Func<object>> classes = new()
    {
        [typeof(HostAddInsClass).GUID] = () => new HostAddInsStandIn(),
        [typeof(CollectionClass).GUID] = () => new CollectionStandIn(),
        [typeof(ControlsClass).GUID] = () => new ControlsStandIn(),
        [typeof(ControlClass).GUID] = () => new ControlStandIn(),
        [typeof(CategoriesClass).GUID] = () => new CategoriesStandIn(),
        [typeof(CategoryClass).GUID] = () => new CategoryStandIn(),
        [typeof(IdeClass).GUID] = () => new IdeStandIn(),
        [typeof(InstancesClass).GUID] = () => new InstancesStandIn(),
        [typeof(MacrosDialogClass).GUID] = () => new MacrosDialogStandIn(),
        [typeof(MiniBitmapsClass).GUID] = () => new MiniBitmapsStandIn(),
        [typeof(MiniBitmapClass).GUID] = () => new MiniBitmapStandIn(),
        [typeof(stdole.StdPictureClass).GUID] = () => new PictureStandIn(),
        [typeof(ProjectClass).GUID] = () => new ProjectStandIn(),
        [typeof(ProjectItemClass).GUID] = () => new ProjectItemStandIn(),
        [typeof(ProcedureClass).GUID] = () => new ProcedureStandIn(),
        [typeof(ProceduresClass).GUID] = () => new ProceduresStandIn(),
    };

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    delegate IntPtr Factory(IntPtr clsid);

    static Factory factory;

    [DllImport("ole32.dll")]
    static extern void RegisterFactory(Factory factory);

    public static void Install()
    {
        factory ??= Create;
        RegisterFactory(factory);
    }

    static IntPtr Create(IntPtr clsid) =>
        classes.TryGetValue(Marshal.PtrToStructure<Guid>(clsid), out var make) ? Marshal.GetIUnknownForObject(make()) : IntPtr.Zero;

    internal static void Log(string call) => Calls.Add(call);

    internal static COMException Error(AxError error) => new(error.ToString(), (int)error);
}
