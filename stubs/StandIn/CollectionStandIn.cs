using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using MSAPC;

namespace StandIn;

/// <summary>
/// Stand-in for the engine's collection, not part of the library: items in order, each with an
/// optional string key; an index is a 1-based position or a key.
/// </summary>
[ComVisible(true)]
[ClassInterface(ClassInterfaceType.None)]
public class CollectionStandIn : Collection
{
    readonly List<KeyValuePair<string, object>> items = new();

    public object Item(ref object Index) => items[Find(Index)].Value;

    public void Add(ref object Item, ref object Key)
    {
        var key = Key as string;
        if (key != null && items.Any(i => i.Key == key)) throw Engine.Error(AxError.APC_E_COLLECTION_ADD_DUPLICATEKEY);
        items.Add(new KeyValuePair<string, object>(key, Item));
    }

    public int Count() => items.Count;

    public void Remove(ref object Index) => items.RemoveAt(Find(Index));

    public IEnumerator GetEnumerator() => items.Select(i => i.Value).GetEnumerator();

    int Find(object index)
    {
        var found = index is string key ? items.FindIndex(i => i.Key == key) : Convert.ToInt32(index) - 1;
        if (found < 0 || found >= items.Count) throw Engine.Error(AxError.APC_E_INVALIDINDEX);
        return found;
    }
}
