using System;
using System.Windows.Forms;

namespace BannerSorter
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Form1's constructor may end the process before this message loop starts.
            Application.Run(new Form1());
        }
    }
}
