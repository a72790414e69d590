/*
 * Starts the Windows Forms application with visual styles and GDI text rendering, then runs
 * frmBackApp as the main window until it is closed.
 */
using System;
using System.Windows.Forms;

namespace BackAPp
{
    static class Program
    {
        /// <summary>
        /// Hlavní vstupní bod aplikace.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmBackApp());
        }
    }
}
