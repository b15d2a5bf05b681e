/*
 * Wraps one shared Lua interpreter so C# code can load script files and then read globals or call
 * script functions; a script must be loaded before its functions can be called.
 */
using System;
using LuaInterface;
using System.Windows.Forms;

namespace LuaScript
{
    public class LuaMain
    {
        /// <summary>
        /// Static, so every LuaMain instance sees the same globals and loaded scripts.
        /// </summary>
        public static Lua lua = new Lua();
        public object this[string fullPath] { 
            get {
                return lua[fullPath];
            }
            set {
                lua[fullPath]=value;
            }    
        }
        public LuaTable GetTable(string fullPath)
        {
            return lua.GetTable(fullPath);
        }
        public void chargeScript(string cheminScript)
        {
            try
            {
                lua.DoFile(cheminScript);
            }
            catch (Exception ex)
            {
                MessageBox.Show(cheminScript + " :" + ex.Message);
                // Rethrows after the message box so callers still learn the load failed.
                throw;
            }
        }
        public Object[] call(string function, Object[] args)
        {
            try
            {
                return lua.GetFunction(function).Call(args);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // Reached only after an error, so callers must check for null.
            return null;

        }
    }
}
