/*
 * Builds the event providers by hand over a project and a project item, and checks that handlers
 * added to them hear the object's events until they are removed or the provider is disposed.
 */
using System.Collections.Generic;
using StandIn;
using Xunit;

namespace MSAPC.Tests;

/// <summary>
/// Mono never makes the providers for `project.Save += handler`, so these make them as the
/// runtime would, over the COM object.
/// </summary>
public class EventProviderTests
{
    public EventProviderTests() => Engine.Install();

    [Fact]
    public void ProjectEventProviderHandsOnEventsUntilRemovedOrDisposed()
    {
        var project = new ProjectClass();
        var provider = new ApcProjectEvents_EventProvider(project);
        var heard = new List<string>();
        // The handler is kept in a variable so that the same delegate can be taken off again with
        // -=.
        ApcProjectEvents_SaveEventHandler removed = () => heard.Add("removed Save");
        provider.ApcProjectEvents_Event_Save += () => heard.Add("Save");
        provider.ApcProjectEvents_Event_Save += removed;
        provider.ModeChange += mode => heard.Add($"ModeChange({mode})");
        project.Save();
        provider.ApcProjectEvents_Event_Save -= removed;
        project.ExecuteLine("x = 1");
        provider.Dispose();
        project.Save();
        // "removed Save" appears once and the Save after Dispose is not heard; ExecuteLine raises
        // ModeChange to run mode and then back to design.
        Assert.Equal(new[] { "Save", "removed Save", "ModeChange(axModeRun)", "ModeChange(axModeDesign)" }, heard);
    }

    [Fact]
    public void ProjectItemEventProviderHandsOnActivate()
    {
        var item = new ProjectItemClass();
        var provider = new ApcProjectItemEvents_EventProvider(item);
        var heard = 0;
        provider.ApcProjectItemEvents_Event_Activate += () => heard++;
        item.Activate();
        provider.Dispose();
        item.Activate();
        Assert.Equal(1, heard);
    }
}
