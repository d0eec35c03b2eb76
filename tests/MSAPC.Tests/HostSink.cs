using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace MSAPC.Tests;

/// <summary>
/// The host's side of the engine's events: each event it hears is added to Heard.
/// </summary>
[ComVisible(true)]
public class HostSink : IApcControlEvents, IApcIdeEvents, IApcProjectEvents, IApcProjectItemEvents
{
    public readonly List<string> Heard = new();

    public void Activate() => Heard.Add("Activate");

    public void ShowHide(bool Visible) => Heard.Add($"ShowHide({Visible})");

    public void ToolbarReset() => Heard.Add("ToolbarReset");

    public void Save() => Heard.Add("Save");

    public void ModeChange(AxProjectMode NewMode) => Heard.Add($"ModeChange({NewMode})");

    public void Reset() => Heard.Add("Reset");

    public void ProjectItemCreated(ProjectItem ProjectItem) => Heard.Add("ProjectItemCreated");

    public void ProjectItemDelete(ProjectItem ProjectItem) => Heard.Add("ProjectItemDelete");

    public void NameChange(ProjectItem ProjectItem, string OldName) => Heard.Add("NameChange");

    public void ProcedureAdd(Procedure Procedure) => Heard.Add("ProcedureAdd");

    public void ProcedureDelete(ProjectItem ProjectItem, string ProcedureName, AxProcedureType ProcedureType) => Heard.Add("ProcedureDelete");

    public void ModuleChange(ProjectItem ProjectItem) => Heard.Add("ModuleChange");

    public void OpenProjectItem(string Name, int ID, ref object HostProjectItem) => Heard.Add("OpenProjectItem");

    public void ModuleDirtyChange(ProjectItem ProjectItem, bool Dirty) => Heard.Add("ModuleDirtyChange");

    public void View() => Heard.Add("View");

    public void CreateInstance(ref object Instance) => Heard.Add("CreateInstance");

    public void ReleaseInstances() => Heard.Add("ReleaseInstances");

    public void InstanceCreated(object Instance) => Heard.Add("InstanceCreated");
}
