/*
 * Loads the Lua script named by the first argument, then prints square(7) and config's size.
 */
using System;
using LuaScript;

class Program
{
    static void Main(string[] args)
    {
        var main = new LuaMain();
        main.chargeScript(args[0]);
        Console.WriteLine(main.call("square", new object[] { 7 })[0]);
        Console.WriteLine(main.GetTable("config")["size"]);
    }
}
