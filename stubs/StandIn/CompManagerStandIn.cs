using System;
using System.Runtime.InteropServices;
using MSAPC;

namespace StandIn;

/// <summary>
/// Stand-in for the engine's component manager, not part of the library (src/ has no class for
/// it: the host reaches it as Engine.CompManager).
/// </summary>
[ComVisible(true)]
[ClassInterface(ClassInterfaceType.None)]
public class CompManagerStandIn : IApcCompManager
{
    public int ModalState { get; set; }

    public int DoIdle(AxIdleFlag IdleFlag)
    {
        Engine.Log($"CompManager.DoIdle({IdleFlag})");
        return 0;
    }

    public int ContinueMessageLoop(int bPushedByHost)
    {
        Engine.Log($"CompManager.ContinueMessageLoop({bPushedByHost})");
        return 0;
    }

    public void HostActivate() => Engine.Log("CompManager.HostActivate()");

    public void WaitForMessage() => Engine.Log("CompManager.WaitForMessage()");

    public int PreTranslateMessage(IntPtr pMsg)
    {
        Engine.Log($"CompManager.PreTranslateMessage({pMsg})");
        return 0;
    }
}
