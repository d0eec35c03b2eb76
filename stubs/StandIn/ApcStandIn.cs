using System;
using System.Globalization;
using System.Runtime.InteropServices;
using MSAPC;

namespace StandIn;

/// <summary>
/// Stand-in for the engine object, not part of the library (src/ has no class for it: the host
/// reaches it as Engine.Apc). Format uses .NET format strings in place of the engine's own.
/// </summary>
[ComVisible(true)]
[ClassInterface(ClassInterfaceType.None)]
public class ApcStandIn : IApc
{
    readonly Sinks<IApcEvents> sinks = new();
    readonly Sinks<IApcLegacyEvents> legacySinks = new();
    object applicationObject;

    /// <summary>
    /// Stands for the level the user picks in the engine's security level dialog.
    /// </summary>
    public AxSecurityLevel SecurityLevelPicked { get; set; } = AxSecurityLevel.axSecurityMedium;

    public void let_ApplicationObject(object ppApplicationObject)
    {
        if (applicationObject != null) throw Engine.Error(AxError.APC_E_HOST_ALREADYINITIALIZED);
        applicationObject = ppApplicationObject;
    }

    public string Format(object Expression, string Format, short firstdayofweek, short firstweekofyear) =>
        Format != null && Expression is IFormattable value ? value.ToString(Format, CultureInfo.InvariantCulture) : Convert.ToString(Expression, CultureInfo.InvariantCulture);

    public void BeginModalDialog()
    {
        sinks.Call(sink => sink.BeforeModalDialog(null));
        Engine.CompManager.ModalState++;
    }

    public void EndModalDialog()
    {
        Engine.CompManager.ModalState--;
        sinks.Call(sink => sink.AfterModalDialog(null));
    }

    public void Break() => Engine.Log("Apc.Break()");

    public bool End()
    {
        Engine.Log("Apc.End()");
        return true;
    }

    public void RegisterExtenderClass(string ClassName) => Engine.Log($"Apc.RegisterExtenderClass({ClassName})");

    public void ShowError(int Error) => Engine.Log($"Apc.ShowError({(AxError)Error})");

    public Scopes CreateScopes(bool AutoFill) => new ScopesStandIn();

    public int AdviseApcEvents(IApcEvents EventSink) => sinks.Advise(EventSink);

    public void UnadviseApcEvents(int Cookie) => sinks.Unadvise(Cookie);

    public int AdviseLegacyEvents(IApcLegacyEvents LegacyEvents) => legacySinks.Advise(LegacyEvents);

    public void UnadviseLegacyEvents(int Cookie) => legacySinks.Unadvise(Cookie);

    public AxSecurityLevel ShowSecurityLevelDialog() => SecurityLevelPicked;

    public void SupportDesigner(string ClsidDesigner, bool Supported) => Engine.Log($"Apc.SupportDesigner({ClsidDesigner}, {Supported})");

    public bool CanTerminate() => Engine.CompManager.ModalState == 0;

    public void PreTerminate() => Engine.Log("Apc.PreTerminate()");

    public void AddMTProjectType(string Name, string RegistryPath, string HostObjectName, string HostApplicationName, int MajorVersion, int MinorVersion, bool AllowCommandLineExecution) =>
        Engine.Log($"Apc.AddMTProjectType({Name}, {RegistryPath}, {HostObjectName}, {HostApplicationName}, {MajorVersion}, {MinorVersion}, {AllowCommandLineExecution})");

    /// <summary>
    /// Stands for the engine opening a legacy project: it reads each project item's name and
    /// control count from the advised legacy sinks.
    /// </summary>
    public void OpenLegacyProject() => legacySinks.Call(sink =>
    {
        for (var item = 0; item < sink.ProjectItemCount; item++) Engine.Log($"Apc.OpenLegacyProject({sink.ProjectItemName(item)}, {sink.ControlCount(item)} controls)");
    });
}
