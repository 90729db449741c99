/*
 * Starts the message loop on an STA thread with MainForm.Instance as the main window.
 */
using System;
using System.Windows.Forms;

namespace Chutil
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(MainForm.Instance);
        }
    }
}
