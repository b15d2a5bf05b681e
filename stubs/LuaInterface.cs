// Stand-in for LuaInterface, which no registry serves: it hands on to NLua.
global using LuaTable = NLua.LuaTable;

namespace LuaInterface
{
    public class Lua : NLua.Lua { }
}
