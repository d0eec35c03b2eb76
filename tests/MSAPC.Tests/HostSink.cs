using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace MSAPC.Tests;

/// <summary>
/// The host's side of the engine's events: each event it hears is added to Heard.
/// </summary>
[ComVisible(true)]
public class HostSink : IApcControlEvents, IApcIdeEvents
{
    public readonly List<string> Heard = new();

    public void Activate() => Heard.Add("Activate");

    public void ShowHide(bool Visible) => Heard.Add($"ShowHide({Visible})");

    public void ToolbarReset() => Heard.Add("ToolbarReset");
}
