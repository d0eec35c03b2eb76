using System.Runtime.InteropServices;
using MSAPC;

namespace StandIn;

/// <summary>
/// Stand-in for the engine's macros dialog, not part of the library.
/// </summary>
[ComVisible(true)]
[ClassInterface(ClassInterfaceType.None)]
public class MacrosDialogStandIn : MacrosDialog
{
    public void Show() => Engine.Log("MacrosDialog.Show()");
}
