/*
 * Exercises the engine's shared objects reached through Engine's static members, checking what
 * advised sinks hear, what the call log records and which AxError codes failing calls throw.
 */
using System;
using StandIn;
using Xunit;

namespace MSAPC.Tests;

public class EngineObjectTests
{
    [Fact]
    public void ModalDialogReachesTheAdvisedSinksAndHoldsOffTermination()
    {
        var sink = new HostSink();
        var cookie = Engine.Apc.AdviseApcEvents(sink);
        Engine.Apc.BeginModalDialog();
        // While a modal dialog is open the component manager reports a nonzero modal state.
        Assert.NotEqual(0, Engine.CompManager.ModalState);
        Assert.False(Engine.Apc.CanTerminate());
        Engine.Apc.BeginModalDialog();
        Engine.Apc.EndModalDialog();
        // Dialogs nest: after two begins and one end, termination is still held off; only the
        // second end allows it.
        Assert.False(Engine.Apc.CanTerminate());
        Engine.Apc.EndModalDialog();
        Assert.True(Engine.Apc.CanTerminate());
        Engine.Apc.UnadviseApcEvents(cookie);
        Engine.Apc.BeginModalDialog();
        Engine.Apc.EndModalDialog();
        // The begin and end made after unadvising add nothing, so the sink heard four events, not
        // six.
        Assert.Equal(new[] { "BeforeModalDialog", "BeforeModalDialog", "AfterModalDialog", "AfterModalDialog" }, sink.Heard);
        Assert.Equal(AxError.APC_E_EVENTSINK_INVALIDCOOKIE, EngineTests.ErrorOf(() => Engine.Apc.UnadviseApcEvents(cookie)));
    }

    [Fact]
    public void ApplicationObjectIsSetOnce()
    {
        Engine.Apc.let_ApplicationObject(new HostSink());
        Assert.Equal(AxError.APC_E_HOST_ALREADYINITIALIZED, EngineTests.ErrorOf(() => Engine.Apc.let_ApplicationObject(new HostSink())));
    }

    [Fact]
    public void FormatUsesTheFormatStringOrElseTheValuesString()
    {
        Assert.Equal("3.14", Engine.Apc.Format(Math.PI, "0.00"));
        Assert.Equal("2026-12-13", Engine.Apc.Format(new DateTime(2026, 12, 13), "yyyy-MM-dd"));
        // With no format string the value's own text comes back, here "42".
        Assert.Equal("42", Engine.Apc.Format(42));
    }

    [Fact]
    public void LegacyProjectIsReadFromTheAdvisedLegacySink()
    {
        var cookie = Engine.Apc.AdviseLegacyEvents(new HostSink());
        Engine.Calls.Clear();
        ((ApcStandIn)Engine.Apc).OpenLegacyProject();
        Engine.Apc.UnadviseLegacyEvents(cookie);
        ((ApcStandIn)Engine.Apc).OpenLegacyProject();
        // The expected log is these two lines in all, one for each item HostSink reports: index 0
        // gives Sheet1 and index 1 gives Sheet2, each with one control.
        Assert.Equal(new[] { "Apc.OpenLegacyProject(Sheet1, 1 controls)", "Apc.OpenLegacyProject(Sheet2, 1 controls)" }, Engine.Calls);
    }

    [Fact]
    public void CompManagerKeepsTheModalStateAndIdles()
    {
        Engine.CompManager.ModalState = 2;
        Assert.Equal(2, Engine.CompManager.ModalState);
        // The modal state is set back to 0 because Engine's state is shared with the tests that
        // follow.
        Engine.CompManager.ModalState = 0;
        Engine.Calls.Clear();
        Assert.Equal(0, Engine.CompManager.DoIdle(AxIdleFlag.axIdleNonPeriodic));
        Assert.Equal(new[] { "CompManager.DoIdle(axIdleNonPeriodic)" }, Engine.Calls);
    }
}
