using System.Runtime.InteropServices;

namespace MSAPC;

[ComVisible(false)]
public interface ApcProjectEvents_Event
{
}
