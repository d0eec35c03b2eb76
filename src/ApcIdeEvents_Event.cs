/*
 * Empty event interface that the Ide coclass interface extends.
 */
using System.Runtime.InteropServices;

namespace MSAPC;

[ComVisible(false)]
public interface ApcIdeEvents_Event
{
}
