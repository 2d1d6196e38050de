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
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new HomePage());
        }
    }
}
