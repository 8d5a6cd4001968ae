/*
 * Starts the program with the main window.
 */
using System;
using System.Windows.Forms;

namespace IIS2CSV
{
    internal static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}
