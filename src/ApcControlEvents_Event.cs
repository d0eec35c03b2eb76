/*
 * Empty event interface that the Control coclass interface extends.
 */
using System.Runtime.InteropServices;

namespace MSAPC;

[ComVisible(false)]
public interface ApcControlEvents_Event
{
}
