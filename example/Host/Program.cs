using System;
using System.Runtime.InteropServices;
using MSAPC;
using StandIn;

// A host program: it installs the stand-in engine, then runs each job as a host would.
Engine.Install();

Console.WriteLine("J1 host add-ins");
var addIns = new HostAddInsClass();
Try(() => addIns.LoadHostAddIns());
addIns.let_HostObject(new HostApplication());
addIns.LoadHostAddIns();
addIns.NotifyStartupComplete();
addIns.ShowAddInsDialog();
addIns.NotifyBeginShutdown();

Console.WriteLine("J2 collection");
var collection = new CollectionClass();
collection.Add("first");
collection.Add("second", "two");
collection.Add("third", "three");
Console.WriteLine($"  count {collection.Count()}, item 1 {collection.Item(1)}, item \"two\" {collection.Item("two")}");
Try(() => collection.Add("again", "two"));
collection.Remove("two");
collection.Remove(1);
Console.WriteLine($"  after removing \"two\" and 1: count {collection.Count()}, item 1 {collection.Item(1)}");
Try(() => collection.Item(5));

Console.WriteLine("Call log:");
Engine.Calls.ForEach(call => Console.WriteLine("  " + call));

static void Try(Action call)
{
    try { call(); Console.WriteLine("  no error"); }
    catch (COMException e) { Console.WriteLine($"  error {(AxError)e.ErrorCode}"); }
}

[ComVisible(true)]
public class HostApplication
{
    public override string ToString() => "HostApplication";
}
