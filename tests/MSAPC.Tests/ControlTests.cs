/*
 * Checks controls, control event sinks and property categories through the classes a host creates,
 * comparing returned values, the call log and the AxError codes that failing calls throw.
 */
using System;
using StandIn;
using Xunit;

namespace MSAPC.Tests;

public class ControlTests
{
    /// <summary>
    /// xUnit builds a new instance for every test, so Engine.Install runs before each of them.
    /// </summary>
    public ControlTests() => Engine.Install();

    [Fact]
    public void ControlsAddGivesEachControlTheNextIdAndTheDeclaredDefaults()
    {
        var controls = new ControlsClass();
        var button = (ControlStandIn)controls.Add("button");
        Assert.Null(button.Extender);
        Assert.Equal(AxControlFlag.axControlNormal, button.Flags);
        var guid = Guid.NewGuid();
        var byGuid = (ControlStandIn)controls.AddByGuid(guid, "extender", AxControlFlag.axControlNoCodeBehind);
        // The second control gets the next ID, so if the button got 1 the one added by GUID gets
        // 2, and it keeps the GUID, extender and flag it was given.
        Assert.Equal((button.ID + 1, guid, "extender", AxControlFlag.axControlNoCodeBehind), (byGuid.ID, byGuid.HostControl, byGuid.Extender, byGuid.Flags));
        Assert.Same(byGuid, controls.get_ItemByID(byGuid.ID));
        byGuid.Delete();
        // Once deleted, the control is no longer found by its ID.
        Assert.Equal(AxError.APC_E_INVALIDINDEX, EngineTests.ErrorOf(() => controls.get_ItemByID(byGuid.ID)));
    }

    [Fact]
    public void ControlActivateReachesTheAdvisedSinksUntilUnadvised()
    {
        var control = new ControlClass();
        var sink = new HostSink();
        var cookie = control.AdviseControlEvents(sink);
        control.Activate();
        control.UnadviseControlEvents(cookie);
        control.Activate();
        // Only one Activate is heard, because the second call comes after the cookie was
        // unadvised; that cookie cannot be unadvised again.
        Assert.Equal(new[] { "Activate" }, sink.Heard);
        Assert.Equal(AxError.APC_E_EVENTSINK_INVALIDCOOKIE, EngineTests.ErrorOf(() => control.UnadviseControlEvents(cookie)));
    }

    [Fact]
    public void ControlHostControlAndExtenderAreSetOnce()
    {
        var control = new ControlClass();
        control.let_HostControl("slider");
        control.let_Extender("extender");
        // HostControl and Extender each take one value, and a second let fails with its own code.
        Assert.Equal(AxError.APC_E_HOSTCONTROLALREADYSET, EngineTests.ErrorOf(() => control.let_HostControl("slider")));
        Assert.Equal(AxError.APC_E_EXTENDERALREADYSET, EngineTests.ErrorOf(() => control.let_Extender("extender")));
    }

    [Fact]
    public void CategoriesHoldTheirPropertyAndAUserDefinedOneNeedsAName()
    {
        var categories = new CategoriesClass();
        var motion = (CategoryStandIn)categories.Add("Speed", AxPropertyCategory.axCategoryUserDefined, "Motion");
        Assert.Equal(("Speed", AxPropertyCategory.axCategoryUserDefined, "Motion"), (motion.PropertyName, motion.Category, motion.CategoryName));
        // A user-defined category added without a category name is refused.
        Assert.Equal(AxError.APC_E_INVALIDARG, EngineTests.ErrorOf(() => categories.Add("Weight", AxPropertyCategory.axCategoryUserDefined)));
        // The log is emptied so that the assertion below sees only the delete.
        Engine.Calls.Clear();
        motion.Delete();
        Assert.Equal(new[] { "Category.Delete(Speed)" }, Engine.Calls);
    }
}
