using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using MSAPC;

namespace StandIn;

/// <summary>
/// Stand-in for the engine's project, not part of the library: it keeps the lines that
/// ExecuteLine ran and saves them as the stream "Project" of a storage, Save into the storage of
/// the last SaveAs. Its events reach the sinks advised with AdviseProjectEvents and those on its
/// ApcProjectEvents connection point.
/// </summary>
[ComVisible(true)]
[ClassInterface(ClassInterfaceType.None)]
public class ProjectStandIn : IApcProject, IConnectionPointContainer
{
    readonly Sinks<IApcProjectEvents> sinks = new();
    readonly ConnectionPointStandIn events;
    readonly List<string> lines = new();
    string password;
    Storage savedAs;

    public ProjectStandIn() => events = new ConnectionPointStandIn(typeof(ApcProjectEvents), this);

    public void Save(bool ForceSave)
    {
        Engine.Log($"Project.Save({ForceSave})");
        if (savedAs != null) SaveTo(savedAs);
        else Saved();
    }

    public void SaveAs(Storage Storage)
    {
        SaveTo(Storage);
        savedAs = Storage;
    }

    public void SaveCopyAs(Storage Storage) => SaveTo(Storage);

    public void SaveCompleted(bool SaveSucceeded) => Engine.Log($"Project.SaveCompleted({SaveSucceeded})");

    public object Run(string ModuleName, string Name, ref object[] Arguments)
    {
        Engine.Log($"Project.Run({ModuleName}, {Name})");
        return null;
    }

    public bool Compile()
    {
        Engine.Log("Project.Compile()");
        return true;
    }

    public void ExecuteLine(string ExecuteText)
    {
        ModeChanged(AxProjectMode.axModeRun);
        lines.Add(ExecuteText);
        Engine.Log($"Project.ExecuteLine({ExecuteText})");
        ModeChanged(AxProjectMode.axModeDesign);
    }

    public bool ParseLine(string ParseText) => !string.IsNullOrWhiteSpace(ParseText);

    public void Close(bool SaveChanges) => Engine.Log($"Project.Close({SaveChanges})");

    public int AdviseProjectEvents(IApcProjectEvents EventSink) => sinks.Advise(EventSink);

    public void UnadviseProjectEvents(int Cookie) => sinks.Unadvise(Cookie);

    public Scopes CreateScopes(bool AutoFill) => new ScopesStandIn();

    public void ChangeUserProtection(bool Protected, string Password)
    {
        if (password != null && password != Password) throw Engine.Error(AxError.APC_E_INVALID_USERPASSWORD);
        password = Protected ? Password : null;
    }

    void SaveTo(Storage storage)
    {
        if (storage == null) throw Engine.Error(AxError.APC_E_INVALIDARG);
        object text = string.Join("\n", lines);
        Stream stream;
        try { stream = storage.OpenStream("Project"); }
        catch (COMException) { stream = storage.CreateStream("Project"); }
        stream.Put(ref text);
        Saved();
    }

    void Saved()
    {
        sinks.Call(sink => sink.Save());
        events.Call<ApcProjectEvents>(sink => sink.Save());
    }

    void ModeChanged(AxProjectMode mode)
    {
        sinks.Call(sink => sink.ModeChange(mode));
        events.Call<ApcProjectEvents>(sink => sink.ModeChange(mode));
    }

    /// <summary>
    /// Enumerating connection points throws NotImplementedException, which a COM caller sees as
    /// E_NOTIMPL. COM's IConnectionPointContainer hands back an enumerator over the object's
    /// connection points instead, so sinks here can only be reached through FindConnectionPoint.
    /// </summary>
    public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();

    public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) => events.Find(riid, out ppCP);
}
