using System.Runtime.InteropServices;

namespace MSAPC;

/// <summary>
/// The events of ApcProjectItemEvents as .NET events; the runtime hands them on through
/// ApcProjectItemEvents_EventProvider. Activate is also a method of ProjectItemClass, and a C#
/// class cannot hold a method and an event of one name, so that event is
/// ApcProjectItemEvents_Event_Activate.
/// </summary>
[ComEventInterface(typeof(ApcProjectItemEvents), typeof(ApcProjectItemEvents_EventProvider))]
[TypeLibType(TypeLibTypeFlags.FHidden)]
[ComVisible(false)]
public interface ApcProjectItemEvents_Event
{
    event ApcProjectItemEvents_ViewEventHandler View;

    event ApcProjectItemEvents_ActivateEventHandler ApcProjectItemEvents_Event_Activate;

    event ApcProjectItemEvents_CreateInstanceEventHandler CreateInstance;

    event ApcProjectItemEvents_ReleaseInstancesEventHandler ReleaseInstances;

    event ApcProjectItemEvents_InstanceCreatedEventHandler InstanceCreated;
}
