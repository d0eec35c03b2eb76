using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using MSAPC;

namespace StandIn;

/// <summary>
/// Stand-in for the engine's project item, not part of the library: it keeps the item's code. Its
/// Activate reaches the sinks advised with AdviseProjectItemEvents and those on its
/// ApcProjectItemEvents connection point.
/// </summary>
[ComVisible(true)]
[ClassInterface(ClassInterfaceType.None)]
public class ProjectItemStandIn : IApcProjectItem, IConnectionPointContainer
{
    readonly Sinks<IApcProjectItemEvents> sinks = new();
    readonly ConnectionPointStandIn events;

    public ProjectItemStandIn() => events = new ConnectionPointStandIn(typeof(ApcProjectItemEvents), this);

    public string Code { get; private set; } = "";

    public void AppendTextFromFile(string FileName)
    {
        if (!File.Exists(FileName)) throw Engine.Error(AxError.APC_E_FILENOTFOUND);
        Code += File.ReadAllText(FileName);
        Engine.Log($"ProjectItem.AppendTextFromFile({FileName})");
    }

    public void ViewEventHandler(string EventName) => Engine.Log($"ProjectItem.ViewEventHandler({EventName})");

    public void ViewCode(string ProcedureName) => Engine.Log($"ProjectItem.ViewCode({ProcedureName})");

    public void Activate()
    {
        Engine.Log("ProjectItem.Activate()");
        sinks.Call(sink => sink.Activate());
        events.Call<ApcProjectItemEvents>(sink => sink.Activate());
    }

    public object Run(string Name, ref object[] Arguments)
    {
        Engine.Log($"ProjectItem.Run({Name})");
        return null;
    }

    public void Delete() => Engine.Log("ProjectItem.Delete()");

    public int AdviseProjectItemEvents(IApcProjectItemEvents EventSink) => sinks.Advise(EventSink);

    public void UnadviseProjectItemEvents(int Cookie) => sinks.Unadvise(Cookie);

    public bool Compile()
    {
        Engine.Log("ProjectItem.Compile()");
        return true;
    }

    public void SetHostClassBase(object HostClassBase) => Engine.Log($"ProjectItem.SetHostClassBase({HostClassBase})");

    /// <summary>
    /// Enumerating connection points throws NotImplementedException, which a COM caller sees as
    /// E_NOTIMPL. COM's IConnectionPointContainer hands back an enumerator over the object's
    /// connection points instead, so callers here have to use FindConnectionPoint.
    /// </summary>
    public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();

    public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) => events.Find(riid, out ppCP);
}
