/*
 * Starts the Windows Forms application with visual styles and runs Form1 until that window closes.
 */
using System;
using System.Windows.Forms;

namespace TelegramMapper
{
    static class Program
    {
        // main entry point of the application
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
