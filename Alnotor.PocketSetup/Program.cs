/*
 * Starts the Windows Forms application with a MainFormAdb window as its main form.
 */
using System;
using System.Windows.Forms;

namespace Alnotor.PocketSetup
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // Run blocks until this form closes, and then the process ends.
            Application.Run(new MainFormAdb());
        }
    }
}
