using System;
using System.Windows.Forms;

namespace obdaVo
{
    static class Program
    {
        /// <summary>
        /// Shows the splash, then the main window; the main window closes the splash once it is
        /// shown.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            XPressWin.Splash splash = new XPressWin.Splash();
            splash.Show();
            splash.Refresh();
            Application.Run(new XPressWin.XPressWinForm(splash));
        }
    }
}
