/*
 * Relaunches the program beside this executable with the same arguments, re-quoted, and returns
 * without waiting for it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;

namespace DesktopRun
{
    public class MainClass
    {
        [STAThread]
        static int Main(string[] args)
        {
            try
            {
                var exeDir = Path.GetDirectoryName(new Uri(typeof(MainClass).Assembly.CodeBase).LocalPath);
                var exePath = Path.Combine(exeDir, "Alnotor.MobileSMARTS.DesktopMain.exe");

                // Each argument is wrapped in quotes so the child parses it back unchanged:
                // backslashes before a quote or the end are doubled and quotes are escaped, so a\
                // becomes "a\\".
                Process.Start(new ProcessStartInfo(exePath)
                {
                    Arguments = string.Join(" ", Array.ConvertAll(args, a => "\"" + Regex.Replace(a, @"(\\*)(?=""|\z)", "$1$1").Replace("\"", "\\\"") + "\""))
                });
            }
            catch
            {
                // Any failure to locate or start the program gives exit code 500.
                return 500;
            }

            return 0;

        }
    }
}
