using System;
using System.Windows.Forms;
using talleNia.Windows;

namespace talleNia
{
    static class Program
    {
        /// <summary>
        /// The loading window shows while the main window builds its screens; the main window
        /// closes it when it is ready, and logs the user in as it loads.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            ApplicationLoadingWindow appLoad = new ApplicationLoadingWindow();
            appLoad.Show();
            appLoad.Refresh();
            Application.Run(new mainform(appLoad));
        }
    }
}
