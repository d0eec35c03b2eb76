using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using MSAPC;

namespace StandIn;

/// <summary>
/// Stand-in for the engine's procedures, not part of the library.
/// </summary>
[ComVisible(true)]
[ClassInterface(ClassInterfaceType.None)]
public class ProceduresStandIn : Procedures
{
    readonly List<Procedure> procedures = new();

    public IEnumerator GetEnumerator() => procedures.GetEnumerator();
}
