using System.Collections.Generic;
using System.Runtime.InteropServices;
using MSAPC;

namespace StandIn;

/// <summary>
/// Stand-in for the engine's global object, not part of the library (src/ has no class for it:
/// the host reaches it as Engine.Global). Named storages last for the run.
/// </summary>
[ComVisible(true)]
[ClassInterface(ClassInterfaceType.None)]
public class GlobalStandIn : IApcGlobal
{
    readonly Dictionary<string, StorageStandIn> named = new();

    public Storage CreateStorage(string Name, AxAccessMode AccessMode)
    {
        var storage = new StorageStandIn(AccessMode);
        if (Name != null) named[Name] = storage;
        return storage;
    }

    public Storage OpenStorage(string Name, AxAccessMode AccessMode, bool inMemory) =>
        named.TryGetValue(Name, out var storage) ? storage : throw Engine.Error(AxError.APC_E_FILENOTFOUND);

    public Storage CreateStorageInMemory(AxAccessMode AccessMode) => new StorageStandIn(AccessMode);

    public Storage OpenStorageInMemory(object byteArray, AxAccessMode AccessMode)
    {
        var storage = new StorageStandIn(AccessMode);
        storage.CreateStream("Contents", AccessMode).Put(ref byteArray);
        return storage;
    }

    public Storage WrapStorage(object pSource)
    {
        Engine.Log($"Global.WrapStorage({pSource})");
        return new StorageStandIn(AxAccessMode.axAccessReadWrite);
    }
}
