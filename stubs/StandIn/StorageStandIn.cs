/*
 * Keeps each storage's child streams and storages in memory, keyed by name, and moves, copies and
 * renames them between these dictionaries; Commit, Rollback and the two date setters only add a
 * line to the engine's call log.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using MSAPC;

namespace StandIn;

/// <summary>
/// Stand-in for the engine's storage, not part of the library: named child streams and storages
/// in memory.
/// </summary>
[ComVisible(true)]
[ClassInterface(ClassInterfaceType.None)]
public class StorageStandIn : Storage
{
    readonly Dictionary<string, object> children = new();

    internal StorageStandIn(AxAccessMode mode) => Mode = mode;

    public AxAccessMode Mode { get; }

    public void SetCreationDate(string Name, DateTime Date) => Engine.Log($"Storage.SetCreationDate({Name}, {Date:yyyy-MM-dd})");

    public void SetLastModifiedDate(string Name, DateTime Date) => Engine.Log($"Storage.SetLastModifiedDate({Name}, {Date:yyyy-MM-dd})");

    public Stream CreateStream(string StreamName, AxAccessMode AccessMode) => Added(StreamName, new StreamStandIn());

    public Stream OpenStream(string StreamName, AxAccessMode AccessMode) => Child<StreamStandIn>(StreamName);

    public Storage CreateStorage(string Name, AxAccessMode AccessMode) => Added(Name, new StorageStandIn(AccessMode));

    public Storage OpenStorage(string Name, AxAccessMode AccessMode) => Child<StorageStandIn>(Name);

    public void Copy(string Name, Storage DestinationStorage, string NewStorageName) =>
        ((StorageStandIn)DestinationStorage).Added(NewStorageName ?? Name, CopyOf(Child<object>(Name)));

    public void Delete(string Name)
    {
        Child<object>(Name);
        children.Remove(Name);
    }

    public void Move(string Name, Storage DestinationStorage, string NewName)
    {
        Copy(Name, DestinationStorage, NewName);
        children.Remove(Name);
    }

    public void Commit(bool ForceCommit) => Engine.Log($"Storage.Commit({ForceCommit})");

    public void Rollback() => Engine.Log("Storage.Rollback()");

    public void Rename(string OldName, string NewName)
    {
        Added(NewName, Child<object>(OldName));
        children.Remove(OldName);
    }

    T Added<T>(string name, T child)
    {
        if (children.ContainsKey(name)) throw Engine.Error(AxError.APC_E_STREAM_OR_STORAGE_ALREADYEXISTS);
        children[name] = child;
        return child;
    }

    T Child<T>(string name) where T : class =>
        children.TryGetValue(name, out var child) && child is T found ? found : throw Engine.Error(AxError.APC_E_FILENOTFOUND);

    static object CopyOf(object child)
    {
        if (child is StreamStandIn stream) return stream.Clone();
        var storage = (StorageStandIn)child;
        var copy = new StorageStandIn(storage.Mode);
        foreach (var name in storage.children.Keys.ToList()) copy.children[name] = CopyOf(storage.children[name]);
        return copy;
    }
}
