/*
 * Drives every part of the engine API from the host side, one section per area: add-ins,
 * collections, controls, categories, IDE, instances, bitmaps, projects, scopes, project items,
 * procedures, storages, the engine object and the message loop. Each section prints a heading,
 * makes its calls, and runs the calls whose answer it wants to see through Try. Try prints "no
 * error" or the AxError name of the failure, so the run continues either way. The HostEvents and
 * HostApplication sinks print the events they receive. At the end the engine's call log is printed
 * in the order the calls arrived.
 */
using System;
using System.Runtime.InteropServices;
using MSAPC;
using StandIn;

// A host program: it installs the stand-in engine, then runs each job as a host would.
Engine.Install();

Console.WriteLine("Host add-ins");
var addIns = new HostAddInsClass();
// The first load runs before any host object is set, and it runs inside Try so the log records how
// the engine answers that order. The second load comes after let_HostObject.
Try(() => addIns.LoadHostAddIns());
addIns.let_HostObject(new HostApplication());
addIns.LoadHostAddIns();
addIns.NotifyStartupComplete();
addIns.ShowAddInsDialog();
addIns.NotifyBeginShutdown();

Console.WriteLine("Collection");
var collection = new CollectionClass();
// The optional second argument is a key: "second" and "third" can then be found by key as well as
// by number, as the next line does with "two".
collection.Add("first");
collection.Add("second", "two");
collection.Add("third", "three");
Console.WriteLine($"  count {collection.Count()}, item 1 {collection.Item(1)}, item \"two\" {collection.Item("two")}");
// Reusing the key "two" runs in Try, so the log records how a duplicate key is answered.
Try(() => collection.Add("again", "two"));
// One removal goes by key and one by number, so both lookup paths of Remove are used.
collection.Remove("two");
collection.Remove(1);
Console.WriteLine($"  after removing \"two\" and 1: count {collection.Count()}, item 1 {collection.Item(1)}");
Try(() => collection.Item(5));

Console.WriteLine("Controls and their events");
var events = new HostEvents();
var controls = new ControlsClass();
// The cast to ControlStandIn gives access to ID, HostControl, Extender and Flags; it throws
// InvalidCastException, which Try does not catch, if Add returns any other class.
var button = (ControlStandIn)controls.Add(new HostControl("button"));
// Add was given no extender here, so "null" is printed in place of a missing Extender.
Console.WriteLine($"  control {button.ID}: host control {button.HostControl}, extender {button.Extender ?? "null"}, flags {button.Flags}");
var list = (ControlStandIn)controls.AddByProgID("Forms.ListBox.1", new HostExtender("List1"), AxControlFlag.axControlNoCodeBehind);
Console.WriteLine($"  control {list.ID}: ProgID {list.HostControl}, flags {list.Flags}");
// The cookie from the advise is the only handle for unadvising. While the sink is attached, a
// control Activate event prints through HostEvents. The second unadvise of the same cookie runs in
// Try.
var cookie = button.AdviseControlEvents(events);
button.Activate();
button.UnadviseControlEvents(cookie);
Try(() => button.UnadviseControlEvents(cookie));
// This replaces a host control that is already set, so it runs in Try.
Try(() => button.let_HostControl(new HostControl("another")));
button.Delete();
// The lookup uses the ID of the control that was just deleted.
Try(() => controls.get_ItemByID(button.ID));
controls.LoadControl(list.ID);
controls.FinishedLoadingControls();
var control = new ControlClass();
control.let_HostControl(new HostControl("slider"));
control.let_Extender(new HostExtender("Slider1"));
// This sets the extender a second time on the same control.
Try(() => control.let_Extender(new HostExtender("Slider2")));
control.ViewEventHandler("Change");
control.Disable();

Console.WriteLine("Property categories");
var categories = new CategoriesClass();
var font = (CategoryStandIn)categories.Add("FontSize", AxPropertyCategory.axCategoryFont);
var motion = (CategoryStandIn)categories.Add("Speed", AxPropertyCategory.axCategoryUserDefined, "Motion");
Console.WriteLine($"  {font.PropertyName} in {font.Category}; {motion.PropertyName} in {motion.CategoryName}");
// A user-defined category is given here without the category name that the "Motion" call passes,
// so the call runs in Try.
Try(() => categories.Add("Weight", AxPropertyCategory.axCategoryUserDefined));
motion.Delete();

Console.WriteLine("IDE events");
var ide = new IdeClass();
var ideCookie = ide.AdviseIdeEvents(events);
// These static calls act for the user. Because HostEvents was advised just before, any ShowHide or
// ToolbarReset event prints a line.
IdeStandIn.UserShowsHide(true);
IdeStandIn.UserResetsToolbar();
ide.UnadviseIdeEvents(ideCookie);
Try(() => ide.UnadviseIdeEvents(ideCookie));

Console.WriteLine("Instances");
var instances = new InstancesClass();
var defaultInstance = instances.Add(true);
// The == operator on these interface references compares object identity, so each printed boolean
// tells whether Add handed back the very same instance.
Console.WriteLine($"  default instance again the same: {instances.Add(true) == defaultInstance}, a new one the same: {instances.Add() == defaultInstance}");
instances.ResetDefaultInstance();
Console.WriteLine($"  after ResetDefaultInstance the same: {instances.Add(true) == defaultInstance}");

Console.WriteLine("Macros dialog");
new MacrosDialogClass().Show();

Console.WriteLine("Mini bitmaps");
var bitmaps = new MiniBitmapsClass();
var picture = new stdole.StdPicture();
var chart = (MiniBitmapStandIn)bitmaps.Add("Chart", picture, 0xFF0000);
var table = (MiniBitmapStandIn)bitmaps.Add("Table", picture);
// X6 prints the colour as six hex digits. Table was added without a colour, so its value is
// whatever Add uses when none is given.
Console.WriteLine($"  {chart.ClassName} back colour {chart.BackColor:X6}, {table.ClassName} back colour {table.BackColor:X6}");
Try(() => bitmaps.Add("Empty", null));
chart.Delete();

Console.WriteLine("Projects, project events through a sink");
var project = new ProjectClass();
var projectCookie = project.AdviseProjectEvents(events);
project.ExecuteLine("x = 1");
project.ExecuteLine("Debug.Print x");
// ParseLine is checked on a statement and on a blank string, so the two results can be compared.
Console.WriteLine($"  ParseLine(\"x = 2\") {project.ParseLine("x = 2")}, ParseLine(\" \") {project.ParseLine(" ")}, Compile() {project.Compile()}");
var book = Engine.Global.CreateStorage("Book");
project.SaveAs(book);
// Get returns an object; its text has newlines replaced with " | " so the whole stream prints on
// one line.
Console.WriteLine($"  stream Project: {book.OpenStream("Project").Get().ToString().Replace("\n", " | ")}");
project.Save();
project.SaveCompleted();
Try(() => project.SaveCopyAs(null));
// The wrong password is tried between protecting and unprotecting, and the matching password comes
// last, so the project ends up unprotected.
project.ChangeUserProtection(true, "secret");
Try(() => project.ChangeUserProtection(false, "guess"));
project.ChangeUserProtection(false, "secret");
project.UnadviseProjectEvents(projectCookie);
Try(() => project.UnadviseProjectEvents(projectCookie));

Console.WriteLine("Scopes and macros");
var scopes = project.CreateScopes();
object[] projectItems = { "Module1", "Module2" };
// Add takes the item names by ref as an object array. The cast to ScopeStandIn exposes Name and
// ProjectItems.
var scope = (ScopeStandIn)scopes.Add("Workbook", ref projectItems);
Console.WriteLine($"  scope {scope.Name} with {string.Join(", ", scope.ProjectItems)}");
scopes.CallMacro("Module1.Main");
Try(() => scopes.CallMacro(""));
project.Close(true);

Console.WriteLine("Project items");
var item = new ProjectItemClass();
var itemCookie = item.AdviseProjectItemEvents(events);
// GetTempFileName creates an empty file; the two lines written here are what AppendTextFromFile
// reads, and the file is deleted at the end of the section.
var file = System.IO.Path.GetTempFileName();
System.IO.File.WriteAllText(file, "Sub Main()\nEnd Sub\n");
item.AppendTextFromFile(file);
// The ".missing" suffix names a file that this code never creates.
Try(() => item.AppendTextFromFile(file + ".missing"));
item.ViewCode("Main");
item.ViewEventHandler();
item.SetHostClassBase(new HostApplication());
Console.WriteLine($"  Compile() {item.Compile()}");
item.Activate();
item.UnadviseProjectItemEvents(itemCookie);
Try(() => item.UnadviseProjectItemEvents(itemCookie));
item.Delete();
System.IO.File.Delete(file);

Console.WriteLine("Procedures");
var procedure = new ProcedureClass();
procedure.ViewCode();
procedure.Delete();

Console.WriteLine("Storages and streams");
var storage = Engine.Global.CreateStorage("Data");
// The == operator compares references, so "true" means OpenStorage returned the same object that
// CreateStorage made.
Console.WriteLine($"  default mode {((StorageStandIn)storage).Mode}, opened by name the same: {Engine.Global.OpenStorage("Data") == storage}");
Try(() => Engine.Global.OpenStorage("Nowhere"));
var stream = storage.CreateStream("Text");
object text = "hello";
stream.Put(ref text);
// A second stream named "Text" in the same storage runs in Try.
Try(() => storage.CreateStream("Text"));
storage.CreateStorage("Sheets");
var memory = Engine.Global.CreateStorageInMemory();
storage.Copy("Text", memory, "TextCopy");
// Once Sheets has been moved out, the later OpenStorage("Sheets") runs in Try because it asks for
// a name this storage gave away.
storage.Move("Sheets", memory);
storage.Rename("Text", "Greeting");
Try(() => storage.OpenStorage("Sheets"));
Console.WriteLine($"  copied {memory.OpenStream("TextCopy").Get()}, renamed {storage.OpenStream("Greeting").Get()}, clone {stream.Clone().Get()}");
var bytes = Engine.Global.OpenStorageInMemory(new byte[] { 1, 2, 3 });
// Get is cast to byte[]; for the three bytes passed in, the printed length is 3 if Contents holds
// them unchanged.
Console.WriteLine($"  in memory: Contents holds {((byte[])bytes.OpenStream("Contents").Get()).Length} bytes");
storage.Delete("Greeting");
storage.SetCreationDate("Greeting", new DateTime(2026, 12, 13));
// Commit comes before Rollback, so the rollback starts from the state that was just committed.
storage.Commit();
storage.Rollback();
Engine.Global.WrapStorage(storage);

Console.WriteLine("The engine object and its events");
var apc = Engine.Apc;
var application = new HostApplication();
apc.let_ApplicationObject(application);
// Setting the application object a second time runs in Try.
Try(() => apc.let_ApplicationObject(application));
// The three calls cover a number with the pattern "0.00" (pi prints as 3.14 if the engine follows
// .NET patterns), a date with a pattern, and a value with no pattern at all.
Console.WriteLine($"  Format: {apc.Format(Math.PI, "0.00")}, {apc.Format(new DateTime(2026, 12, 13), "yyyy-MM-dd")}, {apc.Format(42)}");
var apcCookie = apc.AdviseApcEvents(application);
apc.BeginModalDialog();
// CanTerminate is asked between BeginModalDialog and EndModalDialog, then again after the dialog,
// so the two lines can be compared.
Console.WriteLine($"  CanTerminate() {apc.CanTerminate()} while ModalState {Engine.CompManager.ModalState}");
apc.EndModalDialog();
Console.WriteLine($"  CanTerminate() {apc.CanTerminate()} after the dialog");
apc.UnadviseApcEvents(apcCookie);
Try(() => apc.UnadviseApcEvents(apcCookie));
Console.WriteLine($"  security level {apc.ShowSecurityLevelDialog()}");
((ApcStandIn)apc).SecurityLevelPicked = AxSecurityLevel.axSecurityHigh;
Console.WriteLine($"  security level {apc.ShowSecurityLevelDialog()} once the user picks it");
var legacyCookie = apc.AdviseLegacyEvents(application);
((ApcStandIn)apc).OpenLegacyProject();
apc.UnadviseLegacyEvents(legacyCookie);
apc.CreateScopes().CallMacro("Module2.Main");
apc.RegisterExtenderClass("HostExtender");
apc.SupportDesigner(Guid.NewGuid().ToString("B"), true);
apc.AddMTProjectType("Macros", "Software\\Host\\Macros", "Host", "Host Application");
// The AxError member is cast to its int HRESULT, because ShowError takes a number.
apc.ShowError((int)AxError.APC_E_PROJECTLOCKED);
apc.Break();
Console.WriteLine($"  End() {apc.End()}");
apc.PreTerminate();

Console.WriteLine("Message loop and idle");
var manager = Engine.CompManager;
// ModalState is raised to 2 for DoIdle and ContinueMessageLoop, then set back to 0 before the
// other calls.
manager.ModalState = 2;
Console.WriteLine($"  ModalState {manager.ModalState}, DoIdle {manager.DoIdle(AxIdleFlag.axIdlePeriodic)}, ContinueMessageLoop {manager.ContinueMessageLoop(1)}");
manager.ModalState = 0;
manager.HostActivate();
manager.WaitForMessage();
// IntPtr.Zero is passed where a message pointer goes.
Console.WriteLine($"  PreTranslateMessage {manager.PreTranslateMessage(IntPtr.Zero)}");

Console.WriteLine("Call log:");
// Calls is printed last, so it holds every call the engine recorded during the whole run.
Engine.Calls.ForEach(call => Console.WriteLine("  " + call));

// Only COMException is caught; any other exception, such as a failed cast or an IO error, ends the
// program. ErrorCode is the HRESULT cast to AxError, and a value with no matching member prints as
// a plain number.
static void Try(Action call)
{
    try { call(); Console.WriteLine("  no error"); }
    catch (COMException e) { Console.WriteLine($"  error {(AxError)e.ErrorCode}"); }
}

/// <summary>
/// The host's application object; it answers the engine's events and, for a legacy project, two
/// project items with a control each.
/// </summary>
[ComVisible(true)]
public class HostApplication : IApcEvents, IApcLegacyEvents
{
    public override string ToString() => "HostApplication";

    /// <summary>
    /// Only the two modal-dialog events print; the other handlers are empty.
    /// </summary>
    public void BeforeModalDialog(Project Project) => Console.WriteLine("  event: BeforeModalDialog");

    public void AfterModalDialog(Project Project) => Console.WriteLine("  event: AfterModalDialog");

    public void BeforeRun()
    {
    }

    public void AfterRun()
    {
    }

    public void BeforePause()
    {
    }

    public void AfterPause()
    {
    }

    /// <summary>
    /// The empty ref handlers, such as Activate, FindFile, CreateMacro and HostCheckReference,
    /// leave each ref argument as it came in, so the engine gets back its own value.
    /// </summary>
    public void Activate(ref bool Activate)
    {
    }

    public void NameChange(Project Project, string OldName)
    {
    }

    public void OpenProject(string ProjectFileName, Project ReferencingProject, ref Project Project)
    {
    }

    public void ShowHelp(string HelpFileName, int Command, int CommandData, bool IsWinHelp, ref bool pbShowHelp)
    {
    }

    public void FindFile(string FileName, ref string FullPath)
    {
    }

    public void CreateMacro(string ProcedureName, Scope CurrentScope, string Description, ref bool Created)
    {
    }

    public void HostCheckReference(bool Saving, string LibraryGuid, ref int MajorVersion, ref int MinorVersion)
    {
    }

    /// <summary>
    /// This count matches the item names given below: index 0 gives Sheet1 and index 1 gives
    /// Sheet2.
    /// </summary>
    public int ProjectItemCount => 2;

    public bool SaveAsLegacy => false;

    public string ProjectItemName(int ProjectItemIndex) => $"Sheet{ProjectItemIndex + 1}";

    public int ControlCount(int ProjectItemIndex) => 1;

    public int LicensedControlCount(int ProjectItemIndex) => 0;

    /// <summary>
    /// Every item answers with one control named Button1 whose ID is 1, whatever index is passed.
    /// </summary>
    public string ControlName(int ProjectItemIndex, int ControlIndex) => "Button1";

    /// <summary>
    /// ClassID and both GUID answers are null, and UseDefaultExtender is true for every control.
    /// </summary>
    public string ClassID(int ProjectItemIndex) => null;

    public void TypeLibraryInfo(int ProjectItemIndex, ref string bstrTypeLibraryGuid, ref ushort MajorVersion, ref ushort MinorVersion, ref int Lcid)
    {
    }

    public bool UseDefaultExtender(int ProjectItemIndex, int ControlIndex) => true;

    public string ControlCoClassGuid(int ProjectItemIndex, int ControlIndex) => null;

    public string LicensedControlCoClassGuid(int ProjectItemIndex, int ControlIndex) => null;

    public int ControlID(int ProjectItemIndex, int ControlIndex) => 1;
}

[ComVisible(true)]
public class HostControl
{
    readonly string name;

    /// <summary>
    /// The name is kept only for ToString, which is what the log prints as the host control.
    /// </summary>
    public HostControl(string name) => this.name = name;

    public override string ToString() => name;
}

[ComVisible(true)]
public class HostExtender : IApcExtender
{
    public HostExtender(string name) => Name = name;

    public string Name { get; set; }

    /// <summary>
    /// Object returns the extender itself, and Parent is always null.
    /// </summary>
    public object Object => this;

    public object Parent => null;

    public void Delete()
    {
    }

    public void Index()
    {
    }
}

/// <summary>
/// The host's event sinks: each event prints a line.
/// </summary>
[ComVisible(true)]
public class HostEvents : IApcControlEvents, IApcIdeEvents, IApcProjectEvents, IApcProjectItemEvents
{
    /// <summary>
    /// This public Activate answers each sink interface that has no explicit Activate of its own.
    /// IApcProjectItemEvents gets the explicit one below, so the two kinds of event print different
    /// lines.
    /// </summary>
    public void Activate() => Console.WriteLine("  event: control Activate");

    void IApcProjectItemEvents.Activate() => Console.WriteLine("  event: project item Activate");

    /// <summary>
    /// This prints as the project Save event.
    /// </summary>
    public void Save() => Console.WriteLine("  event: project Save");

    public void ModeChange(AxProjectMode NewMode) => Console.WriteLine($"  event: project ModeChange({NewMode})");

    public void Reset()
    {
    }

    public void ProjectItemCreated(ProjectItem ProjectItem)
    {
    }

    public void ProjectItemDelete(ProjectItem ProjectItem)
    {
    }

    public void NameChange(ProjectItem ProjectItem, string OldName)
    {
    }

    public void ProcedureAdd(Procedure Procedure)
    {
    }

    public void ProcedureDelete(ProjectItem ProjectItem, string ProcedureName, AxProcedureType ProcedureType)
    {
    }

    public void ModuleChange(ProjectItem ProjectItem)
    {
    }

    public void OpenProjectItem(string Name, int ID, ref object HostProjectItem)
    {
    }

    public void ModuleDirtyChange(ProjectItem ProjectItem, bool Dirty)
    {
    }

    public void View()
    {
    }

    public void CreateInstance(ref object Instance)
    {
    }

    public void ReleaseInstances()
    {
    }

    public void InstanceCreated(object Instance)
    {
    }

    public void ShowHide(bool Visible) => Console.WriteLine($"  event: IDE ShowHide({Visible})");

    public void ToolbarReset() => Console.WriteLine("  event: IDE ToolbarReset");
}
