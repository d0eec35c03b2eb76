using System.Collections.Generic;
using System.Runtime.InteropServices;
using MSAPC;

namespace StandIn;

/// <summary>
/// Stand-in for the engine's IDE, not part of the library. The IDE window and its toolbar are the
/// engine's own user interface: UserShowsHide and UserResetsToolbar stand for the user's actions.
/// </summary>
[ComVisible(true)]
[ClassInterface(ClassInterfaceType.None)]
public class IdeStandIn : Ide
{
    static readonly List<IdeStandIn> ides = new();
    readonly Sinks<IApcIdeEvents> sinks = new();

    public IdeStandIn() => ides.Add(this);

    public int AdviseIdeEvents(IApcIdeEvents EventSink) => sinks.Advise(EventSink);

    public void UnadviseIdeEvents(int Cookie) => sinks.Unadvise(Cookie);

    /// <summary>
    /// Stands for the user showing or hiding the IDE window.
    /// </summary>
    public static void UserShowsHide(bool visible) => ides.ForEach(ide => ide.sinks.Call(sink => sink.ShowHide(visible)));

    /// <summary>
    /// Stands for the user resetting the IDE's toolbar.
    /// </summary>
    public static void UserResetsToolbar() => ides.ForEach(ide => ide.sinks.Call(sink => sink.ToolbarReset()));
}
