/*
 * Runs projects, project items, procedures and scopes as a host would, checking saved text, the
 * events advised sinks hear, password protection and the engine's call log.
 */
using System.IO;
using StandIn;
using Xunit;

namespace MSAPC.Tests;

public class ProjectTests
{
    public ProjectTests() => Engine.Install();

    [Fact]
    public void ProjectSavesTheLinesItRanIntoAStorage()
    {
        var project = new ProjectClass();
        project.ExecuteLine("x = 1");
        project.ExecuteLine("Debug.Print x");
        // ParseLine gives false for a blank line and, as the saved text shows, does not add its
        // line to the project.
        Assert.True(project.ParseLine("x = 2"));
        Assert.False(project.ParseLine(" "));
        var storage = Engine.Global.CreateStorageInMemory();
        project.SaveCopyAs(storage);
        // Only executed lines are saved, joined by "\n", into a stream named Project in the given
        // storage.
        Assert.Equal("x = 1\nDebug.Print x", storage.OpenStream("Project").Get());
        // After SaveAs, the plain Save below rewrites the same Project stream with the third line
        // added.
        project.SaveAs(storage);
        project.ExecuteLine("y = x");
        project.Save();
        Assert.Equal("x = 1\nDebug.Print x\ny = x", storage.OpenStream("Project").Get());
        // A null storage is refused.
        Assert.Equal(AxError.APC_E_INVALIDARG, EngineTests.ErrorOf(() => project.SaveAs(null)));
    }

    [Fact]
    public void ProjectEventsReachTheAdvisedSinksUntilUnadvised()
    {
        var project = new ProjectClass();
        var sink = new HostSink();
        var cookie = project.AdviseProjectEvents(sink);
        project.ExecuteLine("x = 1");
        project.Save();
        project.UnadviseProjectEvents(cookie);
        project.Save();
        // ExecuteLine switches to run mode and back to design before Save is heard; the Save made
        // after unadvising is not heard.
        Assert.Equal(new[] { "ModeChange(axModeRun)", "ModeChange(axModeDesign)", "Save" }, sink.Heard);
        Assert.Equal(AxError.APC_E_EVENTSINK_INVALIDCOOKIE, EngineTests.ErrorOf(() => project.UnadviseProjectEvents(cookie)));
    }

    [Fact]
    public void ProjectProtectionIsLiftedOnlyWithItsPassword()
    {
        var project = new ProjectClass();
        project.ChangeUserProtection(true, "secret");
        // A wrong password fails whether the call would lift or keep the protection.
        Assert.Equal(AxError.APC_E_INVALID_USERPASSWORD, EngineTests.ErrorOf(() => project.ChangeUserProtection(false, "guess")));
        Assert.Equal(AxError.APC_E_INVALID_USERPASSWORD, EngineTests.ErrorOf(() => project.ChangeUserProtection(true, "guess")));
        project.ChangeUserProtection(false, "secret");
        // With protection lifted, turning it off again succeeds even with a wrong password.
        project.ChangeUserProtection(false, "guess");
    }

    [Fact]
    public void ProjectItemAppendsAFileAndActivatesItsSinks()
    {
        var item = new ProjectItemClass();
        // GetTempFileName makes an empty file, so the first append finds it.
        var file = Path.GetTempFileName();
        Engine.Calls.Clear();
        item.AppendTextFromFile(file);
        File.Delete(file);
        Assert.Equal(AxError.APC_E_FILENOTFOUND, EngineTests.ErrorOf(() => item.AppendTextFromFile(file)));
        var sink = new HostSink();
        item.AdviseProjectItemEvents(sink);
        item.Activate();
        Assert.Equal(new[] { "Activate" }, sink.Heard);
        // The failed append is not logged; only the successful one and the activation are.
        Assert.Equal(new[] { $"ProjectItem.AppendTextFromFile({file})", "ProjectItem.Activate()" }, Engine.Calls);
    }

    [Fact]
    public void ProcedureViewsAndDeletesItsCode()
    {
        var procedure = new ProcedureClass();
        Engine.Calls.Clear();
        procedure.ViewCode();
        procedure.Delete();
        Assert.Equal(new[] { "Procedure.ViewCode()", "Procedure.Delete()" }, Engine.Calls);
    }

    [Fact]
    public void ScopesOfAProjectCallMacrosByName()
    {
        var scopes = new ProjectClass().CreateScopes();
        object[] projectItems = { "Module1" };
        var scope = (ScopeStandIn)scopes.Add("Workbook", ref projectItems);
        // The scope keeps its name and the project items array it was given.
        Assert.Equal(("Workbook", projectItems), (scope.Name, scope.ProjectItems));
        Engine.Calls.Clear();
        scopes.CallMacro("Module1.Main");
        Assert.Equal(new[] { "Scopes.CallMacro(Module1.Main)" }, Engine.Calls);
        // A name of only white space is refused with APC_E_INVALIDPROCNAME.
        Assert.Equal(AxError.APC_E_INVALIDPROCNAME, EngineTests.ErrorOf(() => scopes.CallMacro(" ")));
    }
}
