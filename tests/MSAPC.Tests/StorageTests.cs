/*
 * Creates, opens, copies, moves, renames and deletes storages and streams through Engine.Global
 * and the storages it gives.
 */
using StandIn;
using Xunit;

namespace MSAPC.Tests;

public class StorageTests
{
    [Fact]
    public void GlobalStoragesOpenByNameWithReadWriteByDefault()
    {
        var storage = Engine.Global.CreateStorage("Book");
        // A global storage created without an access mode is read-write.
        Assert.Equal(AxAccessMode.axAccessReadWrite, ((StorageStandIn)storage).Mode);
        Assert.Same(storage, Engine.Global.OpenStorage("Book"));
        Assert.Equal(AxError.APC_E_FILENOTFOUND, EngineTests.ErrorOf(() => Engine.Global.OpenStorage("Nowhere")));
        var bytes = new byte[] { 1, 2, 3 };
        // A storage opened from bytes holds them in a stream named Contents.
        Assert.Equal(bytes, Engine.Global.OpenStorageInMemory(bytes).OpenStream("Contents").Get());
    }

    [Fact]
    public void StorageCopiesMovesRenamesAndDeletesItsChildren()
    {
        var storage = Engine.Global.CreateStorageInMemory();
        var other = Engine.Global.CreateStorageInMemory();
        object text = "hello";
        storage.CreateStream("Text").Put(ref text);
        storage.CreateStorage("Sheets").CreateStream("Sheet1");
        Assert.Equal(AxError.APC_E_STREAM_OR_STORAGE_ALREADYEXISTS, EngineTests.ErrorOf(() => storage.CreateStream("Text")));
        storage.Copy("Text", other, "Copy");
        // Moving without a new name keeps the name Sheets in the destination and removes it from
        // the source.
        storage.Move("Sheets", other);
        storage.Rename("Text", "Greeting");
        Assert.Equal("hello", other.OpenStream("Copy").Get());
        Assert.NotNull(other.OpenStorage("Sheets").OpenStream("Sheet1"));
        Assert.Equal(AxError.APC_E_FILENOTFOUND, EngineTests.ErrorOf(() => storage.OpenStorage("Sheets")));
        var greeting = storage.OpenStream("Greeting");
        // Copying a stream puts its value into the destination stream, and a clone carries the
        // same value.
        greeting.Copy(other.CreateStream("Greeting"));
        Assert.Equal("hello", other.OpenStream("Greeting").Get());
        Assert.Equal("hello", greeting.Clone().Get());
        storage.Delete("Greeting");
        // Once deleted, the stream can no longer be opened.
        Assert.Equal(AxError.APC_E_FILENOTFOUND, EngineTests.ErrorOf(() => storage.OpenStream("Greeting")));
    }
}
