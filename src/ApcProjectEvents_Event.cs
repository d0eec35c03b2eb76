using System.Runtime.InteropServices;

namespace MSAPC;

/// <summary>
/// The events of ApcProjectEvents as .NET events; the runtime hands them on through
/// ApcProjectEvents_EventProvider. Save is also a method of ProjectClass, and a C# class cannot
/// hold a method and an event of one name, so that event is ApcProjectEvents_Event_Save.
/// </summary>
[ComEventInterface(typeof(ApcProjectEvents), typeof(ApcProjectEvents_EventProvider))]
[TypeLibType(TypeLibTypeFlags.FHidden)]
[ComVisible(false)]
public interface ApcProjectEvents_Event
{
    event ApcProjectEvents_ResetEventHandler Reset;

    event ApcProjectEvents_SaveEventHandler ApcProjectEvents_Event_Save;

    event ApcProjectEvents_ProjectItemCreatedEventHandler ProjectItemCreated;

    event ApcProjectEvents_ProjectItemDeleteEventHandler ProjectItemDelete;

    event ApcProjectEvents_ModeChangeEventHandler ModeChange;

    event ApcProjectEvents_NameChangeEventHandler NameChange;

    event ApcProjectEvents_ProcedureAddEventHandler ProcedureAdd;

    event ApcProjectEvents_ProcedureDeleteEventHandler ProcedureDelete;

    event ApcProjectEvents_ModuleChangeEventHandler ModuleChange;

    event ApcProjectEvents_OpenProjectItemEventHandler OpenProjectItem;

    event ApcProjectEvents_ModuleDirtyChangeEventHandler ModuleDirtyChange;
}
