/*
 * Tests that a loaded script's functions can be called and its tables read, and that a value set
 * through one LuaMain's indexer can be read through another.
 */
using System.IO;
using LuaScript;
using Xunit;

public class LuaMainTests
{
    [Fact]
    public void ScriptIsLoadedThenCalledAndRead()
    {
        var path = Path.GetTempFileName();
        File.WriteAllText(path, "function add(a, b) return a + b end t = { n = add(1, 2) }");
        var main = new LuaMain();
        main.chargeScript(path);
        // The test expects the result to be a long, so it compares against 5L rather than 5.
        Assert.Equal(5L, main.call("add", new object[] { 2, 3 })[0]);
        Assert.Equal(3L, main.GetTable("t")["n"]);
    }

    [Fact]
    public void ValueIsSharedByInstances()
    {
        new LuaMain()["shared"] = "yes";
        Assert.Equal("yes", new LuaMain()["shared"]);
    }
}
