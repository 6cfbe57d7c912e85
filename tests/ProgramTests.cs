/*
 * Covers starting and exiting the program: the entry point opening and closing its main window,
 * exit codes from scripts, the exit code and stack trace when startup fails, lookup of implicit
 * conversions, and the per-thread document id.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Helpers;
using RSIronPython;
using Xunit;

public class ProgramTests
{
    [Fact]
    public void StartOpensTheMainWindowAndClosingItExitsZero()
    {
        Form shown = null;
        EventHandler close = (s, e) =>
        {
            // Runs when the message loop goes idle after the window appears. It records the first
            // open form and closes it, which the test expects to let the entry point return.
            foreach (Form form in Application.OpenForms) { shown = form; form.Close(); break; }
        };
        Application.Idle += close;
        try
        {
            // The entry point is called with an empty argument array. Its return value is the exit
            // code, which must be 0 once the window is closed.
            object code = typeof(Engine).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            Assert.Equal(0, code);
            Assert.NotNull(shown);
        }
        finally
        {
            // The handler is removed even when an assert fails, so it cannot close forms opened by
            // later tests.
            Application.Idle -= close;
        }
    }

    [Fact]
    public void ScriptSeesArgvAndSystemExitGivesTheCode()
    {
        string script = "import sys\nassert sys.argv == ['program', 'a.rsl'], sys.argv\nraise SystemExit(3)\n";
        // The ArrayList becomes sys.argv. SystemExit(3) must come back as exit code 3, and a
        // script that ends normally gives 0.
        Assert.Equal(3, Engine.RunPythonSource(script, new ArrayList { "program", "a.rsl" }));
        Assert.Equal(0, Engine.RunPythonSource("x = 1", new ArrayList { "program" }));
    }

    [Fact]
    public void FailingStartupPrintsTheStackTraceAndExitsOne()
    {
        // The program without its Main assembly: the startup script's clr.AddReference('Main') fails.
        string from = Path.GetDirectoryName(typeof(Engine).Assembly.Location);
        // The program's directory is copied, without Main.dll, into a new temporary folder and
        // started as a separate process. The failed start must exit with 1 and write a trace
        // containing 'at '.
        string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Directory.CreateDirectory(dir);
        foreach (string file in Directory.GetFiles(from))
        {
            if (Path.GetFileName(file) != "Main.dll") File.Copy(file, Path.Combine(dir, Path.GetFileName(file)));
        }
        var info = new ProcessStartInfo("mono", "001_Resolver.exe") { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardOutput = true };
        using (Process process = Process.Start(info))
        {
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            Assert.Equal(1, process.ExitCode);
            Assert.Contains("at ", output);
        }
        Directory.Delete(dir, true);
    }

    [Fact]
    public void GetOpImplicitFindsTheConversionFromTheObjectsType()
    {
        // For the int 5 and the target decimal, the method found must take an int parameter. No
        // implicit operator converts a string to decimal, so that lookup gives null.
        var method = (System.Reflection.MethodInfo)ImplicitUtils.GetOpImplicit(5, typeof(decimal));
        Assert.Equal(typeof(int), method.GetParameters()[0].ParameterType);
        Assert.Null(ImplicitUtils.GetOpImplicit("5", typeof(decimal)));
    }

    [Fact]
    public void DocumentIdIsPerThread()
    {
        ThreadStatic.documentId = "doc";
        object seen = "unset";
        // The new thread reads its own copy of documentId, which is null, while the thread that
        // set it still sees 'doc'.
        var thread = new Thread(() => seen = ThreadStatic.documentId);
        thread.Start();
        thread.Join();
        Assert.Null(seen);
        Assert.Equal("doc", ThreadStatic.documentId);
    }
}
