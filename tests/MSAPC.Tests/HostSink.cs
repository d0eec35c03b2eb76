/*
 * Serves as the one sink the tests advise on controls, the IDE, projects, project items, the
 * engine and legacy projects; each test then compares Heard with the labels it expects, in order.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace MSAPC.Tests;

/// <summary>
/// The host's side of the engine's events: each event it hears is added to Heard. As a legacy sink
/// it tells of two project items with one control each.
/// </summary>
[ComVisible(true)]
public class HostSink : IApcControlEvents, IApcIdeEvents, IApcProjectEvents, IApcProjectItemEvents, IApcEvents, IApcLegacyEvents
{
    /// <summary>
    /// Labels in the order the events arrived; tests compare the whole list with Assert.Equal.
    /// </summary>
    public readonly List<string> Heard = new();

    public void Activate() => Heard.Add("Activate");

    /// <summary>
    /// A bool formats as True or False, so ShowHide(true) is heard as "ShowHide(True)".
    /// </summary>
    public void ShowHide(bool Visible) => Heard.Add($"ShowHide({Visible})");

    public void ToolbarReset() => Heard.Add("ToolbarReset");

    public void Save() => Heard.Add("Save");

    /// <summary>
    /// An enum formats as its member name, giving labels such as "ModeChange(axModeRun)".
    /// </summary>
    public void ModeChange(AxProjectMode NewMode) => Heard.Add($"ModeChange({NewMode})");

    public void Reset() => Heard.Add("Reset");

    public void ProjectItemCreated(ProjectItem ProjectItem) => Heard.Add("ProjectItemCreated");

    public void ProjectItemDelete(ProjectItem ProjectItem) => Heard.Add("ProjectItemDelete");

    public void NameChange(ProjectItem ProjectItem, string OldName) => Heard.Add("NameChange");

    public void ProcedureAdd(Procedure Procedure) => Heard.Add("ProcedureAdd");

    public void ProcedureDelete(ProjectItem ProjectItem, string ProcedureName, AxProcedureType ProcedureType) => Heard.Add("ProcedureDelete");

    public void ModuleChange(ProjectItem ProjectItem) => Heard.Add("ModuleChange");

    /// <summary>
    /// Like the other ref parameters in this class, HostProjectItem is left as the engine passed
    /// it.
    /// </summary>
    public void OpenProjectItem(string Name, int ID, ref object HostProjectItem) => Heard.Add("OpenProjectItem");

    public void ModuleDirtyChange(ProjectItem ProjectItem, bool Dirty) => Heard.Add("ModuleDirtyChange");

    public void View() => Heard.Add("View");

    public void CreateInstance(ref object Instance) => Heard.Add("CreateInstance");

    public void ReleaseInstances() => Heard.Add("ReleaseInstances");

    public void InstanceCreated(object Instance) => Heard.Add("InstanceCreated");

    public void BeforeModalDialog(Project Project) => Heard.Add("BeforeModalDialog");

    public void AfterModalDialog(Project Project) => Heard.Add("AfterModalDialog");

    public void BeforeRun() => Heard.Add("BeforeRun");

    public void AfterRun() => Heard.Add("AfterRun");

    public void BeforePause() => Heard.Add("BeforePause");

    public void AfterPause() => Heard.Add("AfterPause");

    /// <summary>
    /// This Activate takes a ref bool and is labelled "Activate(ref)" so that it is not confused
    /// with the parameterless one, whose label is plain "Activate".
    /// </summary>
    public void Activate(ref bool Activate) => Heard.Add("Activate(ref)");

    /// <summary>
    /// Labelled "(Project)" to keep it apart from the project item NameChange.
    /// </summary>
    public void NameChange(Project Project, string OldName) => Heard.Add("NameChange(Project)");

    public void OpenProject(string ProjectFileName, Project ReferencingProject, ref Project Project) => Heard.Add("OpenProject");

    public void ShowHelp(string HelpFileName, int Command, int CommandData, bool IsWinHelp, ref bool pbShowHelp) => Heard.Add("ShowHelp");

    public void FindFile(string FileName, ref string FullPath) => Heard.Add("FindFile");

    public void CreateMacro(string ProcedureName, Scope CurrentScope, string Description, ref bool Created) => Heard.Add("CreateMacro");

    public void HostCheckReference(bool Saving, string LibraryGuid, ref int MajorVersion, ref int MinorVersion) => Heard.Add("HostCheckReference");

    /// <summary>
    /// The legacy answers start here: two project items, at indexes 0 and 1.
    /// </summary>
    public int ProjectItemCount => 2;

    public bool SaveAsLegacy => false;

    /// <summary>
    /// Index 0 gives "Sheet1" and index 1 gives "Sheet2".
    /// </summary>
    public string ProjectItemName(int ProjectItemIndex) => $"Sheet{ProjectItemIndex + 1}";

    /// <summary>
    /// Each item reports one control and, below, no licensed controls.
    /// </summary>
    public int ControlCount(int ProjectItemIndex) => 1;

    public int LicensedControlCount(int ProjectItemIndex) => 0;

    public string ControlName(int ProjectItemIndex, int ControlIndex) => "Button1";

    /// <summary>
    /// No class ID is reported for any item.
    /// </summary>
    public string ClassID(int ProjectItemIndex) => null;

    /// <summary>
    /// Leaves the type library GUID, versions and locale as the caller passed them.
    /// </summary>
    public void TypeLibraryInfo(int ProjectItemIndex, ref string bstrTypeLibraryGuid, ref ushort MajorVersion, ref ushort MinorVersion, ref int Lcid)
    {
    }

    /// <summary>
    /// Each control asks for the default extender, and below each reports ID 1.
    /// </summary>
    public bool UseDefaultExtender(int ProjectItemIndex, int ControlIndex) => true;

    public string ControlCoClassGuid(int ProjectItemIndex, int ControlIndex) => null;

    public string LicensedControlCoClassGuid(int ProjectItemIndex, int ControlIndex) => null;

    public int ControlID(int ProjectItemIndex, int ControlIndex) => 1;
}
