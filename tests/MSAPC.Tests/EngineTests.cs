/*
 * Runs the collection and host add-in classes as a host would; the assembly attribute below makes
 * xUnit run the tests of the assembly one at a time, as they share Engine's static state.
 */
using System;
using System.Runtime.InteropServices;
using MSAPC;
using StandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MSAPC.Tests;

/// <summary>
/// Each job run through `new XClass()` as a host program does, against the stand-in engine.
/// </summary>
public class EngineTests
{
    public EngineTests() => Engine.Install();

    /// <summary>
    /// Fails the test unless the call throws a COMException, and gives that exception's ErrorCode
    /// read as an AxError.
    /// </summary>
    internal static AxError ErrorOf(Action call) => (AxError)Assert.Throws<COMException>(call).ErrorCode;

    [Fact]
    public void HostAddInsLoadOnlyOnceAHostObjectIsSet()
    {
        var addIns = new HostAddInsClass();
        // Loading add-ins before a host object is set fails.
        Assert.Equal(AxError.APC_E_HOSTADDINSINIT_NOHOSTOBJECT, ErrorOf(() => addIns.LoadHostAddIns()));
        addIns.let_HostObject(new object());
        Engine.Calls.Clear();
        addIns.LoadHostAddIns();
        addIns.NotifyStartupComplete();
        addIns.NotifyBeginShutdown();
        Assert.Equal(new[] { "HostAddIns.LoadHostAddIns() -> loaded", "HostAddIns.NotifyStartupComplete() -> started", "HostAddIns.NotifyBeginShutdown() -> shutting down" }, Engine.Calls);
    }

    [Fact]
    public void CollectionFindsItemsByPositionAndKey()
    {
        var collection = new CollectionClass();
        collection.Add("first");
        collection.Add("second", "two");
        collection.Add("third", "three");
        // Items are numbered from 1; after removing the item keyed "two" and then position 1,
        // "third" is the only item and sits at 1, so position 2 is out of range.
        Assert.Equal(3, collection.Count());
        Assert.Equal("first", collection.Item(1));
        Assert.Equal("second", collection.Item("two"));
        collection.Remove("two");
        collection.Remove(1);
        Assert.Equal("third", collection.Item(1));
        Assert.Equal(AxError.APC_E_COLLECTION_ADD_DUPLICATEKEY, ErrorOf(() => collection.Add("again", "three")));
        Assert.Equal(AxError.APC_E_INVALIDINDEX, ErrorOf(() => collection.Item(2)));
        Assert.Equal(AxError.APC_E_INVALIDINDEX, ErrorOf(() => collection.Remove("two")));
    }
}
