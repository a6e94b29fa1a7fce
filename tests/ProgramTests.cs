/*
 * Runs the built programs from the test output folder: the desktop program must still be running
 * after three seconds, and the launcher, copied to a temporary folder, must return 500 alone and
 * pass its arguments intact to a script beside it.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Tests
{
    public class ProgramTests
    {
        private static readonly string OutputDir = AppDomain.CurrentDomain.BaseDirectory;

        [Fact]
        public void DesktopProgramKeepsItsWindowOpen()
        {
            var process = Process.Start(Path.Combine(OutputDir, "Alnotor.MobileSMARTS.DesktopMain.exe"));
            Assert.False(process.WaitForExit(3000));
            process.Kill();
        }

        [Fact]
        public void LauncherStartsTheProgramBesideItWithEachArgumentWholeOrGives500()
        {
            var dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(OutputDir, "DesktopRun.exe"), Path.Combine(dir, "DesktopRun.exe"));
            Assert.Equal(500, RunLauncher(dir));
            var program = Path.Combine(dir, "Alnotor.MobileSMARTS.DesktopMain.exe");
            // The script writes each argument followed by a slash to its own path plus ".txt", so
            // the argument boundaries stay visible.
            File.WriteAllText(program, "#!/bin/sh\nprintf %s/ \"$@\">$0.txt");
            Process.Start("chmod", "+x " + program).WaitForExit();
            // The space and the trailing backslash check that each argument arrives whole.
            Assert.Equal(0, RunLauncher(dir, @"my folder\", "x"));
            // Gives the started script time to write its file.
            System.Threading.Thread.Sleep(1000);
            Assert.Equal(@"my folder\/x/", File.ReadAllText(program + ".txt"));
        }

        private static int RunLauncher(string dir, params string[] args)
        {
            // ApplicationBase makes the launcher load from the temporary folder, and
            // ExecuteAssembly returns its exit code.
            var domain = AppDomain.CreateDomain("DesktopRun", null, new AppDomainSetup { ApplicationBase = dir });
            return domain.ExecuteAssembly(Path.Combine(dir, "DesktopRun.exe"), args);
        }
    }
}
