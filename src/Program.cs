using System;
using System.Windows.Forms;

namespace TotalCopier
{
    static class Program
    {
        /// <summary>
        /// The main entry point: the main window starts every job.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainWindow());
        }
    }
}
