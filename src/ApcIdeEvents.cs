using System.Runtime.InteropServices;

namespace MSAPC;

/// <summary>
/// Source dispinterface that IdeClass names; no file names its events, so it has no members.
/// </summary>
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
[Guid("8f0d99c8-14db-48b0-8674-12996627496e")]
[ComImport]
public interface ApcIdeEvents
{
}
