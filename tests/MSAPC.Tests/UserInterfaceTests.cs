/*
 * Checks IDE events, default instances, the macros dialog and mini bitmaps as a host would use
 * them; the static calls on IdeStandIn play the user's actions in the IDE.
 */
using StandIn;
using Xunit;

namespace MSAPC.Tests;

public class UserInterfaceTests
{
    public UserInterfaceTests() => Engine.Install();

    [Fact]
    public void IdeEventsReachTheAdvisedSinksUntilUnadvised()
    {
        var ide = new IdeClass();
        var sink = new HostSink();
        var cookie = ide.AdviseIdeEvents(sink);
        IdeStandIn.UserShowsHide(true);
        IdeStandIn.UserResetsToolbar();
        ide.UnadviseIdeEvents(cookie);
        IdeStandIn.UserShowsHide(false);
        // The ShowHide(false) made after unadvising is not heard.
        Assert.Equal(new[] { "ShowHide(True)", "ToolbarReset" }, sink.Heard);
        Assert.Equal(AxError.APC_E_EVENTSINK_INVALIDCOOKIE, EngineTests.ErrorOf(() => ide.UnadviseIdeEvents(cookie)));
    }

    [Fact]
    public void InstancesGiveTheSameDefaultInstanceUntilItIsReset()
    {
        var instances = new InstancesClass();
        var first = instances.Add(true);
        // Add(true) gives the default instance, the same one each time until ResetDefaultInstance,
        // while Add() with no argument gives another instance.
        Assert.Same(first, instances.Add(true));
        Assert.NotSame(first, instances.Add());
        instances.ResetDefaultInstance();
        Assert.NotSame(first, instances.Add(true));
    }

    [Fact]
    public void MacrosDialogShows()
    {
        Engine.Calls.Clear();
        new MacrosDialogClass().Show();
        Assert.Equal(new[] { "MacrosDialog.Show()" }, Engine.Calls);
    }

    [Fact]
    public void MiniBitmapsKeepTheirPictureAndColourAndNeedAPicture()
    {
        var bitmaps = new MiniBitmapsClass();
        var picture = new stdole.StdPicture();
        var chart = (MiniBitmapStandIn)bitmaps.Add("Chart", picture, 0xFF0000);
        // BackColor is compared with an unsigned literal, so the colour comes back as a uint.
        Assert.Equal(("Chart", 0xFF0000u), (chart.ClassName, chart.BackColor));
        Assert.IsType<PictureStandIn>(chart.Picture);
        // Adding without a picture is refused with APC_E_INVALID_PICTURE.
        Assert.Equal(AxError.APC_E_INVALID_PICTURE, EngineTests.ErrorOf(() => bitmaps.Add("Empty", null)));
    }
}
