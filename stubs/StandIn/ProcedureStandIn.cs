using System.Runtime.InteropServices;
using MSAPC;

namespace StandIn;

/// <summary>
/// Stand-in for the engine's procedure, not part of the library.
/// </summary>
[ComVisible(true)]
[ClassInterface(ClassInterfaceType.None)]
public class ProcedureStandIn : Procedure
{
    public object Run(ref object[] Arguments)
    {
        Engine.Log($"Procedure.Run({Arguments?.Length ?? 0} arguments)");
        return null;
    }

    public void ViewCode() => Engine.Log("Procedure.ViewCode()");

    public void Delete() => Engine.Log("Procedure.Delete()");
}
