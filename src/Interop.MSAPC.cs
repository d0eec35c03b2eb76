/*
 * Declares managed views of COM interfaces so .NET code can work with a host's controls, object
 * instances, mini bitmaps, procedures, storages, add-ins, IDE window and legacy project data.
 * Every member is an InternalCall stub with no managed body, so each call goes straight to the COM
 * object behind the reference. The member order inside each interface is therefore its vtable
 * layout and must not be changed. Three interfaces are declared InterfaceIsIUnknown and bind only
 * through the vtable; the rest use the dual default, where the slots start after IDispatch's
 * seven. Warnings 108 and 114, about members hiding inherited ones, are switched off for the whole
 * file.
 */
#pragma warning disable 108, 114

namespace MSAPC
{
    using System = global::System;

    #region Interfaces
    #region _IApcControls
    /// <summary>Defines the methods that allow you to manage the Control objects in your APC.</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("8F0D99D8-14DB-48B0-8674-12996627496E")]
    public interface IApcControls : System.Collections.IEnumerable
    {
        /// <summary>
        /// Getter of a parameterized property, exposed as a plain method, so C# calls it as
        /// get_ItemByID(id) and cannot use property syntax. SpecialName marks it as an accessor in
        /// metadata. It takes an integer ID and returns the matching object through its Control
        /// interface. It is declared first, so it holds the first slot after IDispatch's seven, and
        /// moving it would shift every later call in this interface.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Control get_ItemByID([System.Runtime.InteropServices.InAttribute()] int ID);
        /// <summary>
        /// DispId -4 is the standard enumerator id, which is what both foreach and late-bound For
        /// Each reach. The custom marshaler wraps the IEnumVARIANT returned by the object into a
        /// managed IEnumerator, and the items arrive as plain objects. It is redeclared with new
        /// because COM interop lays out only the members declared on the interface itself, not
        /// those inherited from IEnumerable. FRestricted keeps it away from macro code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// Adds the host control that is passed in as IDispatch and returns a Control for it.
        /// Extender is optional, and IDispatchConstant makes an omitted argument travel as a null
        /// IDispatch rather than as a missing VARIANT. Flags defaults to axControlNormal, so
        /// Add(host) sends the same arguments as Add(host, null, AxControlFlag.axControlNormal).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Control Add([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object HostControl, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch), System.Runtime.CompilerServices.IDispatchConstant()] object Extender, [System.Runtime.InteropServices.InAttribute()] AxControlFlag Flags = AxControlFlag.axControlNormal);
        /// <summary>
        /// Follows the same optional Extender and Flags rules as Add, but the control is named by a
        /// System.Guid, which crosses by value as a 16-byte GUID struct. FRestricted hides it from
        /// macro code, while managed callers can still call it directly.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Control AddByGuid([System.Runtime.InteropServices.InAttribute()] System.Guid guid, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch), System.Runtime.CompilerServices.IDispatchConstant()] object Extender, [System.Runtime.InteropServices.InAttribute()] AxControlFlag Flags = AxControlFlag.axControlNormal);
        /// <summary>
        /// Follows the same optional Extender and Flags rules as Add, but the control is named by a
        /// ProgID string, which is marshaled as a BSTR. Because the string is resolved only on the
        /// COM side, a misspelled ProgID shows up as an exception from the failing HRESULT, not at
        /// compile time.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Control AddByProgID([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ProgID, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch), System.Runtime.CompilerServices.IDispatchConstant()] object Extender, [System.Runtime.InteropServices.InAttribute()] AxControlFlag Flags = AxControlFlag.axControlNormal);
        /// <summary>
        /// Takes the integer ID of one control and returns nothing, so the only sign of failure is
        /// an exception mapped from the HRESULT. FHidden keeps it out of object browsers, but it
        /// stays callable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LoadControl([System.Runtime.InteropServices.InAttribute()] int ID);
        /// <summary>
        /// Takes no arguments and returns no data. Any ordering against LoadControl is enforced, if
        /// at all, by the object behind the interface and not by this declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743820)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FinishedLoadingControls();
    }
    #endregion

    #region _IApcEvents
    /// <summary>Provides programmatic notification of Application Control events.</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.GuidAttribute("8F0D99C3-14DB-48B0-8674-12996627496E")]
    public interface IApcEvents
    {
        /// <summary>
        /// Because this interface is InterfaceIsIUnknown, it has no DispIds, and its slots follow
        /// IUnknown's three in exactly the order declared. Any class implementing it must keep this
        /// method order. BeforeRun carries no data.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BeforeRun();
        /// <summary>
        /// Carries no data. In a managed implementation, returning normally reports success to the
        /// caller, and an exception that escapes is turned into a failing HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AfterRun();
        /// <summary>
        /// Carries no data, and is declared between AfterRun and AfterPause, which fixes its vtable
        /// slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BeforePause();
        /// <summary>
        /// Carries no data. Like every member here, its position matters more than its name to
        /// vtable callers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AfterPause();
        /// <summary>
        /// Receives the Project concerned as an interface pointer, marshaled to a managed wrapper
        /// on arrival.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BeforeModalDialog([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Project Project);
        /// <summary>
        /// Gets the same Project argument as BeforeModalDialog, so a handler can match the two
        /// calls by that reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AfterModalDialog([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Project Project);
        /// <summary>
        /// In/out by reference: the caller passes in its current value and reads back whatever the
        /// implementation leaves in the variable, so leaving it untouched echoes the input. In COM
        /// interop, bool marshals as VARIANT_BOOL by default, so true crosses as -1 and false as 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Activate([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.Out()] ref bool Activate);
        /// <summary>
        /// Passes the project first and its previous name second, as a BSTR. The new name is not a
        /// parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void NameChange([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Project Project, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string OldName);
        /// <summary>
        /// ReferencingProject has no InAttribute, but it is passed by value, so it is still input
        /// only. Project is in/out by reference: the implementation assigns the opened project to
        /// it for the caller to read back, and leaving it null returns a null interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OpenProject([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ProjectFileName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Project ReferencingProject, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref Project Project);
        /// <summary>
        /// Command and CommandData are raw ints passed through unchanged, and IsWinHelp is a
        /// VARIANT_BOOL flag that describes the kind of help file. pbShowHelp is in/out, so the
        /// implementation reports its decision by writing to it. Leaving it unchanged returns the
        /// caller's own value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ShowHelp([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string HelpFileName, [System.Runtime.InteropServices.InAttribute()] int Command, [System.Runtime.InteropServices.InAttribute()] int CommandData, [System.Runtime.InteropServices.InAttribute()] bool IsWinHelp, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.Out()] ref bool pbShowHelp);
        /// <summary>
        /// Returns its answer through FullPath, an in/out BSTR. The caller's value goes in, and
        /// whatever string the implementation assigns comes back. A null assignment crosses as a
        /// null BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FindFile([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string FullPath);
        /// <summary>
        /// Receives the procedure name, the current Scope and a description, and reports through
        /// the in/out Created flag whether it made the macro.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CreateMacro([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ProcedureName, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Scope CurrentScope, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Description, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.Out()] ref bool Created);
        /// <summary>
        /// LibraryGuid arrives as BSTR text rather than as a System.Guid, so matching it means
        /// comparing strings. MajorVersion and MinorVersion are in/out ints that the implementation
        /// can overwrite, and Saving is a VARIANT_BOOL flag passed in alongside them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void HostCheckReference([System.Runtime.InteropServices.InAttribute()] bool Saving, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string LibraryGuid, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.Out()] ref int MajorVersion, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.Out()] ref int MinorVersion);
    }
    #endregion

    #region _IApcExtender
    /// <summary>
    ///   Provides full access to the Extender object's properties and
    ///   methods.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("EAB38D5B-26DC-11D2-98C0-00104B24170B")]
    public interface IApcExtender
    {
        /// <summary>
        ///   Represents the Name of the object as set by the user (read / write
        ///   BSTR).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-2147418112)]
        string Name
        {
            // The getter is declared before the setter, and that order gives them consecutive
            // slots. The value comes back as a BSTR, copied into a managed string.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The setter takes the new value as an input-only BSTR, so changes to the managed
            // string after the call do not reach the object.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        ///   Returns the object reference to the object (read-only IUnknown).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-802)]
        object Object
        {
            // Returns the object as a generic managed wrapper, marshaled through IUnknown. Casting
            // it to a specific COM interface performs QueryInterface, and the cast throws
            // InvalidCastException if that interface is not supported.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            get;
        }
        /// <summary>
        ///   Returns the parent object (read only object).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-2147418104)]
        object Parent
        {
            // Uses the same IUnknown marshaling as Object, so reaching any typed member of the
            // parent needs a cast to a COM interface.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            get;
        }
        /// <summary>
        ///   Deletes extender.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Delete();
        /// <summary>
        /// Takes no arguments and returns nothing. FHidden keeps it out of object browsers, but it
        /// still holds a vtable slot after Delete.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Index();
    }
    #endregion

    #region _IApcGlobal
    /// <summary>Creates, opens and wraps storages.</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("8F0D99C0-14DB-48B0-8674-12996627496E")]
    public interface IApcGlobal
    {
        /// <summary>
        /// Name is optional and marshaled as a BSTR. AccessMode defaults to axAccessReadWrite when
        /// omitted.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Storage CreateStorage([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute()] AxAccessMode AccessMode = AxAccessMode.axAccessReadWrite);
        /// <summary>
        /// Both AccessMode (axAccessReadWrite) and inMemory (false) have defaults. Only Name is required.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Storage OpenStorage([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute()] AxAccessMode AccessMode = AxAccessMode.axAccessReadWrite, [System.Runtime.InteropServices.InAttribute()] bool inMemory = false);
        /// <summary>
        /// AccessMode defaults to axAccessReadWrite when omitted.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Storage CreateStorageInMemory([System.Runtime.InteropServices.InAttribute()] AxAccessMode AccessMode = AxAccessMode.axAccessReadWrite);
        /// <summary>
        /// byteArray is marshaled as a VARIANT, so a managed byte[] crosses as a VARIANT that holds
        /// a SAFEARRAY of unsigned bytes. AccessMode defaults to axAccessReadWrite, as it does for
        /// the other storage methods.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Storage OpenStorageInMemory([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object byteArray, [System.Runtime.InteropServices.InAttribute()] AxAccessMode AccessMode = AxAccessMode.axAccessReadWrite);
        /// <summary>
        /// Accepts any COM object through its IUnknown pointer and returns it as a Storage. It is
        /// hidden from browsers but stays callable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Storage WrapStorage([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pSource);
    }
    #endregion

    #region _IApcHostAddIns
    /// <summary>Loads the host's add-ins and notifies them of startup and shutdown.</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("8F0D99FE-14DB-48B0-8674-12996627496E")]
    public interface IApcHostAddIns
    {
        /// <summary>
        /// A property-put accessor exposed as a method, so the host object is written by calling
        /// let_HostObject(obj) and cannot be read back through this interface. The argument is
        /// marshaled as IDispatch, which means a managed object passed here must be reachable from
        /// COM through IDispatch.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void let_HostObject([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object ppHostObject);
        /// <summary>
        /// The DispIds in this interface jump from ...815 to ...821. Dispatch callers reach members
        /// by those ids, while vtable callers reach them by declaration order, and the two
        /// numbering schemes are independent.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743821)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LoadHostAddIns();
        /// <summary>
        /// Takes no arguments and returns no data. Its position between LoadHostAddIns and
        /// NotifyStartupComplete fixes its vtable slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743822)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void NotifyBeginShutdown();
        /// <summary>
        /// Takes no arguments. Like its neighbours, it reports failure only through an HRESULT
        /// mapped to an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743823)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void NotifyStartupComplete();
        /// <summary>
        /// Takes no arguments and returns nothing. It is the last slot of this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743824)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ShowAddInsDialog();
    }
    #endregion

    #region _IApcIde
    /// <summary>
    ///   Provides programmatic access to the IDE's IApcIde
    ///   interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("8F0D99C6-14DB-48B0-8674-12996627496E")]
    [System.Reflection.DefaultMember("Visible")]
    public interface IApcIde
    {
        /// <summary>
        /// Registers an IApcIdeEvents sink and returns an int cookie. That cookie is the only
        /// handle UnadviseIdeEvents accepts, so a caller that drops it has no way to detach this
        /// sink later.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AdviseIdeEvents([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IApcIdeEvents EventSink);
        /// <summary>
        /// Takes the cookie returned by AdviseIdeEvents for the sink being detached.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UnadviseIdeEvents([System.Runtime.InteropServices.InAttribute()] int Cookie);
    }
    #endregion

    #region _IApcIdeEvents
    /// <summary>
    ///   Provides programmatic notification of some VBA IDE Container
    ///   Host events.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.GuidAttribute("8F0D99C7-14DB-48B0-8674-12996627496E")]
    public interface IApcIdeEvents
    {
        /// <summary>
        /// Visible crosses as a VARIANT_BOOL. Because this is an IUnknown-only sink, the host calls
        /// the method by vtable slot, not by name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ShowHide([System.Runtime.InteropServices.InAttribute()] bool Visible);
        /// <summary>
        /// Carries no data. It is the second and last slot of this sink interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ToolbarReset();
    }
    #endregion

    #region _IApcInstances
    /// <summary>Exposes Instances</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("8F0D99FC-14DB-48B0-8674-12996627496E")]
    public interface IApcInstances : System.Collections.IEnumerable
    {
        /// <summary>
        /// This is the first declared member here, so the enumerator holds the first slot after
        /// IDispatch's seven. The marshaler turns IEnumVARIANT into IEnumerator for foreach.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// Takes no arguments and returns nothing. It is declared before Add, which fixes its slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ResetDefaultInstance();
        /// <summary>
        /// DefaultInstance is optional through DefaultParameterValue(false) rather than a C#
        /// default, and C# honors that attribute too, so Add() sends false. When Reserved is
        /// omitted, it travels as a null IDispatch. The result is late-bound IDispatch, typed only
        /// as object, so C# reaches its members through dynamic or reflection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object Add([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.DefaultParameterValue(false)] bool DefaultInstance, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch), System.Runtime.CompilerServices.IDispatchConstant()] object Reserved);
    }
    #endregion

    #region _IApcLegacyEvents
    /// <summary>Provides information about the items and controls of legacy projects.</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible)]
    [System.Runtime.InteropServices.GuidAttribute("8F0D9A02-14DB-48B0-8674-12996627496E")]
    [System.Reflection.DefaultMemberAttribute("ProjectItemCount")]
    public interface IApcLegacyEvents
    {
        /// <summary>
        /// DispId 0 is the standard value id, which matches DefaultMemberAttribute naming this
        /// property. Under InterfaceIsIUnknown, though, calls use vtable slots, and the DispIds
        /// remain metadata only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        int ProjectItemCount
        {
            // Read-only: only a getter is declared, so the count cannot be set through this
            // interface.
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// A read-only bool that crosses as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678273)]
        bool SaveAsLegacy
        {
            // The getter follows ProjectItemCount's getter in slot order.
            [System.Runtime.InteropServices.DispIdAttribute(1610678273)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Takes the ProjectItemIndex that every per-item member here shares. Whether indexes start
        /// at 0 or 1 is decided by the implementation, not by this declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678274)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ProjectItemName([System.Runtime.InteropServices.InAttribute()] int ProjectItemIndex);
        /// <summary>
        /// Returns the number of controls for one project item. Together with ProjectItemIndex, it
        /// bounds the ControlIndex argument of the two-index members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678275)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int ControlCount([System.Runtime.InteropServices.InAttribute()] int ProjectItemIndex);
        /// <summary>
        /// Returns a second per-item count, separate from ControlCount.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678276)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int LicensedControlCount([System.Runtime.InteropServices.InAttribute()] int ProjectItemIndex);
        /// <summary>
        /// Takes two indexes, the project item first and the control within it second.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678277)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ControlName([System.Runtime.InteropServices.InAttribute()] int ProjectItemIndex, [System.Runtime.InteropServices.InAttribute()] int ControlIndex);
        /// <summary>
        /// Returns the class ID as BSTR text, not as a System.Guid, so parse it with new Guid(text)
        /// where a Guid is needed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678278)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ClassID([System.Runtime.InteropServices.InAttribute()] int ProjectItemIndex);
        /// <summary>
        /// Returns four values through in/out references: the type library GUID as a BSTR, the
        /// major and minor versions as ushort (0 to 65535), and the locale id as an int.
        /// HostCheckReference, by contrast, carries its versions as int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678279)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void TypeLibraryInfo([System.Runtime.InteropServices.InAttribute()] int ProjectItemIndex, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string bstrTypeLibraryGuid, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.Out()] ref ushort MajorVersion, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.Out()] ref ushort MinorVersion, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.Out()] ref int Lcid);
        /// <summary>
        /// Takes the same item and control index pair and returns a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678280)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool UseDefaultExtender([System.Runtime.InteropServices.InAttribute()] int ProjectItemIndex, [System.Runtime.InteropServices.InAttribute()] int ControlIndex);
        /// <summary>
        /// Returns the GUID as BSTR text for one control, addressed by item and control index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678281)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ControlCoClassGuid([System.Runtime.InteropServices.InAttribute()] int ProjectItemIndex, [System.Runtime.InteropServices.InAttribute()] int ControlIndex);
        /// <summary>
        /// The licensed counterpart of ControlCoClassGuid, with the same two-index addressing and a
        /// BSTR result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678282)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string LicensedControlCoClassGuid([System.Runtime.InteropServices.InAttribute()] int ProjectItemIndex, [System.Runtime.InteropServices.InAttribute()] int ControlIndex);
        /// <summary>
        /// Returns an int, the same type that IApcControls.get_ItemByID and LoadControl take.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678283)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int ControlID([System.Runtime.InteropServices.InAttribute()] int ProjectItemIndex, [System.Runtime.InteropServices.InAttribute()] int ControlIndex);
    }
    #endregion

    #region _IApcMacrosDialog
    /// <summary>Shows the Macros dialog.</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("8F0D99F0-14DB-48B0-8674-12996627496E")]
    [System.Reflection.DefaultMemberAttribute("DialogTitle")]
    public interface IApcMacrosDialog
    {
        /// <summary>
        /// This is the only declared member, and it takes no arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743826)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Show();
    }
    #endregion

    #region _IApcMiniBitmap
    /// <summary>
    ///   Provides full access to the MiniBitmap object's properties and
    ///   methods.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("8F0D99E8-14DB-48B0-8674-12996627496E")]
    [System.Reflection.DefaultMemberAttribute("Picture")]
    public interface IApcMiniBitmap
    {
        /// <summary>
        /// This is the only declared member, so it holds the first slot after IDispatch's seven.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Delete();
    }
    #endregion

    #region _IApcMiniBitmaps
    /// <summary>Exposes access to the MiniBitmaps collection.</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("8F0D99E6-14DB-48B0-8674-12996627496E")]
    public interface IApcMiniBitmaps : System.Collections.IEnumerable
    {
        /// <summary>
        /// The enumerator comes first here too, marshaled from IEnumVARIANT to IEnumerator.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// BackColor is a 32-bit OLE_COLOR, and ComAliasName only records that alias in metadata.
        /// The default of 0 is black in the usual 0x00BBGGRR layout, where pure red would be
        /// 0x000000FF.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        MiniBitmap Add([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ClassName, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] stdole.StdPicture MiniBitmap, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint BackColor = ((uint)(0)));
    }
    #endregion

    #region _IApcProcedure
    /// <summary>Provides full access to the APC Procedure object's properties and methods.</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("8F0D99E0-14DB-48B0-8674-12996627496E")]
    [System.Reflection.DefaultMemberAttribute("Parent")]
    public interface IApcProcedure
    {
        /// <summary>
        /// Arguments is an object[] by reference, marshaled as a SAFEARRAY of VARIANTs. The VARIANT
        /// result converts to a managed object: numbers box, strings become string, and an empty
        /// VARIANT becomes null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743824)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object Run([System.Runtime.InteropServices.InAttribute()] ref object[] Arguments);
        /// <summary>
        /// Takes no arguments and returns nothing, and it is declared between Run and Delete.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743825)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ViewCode();
        /// <summary>
        /// Takes no arguments. It is the last slot of this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743826)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Delete();
    }
    #endregion

    #region _IApcProcedures
    /// <summary>Exposes the Procedures collection.</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("8F0D99DE-14DB-48B0-8674-12996627496E")]
    public interface IApcProcedures : System.Collections.IEnumerable
    {
        /// <summary>
        /// This is the only member declared, so a Procedures collection reached through this
        /// interface can only be enumerated.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }
    #endregion
    #endregion
}
