using System.Collections.Generic;
using System.Runtime.InteropServices;
using MSAPC;

namespace StandIn;

/// <summary>
/// Stand-in for the engine's project, not part of the library: it keeps the lines that
/// ExecuteLine ran and saves them as the stream "Project" of a storage.
/// </summary>
[ComVisible(true)]
[ClassInterface(ClassInterfaceType.None)]
public class ProjectStandIn : Project
{
    readonly Sinks<IApcProjectEvents> sinks = new();
    readonly List<string> lines = new();
    string password;

    public void Save(bool ForceSave)
    {
        Engine.Log($"Project.Save({ForceSave})");
        sinks.Call(sink => sink.Save());
    }

    public void SaveAs(Storage Storage) => SaveTo(Storage);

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
        sinks.Call(sink => sink.ModeChange(AxProjectMode.axModeRun));
        lines.Add(ExecuteText);
        Engine.Log($"Project.ExecuteLine({ExecuteText})");
        sinks.Call(sink => sink.ModeChange(AxProjectMode.axModeDesign));
    }

    public bool ParseLine(string ParseText) => !string.IsNullOrWhiteSpace(ParseText);

    public void Close(bool SaveChanges) => Engine.Log($"Project.Close({SaveChanges})");

    public int AdviseProjectEvents(IApcProjectEvents EventSink) => sinks.Advise(EventSink);

    public void UnadviseProjectEvents(int Cookie) => sinks.Unadvise(Cookie);

    public Scopes CreateScopes(bool AutoFill) => new ScopesStandIn();

    public void ChangeUserProtection(bool Protected, string Password)
    {
        if (!Protected && password != null && password != Password) throw Engine.Error(AxError.APC_E_INVALID_USERPASSWORD);
        password = Protected ? Password : null;
    }

    void SaveTo(Storage storage)
    {
        if (storage == null) throw Engine.Error(AxError.APC_E_INVALIDARG);
        object text = string.Join("\n", lines);
        storage.CreateStream("Project").Put(ref text);
        sinks.Call(sink => sink.Save());
    }
}
