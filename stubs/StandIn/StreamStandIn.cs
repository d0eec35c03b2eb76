using System.Runtime.InteropServices;
using MSAPC;

namespace StandIn;

/// <summary>
/// Stand-in for the engine's stream, not part of the library: it holds one value.
/// </summary>
[ComVisible(true)]
[ClassInterface(ClassInterfaceType.None)]
public class StreamStandIn : Stream
{
    object value;

    public object Get() => value;

    public void Put(ref object Value) => value = Value;

    public void Copy(Stream DestinationStream) => DestinationStream.Put(ref value);

    public Stream Clone() => new StreamStandIn { value = value };
}
