/*
 * Declares helper types nested in this form: a path wrapper with a CheckRootAvaible flag, a
 * parameterless void delegate and a three-value TSD_Type enum.
 */
using System.Windows.Forms;

namespace Alnotor.PocketSetup
{
    public partial class MainFormAdb : Form
    {
        private class PathElement
        {
            public PathElement(string path)
            {
                Path = path;
            }

            public string Path { get; set; }

            public bool CheckRootAvaible { get; set; }

            /// <summary>
            /// Returns only the path, so WinForms list controls that display items through ToString
            /// show the bare path text.
            /// </summary>
            public override string ToString()
            {
                return Path;
            }

            public override int GetHashCode()
            {
                return base.GetHashCode();
            }
        }

        private delegate void RemoteDeviceHandler();

        private enum TSD_Type
        {
            None,
            Win,
            Android
        }
    }
}
