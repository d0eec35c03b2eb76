using System;
using System.Collections.Generic;
using System.Linq;
using MSAPC;

namespace StandIn;

/// <summary>
/// Part of the stand-in engine: the event sinks a host advised, by cookie.
/// </summary>
internal class Sinks<T>
{
    readonly Dictionary<int, T> sinks = new();
    int lastCookie;

    public int Advise(T sink)
    {
        sinks[++lastCookie] = sink;
        return lastCookie;
    }

    public void Unadvise(int cookie)
    {
        if (!sinks.Remove(cookie)) throw Engine.Error(AxError.APC_E_EVENTSINK_INVALIDCOOKIE);
    }

    public void Call(Action<T> call)
    {
        foreach (var sink in sinks.Values.ToList()) call(sink);
    }
}
