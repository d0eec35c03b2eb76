using System.Runtime.InteropServices;

namespace MSAPC;

[ComVisible(false)]
public interface ApcProjectItemEvents_Event
{
}
