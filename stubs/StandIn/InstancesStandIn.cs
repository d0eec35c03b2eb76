using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using MSAPC;

namespace StandIn;

/// <summary>
/// Stand-in for the engine's instances, not part of the library.
/// </summary>
[ComVisible(true)]
[ClassInterface(ClassInterfaceType.None)]
public class InstancesStandIn : Instances
{
    readonly List<InstanceStandIn> instances = new();
    InstanceStandIn defaultInstance;

    public IEnumerator GetEnumerator() => instances.GetEnumerator();

    public void ResetDefaultInstance() => defaultInstance = null;

    public object Add(bool DefaultInstance, object Reserved)
    {
        if (DefaultInstance && defaultInstance != null) return defaultInstance;
        var instance = new InstanceStandIn();
        instances.Add(instance);
        if (DefaultInstance) defaultInstance = instance;
        return instance;
    }
}

/// <summary>
/// An instance object of the stand-in engine (a nested class would not cross as IDispatch under
/// Mono).
/// </summary>
[ComVisible(true)]
public class InstanceStandIn
{
}
