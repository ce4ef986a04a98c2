/*
 * Runs the built programs as separate mono processes and checks their console output and exit
 * codes. Exe derives each program's executable path from the folder the tests run from. Run types
 * the given input, closes standard input, reads all output and waits up to 20 seconds, killing the
 * process and failing the test on timeout. Xdotool drives the X display for the button test, which
 * polls for a window named Quitter, clicks it and expects the process to end with code 0.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

static class Programs
{
    // tests/bin/<Configuration>: the programs are built in the same configuration.
    static readonly string Bin = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, ".."));

    /// <summary>
    /// From tests/bin/Debug, three ".." reach the folder above tests, so "001_part" maps to
    /// 001_part/bin/Debug/net48/001_part.exe there.
    /// </summary>
    public static string Exe(string part) =>
        Path.Combine(Bin, "..", "..", "..", part, "bin", Path.GetFileName(Bin), "net48", part + ".exe");

    // Starts the program under mono, types the input, ends standard input and waits for the end.
    public static (string Output, int ExitCode) Run(string part, string input)
    {
        var start = new ProcessStartInfo("mono", Exe(part))
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
        };
        using var process = Process.Start(start)!;
        process.StandardInput.Write(input);
        // Once input runs out, ReadLine returns null and ReadNumber exits with code 0, so a
        // program asking for more never blocks.
        process.StandardInput.Close();
        // Reading starts before the wait so a full output pipe cannot stall the child while the
        // test waits for it to exit.
        var output = process.StandardOutput.ReadToEndAsync();
        if (!process.WaitForExit(20000))
        {
            process.Kill();
            Assert.Fail("the program did not end");
        }
        return (output.Result, process.ExitCode);
    }

    // Runs xdotool (the tests run under a display, as xvfb-run -a gives) and returns its first line.
    public static string Xdotool(string arguments)
    {
        var start = new ProcessStartInfo("xdotool", arguments) { RedirectStandardOutput = true };
        using var process = Process.Start(start)!;
        string output = process.StandardOutput.ReadToEnd();
        process.WaitForExit();
        // An empty result means no match, which the polling loop in the button test relies on.
        return output.Split('\n')[0].Trim();
    }
}

public class Program001Tests
{
    [Fact]
    public void ComputesA3x3DeterminantWithOneSignPerPermutation()
    {
        var (output, exitCode) = Programs.Run("001_part", "3\n1.5\n2\n0\n0\n1\n4\n5\n6\n0\n0\n");

        Assert.Contains("\n-++--+\n", output);
        Assert.Contains(" Nombre de permutations: 6\n", output);
        Assert.Contains("v1;v2;v3;)= 4\n", output);
        Assert.Contains(" Est-ce que vous voulez recommencer ? 1=oui , 0=non ", output);
        Assert.Equal(0, exitCode);
    }

    [Fact]
    public void ARestartComputesTheSecondDeterminantAlone()
    {
        var (output, _) = Programs.Run("001_part", "2\n1\n2\n3\n4\n1\n2\n2\n0\n0\n3\n0\n");

        Assert.Contains("v1;v2;)= -2\n", output);
        Assert.Contains("v1;v2;)= 6\n", output);
    }

    [Fact]
    public void ADimensionOfZeroOrEmptyGoesBackToTheStart()
    {
        var (output, exitCode) = Programs.Run("001_part", "0\n\n");

        // Both "0" and the empty line read as 0 and prompt again; the third prompt meets ended
        // input, so its ReadNumber exits.
        Assert.Equal(3, output.Split(" Renseignez la dimension").Length - 1);
        Assert.DoesNotContain("Nombre de permutations", output);
        Assert.Equal(0, exitCode);
    }
}

public class Program002Tests
{
    [Fact]
    public void ExpandsTheCrossDotAndMixedProductsIn3D()
    {
        var (output, exitCode) = Programs.Run("002_part", "3\n0\n");

        Assert.Contains("PRODUIT VECTORIEL EN 3D :", output);
        Assert.Contains("(v2v1)|2= + (v2|1.v1|2-v2|2.v1|1).(e1e2)|2 + (v2|1.v1|3-v2|3.v1|1).(e1e3)|2 + (v2|2.v1|3-v2|3.v1|2).(e2e3)|2\n", output);
        Assert.Contains("v2.v1= + v2|1.v1|1. cos(e1,e1) + v2|2.v1|2. cos(e2,e2) + v2|3.v1|3. cos(e3,e3) + (v2|1.v1|3 + v2|3.v1|1) cos(e3,e1) + (v2|2.v1|3 + v2|3.v1|2) cos(e3,e2) + (v2|1.v1|2 + v2|2.v1|1) cos(e2,e1)\n", output);
        Assert.Contains("v3.(v2^v1)= + v3|1.(v2v1)|1. cos(e1,e1) + v3|2.(v2v1)|2. cos(e2,e2) + v3|3.(v2v1)|3. cos(e3,e3) + (v3|1.(v2v1)|3 + v3|3.(v2v1)|1). cos(e3,e1) + (v3|2.(v2v1)|3 + v3|3.(v2v1)|2). cos(e3,e2) + (v3|1.(v2v1)|2 + v3|2.(v2v1)|1). cos(e2,e1)\n", output);
        Assert.Equal(0, exitCode);
    }
}

public class Program003Tests
{
    [Fact]
    public void ClickingTheExitButtonHidesTheWindowAndEndsTheProgram()
    {
        using var process = Process.Start("mono", Programs.Exe("003_part"));
        string button = "";
        // At most 100 tries of 200 ms each, about 20 seconds.
        for (int tries = 0; button == "" && tries < 100; tries++)
        {
            Thread.Sleep(200);
            button = Programs.Xdotool("search --name Quitter");
        }
        Assert.NotEqual("", button);
        // The window appearing must not mean the program has already ended.
        Assert.False(process.HasExited);

        // Clicks 5 pixels in from the corner of the first matching window.
        Programs.Xdotool($"mousemove --window {button} 5 5 click 1");

        Assert.True(process.WaitForExit(20000));
        Assert.Equal(0, process.ExitCode);
    }
}
