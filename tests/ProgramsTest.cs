/*
 * Builds a folder holding two empty .dll files, one of them in a subfolder, plus a .txt file. It
 * then runs the given executable with stdout redirected and checks that the program exits with 0
 * and prints exactly the two .dll paths.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

public class ProgramsTest
{
    // Run from the test's build folder, which holds AppDemo.dll, as a user runs appDomain.exe.
    [Theory]
    [InlineData("file.exe", "Jordan")]
    [InlineData("appDomain.exe", "jdoe")]
    public void PrintsEveryDllUnderItsFolder(string exe, string user)
    {
        string here = AppContext.BaseDirectory;
        string folder = @"C:\Users\" + user + @"\Documents\Visual Studio 2015";
        Directory.CreateDirectory(Path.Combine(here, folder, "sub"));
        string[] dlls = { Path.Combine(folder, "a.dll"), Path.Combine(folder, "sub", "b.dll") };
        // c.txt is not in dlls, so any line printed for it fails the final comparison.
        foreach (string f in new[] { dlls[0], dlls[1], Path.Combine(folder, "c.txt") })
            File.WriteAllText(Path.Combine(here, f), "");

        var start = new ProcessStartInfo(Path.Combine(here, exe)) { WorkingDirectory = here, UseShellExecute = false, RedirectStandardOutput = true };
        using (Process p = Process.Start(start))
        {
            string[] printed = p.StandardOutput.ReadToEnd().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            // Reading to the end before waiting keeps a full output pipe from stalling the child.
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);
            // Sorting drops print order, and "a.dll" sorts before "sub\b.dll" just as dlls lists
            // them.
            Array.Sort(printed);
            Assert.Equal(dlls, printed);
        }
    }
}
