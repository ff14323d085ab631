using System;
using System.Windows.Forms;

namespace Vacabuler
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Visual styles and text rendering must be set before any form is created.
            // This must run before any control is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Blocks until MainForm closes.
            Application.Run(new MainForm());
        }
    }
}
