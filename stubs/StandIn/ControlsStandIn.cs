using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using MSAPC;

namespace StandIn;

/// <summary>
/// Stand-in for the engine's controls on a form, not part of the library.
/// </summary>
[ComVisible(true)]
[ClassInterface(ClassInterfaceType.None)]
public class ControlsStandIn : Controls
{
    readonly List<ControlStandIn> controls = new();
    int lastId;

    public Control get_ItemByID(int ID) => controls.Find(c => c.ID == ID) ?? throw Engine.Error(AxError.APC_E_INVALIDINDEX);

    public IEnumerator GetEnumerator() => controls.GetEnumerator();

    public Control Add(object HostControl, object Extender, AxControlFlag Flags) => Added(HostControl, Extender, Flags);

    public Control AddByGuid(Guid guid, object Extender, AxControlFlag Flags) => Added(guid, Extender, Flags);

    public Control AddByProgID(string ProgID, object Extender, AxControlFlag Flags) => Added(ProgID, Extender, Flags);

    public void LoadControl(int ID) => Engine.Log($"Controls.LoadControl({ID})");

    public void FinishedLoadingControls() => Engine.Log("Controls.FinishedLoadingControls()");

    internal void Remove(ControlStandIn control) => controls.Remove(control);

    Control Added(object hostControl, object extender, AxControlFlag flags)
    {
        var control = new ControlStandIn(this, ++lastId, hostControl, flags);
        if (extender != null) control.let_Extender(extender);
        controls.Add(control);
        return control;
    }
}
