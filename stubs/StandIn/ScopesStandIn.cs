using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using MSAPC;

namespace StandIn;

/// <summary>
/// Stand-in for the engine's scopes, not part of the library.
/// </summary>
[ComVisible(true)]
[ClassInterface(ClassInterfaceType.None)]
public class ScopesStandIn : Scopes
{
    readonly List<ScopeStandIn> scopes = new();

    public Scope Add(string ScopeName, ref object[] ProjectItems)
    {
        var scope = new ScopeStandIn(ScopeName, ProjectItems);
        scopes.Add(scope);
        return scope;
    }

    public void CallMacro(string MacroName)
    {
        if (string.IsNullOrWhiteSpace(MacroName)) throw Engine.Error(AxError.APC_E_INVALIDPROCNAME);
        Engine.Log($"Scopes.CallMacro({MacroName})");
    }

    public IEnumerator GetEnumerator() => scopes.GetEnumerator();
}

/// <summary>
/// Stand-in for the engine's scope, not part of the library: a name and its project items.
/// </summary>
[ComVisible(true)]
[ClassInterface(ClassInterfaceType.None)]
public class ScopeStandIn : Scope
{
    internal ScopeStandIn(string name, object[] projectItems)
    {
        Name = name;
        ProjectItems = projectItems;
    }

    public string Name { get; }

    public object[] ProjectItems { get; }
}
