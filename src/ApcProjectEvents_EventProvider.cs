/*
 * Turns .NET event subscriptions on a project object into one COM connection. The constructor only
 * keeps the object as a connection point container. The first handler added finds the
 * ApcProjectEvents point and advises the single Sink. After that, every add and remove only
 * changes the Sink's delegate fields, which the Sink invokes when COM calls it. Dispose unadvises
 * and clears the point, so a later add advises again.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace MSAPC;

/// <summary>
/// Made by the runtime with the COM object: on the first handler added it advises one sink on the
/// object's ApcProjectEvents connection point; the sink calls the handlers added. Dispose unadvises.
/// </summary>
internal sealed class ApcProjectEvents_EventProvider : ApcProjectEvents_Event, IDisposable
{
    readonly IConnectionPointContainer container;
    readonly Sink sink = new();
    /// <summary>
    /// This stays null until the first add, and Dispose sets it back to null.
    /// </summary>
    IConnectionPoint point;
    /// <summary>
    /// The cookie from Advise; Dispose needs it to unadvise.
    /// </summary>
    int cookie;

    /// <summary>
    /// The cast throws InvalidCastException if the object is not a connection point container.
    /// </summary>
    public ApcProjectEvents_EventProvider(object startingObject) => container = (IConnectionPointContainer)startingObject;

    /// <summary>
    /// Advised runs before the +=, so the connection exists before the handler is stored. Remove
    /// never unadvises: the Sink stays attached with empty fields, and events that arrive then are
    /// dropped by ?.Invoke.
    /// </summary>
    public event ApcProjectEvents_ResetEventHandler Reset { add => sink.Reset += Advised(value); remove => sink.Reset -= value; }
    public event ApcProjectEvents_SaveEventHandler ApcProjectEvents_Event_Save { add => sink.Save += Advised(value); remove => sink.Save -= value; }
    public event ApcProjectEvents_ProjectItemCreatedEventHandler ProjectItemCreated { add => sink.ProjectItemCreated += Advised(value); remove => sink.ProjectItemCreated -= value; }
    public event ApcProjectEvents_ProjectItemDeleteEventHandler ProjectItemDelete { add => sink.ProjectItemDelete += Advised(value); remove => sink.ProjectItemDelete -= value; }
    public event ApcProjectEvents_ModeChangeEventHandler ModeChange { add => sink.ModeChange += Advised(value); remove => sink.ModeChange -= value; }
    public event ApcProjectEvents_NameChangeEventHandler NameChange { add => sink.NameChange += Advised(value); remove => sink.NameChange -= value; }
    public event ApcProjectEvents_ProcedureAddEventHandler ProcedureAdd { add => sink.ProcedureAdd += Advised(value); remove => sink.ProcedureAdd -= value; }
    public event ApcProjectEvents_ProcedureDeleteEventHandler ProcedureDelete { add => sink.ProcedureDelete += Advised(value); remove => sink.ProcedureDelete -= value; }
    public event ApcProjectEvents_ModuleChangeEventHandler ModuleChange { add => sink.ModuleChange += Advised(value); remove => sink.ModuleChange -= value; }
    public event ApcProjectEvents_OpenProjectItemEventHandler OpenProjectItem { add => sink.OpenProjectItem += Advised(value); remove => sink.OpenProjectItem -= value; }
    public event ApcProjectEvents_ModuleDirtyChangeEventHandler ModuleDirtyChange { add => sink.ModuleDirtyChange += Advised(value); remove => sink.ModuleDirtyChange -= value; }

    T Advised<T>(T handler)
    {
        // Only the first add after construction or Dispose connects; later adds skip straight to
        // returning the handler.
        if (point == null)
        {
            var events = typeof(ApcProjectEvents).GUID;
            // FindConnectionPoint and Advise raise an exception on a failing HRESULT, and when
            // that happens the handler is not added.
            container.FindConnectionPoint(ref events, out point);
            point.Advise(sink, out cookie);
        }
        return handler;
    }

    public void Dispose()
    {
        // After this the point is null, so a second Dispose does nothing.
        point?.Unadvise(cookie);
        point = null;
    }

    /// <summary>
    /// ClassInterfaceType.None exposes only ApcProjectEvents to COM, with no generated class
    /// interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    sealed class Sink : ApcProjectEvents
    {
        public ApcProjectEvents_ResetEventHandler Reset;
        public ApcProjectEvents_SaveEventHandler Save;
        public ApcProjectEvents_ProjectItemCreatedEventHandler ProjectItemCreated;
        public ApcProjectEvents_ProjectItemDeleteEventHandler ProjectItemDelete;
        public ApcProjectEvents_ModeChangeEventHandler ModeChange;
        public ApcProjectEvents_NameChangeEventHandler NameChange;
        public ApcProjectEvents_ProcedureAddEventHandler ProcedureAdd;
        public ApcProjectEvents_ProcedureDeleteEventHandler ProcedureDelete;
        public ApcProjectEvents_ModuleChangeEventHandler ModuleChange;
        public ApcProjectEvents_OpenProjectItemEventHandler OpenProjectItem;
        public ApcProjectEvents_ModuleDirtyChangeEventHandler ModuleDirtyChange;

        /// <summary>
        /// Each explicit member invokes its field; with no handler attached, ?.Invoke makes the
        /// event a no-op.
        /// </summary>
        void ApcProjectEvents.Reset() => Reset?.Invoke();
        void ApcProjectEvents.Save() => Save?.Invoke();
        void ApcProjectEvents.ProjectItemCreated(ProjectItem ProjectItem) => ProjectItemCreated?.Invoke(ProjectItem);
        void ApcProjectEvents.ProjectItemDelete(ProjectItem ProjectItem) => ProjectItemDelete?.Invoke(ProjectItem);
        void ApcProjectEvents.ModeChange(AxProjectMode NewMode) => ModeChange?.Invoke(NewMode);
        void ApcProjectEvents.NameChange(ProjectItem ProjectItem, string OldName) => NameChange?.Invoke(ProjectItem, OldName);
        void ApcProjectEvents.ProcedureAdd(Procedure Procedure) => ProcedureAdd?.Invoke(Procedure);
        void ApcProjectEvents.ProcedureDelete(ProjectItem ProjectItem, string ProcedureName, AxProcedureType ProcedureType) => ProcedureDelete?.Invoke(ProjectItem, ProcedureName, ProcedureType);
        void ApcProjectEvents.ModuleChange(ProjectItem ProjectItem) => ModuleChange?.Invoke(ProjectItem);
        /// <summary>
        /// HostProjectItem is passed on by ref, so a value a handler writes goes back to the COM
        /// caller.
        /// </summary>
        void ApcProjectEvents.OpenProjectItem(string Name, int ID, ref object HostProjectItem) => OpenProjectItem?.Invoke(Name, ID, ref HostProjectItem);
        void ApcProjectEvents.ModuleDirtyChange(ProjectItem ProjectItem, bool Dirty) => ModuleDirtyChange?.Invoke(ProjectItem, Dirty);
    }
}
