/*
 * Starts the Windows Forms application: it enables visual styles, turns off GDI+ compatible text
 * rendering by default, then runs Form1 as the main window.
 */
using System;
using System.Windows.Forms;

namespace DRADALIX
{
    static class Program
    {
        /// <summary>
        /// Główny punkt wejścia dla aplikacji.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }

}
