using System.Runtime.InteropServices;
using MSAPC;

namespace StandIn;

/// <summary>
/// Stand-in for the engine's host add-ins object, not part of the library.
/// </summary>
[ComVisible(true)]
[ClassInterface(ClassInterfaceType.None)]
public class HostAddInsStandIn : HostAddIns
{
    object hostObject;

    /// <summary>
    /// The lifetime state: "created", "loaded", "started" or "shutting down".
    /// </summary>
    public string State { get; private set; } = "created";

    public void let_HostObject(object ppHostObject)
    {
        hostObject = ppHostObject;
        Engine.Log($"HostAddIns.let_HostObject({ppHostObject})");
    }

    public void LoadHostAddIns()
    {
        if (hostObject == null) throw Engine.Error(AxError.APC_E_HOSTADDINSINIT_NOHOSTOBJECT);
        Step("loaded", "LoadHostAddIns");
    }

    public void NotifyStartupComplete() => Step("started", "NotifyStartupComplete");

    public void NotifyBeginShutdown() => Step("shutting down", "NotifyBeginShutdown");

    public void ShowAddInsDialog() => Engine.Log("HostAddIns.ShowAddInsDialog()");

    void Step(string state, string member)
    {
        State = state;
        Engine.Log($"HostAddIns.{member}() -> {state}");
    }
}
