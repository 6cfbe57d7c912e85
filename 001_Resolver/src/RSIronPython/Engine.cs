using System;
using System.Collections;
using System.Reflection;
using IronPython.Hosting;
using IronPython.Runtime;
using IronPython.Runtime.Exceptions;
using Microsoft.Scripting.Hosting;

namespace RSIronPython
{
    /// <summary>
    /// Runs the program's Python source in a new IronPython engine.
    /// </summary>
    public class Engine
    {
        /// <summary>
        /// The program's cached new types, handed to the runtime so that script classes get them.
        /// </summary>
        private static readonly string[] NewTypeAssemblies = { "003_IronPythonNewTypes", "004_NewTypes", "005_IronPythonNewTypes", "006_NewTypes", "007_IronPythonNewTypes" };

        /// <summary>
        /// The list becomes sys.argv. Returns the SystemExit code, or 0 when the script ends; any
        /// other exception goes to the caller.
        /// </summary>
        public static int RunPythonSource(string source, ArrayList args)
        {
            ScriptEngine engine = Python.CreateEngine();
            foreach (string name in NewTypeAssemblies)
            {
                engine.Runtime.LoadAssembly(Assembly.Load(name));
            }
            engine.GetSysModule().SetVariable("argv", new PythonList(DefaultContext.Default, args));
            try
            {
                engine.Execute(source, engine.CreateScope());
                return 0;
            }
            catch (SystemExitException e)
            {
                object otherCode;
                return e.GetExitCode(out otherCode);
            }
        }
    }
}
