/*
 * Starts the Windows Forms application with visual styles enabled, running the login form as the
 * main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace AMS_Dev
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
