/*
 * Declares the names the host code uses for engine objects. Each interface reuses the GUID of its
 * default interface and adds nothing to it. Those with CoClass can be created with new, and those
 * that also extend an event interface give C# events through the providers shown. Scopes, Storage,
 * Stream and Scope have no CoClass, so they can only be obtained from other calls, such as
 * CreateScopes or CreateStorage.
 */
using System.Runtime.InteropServices;

namespace MSAPC;

/// <summary>
/// Coclass interfaces: each carries the GUID of the default interface it extends, and CoClass lets
/// `new X()` create the class that src/ holds for it.
/// </summary>
[ComImport]
[Guid("8f0d9a00-14db-48b0-8674-12996627496e")]
[CoClass(typeof(CollectionClass))]
public interface Collection : IApcCollection
{
}

[ComImport]
[Guid("8f0d99da-14db-48b0-8674-12996627496e")]
[CoClass(typeof(ControlClass))]
public interface Control : IApcControl, ApcControlEvents_Event
{
}

[ComImport]
[Guid("8f0d99d8-14db-48b0-8674-12996627496e")]
[CoClass(typeof(ControlsClass))]
public interface Controls : IApcControls
{
}

[ComImport]
[Guid("8f0d99fe-14db-48b0-8674-12996627496e")]
[CoClass(typeof(HostAddInsClass))]
public interface HostAddIns : IApcHostAddIns
{
}

[ComImport]
[Guid("8f0d99e4-14db-48b0-8674-12996627496e")]
[CoClass(typeof(CategoryClass))]
public interface Category : IApcCategory
{
}

[ComImport]
[Guid("8f0d99e2-14db-48b0-8674-12996627496e")]
[CoClass(typeof(CategoriesClass))]
public interface Categories : IApcCategories
{
}

[ComImport]
[Guid("8f0d99c6-14db-48b0-8674-12996627496e")]
[CoClass(typeof(IdeClass))]
public interface Ide : IApcIde, ApcIdeEvents_Event
{
}

[ComImport]
[Guid("8f0d99fc-14db-48b0-8674-12996627496e")]
[CoClass(typeof(InstancesClass))]
public interface Instances : IApcInstances
{
}

[ComImport]
[Guid("8f0d99f0-14db-48b0-8674-12996627496e")]
[CoClass(typeof(MacrosDialogClass))]
public interface MacrosDialog : IApcMacrosDialog
{
}

[ComImport]
[Guid("8f0d99e8-14db-48b0-8674-12996627496e")]
[CoClass(typeof(MiniBitmapClass))]
public interface MiniBitmap : IApcMiniBitmap
{
}

[ComImport]
[Guid("8f0d99e6-14db-48b0-8674-12996627496e")]
[CoClass(typeof(MiniBitmapsClass))]
public interface MiniBitmaps : IApcMiniBitmaps
{
}

[ComImport]
[Guid("8f0d99e0-14db-48b0-8674-12996627496e")]
[CoClass(typeof(ProcedureClass))]
public interface Procedure : IApcProcedure
{
}

[ComImport]
[Guid("8f0d99de-14db-48b0-8674-12996627496e")]
[CoClass(typeof(ProceduresClass))]
public interface Procedures : IApcProcedures
{
}

/// <summary>
/// Project extends ApcProjectEvents_Event, so adding a C# handler goes through
/// ApcProjectEvents_EventProvider.
/// </summary>
[ComImport]
[Guid("8f0d99ce-14db-48b0-8674-12996627496e")]
[CoClass(typeof(ProjectClass))]
public interface Project : IApcProject, ApcProjectEvents_Event
{
}

[ComImport]
[Guid("8f0d99d4-14db-48b0-8674-12996627496e")]
[CoClass(typeof(ProjectItemClass))]
public interface ProjectItem : IApcProjectItem, ApcProjectItemEvents_Event
{
}

[ComImport]
[Guid("8f0d99ec-14db-48b0-8674-12996627496e")]
public interface Scopes : IApcScopes
{
}

[ComImport]
[Guid("8f0d99f2-14db-48b0-8674-12996627496e")]
public interface Storage : IApcStorage
{
}

[ComImport]
[Guid("8f0d99f4-14db-48b0-8674-12996627496e")]
public interface Stream : IApcStream
{
}

/// <summary>
/// Scope extends no interface, so it exposes no members of its own.
/// </summary>
[ComImport]
[Guid("8f0d99ee-14db-48b0-8674-12996627496e")]
public interface Scope
{
}
