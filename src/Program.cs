using System;
using System.Windows.Forms;

namespace OpenGLHouse
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Visual styles must be enabled before any form is created to take effect.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // This call blocks until the main form closes.
            Application.Run(new MainForm());
        }
    }
}
