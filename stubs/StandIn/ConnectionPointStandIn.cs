using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace StandIn;

/// <summary>
/// Part of the stand-in engine, not of the library: one connection point of an engine object for
/// a source dispinterface, holding the sinks advised on it.
/// </summary>
[ComVisible(true)]
[ClassInterface(ClassInterfaceType.None)]
public class ConnectionPointStandIn : IConnectionPoint
{
    readonly Guid events;
    readonly IConnectionPointContainer container;
    readonly Sinks<object> sinks = new();

    internal ConnectionPointStandIn(Type events, IConnectionPointContainer container)
    {
        this.events = events.GUID;
        this.container = container;
    }

    public void GetConnectionInterface(out Guid pIID) => pIID = events;

    public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => ppCPC = container;

    public void Advise(object pUnkSink, out int pdwCookie) => pdwCookie = sinks.Advise(pUnkSink);

    public void Unadvise(int dwCookie) => sinks.Unadvise(dwCookie);

    public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();

    /// <summary>
    /// The container's FindConnectionPoint: this point for its own dispinterface, else
    /// CONNECT_E_NOCONNECTION.
    /// </summary>
    internal void Find(Guid riid, out IConnectionPoint ppCP) => ppCP = riid == events ? this : throw new COMException("no connection point", unchecked((int)0x80040200));

    internal void Call<T>(Action<T> call) => sinks.Call(sink => call((T)sink));
}
