/*
 * Starts the application with visual styles and GDI text rendering, then runs the login form as
 * the main window.
 */
using System;
using System.Windows.Forms;

namespace MultiPanleManager
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form_Login());
        }
    }
}
