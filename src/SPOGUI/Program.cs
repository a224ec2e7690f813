/*
 * Starts the MainFormSPO window on a single-threaded apartment. An exception on the UI thread
 * shows its message in a box, and the application carries on.
 */
using System;
using System.Windows.Forms;

namespace SPOGUI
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
            Application.ThreadException += (sender, e) => MessageBox.Show(e.Exception.Message);
            Application.Run(new MainFormSPO());
        }
    }
}
