/*
 * Starts the WinForms app on an STA thread: calls Ftp.A first, then shows MainForm until it
 * closes.
 */
using System;
using System.Windows.Forms;

namespace Main
{
    internal static class Program
    {
        [STAThread]
        internal static void Main()
        {
            Ftp.A();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
