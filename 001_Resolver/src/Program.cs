/*
 * Starts the program by running an embedded IronPython script that loads several assemblies and
 * calls Startup().Run(None), with the command-line arguments passed through.
 */
using System;
using System.Collections;
using RSIronPython;

namespace Resolver
{
    class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            String script = @"
import clr
clr.AddReference('ImportOnRails')
clr.AddReference('Lib')
clr.AddReference('Library')
clr.AddReference('Main')
clr.AddReference('TopLevel')
clr.AddReference('Utils')

from Main.Startup import Startup
Startup().Run(None)
";
            try
            {
                ArrayList argList = new ArrayList(args );

                // Index 0 holds a program name, as in argv, so the real arguments start at index
                // 1.
                argList.Insert(0, "ResolverOne");

                return Engine.RunPythonSource(script, argList);
            }
            catch(Exception e)
            {
                Console.WriteLine(e.StackTrace);
                // Any exception gives exit code 1, and only its stack trace is printed.
                return 1;
            }        
        }
    }
}
