using System;
using System.Windows.Forms;

namespace Quadatec.Almoazen.Client
{
    /// <summary>
    /// The entry point: runs the main window; the argument "hide" starts it in the tray.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // The azan sounds are found by paths relative to the program's folder, which is not the
            // working directory when it is started elsewhere, e.g. at login.
            Environment.CurrentDirectory = Application.StartupPath;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new HomePage());
        }
    }
}
