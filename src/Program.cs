using System;
using System.Windows.Forms;

namespace FL593
{
    /// <summary>
    /// Starts the program: opens the attached FL593 and shows its device window.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            DeviceWnd wnd = new DeviceWnd();
            if (!wnd.Dev.Open())
            {
                MessageBox.Show("No FL593 could be opened.  Please make sure the unit is attached to the computer and powered on.",
                    "FL593", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            Application.Run(wnd);
        }
    }
}
