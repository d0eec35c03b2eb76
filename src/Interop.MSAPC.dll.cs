/*
 * Declares managed views of a COM type library for a hosted scripting component: interfaces for
 * scopes, a host site, storages and streams, plus coclasses for the IDE, instances, a macros
 * dialog, mini bitmaps, procedures, projects and project items. No member has a managed body. Each
 * is ComImport or extern InternalCall, so the runtime forwards every call to the native object,
 * marshalling strings as BSTRs, object results as VARIANTs and object arrays as SAFEARRAYs.
 * Collections expose a DispId -4 enumerator, so foreach walks the native list. The IDE, project
 * and project item classes raise connection-point events as .NET events and also offer Advise and
 * Unadvise methods that return and take an int cookie.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MSAPC
{
    /// <summary>
    /// There is no InterfaceType attribute, so this defaults to a dual interface. Early-bound calls
    /// use vtable slots in declaration order, so reordering or inserting members here shifts every
    /// later slot and calls the wrong native function.
    /// </summary>
    [Guid("8F0D99EC-14DB-48B0-8674-12996627496E")]
    [TypeLibType((short) 0x10c0)]
    [ComImport]
    public interface IApcScopes : IEnumerable
    {
        /// <summary>
        /// Returns a Scope named ScopeName. ProjectItems is an optional array passed by reference
        /// as a SAFEARRAY, and C# callers may leave it out.
        /// </summary>
        [DispId(0x60010007)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Scope Add([In] [MarshalAs(UnmanagedType.BStr)] string ScopeName, [Optional, In] ref object[] ProjectItems);
        /// <summary>
        /// The method has no return value, and the interface does not use PreserveSig. A failing
        /// HRESULT from the native side therefore surfaces as a COMException rather than being
        /// reported back as a value.
        /// </summary>
        [DispId(0x60010008)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CallMacro([MarshalAs(UnmanagedType.BStr), In] string MacroName);
        /// <summary>
        /// DispId -4 is the standard new-enum member. The custom marshaler wraps the returned
        /// native IEnumVARIANT as an IEnumerator, which is how foreach over this collection reaches
        /// the native items.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc((short) 1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        IEnumerator GetEnumerator();
    }

    /// <summary>
    /// InterfaceType 1 makes this an IUnknown-only interface with no IDispatch, so it cannot be
    /// late bound. Its seven methods map straight onto vtable slots in the order written, so any
    /// reordering or signature change calls the wrong native function.
    /// </summary>
    [Guid("8F0D99FA-14DB-48B0-8674-12996627496E")]
    [InterfaceType((short) 1)]
    [TypeLibType((short) 0x200)]
    [ComImport]
    public interface IApcSite
    {
        /// <summary>
        /// Like every method of this interface, it carries TypeLibFunc 1, which marks it restricted
        /// in the type library. pbContinue is an int passed by reference, so it is a pointer
        /// through which a value comes back out of the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short) 1)]
        void ContinueIdle(ref int pbContinue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short) 1)]
        void DoIdle();
        [TypeLibFunc((short) 1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnterModalState();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short) 1)]
        void LeaveModalState();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short) 1)]
        void LostActivation();
        /// <summary>
        /// LoopReason crosses by value as the enum's underlying integer. pbAborted, like
        /// pbContinue, is a by-reference int that can return a value to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short) 1)]
        void PushMessageLoop(AxMessageLoopReason LoopReason, ref int pbAborted);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short) 1)]
        void ShutDown();
    }

    /// <summary>
    /// DefaultMember names Name as the default member for reflection and late-bound lookups. As a
    /// dual interface, its vtable order follows the declaration order below.
    /// </summary>
    [Guid("8F0D99F2-14DB-48B0-8674-12996627496E")]
    [DefaultMember("Name")]
    [TypeLibType((short) 0x10d0)]
    [ComImport]
    public interface IApcStorage
    {
        /// <summary>
        /// Name is optional, so C# callers may omit it. The DateTime crosses as an OLE Automation
        /// DATE value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6001000a)]
        void SetCreationDate([Optional, In, MarshalAs(UnmanagedType.BStr)] string Name, [In] DateTime Date);
        [DispId(0x6001000b)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetLastModifiedDate([Optional, MarshalAs(UnmanagedType.BStr), In] string Name, [In] DateTime Date);
        /// <summary>
        /// AccessMode defaults to AxAccessMode value 0 when omitted. The returned Stream comes back
        /// wrapped in a runtime callable wrapper, so the native stream stays referenced until that
        /// wrapper is released.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6001000c)]
        Stream CreateStream([MarshalAs(UnmanagedType.BStr), In] string StreamName, [In] AxAccessMode AccessMode = 0);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6001000d)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Stream OpenStream([MarshalAs(UnmanagedType.BStr), In] string StreamName, [In] AxAccessMode AccessMode = 0);
        /// <summary>
        /// CreateStorage and OpenStorage mirror the stream pair above but return a Storage. This
        /// means one Storage can be created or opened from another, again with AccessMode
        /// defaulting to 0.
        /// </summary>
        [DispId(0x6001000e)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Storage CreateStorage([MarshalAs(UnmanagedType.BStr), In] string Name, [In] AxAccessMode AccessMode = 0);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6001000f)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Storage OpenStorage([MarshalAs(UnmanagedType.BStr), In] string Name, [In] AxAccessMode AccessMode = 0);
        /// <summary>
        /// Both name arguments are optional, while DestinationStorage is required and passed as an
        /// interface pointer. Move below takes the same argument shape.
        /// </summary>
        [DispId(0x60010010)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Copy([Optional, MarshalAs(UnmanagedType.BStr), In] string Name, [MarshalAs(UnmanagedType.Interface), In] Storage DestinationStorage, [Optional, In, MarshalAs(UnmanagedType.BStr)] string NewStorageName);
        [DispId(0x60010011)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete([Optional, MarshalAs(UnmanagedType.BStr), In] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60010012)]
        void Move([Optional, In, MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Interface), In] Storage DestinationStorage, [Optional, In, MarshalAs(UnmanagedType.BStr)] string NewName);
        /// <summary>
        /// ForceCommit defaults to false when omitted.
        /// </summary>
        [DispId(0x60010013)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Commit([In] bool ForceCommit = false);
        /// <summary>
        /// TypeLibFunc 0x40 hides Rollback in type library browsers. It does not stop the method
        /// from being called through this interface.
        /// </summary>
        [TypeLibFunc((short) 0x40)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60010014)]
        void Rollback();
        /// <summary>
        /// OldName and NewName are both required BSTRs, unlike the optional Name arguments of the
        /// methods above.
        /// </summary>
        [DispId(0x60010015)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Rename([MarshalAs(UnmanagedType.BStr), In] string OldName, [In, MarshalAs(UnmanagedType.BStr)] string NewName);
    }

    /// <summary>
    /// This interface has the same default member and dual layout as IApcStorage. Its stored values
    /// are VARIANTs, so anything that fits in a VARIANT can be read and written.
    /// </summary>
    [Guid("8F0D99F4-14DB-48B0-8674-12996627496E")]
    [DefaultMember("Name")]
    [TypeLibType((short) 0x10d0)]
    [ComImport]
    public interface IApcStream
    {
        /// <summary>
        /// UnmanagedType.Struct on an object return means a VARIANT. The marshaler converts it to
        /// the matching boxed .NET value or to a COM wrapper.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x60010008)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object Get();
        /// <summary>
        /// The In attribute on this ref parameter makes marshalling one-way. Value is converted to
        /// a VARIANT for the call, but changes the native side makes to it are not copied back into
        /// the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60010009)]
        void Put([In, MarshalAs(UnmanagedType.Struct)] ref object Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6001000a)]
        void Copy([In, MarshalAs(UnmanagedType.Interface)] Stream DestinationStream);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6001000b)]
        Stream Clone();
    }

    /// <summary>
    /// ClassInterface 0 means no class interface is generated. Constructing this ComImport class
    /// with new creates the native coclass whose CLSID is the Guid above. ComSourceInterfaces ties
    /// the .NET events to the ApcIdeEvents connection point.
    /// </summary>
    [ClassInterface((short) 0)]
    [DefaultMember("Visible")]
    [Guid("8F0D99C9-14DB-48B0-8674-12996627496E")]
    [ComImport]
    [ComSourceInterfaces(typeof(ApcIdeEvents))]
    public class IdeClass : IApcIde, Ide, ApcIdeEvents_Event
    {
        /// <summary>
        /// Registers EventSink with the native object and returns an int cookie, which is the value
        /// UnadviseIdeEvents takes. This manual registration is separate from subscribing to the
        /// class's .NET events.
        /// </summary>
        [DispId(0x60010008)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int AdviseIdeEvents([In, MarshalAs(UnmanagedType.Interface)] IApcIdeEvents EventSink);
        [DispId(0x60010009)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnadviseIdeEvents([In] int Cookie);
    }

    /// <summary>
    /// new creates the native object from this CLSID. Enumeration uses the same DispId -4 marshaler
    /// as IApcScopes.
    /// </summary>
    [ClassInterface((short) 0)]
    [Guid("8F0D99FD-14DB-48B0-8674-12996627496E")]
    [ComImport]
    public class InstancesClass : IApcInstances, Instances, IEnumerable
    {
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        [TypeLibFunc((short) 1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60010008)]
        public virtual extern void ResetDefaultInstance();
        /// <summary>
        /// DefaultInstance defaults to false, and Reserved is an optional IDispatch argument. The
        /// result is a bare IDispatch object, so .NET callers need dynamic or reflection to reach
        /// its members.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x60010009)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object Add([Optional, DefaultParameterValue(false), In] bool DefaultInstance, [Optional, MarshalAs(UnmanagedType.IDispatch), IDispatchConstant, In] object Reserved);
    }

    /// <summary>
    /// DefaultMember names DialogTitle as the default member. Show is the only method declared
    /// directly on this class.
    /// </summary>
    [ClassInterface((short) 0)]
    [Guid("8F0D99F1-14DB-48B0-8674-12996627496E")]
    [DefaultMember("DialogTitle")]
    [ComImport]
    public class MacrosDialogClass : IApcMacrosDialog, MacrosDialog
    {
        [DispId(0x60010012)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Show();
    }

    [DefaultMember("Picture")]
    [Guid("8F0D99E9-14DB-48B0-8674-12996627496E")]
    [ClassInterface((short) 0)]
    [ComImport]
    public class MiniBitmapClass : IApcMiniBitmap, MiniBitmap
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60010008)]
        public virtual extern void Delete();
    }

    [ClassInterface((short) 0)]
    [Guid("8F0D99E7-14DB-48B0-8674-12996627496E")]
    [ComImport]
    public class MiniBitmapsClass : IApcMiniBitmaps, MiniBitmaps, IEnumerable
    {
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc((short) 1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// ClassName and MiniBitmap are required, and the picture crosses as a stdole.StdPicture
        /// interface pointer. BackColor is an OLE_COLOR carried as a uint and defaults to 0.
        /// </summary>
        [DispId(0x60010007)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern MiniBitmap Add([MarshalAs(UnmanagedType.BStr), In] string ClassName, [In, MarshalAs(UnmanagedType.Interface)] stdole.StdPicture MiniBitmap, [In, ComAliasName("stdole.OLE_COLOR")] uint BackColor = 0);
    }

    /// <summary>
    /// DefaultMember names Parent as the default member.
    /// </summary>
    [Guid("8F0D99E1-14DB-48B0-8674-12996627496E")]
    [DefaultMember("Parent")]
    [ClassInterface((short) 0)]
    [ComImport]
    public class ProcedureClass : IApcProcedure, Procedure
    {
        /// <summary>
        /// Arguments is a SAFEARRAY of VARIANTs passed by reference but marked In, so changes the
        /// native side makes to the array are not copied back. The result returns as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60010010)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Run([In] ref object[] Arguments);
        [DispId(0x60010011)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ViewCode();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60010012)]
        public virtual extern void Delete();
    }

    [Guid("8F0D99DF-14DB-48B0-8674-12996627496E")]
    [ComImport]
    [ClassInterface((short) 0)]
    public class ProceduresClass : IApcProcedures, Procedures, IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short) 1)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }

    /// <summary>
    /// The events below come from the ApcProjectEvents connection point, so adding or removing a
    /// handler connects or disconnects a sink on the native project. The save event is named
    /// ApcProjectEvents_Event_Save because the class already has a Save method.
    /// </summary>
    [ComSourceInterfaces(typeof(ApcProjectEvents))]
    [Guid("8F0D99D1-14DB-48B0-8674-12996627496E")]
    [DefaultMember("Name")]
    [ClassInterface((short) 0)]
    [ComImport]
    public class ProjectClass : IApcProject, Project, ApcProjectEvents_Event
    {
        /// <summary>
        /// ForceSave defaults to false. SaveAs and SaveCopyAs below take a target Storage instead.
        /// </summary>
        [DispId(0x6001001f)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] bool ForceSave = false);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60010020)]
        public virtual extern void SaveAs([In, MarshalAs(UnmanagedType.Interface)] Storage Storage);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60010021)]
        public virtual extern void SaveCopyAs([In, MarshalAs(UnmanagedType.Interface)] Storage Storage);
        /// <summary>
        /// SaveSucceeded defaults to true, so calling SaveCompleted with no argument reports
        /// success.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60010022)]
        public virtual extern void SaveCompleted([In] bool SaveSucceeded = true);
        /// <summary>
        /// ModuleName and Name select the procedure, and Arguments goes in as an in-only SAFEARRAY
        /// of VARIANTs. The VARIANT result is converted to a .NET object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60010023)]
        public virtual extern object Run([In, MarshalAs(UnmanagedType.BStr)] string ModuleName, [MarshalAs(UnmanagedType.BStr), In] string Name, [In] ref object[] Arguments);
        /// <summary>
        /// Compile returns a bool. A failing HRESULT from the native side arrives as a COMException
        /// instead of a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60010024)]
        public virtual extern bool Compile();
        [DispId(0x60010025)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExecuteLine([MarshalAs(UnmanagedType.BStr), In] string ExecuteText);
        [DispId(0x60010026)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ParseLine([MarshalAs(UnmanagedType.BStr), In] string ParseText);
        /// <summary>
        /// SaveChanges defaults to false, so a bare Close() passes false.
        /// </summary>
        [DispId(0x60010027)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Close([In] bool SaveChanges = false);
        /// <summary>
        /// Returns an int cookie that UnadviseProjectEvents takes back. This manual sink
        /// registration is independent of the .NET events declared below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60010028)]
        public virtual extern int AdviseProjectEvents([In, MarshalAs(UnmanagedType.Interface)] IApcProjectEvents EventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60010029)]
        public virtual extern void UnadviseProjectEvents([In] int Cookie);
        /// <summary>
        /// AutoFill defaults to true when omitted.
        /// </summary>
        [DispId(0x6001002a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Scopes CreateScopes([In] bool AutoFill = true);
        /// <summary>
        /// Protected and Password go together in one call, with Password crossing as a BSTR.
        /// </summary>
        [DispId(0x6001002b)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ChangeUserProtection([In] bool Protected, [MarshalAs(UnmanagedType.BStr), In] string Password);
        public virtual extern event ApcProjectEvents_ResetEventHandler Reset;
        public virtual extern event ApcProjectEvents_SaveEventHandler ApcProjectEvents_Event_Save;
        public virtual extern event ApcProjectEvents_ProjectItemCreatedEventHandler ProjectItemCreated;
        public virtual extern event ApcProjectEvents_ProjectItemDeleteEventHandler ProjectItemDelete;
        public virtual extern event ApcProjectEvents_ModeChangeEventHandler ModeChange;
        public virtual extern event ApcProjectEvents_NameChangeEventHandler NameChange;
        public virtual extern event ApcProjectEvents_ProcedureAddEventHandler ProcedureAdd;
        public virtual extern event ApcProjectEvents_ProcedureDeleteEventHandler ProcedureDelete;
        public virtual extern event ApcProjectEvents_ModuleChangeEventHandler ModuleChange;
        public virtual extern event ApcProjectEvents_OpenProjectItemEventHandler OpenProjectItem;
        public virtual extern event ApcProjectEvents_ModuleDirtyChangeEventHandler ModuleDirtyChange;
    }

    /// <summary>
    /// Events come from the ApcProjectItemEvents connection point. The activate event is named
    /// ApcProjectItemEvents_Event_Activate because the Activate method below already uses the plain
    /// name.
    /// </summary>
    [ComSourceInterfaces(typeof(ApcProjectItemEvents))]
    [Guid("8F0D99D7-14DB-48B0-8674-12996627496E")]
    [ClassInterface((short) 0)]
    [ComImport]
    [DefaultMember("Name")]
    public class ProjectItemClass : IApcProjectItem, ProjectItem, ApcProjectItemEvents_Event
    {
        [DispId(0x60010018)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AppendTextFromFile([MarshalAs(UnmanagedType.BStr), In] string FileName);
        /// <summary>
        /// EventName is optional here, as ProcedureName is for ViewCode, so C# callers may call
        /// both with no argument.
        /// </summary>
        [DispId(0x60010019)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ViewEventHandler([MarshalAs(UnmanagedType.BStr), In, Optional] string EventName);
        [DispId(0x6001001a)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ViewCode([MarshalAs(UnmanagedType.BStr), In, Optional] string ProcedureName);
        [DispId(0x6001001b)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Activate();
        /// <summary>
        /// Name selects the procedure within this item. Arguments travels in-only as a SAFEARRAY of
        /// VARIANTs, and the result returns as a VARIANT.
        /// </summary>
        [DispId(0x6001001c)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object Run([In, MarshalAs(UnmanagedType.BStr)] string Name, [In] ref object[] Arguments);
        [DispId(0x6001001d)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        /// <summary>
        /// Returns an int cookie for UnadviseProjectItemEvents, the same pairing as the project and
        /// IDE advise methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6001001e)]
        public virtual extern int AdviseProjectItemEvents([In, MarshalAs(UnmanagedType.Interface)] IApcProjectItemEvents EventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6001001f)]
        public virtual extern void UnadviseProjectItemEvents([In] int Cookie);
        [DispId(0x60010020)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Compile();
        /// <summary>
        /// HostClassBase is marshalled as IDispatch, so a managed object passed here must be
        /// reachable through IDispatch by COM interop.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60010021)]
        public virtual extern void SetHostClassBase([In, MarshalAs(UnmanagedType.IDispatch)] object HostClassBase);
        public virtual extern event ApcProjectItemEvents_ViewEventHandler View;
        public virtual extern event ApcProjectItemEvents_ActivateEventHandler ApcProjectItemEvents_Event_Activate;
        public virtual extern event ApcProjectItemEvents_CreateInstanceEventHandler CreateInstance;
        public virtual extern event ApcProjectItemEvents_ReleaseInstancesEventHandler ReleaseInstances;
        public virtual extern event ApcProjectItemEvents_InstanceCreatedEventHandler InstanceCreated;
    }
}
