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
    }
}
