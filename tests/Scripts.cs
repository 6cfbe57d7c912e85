using System.Collections;
using RSIronPython;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs a test script as the program runs its scripts; a failed Python assert raises.
/// </summary>
static class Scripts
{
    public static void Run(string script)
    {
        Assert.Equal(0, Engine.RunPythonSource("import clr\n" + script, new ArrayList { "program" }));
    }
}
