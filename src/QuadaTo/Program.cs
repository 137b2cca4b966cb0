using System;
using System.Windows.Forms;

namespace QuadaTo
{
    static class Program
    {
        /// <summary>
        /// Entry point: the splash runs on its own thread while the main window is built;
        /// frmMain_Load closes it.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            frmSplashScreen.ShowSplashScreen();
            Application.Run(new frmMain());
        }
    }
}
