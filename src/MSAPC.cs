/*
 * Declares the COM interop surface for hosting macro projects. It covers enums passed as arguments
 * and error codes, coclass wrappers whose extern members run inside the COM object, and dispatch
 * event interfaces with one matching delegate per event method. Calls flow from managed code
 * through the wrappers into COM. Events flow back from COM by DispId into implementations of the
 * event interfaces. No managed state lives here: every type is a shape the marshaler binds by
 * Guid, DispId and parameter layout, so those attributes, not the C# names or member order, must
 * stay fixed.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MSAPC
{
    /// <summary>
    /// Bit values 1, 2 and 4 can be OR-ed, so Host plus VBA is 2 | 4 = 6. The enum has no Flags
    /// attribute, so ToString on 6 yields "6" rather than member names.
    /// </summary>
    [Guid("8F0D99A5-14DB-48B0-8674-12996627496E")]
    public enum AxProjectProtection
    {
        axProtectionNone = 0,
        axProtectionUser = 1,
        axProtectionHost = 2,
        axProtectionVBA = 4,
    }

    /// <summary>
    /// Each nonzero member is a separate bit, so Hidden with DisableSave is 1 | 4 = 5. Normal is 0
    /// and means no bit is set, so test a bit with &amp; rather than comparing the whole value to
    /// Normal.
    /// </summary>
    [Guid("8F0D99A6-14DB-48B0-8674-12996627496E")]
    public enum AxProjectFlag
    {
        axProjectNormal = 0,
        axProjectHidden = 1,
        axProjectDisableMacros = 2,
        axProjectDisableSave = 4,
        axProjectThrowAwayCompiledState = 8,
    }

    [Guid("8F0D99A7-14DB-48B0-8674-12996627496E")]
    public enum AxProcedureScope
    {
        axScopePublic = 0,
        axScopePrivate = 1,
    }

    /// <summary>
    /// Accessor numbering differs from AxProcKind: PropertyLet is 0 here but 1 there, and
    /// PropertyGet is 2 here but 3 there. Converting between the two enums must go by member name,
    /// never by casting the integer.
    /// </summary>
    [Guid("8F0D99A8-14DB-48B0-8674-12996627496E")]
    public enum AxProcedureType
    {
        axProcTypePropertyLet = 0,
        axProcTypePropertySet = 1,
        axProcTypePropertyGet = 2,
        axProcTypeFunction = 3,
        axProcTypeSub = 4,
        axProcTypeEventSub = 5,
    }

    [Guid("8F0D99A9-14DB-48B0-8674-12996627496E")]
    public enum AxControlFlag
    {
        /// <summary>
        /// NotInPropertiesWindow and NoCodeBehind are distinct bits, so a control carrying both has
        /// the value 3.
        /// </summary>
        axControlNormal = 0,
        axControlNotInPropertiesWindow = 1,
        axControlNoCodeBehind = 2,
    }

    [Guid("8F0D99AA-14DB-48B0-8674-12996627496E")]
    public enum AxProjectItemType
    {
        axTypeCodeModule = 0,
        axTypeClassModule = 1,
        axTypeDesigner = 2,
        axTypeHostProjectItem = 3,
        axTypeHostClass = 4,
        axTypeOther = 5,
    }

    [Guid("8F0D99AB-14DB-48B0-8674-12996627496E")]
    public enum AxProjectMode
    {
        /// <summary>
        /// Design is 0, so default(AxProjectMode) and a zero mode value both mean design mode.
        /// </summary>
        axModeDesign = 0,
        axModeRun = 1,
    }

    [Guid("8F0D99AC-14DB-48B0-8674-12996627496E")]
    public enum AxStepMode
    {
        axStepNone = 0,
        axStepInto = 1,
        axStepOver = 2,
    }

    [Guid("8F0D99AD-14DB-48B0-8674-12996627496E")]
    public enum AxAccessMode
    {
        /// <summary>
        /// Values from 0x1 to 0x100 are single bits meant to be OR-ed, for example Read | Shared =
        /// 0x12.
        /// </summary>
        axAccessTransacted = 0x00000001,
        axAccessRead = 0x00000002,
        axAccessWrite = 0x00000004,
        /// <summary>
        /// ReadWrite is its own bit 0x8, not Read | Write, which would be 0x6. PreserveFlags sits
        /// far above the others at 0x10000000.
        /// </summary>
        axAccessReadWrite = 0x00000008,
        axAccessShared = 0x00000010,
        axAccessLockRead = 0x00000020,
        axAccessLockWrite = 0x00000040,
        axAccessExclusive = 0x00000080,
        axAccessPreserveStorage = 0x00000100,
        axAccessPreserveFlags = 0x10000000,
    }

    [Guid("8F0D99AE-14DB-48B0-8674-12996627496E")]
    public enum AxPropertyCategory
    {
        /// <summary>
        /// Built-in categories count down from -1 to -11, and only UserDefined is 0. So
        /// default(AxPropertyCategory) is UserDefined, not Nil.
        /// </summary>
        axCategoryNil = -1,
        axCategoryMisc = -2,
        axCategoryFont = -3,
        axCategoryPosition = -4,
        axCategoryAppearance = -5,
        axCategoryBehavior = -6,
        axCategoryData = -7,
        axCategoryList = -8,
        axCategoryText = -9,
        axCategoryScale = -10,
        axCategoryDDE = -11,
        axCategoryUserDefined = 0,
    }

    [Guid("8F0D99AF-14DB-48B0-8674-12996627496E")]
    public enum AxDialogStartUpPosition
    {
        axPositionManual = 0,
        axPositionCenterOwner = 1,
        axPositionCenterScreen = 2,
        axPositionWindowsDefault = 3,
    }

    /// <summary>
    /// TypeLibType(512) is TypeLibTypeFlags.FRestricted, marking this enum as restricted in the
    /// type library it mirrors.
    /// </summary>
    [Guid("8F0D99B0-14DB-48B0-8674-12996627496E")]
    [TypeLibType(512)]
    public enum AxMessageLoopReason
    {
        axMsgLoopFocusWait = 0,
        axMsgLoopDoEvents = 1,
        axMsgLoopDebug = 2,
        axMsgLoopModalUserForm = 3,
    }

    [Guid("8F0D99B1-14DB-48B0-8674-12996627496E")]
    [TypeLibType(512)]
    public enum AxIdleFlag
    {
        /// <summary>
        /// Distinct bits, so a periodic priority idle combines to 1 | 4 = 5.
        /// </summary>
        axIdlePeriodic = 0x00000001,
        axIdleNonPeriodic = 0x00000002,
        axIdlePriority = 0x00000004,
    }

    [Guid("8F0D99B2-14DB-48B0-8674-12996627496E")]
    public enum AxProcKind
    {
        /// <summary>
        /// Proc is 0 and covers subs and functions alike, which AxProcedureType splits into
        /// Function 3 and Sub 4. The accessor kinds here are shifted one higher than there.
        /// </summary>
        axProcKindProc = 0,
        axProcKindLet = 1,
        axProcKindSet = 2,
        axProcKindGet = 3,
    }

    /// <summary>
    /// Values start at 1, so default(AxSecurityLevel), which is 0, names no member. The values are
    /// sequential levels, not bit flags: None 1, Medium 2, High 3.
    /// </summary>
    [Guid("8F0D99B3-14DB-48B0-8674-12996627496E")]
    public enum AxSecurityLevel
    {
        axSecurityNone = 0x00000001,
        axSecurityMedium = 0x00000002,
        axSecurityHigh = 0x00000003,
    }

    [Guid("8F0D99B4-14DB-48B0-8674-12996627496E")]
    public enum AxHelpStyle
    {
        axHelpHTML = 0,
        axHelpWindows = 1,
    }

    /// <summary>
    /// Values are HRESULTs read as signed 32-bit integers, so they compare directly with
    /// COMException.ErrorCode. The first, -2147220224, is 0x80040500, and each following code adds
    /// one, up to LAST_ERROR at 0x800405A0.
    /// </summary>
    public enum AxError
    {
        APC_E_INVALIDINDEX = -2147220224,
        APC_E_ZOMBIED = -2147220223,
        APC_E_UNEXPECTED = -2147220222,
        APC_E_OUTOFMEMORY = -2147220221,
        APC_E_OPENFILEFAILED = -2147220220,
        APC_E_ONLYDOCITEMS = -2147220219,
        APC_E_VBA = -2147220218,
        APC_E_OUTOFSYNC = -2147220217,
        APC_E_INVALIDITEM = -2147220216,
        APC_E_ONLYCODEMODULES = -2147220215,
        APC_E_PROJECTLOCKED = -2147220214,
        APC_E_TYPELIBCHANGED = -2147220213,
        APC_E_CLASSNOTFOUND = -2147220212,
        APC_E_ONLYSUBROUTINES = -2147220211,
        APC_E_ALREADYRECORDING = -2147220210,
        APC_E_UNDOEMPTY = -2147220209,
        APC_E_NOTEVENT = -2147220208,
        APC_E_TOOMANYCONTROLS = -2147220207,
        APC_E_BADOBJ = -2147220206,
        APC_E_SUBORFUNCEXPECTED = -2147220205,
        APC_E_CANTCOPYTYPELIB = -2147220204,
        APC_E_NOSCOPES = -2147220203,
        APC_E_NOPERMISSION = -2147220202,
        APC_E_TOOMANYOPENFILES = -2147220201,
        APC_E_FILEALREADYEXISTS = -2147220200,
        APC_E_OUTOFDISKSPACE = -2147220199,
        APC_E_ONLYFORINMEMORY = -2147220198,
        APC_E_CANTACCESSARRAY = -2147220197,
        APC_E_NOREADORLOCKSTORAGE = -2147220196,
        APC_E_INVALIDFILENAME = -2147220195,
        APC_E_INVALIDINMEMORYSTG = -2147220194,
        APC_E_UNKNOWN = -2147220193,
        APC_E_INVALIDARG = -2147220192,
        APC_E_INVALIDARG_SPECIFIC = -2147220191,
        APC_E_BADPARMCOUNT = -2147220190,
        APC_E_BADVARTYPE = -2147220189,
        APC_E_OVERFLOW = -2147220188,
        APC_E_TYPEMISMATCH = -2147220187,
        APC_E_PARMNOTOPTIONAL = -2147220186,
        APC_E_UNKNOWNLCID = -2147220185,
        APC_E_CONNECTION_TERMINATED = -2147220184,
        APC_E_CALL_REJECTED = -2147220183,
        APC_E_BUSY = -2147220182,
        APC_E_CALLFAILED = -2147220181,
        APC_E_EXCEPTION = -2147220180,
        APC_E_NOCOLLECTION = -2147220179,
        APC_E_CANT_CREATE_PROJECTITEMS_COLLECTION = -2147220178,
        APC_E_CANT_CREATE_APC_DATA_STREAM = -2147220177,
        APC_E_CANT_CREATE_PROJITEM_DATA_STREAM = -2147220176,
        APC_E_CANT_CREATE_VBA_STREAM = -2147220175,
        APC_E_COULDNOTACCESSSTREAM = -2147220174,
        APC_E_DISKERROR = -2147220173,
        APC_E_INVALIDSEEKPOS = -2147220172,
        APC_E_REVERTED = -2147220171,
        APC_E_UNKNOWNPROPERTYNAME = -2147220170,
        APC_E_HOSTCONTROLALREADYSET = -2147220169,
        APC_E_EXTENDERALREADYSET = -2147220168,
        APC_E_NOTATTACHED = -2147220167,
        APC_E_INVALIDFILEFILTER = -2147220166,
        APC_E_SHAREVIOLATION = -2147220165,
        APC_E_NOTCURRENT = -2147220164,
        APC_E_UNDEFINEDPROC = -2147220163,
        APC_E_INVALIDPROCNAME = -2147220162,
        APC_E_CANTEXITDESIGNMODE = -2147220161,
        APC_E_HOSTPROJITEM_NOEVENT = -2147220160,
        APC_E_CONTROL_NOEVENT = -2147220159,
        APC_E_EXTENDER_NOEVENT = -2147220158,
        APC_E_PROJ_STG_ALREADYINITIALIZED = -2147220157,
        APC_E_MODNAMECONFLICT = -2147220156,
        APC_E_INVALID_IDENT_STRING = -2147220155,
        APC_E_HOSTCONTROLNOTSET = -2147220154,
        APC_E_EXTENDERNOTSET = -2147220153,
        APC_E_CANT_CREATE_TEMP_DIR = -2147220152,
        APC_E_OBJECTNOTSET = -2147220151,
        APC_E_CORRUPTSTORAGE = -2147220150,
        APC_E_COULD_NOT_REMOVE_OBJ = -2147220149,
        APC_E_COULD_NOT_ADD_OBJ = -2147220148,
        APC_E_COULD_NOT_CREATE_CODEMODULE = -2147220147,
        APC_E_COULD_NOT_CREATE_CLASSMODULE = -2147220146,
        APC_E_CANT_CREATE_PROJITEM = -2147220145,
        APC_E_CANT_ACCESS_TYPELIB = -2147220144,
        APC_E_NO_VBA_PROJECT = -2147220143,
        APC_E_COMPILEERROR = -2147220142,
        APC_E_TOO_MANY_HOSTS = -2147220141,
        APC_E_PROJECT_ITEM_COUNT_MISMATCH = -2147220140,
        APC_E_PROJECT_ITEM_MISMATCH = -2147220139,
        APC_E_INVALID_PROJECT_ITEM = -2147220138,
        APC_E_CANT_READ_APC_DATA = -2147220137,
        APC_E_INCORRECT_VERSION = -2147220136,
        APC_E_INVALID_PICTURE = -2147220135,
        APC_E_EXCEEDED_HOST_COUNT = -2147220134,
        APC_E_BAD_VBA_INSTALLATION = -2147220133,
        APC_E_EXPIRED = -2147220132,
        APC_E_INCORRECT_VBA_VERSION = -2147220131,
        APC_E_CLASS_NOT_FOUND = -2147220130,
        APC_E_CANT_FIRE_EVENT = -2147220129,
        APC_E_PROJECT_ALREADY_EXISTS = -2147220128,
        APC_E_USER_INTERRUPT = -2147220127,
        APC_E_INVALID_APP_OBJ = -2147220126,
        APC_E_STORAGE_NOPERMISSION = -2147220125,
        APC_E_MINIBITMAP_CANT_BE_CHANGED = -2147220124,
        APC_E_CANTSAVE = -2147220123,
        APC_E_APP_OBJECT_REQUIRED = -2147220122,
        APC_E_NO_COMP_MANAGER = -2147220121,
        APC_E_NOT_A_FORM = -2147220120,
        APC_E_NO_UI = -2147220119,
        APC_E_STILL_LOADING_CONTROLS = -2147220118,
        APC_E_MACRO_NAME_CONFLICT = -2147220117,
        APC_E_BROKEN_REFERENCE = -2147220116,
        APC_E_FILENOTFOUND = -2147220115,
        APC_E_NO_VBA_PROJECTITEM = -2147220114,
        APC_E_CONTROLNOTREGISTERED = -2147220113,
        APC_E_BADLICENSEDCONTROL = -2147220112,
        APC_E_CANTREGISTERCONTROL = -2147220111,
        APC_E_CANTREADREGISTRY = -2147220110,
        APC_E_NOAGGREGATION = -2147220109,
        APC_E_INVALIDCLASSID = -2147220108,
        APC_E_EXTCLASSNOTREGISTERED = -2147220107,
        APC_E_STREAM_OR_STORAGE_ALREADYEXISTS = -2147220106,
        APC_E_NOTIMPLEMENTED = -2147220105,
        APC_E_PROJECT_IS_PROTECTED = -2147220104,
        APC_E_NOT_IN_DESIGN_MODE = -2147220103,
        APC_E_MACROS_ARE_DISABLED = -2147220102,
        APC_E_NO_CONTROL_TYPELIBRARY_GUID = -2147220101,
        APC_E_USERFORM_NOT_SUPPORTED = -2147220100,
        APC_E_DUPLICATE_DOCUMENT_OBJECT_SPECIFIED = -2147220099,
        APC_E_INVALID_PROPERTY_TYPE = -2147220098,
        APC_E_INVALIDVARIANT_OR_INVALIDSEEKPOS = -2147220097,
        APC_E_HOSTOBJECT_REQUIRED = -2147220096,
        APC_E_INVALID_HOSTOBJECT = -2147220095,
        APC_E_HOST_ALREADYINITIALIZED = -2147220094,
        APC_E_EVENTSINK_ALREADYINITIALIZED = -2147220093,
        APC_E_EVENTSINK_INVALID = -2147220092,
        APC_E_EVENTSINK_INVALIDCOOKIE = -2147220091,
        APC_E_VBAMACROENABLE_DONTOPEN = -2147220090,
        APC_E_CONTROL_LIBRARY_ALREADY_MADE = -2147220089,
        APC_E_FAILED_VBASIGNPROJECT = -2147220088,
        APC_E_INVALID_USERPASSWORD = -2147220087,
        APC_E_ONLYDOCCLASSES = -2147220086,
        APC_E_HOSTADDINS_ALREADYINITIALIZED = -2147220085,
        APC_E_HOSTADDINSINIT_NOREGISTRYPATH = -2147220084,
        APC_E_HOSTADDINSINIT_NOLICENSEKEY = -2147220083,
        APC_E_HOSTADDINSINIT_NOHOSTOBJECT = -2147220082,
        APC_E_HOSTADDINSINIT_NOAPCOBJECT = -2147220081,
        APC_E_HOSTADDINSPUT_INVALID_REGISTRYPATH = -2147220080,
        APC_E_BACKCOLOR_CANT_BE_CHANGED = -2147220079,
        APC_E_CONTROL_MARKED_FOR_DELETE = -2147220078,
        APC_E_HOSTADDINSINIT_FAILED = -2147220077,
        APC_E_SHOWADDINSDIALOG_FAILED = -2147220076,
        APC_E_NOTRECORDING = -2147220075,
        APC_E_ROUNDTRIP_STREAM_NOT_FOUND = -2147220074,
        APC_E_ROUNDTRIP_STORAGE_NOT_FOUND = -2147220073,
        APC_E_ROUNDTRIP_STORAGE_NOT_INITIALIZED = -2147220072,
        APC_E_INVALID_LICENSE_KEY = -2147220071,
        APC_E_CANT_RUN_IN_BREAK_MODE = -2147220070,
        APC_E_DIGITAL_SIGNING_DISABLED = -2147220069,
        APC_E_ACTIONCANCELLED = -2147220068,
        APC_E_COLLECTION_ADD_DUPLICATEKEY = -2147220067,
        APC_E_COLLECTION_ITEMS_NOT_IDISPATCH = -2147220066,
        /// <summary>
        /// This is the only positive value, a success HRESULT. 1074005407 is 0x4004059F, carrying
        /// code 0x59F with the severity bit clear, so it sits between 0x8004059E above and
        /// LAST_ERROR below. A check for a negative value treats it as success, not failure.
        /// </summary>
        APC_S_SIGNFAILED = 1074005407,
        APC_E_LAST_ERROR = -2147220064,
    }

    /// <summary>
    /// ComImport with ClassInterfaceType.None: creating this class asks COM for the object
    /// registered under the Guid, and no managed class interface is generated. Members are reached
    /// through the implemented interfaces.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("8F0D99E3-14DB-48B0-8674-12996627496E")]
    public class CategoriesClass : IApcCategories, Categories, IEnumerable
    {
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM, and TypeLibFunc(1) is TypeLibFuncFlags.FRestricted. The
        /// custom marshaler wraps the COM enumerator as an IEnumerator, which lets foreach walk the
        /// collection.
        /// </summary>
        [TypeLibFunc(1)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler,
          MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// Passes PropertyName and, when given, CategoryName as BSTRs together with the category
        /// value, and returns the resulting entry as a Category interface pointer. CategoryName is
        /// marked optional at the COM level.
        /// </summary>
        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Category Add([In] [MarshalAs(UnmanagedType.BStr)] string PropertyName, [In] AxPropertyCategory Category, [In, Optional] [MarshalAs(UnmanagedType.BStr)] string CategoryName);
    }

    /// <summary>
    /// DefaultMember("Name") makes Name, reached through the implemented interfaces, the member
    /// late-bound callers get when they name none.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Name")]
    [Guid("8F0D99E5-14DB-48B0-8674-12996627496E")]
    public class CategoryClass : IApcCategory, Category
    {
        [DispId(1610743816)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
    }

    /// <summary>
    /// Each delegate here is hidden from COM and takes the same parameters as the
    /// ApcProjectItemEvents method of the matching name, so one handler type lines up with one
    /// event method.
    /// </summary>
    [ComVisible(false)]
    public delegate void ApcProjectItemEvents_ViewEventHandler();
    [ComVisible(false)]
    public delegate void ApcProjectItemEvents_ActivateEventHandler();
    /// <summary>
    /// Because Instance is [In, Out] ref, an object the handler assigns to it is marshaled back as
    /// IDispatch to the event source.
    /// </summary>
    [ComVisible(false)]
    public delegate void ApcProjectItemEvents_CreateInstanceEventHandler([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object Instance);
    [ComVisible(false)]
    public delegate void ApcProjectItemEvents_ReleaseInstancesEventHandler();
    [ComVisible(false)]
    public delegate void ApcProjectItemEvents_InstanceCreatedEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object Instance);

    /// <summary>
    /// Dispatch-only sink: TypeLibType 4112 is 0x1010, FDispatchable with FHidden. COM invokes each
    /// method by DispId, so renaming or reordering methods is harmless, but changing a DispId stops
    /// that event from reaching its method.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(4112)]
    [Guid("8F0D99D6-14DB-48B0-8674-12996627496E")]
    [ComImport]
    public interface ApcProjectItemEvents
    {
        /// <summary>
        /// The DispIds in this interface are 2, 3, 5, 6 and 7, and a sink must answer exactly these
        /// numbers. PreserveSig keeps each void signature as written, with no HRESULT-to-exception
        /// translation.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void View();
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Activate();
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CreateInstance([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object Instance);
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ReleaseInstances();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        void InstanceCreated([In, MarshalAs(UnmanagedType.IDispatch)] object Instance);
    }

    /// <summary>
    /// Delegates for ApcProjectEvents, one per method with identical parameters, including the ref
    /// HostProjectItem of OpenProjectItem.
    /// </summary>
    [ComVisible(false)]
    public delegate void ApcProjectEvents_ResetEventHandler();
    [ComVisible(false)]
    public delegate void ApcProjectEvents_SaveEventHandler();
    [ComVisible(false)]
    public delegate void ApcProjectEvents_ProjectItemCreatedEventHandler([In, MarshalAs(UnmanagedType.Interface)] ProjectItem ProjectItem);
    [ComVisible(false)]
    public delegate void ApcProjectEvents_ProjectItemDeleteEventHandler([In, MarshalAs(UnmanagedType.Interface)] ProjectItem ProjectItem);
    /// <summary>
    /// NewMode uses AxProjectMode, so 0 reports a switch to design mode and 1 a switch to run mode.
    /// </summary>
    [ComVisible(false)]
    public delegate void ApcProjectEvents_ModeChangeEventHandler([In] AxProjectMode NewMode);
    [ComVisible(false)]
    public delegate void ApcProjectEvents_NameChangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] ProjectItem ProjectItem, [In, MarshalAs(UnmanagedType.BStr)] string OldName);
    [ComVisible(false)]
    public delegate void ApcProjectEvents_ProcedureAddEventHandler([In, MarshalAs(UnmanagedType.Interface)] Procedure Procedure);
    [ComVisible(false)]
    public delegate void ApcProjectEvents_ProcedureDeleteEventHandler([In, MarshalAs(UnmanagedType.Interface)] ProjectItem ProjectItem, [In, MarshalAs(UnmanagedType.BStr)] string ProcedureName, [In] AxProcedureType ProcedureType);
    [ComVisible(false)]
    public delegate void ApcProjectEvents_ModuleChangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] ProjectItem ProjectItem);
    [ComVisible(false)]
    public delegate void ApcProjectEvents_OpenProjectItemEventHandler([In, MarshalAs(UnmanagedType.BStr)] string Name, [In] int ID, [In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object HostProjectItem);
    [ComVisible(false)]
    public delegate void ApcProjectEvents_ModuleDirtyChangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] ProjectItem ProjectItem, bool Dirty);

    /// <summary>
    /// Declaration order does not follow DispId order: ProjectItemCreated is 10 but sits third, and
    /// ModuleChange is 5 but follows ProcedureDelete at 8. Match events by DispId, never by
    /// position.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(4112)]
    [Guid("8F0D99D0-14DB-48B0-8674-12996627496E")]
    [ComImport]
    public interface ApcProjectEvents
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Reset();
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Save();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        void ProjectItemCreated([In, MarshalAs(UnmanagedType.Interface)] ProjectItem ProjectItem);
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ProjectItemDelete([In, MarshalAs(UnmanagedType.Interface)] ProjectItem ProjectItem);
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ModeChange([In] AxProjectMode NewMode);
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NameChange([In, MarshalAs(UnmanagedType.Interface)] ProjectItem ProjectItem, [In, MarshalAs(UnmanagedType.BStr)] string OldName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        void ProcedureAdd([In, MarshalAs(UnmanagedType.Interface)] Procedure Procedure);
        /// <summary>
        /// The deleted procedure arrives as its owning item, its name and its AxProcedureType,
        /// rather than as a Procedure object the way ProcedureAdd receives it.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ProcedureDelete([In, MarshalAs(UnmanagedType.Interface)] ProjectItem ProjectItem, [In, MarshalAs(UnmanagedType.BStr)] string ProcedureName, [In] AxProcedureType ProcedureType);
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ModuleChange([In, MarshalAs(UnmanagedType.Interface)] ProjectItem ProjectItem);
        /// <summary>
        /// Name and ID are input only. Whatever the sink stores in HostProjectItem is marshaled
        /// back as IDispatch because that parameter is [In, Out] ref.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OpenProjectItem([In, MarshalAs(UnmanagedType.BStr)] string Name, [In] int ID, [In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object HostProjectItem);
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ModuleDirtyChange([In, MarshalAs(UnmanagedType.Interface)] ProjectItem ProjectItem, bool Dirty);
    }
}
