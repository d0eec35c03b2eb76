/*
 * Turns .NET event subscriptions on a project item into one COM connection. The first handler
 * added finds the ApcProjectItemEvents point and advises the Sink. After that, adds and removes
 * only edit the Sink's delegate fields. Dispose unadvises, so the next add connects again.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace MSAPC;

/// <summary>
/// Made by the runtime with the COM object: on the first handler added it advises one sink on the
/// object's ApcProjectItemEvents connection point; the sink calls the handlers added. Dispose
/// unadvises.
/// </summary>
internal sealed class ApcProjectItemEvents_EventProvider : ApcProjectItemEvents_Event, IDisposable
{
    readonly IConnectionPointContainer container;
    readonly Sink sink = new();
    IConnectionPoint point;
    int cookie;

    public ApcProjectItemEvents_EventProvider(object startingObject) => container = (IConnectionPointContainer)startingObject;

    public event ApcProjectItemEvents_ViewEventHandler View { add => sink.View += Advised(value); remove => sink.View -= value; }
    /// <summary>
    /// The event is renamed ApcProjectItemEvents_Event_Activate on the interface, but it is stored
    /// in the Sink's Activate field, which the COM Activate call invokes.
    /// </summary>
    public event ApcProjectItemEvents_ActivateEventHandler ApcProjectItemEvents_Event_Activate { add => sink.Activate += Advised(value); remove => sink.Activate -= value; }
    public event ApcProjectItemEvents_CreateInstanceEventHandler CreateInstance { add => sink.CreateInstance += Advised(value); remove => sink.CreateInstance -= value; }
    public event ApcProjectItemEvents_ReleaseInstancesEventHandler ReleaseInstances { add => sink.ReleaseInstances += Advised(value); remove => sink.ReleaseInstances -= value; }
    public event ApcProjectItemEvents_InstanceCreatedEventHandler InstanceCreated { add => sink.InstanceCreated += Advised(value); remove => sink.InstanceCreated -= value; }

    T Advised<T>(T handler)
    {
        // Only the first add after construction or Dispose finds the point and advises; a failing
        // HRESULT throws before the handler is added.
        if (point == null)
        {
            var events = typeof(ApcProjectItemEvents).GUID;
            container.FindConnectionPoint(ref events, out point);
            point.Advise(sink, out cookie);
        }
        return handler;
    }

    public void Dispose()
    {
        point?.Unadvise(cookie);
        point = null;
    }

    [ClassInterface(ClassInterfaceType.None)]
    sealed class Sink : ApcProjectItemEvents
    {
        public ApcProjectItemEvents_ViewEventHandler View;
        public ApcProjectItemEvents_ActivateEventHandler Activate;
        public ApcProjectItemEvents_CreateInstanceEventHandler CreateInstance;
        public ApcProjectItemEvents_ReleaseInstancesEventHandler ReleaseInstances;
        public ApcProjectItemEvents_InstanceCreatedEventHandler InstanceCreated;

        void ApcProjectItemEvents.View() => View?.Invoke();
        void ApcProjectItemEvents.Activate() => Activate?.Invoke();
        /// <summary>
        /// Instance is passed on by ref, so a handler can hand an object back to the COM caller.
        /// </summary>
        void ApcProjectItemEvents.CreateInstance(ref object Instance) => CreateInstance?.Invoke(ref Instance);
        void ApcProjectItemEvents.ReleaseInstances() => ReleaseInstances?.Invoke();
        void ApcProjectItemEvents.InstanceCreated(object Instance) => InstanceCreated?.Invoke(Instance);
    }
}
