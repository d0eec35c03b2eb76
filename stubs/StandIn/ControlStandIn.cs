using System.Runtime.InteropServices;
using MSAPC;

namespace StandIn;

/// <summary>
/// Stand-in for the engine's control, not part of the library.
/// </summary>
[ComVisible(true)]
[ClassInterface(ClassInterfaceType.None)]
public class ControlStandIn : Control
{
    readonly ControlsStandIn controls;
    readonly Sinks<IApcControlEvents> sinks = new();

    public ControlStandIn()
    {
    }

    internal ControlStandIn(ControlsStandIn controls, int id, object hostControl, AxControlFlag flags)
    {
        this.controls = controls;
        ID = id;
        HostControl = hostControl;
        Flags = flags;
    }

    public int ID { get; }

    /// <summary>
    /// The host control, or the GUID or ProgID that the control was added by.
    /// </summary>
    public object HostControl { get; private set; }

    public object Extender { get; private set; }

    public AxControlFlag Flags { get; }

    public void let_HostControl(object ppHostControl)
    {
        if (HostControl != null) throw Engine.Error(AxError.APC_E_HOSTCONTROLALREADYSET);
        HostControl = ppHostControl;
    }

    public void let_Extender(object ppExtender)
    {
        if (Extender != null) throw Engine.Error(AxError.APC_E_EXTENDERALREADYSET);
        Extender = ppExtender;
        if (ppExtender is IApcExtender extender) Engine.Log($"Control.let_Extender({extender.Name})");
    }

    public void Activate()
    {
        Engine.Log("Control.Activate()");
        sinks.Call(sink => sink.Activate());
    }

    public void ViewEventHandler(string EventName) => Engine.Log($"Control.ViewEventHandler({EventName})");

    public void Delete() => controls?.Remove(this);

    public int AdviseControlEvents(IApcControlEvents EventSink) => sinks.Advise(EventSink);

    public void UnadviseControlEvents(int Cookie) => sinks.Unadvise(Cookie);

    public void Disable() => Engine.Log("Control.Disable()");
}
